/*
 * Builds the report data for the module list. FillData fills a new ModuleDS's Module table from
 * aspx_ModuleView, which takes no parameters, and ClassId is a fixed key.
 */
using System.Data;
using Ixdenex.Common;
using Ixdenex.Report;

namespace Ixdenex.StyleAttributes
{
    /// <summary>
    /// The modules of every collection.
    /// </summary>
    public class ModuleView : ReportData2
    {
        protected override DataSet CreateReportDataSet()
        {
            return new ModuleDS();
        }

        protected override DataSet FillData()
        {
            ModuleDS ds = new ModuleDS();
            DBClient.FillData(ds, "aspx_ModuleView", null, "Module");
            return ds;
        }

        protected override string ClassId
        {
            get { return "MODULEVIEW"; }
        }
    }
}
