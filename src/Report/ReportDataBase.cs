/*
 * Holds the filters shared by every report (region, dates, market, level, search item), builds a
 * cache key from them and decides with the database whether cached data is still current. Each
 * filter setter clears the stored key so the next read of Cachekey rebuilds it, and subclasses add
 * ClassId and CacheKeyExt. The Report property goes through the inherited GetData, then copies
 * back the cut-off time of the object it returns, which IsEffective later checks against the
 * database.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using System.Configuration;
using System.Globalization;
using Ixdenex.Entity;
using Ixdenex.Common;

namespace Ixdenex.Report
{
    public abstract class ReportDataBase : CacheData
    {
        /// <summary>
        /// Cache lifetime in minutes from the ReportCacheTime setting, defaulting to 15 when
        /// missing or empty; a value that is not a whole number within Int16 range throws while the
        /// type initializes. Example: "30" gives a 30-minute span.
        /// </summary>
        private static TimeSpan _cachetime = new TimeSpan(0, Convert.ToInt16(
            string.IsNullOrEmpty(ConfigurationManager.AppSettings["ReportCacheTime"]) ?
            "15" : ConfigurationManager.AppSettings["ReportCacheTime"], CultureInfo.InvariantCulture), 0);
        private TalmetraRegion _region;
        private DateTime _fromdate;
        private DateTime _todate;
        private TalmetraMarket _market;
        private TalmetraRegionLevel _dataLevel;
        private TalmetraSearchItem _searchItem;
        private DataSet _reportdataset;
        private DateTime _cutofftime;

        protected abstract string ClassId { get; }

        /// <summary>
        /// Subclasses may override this to use another database; every query and effectiveness
        /// check here passes this string.
        /// </summary>
        protected virtual string ConnectString { get { return DBClient.strConnection; } }

        public ReportDataBase()
            : base(_cachetime)
        {
            _region = null;
            // MinValue and MaxValue mark unset dates: Cachekey leaves them out, and
            // IsReportDataEffective treats an unset ToDate or cut-off time as stale.
            _fromdate = DateTime.MinValue;
            _todate = DateTime.MaxValue;
            _searchItem = null;
            _cutofftime = DateTime.MinValue;
            _reportdataset = null;
        }

        public virtual TalmetraRegion Region
        {
            get { return _region; }
            set
            {
                _region = value;
                ResetCacheKey();
            }
        }
        public virtual DateTime FromDate
        {
            get { return _fromdate; }
            set
            {
                _fromdate = value;
                ResetCacheKey();
            }
        }
        public virtual DateTime ToDate
        {
            get { return _todate; }
            set
            {
                _todate = value;
                ResetCacheKey();
            }
        }
        public virtual TalmetraMarket Market
        {
            get { return _market; }
            set
            {
                _market = value;
                ResetCacheKey();
            }
        }
        /// <summary>
        /// Like the other filters, setting DataLevel resets the cache key, so a key built later
        /// carries the new level.
        /// </summary>
        public virtual TalmetraRegionLevel DataLevel
        {
            get { return _dataLevel; }
            set
            {
                _dataLevel = value;
                ResetCacheKey();
            }
        }
        public virtual TalmetraSearchItem SearchItem
        {
            get { return _searchItem; }
            set
            {
                _searchItem = value;
                ResetCacheKey();
            }
        }
        protected DataSet ReportDataSet
        {
            get { return _reportdataset; }
            set { _reportdataset = value; }
        }
        protected DateTime CutOffTime
        {
            get { return _cutofftime; }
            set { _cutofftime = value; }
        }
        public DataSet Report
        {
            get
            { 
                // The object GetData returns supplies both values; its cut-off time is copied here
                // so IsEffective uses it.
                ReportDataBase myData = (ReportDataBase)GetData();
                _cutofftime = myData.CutOffTime;
                return myData._reportdataset;
            }
        }

        private string _ckey = null;
        protected override string Cachekey
        {
            get
            {
                if (_ckey == null)
                {
                    // Parts are appended with no separator, in fixed order. Example: ClassId
                    // ONLINEWWSHISTORY, region R1, market 01 and no dates or level give
                    // ONLINEWWSHISTORYR101 followed by CacheKeyExt. Dates use ToShortDateString,
                    // so their text follows the current culture.
                    StringBuilder sb = new StringBuilder(ClassId, 1024);
                    if (Region != null)
                    {
                        sb.Append(Region.Id);
                    }
                    if (FromDate != DateTime.MinValue)
                    {
                        sb.Append(FromDate.ToShortDateString());
                    }
                    if (ToDate != DateTime.MaxValue)
                    {
                        sb.Append(ToDate.ToShortDateString());
                    }
                    if (Market != null)
                    {
                        sb.Append(Market.Id);
                    }
                    if (DataLevel != null)
                    {
                        sb.Append(DataLevel.Id);
                    }
                    sb.Append(CacheKeyExt);
                    _ckey = sb.ToString();
                }
                return _ckey;
            }
        }

        protected virtual string CacheKeyExt { get { return ""; } }

        protected virtual void ResetCacheKey()
        {
            _ckey = null;
        }

        protected override bool IsEffective()
        {
            return IsReportDataEffective(Region, ToDate, CutOffTime, NeedRefresh, ConnectString);
        }

        public static bool IsReportDataEffective(TalmetraRegion rgn, DateTime todate, DateTime cutofftime, bool needRefresh, string connectString)
        {
            // Both sentinels leave nothing to compare, so the data is reported stale without a
            // database call.
            if (todate == DateTime.MaxValue || cutofftime == DateTime.MinValue)
                return false;
            SqlParameter[] paras = 
                {					
                    new SqlParameter("@pcRegn", SqlDbType.Char, 5),
                    new SqlParameter("@pdTxdt", SqlDbType.SmallDateTime),
                    new SqlParameter("@pdTime", SqlDbType.SmallDateTime)
                };
            paras[0].Value = rgn.Id;
            paras[1].Value = todate;
            paras[2].Value = cutofftime;
            string newReport = (string)DBClient.GetScalar("Aspx_CheckEffectiveTime", paras, connectString);
            // Only the answer N marks the data stale; any other string counts as current.
            if (newReport == "N")
                return false;
            else
                return true;
        }

    }
}
