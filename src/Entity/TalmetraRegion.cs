/*
 * Models regions of a hierarchy stored in SQL Server and links each region to its sub-regions,
 * parents, shops, style groups and buyer region. TalmetraRegion wraps a RegionRef and turns its
 * numeric Level into a RegionType. It walks the hierarchy by asking RegionDB for lists of ids,
 * then loads each id through the home of the related entity type. RegionHome creates regions by id
 * or by a code search. RegionDB loads and saves the region row through stored procedures and
 * answers the relation queries with inline SQL, using SqlLiteral to quote the region id.
 */
using System;
using System.Data.SqlClient ;
using Ixdenex.Common ;
using System.Data ;
namespace Ixdenex.Entity
{
	/// <summary>
	/// Raw fields of one region row. Level starts at 999, which the Type property maps to
	/// NotDefine, and the names start empty.
	/// </summary>
	public class RegionRef : BaseEntityRef 
	{
		private string _regionid = "" ;

		private int _level = 999 ;

		private string _englishname = "" ;

		private string _localname = "" ;

		public string RegionId
		{
			get
			{
				return _regionid ;
			}
			set 
			{
				_regionid=value ;
			}

		}

		public int Level
		{
			get
			{
				return _level ;
			}
			set 
			{
				_level=value ;
			}

		}

		public string EnglishName 
		{
			get
			{
				return _englishname ;
			}
			set 
			{
				_englishname=value ;
			}

		}

		public string LocalName
		{
			get
			{
				return _localname ;
			}
			set 
			{
				_localname=value ;
			}

		}

	}

    [Serializable()]
    public class TalmetraRegion : EntityBase<RegionRef, RegionDB, RegionHome>
    {
        /// <summary>
        /// Sets the inherited _needRefresh flag and copies the id into RegionId, the value
        /// RegionDB.Load sends as its parameter.
        /// </summary>
        public TalmetraRegion(string regionId)
            : base(regionId)
        {
            _needRefresh = true ;
            _soul.RegionId = regionId ;
        }
        public int Level
        {
            get
            {
                return _soul.Level;
            }
        }

        public string EnglishName
        {
            get
            {
                return _soul.EnglishName;
            }
        }

        public override string ClassId
        {
            get
            {
                return _regionclassid;
            }
        }

        /// <summary>
        /// Returns the inherited Id rather than the RegionId stored on the RegionRef. The
        /// constructor argument sets both.
        /// </summary>
        public string RegionId
        {
            get
            {
                return Id;
            }
        }

        public string LocalName
        {
            get
            {
                return _soul.LocalName;
            }
        }

        /// <summary>
        /// Maps this region to a buyer region id with a stored procedure. An empty id means there
        /// is no mapping, so null is returned without calling the buyer region home.
        /// </summary>
        public TalmetraBuyerRegn GetBuyerRegion()
        {
            string s ;
            s= DB.ParsetoBuyerRegion(_soul.RegionId);
            if (s.Length == 0)
                return null;
            return EntityBase<BuyerRegnRef, BuyerRegnDB, BuyerRegnHome>.Home.GetBuyerRegn(s);
        }

        /// <summary>
        /// Maps Level to a RegionType: 20 is Root, 18 is Hiberarchy, 2, 6, 8, 10 and 12 are Tree, 1
        /// is Shop, 3 is Customization, 4 is System, and any other value is NotDefine. For example,
        /// level 10 gives Tree. The default 999, or the 0 that Load sets on a miss, gives
        /// NotDefine.
        /// </summary>
        public RegionType Type
        {
            get
            {
                switch (_soul.Level)
                {
                    case 20:
                        return RegionType.Root;
                    case 18:
                        return RegionType.Hiberarchy;
                    case 2:
                    case 6:
                    case 8:
                    case 10:
                    case 12:
                        return RegionType.Tree;

                    case 1:
                        return RegionType.Shop;
                    case 3:
                        return RegionType.Customization;
                    case 4:
                        return RegionType.System;

                }
                return RegionType.NotDefine;
            }

        }

        /// <summary>
        /// Loads each child id from FindSubRegions through RegionHome.GetRegion and keeps the
        /// query's row order. GetRegion does not check Established, so an id without a region row
        /// still yields an entry.
        /// </summary>
        public TalmetraRegion[] GetSubRegion()
        {
            string [] subRegionsId = this.GenSubRegions();
            int count = subRegionsId.Length;
            TalmetraRegion[] subRegions = new TalmetraRegion[count];
            for (int i = 0; i < count; i++)
            {
                subRegions[i] = TalmetraRegion.Home.GetRegion(subRegionsId[i]);
            }
            return subRegions;
        }

