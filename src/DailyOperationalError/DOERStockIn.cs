/*
 * Builds a stock-in report for one region and date range: it runs a database function for shop
 * stock-in transactions, copies each returned row into a typed detail table, then groups those
 * rows by shop into a summary table. FillData runs these steps in order, because the summary reads
 * the filled detail table. The constructor sets Region, FromDate and ToDate, which feed the query
 * parameters and the cache key.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Ixdenex.Entity;
using Ixdenex.Report;

namespace Ixdenex.DailyOperationalError
{
	public class DOERStockIn : ReportData2
	{
		private static string _doerstockinclassid = "DOERSTOCKIN";

		public DOERStockIn(TalmetraRegion rgn, System.DateTime frdt, DateTime todt)
		{
			this.Region		= rgn;
			this.FromDate	= frdt;
			this.ToDate		= todt;
		}

		/// <summary>
		/// Market, DataLevel and SearchItem always read as null here, though their setters still
		/// pass values to the base class.
		/// </summary>
		public override TalmetraMarket Market 
		{
			get{return null;}
			set{base.Market	= value;}
		}
		
		public override TalmetraRegionLevel DataLevel 
		{
			get{return null;}
			set{base.DataLevel	= value;}
		}

		public override TalmetraSearchItem SearchItem 
		{
			get{return null;}
			set{base.SearchItem = value;}
		}

		protected override  DataSet CreateReportDataSet()
		{
			DOERStockInDS aRetValue = new DOERStockInDS();
			return aRetValue;
		}

		protected override DataSet FillData()
		{
			DOERStockInDS ds = new DOERStockInDS();
			DOERStockInDS.StockInByShopDataTable dtByShop	= ds.StockInByShop;
			DOERStockInDS.StockInDataTable dtDetail			= ds.StockIn;
			//------------------
			//Get stock-in data
			DataSet dsRet	= GetStockInData();
			FillStockInDetail(ref ds, dsRet);
			//-------------------------------
			//We need adjust detail by shop
			FillStockInByShop(ref dtByShop, ref dtDetail);
			return ds;
		}

		protected override string ClassId
		{
			get{return DOERStockIn._doerstockinclassid;}
		}
		
		protected override string CacheKeyExt
		{
			get{return base.CacheKeyExt;}
		}

		private DataSet GetStockInData()
		{
			// The key joins the region id and both dates as short date strings, so calls with the
			// same region and dates build the same key for GetDataSet.
			string			cKey = "Fn_GetShopStockIn '" + this.Region.Id + "'" +
				",'" + this.FromDate.ToShortDateString() + "','" + this.ToDate.ToShortDateString();  
			string			cSQL;

			cSQL = "select * From Fn_GetShopStockIn(@pcRegn,@pdFdat,@pdTdat)";
			SqlParameter[] aprm = new SqlParameter[3];
			aprm[0] = new SqlParameter("@pcRegn", SqlDbType.Char, 5);
			aprm[1] = new SqlParameter("@pdFdat", SqlDbType.SmallDateTime);
			aprm[2] = new SqlParameter("@pdTdat", SqlDbType.SmallDateTime);
			
			//---------------------------------
			//Set parameter value
			aprm[0].Value = this.Region.Id;
			aprm[1].Value = this.FromDate;
			
			aprm[2].Value = this.ToDate;
			DataSet dsRetValue = GetDataSet(cKey, cSQL, CommandType.Text, aprm);
			return dsRetValue;
		}

		private void FillStockInDetail(ref DOERStockInDS dsByStockIn,  
			DataSet ds)
		{
			DOERStockInDS.StockInDataTable		dt	= dsByStockIn.StockIn;
			for (int i=0; i<ds.Tables[0].Rows.Count; i++)
			{
				DOERStockInDS.StockInRow drs		= dt.NewStockInRow();
				
				// The code and name are joined with a hyphen, so code S01 and name Main give
				// S01-Main; this text is the shop key used for grouping.
				drs.Shop		= ds.Tables[0].Rows[i]["tgshop"].ToString() + "-";
				drs.Shop		+= ds.Tables[0].Rows[i]["tgslna"].ToString();
				drs.FromShop	= ds.Tables[0].Rows[i]["tgfshp"].ToString()+ "-";
				drs.FromShop	+= ds.Tables[0].Rows[i]["tgflna"].ToString();
				// The value goes to text and is parsed back, so it follows the current culture's
				// date format.
				drs.Date		= System.DateTime.Parse(ds.Tables[0].Rows[i]["tgdate"].ToString());
				drs.Quantity	= Convert.ToInt32(ds.Tables[0].Rows[i]["tgtqty"]);
				drs.Number		= ds.Tables[0].Rows[i]["tgtxnt"].ToString();
				drs.Approve		= Convert.ToInt32(ds.Tables[0].Rows[i]["tgconf"]);
				dt.AddStockInRow(drs);
			}
		}

		private void FillStockInByShop(ref DOERStockInDS.StockInByShopDataTable dtByShop, 
			ref DOERStockInDS.StockInDataTable dtDetail)
		{
			for (int i=0; i<dtDetail.Rows.Count; i++)
			{
				DOERStockInDS.StockInRow		drb	= (DOERStockInDS.StockInRow) dtDetail.Rows[i];
				string		key = drb.Shop;
				// A shop's first detail row creates its summary row, and later rows with the same
				// key update that row.
				DOERStockInDS.StockInByShopRow			drB	= dtByShop.FindByShop(key);
				if (drB == null)
				{
					drB	= dtByShop.NewStockInByShopRow();
					drB.Shop	= drb.Shop;
					dtByShop.AddStockInByShopRow(drB);
				}
				// Multiplying means any zero Approve among a shop's rows leaves the shop's value
				// at zero, so 1, 1, 0 gives 0.
				drB.Approve	= drB.Approve * drb.Approve;
				drB.Count	+= 1;

			}
		}

	}
}
