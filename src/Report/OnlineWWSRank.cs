/*
 * Defines two online reports backed by stored procedures. OnlineWWSRank fills a Detail table from
 * aspx_Online_WWSRanking using region, date range, market and the search item's SQL text, then
 * adds a single Total row summing Amount and Qty. OnlineLastSend fills a SendTime table from
 * aspx_Online_Getlastsend for the region as of ToDate.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Ixdenex.Report
{
    public class OnlineWWSRank : OnlineReport2
    {
        public OnlineWWSRank()
        { }

        private static string _classid = "ONLINEWWSRANKING";

        protected override System.Data.DataSet CreateReportDataSet()
        {
            OnlineWWSRankDS ds = new OnlineWWSRankDS();
            return ds;
        }
        protected override DataSet FillData()
        {
            OnlineWWSRankDS ds = new OnlineWWSRankDS();
            FillData(ref ds);
            // CalcTotal must follow the fill, since it sums whatever rows Detail holds at that
            // point.
            CalcTotal(ref ds);
            return ds;
        }

        private void CalcTotal(ref OnlineWWSRankDS ds)
        {
            Object AmountSum = null;
            Object QtySum = null;

            int qty = 0;
            decimal amount = 0;

            // On an empty Detail table Compute returns DBNull, so the checks below leave both
            // totals at 0. With rows of Qty 3 and 5 the Total row gets Qty 8.
            AmountSum = ds.Detail.Compute("sum(Amount)", "");
            QtySum = ds.Detail.Compute("sum(Qty)", "");

            if (!(QtySum is System.DBNull))
            {
                qty = Convert.ToInt32(QtySum);
            }
            if (!(AmountSum is System.DBNull))
            {
                amount = Convert.ToDecimal(AmountSum);
            }

            OnlineWWSRankDS.TotalRow row = ds.Total.NewTotalRow();
            row.Amount = amount;
            row.Qty = qty;
            ds.Total.AddTotalRow(row);
        }
        private void FillData(ref OnlineWWSRankDS ds)
        {
            // SearchItem and Market are dereferenced here, so both must be set before the report
            // is filled.
            string stylegSql = SearchItem.ToSqlString();

            SqlParameter[] paras = new SqlParameter[]{
            new SqlParameter("@pcRegn",SqlDbType.Char,5),
            new SqlParameter("@pdFrDate",SqlDbType.SmallDateTime),
            new SqlParameter("@pdToDate",SqlDbType.SmallDateTime),
            new SqlParameter("@pcMarket",SqlDbType.Char,2),
            new SqlParameter("@pcStylg",SqlDbType.VarChar)};

            paras[0].Value = Region.Id;
            paras[1].Value = FromDate;
            paras[2].Value = ToDate;
            paras[3].Value = Market.Id;
            paras[4].Value = stylegSql;


            Ixdenex.Common.DBClient.FillData((DataSet)ds, "aspx_Online_WWSRanking", paras, "Detail");
        }


        protected override string ClassId
        {
            get
            {
                return _classid;
            }
        }
        protected override string CacheKeyExt
        {
            get
            {
                // The search item's SQL text is part of the key, so different style selections are
                // cached separately.
                return base.CacheKeyExt +
                    "__" + SearchItem.ToSqlString();
            }
        }
    }

    public class OnlineLastSend : OnlineReport2
    {
        public OnlineLastSend()
        { }

        private static string _onlinelastsendclassid = "ONLINELASTSEND";

        protected override System.Data.DataSet CreateReportDataSet()
        {
            OnlineLastSendDS ds = new OnlineLastSendDS();
            return ds;
        }
        /// <summary>
        /// Uses only ToDate and Region; FromDate and Market do not reach this procedure, and no
        /// cache-key extension is added.
        /// </summary>
        protected override DataSet FillData()
        {
            OnlineLastSendDS ds = new OnlineLastSendDS();

            SqlParameter[] paras = new SqlParameter[]{
            new SqlParameter("@pdDate",SqlDbType.SmallDateTime),
            new SqlParameter("@pcRegn",SqlDbType.Char,5)};

            paras[0].Value = ToDate;
            paras[1].Value = Region.Id;


            Ixdenex.Common.DBClient.FillData((DataSet)ds, "aspx_Online_Getlastsend", paras, "SendTime");
            return ds;
        }


        protected override string ClassId
        {
            get
            {
                return _onlinelastsendclassid;
            }
        }
    }
}
