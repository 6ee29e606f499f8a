/*
 * Builds a grouped sales report from a stored procedure, for a main date range and, when Compare
 * is set, a comparison range. FillData runs GetByGroupSales once per range and merges its four
 * result tables into shop/sub-shop, monthly year-to-date, brand and shop-type tables. The
 * comparison run fills the C-prefixed columns of the same rows. While merging, MergeByShop records
 * shop-prefix/brand and shop-prefix/brand/month keys in two instance hashtables. FilterShoptoShop
 * later walks those keys to drop groups the shop-to-shop policy marks dirty, before the rows are
 * rolled up per shop and a summary row is appended.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Ixdenex.Common;
using Ixdenex.Entity;
using System.Collections;
namespace Ixdenex.Report
{
	/// <summary>
	/// Report identified by ClassId; its cache key also varies with the search item, target type,
	/// compare flag, compare dates and shop-to-shop flag.
	/// </summary>
	public class OnlineByGroupSale : OnlineReport2
	{


		/// <summary>
		/// Returned by ClassId; shared by every instance.
		/// </summary>
		private static string _onlinebygroupsaleclassid="ONLINEBYGROUPSALE";
		/// <summary>
		/// Read only when building CacheKeyExt in this class.
		/// </summary>
		private string _showTargetType;
		private string _compareField=string.Empty;
		/// <summary>
		/// Decides whether the comparison query runs at all, and whether C-prefixed columns are
		/// summed in MergebyRegion, CalcTotal and FilterShoptoShop.
		/// </summary>
		private bool _compare;
		private DateTime _compareFrDate;
		private DateTime _compareToDate;
		/// <summary>
		/// When true together with Compare, the comparison query is sent "Y" and FillData runs
		/// FilterShoptoShop.
		/// </summary>
		private bool _shoptoshop;
		/// <summary>
		/// The two key tables are created once per instance and are not cleared by any shown
		/// method, so keys gathered by one FillData call remain for the next call on the same
		/// object.
		/// </summary>
		public OnlineByGroupSale()
		{
			_shoptoshop=false;
			_shoptype=new Hashtable();
			_month=new Hashtable();
		}
		
		/// <summary>
		/// Keys are SystemFunction.Left(shop, 5) joined to the brand by "_"; values are empty
		/// strings. FilterShoptoShop splits each key on "_" and uses the first part as a LIKE
		/// prefix on SubShop.
		/// </summary>
		private Hashtable _shoptype;
		/// <summary>
		/// Same key as _shoptype with "_" and the month number appended, taken from the
		/// year-to-date rows.
		/// </summary>
		private Hashtable _month;
		public string ShowTargetType
		{
			get{return _showTargetType;}
			set{_showTargetType=value;}
		}

		public bool ShopToShop
		{
			get{return _shoptoshop;}
			set{_shoptoshop=value;}
		}
		
		public bool Compare
		{
			get{return _compare;}
			set{_compare=value;}
		}

		public DateTime CompareFromDate
		{
			get{return _compareFrDate;}
			set{_compareFrDate=value;}
		}

		public DateTime CompareToDate
		{
			get{return _compareToDate;}
			set{_compareToDate=value;}
		}

		/// <summary>
		/// Returns an empty typed dataset of the report's shape; FillData creates its own separate
		/// instance.
		/// </summary>
		protected override DataSet CreateReportDataSet()
		{
			OnlineByGroupSaleDS ds= new OnlineByGroupSaleDS();
			return ds;
		}

		/// <summary>
		/// Order matters. The main run creates and fills rows, the comparison run fills C-columns,
		/// filtering removes dirty groups, the per-shop roll-up reads the filtered shop rows, and
		/// CalcTotal sums the final brand and shop-type rows.
		/// </summary>
		protected override DataSet FillData()
		{
			OnlineByGroupSaleDS ds=new OnlineByGroupSaleDS();
			// orginal is true here, so the main query always runs; its shop-to-shop flag is always
			// sent as "N" because compare is false.
			DataSet dsOrg=GetByGroupSales(Region,FromDate,ToDate
				,SearchItem,Market,DataLevel,true,false,ShopToShop);
			// orginal is false here, so GetByGroupSales returns null unless Compare is true. A
			// null dsComp skips the comparison merge and filtering.
			DataSet dsComp=GetByGroupSales(Region,CompareFromDate,CompareToDate
				,SearchItem,Market,DataLevel,false,Compare,ShopToShop);
			
			OnlineByGroupSaleDS.TotalDataTable tb=ds.Total;
			OnlineByGroupSaleDS.DetailDataTable det=ds.Detail;
			OnlineByGroupSaleDS.DetailByShopDataTable detbyshop=ds.DetailByShop;
			OnlineByGroupSaleDS.YTDDetailDataTable detbyytd=ds.YTDDetail;
			OnlineByGroupSaleDS.ShopTypeDataTable shoptypedt=ds.ShopType;
			// Result tables are used by position: 0 holds shop rows, 1 holds monthly year-to-date
			// rows, 2 holds brand rows and 3 holds shop-type rows.
			MergeByShop(ref detbyshop,ref detbyytd,dsOrg.Tables[0],dsOrg.Tables[1],true);
			MergeByBrand(ref tb,dsOrg.Tables[2],true);
			MergeByShopType(ref shoptypedt,dsOrg.Tables[3],true);
			if (dsComp!=null)
			{
				// Rows are looked up by the same keys as in the main run. A key present only in
				// the comparison result gets a new row with only its C-columns filled.
				MergeByShop(ref detbyshop,ref detbyytd,dsComp.Tables[0],dsComp.Tables[1],false);
				MergeByBrand(ref tb,dsComp.Tables[2],false);
				MergeByShopType(ref shoptypedt,dsComp.Tables[3],false);
			}
			
			// Runs before MergebyRegion and CalcTotal, so removed shops and subtracted amounts
			// never reach the per-shop Detail rows or the summary rows.
			if(this.ShopToShop&&dsComp!=null) 
				FilterShoptoShop(ref detbyshop,ref detbyytd,ref tb,ref shoptypedt);
			// withCompare is true exactly when the comparison query ran.
			MergebyRegion(ref det,ref detbyshop,ref detbyytd,(dsComp!=null?true:false));
			// Must be last, because it appends the "TTT" rows after all brand and shop-type rows
			// are final.
			CalcTotal(ref tb,ref shoptypedt);

			return ds;
		}

		protected override string ClassId
		{
			get { return _onlinebygroupsaleclassid;}
		}

		/// <summary>
		/// Example: with Compare and ShopToShop both false, the key is the base key followed by
		/// "__", the search SQL, the target type, "False", the two compare dates and "False", each
		/// separated by "__". The compare dates are included even when Compare is false.
		/// </summary>
		protected override string CacheKeyExt
		{
			get
			{
				string soptst=this.SearchItem.ToSqlString();
				return base.CacheKeyExt +"__"+soptst+"__"+this.ShowTargetType
					+"__"+this.Compare.ToString()+"__"+CompareFromDate.ToShortDateString()+"__"+CompareToDate.ToShortDateString()
					+"__"+this.ShopToShop.ToString();
			}
		}

		/// <summary>
		/// Returns null when neither orginal nor compare is set; otherwise returns the dataset that
		/// GetDataSet produces for the key, procedure name and parameters.
		/// </summary>
		private DataSet GetByGroupSales(TalmetraRegion region,DateTime fromdate,DateTime todate,
			TalmetraSearchItem searchItem,TalmetraMarket market, TalmetraRegionLevel dataLevel,bool orginal,bool compare,bool shoptoshop)
		{
			if (!orginal && !compare) return null;
			string stylg=searchItem.ToSqlString();
			string compByShoptoShop="N";
			// "Y" is sent only when shop-to-shop and compare are both requested, so only the
			// comparison call can send it.
			if (shoptoshop && compare)
			{
				compByShoptoShop="Y";
			}
			// The key is built from region.Id, both dates, market.Id, dataLevel.Id, the search
			// string and the Y/N flag. The procedure parameter, in contrast, uses
			// dataLevel.LevelId.
			string cacheKey="aspx_online_byGroupSales '" + region.Id + "','" 
				+ fromdate.ToShortDateString() + "','" +todate.ToShortDateString()
				+"','" +market.Id+"','" +dataLevel.Id+"','"+stylg+"','"+compByShoptoShop;
			// Region is Char(5) and market is Char(2); the search string and the flag are given no
			// explicit size.
			SqlParameter[] parms = {
									   new SqlParameter("@pcRegn", SqlDbType.Char,5),
									   new SqlParameter("@pdFromDate", SqlDbType.SmallDateTime),
									   new SqlParameter("@pdToDate", SqlDbType.SmallDateTime),
									   new SqlParameter("@pcMarket", SqlDbType.Char,2),
									   new SqlParameter("@pnlevl", SqlDbType.Int),
									   new SqlParameter("@pcStylg", SqlDbType.VarChar),
									   new SqlParameter("@pcShopToShop",SqlDbType.Char)
								   };
			parms[0].Value=region.Id;
			parms[1].Value=fromdate;
			parms[2].Value=todate;
			parms[3].Value=market.Id;
			parms[4].Value=dataLevel.LevelId;
			parms[5].Value=stylg;
			parms[6].Value=compByShoptoShop;
			DataSet ds=GetDataSet(cacheKey,"aspx_online_byGroupSales",parms);
			return ds;
		}

		/// <summary>
		/// Rows are matched by the ttshty value and created on first sight with their description.
		/// Values are assigned rather than added, so if a brand appears twice in one table, the
		/// later row's figures replace the earlier ones. Each source column must hold a non-null
		/// value of exactly the cast type, because unboxing DBNull or another numeric type throws
		/// InvalidCastException.
		/// </summary>
		private void MergeByBrand(ref OnlineByGroupSaleDS.TotalDataTable totaldt,DataTable dt,bool original)
		{
			OnlineByGroupSaleDS.TotalRow ttRow;
			for (int i=0;i<dt.Rows.Count;i++)
			{
				string brand=dt.Rows[i]["ttshty"].ToString();
				ttRow=totaldt.FindByBrand(brand);
				if (ttRow==null)
				{
					ttRow=totaldt.NewTotalRow();
					ttRow.Description=dt.Rows[i]["ttdesc"].ToString();
					ttRow.Brand=dt.Rows[i]["ttshty"].ToString();
					totaldt.Rows.Add(ttRow);
				}
				// The main run writes the plain columns and the comparison run writes the matching
				// C-prefixed columns of the same row.
				if (original)
				{
					ttRow.Totalshop = (int)dt.Rows[i]["ttcout"];
					ttRow.ShopCount = (int)dt.Rows[i]["ttshop"];
					ttRow.Qty = (int)dt.Rows[i]["ttquty"];
					ttRow.Amount = (decimal)dt.Rows[i]["ttsamt"];
					ttRow.EAmount = (decimal)dt.Rows[i]["tteamt"];
					ttRow.GP = (decimal)dt.Rows[i]["ttgp"];
					ttRow.SalesTarget = (decimal)dt.Rows[i]["ttsalt"];
					ttRow.GPTarget = (decimal)dt.Rows[i]["ttgptg"];

					ttRow.MTDAmount = (decimal)dt.Rows[i]["ttmamt"];
					ttRow.MTDGP = (decimal)dt.Rows[i]["ttmgp"];
					ttRow.YTDAmount = (decimal)dt.Rows[i]["ttyamt"];
					ttRow.YTDGP = (decimal)dt.Rows[i]["ttygp"];
					ttRow.MTDEAmount = (decimal)dt.Rows[i]["ttmeamt"];
					ttRow.YTDEAmount = (decimal)dt.Rows[i]["ttyeamt"];
					ttRow.MTDQty = (int)dt.Rows[i]["ttmqty"];
					ttRow.YTDQty = (int)dt.Rows[i]["ttyqty"];
				}
				else
				{
					ttRow.CTotalshop = (int)dt.Rows[i]["ttcout"];
					ttRow.CShopCount = (int)dt.Rows[i]["ttshop"];
					ttRow.CQty = (int)dt.Rows[i]["ttquty"];
					ttRow.CAmount = (decimal)dt.Rows[i]["ttsamt"];
					ttRow.CEAmount = (decimal)dt.Rows[i]["tteamt"];
					ttRow.CGP = (decimal)dt.Rows[i]["ttgp"];
					ttRow.CSalesTarget = (decimal)dt.Rows[i]["ttsalt"];
					ttRow.CGPTarget = (decimal)dt.Rows[i]["ttgptg"];
					ttRow.CMTDAmount = (decimal)dt.Rows[i]["ttmamt"];
					ttRow.CMTDGP = (decimal)dt.Rows[i]["ttmgp"];
					ttRow.CYTDAmount = (decimal)dt.Rows[i]["ttyamt"];
					ttRow.CYTDGP = (decimal)dt.Rows[i]["ttygp"];
					ttRow.CMTDEAmount = (decimal)dt.Rows[i]["ttmeamt"];
					ttRow.CYTDEAmount = (decimal)dt.Rows[i]["ttyeamt"];
					ttRow.CMTDQty = (int)dt.Rows[i]["ttmqty"];
					ttRow.CYTDQty = (int)dt.Rows[i]["ttyqty"];
				}
			}
		}

		/// <summary>
		/// Mirrors MergeByBrand for shop types, keyed by tyshty. New rows go through
		/// AddShopTypeRow, and figures are likewise assigned, not accumulated.
		/// </summary>
		private void MergeByShopType(ref OnlineByGroupSaleDS.ShopTypeDataTable shoptypedt,DataTable dt,bool original)
		{

			OnlineByGroupSaleDS.ShopTypeRow stRow;
			for (int i=0;i<dt.Rows.Count;i++)
			{
				string shoptype=dt.Rows[i]["tyshty"].ToString();
				stRow=shoptypedt.FindByShopType(shoptype);
				if (stRow==null)
				{
					stRow=shoptypedt.NewShopTypeRow();
					stRow.ShopType=shoptype;
					stRow.Description=dt.Rows[i]["tydesc"].ToString();
					stRow.EDescription=dt.Rows[i]["tyedes"].ToString();
					
					shoptypedt.AddShopTypeRow(stRow);
				}
				if (original)
				{
					stRow.Totalshop = (int)dt.Rows[i]["tycout"];
					stRow.ShopCount = (int)dt.Rows[i]["tyshop"];
					stRow.Qty = (int)dt.Rows[i]["tyquty"];
					stRow.Amount = (decimal)dt.Rows[i]["tysamt"];
					stRow.EAmount = (decimal)dt.Rows[i]["tyeamt"];
					stRow.GP = (decimal)dt.Rows[i]["tygp"];
					stRow.SalesTarget = (decimal)dt.Rows[i]["tysalt"];
					stRow.GPTarget = (decimal)dt.Rows[i]["tygptg"];
					stRow.MTDAmount = (decimal)dt.Rows[i]["tymamt"];
					stRow.MTDGP = (decimal)dt.Rows[i]["tymgp"];
					stRow.YTDAmount = (decimal)dt.Rows[i]["tyyamt"];
					stRow.YTDGP = (decimal)dt.Rows[i]["tyygp"];
					stRow.MTDEAmount = (decimal)dt.Rows[i]["tymeamt"];
					stRow.YTDEAmount = (decimal)dt.Rows[i]["tyyeamt"];
					stRow.MTDQty = (int)dt.Rows[i]["tymqty"];
					stRow.YTDQty = (int)dt.Rows[i]["tyyqty"];
				}
				else
				{
					stRow.CTotalshop = (int)dt.Rows[i]["tycout"];
					stRow.CShopCount = (int)dt.Rows[i]["tyshop"];
					stRow.CQty = (int)dt.Rows[i]["tyquty"];
					stRow.CAmount = (decimal)dt.Rows[i]["tysamt"];
					stRow.CEAmount = (decimal)dt.Rows[i]["tyeamt"];
					stRow.CGP = (decimal)dt.Rows[i]["tygp"];
					stRow.CSalesTarget = (decimal)dt.Rows[i]["tysalt"];
					stRow.CGPTarget = (decimal)dt.Rows[i]["tygptg"];
					stRow.CMTDAmount = (decimal)dt.Rows[i]["tymamt"];
					stRow.CMTDGP = (decimal)dt.Rows[i]["tymgp"];
					stRow.CYTDAmount = (decimal)dt.Rows[i]["tyyamt"];
					stRow.CYTDGP = (decimal)dt.Rows[i]["tyygp"];
					stRow.CMTDEAmount = (decimal)dt.Rows[i]["tymeamt"];
					stRow.CYTDEAmount = (decimal)dt.Rows[i]["tyyeamt"];
					stRow.CMTDQty = (int)dt.Rows[i]["tymqty"];
					stRow.CYTDQty = (int)dt.Rows[i]["tyyqty"];
				}
			}


		}
		/// <summary>
		/// Unlike the brand and shop-type merges, figures here are added with +=, so several source
		/// rows for the same shop and sub-shop accumulate. The first table fills DetailByShop keyed
		/// by shop and sub-shop; the second fills YTDDetail keyed by shop, sub-shop and month.
		/// </summary>
		private void MergeByShop(ref OnlineByGroupSaleDS.DetailByShopDataTable detailByShop
			,ref OnlineByGroupSaleDS.YTDDetailDataTable detailByYTD,DataTable dt,DataTable dt1,bool orginal)
		{
			string shop;
			string subshop;
			int sortdetby;
			OnlineByGroupSaleDS.DetailByShopRow detRow;
			OnlineByGroupSaleDS.YTDDetailRow detytRow;
			for (int i =0;i<dt.Rows.Count;i++)
			{
				shop=dt.Rows[i]["tmshop"].ToString();
				subshop=dt.Rows[i]["tmsshp"].ToString();
				detRow=detailByShop.FindByShopSubShop(shop,subshop);
				if (detRow==null)
				{
					detRow=detailByShop.NewDetailByShopRow();
					detRow.Shop=shop;
					detRow.SubShop=subshop;
					detRow.LocalName=dt.Rows[i]["tmdesc"].ToString();
					detRow.EnglishName=dt.Rows[i]["tmedes"].ToString();
					detRow.Brand=dt.Rows[i]["tmshty"].ToString();
					detRow.BrandSequence=Convert.ToInt32(dt.Rows[i]["tmbdbt"]);
					detRow.BrandDescription=dt.Rows[i]["tmbdes"].ToString();
					detRow.ShopType=dt.Rows[i]["tmshoptype"].ToString();
					detailByShop.Rows.Add(detRow);
					// Only newly created rows register a key, so a shop seen only in the
					// comparison result still gets one. A duplicate key is skipped because
					// Hashtable.Add would throw on it.
					string key=SystemFunction.Left(detRow.Shop,5)+"_"+detRow.Brand;
					if (!_shoptype.Contains(key))
					{
						_shoptype.Add(key,"");
					}
				}
				// The main run adds to the plain columns, including sale days; the comparison run
				// adds to the C-prefixed ones.
				if (orginal)
				{				
					detRow.Qty +=(int)dt.Rows[i]["tmquty"];
					detRow.Amount +=(decimal)dt.Rows[i]["tmsamt"];
					detRow.EAmount +=(decimal)dt.Rows[i]["tmeamt"];
					detRow.GP +=(decimal)dt.Rows[i]["tmgp"];
					detRow.MTDQty +=(int)dt.Rows[i]["tmmqty"];
					detRow.MTDAmount +=(decimal)dt.Rows[i]["tmmamt"];
					detRow.MTDEAmount +=(decimal)dt.Rows[i]["tmmeamt"];
					detRow.MTDGP +=(decimal)dt.Rows[i]["tmmgp"];
					detRow.SalesTarget +=(decimal)dt.Rows[i]["tmsalt"];
					detRow.GPTarget +=(decimal)dt.Rows[i]["tmgptg"];
					detRow.SaleDay +=(int)dt.Rows[i]["tmsaleday"];
					detRow.MSaleDay +=(int)dt.Rows[i]["tmMsaleday"];
				}
				else
				{
					detRow.CQty +=(int)dt.Rows[i]["tmquty"];
					detRow.CAmount +=(decimal)dt.Rows[i]["tmsamt"];
					detRow.CEAmount +=(decimal)dt.Rows[i]["tmeamt"];
					detRow.CGP +=(decimal)dt.Rows[i]["tmgp"];
					detRow.CMTDQty +=(int)dt.Rows[i]["tmmqty"];
					detRow.CMTDAmount +=(decimal)dt.Rows[i]["tmmamt"];
					detRow.CMTDEAmount +=(decimal)dt.Rows[i]["tmmeamt"];
					detRow.CMTDGP +=(decimal)dt.Rows[i]["tmmgp"];
					detRow.CSalesTarget +=(decimal)dt.Rows[i]["tmsalt"];
					detRow.CGPTarget +=(decimal)dt.Rows[i]["tmgptg"];
					detRow.CSaleDay +=(int)dt.Rows[i]["tmsaleday"];
					detRow.CMSaleDay +=(int)dt.Rows[i]["tmMsaleday"];
				}
			}

			//YTD
			for (int i =0;i<dt1.Rows.Count;i++)
			{
				// The year-to-date rows are keyed by tygshp, tysshp and the integer month tymnth,
				// so each month of a sub-shop is kept as its own row.
				shop=dt1.Rows[i]["tygshp"].ToString();
				subshop=dt1.Rows[i]["tysshp"].ToString();
				sortdetby=(int)dt1.Rows[i]["tymnth"];
				detytRow=detailByYTD.FindByShopSubShopMonth(shop,subshop,sortdetby);
				if (detytRow==null)
				{
					detytRow=detailByYTD.NewYTDDetailRow();
					detytRow.Shop=shop;
					detytRow.SubShop=subshop;
					detytRow.Brand=dt1.Rows[i]["tybrnd"].ToString();
					detytRow.Month=sortdetby;
					detytRow.ShopType=dt1.Rows[i]["tyshoptype"].ToString();
					detailByYTD.Rows.Add(detytRow);
					// Example: a row with brand B and month 3 registers the key Left(shop,5) +
					// "_B_3", which FilterShoptoShop parses back into prefix, brand and month 3.
					string key=SystemFunction.Left(detytRow.Shop,5)+"_"+detytRow.Brand+"_"+detytRow.Month.ToString();
					if (!_month.Contains(key))
					{
						_month.Add(key,"");
					}
				}
				if (orginal)
				{
					detytRow.YTDQty +=(int)dt1.Rows[i]["tyqty"];
					detytRow.YTDAmount +=(decimal)dt1.Rows[i]["tysamt"];
					detytRow.YTDEAmount +=(decimal)dt1.Rows[i]["tyeamt"];
					detytRow.YTDGP +=(decimal)dt1.Rows[i]["tygp"];
					detytRow.YSaleDay +=(int)dt1.Rows[i]["tysaleday"];
				}
				else
				{
					detytRow.CYTDQty +=(int)dt1.Rows[i]["tyqty"];
					detytRow.CYTDAmount +=(decimal)dt1.Rows[i]["tysamt"];
					detytRow.CYTDEAmount +=(decimal)dt1.Rows[i]["tyeamt"];
					detytRow.CYTDGP +=(decimal)dt1.Rows[i]["tygp"];
					detytRow.CYSaleDay +=(int)dt1.Rows[i]["tysaleday"];
				}
			}
		}

		/// <summary>
		/// The first pass counts DetailByShop rows per Shop. The second pass blanks Brand on every
		/// row of a shop that has two or more rows, then sums each shop's rows into a single Detail
		/// row. Example: shop S with sub-shops A and B has a count of 2, so both rows and S's
		/// Detail row end up with an empty Brand.
		/// </summary>
		private void MergebyRegion(ref OnlineByGroupSaleDS.DetailDataTable detaildt
			,ref OnlineByGroupSaleDS.DetailByShopDataTable detaildtByShop
			,ref OnlineByGroupSaleDS.YTDDetailDataTable detaildtByYTD
			,bool withCompare)
		{
			string shop;
			Hashtable siteforbrand=new Hashtable();
			OnlineByGroupSaleDS.DetailRow byShopRow;
			for (int i =0;i<detaildtByShop.Rows.Count;i++)
			{
				OnlineByGroupSaleDS.DetailByShopRow row=(OnlineByGroupSaleDS.DetailByShopRow)detaildtByShop.Rows[i] ;
				shop=row.Shop;
				if (siteforbrand.ContainsKey(shop))
				{
					int c=(int)siteforbrand[shop];
					siteforbrand[shop]=c+1;
				}
				else
					siteforbrand.Add(shop,1);
			}
			// The blanking changes the DetailByShop rows themselves. The Detail row copies Brand
			// only from the first row seen, which is already blanked when the shop has several
			// rows.
			for (int i =0;i<detaildtByShop.Rows.Count;i++)
			{
				OnlineByGroupSaleDS.DetailByShopRow row=(OnlineByGroupSaleDS.DetailByShopRow)detaildtByShop.Rows[i] ;
				shop=row.Shop;
				int cou=(int)siteforbrand[shop];
				if (cou>=2) 
				{
					row.Brand="";
				}
				shop=row.Shop;
				// A Detail row's descriptive fields come from the first sub-shop row. Its
				// year-to-date figures are computed once from YTDDetail at creation, not
				// accumulated from shop rows.
				byShopRow=detaildt.FindByShop(shop);
				if (byShopRow==null)
				{
					byShopRow=detaildt.NewDetailRow();
					byShopRow.Shop=shop;
					byShopRow.LocalName=row.LocalName;
					byShopRow.EnglishName=row.EnglishName;
					byShopRow.Brand=row.Brand;
					byShopRow.BrandSequence=row.BrandSequence;
					byShopRow.BrandDescription=row.BrandDescription;
					byShopRow.ShopType=row.ShopType;

					//also should calulate the sum in Year YTD
					GroupYTDByRegion(detaildtByYTD,withCompare,shop,ref byShopRow);

					detaildt.Rows.Add(byShopRow);
				}
				byShopRow.Qty+=row.Qty;
				byShopRow.Amount+=row.Amount;
				byShopRow.EAmount+=row.EAmount;
				byShopRow.GP+=row.GP;
				byShopRow.MTDQty+=row.MTDQty;
				byShopRow.MTDAmount+=row.MTDAmount;
				byShopRow.MTDEAmount+=row.MTDEAmount;
				byShopRow.MTDGP+=row.MTDGP;
				byShopRow.SalesTarget+=row.SalesTarget;
				byShopRow.GPTarget+=row.GPTarget;
				byShopRow.SaleDay+=row.SaleDay;
				byShopRow.MSaleDay+=row.MSaleDay;
				// Comparison figures are added when the Compare property is set; the withCompare
				// argument is used only by GroupYTDByRegion.
				if (Compare)
				{
					byShopRow.CQty+=row.CQty;
					byShopRow.CAmount+=row.CAmount;
					byShopRow.CEAmount+=row.CEAmount;
					byShopRow.CGP+=row.CGP;
					byShopRow.CMTDQty+=row.CMTDQty;
					byShopRow.CMTDAmount+=row.CMTDAmount;
					byShopRow.CMTDEAmount+=row.CMTDEAmount;
					byShopRow.CMTDGP+=row.CMTDGP;
					byShopRow.CSalesTarget+=row.CSalesTarget;
					byShopRow.CGPTarget+=row.CGPTarget;
					byShopRow.CSaleDay+=row.CSaleDay;
					byShopRow.CMSaleDay+=row.CMSaleDay;
				}
			}
		}

		/// <summary>
		/// The region parameter receives a shop code and is matched against YTDDetail.Shop. Rows
		/// deleted by FilterShoptoShop have already been removed by its AcceptChanges, so they are
		/// not counted.
		/// </summary>
		private  void GroupYTDByRegion(OnlineByGroupSaleDS.YTDDetailDataTable detaildtByYTD,bool withCompare,string region,ref OnlineByGroupSaleDS.DetailRow foundrow)
		{
			object sum1=null;
			object sum2=null;
			object sum3=null;
			object sum4=null;
			decimal a1=0;
			decimal a2=0;
			decimal a3=0;
			decimal a4=0;
			sum1=detaildtByYTD.Compute("sum(YTDAmount)","Shop='"+region+"'");
			sum2=detaildtByYTD.Compute("sum(YTDGP)","Shop='"+region+"'");
			if (withCompare)
			{
				sum3=detaildtByYTD.Compute("sum(CYTDAmount)","Shop='"+region+"'");
				sum4=detaildtByYTD.Compute("sum(CYTDGP)","Shop='"+region+"'");
			}
			// DataTable.Compute returns DBNull when no row matches the filter; such sums stay 0.
			if (!(sum1 is System.DBNull))
			{
				a1=Convert.ToDecimal(sum1);
			}		
			if (!(sum2 is System.DBNull))
			{
				a2=Convert.ToDecimal(sum2);
			}
			if (withCompare)
			{
				if (!(sum3 is System.DBNull))
				{
					a3=Convert.ToDecimal(sum3);
				}		
				if (!(sum4 is System.DBNull))
				{
					a4=Convert.ToDecimal(sum4);
				}
			}
			// When withCompare is false, the comparison year-to-date columns are set to 0 rather
			// than left untouched.
			foundrow.YTDAmount=a1;
			foundrow.YTDGP=a2;
			foundrow.CYTDAmount=a3;
			foundrow.CYTDGP=a4;
			
		}
		/// <summary>
		/// Builds one summary row for brands and one for shop types, each summing every row present
		/// at the time of the call. Each summary row is added only after its loop finishes, so it
		/// is never summed into itself.
		/// </summary>
		private void CalcTotal(ref OnlineByGroupSaleDS.TotalDataTable totaldt,ref OnlineByGroupSaleDS.ShopTypeDataTable shoptypedt)
		{
			OnlineByGroupSaleDS.TotalRow totalRow=totaldt.NewTotalRow();
			OnlineByGroupSaleDS.ShopTypeRow stRow =shoptypedt.NewShopTypeRow();
			// The summary rows are marked with Brand or ShopType "TTT" and Sequence 999.
			totalRow.Brand="TTT";
			totalRow.Sequence=999;
			totalRow.Description="Total";
			stRow.ShopType="TTT";
			stRow.Sequence=999;
			stRow.Description="Total";
			stRow.EDescription="Total";
			foreach (OnlineByGroupSaleDS.TotalRow row in totaldt.Rows)
			{
				totalRow.Amount +=row.Amount;
				totalRow.EAmount+=row.EAmount;
				totalRow.Qty+=row.Qty;
				totalRow.GP+=row.GP;
				totalRow.MTDAmount+=row.MTDAmount;
				totalRow.MTDEAmount+=row.MTDEAmount;
				totalRow.MTDQty+=row.MTDQty;
				totalRow.MTDGP+=row.MTDGP;
				totalRow.YTDAmount+=row.YTDAmount;
				totalRow.YTDEAmount+=row.YTDEAmount;
				totalRow.YTDQty+=row.YTDQty;
				totalRow.YTDGP+=row.YTDGP;
				totalRow.SalesTarget+=row.SalesTarget;
				totalRow.GPTarget+=row.GPTarget;
				if (Compare)
				{
					totalRow.CAmount+=row.CAmount;
					totalRow.CEAmount+=row.CEAmount;
					totalRow.CQty+=row.CQty;
					totalRow.CGP+=row.CGP;
					totalRow.CMTDAmount+=row.CMTDAmount;
					totalRow.CMTDEAmount+=row.CMTDEAmount;
					totalRow.CMTDQty+=row.CMTDQty;
					totalRow.CMTDGP+=row.CMTDGP;
					totalRow.CYTDAmount+=row.CYTDAmount;
					totalRow.CYTDEAmount+=row.CYTDEAmount;
					totalRow.CYTDQty+=row.CYTDQty;
					totalRow.CYTDGP+=row.CYTDGP;
					totalRow.CSalesTarget+=row.CSalesTarget;
					totalRow.CGPTarget+=row.CGPTarget;
				}
			}
			// The summary shop count is copied from the first brand row's Totalshop and
			// CTotalshop; it is not summed. After filtering, these hold the count that
			// FilterShoptoShop wrote.
			if (totaldt.Rows.Count>0)
			{
				DataRow temprow=totaldt.Rows[0];
				totalRow.ShopCount=(int)temprow["Totalshop"];
				totalRow.CShopCount=(int)temprow["CTotalshop"];
				
			}
			// An empty brand table still gets a summary row with zero sums.
			totaldt.AddTotalRow(totalRow);

			foreach (OnlineByGroupSaleDS.ShopTypeRow row in shoptypedt.Rows)
			{
				stRow.Amount +=row.Amount;
				stRow.EAmount+=row.EAmount;
				stRow.Qty+=row.Qty;
				stRow.GP+=row.GP;
				stRow.MTDAmount+=row.MTDAmount;
				stRow.MTDEAmount+=row.MTDEAmount;
				stRow.MTDQty+=row.MTDQty;
				stRow.MTDGP+=row.MTDGP;
				stRow.YTDAmount+=row.YTDAmount;
				stRow.YTDEAmount+=row.YTDEAmount;
				stRow.YTDQty+=row.YTDQty;
				stRow.YTDGP+=row.YTDGP;
				stRow.SalesTarget+=row.SalesTarget;
				stRow.GPTarget+=row.GPTarget;
				if (Compare)
				{
					stRow.CAmount+=row.CAmount;
					stRow.CEAmount+=row.CEAmount;
					stRow.CQty+=row.CQty;
					stRow.CGP+=row.CGP;
					stRow.CMTDAmount+=row.CMTDAmount;
					stRow.CMTDEAmount+=row.CMTDEAmount;
					stRow.CMTDQty+=row.CMTDQty;
					stRow.CMTDGP+=row.CMTDGP;
					stRow.CYTDAmount+=row.CYTDAmount;
					stRow.CYTDEAmount+=row.CYTDEAmount;
					stRow.CYTDQty+=row.CYTDQty;
					stRow.CYTDGP+=row.CYTDGP;
					stRow.CSalesTarget+=row.CSalesTarget;
					stRow.CGPTarget+=row.CGPTarget;
				}
			}
			// Same rule as for brands: the count comes from the first shop-type row.
			if (shoptypedt.Count >0)
			{
				stRow.ShopCount = shoptypedt[0].Totalshop;
				stRow.CShopCount = shoptypedt[0].CTotalshop;
			}

			shoptypedt.AddShopTypeRow(stRow);

		}
		/// <summary>
		/// Runs two passes. The first pass groups year-to-date rows by prefix, brand and month. The
		/// second groups shop rows by prefix and brand. Each group gets an OnlineShoptoShopPolicy
		/// built from the largest sale-day count and the summed amount of each run. For a dirty
		/// group, the group's figures are subtracted from the matching brand and shop-type rows.
		/// Afterwards the shop counts are rewritten from the shop rows that remain.
		/// </summary>
		private void FilterShoptoShop(ref OnlineByGroupSaleDS.DetailByShopDataTable detaildtByShop
			,ref OnlineByGroupSaleDS.YTDDetailDataTable detaildtByYTD
			,ref OnlineByGroupSaleDS.TotalDataTable totaldt
			,ref OnlineByGroupSaleDS.ShopTypeDataTable shoptypedt)
		{
			OnlineByGroupSaleDS.DetailByShopRow detbyshopRow=null;
			OnlineByGroupSaleDS.TotalRow totalRow;
			OnlineByGroupSaleDS.ShopTypeRow stRow;

			Hashtable shopscnt=new Hashtable();
			Hashtable totalcnt=new Hashtable();
			Hashtable brands=new Hashtable();
			Hashtable shoptypes=new Hashtable();

			int countshop=0;
			// Each _month key is split into prefix, brand and month. The group is every YTDDetail
			// row with that brand and month whose SubShop starts with the prefix.
			for (int i =0;i<_month.Keys.Count;i++)
			{
				string[] skey=SystemFunction.GetCollectionKeys(_month);
				string[] arr=skey[i].Split("_".ToCharArray());
				string key1=arr[0];
				string brand=arr[1];
				int month=int.Parse(arr[2]);
				OnlineByGroupSaleDS.YTDDetailRow[] foundrows=(OnlineByGroupSaleDS.YTDDetailRow[])detaildtByYTD.Select("Brand='"+brand+"' and SubShop like '"+key1+"%' and Month="+month.ToString());
				int totalByMonth=0;
				int totalByMonthCompare=0;
				decimal totalamtByMonth=0;
				decimal totalcamtByMonth=0;
				if (foundrows!=null && foundrows.Length>0)
				{

					foreach (OnlineByGroupSaleDS.YTDDetailRow row in foundrows)
					{
						totalamtByMonth+=row.YTDAmount;
						totalcamtByMonth+=row.CYTDAmount;
						// Sale days use the maximum over the group, while amounts use the sum.
						// Example: rows with YSaleDay 20 and 25 and YTDAmount 100 and 50 give 25
						// days and 150.
						totalByMonth = totalByMonth<row.YSaleDay?row.YSaleDay:totalByMonth;
						totalByMonthCompare=totalByMonthCompare<row.CYSaleDay?row.CYSaleDay:totalByMonthCompare;

					}
					OnlineShoptoShopPolicy opolicy=new OnlineShoptoShopPolicy(totalByMonth,totalByMonthCompare,totalamtByMonth,totalcamtByMonth);
					// For a dirty group, each row's year-to-date values are subtracted from the
					// brand row named in the key and from the shop-type row named on the row
					// itself, and then the row is deleted.
					if (opolicy.IsDirtyShop)
					{
						for (int j=0;j<foundrows.Length;j++)
						{
							OnlineByGroupSaleDS.YTDDetailRow toDelRow=foundrows[j];
							//del ToTAL
							OnlineByGroupSaleDS.TotalRow tempTtRow=totaldt.FindByBrand(brand);
							if (tempTtRow!=null)
							{
								tempTtRow.YTDAmount-=toDelRow.YTDAmount;
								tempTtRow.YTDEAmount-=toDelRow.YTDEAmount;
								tempTtRow.YTDGP-=toDelRow.YTDGP;
								tempTtRow.YTDQty-=toDelRow.YTDQty;
								if (Compare)
								{
									tempTtRow.CYTDAmount-=toDelRow.CYTDAmount;
									tempTtRow.CYTDEAmount-=toDelRow.CYTDEAmount;
									tempTtRow.CYTDGP-=toDelRow.CYTDGP;
									tempTtRow.CYTDQty-=toDelRow.CYTDQty;
								}
								// Commits the edited brand row so later Select and count logic
								// sees only current values.
								totaldt.AcceptChanges();
							}

							string stType=toDelRow.ShopType;
							OnlineByGroupSaleDS.ShopTypeRow  tempSTRow=shoptypedt.FindByShopType(stType);
							if (tempSTRow!=null)
							{
								tempSTRow.YTDAmount-=toDelRow.YTDAmount;
								tempSTRow.YTDEAmount-=toDelRow.YTDEAmount;
								tempSTRow.YTDGP-=toDelRow.YTDGP;
								tempSTRow.YTDQty-=toDelRow.YTDQty;
								if (Compare)
								{
									tempSTRow.CYTDAmount-=toDelRow.CYTDAmount;
									tempSTRow.CYTDEAmount-=toDelRow.CYTDEAmount;
									tempSTRow.CYTDGP-=toDelRow.CYTDGP;
									tempSTRow.CYTDQty-=toDelRow.CYTDQty;
								}
								shoptypedt.AcceptChanges();
							}
							if (!brands.ContainsKey(key1))
							{
								brands.Add(key1,1);
							}
							// Deleted rows are removed from the table by the AcceptChanges that
							// follows this loop.
							foundrows[j].Delete();
						}

					}
				}
			}
			// Deleted YTDDetail rows are purged here, before MergebyRegion later sums year-to-date
			// figures with Compute.
			detaildtByYTD.AcceptChanges();
			// Each _shoptype key selects the DetailByShop rows of that brand whose SubShop starts
			// with the prefix. Period figures and month-to-date figures are judged by two separate
			// policies.
			for (int i =0;i<_shoptype.Keys.Count;i++)
			{
				string[] skey=SystemFunction.GetCollectionKeys(_shoptype);
				string[] arr=skey[i].Split("_".ToCharArray());
				string key1=arr[0];
				string brand=arr[1];
				OnlineByGroupSaleDS.DetailByShopRow[] foundrows=(OnlineByGroupSaleDS.DetailByShopRow[])detaildtByShop.Select("Brand='"+brand+"' and SubShop like '"+key1+"%'");
				
				int totalByShop=0;
				int totalByShopCompare=0;
				decimal totalamtByShop=0;
				decimal totalcamtByShop=0;

				int totalByShopMTD=0;
				int totalByShopMTDCompare=0;
				decimal totalamtByShopMTD=0;
				decimal totalcamtByShopMTD=0;
				bool fIsDelShop=false;
				bool IsDelShopMTD=false;
				if (foundrows!=null && foundrows.Length>0)
				{

					foreach (OnlineByGroupSaleDS.DetailByShopRow row in foundrows)
					{
						totalamtByShop+=row.Amount;
						totalcamtByShop+=row.CAmount;
						totalByShop = totalByShop<row.SaleDay?row.SaleDay:totalByShop;
						totalByShopCompare=totalByShopCompare<row.CSaleDay?row.CSaleDay:totalByShopCompare;

						totalamtByShopMTD+=row.MTDAmount;
						totalcamtByShopMTD+=row.CMTDAmount;
						totalByShopMTD = totalByShopMTD<row.MSaleDay?row.MSaleDay:totalByShopMTD;
						totalByShopMTDCompare=totalByShopMTDCompare<row.CMSaleDay?row.CMSaleDay:totalByShopMTDCompare;

					}
					// Both policies use the same rule: the maximum sale days per run and the
					// summed amounts per run, one set for the period and one for month-to-date.
					OnlineShoptoShopPolicy opolicyOrg=new OnlineShoptoShopPolicy(totalByShop,totalByShopCompare,totalamtByShop,totalcamtByShop);
					OnlineShoptoShopPolicy opolicyMTD=new OnlineShoptoShopPolicy(totalByShopMTD,totalByShopMTDCompare,totalamtByShopMTD,totalcamtByShopMTD);
					if (opolicyOrg.IsDirtyShop||opolicyMTD.IsDirtyShop)
					{
						for (int j=0;j<foundrows.Length;j++)
						{
							detbyshopRow=foundrows[j];
							string stType=detbyshopRow.ShopType;
							// A dirty period removes period amounts, targets and quantities from
							// the brand and shop-type rows, and marks the group for deletion.
							if (opolicyOrg.IsDirtyShop)
							{
								totalRow=totaldt.FindByBrand(brand);
								if (totalRow!=null)
								{
									totalRow.Amount-=detbyshopRow.Amount;
									totalRow.EAmount-=detbyshopRow.EAmount;
									totalRow.GP-=detbyshopRow.GP;
									totalRow.GPTarget-=detbyshopRow.GPTarget;
									totalRow.SalesTarget-=detbyshopRow.SalesTarget;
									totalRow.Qty-=detbyshopRow.Qty;
									if (Compare)
									{
										totalRow.CAmount-=detbyshopRow.CAmount;
										totalRow.CEAmount-=detbyshopRow.CEAmount;
										totalRow.CGP-=detbyshopRow.CGP;
										totalRow.CGPTarget-=detbyshopRow.CGPTarget;
										totalRow.CSalesTarget-=detbyshopRow.CSalesTarget;
										totalRow.CQty-=detbyshopRow.CQty;
									}
									totaldt.AcceptChanges();
								}
								stRow=shoptypedt.FindByShopType(stType);
								if (stRow!=null)
								{
									stRow.Amount-=detbyshopRow.Amount;
									stRow.EAmount-=detbyshopRow.EAmount;
									stRow.GP-=detbyshopRow.GP;
									stRow.GPTarget-=detbyshopRow.GPTarget;
									stRow.SalesTarget-=detbyshopRow.SalesTarget;
									stRow.Qty-=detbyshopRow.Qty;
									if (Compare)
									{
										stRow.CAmount-=detbyshopRow.CAmount;
										stRow.CEAmount-=detbyshopRow.CEAmount;
										stRow.CGP-=detbyshopRow.CGP;
										stRow.CGPTarget-=detbyshopRow.CGPTarget;
										stRow.CSalesTarget-=detbyshopRow.CSalesTarget;
										stRow.CQty-=detbyshopRow.CQty;
									}
									shoptypedt.AcceptChanges();
								}
								fIsDelShop=true;
							}
							// Month-to-date figures are subtracted whenever either policy is
							// dirty, so a dirty period also removes month-to-date values.
							if (opolicyMTD.IsDirtyShop||opolicyOrg.IsDirtyShop)
							{
								totalRow=totaldt.FindByBrand(brand);
								if (totalRow!=null)
								{
									totalRow.MTDQty-=detbyshopRow.MTDQty;
									totalRow.MTDAmount-=detbyshopRow.MTDAmount;
									totalRow.MTDEAmount-=detbyshopRow.MTDEAmount;
									totalRow.MTDGP-=detbyshopRow.MTDGP;
									if (Compare)
									{
										totalRow.CMTDGP-=detbyshopRow.CMTDGP;
										totalRow.CMTDQty-=detbyshopRow.CMTDQty;
										totalRow.CMTDAmount-=detbyshopRow.CMTDAmount;
										totalRow.CMTDEAmount-=detbyshopRow.CMTDEAmount;
									}
									totaldt.AcceptChanges();
								}
								stRow=shoptypedt.FindByShopType(stType);
								if (stRow!=null)
								{
									stRow.MTDQty-=detbyshopRow.MTDQty;
									stRow.MTDAmount-=detbyshopRow.MTDAmount;
									stRow.MTDEAmount-=detbyshopRow.MTDEAmount;
									stRow.MTDGP-=detbyshopRow.MTDGP;
									if (Compare)
									{
										stRow.CMTDGP-=detbyshopRow.CMTDGP;
										stRow.CMTDQty-=detbyshopRow.CMTDQty;
										stRow.CMTDAmount-=detbyshopRow.CMTDAmount;
										stRow.CMTDEAmount-=detbyshopRow.CMTDEAmount;
									}
									shoptypedt.AcceptChanges();
								}
								IsDelShopMTD=true;
							}
							// fIsDelShop depends only on the period policy, which is the same for
							// every row of the group, so either all rows are deleted or none are.
							// If only month-to-date is dirty, the rows stay and their prefix is
							// still counted.
							if (fIsDelShop)
							{
								foundrows[j].Delete();
							}
							else
							{
								if (!shopscnt.ContainsKey(key1))
								{
									shopscnt.Add(key1,1);
									countshop++;
								}
							}
						}
					}
					else
					{
						// A clean group counts its prefix once in countshop, no matter how many
						// sub-shop rows it has.
						if (!shopscnt.ContainsKey(key1))
						{
							shopscnt.Add(key1,1);
							countshop++;
						}
					}
				}
			}
			// Purges deleted shop rows so the counting loop below sees only the rows that were
			// kept.
			detaildtByShop.AcceptChanges();
			// Counts the remaining rows per brand and per shop type. This runs before
			// MergebyRegion blanks any brands, so the original brand values are counted.
			for (int i=0;i<detaildtByShop.Rows.Count;i++)
			{
				
				detbyshopRow =(OnlineByGroupSaleDS.DetailByShopRow)detaildtByShop.Rows[i];
				string brand=detbyshopRow.Brand;
				string stype=detbyshopRow.ShopType;
				if (totalcnt.ContainsKey(brand))
				{
					int c=(int)totalcnt[brand];
					totalcnt[brand]=c+1;
				}
				else
				{
					totalcnt.Add(brand,1);
				}
				if (shoptypes.ContainsKey(stype))
				{
					int c=(int)shoptypes[stype];
					shoptypes[stype]=c+1;
				}
				else
				{
					shoptypes.Add(stype,1);
				}
			}
			// Both the main and comparison totals are set to the same countshop; CalcTotal later
			// copies them into the summary rows.
			if (totaldt.Count>0)
			{
				DataRow temprows=totaldt.Rows[0];
				temprows["Totalshop"]=countshop;
				temprows["CTotalshop"]=countshop;
				
			}
			if (shoptypedt.Count>0)
			{
				shoptypedt[0].Totalshop=countshop;
				shoptypedt[0].CTotalshop=countshop;
			}
			// A brand with no remaining rows finds no entry in totalcnt; the lookup yields null,
			// and Convert.ToInt32(null) gives 0. Example: brand B keeps 3 shop rows, so its
			// ShopCount and CShopCount both become 3.
			foreach (object arow in totaldt.Rows)
			{
				DataRow dr=(DataRow)arow;
				dr["ShopCount"]=Convert.ToInt32(totalcnt[dr["Brand"].ToString()]);
				dr["CShopCount"]=Convert.ToInt32(totalcnt[dr["Brand"].ToString()]);
			}
			totaldt.AcceptChanges();
			// Shop-type counts are set the same way, from the per-type row counts.
			foreach (object arow in shoptypedt.Rows)
			{
				DataRow dr=(DataRow)arow;
				dr["ShopCount"]=Convert.ToInt32(shoptypes[dr["ShopType"].ToString()]);
				dr["CShopCount"]=Convert.ToInt32(shoptypes[dr["ShopType"].ToString()]);
			}

		}
	}
}
