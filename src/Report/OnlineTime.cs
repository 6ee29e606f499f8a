/*
 * Report that fetches one time string for a region, a market and a date through a stored
 * procedure. The overridden members supply the command name, its parameters, the cache key parts
 * and the step that reads the answer out of ReportDataSet into _onlinetime. CompareDate and Time
 * are the public ways to set the date and read the result.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Ixdenex.Common;
using Ixdenex.Entity;

namespace Ixdenex.Report
{
    [Serializable ]
    public class OnlineTime: OnlineReport 
    {

        /// <summary>
        /// First cell of the first result table, written by FinalizeReport; it is empty until then.
        /// </summary>
        string _onlinetime;
        TalmetraMarket _timeMarket;


        public OnlineTime()
        {
            _onlinetime = "";
        }
        public DateTime CompareDate
        {
            get
            {
                return base.ToDate;
            }
            set
            {
                base.ToDate = value;
            }
        }
        public string TimeString
        {
            get
            {
                return _onlinetime;
            }
        }
        public string Time
        {
            get
            {
                // Each read calls GetData and returns the time string of the report it gets back,
                // and copies that report's CutOffTime onto this instance.
                OnlineTime ol = (OnlineTime)GetData();
                CutOffTime = ol.CutOffTime;
                return ol.TimeString;
            }
        }
        public TalmetraMarket TimeMarket
        {
            get
            {
                return _timeMarket;
            }
            set
            {
                _timeMarket = value;
            }
        }
        protected override string SqlCmd
        {
            get { return "aspx_online_getutim";  }
        }
        protected override SqlParameter[] SqlParams
        {
            get 
            {
                SqlParameter[] paras = new SqlParameter[3];

                paras[0] = new SqlParameter();
                paras[0].SqlDbType = SqlDbType.Char;
                // The region id is sent as char of size 5.
                paras[0].Size = 5;
                paras[0].ParameterName = "@pcRegn";
                paras[0].Direction = ParameterDirection.Input;
                paras[0].Value = Region.Id;

                paras[1] = new SqlParameter();
                // SmallDateTime has minute precision, so the seconds of ToDate do not reach the
                // query.
                paras[1].SqlDbType = SqlDbType.SmallDateTime;
                paras[1].ParameterName = "@pdTxdt";
                paras[1].Direction = ParameterDirection.Input;
                paras[1].Value = ToDate;

                paras[2] = new SqlParameter();
                paras[2].SqlDbType = SqlDbType.Char;
                paras[2].ParameterName = "@pcMakt";
                paras[2].Direction = ParameterDirection.Input;
                paras[2].Value = TimeMarket.Id;

                return paras;

            }
        }
        protected override void FinalizeReport()
        {
            // Only the first cell of the first table is used; an empty result makes Rows[0] throw.
            _onlinetime = ReportDataSet.Tables[0].Rows[0][0].ToString();

        }

        protected override string ClassId
        {
            get { return _onlinetimeclassid; }
        }
        protected override string OrgKey
        {
            // No organisation part is added to the key.
            get { return null; }
        }
        protected override string CacheKeyExt
        {
            get 
            {
                // The key extension is the market id, or empty when no market is set, so keys
                // differ by market. SqlParams, by contrast, dereferences Region and TimeMarket, so
                // both must be set before the query runs.
                string re = "";
                if (TimeMarket != null)
                {
                    re = TimeMarket.Id;
                }
                return re;
            }
        }
        static string _onlinetimeclassid = "ONLINETIME";
    }
}
