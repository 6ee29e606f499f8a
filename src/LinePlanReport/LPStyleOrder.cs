/*
 * Fetches line plan orders by style for a season, region, market group, search key, type and
 * phase. The constructor stores the arguments. FillData binds them by position to
 * aspx_LinePlan_StyleOrder to fill a new LPStyleOrderDS. Cachekey joins them in the same order.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using Ixdenex.Common;

namespace Ixdenex.LinePlanReport
{
    /// <summary>
    /// Line plan order by style (LinePlanController.GetLineplanOrderByStyle).
    /// </summary>
    public class LPStyleOrder : Ixdenex.Report.ReportData2
    {
        private int _seasonID;
        private string _region;
        private int _marketGroupID;
        private string _searchKey;
        /// <summary>
        /// Unlike LPStyleCycle, type is a string here and is sent to the procedure as Char.
        /// </summary>
        private string _type;
        private string _phase;
        private string _classid = "LPSTYLEORDER";

        public LPStyleOrder(int seasonID, string region, int marketGroupID, string searchKey, string type, string phase)
        {
            _seasonID = seasonID; _region = region; _marketGroupID = marketGroupID; _searchKey = searchKey; _type = type; _phase = phase;
        }

        protected override DataSet CreateReportDataSet()
        {
            return new LPStyleOrderDS();
        }

        protected override DataSet FillData()
        {
            LPStyleOrderDS ds = new LPStyleOrderDS();
            // Season comes first here, unlike LPStyleCycle where region leads. The index-based
            // assignments below must follow this array's order.
            SqlParameter[] paras = {
                new SqlParameter("@pnSean", SqlDbType.Int),
                new SqlParameter("@pcRegn", SqlDbType.Char),
                new SqlParameter("@pnMkgp", SqlDbType.Int),
                new SqlParameter("@pcKey", SqlDbType.NVarChar),
                new SqlParameter("@pcType", SqlDbType.Char),
                new SqlParameter("@pcPhas", SqlDbType.VarChar)
            };
            paras[0].Value = _seasonID;
            paras[1].Value = _region;
            paras[2].Value = _marketGroupID;
            paras[3].Value = _searchKey;
            paras[4].Value = _type;
            paras[5].Value = _phase;
            DBClient.FillData(ds, "aspx_LinePlan_StyleOrder", paras, "StyleOrder");
            return ds;
        }

        protected override string ClassId
        {
            get { return _classid; }
        }

        protected override string Cachekey
        {
            // For example, season 12, region R1, market group 3, key abc, type A and phase P1 give
            // LPSTYLEORDER__12__R1__3__abc__A__P1.
            get { return _classid + "__" + _seasonID + "__" + _region + "__" + _marketGroupID + "__" + _searchKey + "__" + _type + "__" + _phase; }
        }
    }
}
