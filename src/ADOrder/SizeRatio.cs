/*
 * Reads and saves one user's size ratios for one style in one order transaction. FillData loads
 * them through SizeRatioTableAdapter into a SizeRatioDS. SaveSizeRatio sends a complete
 * replacement set to a stored procedure, then clears the cached data under Cachekey, which is
 * keyed by the same three constructor values.
 */
using System.Data;
using System.Data.SqlClient;
using Ixdenex.Common;
using Ixdenex.Report;
using Ixdenex.ADOrder.SizeRatioDSTableAdapters;

namespace Ixdenex.ADOrder
{
    /// <summary>
    /// The user's size ratios of one style for one order transaction.
    /// </summary>
    public class SizeRatio : ReportData2
    {
        private string _adtxnt;
        private string _userId;
        private int _styleid;

        public SizeRatio(string adtxnt, string userid, int styleid)
        {
            _adtxnt = adtxnt;
            _userId = userid;
            _styleid = styleid;
        }

        protected override DataSet CreateReportDataSet()
        {
            return new SizeRatioDS();
        }

        protected override DataSet FillData()
        {
            SizeRatioDS ds = new SizeRatioDS();
            new SizeRatioTableAdapter().Fill(ds.SizeRatio, _adtxnt, _userId, _styleid);
            return ds;
        }

        /// <summary>
        /// Replaces the style's size ratios with the given ones.
        /// </summary>
        public void SaveSizeRatio(SizeRatioDS ds)
        {
            // Each size is copied as a pair of size and ratio text, with ToString formatting the
            // decimal in the current culture. No rows gives an empty table.
            DataTable dt = SystemFunction.MakeCacheTable(2);
            foreach (SizeRatioDS.SizeRatioRow row in ds.SizeRatio)
                dt.Rows.Add(new object[] { row.Size, row.Ratio.ToString() });
            SqlParameter[] parms = new SqlParameter[]{
                new SqlParameter("@pctxnt",SqlDbType.Char),
                new SqlParameter("@pcuser",SqlDbType.Char),
                new SqlParameter("@pnstyl",SqlDbType.Int),
                new SqlParameter("@pnid",SqlDbType.Int)
            };
            parms[0].Value = _adtxnt;
            parms[1].Value = _userId;
            parms[2].Value = _styleid;
            // The rows travel to the procedure only as this integer from SaveCacheTable, bound to
            // @pnid.
            parms[3].Value = SystemFunction.SaveCacheTable(dt);
            DBClient.NonQuery("aspx_ADOrder_SaveSizeRatio", parms);
            // Cache removal follows a successful NonQuery, so an exception keeps old entries.
            CacheData.RemoveAllCache(Cachekey);
        }

        protected override string ClassId
        {
            get { return _classid; }
        }
        private string _classid = "SIZERATIO";
        protected override string Cachekey
        {
            // Transaction "T1", user "u" and style 7 give "SIZERATIO__T1__u__7".
            get { return _classid + "__" + _adtxnt + "__" + _userId + "__" + _styleid; }
        }
    }
}
