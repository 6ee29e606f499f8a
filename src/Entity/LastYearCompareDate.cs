/*
 * Looks up, for one region and end date, last year's comparison day and its description through a
 * stored procedure, and holds the result as cache data. The constructor sets the cache lifetime
 * and the inputs. Cachekey tells apart entries by region and date, and GenData fills the two
 * result fields from the first row returned.
 */
using System;
using System.Text;
using Ixdenex.Common;
using System.Data.SqlClient;
using System.Data;

namespace Ixdenex.Entity
{
    #region LastYearCompareDate
    [Serializable()]
    public class LastYearCompareDate : Ixdenex.Common.CacheData
    {
        private TalmetraRegion _region;

        /// <summary>
        /// The cache lifetime is the "ReportCacheTime" config value read as minutes through
        /// Convert.ToInt16, so a non-numeric value or one above 32767 throws here. The compare day
        /// stays default(DateTime) and the description stays empty until GenData fills them.
        /// </summary>
        public LastYearCompareDate(TalmetraRegion region, DateTime todate)
            : base(new TimeSpan(0, Convert.ToInt16(EntityUtility.Configs.GetConfig("ReportCacheTime")), 0))
        {
            this._region = region;
            this._todate = todate;
            this._compareday = default(DateTime);
            this._description = string.Empty;
            this.CachDataMode = CacheMode.NormalData;
        }

        private DateTime _todate;
        public DateTime ToDate
        {
            set { this._todate = value; }
            get { return this._todate; }
        }

        public TalmetraRegion CompareRegion
        {
            get { return _region; }
            set { _region = value; }
        }

        private DateTime _compareday;
        public DateTime LastYearCompareDay
        {
            get { return this._compareday; }
            set { this._compareday = value; }
        }

        private string _description;
        public string DayDescripton
        {
            get { return this._description; }
            set { this._description = value; }
        }

        protected override string Cachekey
        {
            get
            {
                // Only the short date string of ToDate enters the key, so two dates on the same
                // day with different times share one entry. The string also follows the current
                // culture's date format.
                return "LastYearCompareDate__" + this._region.Id + "__" + this._todate.ToShortDateString();
            }
        }

        /// <summary>
        /// Reads only the first row: column 0 as a date and column 1 as a trimmed string. If no row
        /// comes back, the fields keep their earlier values and the method still returns true. A
        /// DBNull in either column makes GetDateTime or GetString throw.
        /// </summary>
        protected override bool GenData()
        {
            SqlParameter[] parms = {
                                        new SqlParameter("@pcRegn",SqlDbType.Char,5),
                                        new SqlParameter("@pdTxdt",SqlDbType.SmallDateTime)
                                   };

            parms[0].Value = this._region.Id;
            parms[1].Value = this._todate;

            string strSql = "Aspx_GetLastYearCompareDay";

            DBReader reader = DBClient.GetDBReader(strSql, parms);
            SqlDataReader dr = reader.DataReader;

            if (dr.Read())
            {
                this._compareday = dr.GetDateTime(0);
                this._description = dr.GetString(1).Trim();
            }

            reader.Close();

            return true;
        }
    }

    #endregion
}
