using Ixdenex.Report;
using System.Data;
using Ixdenex.FabricMaster.FabricMillDSTableAdapters;

namespace Ixdenex.FabricMaster
{
    /// <summary>
    /// Report data for the fabric mills, the mills that the fabric master list filters on.
    /// </summary>
    public class FabricMill : ReportData2
    {
        private string _classid = "FABRICMILL";

        protected override DataSet CreateReportDataSet()
        {
            FabricMillDS ds = new FabricMillDS();
            return ds;
        }

        protected override DataSet FillData()
        {
            FabricMillDS ds = new FabricMillDS();
            FabricMillTableAdapter da = new FabricMillTableAdapter();
            da.Fill(ds.FabricMill);
            return ds;
        }

        protected override string ClassId
        {
            get { return _classid; }
        }
    }
}
