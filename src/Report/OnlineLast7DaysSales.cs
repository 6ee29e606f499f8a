using System;
using System.Data;
using System.Data.SqlClient;
using Ixdenex.Entity;
using Ixdenex.Common;

namespace Ixdenex.Report
{
    /// <summary>
    /// Daily sales of the search item in a region over the seven days up to ToDate (LAST7DAYSSALES).
    /// </summary>
    public class OnlineLast7DaysSales : OnlineReport2
    {

        protected override DataSet CreateReportDataSet()
        {
            return new OnlineLast7DaysSalesDS();
        }

        /// <summary>
        /// The rows of aspx_online_last7DaysSales go into the "Last7DaysSales" table.
        /// </summary>
        protected override DataSet FillData()
        {
            OnlineLast7DaysSalesDS ds = new OnlineLast7DaysSalesDS();
            SqlParameter[] paras ={
				new SqlParameter("@pcRegn", SqlDbType.Char, 5),
				new SqlParameter("@pdToDate", SqlDbType.SmallDateTime),
				new SqlParameter("@pcStylg", SqlDbType.VarChar),
				new SqlParameter("@pcMarket", SqlDbType.Char, 2)
			};
            paras[0].Value = Region.Id;
            paras[1].Value = ToDate;
            paras[2].Value = (SearchItem != null ? SearchItem.ToSqlString() : "");
            paras[3].Value = Market.Id;
            DBClient.FillData(ds, "aspx_online_last7DaysSales", paras, "Last7DaysSales");
            return ds;
        }

        protected override string ClassId
        {
            get { return "ONLINELAST7DAYSSALES"; }
        }

        protected override string CacheKeyExt
        {
            get { return (SearchItem != null ? SearchItem.ToSqlString() : ""); }
        }
    }
}
