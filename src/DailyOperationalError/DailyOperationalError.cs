/*
 * Runs report and record queries for a user, a region and a date range held on one object. Most
 * report methods construct a report object with the held region and range, set a few filters on
 * it, and cast its Report property to the matching dataset type. The others call stored procedures
 * or a table function through DBClient, or save BlackListRef records. Region, FromDate, ToDate and
 * User must be set, through the four-argument constructor or the properties, before any method
 * that reads them is called.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Ixdenex.Entity;
namespace Ixdenex.DailyOperationalError
{
    public class DailyOperationalError
    {
        TalmetraRegion _region = null;
        /// <summary>
        /// Both dates stay DateTime.MinValue until set, because the parameterless constructor does
        /// not touch them.
        /// </summary>
        DateTime _fromdate;
        DateTime _todate;
        TalmetraUser _user = null;

        /// <summary>
        /// Subtypes of the stock-move type. Corresponding is 3, the subtype whose card detail is
        /// merged per date (type 1, subtype 3 in DailyOERController.GetDataDetail).
        /// </summary>
        public enum StockMoveStyle
        {
            Corresponding = 3
        }

        /// <summary>
        /// Subtypes of the return type that DOERhistory tells apart; the code gives no values, so
        /// these are distinct numbers of their own (1 to 5).
        /// </summary>
        public enum InvRefStyle
        {
            Serial = 1,
            LongDis = 2,
            Mark = 3,
            StockIn = 4,
            ShopAdj = 5
        }

        #region Property
        public TalmetraUser User
        {
            get { return this._user; }
            set { this._user = value; }
        }
        public TalmetraRegion Region
        {
            get { return this._region; }
            set { this._region = value; }
        }

        public DateTime FromDate
        {
            get { return this._fromdate; }
            set { this._fromdate = value; }
        }

        public DateTime ToDate
        {
            get { return this._todate; }
            set { this._todate = value; }
        }
        #endregion

        /// <summary>
        /// Leaves user and region null, so they must be set through the properties before any
        /// method that reads them, or a NullReferenceException follows.
        /// </summary>
        public DailyOperationalError()
        { }
        public DailyOperationalError(TalmetraUser user, TalmetraRegion region, DateTime fromdate, DateTime todate)
        {
            this._user = user;
            this._region = region;
            this._fromdate = fromdate;
            this._todate = todate;
        }

        /// <summary>
        /// Asks aspx_evdc_GetEvdcTree for the current user's tree and returns the default view of
        /// the first result table; User must be set, because its Id is the only parameter.
        /// </summary>
        public DataView GenLeftMenu()
        {
            DataView dv;
            SqlParameter[] parm = new SqlParameter[1];
            parm[0] = new SqlParameter("@pcUser", SqlDbType.Char, 40);
            parm[0].Value = User.Id;
            string sqlstr = "aspx_evdc_GetEvdcTree";
            DataSet ds = Ixdenex.Common.DBClient.GetDBData(sqlstr, parm);
            dv = ds.Tables[0].DefaultView;
            return dv;
        }
        public DOERDataDS GetDatabyType(int type, int styp, bool iscard)
        {
            // Delegates with an empty card type, so calls without a card filter share the
            // four-argument path.
            return GetDatabyType(type, styp, iscard, "");
        }
        public DOERDataDS GetDatabyType(int type, int styp, bool iscard, string cardtype)
        {
            // The held region and date range go to the constructor and IsCardData is set before
            // Report is read; the cast expects a DOERDataDS, and any other type throws
            // InvalidCastException.
            DOERgetdata doer = new DOERgetdata(this.Region, this.FromDate, this.ToDate, type, styp, cardtype);
            doer.IsCardData = iscard;
            return (DOERDataDS)doer.Report;
        }
        public DOERDataDS GetInvoHead(int type, int styp, string shop, DateTime fdate, DateTime tdate, string card)
        {
            // The held FromDate and ToDate go to the constructor, while the fdate and tdate
            // arguments are set separately as FDate and TDate, so the report object gets both
            // ranges.
            DOERgetInvoice doer = new DOERgetInvoice(Region, FromDate, ToDate, type, styp);
            doer.Shop = shop;
            doer.TDate = tdate;
            doer.CardNo = card;
            doer.FDate = fdate;
            return (DOERDataDS)doer.Report;
        }
        public DOERDataDS GetInvoDetail(int type, int styp, string shop, DateTime date, string crid, string invo)
        {
            DOERgetinvodetail doer = new DOERgetinvodetail(Region, FromDate, ToDate, type, styp);
            doer.Shop = shop;
            doer.Invoice = invo;
            doer.CridNo = crid;
            doer.Date = date;
            return (DOERDataDS)doer.Report;
        }
        public DOERModifyBirthDS ModifyBirth()
        {
            DOERModifyBirth doer = new DOERModifyBirth(Region, FromDate, ToDate);
            // The market comes from the user's default market, so User must be set; DataLevel and
            // SearchItem are set to null on purpose.
            doer.Market = this.User.GetDefaultMarket();
            doer.DataLevel = null;
            doer.SearchItem = null;
            return (DOERModifyBirthDS)doer.Report;
        }
        public DOERInvoiceDS InvoRefund(string type)
        {
            DOERInvoice doer = new DOERInvoice(Region, FromDate, ToDate);
            doer.Type = type;
            return (DOERInvoiceDS)doer.Report;
        }
        public DOERStockInDS StockIn()
        {
            DOERStockIn doer = new DOERStockIn(Region, FromDate, ToDate);
            return (DOERStockInDS)doer.Report;
        }
        public DOERStockInDS StockInDetail(string shop, string number)
        {
            DOERStockInDetail doer = new DOERStockInDetail(Region, FromDate, ToDate, shop, number);
            return (DOERStockInDS)doer.Report;
        }
        public DOERShopAdjDS ShopAdj()
        {
            // With no arguments, the adjustment report uses type "Show All" and an empty style.
            return ShopAdj("Show All", "");
        }
        public DOERShopAdjDS ShopAdj(string type, string style)
        {
            DOERShopAdj doer = new DOERShopAdj(Region, FromDate, ToDate);
            doer.ADJstyle = style;
            doer.ADJtype = type;
            return (DOERShopAdjDS)doer.Report;
        }
        public DOERShopAdjDS ShopAdjDetail(string shop, string number, string type, string style, DateTime date)
        {
            DOERShopAdjDetail doer = new DOERShopAdjDetail(Region, FromDate, ToDate);
            doer.Shop = shop;
            doer.Style = style;
            doer.Type = type;
            doer.Number = number;
            doer.Date = date;
            return (DOERShopAdjDS)doer.Report;
        }
        public void Save(int type, int styp, string shop, DateTime date, string para, string comment, char flag)
        {
            // Writes one comment row through aspx_Evdc_Comment: type, subtype, shop, date, the
            // free-text parameter, the comment, the current user's Id and the one-character flag.
            SqlParameter[] parm = new SqlParameter[8];
            parm[0] = new SqlParameter("@pnType", SqlDbType.Int);
            parm[1] = new SqlParameter("@pnStyp", SqlDbType.Int);
            parm[2] = new SqlParameter("@pcShop", SqlDbType.Char, 5);
            parm[3] = new SqlParameter("@pdTxdt", SqlDbType.SmallDateTime);
            parm[4] = new SqlParameter("@pcPara", SqlDbType.NChar, 50);
            parm[5] = new SqlParameter("@pcComm", SqlDbType.NVarChar, 100);
            parm[6] = new SqlParameter("@pcUser", SqlDbType.Char, 40);
            parm[7] = new SqlParameter("@pcConf", SqlDbType.Char, 1);
            parm[0].Value = type;
            parm[1].Value = styp;
            parm[2].Value = shop;
            parm[3].Value = date;
            parm[4].Value = para;
            parm[5].Value = comment;
            parm[6].Value = this.User.Id;
            parm[7].Value = flag;
            string sqlstr = "aspx_Evdc_Comment";
            Ixdenex.Common.DBClient.NonQuery(sqlstr, parm);
        }
        public void AddBlackList(string card, int type, int styp, DateTime date, string msg)
        {
            // Each black-list method builds a fresh BlackListRef and saves it, and the Status
            // letter marks the action: N in AddBlackList, Y in DeleteBlackList, S in AddSuspect
            // and D in DeleteSuspect.
            BlackListRef r = new BlackListRef();
            r.Class = type;
            r.SubClass = styp;
            r.User = this.User.Id;
            r.Date = date;
            r.CustomerID = card;
            r.Message = msg;
            r.Status = 'N';
            bool flag = EntityBase<BlackListRef, BlackListDB, BlackListHome>.DB.Save(r);
        }
        public void DeleteBlackList(string card, int type, int styp, DateTime date, string message)
        {
            BlackListRef r = new BlackListRef();
            r.Class = type;
            r.SubClass = styp;
            // Removal stores the user in RemoveUsr and the text in RemoveMsg, not in the User and
            // Message fields that AddBlackList fills.
            r.RemoveUsr = this.User.Id;
            r.Date = date;
            r.CustomerID = card;
            r.RemoveMsg = message;
            r.Status = 'Y';
            bool flag = EntityBase<BlackListRef, BlackListDB, BlackListHome>.DB.Save(r);
        }
        public void AddSuspect(string card, int type, int styp, DateTime date, string msg)
        {
            BlackListRef r = new BlackListRef();
            r.Class = type;
            r.SubClass = styp;
            r.User = this.User.Id;
            r.Date = date;
            r.CustomerID = card;
            r.Message = msg;
            r.Status = 'S';
            bool flag = EntityBase<BlackListRef, BlackListDB, BlackListHome>.DB.Save(r);
        }
        public void DeleteSuspect(string card, int type, int styp)
        {
            // Only class, subclass, card and status are set here, so a suspect removal carries no
            // user, date or message.
            BlackListRef r = new BlackListRef();
            r.Class = type;
            r.SubClass = styp;
            r.CustomerID = card;
            r.Status = 'D';
            bool flag = EntityBase<BlackListRef, BlackListDB, BlackListHome>.DB.Save(r);
        }
        public string GetInformation(int type, int styp)
        {
            // Queries a table-valued function with type, subtype, region, the held dates and the
            // user's language, so Region and User must both be set.
            string sqlstr = "select tgvalu From Fn_GetWWSInfomation(@pnType,@pnStyp,@pcRegn,@pdFdat,@pdTdat,@pnLang)";
            SqlParameter[] parm = new SqlParameter[6];
            parm[0] = new SqlParameter("@pnType", SqlDbType.Int);
            parm[1] = new SqlParameter("@pnStyp", SqlDbType.Int);
            parm[2] = new SqlParameter("@pcRegn", SqlDbType.Char, 5);
            parm[3] = new SqlParameter("@pdFdat", SqlDbType.SmallDateTime);
            parm[4] = new SqlParameter("@pdTdat", SqlDbType.SmallDateTime);
            parm[5] = new SqlParameter("@pnLang", SqlDbType.Int);
            parm[0].Value = type;
            parm[1].Value = styp;
            parm[2].Value = this.Region.Id;
            parm[3].Value = this.FromDate;
            parm[4].Value = this.ToDate;
            parm[5].Value = this.User.LangId;
            DataSet ds = Ixdenex.Common.DBClient.GetDBData(sqlstr, parm, CommandType.Text);
            // No row gives null rather than an empty string, so callers must test for null;
            // otherwise only the first row's tgvalu is returned, converted to a string.
            if (ds.Tables[0].Rows.Count == 0)
            {
                return null;
            }
            else
            {
                string re = ds.Tables[0].Rows[0]["tgvalu"].ToString();
                return re;
            }
        }
        public DataTable GetHighBalance(string cardtype,int pnt)
        {
            SqlParameter[] param = new SqlParameter[2];
            param[0] = new SqlParameter();
            param[0].SqlDbType = SqlDbType.Char; param[0].Size = 3; param[0].ParameterName = "@pcType"; param[0].Direction = ParameterDirection.Input; param[0].Value = cardtype;
            param[1] = new SqlParameter();
            param[1].SqlDbType = SqlDbType.Int; param[1].ParameterName = "@pnPara"; param[1].Direction = ParameterDirection.Input; param[1].Value = pnt;
            DataSet ds = Ixdenex.Common.DBClient.GetDBData("aspx_DOER_getHighBalance", param);
            // Returns the first result table, or null when GetDBData returns no DataSet.
            if (ds != null) return ds.Tables[0]; else return null;
        }
    }
}
