/*
 * Controller that hands out report data: GetReport creates an IISReport for the given year, month
 * and date type and returns its Report DataSet.
 */
#region using...
using Microsoft.ApplicationBlocks.UIProcess;

using System.Data;

using System.Web;
using System.Web.SessionState;


using System.Web.UI;

using System.Xml.Xsl;
using System.Data.OleDb;
using System.Data.SqlClient;


#endregion

namespace Ixdenex.IISReport
{
    public class IISReportController : ControllerBase
    {
        public IISReportController(Navigator navigator)
            : base(navigator)
        {
        }

        /// <summary>
        ///     获取运行时数据
        /// </summary>
        /// <param name="_year">年份</param>
        /// <param name="_month">月份</param>
        /// <param name="_type">日期类型Y年W周</param>
        /// <returns></returns>
        public DataSet GetReport(int _year, int _month, string _type)
        {
            // The report is built anew on every call; this method keeps nothing between calls.
            IISReport iisreport = new IISReport(_year, _month, _type);
            return iisreport.Report;
        }

    }
}
