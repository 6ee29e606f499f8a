/*
 * Builds report DataSets from SQL and keeps them in a keyed cache. ReportData.GenData passes the
 * subclass's OrgKey, SqlCmd and SqlParams to GenReportData, then calls FinalizeReport. The static
 * overloads return a cached copy when CacheReport.Find finds one (the region/date overload also
 * requires IsReportDataEffective); otherwise they query the database and cache the result when the
 * key is non-empty. CacheReport copies DataSets in and out, and OnlineReport and OnlineByItemInvy
 * add brand-, region-, date- and item-based keys.
 */
using System;
using System.Data;
using System.Web;
using System.Text;
using System.Web.Caching;
using System.Data.SqlClient;
using System.Globalization;
using Ixdenex.Entity;
using Ixdenex.Common;
using System.Configuration;

namespace Ixdenex.Report
{
	public abstract class ReportData : ReportDataBase
	{
		public ReportData() : base()
		{
		}
		/// <summary>
		/// Null by default, and a null key makes GenReportData skip both lookup and caching, so
		/// base reports always query.
		/// </summary>
		protected virtual string OrgKey {get {return null;}}
		protected override bool GenData()
		{
			// FinalizeReport runs only after ReportDataSet is assigned, so overrides can
			// post-process the fresh or cached data.
			ReportDataSet = GenReportData(OrgKey,Region,ToDate,SqlCmd,SqlParams,NeedRefresh,ConnectString);
			FinalizeReport();
			return true;
		}
		protected virtual void FinalizeReport(){}

		protected abstract string SqlCmd{get;}
		protected abstract SqlParameter[] SqlParams{get;}
		/// <summary>
		/// Before querying, it reads the online cutoff time for region and todate from
		/// Aspx_GetOnlineTime and stores it with the result. A later call reuses the cache only
		/// while IsReportDataEffective accepts the saved CutOffTime. The cast to DateTime throws if
		/// the procedure returns null or DBNull.
		/// </summary>
		public static DataSet GenReportData(string cachekey,TalmetraRegion rgn,DateTime todate,string sql,SqlParameter[] param,bool needRefrsh,string connectString)
		{
			DateTime dtp = DateTime.MinValue;
			CacheReport cr =  CacheReport.Find(cachekey);
			if(cr!=null)
				dtp = cr.CutOffTime;
			if(cr!=null && cr.Report!=null && IsReportDataEffective(rgn,todate,cr.CutOffTime,needRefrsh,connectString))
				return cr.Report;
			else
			{
                SqlParameter[] parms = new SqlParameter[] {
											  new SqlParameter("@pcRegn",SqlDbType.Char,5),
											  new SqlParameter("@pdTxdt",SqlDbType.SmallDateTime)};
				
				parms[0].Value = rgn.Id;
				parms[1].Value = todate;
				dtp = (DateTime)DBClient.GetScalar("Aspx_GetOnlineTime",parms,connectString);
				DataSet ds;
				// A null parameter array runs sql with no parameters.
				if(param==null)
					ds = DBClient.GetDBData(sql,connectString);
				else
					ds = DBClient.GetDBData(sql,param,connectString);
				if(cachekey!=null && !cachekey.Equals(""))
				{
					cr = new CacheReport(cachekey,ds,dtp);
					cr.Save(cr);
				}
				return ds;
			}
		}
		/// <summary>
		/// Cache hits need no freshness check here. The entry lives until the cache drops it, with
		/// the expiry behaviour set by mode.
		/// </summary>
		public static DataSet GenReportData(string cachekey,string sql,SqlParameter[] param,CacheMode mode,string connectString)
		{
			CacheReport cr =  CacheReport.Find(cachekey);
			if(cr!=null && cr.Report!=null)
				return cr.Report;
			else
			{
				DataSet ds;
				if(param==null)
					ds = DBClient.GetDBData(sql, connectString);
				else
					ds = DBClient.GetDBData(sql,param,connectString);
				if(cachekey!=null && !cachekey.Equals(""))
				{
					cr = new CacheReport(cachekey,ds,DateTime.MinValue);
					cr.CachDataMode = mode;
					cr.Save(cr);
				}
				return ds;
			}
		}
		/// <summary>
		/// Same as the overload above with CacheMode.Minute.
		/// </summary>
		public static DataSet GenReportData(string cachekey,string sql,SqlParameter[] param, string connectString)
		{
			return GenReportData(cachekey,sql,param,CacheMode.Minute,connectString);
		}


	}

