/*
 * Fetches the style life cycle for one region, season, type, language, search key and phase as
 * report data. The constructor stores the six arguments. FillData binds them by position to
 * aspx_LinePlan_StyleCycle and fills a new LPStyleCycleDS. Cachekey joins the same values, so
 * changing any argument changes the key.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using Ixdenex.Common;

namespace Ixdenex.LinePlanReport
{
    /// <summary>
    /// Style life cycle of a region, season and type (LinePlanController.GetStyleLifeCycle).
    /// </summary>
    public class LPStyleCycle : Ixdenex.Report.ReportData2
    {
        private string _region;
        private int _season;
        private int _type;
        private int _langid;
        private string _key;
        private string _selPhase;
        private string _classid = "LPSTYLECYCLE";

        public LPStyleCycle(string region, int season, int type, int langid, string key, string selPhase)
        {
            _region = region; _season = season; _type = type; _langid = langid; _key = key; _selPhase = selPhase;
        }

        protected override DataSet CreateReportDataSet()
        {
            return new LPStyleCycleDS();
        }

        protected override DataSet FillData()
        {
            LPStyleCycleDS ds = new LPStyleCycleDS();
            // Values are set by index below, so this array's order and those indexes must stay in
            // step. No Size is given, so each parameter's length follows its value.
            SqlParameter[] paras = {
                new SqlParameter("@pcRegn", SqlDbType.Char),
                new SqlParameter("@pnSean", SqlDbType.Int),
                new SqlParameter("@pnType", SqlDbType.Int),
                new SqlParameter("@pnLang", SqlDbType.Int),
                new SqlParameter("@pcKey", SqlDbType.NVarChar),
                new SqlParameter("@pcPhas", SqlDbType.VarChar)
            };
            paras[0].Value = _region;
            paras[1].Value = _season;
            paras[2].Value = _type;
            paras[3].Value = _langid;
            paras[4].Value = _key;
            paras[5].Value = _selPhase;
            // The last argument is the same name StyleCycleDataTable gives itself, so the results
            // are tied to LPStyleCycleDS's only table.
            DBClient.FillData(ds, "aspx_LinePlan_StyleCycle", paras, "StyleCycle");
            return ds;
        }

        protected override string ClassId
        {
            get { return _classid; }
        }

        protected override string Cachekey
        {
            // Joins the class id and every argument with double underscores. For example, region
            // R1, season 12, type 1, langid 2, key abc and phase P1 give
            // LPSTYLECYCLE__R1__12__1__2__abc__P1.
            get { return _classid + "__" + _region + "__" + _season + "__" + _type + "__" + _langid + "__" + _key + "__" + _selPhase; }
        }
    }
}
