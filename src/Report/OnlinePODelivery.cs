/*
 * Builds the purchase-order delivery report on top of OnlineReport2, with one row per market and
 * order. Callers set the buyer region, the date range and the brands through write-only
 * properties. FillData runs aspx_Online_PODelivery through GetPODelyData and copies the matching
 * rows into the PODay table of a new OnlinePODeliveryDS. CacheKeyExt folds the same inputs into
 * the base key, and both it and the query read BuyerRegion's Id, so that property must be set
 * first.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Microsoft.ApplicationBlocks.UIProcess;
using Ixdenex.Entity;

namespace Ixdenex.Report
{
	public class OnlinePODelivery : OnlineReport2
	{
		private TalmetraBuyerRegn _buyerregion;
		private DateTime _selfrdate;
		private DateTime _seltodate;
		private string _brand;

		public TalmetraBuyerRegn BuyerRegion
		{
			set
			{
				_buyerregion = value;
			}
		}
		public DateTime SelFrdate
		{
			set
			{
				_selfrdate = value;
			}
		}
		public DateTime SelTodate
		{
			set
			{
				_seltodate = value;
			}
		}
		/// <summary>
		/// Builds the text between the quotes of the IN filter in FillPO, so ids X and Y become
		/// X','Y. A null or empty array leaves it empty, and the filter then matches only rows
		/// whose pdbrnd is empty.
		/// </summary>
		public TalmetraBrand[] Brand
		{
			set
			{
				string _tmpbrand=string.Empty;
				if(value!=null)
				{
					for(int i=0;i<value.Length;i++)
					{
						if(_tmpbrand.Equals(string.Empty))
							_tmpbrand=value[i].Id;
						else
							_tmpbrand+="','"+value[i].Id;
					}
				}
				_brand=_tmpbrand;
			}
		}

		public OnlinePODelivery()
		{
			ToDate=EntityBase<SystemConfigRef,SystemConfigDB,SystemConfigHome>.Home.GetSystemConfig("").SysDate; 
		}


		/// <summary>
		/// 以數據的Schem創建一個DataSet，注意：不填入數據
		/// </summary>
		/// <returns></returns>
		protected override DataSet CreateReportDataSet()
		{
			OnlinePODeliveryDS dsPODelivery=new OnlinePODeliveryDS();
			return dsPODelivery;
		}

		/// <summary>
		/// 為Report從數據門面解析、匯總數據到DataSet
		/// </summary>
		/// <returns></returns>
		protected override DataSet FillData()
		{
			OnlinePODeliveryDS dsPODelivery=new OnlinePODeliveryDS();


			DataSet ds = GetPODelyData();

			FillPO( ref dsPODelivery,ds);

			return dsPODelivery;
		}

		/// <summary>
		/// Class ID是唯一標志著一個Report的Key，一般為類名的大寫，
		/// 因此要求盡量的簡單、明瞭。而且不能重復。
		/// WebServie中判斷無數據的CacheKey判斷是採用以ClassId為前綴的。
		/// </summary>
		protected override string ClassId
		{
			get
			{
				return _onlinepodeliveryclassid;
			}
		}

		protected override string CacheKeyExt
		{
			get
			{
				string _brdId=SearchItem.ToSqlString();

				// Every input that changes the query or the brand filter is part of the key, so
				// two reports that differ in region, dates, search item or brands get different
				// keys.
				return base.CacheKeyExt+"__"+_buyerregion.Id+"__"+_selfrdate.ToShortDateString()+"__"+_seltodate.ToShortDateString()+"__"+_brdId+"__"+_brand;
			}
		}

		private DataSet GetPODelyData()
		{
			string _brdId=SearchItem.ToSqlString();
			string _strSql="aspx_Online_PODelivery '" + _buyerregion.Id + "','" + _brdId + "','" +_selfrdate.ToShortDateString() +"','" + _seltodate.ToShortDateString();

			SqlParameter[] spcols={
									new SqlParameter ("@pcregn",SqlDbType.Char,5),
									new SqlParameter ("@pcStylg",SqlDbType.VarChar),
									new SqlParameter ("@pdfrdt",SqlDbType.SmallDateTime),
									new SqlParameter ("@pdtodt",SqlDbType.SmallDateTime)};
			spcols[0].Value=_buyerregion.Id;
			spcols[1].Value=_brdId;
			spcols[2].Value=_selfrdate;
			spcols[3].Value=_seltodate;

			DataSet ds=GetDataSet(_strSql,"aspx_Online_PODelivery",spcols);
			return ds;

		}

		private void FillPO(ref OnlinePODeliveryDS dsPODely,DataSet ds)
		{
			OnlinePODeliveryDS.PODayDataTable pddt=dsPODely.PODay;

			OnlinePODeliveryDS.PODayRow pddr;

			// Rows come out ordered by style and then order number, limited to the selected
			// brands.
			DataRow[] rows=ds.Tables[0].Select("pdbrnd in ('" + _brand + "')","pdstyl,pdordn");
			if(rows==null)
				return;
			for(int i=0;i<rows.Length;i++)
			{
				string _mk=rows[i]["pdmakt"].ToString().Trim();
				string _po=rows[i]["pdordn"].ToString().Trim();
				string _style=rows[i]["pdstyl"].ToString().Trim();

				// Only the first result row for each market and order number is used. Later rows
				// with that pair are ignored, so their quantities and amounts are not added up.
				pddr=pddt.FindByMarketPO(_mk,_po);
				if(pddr==null)
				{
					pddr=pddt.NewPODayRow();

					pddr.Market=_mk;
					pddr.PO=_po;
					pddr.Style=_style;

					// These direct casts need the columns to hold exactly these types, and a
					// DBNull value in any of them throws InvalidCastException.
					pddr.FOB=(decimal)rows[i]["pduprc"];
					pddr.DeliveryDate=(DateTime)rows[i]["pddely"];
					pddr.SentQty=(int)rows[i]["pdsent"];
					pddr.OrderQty=(int)rows[i]["pdquty"];
					pddr.Amount=(decimal)rows[i]["pdamnt"];
					pddr.Currency=rows[i]["pdcurr"].ToString();
					pddr.RowColor=rows[i]["pdcolr"].ToString();
					pddr.Supplier=rows[i]["pdsdes"].ToString();
					pddr.OrderDate=(DateTime)rows[i]["pdordd"];
					pddr.Cost=(decimal)rows[i]["pdcost"];
					pddr.Buyer=rows[i]["pdordu"].ToString();

					
					pddt.AddPODayRow(pddr);
				}
			}
		}


		private static string _onlinepodeliveryclassid="ONLINEPODELIVERY";

	}
}
