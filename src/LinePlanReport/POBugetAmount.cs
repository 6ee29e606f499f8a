/*
 * Builds report rows of region, category, date and six amount figures for one market, brand,
 * region and year plus a category and month selection. FillData runs a stored procedure with these
 * six values and copies each result row into a typed POBugetAmountDS table. Cachekey joins the
 * same values, so each distinct selection gets its own cache entry.
 */
using System;
using System.Text;

using Ixdenex.Common;
using Ixdenex.Entity;
using System.Data.SqlClient;
using System.Data;
using Ixdenex.Report;

namespace Ixdenex.LinePlanReport
{
    public class POBugetAmount : ReportData2
    {
        private string _market;
        private string _brandID;
        private string _regionID;
        private string _year;
        private string _cates;

        private string _months;
        private string _classid = "POBUDGETAMT";

        public POBugetAmount( string market, string brandID, string regionID, string year, string cates,string months)
        {
            _market = market;
            _brandID = brandID;
            _regionID = regionID;
            _cates = cates;
            _year = year;
            _months = months;
            // Every new instance clears all cached entries under this class id, not only the one
            // for its own key. As a result, earlier selections are recomputed the next time they
            // are used.
            CacheData.RemoveAllCache(_classid);
        }

        protected override System.Data.DataSet CreateReportDataSet()
        {
            POBugetAmountDS ds = new POBugetAmountDS();
            return ds;
        }

        protected override System.Data.DataSet FillData()
        {
            POBugetAmountDS ds = new POBugetAmountDS();
            // Values are assigned by index below, so this array's order must stay aligned with
            // those assignments. Months are at index 4 and categories at index 5.
            SqlParameter[] parameters = new SqlParameter[]
            {
                new SqlParameter("@pcmakt",SqlDbType.Char),
                new SqlParameter("@pcbrnd",SqlDbType.Char),
                new SqlParameter("@pcregn",SqlDbType.Char),
                new SqlParameter("@pnYear",SqlDbType.Char),
                new SqlParameter("@pcMonths",SqlDbType.VarChar),
                new SqlParameter("@pcCates",SqlDbType.VarChar)
            };

            parameters[0].Value = _market;
            parameters[1].Value = _brandID;
            parameters[2].Value = _regionID;
            parameters[3].Value = _year;
            parameters[4].Value = _months;

            parameters[5].Value = _cates;

            DBReader dbReader = DBClient.GetDBReader("aspx_POBudget_GetPOBudgetAmountShell", parameters);

            SqlDataReader dr = dbReader.DataReader;
            
            // Columns are read by position: region, category and date, then six decimal amounts in
            // the order the row fields are set.
            while(dr.Read())
            {
                POBugetAmountDS.POBugetAmountRow row = ds.POBugetAmount.NewPOBugetAmountRow();
                row.Region = dr.GetString(0);
                row.Cate = dr.GetString(1);
                row.Date = dr.GetDateTime(2);
                row.CatePOAmt = dr.GetDecimal(3);
                row.MonthPOAmt = dr.GetDecimal(4);
                row.CatePOAppAmt = dr.GetDecimal(5);
                row.MonthPOAppAmt = dr.GetDecimal(6);
                row.CateBgtAmt = dr.GetDecimal(7);
                row.MonthBgtAmt = dr.GetDecimal(8);
                ds.POBugetAmount.AddPOBugetAmountRow(row);
            }
            dbReader.Close();
            return ds;
        }



        protected override string ClassId
        {
            get { return _classid; }
        }

        protected override string Cachekey
        {
            get
            {
                // For example, market M, brand B, region R, year Y, cates C and months N give
                // POBUDGETAMT__M__B__R__Y__C__N.
                return _classid + "__" + _market + "__" + _brandID + "__" + _regionID + "__" + _year + "__" + _cates+"__"+_months;
            }
        }
    }
}
