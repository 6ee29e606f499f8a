/*
 * Holds a style group: its name, start and cut dates, owning user, and lists of member styles and
 * regions that load on first use. StyleGroupHome creates a TalmetraStyleGroup by id and loads it,
 * returning null when nothing was found. StyleGroupDB loads the header row, and fetches member ids
 * through one helper shared by styles and regions. On save, it stages the member ids into cache
 * tables, generates an id for new groups and passes everything to one stored procedure.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Ixdenex.Common;

namespace Ixdenex.Entity {

	#region TalmetraStyleGroup
	[Serializable]
	public class TalmetraStyleGroup:EntityBase<StyleGroupRef,StyleGroupDB,StyleGroupHome> {
		public TalmetraStyleGroup(string styleGroupId):base(styleGroupId) {
			// The id is both the entity key and StyleGroupId. The other fields stay empty until
			// GetData loads them.
			_soul.StyleGroupId = styleGroupId;
		}

		#region TalmetraStyleGroup attribute ops

		public	string	Name{get{return _soul.Name;}}
		public	DateTime StartDate{get{return _soul.StartDate;}}
		public	DateTime CutDate{get{return _soul.CutDate;}}
		/// <summary>
		/// Looked up through the user home on every read.
		/// </summary>
		public	TalmetraUser User{get{return EntityBase<UserRef, UserDB, UserHome>.Home.GetUser(_soul.User);}}

        public TalmetraRegion[] GetRegionList()
        {
            // Ids are fetched only the first time. Regions that are missing or not established are
            // skipped, and the kept list is cached in the ref.
            if (_soul.Regions == null)
            {
                _soul.Regions = new List<TalmetraRegion>();

                string[] regs = DB.GetRegions(_soul);
                for (int i = 0; i < regs.Length; i++)
                {
                    TalmetraRegion reg = EntityBase<RegionRef, RegionDB, RegionHome>.Home.GetRegion(regs[i]);
                    if (reg != null && reg.Established)
                    {
                        _soul.Regions.Add(reg);
                    }
                }
            }

            // A copy is returned, so changing the array does not change the cached list.
            TalmetraRegion[] ret = new TalmetraRegion[_soul.Regions.Count];
            _soul.Regions.CopyTo(ret);
            return ret;
        }

        public TalmetraStyle[] GetStyleList()
        {
            // Same pattern as GetRegionList: styles are fetched once, unestablished ones are
            // skipped, and a copy is returned.
            if (_soul.Styles == null)
            {
                _soul.Styles = new List<TalmetraStyle>();
                string[] subs = DB.GetSubStyles(_soul);
                for (int i = 0; i < subs.Length; i++)
                {
                    TalmetraStyle style = EntityBase<StyleRef, StyleDB, StyleHome>.Home.GetStyle(subs[i]);
                    if (style != null && style.Established)
                    {
                        _soul.Styles.Add(style);
                    }
                }
            }

            TalmetraStyle[] ret = new TalmetraStyle[_soul.Styles.Count];
            _soul.Styles.CopyTo(ret);
            return ret;
        }
        
        #endregion

        #region	TalmetraStyleGroup inherit from Entity
		//	Identity area	=
		public	override	string	ClassId{get{return _stylegroupclassid;}}
		private	static	string	_stylegroupclassid = "StyleGroup"; 
		#endregion
	}
	#endregion

	#region StyleGroupHome
	public class StyleGroupHome:HomeBase<StyleGroupDB,StrEntityKey> {
		public TalmetraStyleGroup GetStyleGroup(string stylegroup) {
			TalmetraStyleGroup mcs = new TalmetraStyleGroup(stylegroup );
			mcs = (TalmetraStyleGroup)mcs.GetData();
			// Returns null for an id with no matching row.
			return mcs.Established?mcs:null;
		}
		public override Entity FindByKey(StrEntityKey k) {
            return new TalmetraStyleGroup(k.KeyString); 
		}
	}
	#endregion

	#region StyleGroupDB
	public class StyleGroupDB:RegularDB<StrEntityKey,StyleGroupRef> {
        public override bool Load(ref StyleGroupRef r)
        {
            SqlParameter[] prams ={
                                       new SqlParameter("@pcStyleGroupId",SqlDbType.Char,11)
									  };
            prams[0].Value = r.StyleGroupId;

            String sql = "aspx_LoadStyleGroup";
            DBReader reader = DBClient.GetDBReader(sql, prams);

            SqlDataReader dr = reader.DataReader;

            bool found = false;
            // Only the first row is read, and string fields are not trimmed here.
            if (dr.Read())
            {
                r.Name = dr.GetString(0);
                r.StartDate = Convert.ToDateTime(dr.GetValue(1));
                r.CutDate = Convert.ToDateTime(dr.GetValue(2));
                r.User = dr.GetString(3);

                found = true ;
            }
            reader.Close();

            return found;
        }

        internal string[] GetSubStyles(StyleGroupRef r)
        {
            return this.GetSubItems(r, "aspx_LoadStyleGroupStyles");
        }

        internal string[] GetRegions(StyleGroupRef r)
        {
            return this.GetSubItems(r, "aspx_LoadStyleGroupRegions");
        }

        /// <summary>
        /// Both member queries take the group id as an 11-character parameter and return the id
        /// list as an array.
        /// </summary>
        private string[] GetSubItems(StyleGroupRef r, string sqlcmd)
        {
            SqlParameter[] prams ={
                                       new SqlParameter("@pcStyleGroupId",SqlDbType.Char,11)
									  };
            prams[0].Value = r.StyleGroupId;

            List<string> l = this.GetObjectsId(prams, sqlcmd);

            string[] ret = new string[l.Count];
            l.CopyTo(ret);
            return ret;
        }

        protected override bool SaveMain(StyleGroupRef r)
        {
            int stylecachid = 0;
            int regioncachid = 0;
            // Members are staged only when the list was loaded or set. Otherwise, cache id 0 is
            // sent for that list.
            if (r.Styles != null)
            {
                //	add key to cache table
                DataTable CacheTable = SystemFunction.MakeCacheTable(1);
                for (int i = 0; i < r.Styles.Count; i++)
                {
                    DataRow nr = CacheTable.NewRow();
                    nr[0] = r.Styles[i].Id;

                    CacheTable.Rows.Add(nr);
                }
                // cache data area	
                stylecachid = SystemFunction.SaveCacheTable(CacheTable);
            }

            if (r.Regions != null)
            {
                //	add key to cache table
                DataTable CacheTable = SystemFunction.MakeCacheTable(1);
                for (int i = 0; i < r.Regions.Count; i++)
                {
                    DataRow nr = CacheTable.NewRow();
                    nr[0] = r.Regions[i].Id;

                    CacheTable.Rows.Add(nr);
                }
                // cache data area	
                regioncachid = SystemFunction.SaveCacheTable(CacheTable);
            }

            // An empty id, or "new" in any letter case, means a new group. The id is generated
            // after the member lists are staged and is written back into the ref.
            if (r.StyleGroupId.Length == 0 || r.StyleGroupId.ToLower() == "new")
            {
                //	generate new id
                r.StyleGroupId = this.GenNewStyleGroupId(r);
            }

            SqlParameter[] prams ={
                                       new SqlParameter("@pcId",SqlDbType.Char,11),
									   new SqlParameter("@pcName",SqlDbType.NVarChar,50),
                                       new SqlParameter("@pcStartDate",SqlDbType.SmallDateTime),
                                       new SqlParameter("@pcCutDate",SqlDbType.SmallDateTime),
									   new SqlParameter("@pcUser",SqlDbType.Char,40),
                                       new SqlParameter("@pcStyleId",SqlDbType.Int),
                                       new SqlParameter("@pcRegionId",SqlDbType.Int)};
            prams[0].Value = r.StyleGroupId;
            prams[1].Value = r.Name;
            prams[2].Value = r.StartDate;
            prams[3].Value = r.CutDate;
            prams[4].Value = r.User;
            prams[5].Value = stylecachid;
            prams[6].Value = regioncachid;

            DBClient.NonQuery("aspx_SaveStyleGroup", prams);

            return true;
        }

        private string GenNewStyleGroupId(StyleGroupRef r)
        {
            // A new id needs an established user, that user's default market and at least one
            // region. Each failure throws.
            TalmetraUser UserObject = EntityBase<UserRef, UserDB, UserHome>.Home.GetUser(r.User);
            if (UserObject == null || UserObject.Established == false)
            {
                throw new Exception("no create user set");
            }

            TalmetraMarket MarketObject = UserObject.GetDefaultMarket();
            if (MarketObject == null)
            {
                throw new Exception("no default market to set this user");
            }

            if (r.Regions == null || r.Regions.Count == 0)
            {
                throw new Exception("no region to set this stylegroup");
            }
            // Only the first region feeds the new id, together with the market id. Example: with
            // regions R1 and R2, R1 is used.
            string Region = r.Regions[0].RegionId;

            SqlParameter[] prams ={
									   new SqlParameter("@pcMarket",SqlDbType.Char,2),
									   new SqlParameter("@pcRegn",SqlDbType.Char,5)};
            prams[0].Value = MarketObject.Id;
            prams[1].Value = Region;

            // The new id is whatever the stored procedure returns, converted to a string.
            string newstylegroupid = DBClient.GetScalar("aspx_NewStyleGroupId", prams).ToString();

            return newstylegroupid;
        }
    }
	#endregion

}
