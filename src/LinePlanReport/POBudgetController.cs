/*
 * Passes PO budget requests to report objects and stored procedures, and keeps no state between
 * calls. GetPOBudget and GetPOBugetAmount each build a report object from their filters and cast
 * its Report property to a typed dataset. SavePOBudget gives the save to a POBudget built for one
 * brand, region and year. The other methods call stored procedures through DBClient with
 * positional SqlParameter arrays.
 */
using System;
using System.Web;
using System.Data;
using System.Data.SqlClient;
using Ixdenex.Common;
using Ixdenex.LinePlanReport ;

namespace Ixdenex.LinePlanReport
{
	/// <summary>
	/// Summary description for POBudgetController.
	/// </summary>
	public class POBudgetController
	{
		public POBudgetController()
		{
		}

		public POBudgetDS GetPOBudget(string brandID
					, string regionID
					, string year 
					, string cates	
					, string months
					, bool isShowCost)
		{
			POBudget po = new POBudget(brandID
						, regionID
						, year
						, cates
						, months
						, isShowCost);

			//清除原来历史缓存
			CacheData.RemoveAllCache("POBUDGET__" + brandID);

			// The brand's cache entries under the POBUDGET__ prefix are cleared just above, before
			// Report is read. The cast throws InvalidCastException if Report is not a POBudgetDS.
			POBudgetDS ds = (POBudgetDS) po.Report ;

			return ds; 
		}

		public void SavePOBudget(string brandID		//品牌
						, string regionID			//地区
						, string year				//年份
						, POBudgetDS data
						, string userID
						)
		{
			// Saving depends only on brand, region and year, so the category and month filters are
			// empty and the cost flag is false.
			POBudget po = new POBudget(brandID
									, regionID
									, year
									, string.Empty	
									, string.Empty	
									, false);

			po.SavePOBuget(data, userID) ;
		}        

		public DataSet GetYear()
		{
			DataSet ds = DBClient.GetDBData("aspx_POBudget_GetYear");

			return ds ;
		}
	

		public string GetCurrency(string region)
		{
			SqlParameter[] parametersKPI = {
				new SqlParameter("@pcRegn", SqlDbType.Char )    //地区

			};
	

			parametersKPI[0].Value = region;

			// The procedure's scalar result comes back as its string form.
			string currency = DBClient.GetScalar("aspx_POBudget_GetCurrency", parametersKPI).ToString() ;

			return currency ;
		}

		public DataSet GetPOOverBuyStat(string market
									, string po
									, DateTime dDely
									, string regn)
		{
			// Values are set by index below, so this order must match the assignments.
			// SmallDateTime keeps minute precision and covers only 1900 through 2079.
			SqlParameter[] parametersKPI = {
				new SqlParameter("@pcmakt", SqlDbType.Char )
				, new SqlParameter("@pcOrdn", SqlDbType.Char )
				, new SqlParameter("@dDely", SqlDbType.SmallDateTime )
				, new SqlParameter("@pcregn", SqlDbType.Char ) 
			};
	

			parametersKPI[0].Value = market;
			parametersKPI[1].Value = po;
			parametersKPI[2].Value = dDely;
			parametersKPI[3].Value = regn ;

			DataSet ds = DBClient.GetDBData("aspx_POBudget_POOverBuyStatus", parametersKPI);

			return ds ;
		}

		public POBugetAmountDS GetPOBugetAmount(string market,
												string brand, 
												string region, 
												string year, 
												string cates, 
												string months
						)
		{
			POBugetAmount amt = new POBugetAmount(
								market, 
								brand, 
								region, 
								year, 
								cates, 
								months);

			POBugetAmountDS ds = (POBugetAmountDS) amt.Report ;

			return ds; 
		
		}

	}
}
