/*
 * Stuff types are entities whose stuffType record is loaded and saved through stored procedures,
 * with most of its fields held in an XML column. StuffTypeHome creates entities by id and loads
 * them through GetData. Its FindByKey requires an integer key, and GetAllStuff filters the full
 * list by a search term. StuffTypeDB maps the record to stored-procedure parameters in both
 * directions and deletes rows by numeric id.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using Ixdenex.Common;

namespace Ixdenex.Entity
{
    public class TalmetraStuffType: EntityBase<stuffType,StuffTypeDB,StuffTypeHome>
    {
        public TalmetraStuffType(string id)
            : base(id)
        {
            // The id is written into the record before any load, because StuffTypeDB.Load reads
            // IxdenexID to build the query.
            _soul.IxdenexID = id;
        }
        public string IxdenexID
        {
            get
            {
                return _soul.IxdenexID;
            }
        }
        /// <summary>
        /// Set from result column 1 after the XML is deserialized.
        /// </summary>
        public string StuffCode
        {
            get
            {
                return _soul.StuffCode;
            }
        }
        /// <summary>
        /// Comes from the deserialized XML record, so it reflects whatever description the XML
        /// holds.
        /// </summary>
        public string StuffDescription
        {
            get
            {
                return _soul.StuffDescription;
            }
        }

        public override string ClassId
        {
            get { return _classid; }
        }
        /// <summary>
        /// Class id reported through ClassId; it is shared by all instances.
        /// </summary>
        private static string _classid = "STUFFTYPE";

    }

    public class StuffTypeHome : HomeBase<StuffTypeDB,StrEntityKey >
    {
        public TalmetraStuffType GetStuffType(string id)
        {
            // Returns the object GetData gives back, cast to TalmetraStuffType, not the instance
            // built on this line.
            TalmetraStuffType s = new TalmetraStuffType(id);
            s = (TalmetraStuffType)s.GetData();
            return s;
        }
        public override Entity FindByKey(StrEntityKey k)
        {            
            // Keys rejected by SystemFunction.IsInteger throw before any entity exists, because
            // load, save and delete all bind the id as an Int parameter.
            if (!SystemFunction.IsInteger(k.KeyString))
                throw new Exception(k.KeyString + "is not int");
            return new TalmetraStuffType(k.KeyString);
        }
        public void DeleteStuff(int stuffid)
        {
            // Deletes by numeric id through the database object; no entity is loaded first.
            Registry.DeleteStuff(stuffid);
        }

        
        public TalmetraStuffType[] GetAllStuff(string searchkey)
        {
            // Every stuff type is loaded before filtering, so a search still costs one GetData
            // call per id.
            List<string> ids = Registry.GetAllStuffID();
            List<TalmetraStuffType> st = new List<TalmetraStuffType>();
            for (int i = 0; i < ids.Count; i++)
            {
                TalmetraStuffType s = GetStuffType(ids[i]);

                // A null or empty key returns every loaded entity. Otherwise the key is
                // lower-cased and matched as a substring of the code or description in lower case.
                // For example, the key AB matches the code xabz.
                if (!string.IsNullOrEmpty(searchkey))
                {
                    searchkey = searchkey.ToLower();
                    if (s.StuffCode.ToLower().Contains(searchkey) || s.StuffDescription.ToLower().Contains(searchkey))
                    {
                        st.Add(s);
                    }
                    
                }
                else
                {
                    st.Add(s);
                }                
            }
            // Results keep the order of the id list.
            TalmetraStuffType[] tt = new TalmetraStuffType[st.Count];
            st.CopyTo(tt, 0);
            return tt;

        }

    }

    public class StuffTypeDB : RegularDB<StrEntityKey, stuffType>
    {
        public override bool Load(ref stuffType r)
        {
            string id, code, des;
            SqlParameter[] paras = new SqlParameter[1];
            // Same parameter name and type as in save and delete.
            paras[0] = new SqlParameter("@id", SqlDbType.Int);
            // Convert.ToInt32 throws when IxdenexID is not numeric, so the id must pass the
            // FindByKey check first.
            paras[0].Value = Convert.ToInt32(r.IxdenexID);
            // Result columns are read by position: 0 is the id, 1 the code, 2 the description and
            // 3 the XML attributes.
            DBReader reader = DBClient.GetDBReader("aspx_LoadStuff", paras);
            SqlDataReader re = reader.DataReader;
            bool notempty;
            if (re.Read())
            {
                // The id column is converted to its string form to match the IxdenexID property.
                id = Convert.ToString(re.GetValue(0));
                code = re.GetString(1);
                des = re.GetString(2);
  
                System.Data.SqlTypes.SqlXml XMLAttr = re.GetSqlXml(3);
                // Deserializing the XML column replaces r, so IxdenexID and StuffCode are set again
                // afterwards. The description read from column 2 is not copied into r.
                r = base.DeserializeXml(XMLAttr.Value);

                r.IxdenexID = id;
                r.StuffCode = code;
                notempty = true;
            }
            else
            {
                // With no row, r stays as passed in and false is returned.
                notempty = false;
            }
            reader.Close();
            return notempty;
        }

        protected override bool SaveMain(stuffType r)
        {
            // Four parameters are sent: id, code, type and the whole record serialized to XML in
            // @pxAttr.
            SqlParameter[] paras = new SqlParameter[4];
            paras[0] = new SqlParameter("@id", SqlDbType.Int);
            paras[1] = new SqlParameter("@pcCode", SqlDbType.Char);
            paras[2] = new SqlParameter("@pcType", SqlDbType.Char);
            paras[3] = new SqlParameter("@pxAttr", SqlDbType.Xml);

            // IxdenexID is a string bound to an Int parameter, so the provider must convert it and
            // it must be numeric.
            paras[0].Value = r.IxdenexID;
            paras[1].Value = r.StuffCode;
            paras[2].Value = r.StuffType;
            paras[3].Value = SerializeXml(r);

            DBClient.NonQuery("aspx_saveStuff", paras);
            // Returns true whenever NonQuery returns without throwing.
            return true;
        }
        
        internal List<string> GetAllStuffID()
        {
            // Ids come from the aspx_GetAllStuff procedure, with null as the first argument to
            // GetObjectsId.
            return GetObjectsId(null, "aspx_GetAllStuff");
        }
        
        internal void DeleteStuff(int stuffid)
        {
            SqlParameter[] paras = new SqlParameter[1];
            // Built one property at a time. Input is already the default direction for a
            // SqlParameter, so setting it has no further effect.
            paras[0] = new SqlParameter();
            paras[0].SqlDbType = SqlDbType.Int;
            paras[0].ParameterName = "@id";
            paras[0].Direction = ParameterDirection.Input;
            paras[0].Value = stuffid;

            DBClient.NonQuery("aspx_deleteStuff", paras);
        }
    }
}
