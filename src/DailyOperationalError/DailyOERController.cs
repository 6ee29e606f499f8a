/*
 * Drives the daily operational error pages. Page selections (user, region, date ranges, shop,
 * card, invoice, adjustment filters, card type, view, grid sort) live in a DailyOERState that each
 * setter saves at once. Each query method builds a new DailyOperationalError from the stored User,
 * Region, FromDate and ToDate, takes one table from its result, narrows it with a RowFilter and
 * sorts it by the saved grid column when that column is present. Write methods record marks,
 * comments and list changes, then clear cache entries; Goto methods store a page key and navigate.
 * Queries read this state, so it must be set first.
 */
using System;
using Ixdenex.Common;
using Microsoft.ApplicationBlocks.UIProcess;
using System.Data;
using Ixdenex.Entity;
using Ixdenex.UIPBase;

namespace Ixdenex.DailyOperationalError
{
    public class DailyOERController : TalmetraControllerBase
    {
        /// <summary>
        /// Rebuilt by every data and write method from the current state, so it carries nothing
        /// from one call to the next. GetChild alone builds it with the parameterless constructor
        /// and sets only User.
        /// </summary>
        private DailyOperationalError DOER;

        /// <summary>
        /// Casts the base State to DailyOERState; the properties below read and write its Soul
        /// object.
        /// </summary>
        protected DailyOERState TheState
        {
            get { return (DailyOERState)base.State; }
        }

        /// <summary>构造器</summary>
        /// <param name="navigator">控制器</param>
        public DailyOERController(Navigator navigator)
            : base(navigator)
        {
        }

        #region 方法
        /// <summary>调整类型</summary>
        /// <returns>调整类型</returns>
        public string AdjType
        {
            get { return TheState.Soul.AdjType; }
            // Like every setter on this controller, it writes into Soul and saves the state at
            // once, so the value survives to later requests. ShopAdjHead and ShopAdjDetail read
            // AdjType and AdjStyle.
            set
            {
                TheState.Soul.AdjType = value;
                TheState.Save();
            }
        }

        /// <summary>调整款号</summary>
        /// <returns>调整款号</returns>
        public string AdjStyle
        {
            get { return TheState.Soul.AdjStyle; }
            set
            {
                TheState.Soul.AdjStyle = value;
                TheState.Save();
            }
        }

        /// <summary>开启销售记录IO或工作IO的区域</summary>
        /// <returns>区域</returns>
        public TalmetraRegion Region
        {
            get { return TheState.Soul.Region; }
            set
            {
                TheState.Soul.Region = value;
                TheState.Save();
            }
        }

        /// <summary>当前IO用户</summary>
        /// <returns>IO用户</returns>
        public TalmetraUser User
        {
            get { return TheState.Soul.User; }
            set
            {
                TheState.Soul.User = value;
                TheState.Save();
            }
        }

        /// <summary>细节表中起始日期</summary>
        /// <returns>起始日期</returns>
        public DateTime FromDate
        {
            get { return TheState.Soul.FromDate; }
            set
            {
                TheState.Soul.FromDate = value;
                TheState.Save();
            }
        }

        /// <summary>细节崩中的结束日期</summary>
        /// <returns>结束日期</returns>
        public DateTime ToDate
        {
            get { return TheState.Soul.ToDate; }
            set
            {
                TheState.Soul.ToDate = value;
                TheState.Save();
            }
        }

        /// <summary>树形菜单中当前节点的名称</summary>
        /// <returns>当前节点名称</returns>
        public string SelectedNode
        {
            get { return TheState.Soul.SelectedNode; }
            set
            {
                TheState.Soul.SelectedNode = value;
                TheState.Save();
            }
        }

        /// <summary>商店</summary>
        /// <returns>商店</returns>
        public string Shop
        {
            // Read by GetInvoiceHead, GetInvoDetail, StockNoDetail, AdjNoDetail and Save but not
            // by the list methods, so it must be set before those calls.
            get { return TheState.Soul.Shop; }
            set
            {
                TheState.Soul.Shop = value;
                TheState.Save();
            }
        }

        /// <summary>会员卡号</summary>
        /// <returns>会员卡号</returns>
        public string CardNo
        {
            get { return TheState.Soul.CardNo; }
            set
            {
                TheState.Soul.CardNo = value;
                TheState.Save();
            }
        }

