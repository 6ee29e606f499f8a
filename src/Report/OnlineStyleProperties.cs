/*
 * Supplies an online report of all style properties under class id ONLINESTYLEPROPERTIES. FillData
 * returns, unchanged, the DataSet produced by the aspx_GetAllStyleProperties procedure. The report
 * data set created up front is empty.
 */
using Ixdenex.Entity;
using Ixdenex.Common;
using System.Data.SqlClient;
using System.Data;

namespace Ixdenex.Report
{
    public class OnlineStyleProperties : OnlineReport2
    {
        public OnlineStyleProperties() : base() { }

        private static string _classid = "ONLINESTYLEPROPERTIES";

        protected override DataSet CreateReportDataSet()
        {
            DataSet ds = new DataSet();
            return ds;
        }

        protected override DataSet FillData()
        {
            DataSet ds = DBClient.GetDBData("aspx_GetAllStyleProperties");
            return ds;
        }

        protected override string ClassId
        {
            get { return _classid; }
        }

    }
}
