/*
 * Loads the colour rows of one style for a region, season and type into a LinePlanReportDS.
 * FillData binds the four stored values to aspx_LinePlan_Color and gets back a plain DataSet. It
 * then copies that set's result sets into the typed tables by position. Cachekey joins the same
 * four values with the class id.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using Ixdenex.Common;

namespace Ixdenex.LinePlanReport
{
    /// <summary>
    /// Colour rows of one style in a region's line plan (LinePlanController.DataSource).
    /// </summary>
    public class LinePlanColor : Ixdenex.Report.ReportData2
    {
        private string _region;
        private int _seasonid;
        private int _styleID;
        private int _type;
        private string _classid = "LINEPLANCOLOR";

        public LinePlanColor(string region, int seasonid, int styleID, int type)
        {
            _region = region; _seasonid = seasonid; _styleID = styleID; _type = type;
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
                new SqlParameter("@pnStyl", SqlDbType.Int),
                new SqlParameter("@pnType", SqlDbType.Int)
            };
            paras[0].Value = _region;
            paras[1].Value = _seasonid;
            paras[2].Value = _styleID;
            paras[3].Value = _type;
            // The procedure's result sets fill the DataSet's tables in their order.
            DataSet data = DBClient.GetDBData("aspx_LinePlan_Color", paras);
            // The loop stops at the shorter list. With three result sets, only StyleDetail,
            // StyleDesc and ColorDetail receive rows; result sets past the sixteenth table are
            // skipped.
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
            // For example, region R1, season 12, style 345 and type 1 give
            // LINEPLANCOLOR__R1__12__345__1.
            get { return _classid + "__" + _region + "__" + _seasonid + "__" + _styleID + "__" + _type; }
        }
    }
}
