/*
 * Holds system-wide settings: the system date, a target type, and three lists of codes read from
 * the syshop, sysshp and symakt tables. SystemConfigRef carries the state, and SystemConfig reads
 * it through the inherited _soul. Each code list is queried through DB the first time it is asked
 * for and then kept in _soul. SystemConfigDB.Load fills the system date and resets the lists and
 * TargetType to null or empty, so they are resolved again after every load. SystemConfigHome
 * builds and loads configs and turns the symakt codes into established TalmetraMarket objects.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Ixdenex.Common;
using System.Collections.Generic;
namespace Ixdenex.Entity
{
	/// <summary>
	/// Summary description for SystemConfig.
	/// </summary>
	public class SystemConfigRef : BaseEntityRef
    {
        private string _configShop;
        private string _targetType;
        private DateTime _sysDate;
        //系统专柜
        private string[] _syshop;
        //系统二级专柜
        private string[] _sysshp;
        //系统品牌
        private string[] _symakt;


        public string ConfigShop
        {
            get { return _configShop; }
            set { _configShop = value; }
        }

        public string TargetType
        {
            get { return _targetType; }
            set { _targetType = value; }
        }
        public DateTime SysDate
        {
            get { return _sysDate; }
            set { _sysDate = value; }
        }
        public string[] Syshop
        {
            get { return _syshop; }
            set { _syshop = value; }
        }
        public string[] Sysshp
        {
            get { return _sysshp; }
            set { _sysshp = value; }
        }
        public string[] Symakt
        {
            get { return _symakt; }
            set { _symakt = value; }
        }
    }
	public class SystemConfig : EntityBase<SystemConfigRef, SystemConfigDB, SystemConfigHome>
    {
        /// <summary>
        /// Shared by every instance and returned by ClassId.
        /// </summary>
        private static string _systemconfigid = "SYCONF";

        /// <summary>
        /// The entity id is the market id followed by the "ConfigShop" config value, for example
        /// "M1" and "CS" give "M1CS". ConfigShop is then copied from that id.
        /// </summary>
        public SystemConfig(TalmetraMarket market)
            : base(market.Id+EntityUtility.Configs.GetConfig("ConfigShop"))
        {
            _soul.ConfigShop = this.Id;
        }
        public SystemConfig(string configShop)
            : base(configShop)
        {
            _soul.ConfigShop = configShop;
        }
        /// <summary>
        /// Leaves ConfigShop unset. GetSymakt uses it only to reach the code-list queries.
        /// </summary>
        public SystemConfig()
        { }

        #region public properties
        //G for GP, S for sale
        public string TargetType
        {
            // Resolved on the first read after Load, which leaves it empty. A TARGETTYPE property
            // of "GP" in any case gives "G", any other non-null value (such as "SALE") gives "S",
            // and a missing property gives "G". The result is stored in _soul, so later reads skip
            // the lookup.
            get
            {
                if (_soul.TargetType == null || _soul.TargetType.Length == 0)
                {
                    if (_soul.Properties["TARGETTYPE"] != null)
                    {
                        if (_soul.Properties["TARGETTYPE"].ToString().ToUpper() == "GP")
                        {
                            _soul.TargetType = "G";
                        }
                        else
                        {
                            _soul.TargetType = "S";
                        }
                    }
                    else
                    {
                        _soul.TargetType = "G";
                    }
                }

                return _soul.TargetType;
            }
        }

        public DateTime SysDate
        {
            get { return _soul.SysDate; }
        }

        public string ConfigShop
        {
            get { return _soul.ConfigShop; }
        }

        #region System variable
        /// <summary>
        /// 获取系统专柜
        /// </summary>
        public string[] GetSysShop()
        {
            // Only null triggers the query, so an empty array from an empty table is kept and not
            // queried again until the next Load clears it. GetSysSshp and GetSysMakt follow the
            // same rule.
            if(_soul.Syshop == null)
                _soul.Syshop = DB.GenSyshop();
            return _soul.Syshop;
        }

        /// <summary>
        /// 获取系统二级专柜
        /// </summary>
        public string[] GetSysSshp()
        {
            if (_soul.Sysshp == null)
                _soul.Sysshp = DB.GenSysshp();
            return _soul.Sysshp;
        }

        /// <summary>
        /// 获取系统品牌
        /// </summary>
        public string[] GetSysMakt()
        {
            if (_soul.Symakt == null)
                _soul.Symakt = DB.GenSysMakt();
            return _soul.Symakt;
        }

        #endregion

        #endregion


        public override string ClassId
        {
            get { return _systemconfigid; }
        }
    }
    public class SystemConfigHome
    {
        /// <summary>
        /// The argument goes to the configShop constructor, so it is used directly as the id. The
        /// instance returned by GetData is used, and callers get null unless it is Established.
        /// </summary>
        public SystemConfig GetSystemConfig(string market)
        {
            SystemConfig dao = new SystemConfig(market);
            
            dao = (SystemConfig)dao.GetData();
            if (dao.Established)
                return dao;
            else
                return null;
        }
        /// <summary>
        /// 获取所有品牌的对象
        /// </summary>
        public TalmetraMarket[] GetSymakt()
        {
            SystemConfig con = new SystemConfig();
            string[] makt = con.GetSysMakt();
            // Returns null rather than an empty array when the symakt table has no codes.
            if (makt == null || makt.Length == 0)
            {
                return null;
            }
            List<TalmetraMarket> marketList = new List<TalmetraMarket>();
            TalmetraMarket market;
            foreach (string sb in makt)
            {
                // Each code is looked up as a market. Codes that give no market or an
                // unestablished one are skipped, so the result can be empty even when codes exist.
                market = EntityBase<MarketRef, MarketDB, MarketHome>.Home.GetMarket(sb);
                if (market != null && market.Established)
                {
                    marketList.Add(market);
                }
            }
            return marketList.ToArray();
        }
    }

    /// <summary>
    /// Database access class
    /// </summary>
    public class SystemConfigDB : EntityStore<Ixdenex.Entity.SystemConfigRef>
    {
        public virtual bool Load(ref SystemConfigRef r)
        {
            // Only column 0 of the first row is read. If the procedure returns no row, SysDate
            // keeps its previous value.
            DBReader reader = DBClient.GetDBReader("aspx_GetSystemDate");
            SqlDataReader reader1 = reader.DataReader;
            if (reader1.Read())
            {
                r.SysDate = reader1.GetDateTime(0);
            }
            reader.Close();
            // Clearing these makes the lazy getters and TargetType fetch fresh values after each
            // load.
            r.Symakt = null;
            r.Syshop = null;
            r.Sysshp = null;
            r.TargetType = string.Empty;

            // The result is true whether or not a date row was found.
            return true;
        }
        /// <summary>
        /// Returns column 0 of every row, as strings and in row order. The array is sized to the
        /// row count, so an empty table gives a zero-length array, and DBNull cells become empty
        /// strings.
        /// </summary>
        public string[] GenSyshop()
        {
            string getdate = "select * from syshop";

            System.Data.DataSet ds = DBClient.GetDBData(getdate);
            int syshopCount = ds.Tables[0].Rows.Count;
            string[] syshops = new string[syshopCount];
            int i = 0;
            foreach (DataRow rv in ds.Tables[0].Rows)
            {
                syshops[i] = rv[0].ToString();
                i++;
            }
            return syshops;

        }
        public string[] GenSysshp()
        {
            string getdate = "select * from sysshp";

            System.Data.DataSet ds = DBClient.GetDBData(getdate);
            int sysshpCount = ds.Tables[0].Rows.Count;
            string[] sysshps = new string[sysshpCount];
            int i = 0;
            foreach (DataRow rv in ds.Tables[0].Rows)
            {
                sysshps[i] = rv[0].ToString();
                i++;
            }
            return sysshps;

        }
        
        public string[] GenSysMakt()
        {
            string getdate = "select * from symakt";

            System.Data.DataSet ds = DBClient.GetDBData(getdate);
            int sysmaktCount = ds.Tables[0].Rows.Count;
            string[] sysmakts = new string[sysmaktCount];
            int i = 0;
            foreach (DataRow rv in ds.Tables[0].Rows)
            {
                sysmakts[i] = rv[0].ToString();
                i++;
            }
            return sysmakts;

        }
        public virtual bool Save(SystemConfigRef r)
        {
            throw new Exception("No Implementation");
        }

        public bool Load(ref SystemConfigRef r, string dsConfig)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public bool Save(SystemConfigRef r, string dsConfig)
        {
            throw new Exception("The method or operation is not implemented.");
        }
    }
}
