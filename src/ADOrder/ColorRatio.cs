/*
 * Reads and saves one user's colour ratios for one style in one order transaction. FillData loads
 * them through ColorRatioTableAdapter into a ColorRatioDS. SaveColorRatio writes a whole set back
 * through a stored procedure, then drops the cached data under Cachekey, which is built from the
 * constructor's three values.
 */
using System.Data;
using System.Data.SqlClient;
using Ixdenex.Common;
using Ixdenex.Report;
using Ixdenex.ADOrder.ColorRatioDSTableAdapters;

namespace Ixdenex.ADOrder
{
    /// <summary>
    /// The user's color ratios of one style for one order transaction.
    /// </summary>
    public class ColorRatio : ReportData2
    {
        private string _adtxnt;
        private string _userId;
        private int _styleid;

        public ColorRatio(string adtxnt, string userid, int styleid)
        {
            _adtxnt = adtxnt;
            _userId = userid;
            _styleid = styleid;
        }

        protected override DataSet CreateReportDataSet()
        {
            return new ColorRatioDS();
        }

        protected override DataSet FillData()
        {
            ColorRatioDS ds = new ColorRatioDS();
            new ColorRatioTableAdapter().Fill(ds.ColorRatio, _adtxnt, _userId, _styleid);
            return ds;
        }

        /// <summary>
        /// Replaces the style's color ratios with the given ones.
        /// </summary>
        public void SaveColorRatio(ColorRatioDS ds)
        {
            // Each colour becomes a two-value row: the colour and its ratio as text from
            // decimal.ToString in the current culture. An empty set still saves an empty table.
            DataTable dt = SystemFunction.MakeCacheTable(2);
            foreach (ColorRatioDS.ColorRatioRow row in ds.ColorRatio)
                dt.Rows.Add(new object[] { row.Color, row.Ratio.ToString() });
            SqlParameter[] parms = new SqlParameter[]{
                new SqlParameter("@pctxnt",SqlDbType.Char),
                new SqlParameter("@pcuser",SqlDbType.Char),
                new SqlParameter("@pnstyl",SqlDbType.Int),
                new SqlParameter("@pnid",SqlDbType.Int)
            };
            parms[0].Value = _adtxnt;
            parms[1].Value = _userId;
            parms[2].Value = _styleid;
            // SaveCacheTable stores the rows, and its integer result is the only way the rows
            // reach the procedure, through @pnid.
            parms[3].Value = SystemFunction.SaveCacheTable(dt);
            DBClient.NonQuery("aspx_ADOrder_SaveColorRatio", parms);
            // Runs only after NonQuery returns, so a failed save leaves the cache untouched.
            CacheData.RemoveAllCache(Cachekey);
        }

        protected override string ClassId
        {
            get { return _classid; }
        }
        private string _classid = "COLORRATIO";
        protected override string Cachekey
        {
            // Transaction "T1", user "u" and style 42 give "COLORRATIO__T1__u__42".
            get { return _classid + "__" + _adtxnt + "__" + _userId + "__" + _styleid; }
        }
    }
}
