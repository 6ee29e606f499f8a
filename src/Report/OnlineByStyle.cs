/*
 * Builds the style detail report: FillData runs aspx_online_byStylDetail for the region, search
 * item, date range, detail type and data level, and reads every result row into an Itmes row,
 * adding a Shops row and a Skuns row the first time each shop or skun appears. ConnectString
 * points that query at the GlobalConnection setting when IsGetGlobalData is true and otherwise at
 * the base connection. CacheKeyExt adds the search item, detail type and global flag to the base
 * key, so each of these variants is cached under its own key.
 */
using System;
using System.Data;
using System.Web;
using System.Data.SqlClient;
using Ixdenex.Entity;
using Ixdenex.Common;

namespace Ixdenex.Report
{
    public class OnlineByStyle : OnlineReport2 
    {
        #region Private members.

		private OnlineShowStyleDetailType _showStyleDetailType;

        #endregion


        #region Properties

        public OnlineShowStyleDetailType ShowStyleDetailType
        {
            get
            {
                return _showStyleDetailType;
            }
            set
            {
                _showStyleDetailType = value;
            }
        }

		/// <summary>
		/// Whether the data is read from the global database.
		/// </summary>
		private bool _isGetGlobalData=false;
		/// <summary>
		/// When true, ConnectString returns the GlobalConnection setting instead of the base
		/// connection string.
		/// </summary>
		public bool IsGetGlobalData
		{
			get{return _isGetGlobalData;}
			set{_isGetGlobalData=value;}
		}

		protected override  string ConnectString
		{
			get
			{
				if (_isGetGlobalData)
				{
					return GlobalConnectString;
				}
				else
				{
					return base.ConnectString;
				}
			}
		}

		private static string GlobalConnectString
		{
			get
			{
				ConfigSet asp=new ASPConfig();
				// A missing GlobalConnection setting raises an exception instead of passing null
				// on as the connection string.
				if(asp.GetConfig("GlobalConnection")==null)throw new Exception("GlobalConnection was not set");			
				return asp.GetConfig("GlobalConnection");
			}
		}

        #endregion

        #region Public Methods overridden
 
        protected override DataSet CreateReportDataSet()
        {
            OnlineByStyleDS ds = new OnlineByStyleDS();
            return ds;
        }

        protected override DataSet FillData() 
        {
            OnlineByStyleDS styleDS = new OnlineByStyleDS();
			FillStyleDetailDS(ref styleDS, Region, FromDate, ToDate, SearchItem);

            return styleDS;
        }

