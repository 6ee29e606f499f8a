/*
 * Builds a purchase-order report dataset for one user from PO and style search text. The
 * constructor turns the search text into from/to bounds and records whether the user holds the
 * market-wide PO query right. It then clears cached data under this instance's cache key. FillData
 * later sends those bounds, with user, market and brand, to the stored procedure
 * aspx_PO_GetAudioPO and copies each returned row into the typed Podata table.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Ixdenex.Common;
using Ixdenex.Users;
using Ixdenex.Entity;
using Ixdenex.Report;

namespace Ixdenex.LinePlanReport
{
	public class Getpodata : ReportData2
	{
		private string sFrPO = string.Empty;
		private string sToPO = string.Empty;
        private string sFrStyle = string.Empty;
		private string sToStyle = string.Empty;
		private string _currentuserID = string.Empty;
        private string _market;
        private string _brand;
        private string _getAllPO;
		
		public Getpodata(string searchPO,string searchStyle, string user, string market, string brand)
		{
			_currentuserID = user; _market = market; _brand = brand;
            TalmetraUser aUser = EntityBase<UserRef, UserDB, UserHome>.Home.GetUser(_currentuserID);
            // _getAllPO becomes "Y" when the user holds PO_BY_MARKET_QUERY under "POPUOH", and
            // empty otherwise; it is sent as @pcAllAppPO.
            if (aUser.HasRight("POPUOH", (int)AppProgRight.PO_BY_MARKET_QUERY))
                _getAllPO = "Y";
            else
                _getAllPO = ""; 

            // A hyphen splits the text into bounds, so "A100-A200" gives sFrPO "A100" and sToPO
            // "A200". Only the first two pieces are used, so "A-B-C" searches A to B. Without a
            // hyphen both bounds take the same value, so one PO is matched.
            if(searchPO.Contains("-"))
			{
				string[] ss = searchPO.Split(new char[]{'-'});
				sFrPO = ss[0];
				sToPO = ss[1];
			}
			else
			{
				sFrPO = searchPO;
				sToPO = searchPO;
			}

			// Style bounds stay empty unless the item resolves to a style; in a range the first
			// item must be a style and the second must belong to one (a colour or SKU gives its style).
			if(searchStyle.Contains("-"))
			{
                string[] ss = searchStyle.Split(new char[] { '-' });
                // Each item is resolved in the user's default market, which is fetched again for
                // every item.
                TalmetraItem aItem1 = new TalmetraItem(ss[0], EntityBase<UserRef, UserDB, UserHome>.Home.GetUser(_currentuserID).GetDefaultMarket());
                TalmetraItem aItem2 = new TalmetraItem(ss[1], EntityBase<UserRef, UserDB, UserHome>.Home.GetUser(_currentuserID).GetDefaultMarket());
                if (aItem1.ItemType == ItemType.Style && aItem2.Style != null)
                 {
                     sFrStyle = aItem1.Style.Id;
                     sToStyle = aItem2.Style.Id;
                 }
                
			}
			else
			{
                TalmetraItem aItem = new TalmetraItem(searchStyle, EntityBase<UserRef, UserDB, UserHome>.Home.GetUser(_currentuserID).GetDefaultMarket());
                if (aItem.ItemType == ItemType.Style)
                 {
                     sFrStyle = aItem.Style.Id;
                     sToStyle = aItem.Style.Id;
                 }   
			}	

			// Runs last because Cachekey is built from the bounds and user set above, so only
			// entries for this exact search are cleared.
			CacheData.RemoveAllCache(this.Cachekey);
 
		}
		 
		/// <summary>
		/// Returns a new, empty typed DSpodata.
		/// </summary>
		protected override DataSet CreateReportDataSet()
		{
			DSpodata ds = new DSpodata();
			return ds;
		}
		 

		protected override System.Data.DataSet FillData()
		{
			DSpodata ds= new DSpodata();
			SqlParameter[] paras = 
				{	new SqlParameter("@pcfrOrdn", SqlDbType.Char,10),
				    new SqlParameter("@pctoOrdn", SqlDbType.Char,10),
                    new SqlParameter("@pcfrStyl", SqlDbType.Char,11),
                    new SqlParameter("@pctoStyl", SqlDbType.Char,11),
					new SqlParameter("@pcStylDesc", SqlDbType.NVarChar,60),
					new SqlParameter("@pcuser", SqlDbType.Char,40),
                    new SqlParameter("@pcAllAppPO", SqlDbType.Char),
                    new SqlParameter("@pcSelMakt", SqlDbType.Char),
                    new SqlParameter("@pcBrand", SqlDbType.Char)			
				};


			paras[0].Value = sFrPO;
			paras[1].Value = sToPO;
            paras[2].Value = sFrStyle;
            paras[3].Value = sToStyle;
			// The style-description filter is always sent empty.
			paras[4].Value = string.Empty;
			paras[5].Value = this._currentuserID;
            paras[6].Value = _getAllPO;
            paras[7].Value = _market;
            paras[8].Value = _brand;
		
			// Only the first result table is read; any further tables are ignored.
			DataSet sds = DBClient.GetDBData("aspx_PO_GetAudioPO", paras);
			FillData(ds.Podata, sds.Tables[0]);
	
			return ds;
		}
		
		protected override string ClassId
		{
			get
			{
				return _classid;
			}
		}
		
		private string _classid= "PODATA";
		
		protected override string Cachekey
		{
			get
			{
				// With bounds A100 to A200, style S1 and user u1, the key is
				// "PODATA__A100__A200__S1__S1__u1". Market and brand are not part of it, so
				// searches that differ only in those share a key.
				return _classid + "__" + sFrPO + "__" + sToPO + "__" + sFrStyle + "__" + sToStyle + "__" + _currentuserID;
			}
		}
		/// <summary>
		/// Copies each source row into a new typed row, converting columns by name. A missing
		/// column stops the loop with an exception, and rows added before that stay in the table.
		/// </summary>
		private void FillData(DSpodata.PodataDataTable po, DataTable dt)
		{
			for(int i=0; i< dt.Rows.Count; i++)
			{
				DSpodata.PodataRow aRow = po.NewPodataRow();
				aRow.Market = dt.Rows[i]["tphmakt"].ToString();
				aRow.Supplier = dt.Rows[i]["tphsupp"].ToString();
				aRow.Txnt = dt.Rows[i]["tphordn"].ToString();
				// Dates and integers are parsed from their string form. A DBNull value becomes an
				// empty string, and DateTime.Parse or int.Parse then throws a FormatException.
				// Dates are parsed under the current thread culture.
				aRow.OrderDate = System.DateTime.Parse(dt.Rows[i]["tphordd"].ToString());
				aRow.ReceiveMarket = dt.Rows[i]["tphrmak"].ToString();
				aRow.Style = dt.Rows[i]["tphcode"].ToString();
				aRow.OrderQty = int.Parse(dt.Rows[i]["tphquty"].ToString());
			
				aRow.Cost = Convert.ToSingle(dt.Rows[i]["tphuprc"]);
				aRow.Status = dt.Rows[i]["tphstat"].ToString();
				aRow.OrderUser = dt.Rows[i]["tphordu"].ToString();
				aRow.Price = Convert.ToSingle(dt.Rows[i]["tphsprc"].ToString());
				
                aRow.ReceiveDate = System.DateTime.Parse(dt.Rows[i]["tphtrdd"].ToString());
                aRow.StyleDesc = dt.Rows[i]["tphsyds"].ToString();
                aRow.BeforeQty = int.Parse(dt.Rows[i]["tphbefq"].ToString());
                aRow.PreOrderQty = int.Parse(dt.Rows[i]["tphpreq"].ToString());

                // Remark is the only column that is trimmed; the other char columns keep any
                // padding.
                aRow.Remark = dt.Rows[i]["tphremk"].ToString().Trim();
                aRow.thregn = dt.Rows[i]["thregn"].ToString();
                aRow.thcate = dt.Rows[i]["thcate"].ToString();

                // Convert.ToDecimal, ToDateTime and ToInt32 throw InvalidCastException on DBNull,
                // so these columns must be non-null.
                aRow.tbpoamt = Convert.ToDecimal(dt.Rows[i]["tbpoamt"]);
                aRow.tbbdely = Convert.ToDateTime(dt.Rows[i]["tbbdely"]);
                aRow.tbbstat = Convert.ToInt32(dt.Rows[i]["tbbstat"]);
                aRow.tbpcamt = Convert.ToDecimal(dt.Rows[i]["tbpcamt"]);
                aRow.tbpmamt = Convert.ToDecimal(dt.Rows[i]["tbpmamt"]);
                aRow.tbacamt = Convert.ToDecimal(dt.Rows[i]["tbacamt"]);
                aRow.tbamamt = Convert.ToDecimal(dt.Rows[i]["tbamamt"]);
                aRow.tbbcamt = Convert.ToDecimal(dt.Rows[i]["tbbcamt"]);
                aRow.tbbmamt = Convert.ToDecimal(dt.Rows[i]["tbbmamt"]);
				// Rows are added in the order the procedure returned them.
				po.AddPodataRow(aRow);
			}
		}
       
	}
}
