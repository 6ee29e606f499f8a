/*
 * Builds the staff sales report data by running the stored procedure aspx_Online_StuffSale for the
 * report's region, date range and market, and loading its result into the StaffSales table of a
 * new OnlineByStaffDS; ClassId identifies the report with the fixed value "ONLINEBYSTUFF".
 */
using System;
using System.Data;
using System.Web;
using System.Data.SqlClient;
using Ixdenex.Entity;
using Ixdenex.Common;

namespace Ixdenex.Report
{
    public class OnlineByStaff : OnlineReport2
    {
        #region Constructors
        public OnlineByStaff()
        {
        }
        #endregion  

        #region Public Methods overridden

        /// <summary>
        /// Creates the dataset for the report.
        /// </summary>
        /// <returns>DataSet.</returns>
        protected override DataSet CreateReportDataSet()
        {
            OnlineByStaffDS ds = new OnlineByStaffDS();
            return ds;
        }

        /// <summary>
        /// Fills the dataset with data.
        /// </summary>
        protected override DataSet FillData()
        {
            // A fresh data set is created and filled on each call.
            OnlineByStaffDS ds = new OnlineByStaffDS();
            SqlParameter[] paras ={
				new SqlParameter("@pcShop", SqlDbType.Char , 5),				
				new SqlParameter("@pdFrdate",SqlDbType.SmallDateTime),			
				new SqlParameter("@pdTodate", SqlDbType.SmallDateTime),			
				new SqlParameter("@pcMarket", SqlDbType.Char , 2)
			};

            // Parameters are matched by position: @pcShop takes the region id and @pcMarket the
            // market id, so reordering the array above means reordering these assignments.
            paras[0].Value = Region.Id;
            paras[1].Value = FromDate;
            paras[2].Value = ToDate;
            paras[3].Value = Market.Id;

            // Loads the procedure's result into the StaffSales table of ds.
            DBClient.FillData(ds, "aspx_Online_StuffSale", paras, "StaffSales");
            return ds;
        }

        #endregion

        #region Protected Methods overridden
        protected override string ClassId
        {
            get
            {
                return _onlinebystuffclassid;
            }
        }
        #endregion

        #region static members

        private static string _onlinebystuffclassid = "ONLINEBYSTUFF";
        #endregion
    }
}