        /// <summary>序列号</summary>
        /// <returns>序列号</returns>
        public string CridNo
        {
            get { return TheState.Soul.CridNo; }
            set
            {
                TheState.Soul.CridNo = value;
                TheState.Save();
            }
        }

        /// <summary>小票号</summary>
        /// <returns>小票号</returns>
        public string Invoice
        {
            get { return TheState.Soul.Invoice; }
            set
            {
                TheState.Soul.Invoice = value;
                TheState.Save();
            }
        }

        /// <summary>开始时间</summary>
        /// <returns>开始时间</returns>
        public DateTime fDate
        {
            get { return TheState.Soul.fDate; }
            set
            {
                TheState.Soul.fDate = value;
                TheState.Save();
            }
        }

        /// <summary>结束时间</summary>
        /// <returns>结束时间</returns>
        public DateTime tDate
        {
            get { return TheState.Soul.tDate; }
            set
            {
                TheState.Soul.tDate = value;
                TheState.Save();
            }
        }

        /// <summary>当前视图</summary>
        /// <returns>当前视图</returns>
        public string CurrentView
        {
            get { return TheState.Soul.CurrentView; }
            set
            {
                TheState.Soul.CurrentView = value;
                TheState.Save();
            }
        }

        /// <summary>当前会员卡类型</summary>
        /// <returns>当前会员卡类型</returns>
        public string CardType
        {
            // Passed to GetDatabyType and GetHighBalance, and used as a prefix by
            // FillDataByCardType.
            get { return TheState.Soul.CardType; }
            set
            {
                TheState.Soul.CardType = value;
                TheState.Save();
            }
        }

        /// <summary>
        /// Kept directly in the State dictionary rather than in Soul, and reads as an empty string
        /// until a value has been saved. Each query method applies it only when its result has a
        /// column of this name.
        /// </summary>
        public string GridSortExpression
        {
            get
            {
                if (!State.Contains("GridSortExpression"))
                    return "";
                return (string)(State["GridSortExpression"]);
            }
            set
            {
                State["GridSortExpression"] = value;
                State.Save();
            }
        }

        /// <summary>
        /// Appended after the column name when sorting; for example, expression "Value" and
        /// direction "DESC" give the sort "Value DESC".
        /// </summary>
        public string GridSortDirection
        {
            get
            {
                if (!State.Contains("GridSortDirection"))
                    return "";
                return (string)(State["GridSortDirection"]);
            }
            set
            {
                State["GridSortDirection"] = value;
                State.Save();
            }
        }

        #endregion

        #region 子频道的获取

        /// <summary>取得树形菜单的子菜单</summary>
        /// <param name="pare">父菜单名称</param>
        /// <returns>子菜单集合</returns>
        public DataView GetChild(string pare)
        {
            // Menu rows come from GenLeftMenu with only User set. The filter keeps rows whose
            // etddes equals the parent name, so pare "Sales" gives "etddes='Sales'".
            DOER = new DailyOperationalError();
            DOER.User = User;
            DataView dv = DOER.GenLeftMenu();
            dv.RowFilter = "etddes='" + pare + "'";
            return dv;
        }

