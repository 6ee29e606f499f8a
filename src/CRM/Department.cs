/*
 * Supplies the department list as report data. CreateReportDataSet gives the base class an empty
 * DSDepartment, and FillData loads the Department table into a new one through its table adapter.
 */
using Ixdenex.CRM.SMS.DSDepartmentTableAdapters;
using Ixdenex.Report;
using Ixdenex.CRM.SMS;
using System.Data;
using Ixdenex.Entity;

namespace Ixdenex.CRM
{
    public class Department : ReportData2
    {
        private static string _classid = "CRM.DEPARTMENT";

        public Department() { }

        #region Protected Function Overrides

        protected override System.Data.DataSet CreateReportDataSet()
        {
            DSDepartment ds = new DSDepartment();
            return ds;
        }

        protected override System.Data.DataSet FillData()
        {
            DSDepartment ds = new DSDepartment();
            DepartmentTableAdapter adpDep = new DepartmentTableAdapter();
            adpDep.Fill(ds.Department);
            return ds;
        }
        protected override string ClassId
        {
            get { return _classid; }
        }
        /// <summary>
        /// Returns the same fixed string as ClassId with no per-instance part, so every Department
        /// shares one cache key.
        /// </summary>
        protected override string Cachekey
        {
            get { return _classid; }
        }
        #endregion
    }
}
