/*
 * Maps a SKU in a market to the SKU it has been merged into, and runs the stored procedures behind
 * merge-style work. MergeToSkuHome builds a MergeToSku from a market and a SKU id, and loads it
 * through MergeToSkuDB.Load. It returns null when no row exists, and SaveMain writes the three
 * codes back. MergeToSkuDB also has separate calls that check, save or cancel merge styles. Some
 * of these are keyed by a cache id that SaveMergeDataToCach returns after staging row values in
 * the sycacd table.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using Ixdenex.Common;

namespace Ixdenex.Entity
{
	#region MergeToSkuRef
	/// <summary>
	/// MergeToSkuRef data structure 
	/// </summary>
	public class MergeToSkuRef:BaseEntityRef 
	{
		#region Mkmakt - Market Code

		/// <summary>
		/// Market code, filled from the market's Id in the constructor and sent as a two-character
		/// parameter.
		/// </summary>
		private	string _mkmakt;

		public string Mkmakt
		{
			get { return _mkmakt; }
			set { _mkmakt = value; }
		}

		#endregion

		#region Mkskun - Sku Code

		private	string _mkskun;

		public string Mkskun
		{
			get { return _mkskun; }
			set { _mkskun = value; }
		}

		#endregion

		#region Mknsku - Merged To Sku Code

		/// <summary>
		/// Target SKU code. It stays empty until Load finds a row.
		/// </summary>
		private	string _mknsku;

		public string Mknsku
		{
			get { return _mknsku; }
			set { _mknsku = value; }
		}

		#endregion		
	}
	#endregion	
	
	#region MergeToSku
	/// <summary>
	/// MergeToSku object,
	/// holds a single MergeToSku.
	/// </summary>
	public class MergeToSku:EntityBase<MergeToSkuRef,MergeToSkuDB,MergeToSkuHome>
	{
        /// <summary>
        /// The SKU id serves as both the entity key and Mkskun. The market becomes Master and
        /// supplies Mkmakt.
        /// </summary>
        public MergeToSku(TalmetraMarket market, string mergeskuid):base(mergeskuid) 
		{
			Master = market;
			_soul.Mkmakt = market.Id ;
			_soul.Mkskun = mergeskuid ;
			_soul.Mknsku = "" ;
        }

		#region Attributes operations

        public TalmetraMarket Market
        {
            get
            {
                // Resolved through the market home on every read and not cached.
                TalmetraMarket mk = EntityBase<MarketRef, MarketDB, MarketHome>.Home.GetMarket(_soul.Mkmakt);
                return mk;
            }
        }
        
        public TalmetraSku Sku
		{
			get
			{
                TalmetraSku	Sk = EntityBase<SkuRef, SkuDB, SkuHome>.Home.GetSku(_soul.Mkskun);
                return	Sk;
			}
		}

        public TalmetraSku ToSku
		{
			get
			{
                // Looked up from Mknsku on every read. Before a successful Load, this passes the
                // empty string to the SKU home.
                TalmetraSku	Sk = EntityBase<SkuRef, SkuDB, SkuHome>.Home.GetSku(_soul.Mknsku);
				return	Sk;
			}
		}
		
		#endregion

		#region MergeToSku inherit from Entity
		//	Identity area	=
		public	override	string	ClassId{get{return _skuclassid;}}
		private	static	string	_skuclassid = "MERGETOSKU"; 
		#endregion

    }
	#endregion

	#region MergeToSkuHome
	/// <summary>
	/// MergeToSKu管理器，提供对Sku实例检索和操作的方法
	/// </summary>
	/// <remarks>Each MergeToSku belongs to a Market,so MergeToSKu Home object needs to Establish a Market object as owner.</remarks>
    public class MergeToSkuHome:HomeBase<MergeToSkuDB,DupleStrEntityKey>
	{
        public MergeToSku GetToSku(TalmetraMarket market, TalmetraSku sku)
        {
            MergeToSku mtsk = new MergeToSku(market, sku.Id);
            mtsk = (MergeToSku)mtsk.GetData();
            // Returns null, rather than an unestablished entity, when no merge row exists.
            return mtsk.Established?mtsk:null;
		}
        public override Entity FindByKey(DupleStrEntityKey k)
		{
			// The first key part is the market id and the second is the source SKU id.
			return new MergeToSku(EntityBase<MarketRef, MarketDB, MarketHome>.Home.GetMarket(k.FirstKeyString),k.SecondKeyString);
        }
    }
	#endregion
	
	#region MergeToSkuDB
	public class	MergeToSkuDB:RegularDB<DupleStrEntityKey,MergeToSkuRef>{
        #region Load
        public override bool Load(ref MergeToSkuRef r)
        {
            // Parameter sizes match the stored codes: 2 characters for the market and 15 for the
            // SKU.
            SqlParameter[] prams ={ 
									   new SqlParameter("@pcMarket",SqlDbType.Char,2),
									   new SqlParameter("@pcSkun",SqlDbType.Char,15)
								  };

            prams[0].Value = r.Mkmakt;
            prams[1].Value = r.Mkskun;

            DBReader reader = DBClient.GetDBReader("aspx_gettoskun", prams);

            SqlDataReader dr = reader.DataReader;

            bool found = false;
            if (dr.Read())
            {
                // Columns 0 to 2 hold the market, the source SKU and the target SKU. Each is
                // trimmed because Char values come back space-padded.
                r.Mkmakt = dr.GetString(0).Trim();
                r.Mkskun = dr.GetString(1).Trim();
                r.Mknsku = dr.GetString(2).Trim();

                found = true;
            }
            else
                found = false;

            // Only the first row is read, and the reader is closed whether or not a row was found.
            reader.Close();

            return found;
        }
        #endregion

        #region SaveMain
        protected override bool SaveMain(MergeToSkuRef r)
        {
            // Parameters 1 and 2 are set up property by property, but they end up as 15-character
            // input Char parameters like those in Load.
            SqlParameter[] prams ={ new SqlParameter("@pcMarket",SqlDbType.Char,2),
										new SqlParameter(),
										new SqlParameter()};
            prams[0].Value = r.Mkmakt;

            prams[1].SqlDbType = SqlDbType.Char;
            prams[1].Size = 15;
            prams[1].ParameterName = "@pcSkun";
            prams[1].Direction = ParameterDirection.Input;
            prams[1].Value = r.Mkskun;

            prams[2].SqlDbType = SqlDbType.Char;
            prams[2].Size = 15;
            prams[2].ParameterName = "@pcNSku";
            prams[2].Direction = ParameterDirection.Input;
            prams[2].Value = r.Mknsku;

            DBClient.NonQuery("aspx_savetoskun", prams);

            // Reports success unconditionally once NonQuery returns.
            return true;
        }
        #endregion

        public DataSet CheckMergeStyle(int cacheDataID)
        {
            SqlParameter[] sqlPara ={
                                     new SqlParameter("@pnid",SqlDbType.Int),
                                     new SqlParameter("@pcRtnTab",SqlDbType.Char)
                                   };
            sqlPara[0].Value = cacheDataID;
            // The return-table argument is fixed to "noreturn".
            sqlPara[1].Value = "noreturn";

            return DBClient.GetDBData("asp_mfm08_CheckUpdate", sqlPara);
        }

        public void UpdateMergeStyle(string market, int cacheDataID, string user)
        {
            SqlParameter[] sqlPara ={
                                       new SqlParameter("@pcmarkt",SqlDbType.Char),
                                       new SqlParameter("@pnid",SqlDbType.Int),
                                       new SqlParameter("@pcuser",SqlDbType.Char)
								   };

            sqlPara[0].Value = market;
            sqlPara[1].Value = cacheDataID;
            sqlPara[2].Value = user;

            DBClient.NonQuery("aspx_mergestyl_update", sqlPara);
        }

        /// 
        /// Save Ixdenex Merge Style 
        /// 
        public void UpdateIxdenexMergeStyle(string brand, int cacheDataID,int sale,int inventory,string user)
        {
            SqlParameter[] SqlPara ={
                                        new SqlParameter("@pnIden", SqlDbType.Int),
                                        new SqlParameter("@pcBran", SqlDbType.Char),
									    new SqlParameter("@pnSale", SqlDbType.Int),
                                        new SqlParameter("@pnOnhd", SqlDbType.Int),
                                       	new SqlParameter("@pcUser",SqlDbType.Char)
								    };

            SqlPara[0].Value = cacheDataID;
            SqlPara[1].Value = brand;
            SqlPara[2].Value = sale;
            SqlPara[3].Value = inventory;
            SqlPara[4].Value = user;

            DBClient.NonQuery("aspx_mfm08_prevSave", SqlPara);
        }

        /// 
        /// Cancle Ixdenex Merge Style
        /// 
        public void CancleIxdenexMergeStyle(string brand ,int sale , int inventory, string stylecode)
        {
            SqlParameter[] SqlPara ={
                                        new SqlParameter("@pcBran", SqlDbType.Char),
									    new SqlParameter("@pnSale", SqlDbType.Int),
                                        new SqlParameter("@pnOnhd", SqlDbType.Int),
                                       	new SqlParameter("@pcCode",SqlDbType.Char)
								    };

            SqlPara[0].Value = brand;
            SqlPara[1].Value = sale;
            SqlPara[2].Value = inventory;
            SqlPara[3].Value = stylecode;

            DBClient.NonQuery("aspx_mfm08_Cancle", SqlPara);
        }

        public int SaveMergeDataToCach(DataTable dt)
        {
            // The cache id is fetched before the row check, so an empty table still returns an id
            // with no rows stored under it.
            string cacheDataId = DBClient.GetScalar("ASP_getcacheId").ToString();

            if (dt.Rows.Count > 0)
            {
                StringBuilder sb = new StringBuilder();
                string strSql = "";
                foreach (DataRow rd in dt.Rows)
                {
                    // Only column 0 of each row is stored under cdstrg, trimmed and with single
                    // quotes doubled, while cdnstr gets an empty string. Example: the value " AB'C
                    // " is written as 'AB''C'.
                    strSql = "insert sycacd (cdiden,cdstrg,cdnstr) values(";
                    strSql += cacheDataId + ",'";
                    strSql += rd[0].ToString().Trim().Replace("'", "''") + "','";
                    strSql += "')";
                    sb.Append(strSql);
                }
                // All the inserts are sent as one batch in a single NonQuery.
                DBClient.NonQuery(sb.ToString());
            }

            // The id is returned so it can be passed to the methods here that take a cacheDataID.
            return Convert.ToInt32(cacheDataId);
        }
    }
	#endregion
}
