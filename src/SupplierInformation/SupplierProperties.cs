/*
 * Gives the base report class a supplier-properties data set. One override returns an empty set.
 * The other fills its SupplierProperties table through the adapter's stored procedure. ClassId
 * returns a fixed key.
 */
using System.Data;
using Ixdenex.Report;
using Ixdenex.SupplierInformation.SupplierPropertiesDSTableAdapters;


namespace Ixdenex.SupplierInformation
{
    class SupplierProperties : ReportData2
    {
        private string _classid = "SUPPLIERPROPERTIES";

        protected override DataSet CreateReportDataSet()
        {
            SupplierPropertiesDS ds = new SupplierPropertiesDS();
            return ds;
        }

        protected override DataSet FillData()
        {
            SupplierPropertiesDS ds = new SupplierPropertiesDS();
            SupplierPropertiesTableAdapter sp = new SupplierPropertiesTableAdapter();
            sp.Fill(ds.SupplierProperties);
            return ds;
        }

        protected override string ClassId
        {
            get { return _classid; }
        }
    }
}
