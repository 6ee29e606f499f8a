/*
 * Produces a report DataSet for a given year, month and type and keeps it in a cache inherited
 * from CacheData. The cache lifetime is set in minutes by the ReportCacheTime setting. Report
 * casts GetData's result to IISReport and returns its _report. GenData fills _report by running
 * asp_browserank against the IISReportConnection database.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;
using System.Globalization;
using Ixdenex.Common;
namespace Ixdenex.IISReport
{
	/// <summary>
	/// Summary description for IISReport.
	/// </summary>
	public class IISReport:CacheData
	{
        private IISReportDS _report;
        /// <summary>
        /// Read once, when the type is first used, and shared by all instances.
        /// </summary>
        private static string _IISconn = System.Configuration.ConfigurationManager.AppSettings["IISReportConnection"];
        private int _year;
        private int _month;
        private string _type;
        public int Year
        {
            get { return _year; }
            set { _year = value; }
        }
        public int Month
        {
            get { return _month; }
            set { _month = value; }
        }

        public string Type
        {
            get { return _type; }
            set { _type = value; }
        }

        /// <summary>
        /// ReportCacheTime is parsed as an Int16 count of minutes in the invariant culture, so "30"
        /// gives 30 minutes. A missing setting gives 0 minutes.
        /// </summary>
        public IISReport():base(new TimeSpan(0, Convert.ToInt16(System.Configuration.ConfigurationManager.AppSettings["ReportCacheTime"], CultureInfo.InvariantCulture), 0)) { }
        public IISReport(int year,int month,string type)
            : base(new TimeSpan(0, Convert.ToInt16(System.Configuration.ConfigurationManager.AppSettings["ReportCacheTime"], CultureInfo.InvariantCulture), 0))
        {
            _year = year;
            _month = month;
            _type = type;
        }
		/// <summary>
		/// Derived classes must override this property and provide an appropraite value, preferably this instance's Id.
		/// </summary>
		protected override string Cachekey
		{
			// The parts are joined without separators, for example 2023, 11 and "X" give
			// "IISREPORT__202311X".
			get { return "IISREPORT__" + _year + _month + _type; }
		}

        /// <summary>
        /// Call this property to receive a report
        /// </summary>
        public DataSet Report
        {
            get { return ((IISReport)GetData())._report; }
        }

        /// <summary>
        /// Overrides the base method to provide the real data
        /// </summary>
        protected override bool GenData()
        {
            _report = GenReportData();
            return true;
        }

        private IISReportDS GenReportData()
        {
            SqlParameter[] paras = 
			{
				new SqlParameter("@pdyear",SqlDbType.Int),
                new SqlParameter("@pdmont",SqlDbType.Int),
                new SqlParameter("@pctype",SqlDbType.Char,15)
			};
            paras[0].Value = _year;
            paras[1].Value = _month;
            paras[2].Value = _type;

            IISReportDS report = new IISReportDS();
            
            // The procedure's result fills the typed dataset's "Report" table.
            DBClient.FillData(report, "asp_browserank", paras, "Report", _IISconn);
            return report;
        }    
	}
}
