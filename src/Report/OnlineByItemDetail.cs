/*
 * Builds a typed dataset of online sales for one selected item, using the region, market and date
 * range that the base report supplies. FillData calls GetItemDetailData, which passes region,
 * style-plus-colour code, dates and market to the aspx_Online_ItemDetail query through GetDataSet.
 * FillByItemDetail then copies the three result tables by position into the Shops, Items and Total
 * tables and derives the Size table from Items. SelectedItem must be set before FillData runs, and
 * CacheKeyExt adds the item to the cache key.
 */
namespace Ixdenex.Report
{
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using Ixdenex.Entity;

	public class OnlineByItemDetail:OnlineReport2
	{
		#region private	fields
        /// <summary>
        /// Identifier for this report type, returned through ClassId.
        /// </summary>
        private static string _onlinebyitemdetaillassid = "ONLINEBYITEMDETAIL";

        /// <summary>
        /// GetItemDetailData reads this item's colour and style with no null check, while
        /// CacheKeyExt falls back to an empty suffix when it is null.
        /// </summary>
        private TalmetraItem _selectedItem;
		#endregion

		#region public	properties
		public TalmetraItem SelectedItem
		{
			get
			{
				return _selectedItem;
			}

			set
			{
				_selectedItem = value;
			}
		}

		#endregion

		#region ctors

		public OnlineByItemDetail()
		{
		}
		#endregion
		
		/// <summary>
		/// Returns an empty typed dataset, which gives the report's schema without running the
		/// query.
		/// </summary>
		protected override DataSet CreateReportDataSet()
		{
			OnlineByItemDetailDS dsByItemDetail=new OnlineByItemDetailDS();
			return dsByItemDetail;
		}

		/// <summary>
		/// A fresh dataset is filled on each call, so rows never build up across calls.
		/// </summary>
		protected override DataSet FillData()
		{	
			OnlineByItemDetailDS dsRet	=new	OnlineByItemDetailDS();

			DataSet	ds=GetItemDetailData();
			FillByItemDetail(ref dsRet,ds);

			return dsRet;
		}

        /// <summary>
        /// Result tables are read by index: 0 holds shop rows, 1 holds shop/size rows and 2 holds
        /// totals. Text columns are trimmed. Convert.ToInt32 and Convert.ToDecimal throw on DBNull,
        /// so a null numeric column stops the fill.
        /// </summary>
        private void FillByItemDetail(ref OnlineByItemDetailDS dsByItemDetail, DataSet ds)
        {
            OnlineByItemDetailDS.ShopsDataTable tbShops = dsByItemDetail.Shops;
            OnlineByItemDetailDS.ItemsDataTable tbItems = dsByItemDetail.Items;
            OnlineByItemDetailDS.TotalDataTable tbTotal = dsByItemDetail.Total;

            OnlineByItemDetailDS.SizeDataTable tbSize = dsByItemDetail.Size;
            DataRow row;
            foreach (DataRow r in ds.Tables[0].Rows)
            {
                row = r as DataRow;

                OnlineByItemDetailDS.ShopsRow rw = tbShops.NewShopsRow();
                rw.Shop = row["susshp"].ToString().Trim();
                rw.Description = row["sudesc"].ToString().Trim();
                rw.Qty = Convert.ToInt32(row["suquty"]);
                rw.Amount = Convert.ToDecimal(row["suamnt"]);
                rw.GP = Convert.ToDecimal(row["sugp"]);
                rw.GPPersent = Convert.ToDecimal(row["sugppc"]);
                rw.AmountPersent = Convert.ToDecimal(row["suampc"]);
                rw.Price = Convert.ToDecimal(row["supric"]);
                tbShops.AddShopsRow(rw);
            }

            foreach (DataRow r in ds.Tables[1].Rows)
            {
                row = r as DataRow;
                OnlineByItemDetailDS.ItemsRow rw = tbItems.NewItemsRow();

                rw.Shop = row["tmsshp"].ToString().Trim();
                rw.Size = row["tmsize"].ToString().Trim();
                rw.Qty = Convert.ToInt32(row["tmquty"]);
                rw.Amount = Convert.ToDecimal(row["tmamnt"]);
                tbItems.AddItemsRow(rw);
            }

            foreach (DataRow r in ds.Tables[2].Rows)
            {
                row = r as DataRow;
                OnlineByItemDetailDS.TotalRow rw = tbTotal.NewTotalRow();
                rw.ShopCount = Convert.ToInt32(row["shcont"]);
                rw.Qty = Convert.ToInt32(row["shquty"]);
                rw.Amount = Convert.ToDecimal(row["shamnt"]);
                rw.GP = Convert.ToDecimal(row["shgp"]);
                rw.GPPersent = Convert.ToDecimal(row["shgpp"]);
                tbTotal.AddTotalRow(rw);
            }

            // Builds the set of distinct sizes in the order they first appear in Items. For
            // example, item rows with sizes S, M, S give Size rows S and M. FindBySize returns
            // null for a size that has not been added yet.
            foreach (DataRow r in tbItems.Rows)
            {
                row = r as DataRow;
                OnlineByItemDetailDS.ItemsRow rw = (OnlineByItemDetailDS.ItemsRow) row;
                OnlineByItemDetailDS.SizeRow rwSize = tbSize.FindBySize(rw.Size);
                if (rwSize == null)
                {
                    rwSize = tbSize.NewSizeRow();
                    rwSize.Size = rw.Size;
                    tbSize.AddSizeRow(rwSize);
                }
            }

        }

        private DataSet GetItemDetailData()
		{
			SqlParameter[]	colParms=new SqlParameter[] {new SqlParameter("@pcRegn",SqlDbType.Char,5),
															new SqlParameter("@pcStyl",SqlDbType.Char,13),
															new	SqlParameter("@pdFromDate",SqlDbType.SmallDateTime),
															new	SqlParameter("@pdToDate",	SqlDbType.SmallDateTime),
												new SqlParameter("@pcMarket",SqlDbType.Char,2)};
			colParms[0].Value=this.Region.Id;
			// The 13-character item code is the style id followed by the colour id.
			colParms[1].Value=this._selectedItem.Color.Style.Id+this._selectedItem.Color.Id;
			colParms[2].Value=this.FromDate;
			colParms[3].Value=this.ToDate;
			colParms[4].Value=this.Market.Id;

			// Built from the same values as colParms and passed to GetDataSet with them.
			string	strProc="aspx_Online_ItemDetail '"+this.Region.Id+"','"+this._selectedItem.Color.Style.Id+this._selectedItem.Color.Id+"','"+
				this.FromDate.ToShortDateString()+"','"+this.ToDate.ToShortDateString()+"','"+this.Market.Id+"'";

			DataSet ds=GetDataSet(strProc,"aspx_Online_ItemDetail",colParms);
			return	ds;
		}

		protected override string ClassId
		{
			get
			{
				return _onlinebyitemdetaillassid;
			}
		}

        protected override string CacheKeyExt
        {
            get
            {
                // For example, an item "X" gives the base key + "__X", so each item gets its own
                // cache entry.
                return base.CacheKeyExt + "__" + (_selectedItem != null ? _selectedItem.Item : string.Empty);
            }
        }
	}
}