    public sealed class CacheReport : CacheData
    {
		DataSet _ds;
		string _ckey;
		DateTime _cutofftime;
		/// <summary>
		/// The lifetime in minutes comes from the ReportCacheTime app setting. A missing setting
		/// converts to 0 minutes and a non-numeric one throws FormatException. The incoming DataSet
		/// is copied, so later changes by the caller do not reach the cache.
		/// </summary>
		public CacheReport(string key,DataSet ds,DateTime cutofftime)
			:base(new TimeSpan(0,(int)Convert.ToInt16(System.Configuration.ConfigurationManager.AppSettings["ReportCacheTime"],CultureInfo.InvariantCulture),0))
		{
			if(ds!=null)
				_ds = ds.Copy();
			_ckey = key;
			_cutofftime = cutofftime;
		}

		protected override string Cachekey
		{
			get
			{
				return _ckey;
			}
		}
		public DataSet Report
		{
			get
			{
				// Returns a fresh copy on each read, so callers can change the result without
				// altering the cached data.
				if(_ds!=null)
					return _ds.Copy();
				else
					return null;
			}
		}
		public DateTime CutOffTime
		{
			get
			{
				return _cutofftime;
			}
		}

		protected override bool IsEffective()
		{
			return  _ds!=null;
		}
		/// <summary>
		/// Null or empty keys are never looked up. Otherwise an empty probe with the same key asks
		/// the cache, and the result may be null when nothing is stored.
		/// </summary>
		public static CacheReport Find(string key)
		{
			if(key == null || key.Equals(""))
				return null;
			CacheReport cd = new CacheReport(key,null,DateTime.MinValue);
			return (CacheReport)cd.GetData();
		}
    }

    public abstract class OnlineReport : ReportData
    {

		private TalmetraBrand[] _brandList;
		public OnlineReport() : base()
        {
			_brandList = null;
		}

		public TalmetraBrand[] BrandList
		{
			get {return _brandList;}
			set{_brandList = value; ResetCacheKey();}
		}
		/// <summary>
		/// Concatenates ClassId, region id, the dates that are set and the search item id. For
		/// example, ClassId "X", region "R1" and only ToDate set give "XR1" plus ToDate's short
		/// date. Dates use ToShortDateString, so the key depends on the current culture.
		/// </summary>
		protected override string OrgKey
		{
			get
			{
					StringBuilder sb = new StringBuilder(ClassId,1024);
					sb.Append(Region.Id);
					if(FromDate!=DateTime.MinValue)
					{
						sb.Append(FromDate.ToShortDateString());
					}
					if(ToDate!=DateTime.MaxValue)
					{
						sb.Append(ToDate.ToShortDateString());
					}
					if(SearchItem!=null)
					{
						sb.Append(SearchItem.Id);
					}
					return sb.ToString();
			}
		}
		/// <summary>
		/// Each brand id is followed by ';', so ids A and B give "A;B;"; a null list gives "".
		/// </summary>
		protected string GetBrands()
		{
			if(_brandList==null)
				return "";
			else
			{
				string brds = string.Empty;
				foreach (TalmetraBrand brand in _brandList)
				{
					brds = brds + brand.Id + ";";
				}
				return brds;
			}
		}
		/// <summary>
		/// Adds the Bit values of all brands; for example, bits 1 and 4 give 5. When the bits are
		/// distinct powers of two, the sum equals their bitwise OR.
		/// </summary>
		protected uint GetBrandBit()
		{
			if(_brandList==null)
				return 0;
			else
			{
				uint brds = 0;
				foreach (TalmetraBrand brand in _brandList)
				{
					brds += brand.Bit;
				}
				return brds;
			}
		}
		protected override string CacheKeyExt
		{
			// Brand ids and the search item id joined by "__", for example "A;B;__S1".
			get {return GetBrands() + "__" + (SearchItem != null? SearchItem.Id : "");}
		}
    }

