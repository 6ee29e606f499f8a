/*
 * Groups three kinds of record: service tickets, report subscriptions and agent records. Entities
 * follow the shared EntityBase, HomeBase and RegularDB pattern, where an entity wraps a plain
 * record in _soul, a Home class does lookups and a DB class runs stored procedures. NewTicket
 * turns a user name into an encrypted forms-authentication string and stores it with the user and
 * the login time. IsValidTicket later reloads that record and measures the configured timeout from
 * the stored login time. Subscriptions load one at a time through the entity, and the Home passes
 * list, delete and check calls to Registry.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Web.Security;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.UI.WebControls;
using Ixdenex.Common;

namespace Ixdenex.Entity
{ 
   #region Ticket
    /// <summary>
    /// ServiceTicket
    /// </summary>
    public class ServiceTicketRef : BaseEntityRef
    {
        /// <summary>
        /// The stored ticket record holds the encrypted ticket text, the user it was issued to and
        /// the time it was issued. IsValidTicket measures its timeout from LoginTime.
        /// </summary>
        private string _ticket;
        private string _userID;
        private DateTime _loginTime;
        
        public string Ticket
        {
            get { return _ticket; }
            set { _ticket = value; }
        }
        public string UserID
        {
            get { return _userID; }
            set { _userID = value; }
        }
        public DateTime LoginTime
        {
            get { return _loginTime; }
            set { _loginTime = value; }
        }
        
    }

    /// <summary>
    /// This entity is keyed by the ticket string itself. Its constructor sets the record's key, the
    /// cache lifetime and the cache mode before GetData is called.
    /// </summary>
    public class TalmetraServiceTicket : EntityBase<ServiceTicketRef, ServiceTicketDB, ServiceTicketHome>
    {
        private static string _classid = "SERVICETICKET";
        /// <summary>
        /// The ServiceTicketTimeOut config is read again on every access and taken as minutes. For
        /// example, "30" gives 00:30:00, and a missing or empty value gives 1440 minutes.
        /// Convert.ToInt16 throws on non-numeric text or on values above 32767.
        /// </summary>
        public static TimeSpan TimeOut
        {
            get
            {
                string to = EntityUtility.Configs.GetConfig("ServiceTicketTimeOut");
                if (string.IsNullOrEmpty(to))
                {
                    to = "1440";
                }
                return new TimeSpan(0, Convert.ToInt16(to), 0); //default 1 day.
            }
        }

        public TalmetraServiceTicket(string ticket)
            : base(ticket)
        {
            // The ticket string is both the base key and the record's Ticket, which
            // ServiceTicketDB.Load sends as @ticket. The cache lifetime uses the same TimeOut as
            // IsValidTicket.
            _soul.Ticket = ticket;
            Timespan = TimeOut;
            _cachDataMode = CacheMode.EveryUser;
        }

        /// <summary>
        /// The getter always reports true, whatever was assigned. The setter still passes the value
        /// to the base class.
        /// </summary>
        public override bool NeedRefresh
        {
            get
            {
                return true;
            }
            set
            {
                base.NeedRefresh = value;
            }
        }


        protected override bool IsEffective()
        {

            return base.IsEffective();

        }
        #region Overrides of Entity

        public override string ClassId
        {
            get { return _classid; }
        }

        #endregion
    }

    /// <summary>
    /// ServiceTicketHome
    /// </summary>
    public class ServiceTicketHome : HomeBase<ServiceTicketDB, StrEntityKey>
    {
        public TalmetraServiceTicket GetTicket(string ticket)
        {
            // Builds an unloaded shell keyed by the ticket. GetData returns the entity that is
            // cast and checked; anything not Established comes back to the caller as null.
            TalmetraServiceTicket gs = new TalmetraServiceTicket(ticket);
            gs = (TalmetraServiceTicket)gs.GetData();
            if (gs.Established)
                return gs;
            else
                return null;
        }

        public bool IsValidTicket(string ticket)
        {
            // A ticket with no established record fails at once, before any time check.
            TalmetraServiceTicket gs = GetTicket(ticket);
            if (gs == null)
                return false;

            TimeSpan ts = TalmetraServiceTicket.TimeOut;
            DateTime login = gs.Soul.LoginTime;
            // Rebuilding the value from its date and time parts drops the fractional second before
            // the timeout is added. For example, a login at 09:15:42.8 with the default 1440
            // minutes expires at 09:15:42 the next day. A check made after that instant returns
            // false, and one made at exactly that instant still passes.
            DateTime login_chang = new DateTime(login.Year, login.Month, login.Day, login.Hour, login.Minute, login.Second).Add(ts);
            // Local time is used on both sides, matching the DateTime.Now that NewTicket stores.
            DateTime now = DateTime.Now;
            if (now > login_chang)
                return false;
            return true;
        }

        public string NewTicket(string username)
        {
            // The forms ticket is non-persistent and carries its own one-minute expiry. Only the
            // encrypted text is kept, and it becomes the lookup key.
            FormsAuthenticationTicket fat = new FormsAuthenticationTicket(username, false, 1);
            string fatstr = FormsAuthentication.Encrypt(fat);
            ServiceTicketRef str = new ServiceTicketRef();
            str.Ticket = fatstr;
            str.UserID = username;
            str.LoginTime = DateTime.Now;
            // The record must be saved before the returned string can pass IsValidTicket, because
            // that check reloads this row.
            Registry.Save(str);
            return fatstr;
        }

        public TalmetraUser GetUser(string sticket)
        {
            // The user name is recovered from the encrypted ticket itself. The stored record and
            // its timeout play no part here, so pair this with IsValidTicket where expiry matters.
            FormsAuthenticationTicket fac = FormsAuthentication.Decrypt(sticket);
            if (fac == null)
                return  null;
            
            string username = fac.Name;
            return EntityBase<UserRef, UserDB, UserHome>.Home.GetUser(username);
        }

        #region Overrides of HomeBase

        public override Entity FindByKey(StrEntityKey k)
        {
            // Returns a new entity keyed by the ticket string without loading anything here.
            return new TalmetraServiceTicket(k.KeyString);
        }

        #endregion
    }

    /// <summary>
    /// ServiceTicketDB
    /// </summary>
    public class ServiceTicketDB : RegularDB<StrEntityKey, ServiceTicketRef>
    {

        #region Method

        /// <summary>
        /// Looks the ticket up through aspx_GetServiceTicket and reads only the first row. UserID
        /// comes from column 1 and LoginTime from column 2; column 0 is not read. When no row comes
        /// back, the method returns false and r keeps its values.
        /// </summary>
        public override bool Load(ref ServiceTicketRef r)
        {
            SqlParameter[] p ={
	                             new SqlParameter("@ticket",  SqlDbType.Char),
                             };
            p[0].Value = r.Ticket;

            DBReader r_dr = DBClient.GetDBReader("aspx_GetServiceTicket", p);
            SqlDataReader r_sdr = r_dr.DataReader;
            bool rtn;
            if (r_sdr.Read())
            {
                r.UserID = r_sdr.GetString(1);
                r.LoginTime = r_sdr.GetDateTime(2);

                rtn = true;
            }
            else
                rtn = false;
            // The reader is closed on both the found and the not-found path.
            r_dr.Close();
            return rtn;
        }

        /// <summary>
        /// Writes ticket, user and login time through aspx_SaveServiceTicket. It returns true
        /// whenever NonQuery finishes without throwing, so failures surface as exceptions, not as
        /// false.
        /// </summary>
        protected override bool SaveMain(ServiceTicketRef r)
        {
            SqlParameter[] SqlParameter ={
	                             new SqlParameter("@ticket",  SqlDbType.Char),
                                 new SqlParameter("@userid",  SqlDbType.Char),
                                 new SqlParameter("@logintime",  SqlDbType.DateTime),
                             };
            SqlParameter[0].Value = r.Ticket;
            SqlParameter[1].Value = r.UserID;
            SqlParameter[2].Value = r.LoginTime;

            DBClient.NonQuery("aspx_SaveServiceTicket", SqlParameter);
            return true;
        }
        #endregion
    }
    #endregion

    #region RS订阅
    /// <summary>
    /// RSsubscriptionInfo
    /// </summary>
    [Serializable]
    public class RSsubscription : BaseEntityRef
    {
        #region 构造函数
        public RSsubscription() { }
        /// <summary>
        /// The id-only constructor builds a load key. The other fields keep their declared
        /// defaults.
        /// </summary>
        public RSsubscription(int id)
        {
            _id = id;
        }
        #endregion

        #region var
        /// <summary>
        /// CC, BCC, answer user, title, parameter and remark start as empty strings. Report name
        /// and user start as null until they are set.
        /// </summary>
        private int _id;
        private string _reportname;
        private string _subscriptuser;
        private string _ccuser = string.Empty;
        private string _bccuser = string.Empty;
        private string _ansuser = string.Empty;
        private string _title = string.Empty;
        private string _para = string.Empty;
        private string _remk = string.Empty;
        #endregion

        #region property
        public int ID
        {
            get { return _id; }
            set { _id = value; }
        }
        public string ReportName
        {
            get { return _reportname; }
            set { _reportname = value; }
        }
        public string User
        {
            get { return _subscriptuser; }
            set { _subscriptuser = value; }
        }
        public string CCUser
        {
            get { return _ccuser; }
            set { _ccuser = value; }
        }
        public string BCCUser
        {
            get { return _bccuser; }
            set { _bccuser = value; }
        }
        public string AnswerUser
        {
            get { return _ansuser; }
            set { _ansuser = value; }
        }
        public string Title
        {
            get { return _title; }
            set { _title = value; }
        }
        public string Parameter
        {
            get { return _para; }
            set { _para = value; }
        }
        public string Remark
        {
            get { return _remk; }
            set { _remk = value; }
        }
        #endregion 
    }

    /// <summary>
    /// A read-only view over a subscription record. The base key is the id's string form, which
    /// FindByKey parses back into an int.
    /// </summary>
    public class TalmetraRSSubscription : EntityBase<RSsubscription, RSsubscriptionDB, RSsubscriptionHome>
    {
        private static string _classid = "SUBSCRIPT";
        public TalmetraRSSubscription(int id) : base(id.ToString())
        {
            _soul.ID = id;
        }

        #region 属性
        public int ID
        {
            get { return _soul.ID; }
        }
        public string ReportName
        {
            get { return _soul.ReportName; }
        }
        public string User
        {
            get { return _soul.User; }
        }

        public string CCUser
        {
            get { return _soul.CCUser; }
        }

        public string BCCUser
        {
            get { return _soul.BCCUser; }
        }

        public string AnswerUser
        {
            get { return _soul.AnswerUser; }
        }

        public string Title
        {
            get { return _soul.Title; }
        }

        public string Parameter
        {
            get { return _soul.Parameter; }
        }
        public string Remark
        {
            get { return _soul.Remark; }
        }
        #endregion

        #region Overrides of Entity
        public override string ClassId
        {
            get { return _classid; }
        }
        #endregion
    }

    public class RSsubscriptionHome : HomeBase<RSsubscriptionDB, StrEntityKey>
    {
        /// <summary>
        /// Follows the same load pattern as GetTicket and returns null when the loaded entity is
        /// not Established.
        /// </summary>
        public TalmetraRSSubscription GetSubscription(int id)
        {
            TalmetraRSSubscription subscription = new TalmetraRSSubscription(id);
            subscription = (TalmetraRSSubscription)subscription.GetData();
            if (subscription.Established)
                return subscription;
            else
                return null;
        }


        /// <summary>
        /// 根据RS名和用户名返回订阅者信息
        /// </summary>
        public RSsubscription[] GetSubscribeByReport(string user, string reportid)
        {
            return Registry.GetSubscribeByReport(user, reportid);
        }


        /// <summary>
        /// 删除用户某个订阅
        /// </summary>
        public void DeleteUserSubscribe(string report, string user)
        {
            Registry.DeleteUserSubscribe(report, user);
        }

        /// <summary>
        /// 删除用户订阅
        /// </summary>
        public void DeleteSubscribe(int id)
        {
            Registry.DeleteSubscribe(id);
        }

        /// <summary>
        /// 获取订阅用户
        /// </summary>
        public ListItem[] GetReportProperty(string report, string prop, int lang)
        {
            return Registry.GetReportProperty(report, prop, lang);
        }

        #region Overrides of HomeBase

        /// <summary>
        /// The key string holds the numeric subscription id.
        /// </summary>
        public override Entity FindByKey(StrEntityKey k)
        {
            // Convert.ToInt32 throws FormatException when the key text is not numeric.
            return new TalmetraRSSubscription(Convert.ToInt32(k.KeyString));
        }

        #endregion

        public string CheckParameter(string reportid, string user, string para)
        {
            return Registry.CheckParameter(reportid, user, para);
        }
    }

    public class RSsubscriptionDB : RegularDB<StrEntityKey, RSsubscription>
    {
        /// <summary>
        /// Loads one subscription by id through aspx_Loadsubscription. The result columns run id,
        /// report, user, CC, BCC, answer user, title, remark and parameter, so remark comes before
        /// parameter. Every text value is trimmed, and GetString throws on a NULL column.
        /// </summary>
        public override bool Load(ref RSsubscription r)
        {
            SqlParameter[] SqlParameter ={
	                                     new SqlParameter("@pnid", System.Data.SqlDbType.Int),
	                                 };
            SqlParameter[0].Value = r.ID;
            DBReader r_dr = DBClient.GetDBReader("aspx_Loadsubscription", SqlParameter);
            SqlDataReader r_sdr = r_dr.DataReader;
            bool rtn;
            if (r_sdr.Read())
            {
                // The id is read through Convert, so any integral column type is accepted.
                r.ID = Convert.ToInt32(r_sdr.GetValue(0));
                r.ReportName = r_sdr.GetString(1).Trim();
                r.User = r_sdr.GetString(2).Trim();
                r.CCUser = r_sdr.GetString(3).Trim();
                r.BCCUser = r_sdr.GetString(4).Trim();
                r.AnswerUser = r_sdr.GetString(5).Trim();
                r.Title = r_sdr.GetString(6).Trim();
                r.Remark = r_sdr.GetString(7).Trim();
                r.Parameter = r_sdr.GetString(8).Trim();
                rtn = true;
            }
            else
                rtn = false;
            r_dr.Close();
            return rtn;
        }


        #region Method

        /// <summary>
        /// Sends every field, id included, to aspx_SaveRScubscription. The declared sizes are 100
        /// for report name and parameter and 40 for the users, title and remark, and title and
        /// remark go as NVarChar. It returns true unless NonQuery throws.
        /// </summary>
        protected override bool SaveMain(RSsubscription r)
        {
            SqlParameter[] SqlParameter ={
                                     new SqlParameter("@pniden", System.Data.SqlDbType.Int),
	                                 new SqlParameter("@pcname",  System.Data.SqlDbType.VarChar,100),
                                     new SqlParameter("@pcuser",  System.Data.SqlDbType.VarChar,40),
                                     new SqlParameter("@pccusr",  System.Data.SqlDbType.VarChar,40),
                                     new SqlParameter("@pcbcur",  System.Data.SqlDbType.VarChar,40),
                                     new SqlParameter("@pcausr",  System.Data.SqlDbType.VarChar,40),
                                     new SqlParameter("@pctitl", System.Data.SqlDbType.NVarChar,40),
                                     new SqlParameter("@pcremk", System.Data.SqlDbType.NVarChar,40),
                                     new SqlParameter("@pcpara",  System.Data.SqlDbType.VarChar,100),
                                 };
            SqlParameter[0].Value = r.ID;
            SqlParameter[1].Value = r.ReportName;
            SqlParameter[2].Value = r.User;
            SqlParameter[3].Value = r.CCUser;
            SqlParameter[4].Value = r.BCCUser;
            SqlParameter[5].Value = r.AnswerUser;
            SqlParameter[6].Value = r.Title;
            SqlParameter[7].Value = r.Remark;
            SqlParameter[8].Value = r.Parameter;

            DBClient.NonQuery("aspx_SaveRScubscription", SqlParameter);
            return true;
        }
        #endregion

        #region RS订阅

        /// <summary>
        /// 根据RS名和用户名返回订阅者信息
        /// </summary>
        internal RSsubscription[] GetSubscribeByReport(string user, string report)
        {
            // The method takes the user first but binds report to @pcname and user to @pcuser.
            // Rows use the same nine-column layout as Load, and no match gives an empty array
            // rather than null.
            SqlParameter[] SqlParameter ={
	                             new SqlParameter("@pcname",  System.Data.SqlDbType.VarChar,100),
	                             new SqlParameter("@pcuser",  System.Data.SqlDbType.VarChar,40),
	                         };
            SqlParameter[0].Value = report;
            SqlParameter[1].Value = user;

            DBReader r_dr = DBClient.GetDBReader("aspx_Loadreportsubscribe", SqlParameter);

            SqlDataReader r_sdr = r_dr.DataReader;
            List<RSsubscription> _subscriptuser = new List<RSsubscription>();
            while (r_sdr.Read())
            {
                RSsubscription r = new RSsubscription();
                r.ID = Convert.ToInt32(r_sdr.GetValue(0));
                r.ReportName = r_sdr.GetString(1).Trim();
                r.User = r_sdr.GetString(2).Trim();
                r.CCUser = r_sdr.GetString(3).Trim();
                r.BCCUser = r_sdr.GetString(4).Trim();
                r.AnswerUser = r_sdr.GetString(5).Trim();
                r.Title = r_sdr.GetString(6).Trim();
                r.Remark = r_sdr.GetString(7).Trim();
                r.Parameter = r_sdr.GetString(8).Trim();
                _subscriptuser.Add(r);
            }

            r_dr.Close();
            return _subscriptuser.ToArray();
        }

        /// <summary>
        /// 删除用户某个订阅
        /// </summary>
        internal void DeleteUserSubscribe(string report, string user)
        {
            // Deletes by report name and user. DeleteSubscribe below removes a single row by id
            // instead.
            SqlParameter[] SqlParameter ={
	                             new SqlParameter("@pcname",  System.Data.SqlDbType.VarChar,100),
	                             new SqlParameter("@pcuser",  System.Data.SqlDbType.VarChar,40),
	                         };
            SqlParameter[0].Value = report;
            SqlParameter[1].Value = user;

            DBClient.NonQuery("aspx_DeleteReportSubscribe", SqlParameter);
        }

        /// <summary>
        /// 删除订阅
        /// </summary>
        internal void DeleteSubscribe(int id)
        {
            SqlParameter[] SqlParameter ={
	                             new SqlParameter("@pnid", System.Data.SqlDbType.Int),
	                         };
            SqlParameter[0].Value = id;
            DBClient.NonQuery("aspx_DeleteSubscribe", SqlParameter);
        }

        /// <summary>
        /// 获取订阅用户
        /// </summary>
        internal ListItem[] GetReportProperty(string report, string prop, int lang)
        {
            // The report name, the property name and a language number are passed through as
            // filters for aspx_GetReportProperty.
            SqlParameter[] SqlParameter ={
	                             new SqlParameter("@pcname",  System.Data.SqlDbType.VarChar,100),
                                 new SqlParameter("@pcprop",  System.Data.SqlDbType.VarChar,20),
                                 new SqlParameter("@pnlang",  System.Data.SqlDbType.Int),
	                         };
            SqlParameter[0].Value = report;
            SqlParameter[1].Value = prop;
            SqlParameter[2].Value = lang;

            DBReader r_dr = DBClient.GetDBReader("aspx_GetReportProperty", SqlParameter);

            SqlDataReader r_sdr = r_dr.DataReader;
            List<ListItem> users = new List<ListItem>();
            while (r_sdr.Read())
            {
                // Column 1 becomes the display text and column 0 the value, so the ListItem
                // arguments take the columns in reverse order.
                string text = r_sdr.GetString(1).Trim();
                string val = r_sdr.GetString(0).Trim();
                ListItem _user = new ListItem(text, val);
                users.Add(_user);
            }
            r_dr.Close();
            return users.ToArray();
        }

        internal string CheckParameter(string reportid, string user, string para)
        {
            SqlParameter[] SqlParameter ={
	                             new SqlParameter("@pcname",  System.Data.SqlDbType.VarChar,100),
                                 new SqlParameter("@pcuser",  System.Data.SqlDbType.VarChar,40),
                                 new SqlParameter("@pcpara",  System.Data.SqlDbType.NVarChar,140),
	                         };
            SqlParameter[0].Value = reportid;
            SqlParameter[1].Value = user;
            SqlParameter[2].Value = para;

            // The scalar is turned into text with ToString, so a null result throws. The text is
            // returned unchanged for the caller to interpret.
            string ss = DBClient.GetScalar("aspx_CheckRSPara", SqlParameter).ToString();
            return ss;
        }
        #endregion 
    }
    #endregion

    #region AGENT
    /// <summary>
    /// A plain serializable record. Each property reads and writes the field of the same name with
    /// a leading underscore, except agdmakt, which is backed by _agdmak.
    /// </summary>
    [Serializable]
    public class AgentRef : BaseEntityRef
    {

        private string _agcode;
        private bool _agauto;
        private int _aglevl;
        private bool _agcanx;
        private string _agcurr;
        private string _agrmkt;
        private string _agdmak;



        public string agcode
        {
            get { return _agcode; }
            set { _agcode = value; }
        }

        public bool agauto
        {
            get { return _agauto; }
            set { _agauto = value; }
        }
        public int aglevl
        {
            get { return _aglevl; }
            set { _aglevl = value; }
        }
        public bool agcanx
        {
            get { return _agcanx; }
            set { _agcanx = value; }
        }
        public string agcurr
        {
            get { return _agcurr; }
            set { _agcurr = value; }
        }
        public string agrmkt
        {
            get { return _agrmkt; }
            set { _agrmkt = value; }
        }
        public string agdmakt
        {
            get { return _agdmak; }
            set { _agdmak = value; }
        }
    }
    #endregion
}