        /// <summary>
        /// Returns null when the region has no parent. Otherwise the first parent in query order
        /// whose Type is Root or Tree wins. If none qualifies, the first parent is loaded again and
        /// returned. For example, parents P1 at level 1 and P2 at level 20 give P2, while P1 at
        /// level 1 and P3 at level 4 give P1.
        /// </summary>
        public TalmetraRegion GetParentRegion()
        {
            string[] subRegionsId = this.GenParentRegions();
            if (subRegionsId == null || subRegionsId.Length == 0)
                return null;
            for (int i = 0; i < subRegionsId.Length; i++)
            {
                TalmetraRegion rg = TalmetraRegion.Home.GetRegion (subRegionsId[i]) ; 
                if (rg.Type == RegionType.Root || rg.Type == RegionType.Tree)
                    return rg ;
            }
            return TalmetraRegion.Home.GetRegion(subRegionsId[0]);
        }


            
        /// <summary>
        /// Resolves every id from FindShopsOfRegion through the shop home into an array of the same
        /// length and order.
        /// </summary>
        public TalmetraShop[] GetShops()
        {
            string[] shops = this.GenShops();
            int count = shops.Length;
            TalmetraShop[] gss = new TalmetraShop[count];
            for (int i = 0; i < count; i++)
            {
                gss[i] = TalmetraShop.Home.GetShop(shops[i]);
            }
            return gss;
        }
        /// <summary>
        /// Works like GetShops but is driven by FindSubShopsOfRegion, which calls the shop function
        /// with -1 instead of 0.
        /// </summary>
        public TalmetraShop[] GetSubShops()
        {
            string[] shops = this.GenSubShops();
            int count = shops.Length;
            TalmetraShop[] gss = new TalmetraShop[count];
            for (int i = 0; i < count; i++)
            {
                gss[i] = TalmetraShop.Home.GetShop(shops[i]);
            }
            return gss;
        }
        public TalmetraStyleGroup[] GetStyleGroup()
        {
            return this.GetStyleGroupRelation().StyleGroupList;
        }
        /// <summary>
        /// Returns the style group relation as of today's date. The overload below takes an
        /// explicit cut-off date.
        /// </summary>
        public RegionStyleGroupRelation GetStyleGroupRelation()
        {
            return RegionStyleGroupRelation.Home.GetRegionStyleGroup(this, DateTime.Today);
        }

        public RegionStyleGroupRelation GetStyleGroupRelation(DateTime cutdate)
        {
            return RegionStyleGroupRelation.Home.GetRegionStyleGroup(this, cutdate);
        }


        private string[] GenShops()
        {
            return DB.FindShopsOfRegion(this.Id);
        }

        private string[] GenSubShops()
        {
            return DB.FindSubShopsOfRegion(this.Id);
        }

        private string[] GenSubRegions()
        {
            return DB.FindSubRegions(this.Id);
        }

        private string[] GenParentRegions()
        {
            return DB.FindParentRegions(this.Id);
        }

        private string[] GenStylGroups()
        {
            return DB.FindStyleGroupsOfRegion(this.Id);
        }

        private static string _regionclassid = "REGION" ;
    }

    public class RegionHome : HomeBase<RegionDB, StrEntityKey>
    {
        /// <summary>
        /// Returns whatever GetData gives back, without the Established check that the market and
        /// style homes make. A missing region therefore comes back as an instance, never as null.
        /// </summary>
        public TalmetraRegion GetRegion(string regionId)
        {
            TalmetraRegion gr = new TalmetraRegion(regionId);
            gr = (TalmetraRegion)gr.GetData();
            return gr;
        }

        /// <summary>
        /// Searches by code through Aspx_SearchRegion. One match is returned, no match gives null,
        /// and more than one match throws.
        /// </summary>
        public TalmetraRegion FindByCode(string code)
        {
            EntityList el = Find(new FindByRegionCriteria(code));

            switch (el.Length)
            {
                case 1:
                    return (TalmetraRegion)el[0];

                case 0:
                    return null ;
               default :
                    throw new Exception ("More than one Region have same Id");

            }
        }
        public override Entity FindByKey(StrEntityKey k)
        {
            return new TalmetraRegion(k.KeyString);
        }

