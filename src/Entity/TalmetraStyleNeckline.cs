/*
 * Models neckline style properties as entities. TalmetraStyleNeckline wraps a
 * TalmetraStyleNecklineRef whose type is fixed to NECKLINE, TalmetraStyleNecklineHome looks
 * entities up by id, and TalmetraStyleNecklineDB reads them through stored procedures. A lookup
 * creates the entity and calls GetData, and it keeps the result only when Established is set. The
 * list method asks Registry for all NECKLINE ids and then loads each id with its own lookup.
 * Saving is not supported, because SaveMain throws.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data .SqlClient;
using Ixdenex.Common;

namespace Ixdenex.Entity
{
    public class TalmetraStyleNecklineRef : StylePropertiesRef
    {
    }

    [Serializable ]
    public class TalmetraStyleNeckline : EntityBase<TalmetraStyleNecklineRef, TalmetraStyleNecklineDB, TalmetraStyleNecklineHome>,IStyleProperties 
    {
        public TalmetraStyleNeckline(string id):base (id)
        {
            // The id and the NECKLINE type are set on the ref at construction because Load sends
            // both as procedure parameters.
            _soul.Id = id;
            _soul.Type = StylePropertyType.NECKLINE ;
        }

        public override string Id
        {
            get
            {
                return base.Id;
            }
            set
            {
                base.Id =value; 
            }
        }

        public string StrandDescription
        {
            get { return _soul.Description; }
        }

        public string ShortDescription
        {
            get { return _soul.ShortDescription; }
        }

        public override string ClassId
        {
            get
            {
                return _classid;
            }
        }

        private static string _classid = "TalmetraStyleNeckline";
    }

    public class TalmetraStyleNecklineHome : HomeBase<TalmetraStyleNecklineDB, StrEntityKey>
    {
        public TalmetraStyleNeckline GetTalmetraStyleNeckline(string id)
        {
            TalmetraStyleNeckline gsc = new TalmetraStyleNeckline(id);
            // GetData returns an entity that is cast back. When Established is false the method
            // returns null rather than an unloaded entity.
            gsc = (TalmetraStyleNeckline)gsc.GetData();
            if (gsc.Established) return gsc;
            else return null;
        }

        public TalmetraStyleNeckline[] GetAllStyleNecklinen()
        {
            string[] id_list = Registry.GetAllItemsId(StylePropertyType.NECKLINE.ToString());
            // The array has one slot per id. A slot holds null when its entity was not
            // established, so callers must allow for null entries.
            TalmetraStyleNeckline[] ret_list = new TalmetraStyleNeckline[id_list.Length];
            for (int i = 0; i < id_list.Length; i++)
            {
                ret_list[i] = TalmetraStyleNeckline.Home.GetTalmetraStyleNeckline(id_list[i]);
            }

            return ret_list;
        }

        public override Entity FindByKey(StrEntityKey k)
        {
            // Builds an entity for the key without loading it.
            return (Entity)new TalmetraStyleNeckline(k.KeyString); 
        }
    }

    public class TalmetraStyleNecklineDB : RegularDB<StrEntityKey, TalmetraStyleNecklineRef>
    {

        public override bool Load(ref TalmetraStyleNecklineRef r)
        {
            SqlParameter[] paramlist = new SqlParameter[]{
            new SqlParameter("@pcId",SqlDbType.Char,5),
            new SqlParameter("@pcType",SqlDbType.Char,10)};
            paramlist[0].Value = r.Id;
            paramlist[1].Value = r.Type.ToString();
            string strSql = "aspx_GetStyleProperty";
            DBReader dd = Ixdenex.Common.DBClient.GetDBReader(strSql, paramlist);
            SqlDataReader dr = dd.DataReader;
            bool found = false;
            while (dr.Read())
            {
                // Each row carries one attribute, whose name in column 0 picks the field: DESC
                // sets Description and DDES sets ShortDescription. Any other name is ignored.
                switch (dr.GetString(0).ToUpper().Trim())
                {
                    case "DESC":
                        r.Description = dr.GetString(1).Trim();
                        break;
                    case "DDES":
                        r.ShortDescription = dr.GetString(1).Trim ();
                        break;
                    default:
                        break;
                }
                // The cancel flag is set from every row, so the last row read decides it. Only an
                // exact "Y" counts as true.
                r.Cancel =dr.GetString(2) == "Y" ? true : false ;
                found = true;
            }
            dd.Close();

            if (!found)
                return false;
            else
                return true;
        }

        internal string [] GetAllItemsId(string type)
        {
            SqlParameter[] paramlist = new SqlParameter[]{
            new SqlParameter("@pcType",SqlDbType.Char,10)};
            paramlist[0].Value = type;
            
            string strSql = "aspx_GetStyleProperties";
            DBReader dd = Ixdenex.Common.DBClient.GetDBReader(strSql, paramlist);
            SqlDataReader dr = dd.DataReader;
            
            System.Collections.Generic.List <string> a_list=new System.Collections.Generic.List<string>();
            while (dr.Read())
            {
                a_list.Add(dr.GetString(0));
            }
            dd.Close();

            // An empty result gives an empty array, not null.
            string[] ret_list = new string[a_list.Count];
            a_list.CopyTo(ret_list); 

            return ret_list;
        }

        protected override bool SaveMain(TalmetraStyleNecklineRef r)
        {
            // Any save path that reaches this entity throws.
            throw new Exception("Nothing need to save");
        }
    }

}
