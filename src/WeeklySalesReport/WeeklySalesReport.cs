/*
 * Builds a weekly sales dataset filtered by region, market, brand set, category and end date, and
 * caches it through the CacheData base. Callers set those filter properties before reading Report,
 * because both the cache key and the stored-procedure parameters are taken from them. GenData
 * fills _report by running aspx_WeeklySales_Get through FillDS, which turns each result row into a
 * Style row and adds at most one StyleDetail row per StyleCol.
 */
using System;
using System.Text;
using System.Configuration;
using System.Globalization;
using System.Data;
using System.Data.SqlClient;
using Ixdenex.Common;
using Ixdenex.Entity;


namespace Ixdenex.WeeklySalesReport
{
    public class WeeklySalesReport : Ixdenex.Common.CacheData
    {
        #region Properties
        private TalmetraRegion _region;
        public TalmetraRegion Region
        {
            get { return _region; }
            set { _region = value; }
        }

        private DateTime _todate;
        public DateTime ToDate
        {
            get { return _todate; }
            set { _todate = value; }
        }



        private TalmetraMarket _market;
        public TalmetraMarket Market
        {
            get { return _market; }
            set { _market = value; }
        }

        private TalmetraBrand[] _brandlist;
        public TalmetraBrand[] BrandList
        {
            get { return _brandlist; }
            set { _brandlist = value; }
        }

        private string _cate;
        public string Cate
        {
            get { return _cate; }
            set { _cate = value; }
        }

        #endregion

        /// <summary>
        /// Combines the selected brands into one mask by adding their Bit values, so brands with
        /// Bits 1 and 4 give 5. A null or empty list gives 0. Adding matches OR-ing only when no
        /// two brands share a bit.
        /// </summary>
        protected uint GetBrandBit()
        {
            if (_brandlist == null) return 0;

            uint ret = 0;
            foreach (TalmetraBrand brand in _brandlist)
            {
                ret += brand.Bit;
            }
            return ret;
        }


        /// <summary>
        /// Sets the cache lifetime to ReportCacheTime minutes (the middle TimeSpan argument). A
        /// missing setting converts to 0, and a non-numeric one throws FormatException.
        /// </summary>
        public WeeklySalesReport()
            : base(new TimeSpan(0,Convert.ToInt16(ConfigurationManager.AppSettings["ReportCacheTime"], CultureInfo.InvariantCulture),0))
        {
        }
        
        protected override string Cachekey
        {
            get {
                // The key is the concatenation of the region's string form, the end date, the
                // category, the market and the brand bits.
                return string.Concat("WEEKLYSALESREPORT__" , _region, _todate, _cate, _market, GetBrandBit());
    
            }
        }

        private WeeklySalesDS _report;
        /// <summary>
        /// The value comes from the _report of whatever instance GetData returns, cast back to this
        /// type, not necessarily from this object's own field.
        /// </summary>
        public WeeklySalesDS Report
        {
            get
            {
                WeeklySalesReport rpt = (WeeklySalesReport)GetData();
                return rpt._report;
            }
        }

        /// <summary>
        /// Builds a fresh dataset on each run and reports success unconditionally.
        /// </summary>
        protected override bool GenData()
        {
            WeeklySalesDS s = new WeeklySalesDS();

            _report = FillDS(ref s);

            return true;
        }

        /// <summary>
        /// Fills the passed dataset in place and returns that same object.
        /// </summary>
        private WeeklySalesDS FillDS(ref WeeklySalesDS styleDS)
        {
            SqlParameter[] sqlParams = 
            {
                new SqlParameter("@pcregn",SqlDbType.Char,5),
                new SqlParameter("@pcmakt",SqlDbType.Char,2),
                new SqlParameter("@pnBrnd", SqlDbType.Int),
                new SqlParameter("@pdTodate",SqlDbType.DateTime),
                new SqlParameter("@pcCate",SqlDbType.Char, 2)
            };

            // _region and _market must be set before this runs, since their Ids are read without a
            // null check.
            sqlParams[0].Value = _region.Id;
            sqlParams[1].Value = _market.Id;
            sqlParams[2].Value = GetBrandBit();
            sqlParams[3].Value = _todate;
            sqlParams[4].Value = _cate;

            string storename = "aspx_WeeklySales_Get";

            DBReader rd = DBClient.GetDBReader(storename, sqlParams);

            SqlDataReader drd = rd.DataReader;

            WeeklySalesDS.StyleDataTable styleTbl = styleDS.Style;

            WeeklySalesDS.StyleDetailDataTable detailTbl = styleDS.StyleDetail;

            // Every result row adds a Style row. A StyleDetail row is created only the first time
            // its StyleCol (column 16) appears, so later rows with the same StyleCol keep the
            // first row's figures.
            while (drd.Read())
            {
                WeeklySalesDS.StyleRow newRow = styleTbl.NewStyleRow();
                // String values are trimmed, so the padding of fixed-width char columns does not
                // reach the dataset.
                newRow.StyleCol = drd.GetString(16).Trim();
                newRow.Style = drd.GetString(0).Trim();
                newRow.Description = drd.GetString(1).Trim();
                newRow.ColorCode = drd.GetString(2).Trim();
                newRow.Colour = drd.GetString(3).Trim();
                
                styleTbl.AddStyleRow(newRow);

                WeeklySalesDS.StyleDetailRow detail = detailTbl.FindByStyleCol
                    (newRow.StyleCol);

                if (detail == null)
                {
                    detail = detailTbl.NewStyleDetailRow();
                    detail.StyleCol = drd.GetString(16).Trim();
                    detail.Style = drd.GetString(0).Trim();
                    detail.Color = drd.GetString(2).Trim();
                    // Column positions are fixed by ordinal: 4–7 weekly quantities, 8 total sold,
                    // 9 day commencing, 10–11 prices, 12–13 stock, 14 first-week amount, 15 cost.
                    // Changing the procedure's column order shifts these.
                    detail.InitialPrice = drd.GetSqlMoney(10).ToDecimal();
                    detail.CurrentPrice = drd.GetSqlMoney(11).ToDecimal();
                    detail.DayCommencing = drd.GetSqlDateTime(9).Value;
                    detail.StockOH = drd.GetInt32(12);
                    detail.StockWH = drd.GetInt32(13);
                    detail.TotalSoldQty = drd.GetInt32(8);
                    detail.Week1Qty = drd.GetInt32(4);
                    detail.Week2Qty = drd.GetInt32(5);
                    detail.Week3Qty = drd.GetInt32(6);
                    detail.Week4Qty = drd.GetInt32(7);
                    detail.W1Amount = drd.GetSqlMoney(14).ToDecimal();
                    detail.Cost = drd.GetSqlMoney(15).ToDecimal();
                    detailTbl.AddStyleDetailRow(detail);
                }
            }

            rd.Close();

            // The sort applies only to the table's DefaultView, so the rows themselves stay in the
            // order they were read.
            styleTbl.DefaultView.Sort = "Style";
            return styleDS;
        }

    }
}