        /// <summary>
        /// Criteria object handed to Find. Each read of Parameters builds a new one-element array
        /// with the code as a Char(5) input.
        /// </summary>
        private class FindByRegionCriteria : FindCriteria
        {
            private string _code;

            public FindByRegionCriteria(string code)
            {
                _code = code;
            }

            #region FindCriteria 成员

            public string Sql
            {
                get { return "Aspx_SearchRegion"; }
            }

            public SqlParameter[] Parameters
            {
                get
                {
                    SqlParameter[] parameters = new SqlParameter[1];

                    parameters[0] = new SqlParameter("@pcRegion", SqlDbType.Char, 5);
                    parameters[0].Direction = ParameterDirection.Input;
                    parameters[0].Value = _code;

                    return parameters;
                }
            }

            #endregion
        }
    }

    public class RegionDB : RegularDB<StrEntityKey, RegionRef> 
    {
 
        /// <summary>
        /// Fills r from the first row of aspx_loadregn for r.RegionId. Column 0 is read as a 16-bit
        /// integer into Level, and columns 3 and 4 go into the English and local names. Columns 1
        /// and 2 are not read. On a miss, Level becomes 0, the names become empty, and false is
        /// returned after the reader is closed.
        /// </summary>
        public override bool Load(ref RegionRef r)
        {
                   SqlParameter[] parameters = new SqlParameter[1];
		
					parameters [0] = new SqlParameter("@pcRegn", SqlDbType.Char,5);

					parameters [0].Value=r.RegionId ;


						string sql = "aspx_loadregn";
			
						DBReader dr = DBClient.GetDBReader (sql, parameters);
						

						SqlDataReader rd = dr .DataReader ;
						bool ret =true ;
						if (rd.Read())
						{
							 r.Level = rd.GetInt16(0);
							  r.EnglishName =rd.GetString (3);
							  r.LocalName =rd.GetString (4);
						}
						else
						{
							r.Level = 0 ;
							  r.EnglishName ="";
							   r.LocalName="";
							ret =false ;
						}
                        dr.Close();
						
		    
					if (!ret)
						return false;
		
					return true;
		}

        /// <summary>
        /// Saves through Aspx_SaveRegion with six inputs: the id as Char(5), Level as SmallInt, the
        /// two description parameters always as empty strings, and the English and local names as
        /// NChar(20). It returns true once NonQuery returns.
        /// </summary>
        protected override bool SaveMain(RegionRef r)
        {
           

            SqlParameter[] parameters = new SqlParameter[6];

            parameters [0] = new SqlParameter();
            parameters [0].SqlDbType = SqlDbType.Char;
            parameters [0].Size = 5;
            parameters [0].ParameterName = "@pcRegion";
            parameters [0].Direction = ParameterDirection.Input;
            parameters [0].Value = (object) r.RegionId;

            parameters [1] = new SqlParameter();
            parameters [1].SqlDbType = SqlDbType.SmallInt;
            parameters [1].ParameterName = "@pnGrad";
            parameters [1].Direction = ParameterDirection.Input;
            parameters [1].Value = (object) r.Level ;

            parameters [2] = new SqlParameter();
            parameters [2].SqlDbType = SqlDbType.NChar ;
            parameters [2].Size = 80;
            parameters [2].ParameterName = "@pcEDes";
            parameters [2].Direction = ParameterDirection.Input;
            parameters [2].Value = (object) "";

            parameters [3] = new SqlParameter();
            parameters [3].SqlDbType = SqlDbType.NChar ;
            parameters [3].ParameterName = "@pcLDes";
            parameters [3].Size = 80;
            parameters [3].Direction = ParameterDirection.Input;
            parameters [3].Value = (object) "";

            parameters [4] = new SqlParameter();
            parameters [4].SqlDbType = SqlDbType.NChar ;
            parameters [4].ParameterName = "@pcENam";
            parameters [4].Size = 20;
            parameters [4].Direction = ParameterDirection.Input;
            parameters [4].Value = (object) r.EnglishName;

            parameters [5] = new SqlParameter();
            parameters [5].SqlDbType = SqlDbType.NChar ;
            parameters [5].ParameterName = "@pcLNam";
            parameters [5].Size = 20;
            parameters [5].Direction = ParameterDirection.Input;
            parameters [5].Value = (object) r.LocalName;

            string sql = "Aspx_SaveRegion";
            DBClient.NonQuery(sql, parameters);

            return true;

        }

