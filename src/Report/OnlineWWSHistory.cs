/*
 * Loads a customer's buying history for one region, market, date range and search item by running
 * a stored procedure into the typed dataset's History table. The report base calls FillData when
 * it regenerates data, and CacheKeyExt adds the customer and search text to the key so different
 * customers get separate cache entries. Region, Market, Customer and SearchItem must all be set
 * first, since each is read without a null check.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Ixdenex.Common;
using Ixdenex.Entity;


namespace Ixdenex.Report
{
	public class OnlineWWSHistory : OnlineReport2
	{
        static private string _classid = "ONLINEWWSHISTORY";
        public OnlineWWSHistory()
            : base()
        {
        }

        private VipCustomer _customer;
        public VipCustomer Customer
        {
            get { return _customer; }
            set { _customer = value; }
        }

        protected override DataSet CreateReportDataSet()
        {
            OnlineWWSHistoryDS ds = new OnlineWWSHistoryDS();
            return ds;
        }

        protected override DataSet FillData()
        {
            // Builds a fresh dataset rather than reusing the one CreateReportDataSet made; GenData
            // keeps whatever this returns.
            OnlineWWSHistoryDS ds = new OnlineWWSHistoryDS();
            FillData(ref ds);
            return ds;
        }

        void FillData(ref OnlineWWSHistoryDS ds)
        {
            string sitem = SearchItem.ToSqlString();

            SqlParameter[] para =
                {
                    new SqlParameter("@pcRegn", SqlDbType.Char, 5),
                    new SqlParameter("@pdFrDate", SqlDbType.SmallDateTime),
                    new SqlParameter("@pdToDate", SqlDbType.SmallDateTime),
                    new SqlParameter("@pcMarket",SqlDbType.Char,2),
                    new SqlParameter("@pcCust",SqlDbType.Char,10),
                    new SqlParameter("@pcStylg",SqlDbType.VarChar)};
            para[0].Value = Region.Id;
            para[1].Value = FromDate;
            para[2].Value = ToDate;
            para[3].Value = Market.Id;
            para[4].Value = Customer.Id;
            para[5].Value = sitem;

            DBClient.FillData(ds, "aspx_Online_WWSBuyingHistory", para, "History");
        }

        protected override string ClassId
        {
            get { return _classid; }
        }
        protected override string CacheKeyExt
        {
            get
            {
                // Example: base key K, customer C01 and search text S give K__C01__S; the
                // separators keep customer and search text apart.
                return base.CacheKeyExt + "__" + Customer.Id + "__" + SearchItem.ToSqlString();
            }
        }
    }
}
