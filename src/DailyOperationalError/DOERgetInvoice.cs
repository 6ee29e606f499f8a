/*
 * Builds a report dataset of invoice header rows for one shop, one card number, a date range and
 * two integer selectors. The constructor stores the region, base dates and selectors, while Shop,
 * CardNo, FDate and TDate are set through properties afterwards. The query reads FDate and TDate,
 * not the FromDate and ToDate set by the constructor, so callers must assign both pairs. FillData
 * calls GetInvoiceData, which selects from the Fn_GetWWSInvoice table function through the base
 * GetDataSet. FillInvoHead then copies each returned row into the typed InvoHead table.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Ixdenex.Common;
using Ixdenex.Report;
using Ixdenex.Entity;

namespace Ixdenex.DailyOperationalError
{
	public class DOERgetInvoice : Ixdenex.Report.ReportData2
	{
		#region 私有成员
		private string _shop;
		private string _cardno;
		private DateTime _fdate;
		private DateTime _tdate;
		private int _type;
		private int _styp;
		#endregion
		#region 公共属性
		public string Shop
		{
			get
			{
				return this._shop;
			}
			set
			{
				this._shop = value;
			}
		}
		public string CardNo
		{
			get
			{
				return this._cardno;
			}
			set
			{
				this._cardno = value;
			}
		}
		public DateTime FDate
		{
			get
			{
				return this._fdate;
			}
			set
			{
				this._fdate = value;
			}
		}
		public DateTime TDate
		{
			get
			{
				return this._tdate;
			}
			set
			{
				this._tdate = value;
			}
		}
		#endregion
		#region 构造函数
		/// <summary>
		/// The region and dates go to base properties, and type and styp are kept for
		/// GetInvoiceData. Shop, CardNo, FDate and TDate are left unset here.
		/// </summary>
		public DOERgetInvoice(TalmetraRegion rgn, DateTime frdt, DateTime todt,int type,int styp)
		{
			this.Region = rgn;
			this.FromDate = frdt;
			this.ToDate = todt;
			this._type = type;
			this._styp = styp;
		}
		#endregion
		#region 基类重写
		/// <summary>
		/// The getter returns null whatever was assigned, but the setter still stores the value on
		/// the base. DataLevel and SearchItem below follow the same pattern.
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
		#endregion
		#region 覆盖基类的虚方法，用来构造报表数据
		/// <summary>
		/// Returns an empty typed dataset, which gives the report its table layout without any
		/// rows.
		/// </summary>
		protected override System.Data.DataSet CreateReportDataSet()
		{
			DOERDataDS ds = new DOERDataDS();
			return ds;
		}
		/// <summary>
		/// Each call builds a fresh dataset and fills only its InvoHead table from the current
		/// property values.
		/// </summary>
		protected override System.Data.DataSet FillData()
		{
			DOERDataDS ds = new DOERDataDS();
			DOERDataDS.InvoHeadDataTable dtInhd = ds.InvoHead;
			System.Data.DataSet dsInve = GetInvoiceData(this._type,this._styp);
			FillInvoHead(ref dtInhd, dsInve);
			return ds;
		}
		#endregion
		#region Locals
		private static string _doergetinvoiceclassid = "DOERGETINVOICE";
		#endregion
		#region 基类属性的重写
		protected override string ClassId
		{
			get
			{
				return _doergetinvoiceclassid;
			}
		}
		protected override string CacheKeyExt
		{
			get
			{
				// Every query input is appended to the base key, so instances that differ in any
				// one of them get different keys. For example, shop S01, type 1, styp 2 and card
				// C1 give base + "__S01__1__2__C1__" followed by both dates in the current
				// culture's short format.
				return base.CacheKeyExt + "__" + this.Shop + "__" + this._type + "__" + this._styp + "__" + this.CardNo + "__" + FDate.ToShortDateString() + "__" + TDate.ToShortDateString();
			}
		}
		#endregion
		#region 获取数据库数据
		private DataSet GetInvoiceData(int type,int styp)
		{
			// This text is built from the same inputs and is passed as the first argument to
			// GetDataSet. The values themselves reach the query through the bound parameters of
			// sql below.
			string spName = "Fn_GetWWSInvoice '" + this.Shop + "','" + FDate.ToShortDateString() + "','" + TDate.ToShortDateString() + "','" + this.CardNo + "','" + type + "','" + styp;
			// The function's arguments are region, from date, to date, type, styp and card, in
			// that order. The parameters are bound by name.
			string sql = "Select * from Fn_GetWWSInvoice(@pcRegn,@pdFdat,@pdTdat,@pnType,@pnStyp,@pcCard)";
			SqlParameter[] SqlParams = new SqlParameter[]{
                                                             new SqlParameter("@pcRegn",SqlDbType.Char,5),
                                                             new SqlParameter("@pdFdat",SqlDbType.SmallDateTime),
                                                             new SqlParameter("@pdTdat",SqlDbType.SmallDateTime),
																							new SqlParameter("@pnType",SqlDbType.Int),
                                                             new SqlParameter("@pnStyp",SqlDbType.Int),
                                                             new SqlParameter("@pcCard",SqlDbType.Char,10),
																							};
			// The @pcRegn parameter, declared Char(5), receives Shop rather than the Region
			// property. CardNo goes into a Char(10) parameter.
			SqlParams[0].Value = Shop;
			SqlParams[1].Value = FDate;
			SqlParams[2].Value = TDate;
			SqlParams[3].Value = type;
			SqlParams[4].Value = styp;
			SqlParams[5].Value = CardNo;
			
			DataSet ds = GetDataSet(spName, sql, System.Data.CommandType.Text, SqlParams);
			return ds;
		}
		#endregion
		#region 构造DataSet
		private void FillInvoHead(ref DOERDataDS.InvoHeadDataTable dtInhd, System.Data.DataSet ds)
		{
			// Only the first result table is read, and an empty result adds no rows. Each source
			// row yields exactly one InvoHead row.
			for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
			{
				DOERDataDS.InvoHeadRow drInhd = dtInhd.NewInvoHeadRow();
				drInhd.Crid = ds.Tables[0].Rows[i]["tgcrid"].ToString();
				// The numeric and time columns are converted strictly, so a DBNull or unparsable
				// value throws and stops the fill. String columns become empty strings when they
				// are DBNull, because they go through ToString.
				drInhd.Invoice = Convert.ToInt32(ds.Tables[0].Rows[i]["tginvo"]);
				// The time column is parsed from its string form using the current culture.
				drInhd.Time = DateTime.Parse(ds.Tables[0].Rows[i]["tgtxtm"].ToString());
				drInhd.Cashier = ds.Tables[0].Rows[i]["tgnuse"].ToString();
				drInhd.Sales = ds.Tables[0].Rows[i]["tgnsal"].ToString();
				drInhd.Quantity = Convert.ToInt32(ds.Tables[0].Rows[i]["tgtqty"]);
				drInhd.Amount = Convert.ToDecimal(ds.Tables[0].Rows[i]["tgamnt"]);
				drInhd.Approve = Convert.ToInt32(ds.Tables[0].Rows[i]["tgconf"]);
                // Card joins the code and the name with a hyphen, so "C1" and "AB" give "C1-AB".
                // An empty name leaves a trailing "-". Shop is built the same way from the shop
                // code and its name.
                drInhd.Card = ds.Tables[0].Rows[i]["tgcard"].ToString()+"-";
				drInhd.Card += ds.Tables[0].Rows[i]["tgname"].ToString();
				drInhd.Shop = ds.Tables[0].Rows[i]["tgshop"].ToString()+"-";
				drInhd.Shop += ds.Tables[0].Rows[i]["tglnam"].ToString();
				dtInhd.AddInvoHeadRow(drInhd);
			}
		}
		#endregion
	}
}
