/*
 * Loads the lines of one stock receipt, picked by shop and receipt number, into the StockInDetail
 * table of a new DOERStockInDS. The overrides plug into ReportData2: FillData runs one
 * parameterized query and copies each result row across, while ClassId and CacheKeyExt give the
 * report its identity by shop and number.
 */
using System;
using Ixdenex.Entity;
using System.Data;
using Ixdenex.Report;
using System.Data.SqlClient;

namespace Ixdenex.DailyOperationalError
{
    /// <summary>
    /// The lines of one stock receipt (shop and receipt number).
    /// </summary>
    public class DOERStockInDetail : ReportData2
    {
        private string _shop;
        private string _number;
        private static string _doerstockindetailclassid = "DOERSTOCKINDETAIL";

        /// <summary>
        /// Shop and number are kept for FillData and CacheKeyExt; region and dates go to the base
        /// properties.
        /// </summary>
        public DOERStockInDetail(TalmetraRegion rgn, DateTime frdt, DateTime todt, string shop, string number)
        {
            Region = rgn;
            FromDate = frdt;
            ToDate = todt;
            _shop = shop;
            _number = number;
        }

        /// <summary>
        /// The getter returns null whatever the setter hands to the base; DataLevel and SearchItem
        /// below do the same.
        /// </summary>
        public override TalmetraMarket Market
        {
            get { return null; }
            set { base.Market = value; }
        }
        public override TalmetraRegionLevel DataLevel
        {
            get { return null; }
            set { base.DataLevel = value; }
        }
        public override TalmetraSearchItem SearchItem
        {
            get { return null; }
            set { base.SearchItem = value; }
        }

        protected override DataSet CreateReportDataSet()
        {
            return new DOERStockInDS();
        }
        /// <summary>
        /// Only StockInDetail is filled, and StockIn and StockInByShop stay empty; an empty result
        /// gives an empty table.
        /// </summary>
        protected override DataSet FillData()
        {
            DOERStockInDS ds = new DOERStockInDS();
            DOERStockInDS.StockInDetailDataTable dt = ds.StockInDetail;

            string cmdString = "fn_getstockind '" + _shop + "','" + _number + "'";
            string strSql = "select * from fn_getstockind(@pcShop,@pcTxnt)";
            // Both parameters are declared as char of length 5.
            SqlParameter[] sqlParams = new SqlParameter[]{
                new SqlParameter("@pcShop",SqlDbType.Char,5),
                new SqlParameter("@pcTxnt",SqlDbType.Char,5)
            };
            sqlParams[0].Value = _shop;
            sqlParams[1].Value = _number;
            DataSet data = GetDataSet(cmdString, strSql, CommandType.Text, sqlParams);

            for (int i = 0; i < data.Tables[0].Rows.Count; i++)
            {
                DOERStockInDS.StockInDetailRow row = dt.NewStockInDetailRow();
                // ToString turns a DBNull field into an empty string, while Convert.ToInt32 on a
                // DBNull quantity throws InvalidCastException.
                row.Shop = data.Tables[0].Rows[i]["tgshop"].ToString();
                row.Number = data.Tables[0].Rows[i]["tgtxnt"].ToString();
                row.Skun = data.Tables[0].Rows[i]["tgskun"].ToString();
                row.Quantity = Convert.ToInt32(data.Tables[0].Rows[i]["tgtqty"]);
                dt.AddStockInDetailRow(row);
            }
            return ds;
        }
        protected override string ClassId
        {
            get { return _doerstockindetailclassid; }
        }
        protected override string CacheKeyExt
        {
            // Adds shop and number so each receipt gets its own key: a base value "K" with shop
            // "S01" and number "T9" gives "K__S01__T9".
            get { return base.CacheKeyExt + "__" + _shop + "__" + _number; }
        }
    }
}