        /// <summary>
        /// Replaces any RowFilter already on the view with a prefix match on the given column. For
        /// example, column "CardNo" and CardType "VIP" give "CardNo like 'VIP%'", and an empty
        /// CardType matches every non-null value.
        /// </summary>
        private DataView FillDataByCardType(DataView dv, string filter)
        {
            dv.RowFilter = filter + " like '" + CardType + "%'";
            return dv;
        }
        /// <summary>根据类型（高金额、异常折扣、赠品异常、VOID异常、退货异常、转货异常、调整异常、盘点异常），生成会员卡或小票数据列表</summary>
        /// <param name="type">页面的类型</param>
        /// <param name="styp">页面的子类型</param>
        /// <param name="iscard">true生成会员卡数据列表，false小票数据列表</param>
        /// <returns>会员卡或小票数据列表</returns>
        public DataView GetDataByType(int type, int styp, bool iscard)
        {
            // Builds the query object from the stored User, Region and date range, and passes
            // CardType along with the page type, subtype and card flag.
            DOER = new DailyOperationalError(User, Region, FromDate, ToDate);
            DataView dvbyType = DOER.GetDatabyType(type, styp, iscard, CardType).DataByType.DefaultView;
            // ToTable copies the view so its columns can be checked. When the saved sort column is
            // not among them, the rows keep the order they came in.
            if (dvbyType.ToTable().Columns.Contains(GridSortExpression))
                dvbyType.Sort = GridSortExpression + " " + GridSortDirection;
            return dvbyType;
        }
        /// <summary>根据类型（高金额、异常折扣、赠品异常、VOID异常、退货异常、转货异常、调整异常、盘点异常），生成会员卡或小票数据细节（click弹出框）</summary>
        /// <param name="type">页面的类型</param>
        /// <param name="styp">页面的子类型</param>
        /// <param name="iscard">true生成会员卡细节列表，false小票细节列表</param>
        /// <returns>会员卡或小票细节详细列表</returns>
        public DataView GetDataDetail(int type, int styp, bool iscard, string typename)
        {
            DOER = new DailyOperationalError(User, Region, FromDate, ToDate);
            DataView dvdetail = DOER.GetDatabyType(type, styp, iscard, CardType).DataDetail.DefaultView;
            // Detail rows are narrowed to the clicked row's key: the Card column for card lists,
            // the Shop column for invoice lists.
            if (iscard)
                dvdetail.RowFilter = "Card='" + typename + "'";
            else
                dvdetail.RowFilter = "Shop='" + typename + "'";
            // For type 1, subtype 3 card detail, rows with the same FromDate are merged into one
            // row per date in a new table of FromDate, ToDate, Value, Count and Approve.
            if (type == 1 && styp == 3 && iscard)
            {
                int index = 0;
                bool flag = false;
                DataTable tb = new DataTable();
                DataColumn col1 = new DataColumn("FromDate", System.Type.GetType("System.DateTime"));
                DataColumn col2 = new DataColumn("ToDate", System.Type.GetType("System.DateTime"));
                DataColumn col3 = new DataColumn("Value", System.Type.GetType("System.String"));
                DataColumn col4 = new DataColumn("Count", System.Type.GetType("System.String"));
                DataColumn col5 = new DataColumn("Approve", System.Type.GetType("System.String"));
                tb.Columns.Add(col1);
                tb.Columns.Add(col2);
                tb.Columns.Add(col3);
                tb.Columns.Add(col4);
                tb.Columns.Add(col5);
                // Iterates the filtered view, so only the selected card's rows are merged. Each
                // row is matched against the rows built so far by the string form of FromDate.
                foreach (DataRowView drv in dvdetail)
                {
                    for (int i = 0; i < tb.Rows.Count; i++)
                    {
                        if (tb.Rows[i]["FromDate"].ToString() == drv["FromDate"].ToString())
                        {
                            flag = true;
                            index = i;
                            break;
                        }

                    }
                    if (flag)
                    {

                        // Value and Count are summed as integers and Approve is multiplied, so a
                        // merged date keeps a nonzero Approve only if none of its rows is 0. For
                        // example, rows (Value 100, Count 2, Approve 1) and (50, 1, 0) give (150,
                        // 3, 0). ToDate keeps the first row's value.
                        tb.Rows[index]["Value"] = Convert.ToInt32(tb.Rows[index]["Value"]) + Convert.ToInt32(drv["Value"]);
                        tb.Rows[index]["Count"] = Convert.ToInt32(tb.Rows[index]["Count"]) + Convert.ToInt32(drv["Count"]);
                        tb.Rows[index]["Approve"] = Convert.ToInt32(tb.Rows[index]["Approve"]) * Convert.ToInt32(drv["Approve"]);
                        // Reset so the next row searches again instead of merging into the last
                        // match.
                        flag = false;
                    }
                    else
                    {
                        DataRow dr = tb.NewRow();
                        dr["FromDate"] = DateTime.Parse(drv["FromDate"].ToString());
                        dr["ToDate"] = DateTime.Parse(drv["ToDate"].ToString());
                        dr["Value"] = drv["Value"];
                        dr["Count"] = drv["Count"];
                        dr["Approve"] = drv["Approve"];
                        tb.Rows.Add(dr);
                    }
                }
                // From here the result is the merged table, so only its five columns can be used
                // for sorting.
                dvdetail = tb.DefaultView;
            }
            if (dvdetail.ToTable().Columns.Contains(GridSortExpression))
                dvdetail.Sort = GridSortExpression+ " "+GridSortDirection;
            return dvdetail;
        }

