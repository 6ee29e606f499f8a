/*
 * Fetches the line plan report for a region, season, level and type, with a show-po flag, into a
 * LinePlanReportDS. The constructor fixes those five values. CuteDate and Suppliers start from
 * defaults and can be set afterwards; they only reach the query if set before FillData runs.
 * FillData binds all seven values to aspx_LinePlan_Report and copies the result sets into the
 * typed tables by position. Cachekey includes both settable values, so changing either gives a new
 * key.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using Ixdenex.Common;

namespace Ixdenex.LinePlanReport
{
    /// <summary>
    /// Line plan report of a region, season, level and type (LinePlanController.DataSource).
    /// </summary>
    public class LinePlanReport : Ixdenex.Report.ReportData2
    {
        private string _region;
        private int _seasonid;
        private int _level;
        private int _type;
        private bool _showpo;
        private DateTime _CuteDate = SystemFunction.InitDate();
        /// <summary>
        /// Starts empty, so the procedure receives an empty string unless Suppliers is set.
        /// </summary>
        private string _Suppliers = string.Empty;
        private string _classid = "LINEPLANREPORT";

        public LinePlanReport(string region, int seasonid, int level, int type, bool showpo)
        {
            _region = region; _seasonid = seasonid; _level = level; _type = type; _showpo = showpo;
        }

        public DateTime CuteDate
        {
            get { return _CuteDate; }
            set { _CuteDate = value; }
        }

        public string Suppliers
        {
            get { return _Suppliers; }
            set { _Suppliers = value; }
        }

        protected override DataSet CreateReportDataSet()
        {
            return new LinePlanReportDS();
        }

        protected override DataSet FillData()
        {
            LinePlanReportDS ds = new LinePlanReportDS();
            SqlParameter[] paras = {
                new SqlParameter("@pcRegn", SqlDbType.Char),
                new SqlParameter("@pnSean", SqlDbType.Int),
                new SqlParameter("@pnLevl", SqlDbType.Int),
                new SqlParameter("@pnType", SqlDbType.Int),
                new SqlParameter("@pbShpo", SqlDbType.Bit),
                new SqlParameter("@pdCutd", SqlDbType.SmallDateTime),
                new SqlParameter("@pcSupp", SqlDbType.VarChar)
            };
            paras[0].Value = _region;
            paras[1].Value = _seasonid;
            paras[2].Value = _level;
            paras[3].Value = _type;
            paras[4].Value = _showpo;
            paras[5].Value = _CuteDate;
            paras[6].Value = _Suppliers;
            // The procedure's result sets fill the DataSet's tables in their order.
            DataSet data = DBClient.GetDBData("aspx_LinePlan_Report", paras);
            // Result set n lands in the n-th table LinePlanReportDS's constructor adds, so the
            // procedure's result order must match that table order.
            for (int i = 0; i < data.Tables.Count && i < ds.Tables.Count; i++)
                ds.Tables[i].Load(data.Tables[i].CreateDataReader());
            return ds;
        }

        protected override string ClassId
        {
            get { return _classid; }
        }

        protected override string Cachekey
        {
            // The bool and the DateTime are written with ToString, so showpo true gives True. For
            // example, R1, season 12, level 2, type 1, showpo true and an empty Suppliers give a
            // key that starts LINEPLANREPORT__R1__12__2__1__True__ and ends in a trailing double
            // underscore.
            get { return _classid + "__" + _region + "__" + _seasonid + "__" + _level + "__" + _type + "__" + _showpo + "__" + _CuteDate + "__" + _Suppliers; }
        }
    }
}
