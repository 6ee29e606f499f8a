/*
 * Loads wash descriptions, one kind of style property, from SQL Server, using the same pattern and
 * stored procedures as the composition entity but with Type fixed to WASH. The entity exposes the
 * loaded description and short description. The home returns one item or all items of the WASH
 * type. The DB class turns the key-value rows of aspx_GetStyleProperty into fields, and saving
 * always throws.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using Ixdenex.Common ;


namespace Ixdenex.Entity
{
	public class TalmetraStyleWashRef : StylePropertiesRef
	{
        public TalmetraStyleWashRef()
		{
		}
	}

    [Serializable()]
    public class TalmetraStyleWash : EntityBase<TalmetraStyleWashRef, TalmetraStyleWashDB, TalmetraStyleWashHome>,
                                IStyleProperties
    {
        /// <summary>
        /// Setting Type to WASH is what makes Load ask aspx_GetStyleProperty for wash rows rather
        /// than another property kind.
        /// </summary>
        public TalmetraStyleWash(string id) :base(id)
		 {
            _soul.Id = id;
            _soul.Type = StylePropertyType.WASH;
        }

        public override string Id
        {
            get { return base.Id; }
            set { base.Id = value; }
        }


        #region IStyleProperties 成员

        public string StrandDescription
        {
            get { return _soul.Description; }
        }

        public string ShortDescription
        {
            get { return _soul.ShortDescription; }
        }

        #endregion

        public override string ClassId
        {
            get
            {
                return _classid;
            }
        }
        private static string _classid = "TalmetraStyleWash";
    }

    public class TalmetraStyleWashHome : HomeBase<TalmetraStyleWashDB, StrEntityKey>
    {
        /// <summary>
        /// Returns null instead of an instance that GetData left not Established.
        /// </summary>
        public TalmetraStyleWash GetTalmetraStyleWash(string id)
        {
            TalmetraStyleWash gd = new TalmetraStyleWash(id);
            gd = (TalmetraStyleWash)gd.GetData();
            if (gd.Established)
                return gd;
            else
                return null;
        }

        /// <summary>
        /// Asks GetAllItemsId for the WASH ids and loads each one. Missing items remain as null
        /// entries at their positions.
        /// </summary>
        public TalmetraStyleWash[] GetAllStyleWash()
        {
            string[] ids = Registry.GetAllItemsId(StylePropertyType.WASH.ToString());
            TalmetraStyleWash [] spl= new TalmetraStyleWash[ids.Length ];
            for(int i=0;i<ids.Length ;i++)
            {
                spl[i] = TalmetraStyleWash.Home.GetTalmetraStyleWash(ids[i]);
            }
            return spl;
        }

        public override Entity FindByKey(StrEntityKey k)
        {
            return new TalmetraStyleWash(k.KeyString);
        }
    }

    public class TalmetraStyleWashDB : RegularDB<StrEntityKey, TalmetraStyleWashRef>
    {

        /// <summary>
        /// Reads every row. The key DESC or DDES, after ToUpper and Trim, picks the field that
        /// receives the trimmed column 1 value. Column 2 equal to Y sets Cancel, with later rows
        /// overriding earlier ones. Returns false only when no row came back.
        /// </summary>
        public override bool Load(ref TalmetraStyleWashRef r)
        {
            SqlParameter[] sqlparameters ={ 
									new SqlParameter ("@pcId",  SqlDbType.Char , 5 ),
									new SqlParameter ("@pcType",  SqlDbType.Char,10 )};

            sqlparameters[0].Value = r.Id;
            sqlparameters[1].Value = r.Type.ToString();

            string sql = "aspx_GetStyleProperty";
            DBReader dr = DBClient.GetDBReader(sql, sqlparameters);
            SqlDataReader rd = dr.DataReader;
            bool ret = false ;
            while (rd.Read())
            {
                switch (rd.GetString (0).ToUpper ().Trim ())
                {
                    case "DESC" :
                        r.Description = rd.GetString (1).Trim () ;
                        break ;
                    case "DDES":
                        r.ShortDescription = rd.GetString(1).Trim();
                        break ;
                }
                r.Cancel = (rd.GetString(2) == "Y") ? true : false;
                ret = true;
            }
            dr.Close();
            return ret ;
        }

        /// <summary>
        /// Collects column 0 of aspx_GetStyleProperties for the given type name, untrimmed and in
        /// row order.
        /// </summary>
        internal string[] GetAllItemsId(string type)
        {
            SqlParameter[] sqlparameters ={ 
									new SqlParameter ("@pcType",  SqlDbType.Char,10 )};

            sqlparameters[0].Value = type;
            string sql = "aspx_GetStyleProperties";
            DBReader dr = DBClient.GetDBReader(sql, sqlparameters);
            SqlDataReader rd = dr.DataReader;
            List<string>  alid = new List<string>();
            
            while (rd.Read())
            {
                alid.Add(rd.GetString(0));
            }
            dr.Close();
            string[] ret = new string[alid.Count];
            alid.CopyTo(ret);
            return ret;
        }
        protected override bool SaveMain(TalmetraStyleWashRef r)
        {
            throw new Exception ("Nothing need to save");
        }
    }
}