        public DataView GetInvoiceHead(int type, int styp)
        {
            DOER = new DailyOperationalError(User, Region, FromDate, ToDate);
            // Besides the stored scope, this reads Shop, fDate, tDate and CardNo from the state,
            // so the page must set them before calling.
            DataView dvinvohead = DOER.GetInvoHead(type, styp, Shop, fDate, tDate, CardNo).InvoHead.DefaultView;
            if (dvinvohead.ToTable().Columns.Contains(GridSortExpression))
                dvinvohead.Sort = GridSortExpression + " " + GridSortDirection;
            return dvinvohead;
        }

        public DataView GetInvoDetail(int type, int styp, DateTime date)
        {
            DOER = new DailyOperationalError(User, Region, FromDate, ToDate);
            // Uses the date argument together with the stored Shop, CridNo and Invoice.
            DataView dvinvodetail = DOER.GetInvoDetail(type, styp, Shop, date, CridNo, Invoice).InvoDetail.DefaultView;
            if (dvinvodetail.ToTable().Columns.Contains(GridSortExpression))
                dvinvodetail.Sort = GridSortExpression+" "+GridSortDirection;
            return dvinvodetail;
        }

        public DataView GetHighBalance()
        {
            DOER = new DailyOperationalError(User, Region, FromDate, ToDate);
            // CurrentView is converted with Convert.ToInt32, so it must hold an integer string; a
            // null value becomes 0 and other text throws FormatException.
            DataTable dthighbalance = DOER.GetHighBalance(CardType, Convert.ToInt32(CurrentView));
            DataView dvhighbalance = dthighbalance.DefaultView;
            if (dvhighbalance.ToTable().Columns.Contains(GridSortExpression))
                dvhighbalance.Sort = GridSortExpression + " " + GridSortDirection;
            return dvhighbalance;
        }

        public DataView ModifyBirth()
        {
            DOER = new DailyOperationalError(User, Region, FromDate, ToDate);
            // Sorts first and then filters by the CardType prefix through FillDataByCardType,
            // which replaces any filter the view carried.
            DataView dvbirthday = DOER.ModifyBirth().ModifyBirthday.DefaultView;
            if (dvbirthday.ToTable().Columns.Contains(GridSortExpression))
                dvbirthday.Sort = GridSortExpression + " " + GridSortDirection;
            return FillDataByCardType(dvbirthday, "CardNo");
        }

        public DataView InvoRefHead(string type)
        {
            DOER = new DailyOperationalError(User, Region, FromDate, ToDate);
            // InvoRefHead and InvoRefDetail run the same InvoRefund query for the type and take
            // its per-shop table and its detail table respectively.
            DataView dvrefhead = DOER.InvoRefund(type).DataByShop.DefaultView;
            if (dvrefhead.ToTable().Columns.Contains(GridSortExpression))
                dvrefhead.Sort = GridSortExpression + " " + GridSortDirection;
            return dvrefhead;
        }

        public DataView InvoRefDetail(string type, string shopname)
        {
            DOER = new DailyOperationalError(User, Region, FromDate, ToDate);
            DataView dvrefdetail = DOER.InvoRefund(type).DataDetail.DefaultView;
            // Detail rows are limited to the shop chosen from the head list.
            dvrefdetail.RowFilter = "Shop='" + shopname + "'";
            if (dvrefdetail.ToTable().Columns.Contains(GridSortExpression))
                dvrefdetail.Sort = GridSortExpression + " " + GridSortDirection;
            return dvrefdetail;
        }

        public DataView StockInHead()
        {
            DOER = new DailyOperationalError(User, Region, FromDate, ToDate);
            // StockInHead and StockInDetail both call StockIn and use its per-shop table and its
            // row-level table respectively.
            DataView dvstockinhead = DOER.StockIn().StockInByShop.DefaultView;
            if (dvstockinhead.ToTable().Columns.Contains(GridSortExpression))
                dvstockinhead.Sort = GridSortExpression + " " + GridSortDirection;
            return dvstockinhead;
        }

        public DataView StockInDetail(string shopname)
        {
            DOER = new DailyOperationalError(User, Region, FromDate, ToDate);
            DataView dvstockindetail1 = DOER.StockIn().StockIn.DefaultView;
            dvstockindetail1.RowFilter = "Shop= '" + shopname + "'";
            if (dvstockindetail1.ToTable().Columns.Contains(GridSortExpression))
                dvstockindetail1.Sort = GridSortExpression + " " + GridSortDirection;
            return dvstockindetail1;
        }

