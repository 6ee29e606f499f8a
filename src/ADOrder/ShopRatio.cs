/*
 * Loads and saves per-shop ratios for one adtxnt and user, both fixed at construction. As a
 * ReportData2 subclass it supplies an empty ShopRatioDS, a filled one and the cache key. Both save
 * methods put shop/value rows into a two-column cache table, pass its id to the same stored
 * procedure, and then remove cached data under Cachekey.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Ixdenex.Common;
using Ixdenex.Report;
using Ixdenex.ADOrder.ShopRatioDSTableAdapters;

namespace Ixdenex.ADOrder
{
    public class ShopRatio : ReportData2
    {
        public string ADTxnt
        {
            get { return _adtxnt; }
        }
        public string UserID
        {
            get { return _userId; } 
        }
        private string _adtxnt;
        private string _userId;
        public ShopRatio(string adtxnt, string userid)
        {
            _adtxnt = adtxnt;
            _userId = userid;
        }
        #region override
        protected override DataSet CreateReportDataSet()
        {
            ShopRatioDS ds = new ShopRatioDS();
            return ds;
        }
        protected override DataSet FillData() 
        {
            ShopRatioDS ds = new ShopRatioDS();
            RatioTableAdapter da = new RatioTableAdapter();
            // Fills the Ratio table for this object's adtxnt and user only.
            da.Fill(ds.Ratio, _adtxnt, _userId);
            return ds;
        }
        #endregion
        #region save
        public void SaveOrderShops(string shops)
        {
            // A split on ';' keeps empty entries, so "A;B" gives rows (A,-1) and (B,-1), while
            // "A;" adds an empty shop and an empty string gives one empty row.
            string[] allshops = shops.Split(";".ToCharArray());
            DataTable dt = SystemFunction.MakeCacheTable(2);
            foreach (string rec in allshops)
            {
                dt.Rows.Add(new object[] { rec, "-1" });
            }
            int cacheid = SystemFunction.SaveCacheTable(dt);
            SqlParameter[] parms = new SqlParameter[]{
				new SqlParameter("@pctxnt",SqlDbType.Char),
				new SqlParameter("@pcuser",SqlDbType.Char),
                new SqlParameter("@shopid",SqlDbType.Int)
            };
            parms[0].Value = _adtxnt;
            parms[1].Value = _userId;
            parms[2].Value = cacheid;
            DBClient.NonQuery("aspx_ADOrder_SaveOrderShops", parms);
            CacheData.RemoveAllCache(Cachekey);
        }

        public void SaveOrderShopsRatio(ShopRatioDS ds)
        {
            DataTable dt = SystemFunction.MakeCacheTable(2);
            foreach (ShopRatioDS.RatioRow row in ds.Ratio)
            {
                // The ratio is written as text to match the cache table's string values.
                dt.Rows.Add(new object[] { row.Shop, row.Ratio.ToString() });
            }
            int cacheid = SystemFunction.SaveCacheTable(dt);
            SqlParameter[] parms = new SqlParameter[]{
				new SqlParameter("@pctxnt",SqlDbType.Char),
				new SqlParameter("@pcuser",SqlDbType.Char),
                new SqlParameter("@shopid",SqlDbType.Int)
            };
            parms[0].Value = _adtxnt;
            parms[1].Value = _userId;
            parms[2].Value = cacheid;
            // This is the same procedure SaveOrderShops calls; only the ratio values in the cache
            // rows differ.
            DBClient.NonQuery("aspx_ADOrder_SaveOrderShops", parms);
            CacheData.RemoveAllCache(Cachekey);
        }
        #endregion
        protected override string ClassId
        {
            get { return _classid; }
        }
        private string _classid = "SHOPRATIO";
        protected override string Cachekey
        {
            // Joins class id, adtxnt and user with double underscores, e.g. "SHOPRATIO__T1__u1",
            // so each adtxnt and user pair has its own key.
            get { return _classid + "__" + _adtxnt + "__" + _userId; }
        }
    }
}
