/*
 * Supplies the data set for the supplier information report, filled through a typed table adapter
 * for one language id.
 */
using System.Data.SqlClient;
using System.Data;
using Ixdenex.Entity;
using Ixdenex.Common;
using Ixdenex.Report;

namespace Ixdenex.SupplierInformation
{
    public class SupplierInfo : ReportData2
    {
        private int _langid = 1 ;
        private string _classid = "SUPPLIERINFORMATION";

        protected override DataSet CreateReportDataSet()
        {
            SupplierInfoDS ds = new SupplierInfoDS();
            return ds;
        }

        /// <summary>
        /// The language id given here replaces the default of 1 and is passed to the adapter on
        /// every FillData call.
        /// </summary>
        public SupplierInfo(int langid)
        {
            _langid = langid;
        }

        /// <summary>
        /// Builds a new typed data set on each call and fills its SupplierInfo table for _langid.
        /// </summary>
        protected override DataSet FillData()
        {
            SupplierInfoDS ds = new SupplierInfoDS();
            SupplierInfoDSTableAdapters.SupplierInfoTableAdapter adp = new SupplierInfoDSTableAdapters.SupplierInfoTableAdapter();

            adp.Fill(ds.SupplierInfo,_langid);

            return ds;
        }

        protected override string ClassId
        {
            get { return _classid;  }
        }
    }
}