		/// <summary>
		/// Reads result columns by ordinal: 0 shop code, 1 shop, 2 local name, 3 English name, 4
		/// skun, 5 style, 6 color, 7 size, 8 sale qty, 9 on hand, 10 shop order, 13 AP; columns 11
		/// and 12 are not read.
		/// </summary>
		private void FillStyleDetailDS(ref OnlineByStyleDS StyleDS, TalmetraRegion region, DateTime fromDate, DateTime toDate, TalmetraSearchItem searchItem)
		{
			SqlParameter[] paras = new SqlParameter[]{
				new SqlParameter("@pcRegn", SqlDbType.Char, 5),
				new SqlParameter("@pcStylg", SqlDbType.VarChar, 100),
				new SqlParameter("@pdFrdate", SqlDbType.SmallDateTime),
				new SqlParameter("@pdToDate", SqlDbType.SmallDateTime),
				new SqlParameter("@pcType", SqlDbType.Char, 3),
                 new SqlParameter("@pnLevl", SqlDbType.Int)
			};
			// The search item is sent as a SQL string in @pcStylg, declared VarChar(100).
			string pcSearchItemString = searchItem.ToSqlString();
			paras[0].Value = region.Id;
			paras[1].Value = pcSearchItemString;
			paras[2].Value = fromDate;
			paras[3].Value = toDate;
			string pcType = string.Empty;
			// Maps the detail type to a three-character code: Sale gives "SAL", Invy gives "INV",
			// and ALL or any other value gives "ALL".
			switch (ShowStyleDetailType)
			{
				case OnlineShowStyleDetailType.ALL:
					pcType = "ALL";
					break;
				case OnlineShowStyleDetailType.Sale:
					pcType = "SAL";
					break;
				case OnlineShowStyleDetailType.Invy:
					pcType = "INV";
					break;
				default:
					pcType = "ALL";
					break;
			}
			paras[4].Value = pcType;
            paras[5].Value = DataLevel.LevelId;
			string storeProcedureName = "aspx_online_byStylDetail";
			// Uses the overridden ConnectString, so IsGetGlobalData decides which database the
			// procedure runs on.
			DBReader reader = DBClient.GetDBReader(storeProcedureName, paras, ConnectString);
			SqlDataReader dr = reader.DataReader;

			OnlineByStyleDS.ItmesDataTable itemsTable = StyleDS.Itmes;
			OnlineByStyleDS.ShopsDataTable shopsTable = StyleDS.Shops;
			OnlineByStyleDS.SkunsDataTable skunsTable = StyleDS.Skuns;

			OnlineByStyleDS.ShopsRow shopsRow;
			OnlineByStyleDS.SkunsRow skunsRow;
			OnlineByStyleDS.ItmesRow itemsRow;

			while(dr.Read())
			{
				itemsRow = itemsTable.NewItmesRow();
				itemsRow.Shop = dr.GetString(1).Trim();
				itemsRow.ShopLocalName = dr.GetString(2).Trim();
				itemsRow.ShopEnglishName = dr.GetString(3).Trim();
				itemsRow.Skun = dr.GetString(4).Trim();
				itemsRow.Style = SystemFunction.Left(dr.GetString(5).Trim(),8);
				itemsRow.Color = dr.GetString(6).Trim();
				itemsRow.Size = dr.GetString(7).Trim();
				itemsRow.SaleQty = dr.GetInt32(8);
				itemsRow.Onhand = dr.GetInt32(9);
                itemsRow.AP = dr.GetDecimal(13);
				itemsTable.AddItmesRow(itemsRow);
				
				// Shops keeps one row per shop value: a shop found on ten result rows is added
				// once, taking ShopCode and ShopOrder from its first row.
				shopsRow = shopsTable.FindByShop(dr.GetString(1).Trim());
				if (shopsRow == null)
				{
					shopsRow = shopsTable.NewShopsRow();
					shopsRow.ShopCode = dr.GetString(0).Trim();
					shopsRow.Shop = dr.GetString(1).Trim();
					shopsRow.ShopEnglishName = dr.GetString(3).Trim();
					shopsRow.ShopLocalName = dr.GetString(2).Trim();
					shopsRow.ShopOrder = dr.GetInt32(10);
					shopsTable.AddShopsRow(shopsRow);
				}

				// Skuns likewise keeps one row per skun, with style, color and size from its first
				// occurrence.
				skunsRow = skunsTable.FindBySkun(dr.GetString(4).Trim());
				if (skunsRow == null)
				{
					skunsRow = skunsTable.NewSkunsRow();
					skunsRow.Skun = dr.GetString(4).Trim();
					skunsRow.Style = SystemFunction.Left(dr.GetString(5).Trim(),8);
					skunsRow.Color = dr.GetString(6).Trim();
					skunsRow.Size = dr.GetString(7).Trim();
					skunsTable.AddSkunsRow(skunsRow);
				}
			}

			reader.Close();

			// Sorting the DefaultView orders only the view, highest ShopOrder first; the table's
			// rows stay in the order they were added.
			shopsTable.DefaultView.Sort ="ShopOrder Desc";
		}


        #endregion

        #region Protected Methods overridden

        protected override string ClassId
        {
            get
            {
                return _onlineByStyleclassid;
            }
        }

        /// <summary>
        /// For example, Invy with search string X and the global flag on gives base key +
        /// "__X__invy__True".
        /// </summary>
        protected override string CacheKeyExt
        {
            get
            {
                // Sale and Invy get their own key parts; every other detail type shares "all".
                string showstyletype = (_showStyleDetailType == OnlineShowStyleDetailType.Sale) ? "sale" : (_showStyleDetailType == OnlineShowStyleDetailType.Invy) ? "invy" : "all";

                string searchitemstring= this.SearchItem.ToSqlString();
				return base.CacheKeyExt + "__" + searchitemstring + "__" + showstyletype+"__"+this._isGetGlobalData.ToString();
            }
        }

        #endregion

        #region static members

        private static string _onlineByStyleclassid = "ONLINEBYSTYLE";
        #endregion
    }
}
