/*
 * Serves promotion points as a cached report and changes those points through stored procedures.
 * An instance holds a date range and region, which FillData passes to the table adapter and
 * Cachekey folds into the key so each range and region caches apart. The static Cancel, Update and
 * BatchUpdate first run their procedure and then clear every cached copy of this report, so the
 * next read fetches the changed points. GetPromotions fills a promotion list straight from its
 * adapter, outside the cache.
 */
using System;
using System.Collections.Generic;
using Ixdenex.Report;
using Ixdenex.Entity;
using System.Data;
using System.Data.SqlClient;
using Ixdenex.Common;
using Ixdenex.CRM.Points.DSCRPROMTableAdapters;

namespace Ixdenex.CRM
{
    public class Crprom : ReportData2
    {
        /// <summary>
        /// Query range and region used by FillData and Cachekey; the parameterless constructor
        /// leaves them as DateTime.MinValue and null.
        /// </summary>
        private DateTime _fromdate;
        private DateTime _todate;
        private string _region;

        public Crprom()
        { }

        public Crprom(DateTime fr, DateTime to, string region)
        {
            _fromdate = fr;
            _todate = to;
            _region = region;
        }

        protected override DataSet CreateReportDataSet()
        {
            Points.DSCRPROM ds = new Points.DSCRPROM();
            return ds;
        }

        protected override DataSet FillData()
        {
            // A fresh typed set is built here, separate from the one CreateReportDataSet returns;
            // only its Crprom table is filled, with region passed before the two dates.
            Points.DSCRPROM ds = new Points.DSCRPROM();
            // 填充积分表.
			CrpromTableAdapter crpromTableAdapter = new CrpromTableAdapter();
			crpromTableAdapter.Fill(ds.Crprom,_region, _fromdate, _todate);
            return ds;
        }

        protected override string ClassId
        {
            get { return _classid; }
        }

        protected override string Cachekey
        {
            // Each range and region gets its own entry; for example region R1 gives
            // CRPROM__<from>__<to>__R1, with the dates in the current culture's default format.
            get { return _classid + "__" + _fromdate.ToString() + "__" + _todate.ToString() + "__" + _region; }
        }

        /// <summary>
        /// 取消促销时，删除营业员的各类积分
        /// </summary>
        public static void Cancel(string shopID, DateTime fr, DateTime to, string promotionID)
        {
            // Names and order must match the procedure; SmallDateTime keeps only minute precision,
            // so seconds in fr and to are rounded.
            SqlParameter[] sqlpar = new SqlParameter[] {
                new SqlParameter("@pcshop", System.Data.SqlDbType.Char),
                new SqlParameter("@pdfrdt", System.Data.SqlDbType.SmallDateTime),
                new SqlParameter("@pdtodt", System.Data.SqlDbType.SmallDateTime),
                new SqlParameter("@pcprom", System.Data.SqlDbType.Char)};
            sqlpar[0].Value = shopID;
            sqlpar[1].Value = fr;
            sqlpar[2].Value = to;
            sqlpar[3].Value = promotionID;
            DBClient.NonQuery("aspx_CRM_Points_Cancel", sqlpar);
            // The cache is cleared only after the procedure has run, so a reload sees the new
            // points; the dates are cut to midnight first.
            Crprom.RemoveCache(new DateTime(fr.Year, fr.Month, fr.Day), new DateTime(to.Year, to.Month, to.Day));
        }

        /// <summary>
        /// 修改积分.
        /// </summary>
        public static void Update(string shopID, DateTime fr, DateTime to, string promotionID, decimal ratio)
        {
            // Same parameters as Cancel, with ratio added as @pnpoint.
            SqlParameter[] sqlpar = new SqlParameter[] {
                new SqlParameter("@pcshop", System.Data.SqlDbType.Char),
                new SqlParameter("@pdfrdt", System.Data.SqlDbType.SmallDateTime),
                new SqlParameter("@pdtodt", System.Data.SqlDbType.SmallDateTime),
                new SqlParameter("@pcprom", System.Data.SqlDbType.Char),
                new SqlParameter("@pnpoint", System.Data.SqlDbType.Decimal)};
            sqlpar[0].Value = shopID;
            sqlpar[1].Value = fr;
            sqlpar[2].Value = to;
            sqlpar[3].Value = promotionID;
            sqlpar[4].Value = ratio;
            DBClient.NonQuery("aspx_CRM_Points_Update", sqlpar);
            Crprom.RemoveCache(new DateTime(fr.Year, fr.Month, fr.Day), new DateTime(to.Year, to.Month, to.Day));
        }

        public static void BatchUpdate(List<string> shoplst, DateTime fr, DateTime to, string promotionID, decimal ratio)
        {
            // Each shop id becomes a row of a one-column cache table; SaveCacheTable stores it and
            // returns an integer id, which the procedure gets as @pnShopID instead of the list.
            // The table has to be saved before the procedure runs, and an empty list still saves a
            // table with no rows.
            DataTable dtCache = SystemFunction.MakeCacheTable(1);
            foreach (string s in shoplst)
                dtCache.Rows.Add(new string[] { s });
            int shoplstid = SystemFunction.SaveCacheTable(dtCache);

            SqlParameter[] sqlpar = new SqlParameter[] {
                new SqlParameter("@pdfrdt", System.Data.SqlDbType.SmallDateTime),
                new SqlParameter("@pdtodt", System.Data.SqlDbType.SmallDateTime),
                new SqlParameter("@pcprom", System.Data.SqlDbType.Char),
                new SqlParameter("@pnpoint", System.Data.SqlDbType.Decimal),
                new SqlParameter("@pnShopID", SqlDbType.Int)};
            sqlpar[0].Value = fr;
            sqlpar[1].Value = to;
            sqlpar[2].Value = promotionID;
            sqlpar[3].Value = ratio;
            sqlpar[4].Value = shoplstid;
            DBClient.NonQuery("aspx_CRM_Points_UpdateBatch", sqlpar);
            Crprom.RemoveCache(new DateTime(fr.Year, fr.Month, fr.Day), new DateTime(to.Year, to.Month, to.Day));
        }

        /// <summary>
        /// 修改后并默认生成积分时，清空缓存中的所有数据.
        /// </summary>
        private static void RemoveCache(DateTime fr, DateTime to)
        {            
            // Only the class id is passed: every Cachekey begins with it, so this drops the cached
            // report for all ranges and regions at once.
            string cachekey = _classid;
            CacheData.RemoveAllCache(cachekey);
        }

        public static Points.DSCRPROM.PromotionListDataTable GetPromotions(string promid, string styleid, string keyword, string desc,
            string shop, DateTime fr, DateTime to)
        {
            Points.DSCRPROM.PromotionListDataTable ret = new Points.DSCRPROM.PromotionListDataTable();
            Points.DSCRPROMTableAdapters.PromotionListTableAdapter adapter = new Points.DSCRPROMTableAdapters.PromotionListTableAdapter();
            // The adapter takes the arguments in its own order: fr, to, promid, keyword, an empty
            // string, desc, shop, styleid, then the fixed text "iden". Nothing is cached, so each
            // call queries again.
            adapter.Fill(ret, fr, to, promid, keyword, "", desc, shop, styleid, "iden");
            return ret;
        }

        /// <summary>
        /// Shared by ClassId, Cachekey and RemoveCache, so the keys written and the keys cleared
        /// have the same prefix.
        /// </summary>
        private static string _classid = "CRPROM";
    }
}
