/*
 * Loads and saves purchase-order budgets for a line plan. The constructor fixes brand, region,
 * year, categories, months and the show-cost flag. FillData sends them to aspx_POBudget_LoadBudget
 * and copies each returned row into the Budget table, and Cachekey joins the same six values so
 * each combination is cached on its own. SavePOBuget writes the edited rows into a cache table and
 * hands its id, with brand, region and user, to aspx_POBudget_SaveBudget.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Ixdenex.Common;
using Ixdenex.Report;

namespace Ixdenex.LinePlanReport
{


	public class POBudget: ReportData2
	{
        private string _brandID;
        private string _regionID;
        private string _year;
        private string _cates;
        private string _months;
        private bool _isShowCost;

        private string _classid = "POBUDGET";

        public POBudget(string brandID,
            string regionID,
            string year,
            string cates,
            string months,
            bool isShowCost)
		{            
            _brandID = brandID;
            _regionID = regionID;
            _cates = cates;
            _year = year;
            _months = months;
            _isShowCost = isShowCost;
		}
		/// <summary>
		/// 创建DataSet对象
		/// </summary>
		/// <returns>创建后的DataSet</returns>
		protected override DataSet CreateReportDataSet()
		{
            POBudgetDS ds = new POBudgetDS();
            return ds;
		}
		/// <summary>
		/// 将数据填充到DataSet
		/// </summary>
		/// <returns></returns>
        protected override DataSet FillData()
        {
            // The show-cost flag travels to the procedure as "Y" or "N" in @pcComp.
            string lockFlag = _isShowCost ? "Y" : "N";
            POBudgetDS ds = new POBudgetDS();


            SqlParameter[] paras = new SqlParameter[]{
                new SqlParameter("@pnBrand",SqlDbType.Char),
                new SqlParameter("@pnRegn",SqlDbType.Char),
                new SqlParameter("@pnYear",SqlDbType.Char),
                new SqlParameter("@pcMonths",SqlDbType.Char),
                new SqlParameter("@pcCates",SqlDbType.Char),
                new SqlParameter("@pcComp",SqlDbType.Char)
            };
            paras[0].Value = _brandID;
            paras[1].Value = _regionID;
            paras[2].Value = _year;
            paras[3].Value = _months;
            paras[4].Value = _cates;
            paras[5].Value = lockFlag;


            DBReader sdr = Ixdenex.Common.DBClient.GetDBReader("aspx_POBudget_LoadBudget", paras);
            SqlDataReader reader = sdr.DataReader;

            // Columns are read by position 0 to 7, so the procedure's column order must match;
            // GetString, GetDateTime and GetDecimal throw on a NULL value.
            while (reader.Read())
            {
                POBudgetDS.BudgetRow row = ds.Budget.NewBudgetRow();
                row.BeginEdit();
                row.Cate = reader.GetString(0);
                row.CateDesc = reader.GetString(1);

                

                row.Date = reader.GetDateTime(2);
                row.Month = reader.GetInt32(3);
                row.Budget = reader.GetDecimal(4);
                row.Currency = reader.GetString(5);
                row.IsLock = reader.GetString(6);
                row.LastYearCost = reader.GetDecimal(7);
                row.EndEdit();
                ds.Budget.AddBudgetRow(row);
            }
            sdr.Close();

            // Marks the loaded rows unchanged, so later edits are the only changes the dataset
            // reports.
            ds.AcceptChanges();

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
                // With isShowCost true the key ends in "__True", otherwise "__False", so the cost
                // and no-cost views are cached apart.
                return _classid + "__" +
                    _brandID + "__" +
                    _regionID + "__" +
                    _year + "__" +
                    _cates + "__" +
                    _months + "__" +
                    _isShowCost.ToString();
            }
        }
        public void SavePOBuget(Ixdenex.LinePlanReport.POBudgetDS data, string userID)
        {
            // Each row becomes five columns in a fixed order: category, date formatted by
            // SqlDateFormat, budget as text, currency and lock flag. The id returned by
            // SaveCacheTable is the only link to these rows that the save procedure receives; year
            // and months are not sent.
            DataTable dt = SystemFunction.MakeCacheTable(5);
            foreach (POBudgetDS.BudgetRow row in data.Budget)
            {
                #region 将新保存的年份，月份信息加入CacheTable
                dt.Rows.Add(new object[]{row.Cate ,
                            SystemFunction.SqlDateFormat(row.Date),
                            row.Budget.ToString() ,
                            row.Currency,
                            row.IsLock});
                #endregion
            }

            int id = SystemFunction.SaveCacheTable(dt);

            SqlParameter[] paras = new SqlParameter[]{
                new SqlParameter("@pcBrand",SqlDbType.Char),
                new SqlParameter("@pnRegn",SqlDbType.Char),
                new SqlParameter("@pnId",SqlDbType.Int),
                new SqlParameter("@pcuser",SqlDbType.Char)
            };
            paras[0].Value = _brandID;
            paras[1].Value = _regionID;
            paras[2].Value = id;
            paras[3].Value = userID;

            Ixdenex.Common.DBClient.NonQuery("aspx_POBudget_SaveBudget", paras);
        }
	}
}
