/*
 * Fetches the line items of one sales invoice through the aspx_evdc_getcrsald stored procedure and
 * copies them into the InvoDetail table of a DOERDataDS. The constructor sets the region and
 * dates, but the query reads the Shop, Date, CridNo and Invoice properties, so these must be set
 * before data is loaded. FillData calls GetInvoDetailData, and FillInvoDetail then maps each
 * result column to a field of a typed row. The Market, DataLevel and SearchItem getters return
 * null, and CacheKeyExt adds the four query properties to the base key.
 */
using System;

using System.Data;
using System.Data.SqlClient;

using Ixdenex.Report;
using Ixdenex.Entity;
using Ixdenex.Common;

namespace Ixdenex.DailyOperationalError
{
    /// <summary>
    /// 实销查询
    /// </summary>
    public class DOERgetinvodetail :ReportData2
    {
        private static string _doergetinvodetailclassid = "DOERGETINVODETAIL";

        #region 构造
        private string _shop;

        public string Shop
        {
            get { return _shop; }
            set { _shop = value; }
        }
        private string _cridno;

        public string CridNo
        {
            get { return _cridno; }
            set { _cridno = value; }
        }
        private string _invoice;

        public string Invoice
        {
            get { return _invoice; }
            set { _invoice = value; }
        }
        private DateTime _date;

        public DateTime Date
        {
            get { return _date; }
            set { _date = value; }
        }

        private int _type;
        private int _styp;

        public DOERgetinvodetail(TalmetraRegion rgn, DateTime frdt, DateTime todt, int type, int styp)
        {
            this.Region = rgn;
            this.FromDate = frdt;
            this.ToDate = todt;
            _type = type;
            _styp = styp;
        }

        /// <summary>
        /// The getter returns null whatever was assigned, while the setter still passes the value
        /// to the base class.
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

        /// <summary>
        /// DataLevel, like Market and SearchItem, reads as null while still storing assignments in
        /// the base.
        /// </summary>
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

        /// <summary>
        /// 创建实销统计DataSet对象
        /// </summary>
        /// <returns></returns>
        protected override DataSet CreateReportDataSet()
        {
            DOERDataDS ds = new DOERDataDS();

            return ds;
        }
        /// <summary>
        /// 获得实销统计DataSet对象
        /// </summary>
        /// <returns></returns>
        protected override DataSet FillData()
        {
            DOERDataDS ds = new DOERDataDS();
            DOERDataDS.InvoDetailDataTable dtInDt = ds.InvoDetail;

            // Only the procedure's first result table is read. Its rows are copied one by one into
            // the typed InvoDetail table.
            DataSet ds1 = GetInvoDetailData();
            FillInvoDetail(ref dtInDt, ds1);

            return ds;
        }
        #endregion
        #region Cache处理
        /// <summary>
        /// ClassID
        /// </summary>
        protected override string ClassId
        {
            get
            {
                return _doergetinvodetailclassid;
            }
        }
        /// <summary>
        /// Cache主键扩展字串
        /// </summary>
        protected override string CacheKeyExt
        {
            get
            {
                // Date is formatted with ToShortDateString, so the key text depends on the current
                // culture. Different invoices for the same shop and day get separate cache
                // entries.
                return base.CacheKeyExt + "__" + Shop + "__" + CridNo + "__" + Date.ToShortDateString() + "__" + Invoice;
            }
        }
        #endregion

        /// <summary>
        /// 获取实销明细数据
        /// </summary>
        /// <returns></returns>
        private DataSet GetInvoDetailData()
        {
            // The command text and the procedure name are both handed to GetDataSet together with
            // the typed parameter array.
            string strSql = "aspx_evdc_getcrsald '" + Shop + "','" + Date.ToShortDateString()
                + "','" + CridNo + "','" + Invoice;
            string strProc = "aspx_evdc_getcrsald";
            // The parameters are shop as char(5), transaction date as smalldatetime, the CridNo
            // value as char(3) and the invoice as int.
            SqlParameter[] prms = new SqlParameter[]{
				new SqlParameter("@pcShop", SqlDbType.Char,5)
                ,new SqlParameter("@pdTxdt", SqlDbType.SmallDateTime)
                ,new SqlParameter("@pcCrid", SqlDbType.Char,3)
                ,new SqlParameter("@pnInvo", SqlDbType.Int)
                };
            prms[0].Value = Shop;
            prms[1].Value = Date;
            prms[2].Value = CridNo;
            prms[3].Value = Invoice;

            DataSet ds = GetDataSet(strSql, strProc, prms);

            return ds;
        }

        /// <summary>
        /// Every decimal, int and char column must be non-null in each source row, because Convert
        /// throws on DBNull. tgskun instead becomes an empty string through ToString.
        /// </summary>
        private void FillInvoDetail(ref DOERDataDS.InvoDetailDataTable dtInDt, DataSet ds)
        {
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                // Each row is created from dtInDt so it has that table's schema, and it is added
                // only after all nine fields are set.
                DOERDataDS.InvoDetailRow dr = dtInDt.NewInvoDetailRow();
                dr.Amount = Convert.ToDecimal(ds.Tables[0].Rows[i]["tgamnt"]);
                dr.Discount = Convert.ToDecimal(ds.Tables[0].Rows[i]["tgdsct"]);
                dr.Price = Convert.ToDecimal(ds.Tables[0].Rows[i]["tgsprc"]);
                dr.Quantity = Convert.ToInt32(ds.Tables[0].Rows[i]["tgtqty"]);
                dr.Skun = ds.Tables[0].Rows[i]["tgskun"].ToString();
                // Convert.ToChar accepts a char or a one-character string, so "S" works while a
                // longer string throws.
                dr.Type = Convert.ToChar(ds.Tables[0].Rows[i]["tgtype"]);
                dr.Vata = Convert.ToDecimal(ds.Tables[0].Rows[i]["tgvata"]);
                dr.NDiscount = Convert.ToDecimal(ds.Tables[0].Rows[i]["tgndsc"]);
                dr.CPrice = Convert.ToDecimal(ds.Tables[0].Rows[i]["tgcprc"]);
                dtInDt.AddInvoDetailRow(dr);
            }

        }
    }
}
