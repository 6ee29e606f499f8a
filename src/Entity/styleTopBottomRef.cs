/*
 * Maps the top/bottom style property onto the shared style-property entity pattern.
 * TalmetraStyleTopBottom wraps a StyleTopBottomRef whose Type is fixed to TOPBOTTOM in the
 * constructor, and the text of that type is what the DB class sends as @pcType, so it selects
 * which property rows are read. The home class loads one item by id, or fetches every id of this
 * type and loads each in turn. The DB class reads description rows through stored procedures and
 * refuses to save.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using Ixdenex.Common;
using System.Collections.Generic;

namespace Ixdenex.Entity
{
    public class StyleTopBottomRef : StylePropertiesRef
    {
        public StyleTopBottomRef() : base() {}
    }

    [Serializable]
    public class TalmetraStyleTopBottom : EntityBase<StyleTopBottomRef, TalmetraStyleTopBottomDB, TalmetraStyleTopBottomHome>, IStyleProperties
    {
        #region constructor

        public TalmetraStyleTopBottom(string id) : base(id)
        {			
            _soul.Id = id;
            _soul.Type = StylePropertyType.TOPBOTTOM;
        }

        #endregion

        #region properties

        public override string Id
        {
            get { return base.Id; }
            set { base.Id = value; }
        }

        /// <summary>
        /// Exposes the loaded Description under a different name; it stays null until a row tagged
        /// DESC is read.
        /// </summary>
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
            get { return _classid; }
        }

        private static string _classid = "TalmetraStyleTopBottom";
	
        #endregion
    }

    public class TalmetraStyleTopBottomHome : HomeBase<TalmetraStyleTopBottomDB, StrEntityKey>
    {
        #region methods
        public TalmetraStyleTopBottom GetTalmetraStyleTopBottom(string id)
        {
            TalmetraStyleTopBottom TalmetraStyleTopBottomItem = new TalmetraStyleTopBottom(id);
            TalmetraStyleTopBottomItem = (TalmetraStyleTopBottom)(TalmetraStyleTopBottomItem.GetData());
            if (TalmetraStyleTopBottomItem.Established)
                return TalmetraStyleTopBottomItem;
            return null;
        }

        public TalmetraStyleTopBottom[] GetAllStyleTopBottom()
        {            
            // Ids are requested with the TOPBOTTOM type text, and each id is then loaded
            // separately through GetTalmetraStyleTopBottom.
            string [] all = Registry.GetAllItemsId(StylePropertyType.TOPBOTTOM.ToString());
            TalmetraStyleTopBottom[] TalmetraStyleTopBottoms;
            TalmetraStyleTopBottoms = new TalmetraStyleTopBottom[all.Length];

            for (int i = 0; i < all.Length; i++)
            {
                // An id whose load is not established leaves null in its slot, so the returned
                // array can hold nulls alongside loaded items.
                TalmetraStyleTopBottoms[i] = TalmetraStyleTopBottom.Home.GetTalmetraStyleTopBottom(all[i]);
            }
            return TalmetraStyleTopBottoms;
        }
        #endregion

        #region implementation of abstract methods
        public override Entity FindByKey(StrEntityKey k)
        {
            return new TalmetraStyleTopBottom(k.KeyString);
        }
        #endregion
    }

    public class TalmetraStyleTopBottomDB : RegularDB<StrEntityKey, StyleTopBottomRef>
    {
        #region implementation of abstract methods
        public override bool Load(ref StyleTopBottomRef r)
        {			
            SqlParameter[] sp = new SqlParameter[2];
            // The id and type go in as fixed-length char parameters of 5 and 10 characters.
            sp[0] = new SqlParameter("@pcId", SqlDbType.Char, 5);
            sp[1] = new SqlParameter("@pcType", SqlDbType.Char, 10);

            sp[0].Value = r.Id;
            sp[1].Value = r.Type.ToString();
            
            DBReader myReader = DBClient.GetDBReader("aspx_GetStyleProperty", sp);
            SqlDataReader dr = myReader.DataReader;

            bool found = false;
            while (dr.Read())
            {				
                // The first column of each row is a tag, upper-cased and trimmed before matching,
                // that picks which description field receives the trimmed second column; rows with
                // any other tag set no description.
                switch (dr.GetString(0).ToUpper().Trim())
                {
                    case "DESC":
                        r.Description = dr.GetString(1).Trim();
                        break;
                    case "DDES":
                        r.ShortDescription = dr.GetString(1).Trim();
                        break;
                }
                // Cancel is rewritten on every row, so the last row read decides it, and the
                // untrimmed third column must be exactly Y.
                r.Cancel = dr.GetString(2) == "Y";
                found = true;
            }
            myReader.Close();		
            // False means the procedure returned no rows at all, whatever their tags.
            return found;
        }
       
        internal string[] GetAllItemsId(string type)
        {
            SqlParameter[] sp = new SqlParameter[1];
            sp[0] = new SqlParameter("@pcType", SqlDbType.Char, 10);
            sp[0].Value = type;

            DBReader myReader = DBClient.GetDBReader("aspx_GetStyleProperties", sp);
            SqlDataReader dr = myReader.DataReader;

            List<string> coll = new List<string>();
            while (dr.Read())
            {
                // Only the first column of each row is kept, in reader order; no rows give an
                // empty array, not null.
                coll.Add(dr.GetString(0));
            }

            myReader.Close();
            string[] ret = new string[coll.Count];
            coll.CopyTo(ret);
            return ret;
        }
        protected override bool SaveMain(StyleTopBottomRef r)
        {
            // Saving is never supported for this type; any save that reaches this method throws.
            throw new Exception("Nothing need to save");
        }
        #endregion
    }
}