    public class OnlineByItemInvy : OnlineReport2
    {
        
        private static string _onlineByItemInvyclassid = "ONLINEBYITEMINVY";
        private TalmetraItem _selectitem;

        public OnlineByItemInvy() : base()
        {
        }

        public TalmetraItem SelectItem
        {
            get { return _selectitem; }
            // ResetCacheKey is called because the item is part of CacheKeyExt.
            set { _selectitem = value; ResetCacheKey(); }
        }
       
        protected override DataSet CreateReportDataSet()
        {
            OnlineByItemInvyDS iteminvyds = new OnlineByItemInvyDS();
            return iteminvyds;
        }

        protected override DataSet FillData()
        {
            // The DataSet returned by GetByItemInvy is copied row by row into the typed ItemInvy
            // table, and only that typed DataSet is returned.
            DataSet 	retds = this.GetByItemInvy(this.Region, SelectItem, this.ToDate, NeedRefresh);
            OnlineByItemInvyDS	iteminvyds = new OnlineByItemInvyDS();
            OnlineByItemInvyDS.ItemInvyDataTable 			iteminvydt = iteminvyds.ItemInvy;

            this.FillItemInvy(ref iteminvydt, retds.Tables[0]);

            return iteminvyds;
        }

        protected override string ClassId
        {
            get
            {
                return _onlineByItemInvyclassid;
            }
        }

        protected override string CacheKeyExt
        {
            get
            {
                // SelectItem must be set before the key is built, or reading _selectitem.Item
                // throws a NullReferenceException.
                return base.CacheKeyExt + "__" + _selectitem.Item;
            }
        }

        #region Private Function
       
        
        private DataSet GetByItemInvy(TalmetraRegion region, TalmetraItem SelectItem, DateTime todate, bool needRefresh)
        {
            SqlParameter[] parms = new SqlParameter[] {
											  new SqlParameter("@pcRegn",SqlDbType.Char,6),
											  new SqlParameter("@pcStyl",SqlDbType.Char,11)};

            parms[0].Value = region.Id;
            parms[1].Value = SelectItem.Item;

            // Region and item are embedded as quoted literals in the procedure call text, with
            // each value passed through EscapeSqlLiteral. The same values are also supplied in
            // parms.
            string sql = "aspx_Online_byItemInvy '" + EscapeSqlLiteral(region.Id) + "', '" + EscapeSqlLiteral(SelectItem.Item) + "'";

            DataSet ds = GetDataSet(sql, "aspx_Online_byItemInvy", parms);
            return ds;
        }

        private static string EscapeSqlLiteral(string value)
        {
            // Doubles each single quote so the value stays inside its literal: O'B becomes O''B.
            // Null stays null.
            return value == null ? null : value.Replace("'", "''");
        }
        
        private void FillItemInvy(ref OnlineByItemInvyDS.ItemInvyDataTable iteminvydt, System.Data.DataTable dt)
        {
            System.Data.DataView dv = dt.DefaultView;
           
            foreach (System.Data.DataRowView drv in dv)
            {
                OnlineByItemInvyDS.ItemInvyRow iteminvyrow = iteminvydt.NewItemInvyRow();
                iteminvyrow.Color = drv["iicolr"].ToString();
                iteminvyrow.Size = drv["iisize"].ToString();
                iteminvyrow.ColorDescription = drv["iiclds"].ToString();
                // Direct unboxing casts require the on-hand and in-transit columns to hold int
                // values; DBNull or another numeric type throws InvalidCastException.
                iteminvyrow.Onhand = (int)drv["iionhd"];
                iteminvyrow.Intransit = (int)drv["iiintr"];

                iteminvydt.Rows.Add(iteminvyrow);
            }
        }
        #endregion
    }
}
