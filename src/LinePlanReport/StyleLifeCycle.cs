/*
 * Builds the data for a line plan's style life cycle report. FillData calls the stored procedure
 * aspx_LinePlan_LifeCycle with the plan id and copies its two result tables into a typed
 * StyleLifeCycleDS. FillDate takes the date range from the first table, and FillDetail copies the
 * style rows from the second. The cache key joins the class id and the plan id, so it differs for
 * each plan.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using Ixdenex.Common;

namespace Ixdenex.LinePlanReport
{
    public class StyleLifeCycle : Ixdenex.Report.ReportData2
    {
        private Guid _lineplanID;
        /// <summary>
        /// Returned by ClassId and used as the prefix of Cachekey.
        /// </summary>
        private string _classid="STYLELIFECYCLE";

        public StyleLifeCycle(Guid lineplanID)
        {
            this._lineplanID = lineplanID;
  
        }

        /// <summary>
        /// Returns an empty typed dataset. FillData creates its own separate instance and does not
        /// use this one.
        /// </summary>
        protected override DataSet CreateReportDataSet()
        {
            StyleLifeCycleDS ds = new StyleLifeCycleDS();

            return ds;
        }

        protected override DataSet FillData()
        {
            StyleLifeCycleDS ds = new StyleLifeCycleDS();

            SqlParameter[] paras = { new SqlParameter("@nplanid", SqlDbType.UniqueIdentifier) };

            paras[0].Value = _lineplanID;

            DataSet dsReport;

            // The procedure must return at least two tables: table 0 with FromDate and ToDate, and
            // table 1 with the style rows. If the second table is missing, Tables[1] throws.
            dsReport = DBClient.GetDBData("aspx_LinePlan_LifeCycle", paras);

            this.FillDate(ds.CycleDate, dsReport.Tables[0]);
            this.FillDetail(ds.StyleCycle, dsReport.Tables[1]);

            return ds;
        }

        private void FillDate(StyleLifeCycleDS.CycleDateDataTable dtDate, DataTable dt)
        {
            // Only the first row is read. An empty table leaves CycleDate with no rows.
            if(dt.Rows.Count>0)
            {
                StyleLifeCycleDS.CycleDateRow dr=dtDate.NewCycleDateRow();

                dr.FromDate=Convert.ToDateTime(dt.Rows[0]["FromDate"]);
                dr.Todate=Convert.ToDateTime(dt.Rows[0]["ToDate"]);

                dtDate.AddCycleDateRow(dr);
            }
        }


        /// <summary>
        /// Copies each source row, in order, into a new StyleCycle row, mapping the short source
        /// column names to typed columns.
        /// </summary>
        private void FillDetail(StyleLifeCycleDS.StyleCycleDataTable dtStyle, DataTable dt)
        {
            for (int i=0;i<dt.Rows.Count; i++)
            {
                StyleLifeCycleDS.StyleCycleRow dr=dtStyle.NewStyleCycleRow();

                // Numeric, decimal and date columns go through Convert, which throws on DBNull.
                // Text columns use ToString, which turns DBNull into an empty string.
                dr.StyleID = Convert.ToInt32(dt.Rows[i]["tsiden"]);
                dr.StyleCode = dt.Rows[i]["tsstyl"].ToString();
                dr.TempCode = dt.Rows[i]["tststy"].ToString();
                dr.Brand = dt.Rows[i]["tsbrnd"].ToString();
                dr.Supplier = dt.Rows[i]["tssupp"].ToString();
                dr.Design = dt.Rows[i]["tsdesn"].ToString();
                dr.Apply = dt.Rows[i]["tsaprn"].ToString();
                dr.StandDesc=dt.Rows[i]["tsdesc"].ToString();
                dr.Season = Convert.ToInt32(dt.Rows[i]["tssean"]);
                dr.FabricCode = dt.Rows[i]["tsfabc"].ToString();
                dr.FabricDescription = dt.Rows[i]["tsfdes"].ToString();
                dr.FabricConstruct = dt.Rows[i]["tsfcst"].ToString();
                dr.FabricContect = dt.Rows[i]["tsfcon"].ToString();
                dr.FabricType = dt.Rows[i]["tsftyp"].ToString();
                dr.FabricYarn = dt.Rows[i]["tsfyar"].ToString();
                dr.FabricWeight = dt.Rows[i]["tsfwgt"].ToString();
                dr.ModuleID = Convert.ToInt32(dt.Rows[i]["tsmdid"]);
                dr.ModuleDesc = dt.Rows[i]["tsmodu"].ToString();
                dr.Special = dt.Rows[i]["tsspec"].ToString();
                dr.Price = Convert.ToDecimal(dt.Rows[i]["tspric"]);
                dr.FromDate = Convert.ToDateTime(dt.Rows[i]["tsfrdt"]);
                dr.ToDate = Convert.ToDateTime(dt.Rows[i]["tstodt"]);
                dr.Week = Convert.ToInt32(dt.Rows[i]["tsweek"]);
                dr.ImageID = dt.Rows[i]["tsimge"].ToString();
                dr.Gender = dt.Rows[i]["tsgndr"].ToString();

                dtStyle.AddStyleCycleRow(dr);
            }
        }

        protected override string ClassId
        {
            get{return _classid;}
        }

        protected override string Cachekey
        {
            // For example, the key is "STYLELIFECYCLE__" followed by the plan GUID in its default
            // hyphenated form.
            get{return _classid + "__" +this._lineplanID.ToString();}
        }
 
    }
}
