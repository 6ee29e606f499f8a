/*
 * Gives the ReportData2 base an empty AllSupplierDS as its report schema and a separate
 * AllSupplierDS filled by SupplierTableAdapter, under the class id ALLSUPPLIER.
 */
using System.Data;
using Ixdenex.Report;
using Ixdenex.SupplierInformation.AllSupplierDSTableAdapters;


namespace Ixdenex.SupplierInformation
{
    class AllSupplier : ReportData2
    {
        private string _classid = "ALLSUPPLIER";

        protected override DataSet CreateReportDataSet()
        {
            AllSupplierDS ds = new AllSupplierDS();
            return ds;
        }

        protected override DataSet FillData()
        {
            // A new dataset is built on each call rather than reusing the one from
            // CreateReportDataSet.
            AllSupplierDS ds = new AllSupplierDS();
            SupplierTableAdapter sp = new SupplierTableAdapter();
            sp.Fill(ds.Supplier);
            return ds;
        }

        protected override string ClassId
        {
            get { return _classid; }
        }
    }
}