        public DataView StockNoDetail()
        {
            DOER = new DailyOperationalError(User, Region, FromDate, ToDate);
            // Reads detail for the stored Shop and Invoice rather than for arguments, so both must
            // be set before this call.
            DataView dvstockindetail2 = DOER.StockInDetail(Shop, Invoice).StockInDetail.DefaultView;
            if (dvstockindetail2.ToTable().Columns.Contains(GridSortExpression))
                dvstockindetail2.Sort = GridSortExpression + " " + GridSortDirection;
            return dvstockindetail2;
        }

        public DataView ShopAdjHead()
        {
            DOER = new DailyOperationalError(User, Region, FromDate, ToDate);
            // Head and detail both query ShopAdj with the stored AdjType and AdjStyle, so changing
            // either before opening detail changes both lists.
            DataView dvshopadjhead = DOER.ShopAdj(AdjType, AdjStyle).DataByShop.DefaultView;
            if (dvshopadjhead.ToTable().Columns.Contains(GridSortExpression))
                dvshopadjhead.Sort = GridSortExpression + " " + GridSortDirection;
            return dvshopadjhead;
        }

        public DataView ShopAdjDetail(string shopname)
        {
            DOER = new DailyOperationalError(User, Region, FromDate, ToDate);
            DataView dvadjdetail = DOER.ShopAdj(AdjType, AdjStyle).ShopAdj.DefaultView;
            // "Show All" turns off the type filter; an empty AdjStyle turns off the style filter.
            // Shop is always filtered, so the four branches cover every combination of the two.
            // "STK" also keeps "AJT" rows, as the head (DOERShopAdj) counts both.
            if (AdjType != "Show All")
            {
                if (AdjStyle != "")
                {
                    // For example, AdjType "STK", AdjStyle "A1" and shop "S01" give "Style = 'A1'
                    // and Shop = 'S01' and Type in ('STK','AJT')". Any other type is matched
                    // exactly.
                    dvadjdetail.RowFilter = "Style = '" + AdjStyle + "' and Shop = '" + shopname + "' and " + (AdjType == "STK" ? "Type in ('STK','AJT')" : "Type = '" + AdjType + "'");
                }
                else
                {
                    dvadjdetail.RowFilter = "Shop = '" + shopname + "' and " + (AdjType == "STK" ? "Type in ('STK','AJT')" : "Type = '" + AdjType + "'");
                }
            }
            else
            {
                if (AdjStyle != "")
                {
                    dvadjdetail.RowFilter = "Style = '" + AdjStyle + "' and Shop = '" + shopname + "'";
                }
                else dvadjdetail.RowFilter = "Shop = '" + shopname + "'";
            }
            if (dvadjdetail.ToTable().Columns.Contains(GridSortExpression))
                dvadjdetail.Sort = GridSortExpression + " " + GridSortDirection;
            return dvadjdetail;
        }

        public DataView AdjNoDetail()
        {
            DOER = new DailyOperationalError(User, Region, FromDate, ToDate);
            // Takes all five keys from the state: Shop, Invoice, CridNo, CardNo and tDate.
            DataView dvadjdetail = DOER.ShopAdjDetail(Shop, Invoice, CridNo, CardNo, tDate).ShopAdjDetail.DefaultView;
            if (dvadjdetail.ToTable().Columns.Contains(GridSortExpression))
                dvadjdetail.Sort = GridSortExpression + " " + GridSortDirection;
            return dvadjdetail;
        }
        #endregion

        /// <summary>保存某个异常标记、写评论信息和mail内容</summary>
        /// <param name="type">页面类型</param>
        /// <param name="styp">页面子类型</param>
        /// <param name="para">异常参数</param>
        /// <param name="comment">评论信息</param>
        /// <param name="flag">flag为1表示保存异常标记，为0表示保存评论信息和邮件内容</param>
        public void Save(int type, int styp, string para, string comment, char flag)
        {
            // Shop and tDate come from the state, not from the arguments, so they must be set
            // before saving.
            DOER = new DailyOperationalError(User, Region, FromDate, ToDate);
            DOER.Save(type, styp, Shop, tDate, para, comment, flag);
            // Clears every cached entry under "DOER" after the write, and the raw function rows
            // kept under their "Fn_..." keys, so the next list call reads the saved mark or
            // comment instead of a cached copy.
            CacheData.RemoveAllCache("DOER");
            CacheData.RemoveAllCache("Fn_");
        }

