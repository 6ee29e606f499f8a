/*
 * Fetches outstanding purchase-order rows through the stored procedure aspx_online_outstandByStyle
 * into an OnlineOutstandByStyleDS. The query is filtered by buyer region, region, market, search
 * item and brand list. The BuyerRegion and Brand setters call ResetCacheKey after each change, and
 * CacheKeyExt is built from the same buyer region, brands and search item that FillData sends.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Ixdenex.Entity;
using Ixdenex.Common;

namespace Ixdenex.Report
{
    /// <summary>
    /// Outstanding purchase orders of a buyer region by style, for the given brands.
    /// </summary>
    public class OnlineOutstandByStyle : OnlineReport2
    {
        private TalmetraBuyerRegn _buyerRegion;

        public TalmetraBuyerRegn BuyerRegion
        {
            get { return _buyerRegion; }
            set
            {
                _buyerRegion = value;
                // BuyerRegion must be set before FillData or CacheKeyExt runs, because both read
                // _buyerRegion.Id without a null check.
                ResetCacheKey();
            }
        }

        /// <summary>
        /// The brands are sent as their ids, "A;B;".
        /// </summary>
        public TalmetraBrand[] Brand
        {
            set
            {
                BrandList = value;
                ResetCacheKey();
            }
        }

        protected override DataSet CreateReportDataSet()
        {
            return new OnlineOutstandByStyleDS();
        }

        /// <summary>
        /// The rows of aspx_online_outstandByStyle go into the "OutstandByStyle" table.
        /// </summary>
        protected override DataSet FillData()
        {
            OnlineOutstandByStyleDS ds = new OnlineOutstandByStyleDS();
            SqlParameter[] paras ={
				new SqlParameter("@pcBuyRegn", SqlDbType.Char, 5),
				new SqlParameter("@pcRegn", SqlDbType.Char, 5),
				new SqlParameter("@pcMarket", SqlDbType.Char, 2),
				new SqlParameter("@pcStylg", SqlDbType.VarChar),
				new SqlParameter("@pcBrand", SqlDbType.VarChar)
			};
            paras[0].Value = _buyerRegion.Id;
            paras[1].Value = Region.Id;
            paras[2].Value = Market.Id;
            // A null SearchItem is sent as an empty string rather than DBNull.
            paras[3].Value = (SearchItem != null ? SearchItem.ToSqlString() : "");
            paras[4].Value = GetBrands();
            DBClient.FillData(ds, "aspx_online_outstandByStyle", paras, "OutstandByStyle");
            return ds;
        }

        protected override string ClassId
        {
            get { return "ONLINEOUTSTANDBYSTYLE"; }
        }

        protected override string CacheKeyExt
        {
            // For example, buyer region id BR001, brands "A;B;" and no search item give
            // "BR001__A;B;__".
            get { return _buyerRegion.Id + "__" + GetBrands() + "__" + (SearchItem != null ? SearchItem.ToSqlString() : ""); }
        }
    }
}
