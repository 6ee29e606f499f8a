/*
 * Produces an invoice report for one region and date range as a DOERInvoiceDS with two tables.
 * FillData runs the Fn_GetShopInvoice table function with the region, both dates and Type. It
 * copies each returned row into DataDetail, then folds those detail rows into DataByShop, one row
 * per shop. Type should be set before the data is filled, because it is both a query parameter and
 * part of the cache key. Market, DataLevel and SearchItem always read as null here, whatever was
 * assigned.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Ixdenex.Entity;
using Ixdenex.Report;
using Ixdenex.Common;

namespace Ixdenex.DailyOperationalError
{
	public class DOERInvoice : ReportData2
	{
		private static string _doerinvoiceclassid="DOERINVOICE";
		
		private string _type;

		public DOERInvoice(TalmetraRegion rgn, DateTime frdt, DateTime todt)
		{
			this.Region   = rgn;
			this.FromDate = frdt;
			this.ToDate   = todt;
		}

		public string Type
		{
			get {return _type;}
			set {_type = value;}
		}

		/// <summary>
		/// Setting still reaches the base property, but this getter ignores it and returns null.
		/// </summary>
		public override TalmetraMarket Market 
		{
			get{return null;}
			set{base.Market = value;}
		}
		public override TalmetraRegionLevel DataLevel
		{
			get { return null;}
			set {base.DataLevel = value;}
		}

		public override TalmetraSearchItem SearchItem 
		{
			get {return null;}
			set {base.SearchItem = value;}
		}

		protected override DataSet CreateReportDataSet()
		{
			DOERInvoiceDS dsReport = new DOERInvoiceDS();
			return dsReport;
		}

		protected override DataSet FillData()
		{
			DOERInvoiceDS dsData =new DOERInvoiceDS();
			DOERInvoiceDS.DataByShopDataTable dt1 = dsData.DataByShop;

			DOERInvoiceDS.DataDetailDataTable dt2 = dsData.DataDetail;

			DataSet ds = GetInvoData();

			FillInvoDetail(ref dsData,ds);

			FillByShop(ref dt1,ref dt2);

			return dsData;
		}
		
		protected override string ClassId
		{
			get {return _doerinvoiceclassid;}
		}

		protected override string CacheKeyExt 
		{
			// Appending Type keeps, for example, a type "A" report and a type "B" report for the
			// same region and dates in separate cache entries.
			get {return base.CacheKeyExt + "__" + Type;}
		}

		#region Get Data

		private DataSet GetInvoData()
		{
			string sql,strGet;

			sql = "Fn_GetShopInvoice '" + this.Region.Id + "','" + this.FromDate.ToShortDateString()
				+ "','" + this.ToDate.ToShortDateString() + "','" + this.Type;

			strGet = "select * from Fn_GetShopInvoice(@pcRegn,@pdFdat,@pdTdat,@pcType)";
			// The region id is declared as five chars and Type as one char; an input value longer
			// than its declared size is truncated when sent.
			SqlParameter[] Params = new SqlParameter[4]
				{
					new SqlParameter("@pcRegn" , SqlDbType.Char,5),
					new SqlParameter("@pdFdat" , SqlDbType.SmallDateTime),
					new SqlParameter("@pdTdat" , SqlDbType.SmallDateTime),
					new SqlParameter("@pcType" , SqlDbType.Char,1)
				};

			Params[0].Value = this.Region.Id;
			Params[1].Value = this.FromDate;
			Params[2].Value = this.ToDate;
			Params[3].Value = this.Type;

			DataSet ds = GetDataSet(sql,strGet,CommandType.Text,Params);
			return ds;
		}

		#endregion
		

		#region Fill Datat

		private void FillInvoDetail(ref DOERInvoiceDS dsData,DataSet ds)
		{
			DOERInvoiceDS.DataDetailDataTable dt = dsData.DataDetail;
			for(int i = 0;i<ds.Tables[0].Rows.Count;i++)
			{
				DOERInvoiceDS.DataDetailRow rDetail = (DOERInvoiceDS.DataDetailRow)dt.NewDataDetailRow();
				// Shop joins code and name with a hyphen, so code "S01" and name "Main" give
				// "S01-Main"; FillByShop groups on this joined text.
				rDetail.Shop			=ds.Tables[0].Rows[i]["tgshop"].ToString()+"-";
				rDetail.Shop			+=ds.Tables[0].Rows[i]["tglnam"].ToString();
				// Date and Time are parsed from the column's string form, so a null column becomes
				// an empty string and makes DateTime.Parse throw.
				rDetail.Date		=DateTime.Parse(ds.Tables[0].Rows[i]["tgdate"].ToString());
				rDetail.Cashier		=ds.Tables[0].Rows[i]["tgnuse"].ToString();
				rDetail.Sales		=ds.Tables[0].Rows[i]["tgnsal"].ToString();
				rDetail.CridNo		=ds.Tables[0].Rows[i]["tgcrid"].ToString();
				rDetail.Invoice		=Convert.ToInt32(ds.Tables[0].Rows[i]["tginvo"].ToString());
				rDetail.Time		=DateTime.Parse(ds.Tables[0].Rows[i]["tgtxtm"].ToString());
				rDetail.Quantity	=Convert.ToInt32(ds.Tables[0].Rows[i]["tgtqty"]);
				rDetail.Amount		=Convert.ToDecimal(ds.Tables[0].Rows[i]["tgamnt"]);
				rDetail.Approve		=Convert.ToInt32(ds.Tables[0].Rows[i]["tgconf"]);
				dt.AddDataDetailRow(rDetail);
			}
		}

		private void FillByShop(ref DOERInvoiceDS.DataByShopDataTable dtShop,ref DOERInvoiceDS.DataDetailDataTable dtInvo)
		{

			for(int i = 0; i < dtInvo.Rows.Count; i ++)
			{
				DOERInvoiceDS.DataDetailRow rDetail = (DOERInvoiceDS.DataDetailRow)dtInvo.Rows[i];
				string shop											= rDetail.Shop;
				
				// FindByShop looks the shop up by its key, so detail rows of one shop land on the
				// same summary row in any order.
				DOERInvoiceDS.DataByShopRow rShop = dtShop.FindByShop(shop);

				if(rShop == null)
				{
					rShop = dtShop.NewDataByShopRow();
					rShop.Shop		= rDetail.Shop;
					dtShop.AddDataByShopRow(rShop);
				}

				// Approve is multiplied into the shop's running value, so with 0/1 flags one 0
				// detail keeps the shop at 0 from then on.
				rShop.Approve = rShop.Approve*rDetail.Approve;
				
				// Count rises by one for each detail row of the shop.
				rShop.Count += 1;
			}
		}

		#endregion
	}
}
