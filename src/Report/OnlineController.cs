namespace Ixdenex.Report
{
	using System;
	using System.Web;
	using System.Collections;
	using System.ComponentModel;
	using System.Data;
	using Ixdenex.Common;
	using Microsoft.ApplicationBlocks.UIProcess;
	using Ixdenex.Entity;
    using Ixdenex.UIPBase;
	using System.Web.UI.WebControls;
	using System.Drawing;
    using System.Collections.Generic;

	/// <summary>
	/// Controller for navigation and state of the online report pages.
	/// </summary>
	public class OnlineController : TalmetraControllerBase
	{
		//
		// Properties
        //
        public new OnlineState TheState
		{
			get { return (OnlineState)State; }
		}

        //
        // Constructor
        //
        public OnlineController(Navigator navigator)
            : base(navigator)
        {
        }
        
        #region Navigate Interface
        //
        // Navgitate to other web pages
        //
        public void NavigateToSubItem(string selRegion, OnlineCurrentPage currentPage)
        {
            // When no lower region link applies, clicking a region opens the top-50 view filtered
            // to that region.
            if (ShowGotoSubItemLink)
            {
                TalmetraRegion region = null;
                if (selRegion.Trim().Length > 5)
                {
                    region = TalmetraRegion.Home.GetRegion(SystemFunction.Left(selRegion.Trim(), 5));
                }
                else
                {
                    region = TalmetraRegion.Home.GetRegion(selRegion.Trim());
                }

                // With survey data shown at data level 1, the drill goes to the shop vote detail
                // instead of a lower region level.
                if( TheState.Report.WithSurvey  && TheState.Report.DataLevel.LevelId == 1)
                {
                    GotoByShopVoteDetail(selRegion);
                }
                else
                {
                    GotoLowerLevel(region, currentPage);
                }
            }
            else
            {
                GotoTop50(selRegion, currentPage);
            }
        }

        public void NavegateToProductSubItem(string item)
        {
            // Product levels below ByStyle drill down one product level within TOP50. At style
            // level, the first eight characters of the item open the item view.
            if (HasSubProductLevel)
            {
                GotoLowerProductLevel(item);
            }
            else
            {
                GotoByItem(SystemFunction.Left(item, 8));
            }
        }
		public void GotoTop50()
		{
			TheState.CurrentPage = OnlineCurrentPage.TOP50;
			TheState.Save();
			State.NavigateValue = OnlineCurrentPage.TOP50.ToString();
			Navigate();
		}
		public void Goto3H1L()
		{
			TheState.CurrentPage = OnlineCurrentPage._3H1L;
			TheState.Save();
			// NavigateValue is TOP50 here even though CurrentPage is _3H1L, so both pages use the
			// TOP50 navigation target.
			State.NavigateValue = OnlineCurrentPage.TOP50.ToString();
			Navigate();
		}

        public void GotoTop50(string sshp,OnlineCurrentPage fromPage)
        {
            // The snapshot is taken before the search item and region are changed, so GotoBack
            // restores the values from before the drill.
            SaveOnlineViewState(fromPage);
            //Check Style Search string
            TalmetraItem selectedItem = GetTalmetraItem(TheState.Report.SearchItems.Id);
            // Any search string that resolves to a valid item is cleared, so the top-50 list is
            // not limited to that one item.
            if (selectedItem.ItemType != ItemType.Invalid)
            {
                SetSearchItem(string.Empty);
            }
            SetSelectRegion(sshp);
            GotoTop50();
        }
        public void GotoByShop()
		{
			TheState.CurrentPage = OnlineCurrentPage.SHOPSALES;
			TheState.Save();
            InitGridPara();
            State.NavigateValue = OnlineCurrentPage.SHOPSALES.ToString();
			Navigate();
		}
        public void GotoByShop(string selRegion, OnlineCurrentPage fromPage)
        {
            SaveOnlineViewState(fromPage);
            TalmetraRegion region = null;
            if (selRegion.Trim().Length > 5)
            {
                region = TalmetraRegion.Home.GetRegion(SystemFunction.Left(selRegion.Trim(), 5));
            }
            else
            {
                region = TalmetraRegion.Home.GetRegion(selRegion.Trim());
            }
            TheState.Report.Region = region;
            TalmetraRegionLevel region_lvl = TheState.Report.DataLevel;
            TalmetraRegionLevel lower_lvl = region_lvl.LowerLevel;
            // At the lowest level, the data level stays unchanged and only the region changes.
            if(lower_lvl != null) TheState.Report.DataLevel = lower_lvl;
            TheState.Report.Region = region;
            GotoByShop();
        }
		public void GotoHourly()
		{
			TheState.CurrentPage = OnlineCurrentPage.HOURLY;
			TheState.Save();
            InitGridPara();
			State.NavigateValue = OnlineCurrentPage.HOURLY.ToString();
			Navigate();
        }
        public void GotoHourly(string selectRegion, OnlineCurrentPage fromPage) 
        {
            SaveOnlineViewState(fromPage);
            SetCompareRegion(selectRegion);
            GotoHourly();
        }
		public void GotoByItem()
		{
            InitGridPara();
            State.NavigateValue = OnlineCurrentPage.ITEMSTOCK.ToString();
			Navigate();
		}

        public void GotoByItem(TalmetraSearchItem searchItem)
        {
            SaveOnlineViewState(OnlineCurrentPage.TOP50);
            SetSearchItem(searchItem);
            // When the selected region differs from the report region and its shop record is not
            // Established, the report region is switched to the selected one.
            if (!(TheState.Report.Region == TheState.Report.SelectedRegion))
            {
                TalmetraShop shop = TalmetraShop.Home.GetShop(TheState.Report.SelectedRegion.Id);
                if (!shop.Established)
                {
                    TheState.Report.Region = TheState.Report.SelectedRegion;
                    TheState.Save();
                }
            }
            GotoByItem();
        }

        public void GotoByItem(string searchItem)
        {
            TalmetraSearchItem searchItem_ = this.GetSearchItem(searchItem);
            GotoByItem(searchItem_);
        }

		public void GotoByItemDetail()
		{
            InitGridPara();
            State.NavigateValue = OnlineCurrentPage.BYITEMDETAIL.ToString();
			Navigate();
		}
		public void GotoSaleGroup()
		{
			TheState.CurrentPage = OnlineCurrentPage.GROUPSALES;
			TheState.Save();
            InitGridPara();
            State.NavigateValue = OnlineCurrentPage.GROUPSALES.ToString();
			Navigate();
        }
        public void GotoPOView(TalmetraSearchItem search, OnlinePOInfoType potype)
        {
            SaveOnlineViewState(OnlineCurrentPage.POINFO);
            TheState.CurrentPage = OnlineCurrentPage.POINFO;
            // This overload neither saves TheState nor calls ChangetoBuyerRegion, unlike
            // GotoPOInfo. The snapshot is tagged POINFO, so Back returns to this page.
            TheState.Report.SearchItems = search;
            TheState.Report.POInfoType = potype;
            State.NavigateValue = OnlineCurrentPage.POINFO.ToString();
            Navigate();
        }

        public void GotoSaleGroup(string selRegion, OnlineCurrentPage fromPage)
        {
            SaveOnlineViewState(fromPage);
            TalmetraRegion region = null;
            if (selRegion.Trim().Length > 5)
            {
                region = TalmetraRegion.Home.GetRegion(SystemFunction.Left(selRegion.Trim(), 5));
            }
            else
            {
                region = TalmetraRegion.Home.GetRegion(selRegion.Trim());
            }
            TheState.Report.Region = region;
            TalmetraRegionLevel region_lvl = TheState.Report.DataLevel;
            TalmetraRegionLevel lower_lvl = region_lvl.LowerLevel;
            if (lower_lvl != null) TheState.Report.DataLevel = lower_lvl;
            GotoSaleGroup();
        }
		public void GotoInvyGroup()
		{
			TheState.CurrentPage = OnlineCurrentPage.GROUPSTOCK;
			TheState.Save();
			State.NavigateValue = OnlineCurrentPage.GROUPSTOCK.ToString();
			Navigate();
		}
		public void GotoByInvy()
		{
			TheState.CurrentPage = OnlineCurrentPage.SHOPSTOCK;
			TheState.Save();
            InitGridPara();
			State.NavigateValue = OnlineCurrentPage.SHOPSTOCK.ToString();
			Navigate();
		}
		public void GotoByStyleDetail()
		{
			State.NavigateValue = OnlineCurrentPage.BYSTYLEDETAIL.ToString();
			Navigate();
        }
        public void GotoByStyleDetail(TalmetraSearchItem searchItem, OnlineShowStyleDetailType type, OnlineCurrentPage fromPage)
        {
            GotoByStyleDetail(searchItem, type, fromPage, false);
        }

        public void GotoByStyleDetail(TalmetraSearchItem searchItem, OnlineShowStyleDetailType type, OnlineCurrentPage fromPage, bool gotoGlobal)
        {
            SaveOnlineViewState(fromPage);
            SetShowStyleDetailParameter(searchItem, type, gotoGlobal);
            GotoByStyleDetail();
        }
        public void Goto7DaysSales()
        {
            State.NavigateValue = "LAST7DAYSSALES";
            Navigate();
        }
        public void Goto7DaysSales(string searchItem, OnlineCurrentPage fromPage)
        {
            SaveOnlineViewState(fromPage);
            SetSearchItem(searchItem);
            Goto7DaysSales();
        }
        public void Goto7DaysSales(TalmetraSearchItem searchItem, OnlineCurrentPage fromPage)
        {
            SaveOnlineViewState(fromPage);
            SetSearchItem(searchItem);
            Goto7DaysSales();
        }
        public void Goto7DaysSales(TalmetraRegion selectRegion, TalmetraSearchItem searchItem, OnlineCurrentPage fromPage)
        {
            SaveOnlineViewState(fromPage);
            SetSearchItem(searchItem);
            SetSelectRegion(selectRegion);
            Goto7DaysSales();
        }
		public void GotoByCate()
		{
			TheState.CurrentPage = OnlineCurrentPage.CATSTOCK;
			TheState.Save();
            InitGridPara();
			State.NavigateValue = OnlineCurrentPage.CATSTOCK.ToString();
			Navigate();
		}
		public void GotoByItemInvy()
		{
            InitGridPara();
			State.NavigateValue = OnlineCurrentPage.BYITEMINVY.ToString();
			Navigate();
		}
        public void GotoByItemInvy(string selShop, TalmetraItem selectStyle,OnlineCurrentPage prePage) 
        {
                SetSelectRegion(selShop);
                SetSelectStyle(selectStyle);
                SaveOnlineViewState(prePage);
                GotoByItemInvy();
        }

		public void GotoBySaleDetail()
		{
            InitGridPara();
			State.NavigateValue = OnlineCurrentPage.BYSTYLEDETAIL.ToString();
			Navigate();
		}
		public void GotoByShopVote()
		{
			TheState.CurrentPage = OnlineCurrentPage.SHOPVOTE;
            InitGridPara();
			State.NavigateValue = OnlineCurrentPage.SHOPVOTE.ToString();
			Navigate();
		}

        public void GotoByShopVoteDetail()
        {
            GotoByShopVoteDetail(TheState.Report.Region.ToString());
        }

        public void GotoByShopVoteDetail(string region)
        {
            // Back from the vote detail always returns to SHOPSALES, whichever page called this.
            SaveOnlineViewState(OnlineCurrentPage.SHOPSALES);
            TheState.Report.Region = TalmetraRegion.Home.GetRegion(region);
            State.NavigateValue = OnlineCurrentPage.SHOPVOTEDETAIL.ToString();
            Navigate();
        }

        public void GotoByStyleVoteDetail()
        {
            GotoByStyleVoteDetail(TheState.Report.SearchItems);
        }

        public void GotoByStyleVoteDetail(TalmetraSearchItem search)
        {
            SaveOnlineViewState(OnlineCurrentPage.TOP50);
            TheState.Report.SearchItems = search;
            State.NavigateValue = OnlineCurrentPage.STYLEVOTEDETAIL.ToString();
            Navigate();
        }

        public void GotoPOInfo()
        {
            // The report region is switched to the buyer region before the PO page opens.
            TheState.Report.ChangetoBuyerRegion();
            TheState.CurrentPage = OnlineCurrentPage.POINFO;
            TheState.Save();
            State.NavigateValue = OnlineCurrentPage.POINFO.ToString();
            Navigate();
        }
        public void GotoPOInfo(TalmetraSearchItem search, OnlinePOInfoType potype)
        {
            SaveOnlineViewState(OnlineCurrentPage.TOP50);
            TheState.Report.ChangetoBuyerRegion();
            TheState.CurrentPage = OnlineCurrentPage.POINFO;
            TheState.Report.SearchItems = search;
            TheState.Report.POInfoType = potype;
            State.NavigateValue = OnlineCurrentPage.POINFO.ToString();
            Navigate();
        }

        public void GotoPODelivery()
        {
            TheState.CurrentPage = OnlineCurrentPage.PODELIVERY;
            TheState.Save();
            State.NavigateValue = OnlineCurrentPage.PODELIVERY.ToString();
            Navigate();
        }

        public void GotoPODelivery(TalmetraSearchItem search)
        {
            SaveOnlineViewState(OnlineCurrentPage.TOP50);
            TheState.Report.SearchItems = search;
            State.NavigateValue = OnlineCurrentPage.PODELIVERY.ToString();
            Navigate();
        }
        
        public void GotoBack()
        {
            LoadOnlineViewState();
            Navigate();
        }

        #region Level Code

        public void SetDataLevel(TalmetraRegionLevel level)
        {
            TheState.Report.DataLevel = level;
            TheState.Save();
        }
        /// <summary>
        /// Get the lowest level of the data level
        /// </summary>
        public TalmetraRegionLevel ShopLevel
        {
            get
            {
                return TalmetraRegionLevel.Home.GetRegionLevel(StoreLevelType.STORE);
            }
        }
        /// <summary>
        /// Get the second lowest level of the data level
        /// </summary>
        public TalmetraRegionLevel SubShopLevel
        {
            get
            {
                return TalmetraRegionLevel.Home.GetRegionLevel(StoreLevelType.SUBSTORE);
            }
        }
        /// <summary>
        /// Check current page can back to up view or not
        /// when call back can reload up view parameter
        /// </summary>
        public bool NeedBackToUp
        {
            get
            {
                bool result = true;
                // True whenever at least one snapshot is stacked.
                return ((ViewStack.Count > 0) && result);
            }
        }

        #region Drill Down And Back

        /// <summary>
        /// Determin whether show Go to underlevel Hyper link or not.
        /// </summary>
        public bool ShowGotoSubItemLink
        {
            // On TOP50 the link needs a data level above 1. Other pages only need a level above 0.
            // Level 0 is never drillable.
            get
            {
                bool show = false;
                if (TheState.CurrentPage == OnlineCurrentPage.TOP50)
                {
                    show = TheState.Report.DataLevel.LevelId > 1;
                }
                else
                {
                    show = TheState.Report.DataLevel.LevelId > 0;
                }
                return show;
            }
        }
        /// <summary>
        /// Determin whether show Go to underlevel Hyper link or not.
        /// </summary>
        public bool HasSubProductLevel
        {
            get
            {
                bool show;
                if (TheState.Report.ProductLevel.Id < ProductLevel.ByStyle.Id)
                {
                    show = true;
                }
                else
                {
                    show = false;
                }
                return show;
            }
        }

        public void GotoMobiByShop()
        {
            State.NavigateValue = "MobileByShop";
            Navigate();
        }
        public void GotoMobiRegion()
        {
            State.NavigateValue = "MobileRegion";
            Navigate();
        }
        public void GotoMobiDate()
        {
            State.NavigateValue = "MobileDate";
            Navigate();
        }


        /// <summary>
        /// Property to determine whether the report output is enabled or disabled
        /// </summary>
        public bool EnableOutputReport
        {
            get { return TheState.Report.LogonUser.HasRight("OSOutput", 2); }
        }
        #region  Stack Code

        protected Stack<OnlineViewState> ViewStack
        {
            get
            {
                // When no stack has been stored yet, a fresh empty stack is returned without being
                // stored. Callers must assign it back, as SaveOnlineViewState does, or their
                // pushes are lost.
                if (!State.Contains("ViewStack"))
                {
                    return new Stack<OnlineViewState>();
                }
                return (Stack<OnlineViewState>)State["ViewStack"];
            }
            set
            {
                // Assigning the stack writes it back into State and saves it. A stack changed in
                // place after a read is not kept until it is assigned again.
                State["ViewStack"] = value;
                State.Save();
            }
        }

        /// <summary>
        /// Pushes a snapshot of the current report and state before a drill-down, so GotoBack can
        /// restore them. The snapshot is a Clone of each Soul, so later edits to the live state do
        /// not change the saved entry. The view passed in is the page that GotoBack returns to.
        /// </summary>
        protected void SaveOnlineViewState(OnlineCurrentPage view)
        {
            Stack<OnlineViewState> viewstack = ViewStack;
            OnlineSalesRef viewsoul = (OnlineSalesRef)TheState.Report.Soul.Clone();
            OnlineStateRef statesoul = (OnlineStateRef)TheState.Soul.Clone();
            OnlineViewState viewstate = new OnlineViewState(view, viewsoul, statesoul);
            viewstack.Push(viewstate);
            ViewStack = viewstack;
        }
        /// <summary>
        /// Pops the most recent snapshot, restores both Souls from it, and sets NavigateValue to
        /// the saved page. It does not call Navigate; the caller does. On an empty stack nothing
        /// changes, and NavigateValue keeps whatever value it already had.
        /// </summary>
        protected void LoadOnlineViewState()
        {
            Stack<OnlineViewState> viewstack = ViewStack;
            if (viewstack.Count <= 0)
                return;
            OnlineViewState viewstate = viewstack.Pop();
            if (viewstate != null)
            {
                TheState.Report.Soul = viewstate.ViewSoul;
                TheState.Soul = viewstate.StateSoul;
                TheState.Save();
                ViewStack = viewstack;
                State.NavigateValue = viewstate.ViewName.ToString();
            }
        }

        /// <summary>
        /// Does nothing when the current data level has no lower level, so no stack entry is pushed
        /// for a drill that cannot happen. Region and level are set only after the snapshot is
        /// taken, so the snapshot holds the upper view.
        /// </summary>
        protected void GotoLowerLevel(TalmetraRegion region, OnlineCurrentPage navtoView)
        {
            TalmetraRegionLevel region_lvl = TheState.Report.DataLevel;
            TalmetraRegionLevel lower_lvl = region_lvl.LowerLevel;
            if (lower_lvl == null)
                return;
            SaveOnlineViewState(navtoView);
            TheState.Report.Region = region;
            TheState.Report.DataLevel = lower_lvl;
            TheState.Save();
            State.NavigateValue = navtoView.ToString();
            Navigate();
        }

        /// <summary>
        /// Always drills within TOP50. Top50SubLevelItem records which item and level were
        /// expanded, for the sub-level query.
        /// </summary>
        protected void GotoLowerProductLevel(string item)
        {
            OnlineCurrentPage navtoView = OnlineCurrentPage.TOP50;
            ProductLevel prodLvl = TheState.Report.ProductLevel;
            ProductLevel lower_lvl = prodLvl.LowerLevel;
            if (lower_lvl == null)
                return;
            SaveOnlineViewState(navtoView);
            TheState.Report.Top50SubLevelItem = new OnlineTop50.Top50SubItem(item,lower_lvl);
            TheState.Report.ProductLevel = lower_lvl;
            TheState.Save();
            State.NavigateValue = navtoView.ToString();
            Navigate();
        }

        /// <summary>
        /// Drops every entry except the oldest, then restores that one. The result is a jump
        /// straight back to the page where the drill-down chain began. For example, a stack of
        /// three entries pops two and loads the first.
        /// </summary>
        protected void LoadFirstOnlineViewState()
        {
            Stack<OnlineViewState> viewstack = ViewStack;
            if (viewstack.Count <= 0)
                return;
            if (viewstack.Count == 1)
            {
                LoadOnlineViewState();
            }
            else
            {
                while (viewstack.Count > 1)
                {
                    OnlineViewState viewstate = viewstack.Pop();
                }
                ViewStack = viewstack;
                LoadOnlineViewState();
            }
        }

        /// <summary>
        /// The page argument is not used. Any non-empty stack is unwound to its first entry.
        /// </summary>
        protected void LoadPrevisourseOnlineViewState(OnlineCurrentPage onlineCurrentPage)
        {
            Stack<OnlineViewState> viewstack = ViewStack;
            if (viewstack.Count > 0)
            {
                LoadFirstOnlineViewState();
            }
        }
        #endregion

        #endregion
        #region State Parameter Code
        public string Top50Filter
        {
            set
            {
                State["Top50Filter"] = value;
                State.Save();
            }
            get
            {
                if (!State.Contains("Top50Filter"))
                {
                    return "";
                }
                else
                {
                    return (string)State["Top50Filter"];
                }
            }
        }

        public OnlineTop50View Top50View
        {
            set
            {
                State["Top50View"] = value;
                State.Save();
            }
            get
            {
                if (!State.Contains("Top50View"))
                {
                    return OnlineTop50View.Top50;
                }
                else
                {
                    return (OnlineTop50View)State["Top50View"];
                }
            }

        }
        public string Top50GridSortExpression
        {
            set
            {
                State["Top50GridSortExpression"] = value;
                State.Save();
            }
            get
            {
                if (!State.Contains("Top50GridSortExpression"))
                {
                    return "";
                }
                else
                {
                    return (string)State["Top50GridSortExpression"];
                }
            }
        }
        public string Top50GridSortDirection
        {
            get
            {
                if (!State.Contains("Top50GridSortDirection"))
                {
                    return "";
                }
                else
                {
                    return (string)State["Top50GridSortDirection"];
                }
            }
            set
            {
                State["Top50GridSortDirection"] = value;
                State.Save();
            }
        }

        public string ByShopSortField
        {
            get
            {
                if (!State.Contains("ByShopSortField"))
                {
                    return "";
                }
                else
                {
                    return (string)State["ByShopSortField"];
                }
            }
            set
            {
                State["ByShopSortField"] = value;
                State.Save();
            }
        }
        public string GridSortExpression
        {
            set
            {
                State["GridSortExpression"] = value;
                State.Save();
            }
            get
            {
                if (!State.Contains("GridSortExpression"))
                {
                    return "";
                }
                else
                {
                    return (string)State["GridSortExpression"];
                }
            }
        }
        public string GridSortDirection
        {
            set
            {
                State["GridSortDirection"] = value;
                State.Save();
            }
            get
            {
                if (!State.Contains("GridSortDirection"))
                {
                    return "";
                }
                else
                {
                    return (string)State["GridSortDirection"];
                }
            }
        }
        public string GridFilter
        {
            set
            {
                State["GridFilter"] = value;
                State.Save();
            }
            get
            {
                if (!State.Contains("GridFilter"))
                {
                    return "";
                }
                else
                {
                    return (string)State["GridFilter"];
                }
            }
        }

        public string HourlyDataType
        {
            set
            {
                State["HourlyDataType"] = value;
                State.Save();
            }
            get
            {
                if (!State.Contains("HourlyDataType"))
                {
                    return "SALES";
                }
                else
                {
                    return (string)State["HourlyDataType"];
                }
            }
        }

        #endregion

        /// <summary>
        /// Clears the shared grid sort and filter, so a newly opened page does not inherit another
        /// grid's settings.
        /// </summary>
        public void InitGridPara()
        {
            GridSortExpression = "";
            GridSortDirection = "";
            GridFilter = "";
        }
        public void LoadParameter(OnlineEventArgs e)
        {
            // These fields are compared before the action switch, so region, dates, search item
            // and level always follow the event, whatever the action.
            if (TheState.Report.Region.Id != e.Region.Id)
            {
                TheState.Report.Region = e.Region;
            }
            if (TheState.Report.FromDate != e.FromDate)
            {
                TheState.Report.FromDate = e.FromDate;

            }
            if (TheState.Report.ToDate != e.ToDate)
            {
                TheState.Report.ToDate = e.ToDate;
            }
            if (TheState.Report.SearchItems.Id != e.SearchItem.Id || TheState.Report.SearchItems.StylePara != e.SearchItem.StylePara)
            {
                TheState.Report.SearchItems = e.SearchItem;
            }
            if (TheState.Report.DataLevel.LevelId != e.DataLevel.LevelId)
            {
                TheState.Report.DataLevel = e.DataLevel;
            }
            switch (e.OnlineAction)
            {
                case OnlineAction.Option:
                    {
                        TheState.ShowATV = e.ShowATV;
                        TheState.ShowASP = e.ShowASP;
                        TheState.ShowQty = e.ShowQty;
                        TheState.ShowGP = e.ShowGP;
                        TheState.ShowTarget = e.ShowTarget;
                        TheState.ShowIntran = e.ShowInTran;
                        TheState.ShowQtyPercent = e.ShowQtyPercent;
                        TheState.ShowStockPercent = e.ShowStockPercent;
                        // Stock is shown in the top-50 list only when requested. Sales-only mode
                        // also turns the stock percentage off, because it has no stock column to
                        // use.
                        if (e.ShowTop50Stock)
                        {
							TheState.Report.Top50ShowType = OnlineTop50ShowType.ALL;
						}
						else 
						{
							TheState.Report.Top50ShowType = OnlineTop50ShowType.Sale;
							TheState.ShowStockPercent = false;
						}
						
                        TheState.ShowAmtPercent = e.ShowAmtPercent;
                        TheState.Report.GroupShop = e.GroupShop;
						TheState.ShowRanking = e.Ranking;
						TheState.ShowWWSSales = e.ShowWWSSales;
                        TheState.ShowNewWWS = e.ShowNewWWS;
						TheState.Report.WithSurvey = e.ShowSurvey;
                        // WWS data is requested when either WWS display option is on.
                        TheState.Report.WithWWSData = TheState.ShowWWSSales || TheState.ShowNewWWS;
						TheState.Report.WithUnCompleted = e.ShowUnComplete;
						TheState.Report.WithCompleted = e.ShowComplete;
                        break;
                    }
                case OnlineAction.Date:
                    {
                        TheState.Report.FromDate = e.FromDate;
                        TheState.Report.ToDate = e.ToDate;
                        break;
                    }

                case OnlineAction.Region:
                    {
                        TheState.Report.Region = e.Region;
                        break;
                    }
                case OnlineAction.Market:
                    {
                        TheState.Report.CurrencyMarket = e.Market;
                        break;
                    }
                case OnlineAction.DataLevel:
                    {
                        TheState.Report.DataLevel = e.DataLevel;
                        TheState.Report.ProductLevel = e.ProductLevel;
                        break;
                    }
                case OnlineAction.SearchItem:
                    {
                        TheState.Report.SearchItems = e.SearchItem;
                        break;
                    }
                case OnlineAction.Compare:
                    {
                        TheState.Report.FromDate = e.FromDate;
                        TheState.Report.ToDate = e.ToDate;
                        TheState.Report.Compare = e.ShowCompare;
                        TheState.Report.CompareFromDate = e.CompareFromDate;
                        TheState.Report.CompareToDate = e.CompareToDate;
                        TheState.Report.ShopToShop = e.CompareShop2Shop;
                        TheState.ShowCompareDetail= e.CompareDetail;
                        TheState.Report.Top50CompareRegion = e.CompareRegion;
                        TheState.Report.StyleToStyle = e.CompareStyle2Style;
                        break;
                    }
				// Refresh keeps the options and changes only the fields already compared above.
				case OnlineAction.Refresh:
                    {
                        break;
                    }
                // Any other action copies the full set of event values, including CurrentPage.
                default:
                    {
                        TheState.Report.Region = e.Region;
                        TheState.Report.FromDate = e.FromDate;
                        TheState.Report.ToDate = e.ToDate;
                        TheState.Report.SearchItems = e.SearchItem;
                        TheState.Report.CurrencyMarket = e.Market;
						TheState.Report.DataLevel = e.DataLevel;
						TheState.ShowATV = e.ShowATV;
                        TheState.ShowASP = e.ShowASP;
                        TheState.ShowQty = e.ShowQty;
                        TheState.ShowGP = e.ShowGP;
                        TheState.ShowIntran = e.ShowInTran;
                        TheState.ShowQtyPercent = e.ShowQtyPercent;
                        TheState.ShowStockPercent = e.ShowStockPercent;
                        TheState.ShowAmtPercent = e.ShowAmtPercent;
                        if (e.ShowTop50Stock)
                        {
							TheState.Report.Top50ShowType = OnlineTop50ShowType.ALL;
						}
						else 
						{
							TheState.Report.Top50ShowType = OnlineTop50ShowType.Sale;
							TheState.ShowStockPercent = false;
						}
						TheState.ShowTarget = e.ShowTarget ;
                        TheState.CurrentPage = e.CurrentPage;
						TheState.Report.GroupShop = e.GroupShop;
						TheState.ShowRanking = e.Ranking;
						TheState.ShowWWSSales = e.ShowWWSSales;
                        TheState.ShowNewWWS = e.ShowNewWWS;
						TheState.Report.WithSurvey = e.ShowSurvey;
                        TheState.Report.WithWWSData = TheState.ShowWWSSales || TheState.ShowNewWWS;
						TheState.Report.WithUnCompleted = e.ShowUnComplete;
						TheState.Report.WithCompleted = e.ShowComplete;
                        TheState.Report.Compare = e.ShowCompare;
                        TheState.Report.CompareFromDate = e.CompareFromDate;
                        TheState.Report.CompareToDate = e.CompareToDate;
                        TheState.Report.ShopToShop = e.CompareShop2Shop;
                        TheState.ShowCompareDetail = e.CompareDetail;
                        TheState.Report.Top50CompareRegion = e.CompareRegion;
                        TheState.Report.StyleToStyle = e.CompareStyle2Style;
                        
                        break;
                    }
            }
            TheState.Save();
        }

        public void InitParameter(OnlineEventArgs e)
        {
            // This runs first, so a menu selection made mid-drill-down restores the original
            // top-level state before the new page is chosen.
            LoadPrevisourseOnlineViewState(e.CurrentPage);
            if (!SystemFunction.IsGlobalWeb())
            {
                TheState.Report.InitCurrencyMarket();
            }
            if (!TheState.Report.Region.Equals(TheState.Report.SelectedRegion))
            {
                TheState.Report.SelectedRegion = TheState.Report.Region;
            }
            //select brand
            if (!TheState.Report.LogonUser.Equals(null))
            {
                // The brand is reset to the user's brands only when no style search is active.
                // This keeps a brand that a search set.
                if (TheState.Report.SearchItems == null || TheState.Report.SearchItems.StylePara.Length == 0)
                {
                    if (TheState.Report.SelectedBrand != TheState.Report.LogonUser.GetBrand())
                    {
                        TheState.Report.SelectedBrand = TheState.Report.LogonUser.GetBrand();
                    }
                }
            }
        }
        public void MenuNavigator(OnlineEventArgs e)
        {
            // Read before InitParameter, because InitParameter empties the view stack. The flag
            // records whether the user was inside a drill-down when the menu was used.
            bool valueFromup = NeedBackToUp;
            
            InitParameter(e);
            switch (e.CurrentPage)
            {
                case OnlineCurrentPage.SHOPSALES:
                    GotoByShop();
                    break;
                case OnlineCurrentPage.GROUPSALES:
                    GotoSaleGroup();
                    break;
                case OnlineCurrentPage.TOP50:
                    // After returning from a drill-down, the restored snapshot is kept and the
                    // incoming event values are ignored. Otherwise they would overwrite it.
                    if (!valueFromup) LoadParameter(e);
                    GotoTop50();
                    break;
                case OnlineCurrentPage._3H1L:
                    if (!valueFromup) LoadParameter(e);
                    Goto3H1L();
                    break;
                case OnlineCurrentPage.HOURLY:
                        GotoHourly();
                    break;
                case OnlineCurrentPage.SHOPSTOCK:
                    GotoByInvy();
                    break;
                case OnlineCurrentPage.CATSTOCK:
                    GotoByCate();
                    break;
                case OnlineCurrentPage.GROUPSTOCK:
                    GotoInvyGroup();
                    break;
                case OnlineCurrentPage.ITEMSTOCK:
                    // The item page opens with no search item selected.
                    this.SetSearchItem(string.Empty);
                    TheState.CurrentPage = OnlineCurrentPage.ITEMSTOCK;
                    GotoByItem();
                    break;
                case OnlineCurrentPage.SHOPVOTE:
                    GotoByShopVote();
                    break;
                case OnlineCurrentPage.POINFO:
                    GotoPOInfo();
                    break;
                case OnlineCurrentPage.PODELIVERY:
                    GotoPODelivery();
                    break;
                default:
                    GotoByShop();
                    break;
            }
        }

        public void SetSelectRegion(string s)
		{
			s = s.Trim();
			SetSelectBrand(s);
			if (s.Length > 5)
			{
			    TheState.Report.SelectedRegion = TalmetraRegion.Home.GetRegion(SystemFunction.Left(s,5) );
			}
			else
			{
                TheState.Report.SelectedRegion = TalmetraRegion.Home.GetRegion(s);
			}
			TheState.Save();
		}

    	/// <summary>
    	/// Five-character codes are regions and keep the current brand selection. Longer codes are
    	/// tried first as a shop group, then as a sub-shop's single brand. If both fail, the user's
    	/// default brands are used.
    	/// </summary>
    	private void SetSelectBrand(string s)
		{
			if (s.Length == 5)
				return;
			TalmetraBrand[] Brands = null;
			//shop group 
			Brands = GetShopGroup(s);
			if (Brands != null)
			{
				TheState.Report.SelectedBrand = Brands;
				return;
			}
			//sub shop
			Brands = new TalmetraBrand[1];
			TalmetraBrand brand = GetSubShopBrand(s);
			if (brand != null)
			{
				Brands[0] = brand;
				TheState.Report.SelectedBrand = Brands;
				return;
			}

			//nothing
			if (!TheState.Report.LogonUser.Equals(null))
			{
				TheState.Report.SelectedBrand = TheState.Report.LogonUser.GetBrand();
			}
		}

		private TalmetraBrand[] GetShopGroup(String s)
		{
			SubShopGroup sub = new SubShopGroup(s);
			SubShopGroupDS sg = (SubShopGroupDS)sub.Report;
			// No rows means the code is not a shop group, and null tells the caller to try the
			// sub-shop lookup.
			if (sg.ShopGroup.Count == 0) return null;
			TalmetraBrand[] Brands = new TalmetraBrand[sg.ShopGroup.Rows.Count];
			for (int i = 0; i < sg.ShopGroup.Count; i++)
			{
				Brands[i] = TalmetraBrand.Home.GetBrand(sg.ShopGroup[i].Brand);
			}
			return Brands;
		}

        public void SetCompareRegion(string selectRegion)
        {
            SetSelectBrand(selectRegion.Trim());
            TalmetraRegion selRegion;
            if (selectRegion.Trim().Length > 5)
            {
                selRegion = TalmetraRegion.Home.GetRegion(SystemFunction.Left(selectRegion.Trim(), 5));
            }
            else
            {
                selRegion = TalmetraRegion.Home.GetRegion(selectRegion.Trim());
            }
            
            // Every hourly comparison slot is set to the chosen region, so all columns compare the
            // same region.
            if (!selRegion.Equals(null))
            {
                for (int i = 0; i < TheState.Report.CompareRegion.Length; i++)
                {
                    TheState.Report.CompareRegion[i] = selRegion;
                }
                TheState.Report.SelectedRegion = selRegion;
            }
            TheState.Save();
        }

		public void SetSelectRegion(TalmetraRegion region)
		{
			TheState.Report.SelectedRegion = region;
			TheState.Save();
		}
        public bool IsValidStyle(ref string s)
        {
            return IsValidStyle(ref s, UserPriceMarket(TheState.Report.LogonUser));
        }
		
		public void SetSelectStyle(TalmetraItem selectStyle)
		{
			TheState.Report.SelectedStyle = selectStyle;
			TheState.Save();
		}

		public void SetSelectStyle(string selectStyle)
		{
			TalmetraItem selectStyle_ = new TalmetraItem(selectStyle,TheState.Report.LogonUser.GetDefaultMarket());
			SetSelectStyle(selectStyle_);
		}

        public void SetSearchItem(TalmetraSearchItem searchItem)
        {
            TheState.Report.SearchItems = searchItem;
            TheState.Save();
        }

        public void SetSearchItem(string searchString)
        {
            TalmetraSearchItem search = GetSearchItem(searchString);
            SetSearchItem(search);
        }
        public void SetShowStyleDetailParameter(TalmetraSearchItem searchStyle, OnlineShowStyleDetailType type, bool gotoGlobal)
        {
            TheState.Report.SearchItems = searchStyle;
            TheState.Report.ShowStyleDetailType = type;
            TheState.IsGlobalData = gotoGlobal;
            TheState.Save();
        }
		
		public void SetSelectBrandList(TalmetraBrand[] brands)
		{
			TheState.Report.SelectedBrand = brands;
			TheState.Save();
		}

        public void SetTop50StyleTypeFilter(string type, OnlineTop50View view)
        {
            // Each view filters on its own column by the given type code. "total" gives a single
            // space, which removes the filter. The type is placed directly inside the quotes of
            // the filter expression.
            string filter = string.Empty;
            if (view == OnlineTop50View.DesignBy)
            {
                switch (type.ToLower())
                {
                    case "rc":
                        filter = @"[DesignBy] = 'RC'";
                        break;
                    case "total":
                        // A single space rather than an empty string; the Top50Filter getter
                        // returns an empty string only when no filter was ever stored.
                        filter = " ";
                        break;
                    default:
                        filter = @"[DesignBy] = '" + type + "'";
                        break;
                }
            }
            else
                if (view == OnlineTop50View.Location)
                {
                    switch (type.ToLower())
                    {
                        case "total":
                            filter = " ";
                            break;
                        default:
                            filter = @"[StyleType] = '" + type + "'";
                            break;
                    }
                }
                else if (view == OnlineTop50View.Gender)
                {
                    switch (type.ToLower())
                    {
                        case "total":
                            filter = " ";
                            break;
                        default:
                            filter = @"[GenderID] = '" + type + "'";
                            break;
                    }
                }
                else if (view == OnlineTop50View.TopBottom)
                {
                    switch (type.ToLower())
                    {
                        case "total":
                            filter = " ";
                            break;
                        default:
                            filter = @"[TopBottomID] = '" + type + "'";
                            break;
                    }
                }
                else if (view == OnlineTop50View.Garment)
                {
                    switch (type.ToLower())
                    {
                        case "total":
                            filter = " ";
                            break;
                        default:
                            filter = @"[GarmentID] = '" + type + "'";
                            break;
                    }
                }
            Top50Filter = filter;
        }

		public bool Top50SearchStyle(string searchStyle)
		{
			bool ret = false;
            TalmetraItem item=new TalmetraItem(searchStyle,TheState.Report.DefaultMarket );
			// Colour codes open item detail with the selected style. Style and SKU codes open the
			// item view, which saves the TOP50 view itself. Invalid codes return false without
			// navigating.
			switch (item.ItemType)
			{
				case ItemType.Style:
                    GotoByItem(item.Item);
					ret = true;
					break;
				case ItemType.Color:
					SetSelectStyle(item);
					SaveOnlineViewState(OnlineCurrentPage.TOP50);
					GotoByItemDetail();
					ret = true;
					break;
				case ItemType.Sku:
				    GotoByItem(item.Item);
					ret = true;
					break;
				case ItemType.Invalid:
					ret = false;
					break;
			}
			return ret;
		}

		public bool IsValidRegion(string region)
		{
			TalmetraUser user = TheState.Report.LogonUser;
            // Valid means the region appears in the user's viewable region tree.
            RegionTree availableRegions = RegionTree.Home.GetRegionTree(user, RegionTreeActionMode.ViewRegion, true, true, string.Empty);
			System.Data.DataView dv = availableRegions.GetRegion(region);
			if (!(dv.Count > 0))
			{
				return false;
			}
			return true;
		}
		public void SaveHourlyCompare(string ssregn, DateTime date, int index)
		{
			TalmetraRegion region = IxdenexEntity.GetRegion(ssregn);
			// The index must be within the CompareRegion and CompareDate arrays. HourlyParameter
			// reads slots 0 to 3.
			TheState.Report.CompareRegion[index] = region;
			TheState.Report.CompareDate[index] = date;
			TheState.Save();
		}
		

		public string HourlyDateToDescription(DateTime date)
		{
			string ret = string.Empty;
			// Dates are named relative to the report ToDate. For example, with ToDate on a Monday,
			// the previous Sunday is "Yesterday" and the Monday before is "Last Week". Any other
			// date that equals the last-year compare day is labelled with its day description, or
			// with the short date when there is none. Everything else is shown as a short date.
			if (date.Equals(TheState.Report.ToDate))
			{
				ret = "Today";
			}
			else
				if (date.Equals(TheState.Report.ToDate.Date.AddDays(-1)))
			{
				ret = "Yesterday";
			}
			else
				if (date.Equals(TheState.Report.ToDate.Date.AddDays(-7)))
			{
				ret = "Last Week";
			}
			else
			{
                LastYearCompareDate lydate = IxdenexEntity.GetLastYearCompareDate(TheState.Report.Region, TheState.Report.ToDate);
                if (date == lydate.LastYearCompareDay)
				{
					string onlinedate = (lydate.DayDescripton.Length > 0) ? (lydate.DayDescripton.Trim()) : (lydate.LastYearCompareDay.ToShortDateString());
					ret = "Last Year(" + onlinedate + ")";
				}
			}

			if (ret.Length <= 0)
			{
				ret = date.ToShortDateString();
			}

			return ret;
		}

		public void SaveHourlyParameter()
		{
			TalmetraUser user = TheState.Report.LogonUser;
			string region = string.Empty;
			string date = string.Empty;
			for (int i = 0; i < TheState.Report.CompareRegion.Length;i++)
			{
				region = region + TheState.Report.CompareRegion[i].Id + ";";
				
			}
			for (int i = 0; i < TheState.Report.CompareDate.Length;i++)
			{
				string dd = HourlyDateToDescription(TheState.Report.CompareDate[i]);
				// The last-year label is stored without its date, so it still matches when the
				// report date moves on.
				if (dd.Contains("Last Year"))
				{
					dd = "Last Year";
				}
				date = date + dd + ";";
			}
            // Stored as semicolon-terminated lists in user properties. For example, two regions A
            // and B give "A;B;". Each property is saved to the database separately.
            user.Soul.Properties["HourlyCmpRegn"] = region;
            user.Soul.Properties["HourlyCmpDate"] = date;
			TalmetraUser.DB.SaveProperty(user.Soul,"HourlyCmpRegn");
			TalmetraUser.DB.SaveProperty(user.Soul,"HourlyCmpDate");
			TheState.Save();
		}
		public bool ContainHourlyParameter()
		{
			return TheState.Report.ContainHourlyParameter();
		}

		public void RestoreHourlyParameter()
		{
			TheState.Report.RestoreHourlyParameter();
			TheState.Save();
		}
		public void ResetHourlyReport()
		{
			TheState.Report.InitHourlyParameter();
			TheState.Save();
		}

		public bool NeedResetHourlyReport()
		{
			return !(TheState.Report.IsInitHourlyRegion() && 
				TheState.Report.IsInitHourlyDate());
		}
		public HourlyParameter[] HourlyParameter()
		{
			// Fixed at four columns. The compare arrays must hold at least four entries.
			HourlyParameter[] para = new HourlyParameter[4];
			for (int i = 0; i < 4; i++)
			{
				para[i] = new HourlyParameter(TheState.Report.CompareRegion[i],TheState.Report.CompareDate[i],
					HeaderDescription(TheState.Report.CompareDate[i],TheState.Report.CompareRegion[i].Id), IxdenexEntity.GetRegionWeather(TheState.Report.CompareRegion[i],TheState.Report.CompareDate[i],TheState.Report.CompareDate[i]));
			}
			return para;
		}
		private string HeaderDescription(DateTime date, string region)
		{
			string description = HourlyDateToDescription(date);
			// The region is added to the header only when the regions differ from the initial
			// hourly setup. The header is HTML: a line break, then the date label kept on one
			// line.
			if (!TheState.Report.IsInitHourlyRegion())
			{
				description = region.ToUpper() + "<br><nobr>" + description + "</nobr>";
			}
			return description;
		}

		public TalmetraItem GetTalmetraItem(string item)
		{
            return new TalmetraItem(item, TheState.Report.LogonUser.GetDefaultMarket());
		}

		public TalmetraSearchItem GetSearchItem(string item) 
		{
            TalmetraSearchItem search = IxdenexEntity.GetSearchItem(item, TheState.Report.Region);
            TalmetraSearchItem searchSub = null;
            // At category level, a category match found under the current brand or the expanded
            // sub-level brand replaces the plain item lookup.
            if (TheState.Report.ProductLevel.Equals(ProductLevel.ByCategory))
            {
                if (OnlineTop50.Top50SubItem.IsEmpty(TheState.Report.Top50SubLevelItem))
                {
                    searchSub = IxdenexEntity.GetSearchItem(TheState.Report.SearchItems, item, TheState.Report.SelectedBrand);
                }
                else
                {
                    searchSub = IxdenexEntity.GetSearchItem(TheState.Report.SearchItems, item, new TalmetraBrand[] { TalmetraBrand.Home.GetBrand(TheState.Report.Top50SubLevelItem.SubItem) });

                }
                if (searchSub.IsCategory)
                {
                    search = searchSub;
                }
            }
            return search;
		}

        public string GetItemDescription(TalmetraSearchItem search)
        {
            string des=string.Empty ;
            // Style groups get an empty description.
            if (!search.IsStyleGroup)
            {
                TalmetraItem item = IxdenexEntity.GetTalmetraItem(search.Id, TheState.Report.LogonUser.GetDefaultMarket());
                if (item.ItemType != ItemType.Invalid)
                {
                    des = item.Style.Description.English;
                    switch (item.ItemType)
                    {
                        case ItemType.Style:
                            des = @"ITEM: " + item.Style.Code + " - " + des;
                            break;
                        case ItemType.Color:
                            des = @"ITEM: " + item.Style.Code + item.Color.Id + " - " + des;
                            break;
                        case ItemType.Sku:
                            // SKU labels show the first eight characters and the last four
                            // characters of the SKU id.
                            des = @"ITEM: " + SystemFunction.Left(item.Sku.Id, 8) + SystemFunction.Right(item.Sku.Id, 4) + " - " + des;
                            break;
                    }
                }
                else if (search.IsCategory)
                {
                    des = @"ITEM: " + search.CategoryId + " - " + search.Category.Caedes;
                }
            }
            return des;
        }
        #endregion
        #endregion
    }
}