        /// <summary>
        /// Turns null into an empty string and doubles every single quote, so the value can sit
        /// inside the quoted literals that the Find methods below build. For example, O'Ko becomes
        /// O''Ko.
        /// </summary>
        private static string SqlLiteral(string value)
        {
            return (value ?? "").Replace("'", "''");
        }

        /// <summary>
        /// Returns the distinct child ids whose parent column matches regionid, untrimmed and in
        /// row order. FindParentRegions below runs the reverse lookup.
        /// </summary>
        public string[] FindSubRegions(string regionid)
        {
            string sql = "select distinct rlchid from mfrelt where rlpare='" + SqlLiteral(regionid) + "'";
            DataSet dr = DBClient.GetDBData(sql);
            int count = dr.Tables[0].Rows.Count;
            string[] ret = new string[count];
            int i = 0;

            foreach (DataRow rd in dr.Tables[0].Rows)
            {
                ret[i++] = rd[0].ToString();
            }

            return ret;
        }

        /// <summary>
        /// Reads the rsshop column of aspx_genregnshop, called with regionid, 0, 1, 1, and trims
        /// each value. The other selected columns are ignored.
        /// </summary>
        public string[] FindShopsOfRegion(string regionid)
        {
            string sql = "select rspare, rsshop, rsware, rsbran from aspx_genregnshop('" +
                         SqlLiteral(regionid) + "',0,1,1)";

            DataSet dr = DBClient.GetDBData(sql);
            int count = dr.Tables[0].Rows.Count;
            string[] ret = new string[count];
            int i = 0;

            foreach (DataRow rd in dr.Tables[0].Rows)
            {
                ret[i++] = rd["rsshop"].ToString().Trim();
            }

            return ret;
        }

        /// <summary>
        /// Runs the same query as FindShopsOfRegion but with -1 as the second argument, and does
        /// not trim the shop ids.
        /// </summary>
        public string[] FindSubShopsOfRegion(string regionid)
        {
            string sql = "select rspare, rsshop, rsware, rsbran from aspx_genregnshop('" +
                         SqlLiteral(regionid) + "',-1,1,1)";

            DataSet dr = DBClient.GetDBData(sql);
            int count = dr.Tables[0].Rows.Count;
            string[] ret = new string[count];
            int i = 0;

            foreach (DataRow rd in dr.Tables[0].Rows)
            {
                ret[i++] = rd["rsshop"].ToString();
            }

            return ret;
        }

        /// <summary>
        /// Returns the distinct style group ids recorded for regionid, in row order.
        /// </summary>
        public string[] FindStyleGroupsOfRegion(string regionid)
        {
            string sql = "select distinct sggrup from mfstyg where sgregn='" + SqlLiteral(regionid) + "'";
            DataSet dr = DBClient.GetDBData(sql);
            string[] ret = new string[dr.Tables[0].Rows.Count ];
            int i = 0;

            foreach (DataRow rd in dr.Tables[0].Rows)
            {
                ret[i++] = rd["sggrup"].ToString();
            }

            return ret;
        }

        public string[] FindParentRegions(string regionid)
        {
            string sql = "select distinct rlpare from mfrelt where rlchid='" + SqlLiteral(regionid) + "'";
            DataSet dr = DBClient.GetDBData(sql);
            int count = dr.Tables[0].Rows.Count;
            string[] ret = new string[count];
            int i = 0;

            foreach (DataRow rd in dr.Tables[0].Rows)
            {
                ret[i++] = rd[0].ToString();
            }

            return ret;
        }

        /// <summary>
        /// Runs aspx_ParsetoBuyerRegion with the region id as a Char parameter and returns the
        /// scalar as a string. GetBuyerRegion treats an empty string as meaning no buyer region.
        /// </summary>
        public string ParsetoBuyerRegion(string regionid)
        {
            SqlParameter[] parameters = 
            {
                new SqlParameter ("@pcregn",SqlDbType.Char)
            } ;
            parameters[0].Value = regionid;
            string ret = DBClient.GetScalar("aspx_ParsetoBuyerRegion", parameters).ToString();
            return ret;
        }

    }

}