        public void AddBlackList(string card, int type, int styp, string message)
        {
            DOER = new DailyOperationalError(User, Region, FromDate, ToDate);
            // Stamps the entry with today's date, then clears the cached "BlackList" entries so
            // lists read after this show the change.
            DOER.AddBlackList(card, type, styp, DateTime.Today, message);
            CacheData.RemoveAllCache("BlackList");

        }

        public void DeleteBlackList(string card, int type, int styp, string message)
        {
            DOER = new DailyOperationalError(User, Region, FromDate, ToDate);
            DOER.DeleteBlackList(card, type, styp, DateTime.Today, message);
            CacheData.RemoveAllCache("BlackList");

        }

        public void AddSuspect(string card, int type, int styp, string message)
        {
            DOER = new DailyOperationalError(User, Region, FromDate, ToDate);
            // Suspect changes clear the same "BlackList" cache entries as the black-list methods.
            DOER.AddSuspect(card, type, styp, DateTime.Today, message);
            CacheData.RemoveAllCache("BlackList");
        }

        public void DeleteSuspect(string card, int type, int styp)
        {
            DOER = new DailyOperationalError(User, Region, FromDate, ToDate);
            // Unlike the other list changes, this passes no date or message.
            DOER.DeleteSuspect(card, type, styp);
            CacheData.RemoveAllCache("BlackList");
        }

        /// <summary>获取评论信息</summary>
        /// <param name="type">页面类型</param>
        /// <param name="styp">页面子类型</param>
        /// <returns>评论信息</returns>
        public string GetInformation(int type, int styp)
        {
            DOER = new DailyOperationalError(User, Region, FromDate, ToDate);
            return DOER.GetInformation(type, styp);
        }

        #region GotoPage

        public void GotoBirthday()
        {
            // Each Goto method sets NavigateValue on the state to a page key and then calls
            // Navigate, so the key must be stored before the call.
            DailyOERState state = (DailyOERState)base.State;
            state.NavigateValue = "MODIFYBIRTH";
            Navigate();
        }

        public void GotoPrice()
        {
            DailyOERState state = (DailyOERState)base.State;
            state.NavigateValue = "PRICE";
            Navigate();
        }

        public void GotoFrequency()
        {
            DailyOERState state = (DailyOERState)base.State;
            state.NavigateValue = "FREQUENCY";
            Navigate();
        }

        public void GotoHighMoney()
        {
            DailyOERState state = (DailyOERState)base.State;
            state.NavigateValue = "HIGHAMOUNT";
            Navigate();
        }

        public void GotoAbnormalDiscount()
        {
            DailyOERState state = (DailyOERState)base.State;
            state.NavigateValue = "ABNORMALDISCOUNT";
            Navigate();
        }

        public void GotoPresent()
        {
            DailyOERState state = (DailyOERState)base.State;
            state.NavigateValue = "PRESENT";
            Navigate();
        }

        public void GotoVoid()
        {
            DailyOERState state = (DailyOERState)base.State;
            state.NavigateValue = "VOID";
            Navigate();
        }

        public void GotoRefund()
        {
            DailyOERState state = (DailyOERState)base.State;
            state.NavigateValue = "REFUND";
            Navigate();
        }

        public void GotoTransfer()
        {
            DailyOERState state = (DailyOERState)base.State;
            state.NavigateValue = "TRANSFER";
            Navigate();
        }

        public void GotoInvy()
        {
            DailyOERState state = (DailyOERState)base.State;
            state.NavigateValue = "INVY";
            Navigate();
        }

        public void GotoModifyPrice()
        {
            DailyOERState state = (DailyOERState)base.State;
            state.NavigateValue = "MODIFYPRICE";
            Navigate();
        }

        public void GotoEnCash()
        {
            DailyOERState state = (DailyOERState)base.State;
            state.NavigateValue = "ENCASH";
            Navigate();
        }

        public void GotoHighPoint()
        {
            DailyOERState state = (DailyOERState)base.State;
            state.NavigateValue = "HIGHPOINT";
            Navigate();
        }

        public void GotoBlackList()
        {
            DailyOERState state = (DailyOERState)base.State;
            state.NavigateValue = "BLACKLIST";
            Navigate();
        }

		public void GotoSuspectList()
		{
			DailyOERState state = (DailyOERState)base.State;
			state.NavigateValue = "SUSPECTLIST";
			Navigate();
		}
		
		#endregion
    }
}
