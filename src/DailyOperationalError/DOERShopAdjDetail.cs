/*
 * Builds the detail rows for one shop adjustment or stock-take entry in the daily operational
 * error report. The caller sets Type, Shop, Style and either Number or Date after construction.
 * FillData then picks a table-valued function by Type, runs it through GetDataSet and copies its
 * rows into the ShopAdjDetail table of a new DOERShopAdjDS. CacheKeyExt uses the same Type split,
 * so cached results are keyed on exactly the values the query used.
 */
using System;
using Ixdenex.Common;
using Ixdenex.Entity;
using System.Data;
using Ixdenex.Report;
using System.Data.SqlClient;

namespace Ixdenex.DailyOperationalError
{
    public class DOERShopAdjDetail : ReportData2
    {
        /// <summary>
        /// Region and the date range go into the base report properties; the detail fields are set
        /// separately through the properties below.
        /// </summary>
        public DOERShopAdjDetail(TalmetraRegion rgn,DateTime frdt,DateTime todt)
        {
            Region = rgn;
            FromDate = frdt;
            ToDate = todt;
        }

        private string _shop;
        public string Shop
        {
            set { _shop = value; }
            get { return _shop; }
        }

        private string _number;
        public string Number
        {
            set { _number = value; }
            get { return _number; }
        }

        private string _style;
        public string Style
        {
            set { _style = value; }
            get { return _style; }
        }

        private string _type;
        public string Type
        {
            set { _type = value; }
            get { return _type; }
        }
        private DateTime _date;
        public DateTime Date
        {
            set { _date = value; }
            get { return _date; }
        }
        

        /// <summary>
        /// The getter returns null whatever was assigned, while the setter still passes the value
        /// to the base class; DataLevel and SearchItem below work the same way.
        /// </summary>
        public override TalmetraMarket Market
        {
            get
            {
                return null;
            }
            set
            {
                base.Market = value;
            }
        }
        public override TalmetraRegionLevel DataLevel
        {
            get
            {
                return null;
            }
            set
            {
                base.DataLevel = value;
            }
        }
        public override TalmetraSearchItem SearchItem
        {
            get
            {
                return null;
            }
            set
            {
                base.SearchItem = value;
            }
        }

        private static string _doershopadjdetailclassid = "DOERSHOPADJDETAIL";

        protected override System.Data.DataSet CreateReportDataSet()
        {
            DOERShopAdjDS ds = new DOERShopAdjDS();
            return ds;
        }
        protected override System.Data.DataSet FillData()
        {
            // A fresh dataset is built here rather than taking the one from CreateReportDataSet;
            // FillDetail adds rows to its ShopAdjDetail table.
            DOERShopAdjDS ds = new DOERShopAdjDS();
            DOERShopAdjDS.ShopAdjDetailDataTable dtSADetail = ds.ShopAdjDetail;

            DataSet detailData = GetDetailData();

            FillDetail(ref dtSADetail, detailData);

            return ds;

        }
        protected override string ClassId
        {
            get { return _doershopadjdetailclassid; }
        }
        protected override string CacheKeyExt
        {
            get 
            {
                // "STK" means a stock-take entry, keyed by Date; every other Type, null included,
                // is treated as an adjustment keyed by Number. For example Type "STK", Shop "S01",
                // Style "X" appends "__S01__", then Date's string form, then "__X" to the base
                // key. Date is turned to text in the current culture's format.
                switch (Type)
                {
                    case "STK"://库存
                        return base.CacheKeyExt + "__" + Shop + "__" + Date + "__" + Style;
                    default://调整
                        return base.CacheKeyExt + "__" + Shop + "__" + Number + "__" + Style;
                }
            }
        }

        private System.Data.DataSet GetDetailData()
        {
            string cmdString="";
            string strSql = "";
            DataSet ds = new DataSet();
            SqlParameter[] sqlParams;
            // Each branch sizes its parameters to the function's char widths: shop 5, number 5,
            // style 11. cmdString is a text form of the same call and is passed to GetDataSet
            // together with the parameterized select.
            switch (Type)
            {
                case "STK"://库存
                    cmdString = "fn_getsktake '" + Shop + "','" + Date + "','" + Style + "'";
                    strSql = "select * from fn_getsktake(@pcShop,@pdTxdt,@pcStyl)";
                    sqlParams= new SqlParameter[]{
                        new SqlParameter("@pcShop",SqlDbType.Char,5),
                        new SqlParameter("@pdTxdt",SqlDbType.SmallDateTime),
                        new SqlParameter("@pcStyl",SqlDbType.Char,11)
                    };
                    sqlParams[0].Value = Shop;
                    sqlParams[1].Value = Date;
                    sqlParams[2].Value = Style;
                    ds = GetDataSet(cmdString, strSql, CommandType.Text, sqlParams);
                    break;
                default://调整
                    cmdString = "fn_getskadjd '" + Shop + "','" + Number + "','" + Style + "'";
                    strSql = "select * from fn_getskadjd(@pcShop,@pcTxnt,@pcStyl)";
                    sqlParams = new SqlParameter[]{
                        new SqlParameter("@pcShop",SqlDbType.Char,5),
                        new SqlParameter("@pcTxnt",SqlDbType.Char,5),
                        new SqlParameter("@pcStyl",SqlDbType.Char,11)
                    };
                    sqlParams[0].Value = Shop;
                    sqlParams[1].Value = Number;
                    sqlParams[2].Value = Style;
                    ds = GetDataSet(cmdString, strSql, CommandType.Text, sqlParams);
                    break;
            }
            return ds;
        }
        /// <summary>
        /// The function columns tgshop, tgtxnt, tgoqty, tgtqty and tgskun map to the row fields; a
        /// NULL quantity is read as 0.
        /// </summary>
        private void FillDetail(ref DOERShopAdjDS.ShopAdjDetailDataTable dtSADetail, System.Data.DataSet ds)
        {
            // Reads only the first table of the result; each source row becomes one ShopAdjDetail
            // row, and an empty result leaves the table empty.
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                DOERShopAdjDS.ShopAdjDetailRow row = dtSADetail.NewShopAdjDetailRow();

                row.Shop = ds.Tables[0].Rows[i]["tgshop"].ToString();
                row.Number = ds.Tables[0].Rows[i]["tgtxnt"].ToString();
                row.StockOutQty = Convert.IsDBNull(ds.Tables[0].Rows[i]["tgoqty"]) ? 0 : Convert.ToInt32(ds.Tables[0].Rows[i]["tgoqty"]);
                row.AdjQty = Convert.IsDBNull(ds.Tables[0].Rows[i]["tgtqty"]) ? 0 : Convert.ToInt32(ds.Tables[0].Rows[i]["tgtqty"]);
                row.Skun = ds.Tables[0].Rows[i]["tgskun"].ToString();

                dtSADetail.AddShopAdjDetailRow(row);
            }
        }
    }
}
