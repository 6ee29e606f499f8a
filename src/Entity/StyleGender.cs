using System;
using System.Data.SqlClient;
using Ixdenex.Common;
using System.Collections.Generic;
using System.Text;

namespace Ixdenex.Entity
{
    public class TalmetraStyleGenderRef : StylePropertiesRef
    {
        string _lineId;
        public string LineId { get { return _lineId; } set { _lineId = value; } }
    }

    [Serializable]
    public class TalmetraStyleGender : EntityBase<TalmetraStyleGenderRef, TalmetraStyleGenderDB, TalmetraStyleGenderHome>, IStyleProperties
    {
        private static string _stylegenderid = "STYLEGENDER";

        /// <summary>
        /// The type is fixed to GENDER; the id is copied into the record as the load key.
        /// </summary>
        public TalmetraStyleGender(string id)
            : base(id)
        {
            _soul.Id = id;
            _soul.Type = StylePropertyType.GENDER;
        }
        public override string Id
        {
            get { return base.Id; }
            set { base.Id = value; }
        }
        public string StrandDescription 
        {
            get { return _soul.Description; }
          
        }

        public string ShortDescription 
        {
            get { return _soul.ShortDescription; }
        }

        public TalmetraLine Line 
        {
            get { return TalmetraLine.Home.GetLine(_soul.LineId); }
        }

        public override string ClassId
        {
            get { return _stylegenderid; }
        }
    }



    #region TalmetraStyleGender Home

    /// <summary>
    /// Home class to get the object
    /// </summary>
    public class TalmetraStyleGenderHome : HomeBase<TalmetraStyleGenderDB, StrEntityKey>
    {
        /// 
        /// A function to retrieve a 'TalmetraStyleGender'
        /// 
        public TalmetraStyleGender GetTalmetraStyleGender(string id)
        {
            TalmetraStyleGender ent = new TalmetraStyleGender(id);
            ent = (TalmetraStyleGender)ent.GetData();
            // Returns null for ids with no stored record instead of an empty entity.
            if (ent.Established)
                return ent;
            else
                return null;
        }


        public TalmetraStyleGender[] GetAllStyleGender()
        {
            // Ids come from the registry under the GENDER type name.
            string[] ss = Registry.GetAllItemsId(StylePropertyType.GENDER.ToString());

            TalmetraStyleGender[] ent = new TalmetraStyleGender[ss.Length];

            for (int i = 0; i < ss.Length; i++)
            {
                // Entries for ids that no longer load stay null in the array.
                ent[i] = TalmetraStyleGender.Home.GetTalmetraStyleGender(ss[i]);
            }

            return ent;
        }

        ///
        /// Find an entity by its key
        ///
        /// An entity key
        ///
        public override Entity FindByKey(StrEntityKey k)
        {
            return new TalmetraStyleGender(k.KeyString);
        }
    }
    #endregion

    /// <summary>
    /// Description of TalmetraStyleGenderServer.
    /// </summary>
    public class TalmetraStyleGenderDB : RegularDB<StrEntityKey, TalmetraStyleGenderRef>
    {
        /// 
        /// Internal only. Retrieves an 'TalmetraStyleGender' from an SQL query.
        /// 
        /// 
        /// The reference to the record. 
        /// It contains the key value that will be used to retrieved the record 
        /// and the variable that will be filled at the end of the method.
        ///    
        /// A boolean indicating the existence of the record.
        /// 'True' if the record was found, 'False' otherwise.
        /// 
        public override bool Load(ref TalmetraStyleGenderRef r)
        {
            #region << Params >>
            SqlParameter[] _params ={
                                        new SqlParameter("@pcId", System.Data.SqlDbType.Char, 5),
						                new SqlParameter("@pcType", System.Data.SqlDbType.Char, 10)
                                        };
            _params[0].Value = r.Id;
            // Always queries the GENDER type whatever the record holds.
            _params[1].Value = "GENDER";
            #endregion
            #region << SQL String >>
            string sql = "aspx_GetStyleProperty";
            #endregion
            DBReader dbr = DBClient.GetDBReader(sql, _params);
            SqlDataReader rdr = dbr.DataReader;
            bool re = false;
            // Each row is one name-value pair: column 0 holds the property name, column 1 its
            // value. Unknown names are ignored.
            while (rdr.Read())
            {

                string colname = rdr.GetString(0).ToUpper().Trim();
                switch (colname)
                {
                    case "DESC":
                        r.Description = rdr.GetString(1).Trim();
                        break;
                    case "DDES":
                        r.ShortDescription = rdr.GetString(1).Trim();
                        break;
                    case "LINE":
                        r.LineId = rdr.GetString(1).Trim();
                        break;
                    default:
                        break;
                }

                // Cancel follows the last row read; only an exact "Y" counts as cancelled.
                r.Cancel = (rdr.GetString(2) == "Y") ? true : false; 
                
                
                // Any row at all marks the record as found.
                re = true;
            }

            dbr.Close();
            return re;

        }

        /// <summary>
        /// Returns every id stored for the given type, or an empty array when none exist.
        /// </summary>
        internal string[] GetAllItemsId(string type)
        {
            #region << Params >>
            SqlParameter[] _params ={
						               new SqlParameter("@pcType", System.Data.SqlDbType.Char, 10)
                                       };
            _params[0].Value = type;
            #endregion
            #region << SQL String >>
            string sql = "aspx_GetStyleProperties";
            #endregion
            DBReader dbr = DBClient.GetDBReader(sql, _params);
            SqlDataReader rdr = dbr.DataReader;
            List<string> lst = new List<string>();
            while (rdr.Read())
            {
                lst.Add(rdr.GetString(0));
            }
            dbr.Close();

            string[] ss = new string[lst.Count];
            lst.CopyTo(ss);

            return ss;
        }
        
        /// 
        /// Saves a 'TalmetraStyleGender' to an SQL
        /// 
        /// 
        /// The reference to the record. 
        /// It contains the primary key value that will be used to save the record,
        /// and the variables that will be saved.
        ///   
        protected override bool SaveMain(TalmetraStyleGenderRef r)
        {
            // Genders are read-only here; any save attempt throws.
            throw new Exception("Nothing need to save");
        }
    }
}
