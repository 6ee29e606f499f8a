/*
 * Controller for the stock configuration screens. It keeps session selections (user, region,
 * dates, selected shop, current function) in TheState.Soul, and each property setter writes there
 * and then calls TheState.Save. Shop and style configuration reads and writes go to
 * TheState.StockConfigs. Replenishment weekdays are turned into an int bit mask by SetReplDay
 * before they are stored. Style adjustments are staged in Soul by AddStyle and RemoveStyle and
 * committed by UpdateStyleConfig. Navigation methods set State.NavigateValue and then call
 * Navigate.
 */
namespace Ixdenex.StockConfig
{
	using System;
    using System.Collections.Generic;
	using Microsoft.ApplicationBlocks.UIProcess	;
	using Ixdenex.Entity;
	using Ixdenex.UIPBase;

	public class StockConfigController: TalmetraControllerBase
	{
		#region Constructors
		/// <summary>
		/// A hard cast of the base state: it throws InvalidCastException if the navigator supplies
		/// a state of any other type.
		/// </summary>
		protected StockConfigState TheState
		{
			get
			{
				return (StockConfigState) base.State;
			}
		}

		public StockConfigController(Navigator navigator): base(navigator)
		{
		}
		#endregion

        #region 当前公共设置
        /// <summary>
        /// Each setter in this region saves the whole state at once, so assigning several
        /// properties in a row saves once per assignment.
        /// </summary>
        public TalmetraUser CurrentUser
        {
            get
            {
                return TheState.Soul.CurrentUser;
            }

            set
            {
                TheState.Soul.CurrentUser = value;
                TheState.Save();
            }
        }

        public TalmetraRegion CurrentRegion
        {
            get
            {
                return TheState.Soul.Region;
            }

            set
            {
                TheState.Soul.Region = value;
                TheState.Save();
            }
        }

        public string CurrentControlID
        {
            get
            {
                return TheState.Soul.ControlID;
            }

            set
            {
                TheState.Soul.ControlID = value;
                TheState.Save();
            }
        }

        /// <summary>
        /// 保存当前From
        /// </summary>
        public DateTime SelectedFrDate
        {
            get
            {
                return TheState.Soul.FromDate;

            }

            set
            {
                TheState.Soul.FromDate = value;
                TheState.Save();
            }
        }

        /// <summary>
        /// 保存当前To
        /// </summary>
        public DateTime SelectedToDate
        {
            get
            {
                return TheState.Soul.ToDate;

            }

            set
            {
                TheState.Soul.ToDate = value;
                TheState.Save();
            }
        }

        public string SelectShop
        {
            get
            {
                return TheState.Soul.SelectShop;
            }

            set
            {
                TheState.Soul.SelectShop = value;
                TheState.Save();
            }
        }

        /// <summary>
        /// 保存当前功能
        /// </summary>
        public CurrentFunction CurrentFunction
        {
            get
            {
                return TheState.Soul.Current;
            }

            set
            {
                TheState.Soul.Current = value;
                TheState.Save();
            }
        }
        #endregion

        #region 判断是否有分析权限
        /// <summary>
        /// 判断指定的门店是否是当前用户可以进行分析的
        /// </summary>
        /// <param name="shopId"></param>
        /// <returns></returns>
        public bool IsVaildShop(string shopId)
        {
            // The result depends only on the shop's Established flag. A shop id that GetShop
            // cannot resolve to an object makes the property access throw.
            TalmetraShop shop = EntityBase<ShopRef, ShopDB, ShopHome>.Home.GetShop(shopId);
            //判断门店是否是正常营业期
            return shop.Established;
        }
        #endregion

        #region 初始化系统
        /// <summary>
        /// Sets the region to the user's default control region and both dates to today, so the
        /// starting range is a single day. Unlike the property setters, this method does not call
        /// Save.
        /// </summary>
        public void InitParameter(TalmetraUser user)
        {
            TheState.Soul.CurrentUser = user;
            TheState.Soul.Region = user.DefaultControlRegion;
            TheState.Soul.FromDate = System.DateTime.Today;
            TheState.Soul.ToDate = System.DateTime.Today;

        }
        #endregion
        
        #region StockShopConfig
        public List<StockShopConfig> GetByShopList()
        {
           return GetByShopList("Shop");
        }

        /// <summary>
        /// A null or empty sortParameter leaves the list in the order StockConfigs returns it. The
        /// parameterless overload sorts by "Shop".
        /// </summary>
        public List<StockShopConfig> GetByShopList(string sortParameter)
        {
            List<StockShopConfig> list= TheState.StockConfigs.GetByShopList(TheState.Soul.Region);
            if (!String.IsNullOrEmpty(sortParameter))
            {
                list.Sort(new StockShopConfigComparer(sortParameter));
            }
            return list;
        }
       
        public StockShopConfig GetShopConfig(string shop)
        {
            return TheState.StockConfigs.GetShopConfig(shop);
        }

        public TalmetraShop[] GetSelectShops()
        {
            // Uses the session region. The overload below takes the region explicitly.
            return TheState.StockConfigs.GetSelectShops(CurrentRegion);
        }

        public TalmetraShop[] GetSelectShops(TalmetraRegion region)
        {
           return TheState.StockConfigs.GetSelectShops(region); 
        }

        public void UpdateShopReplConfig(string shop, ReplDate replDay)
        {
            // Turns the weekday flags into a bit mask, because StockConfigs stores the mask as an
            // int.
            int v = SetReplDay(replDay);
            TheState.StockConfigs.UpdateShopReplConfig(shop, v);
        }

        public void UpdateShopBaseConfig(string shop, int effminQDay, int cutmInQDay, decimal maxInvAmt,int podlDay, int porvDay,
            int shopITOC,string shopLevel, ReplDate replDay, int deliveryday, float monday, float tuesday, float wednesday, float thursday, float friday, float saturday, float sunday)
        {
            int v = SetReplDay(replDay);
            TheState.StockConfigs.UpdateShopBaseConfig(shop, effminQDay, cutmInQDay, maxInvAmt, podlDay, porvDay, shopITOC, shopLevel, v, deliveryday, monday, tuesday, wednesday, thursday, friday, saturday, sunday);
        }

        public void UpdateShopWeekConfig(string shop, float monday, float tuesday, float webnesday, float thursday, float friday, float saturday, float sunday)
        {
            TheState.StockConfigs.UpdateShopWeekConfig(shop, monday, tuesday, webnesday, thursday, friday, saturday, sunday);
        }

        public void DeleteShopConfig(string shop)
        {
            TheState.StockConfigs.DeleteShopConfig(shop);
        }

        public void CopyFrom(string fromShop,string toShop)
        {
            TheState.StockConfigs.CopyFrom(fromShop, toShop);
        }

        public void ApplyTo(string fromShop, string[] toShops)
        {
            TheState.StockConfigs.ApplyTo(fromShop, toShops);
        }
        #endregion

        #region StockStyleConfig
        public ReplAdjust[] GetByStyleList()
        {
           // Reads Region.Id, so a region must already be set, for example by InitParameter, or
           // this throws.
           return TheState.StockConfigs.GetByStyleList(TheState.Soul.FromDate,TheState.Soul.ToDate,TheState.Soul.Region.Id);    
        }

        public ReplAdjust GetStyleConfig(string iden)
        {
           return TheState.StockConfigs.GetStyleConfig(iden);
        }
        public List<ReplAdjustStyle> GetStyles()
        {
            return TheState.Soul.GetStyles;
        }

        public List<ReplAdjustStyle> LoadStyles(string iden)
        {
            return TheState.StockConfigs.LoadStyles(iden);        
        }

        /// <summary>
        /// Stages one style per shop, all with the same item and value, and saves once after the
        /// loop. An empty array adds nothing but still saves.
        /// </summary>
        public void AddStyle(TalmetraShop[] shops, TalmetraItem item,double value)
        {
            for (int i=0;i<shops.Length;++i)
            {
                ReplAdjustStyle style = new ReplAdjustStyle(shops[i].Id, item,value);
                TheState.Soul.AddStyle(style);
            }
            TheState.Save();
        }

        public void RemoveStyle(string shop,TalmetraItem item,double value)
        {
            // Passes a newly built instance with the given shop, item and value, not an instance
            // taken from GetStyles.
            ReplAdjustStyle style = new ReplAdjustStyle(shop, item, value);
            TheState.Soul.RemoveStyle(style);
            TheState.Save();
        }
        public ReplAdjust CreateAdjust(TalmetraUser user)
        {
            return TheState.StockConfigs.CreateAdjust(user);
        }

        public ReplAdjustType[] GetAdjustType()
        {
            return TheState.StockConfigs.GetAdjustType();        
        }

        /// <summary>
        /// Unlike AddStyle and RemoveStyle, this does not call Save.
        /// </summary>
        public void ClearStyle()
        {
            TheState.Soul.ClearStyle();
        }

        public void UpdateStyleConfig(string iden, DateTime createDate, string user, DateTime fromdate, DateTime todate, string type, bool cancel)
        {
            // The staged styles are handed over before the staging list is cleared and the
            // STOCKSTYLECONFIG cache entries are dropped. Changing this order would pass an empty
            // list.
            TheState.StockConfigs.UpdateStyleConfig(iden, createDate, user, fromdate, todate, type, cancel, TheState.Soul.GetStyles);
            TheState.Soul.ClearStyle();
            Common.CacheData.RemoveAllCache("STOCKSTYLECONFIG");
        }
        #endregion

        #region Weekday conv
        /// <summary>
        /// Reads bits 0 to 6 as Monday to Sunday. For example, 5 (1 + 4) sets Monday and Wednesday.
        /// Bits above 0x40 are ignored, and 0 sets no day.
        /// </summary>
        public ReplDate GetReplDay(int whrsDev)
        {
            ReplDate replDay = new ReplDate();
            //星期一
            if ((whrsDev & 0x00000001) == 0x00000001)
            {
                replDay.Monday = true;
            }

            //星期二
            if ((whrsDev & 0x00000002) == 0x00000002)
            {
                replDay.Tuesday = true;
            }

            //星期三
            if ((whrsDev & 0x00000004) == 0x00000004)
            {
                replDay.Wednesday = true;
            }

            //星期四
            if ((whrsDev & 0x00000008) == 0x00000008)
            {
                replDay.Thursday = true;
            }

            // 星期五
            if ((whrsDev & 0x00000010) == 0x00000010)
            {
                replDay.Friday = true;
            }

            //星期六
            if ((whrsDev & 0x00000020) == 0x00000020)
            {
                replDay.Saturday = true;
            }

            //星期天
            if ((whrsDev & 0x00000040) == 0x00000040)
            {
                replDay.Sunday = true;
            }

            return replDay;
        }

        /// <summary>
        /// The inverse of GetReplDay. Each day has its own bit, so += works like a bitwise OR and
        /// the result falls between 0 and 127. For example, Tuesday plus Sunday gives 2 + 64 = 66,
        /// and GetReplDay(66) gives those two days back.
        /// </summary>
        public int SetReplDay(ReplDate replDay)
        {
            int whrsDev = 0;
            if (replDay.Monday)
            {
                whrsDev += 0x00000001;
            }

            if (replDay.Tuesday)
            {
                whrsDev += 0x00000002;
            }

            if (replDay.Wednesday)
            {
                whrsDev += 0x00000004;
            }

            if (replDay.Thursday)
            {
                whrsDev += 0x00000008;
            }

            if (replDay.Friday)
            {
                whrsDev += 0x00000010;
            }

            if (replDay.Saturday)
            {
                whrsDev += 0x00000020;
            }

            if (replDay.Sunday)
            {
                whrsDev += 0x00000040;
            }

            return whrsDev;
        }


        #endregion

        #region Nacigation

        public string CurrentView
        {
            get
            {
                // Read from the navigator's current state, not from TheState.
                return Navigator.CurrentState.CurrentView;
            }
        }

        public void GoToConfByShop()
        {
            // Each GoTo method sets the navigation value first, because Navigate acts on the value
            // stored in State.
            State.NavigateValue = "CONFIGBYSHOP";
            Navigate();
        }

        public void GoToConfByWeek()
        {
            State.NavigateValue = "CONFIGBYWEEK";
            Navigate();
        }

        public void GoToConfByRepl()
        {
            State.NavigateValue = "CONFIGBYREPL";
            Navigate();
        }

        public void GotoConfByShopRepl()
        {
            State.NavigateValue = "CONFIGBYSHOPREPL";
            Navigate();
        }

        public void GoToConfByStyle()
        {
            State.NavigateValue = "CONFIGBYSTYL";
            Navigate();
        }

        public void GoToConfByShopDetail(string selShop)
        {
            // Stores the shop through SelectShop, which also saves, before navigating, so the
            // detail view can read it from the state.
            SelectShop = selShop;
            State.NavigateValue = "CONFIGBYSHOPDETAIL";
            Navigate();
        }

        public void GotoBack()
        {
            // Only these four functions navigate. CONFIGBYSTYL and any other value leave the view
            // unchanged.
            switch (CurrentFunction)
            {
                case CurrentFunction.CONFIGBYSHOP:
                    GoToConfByShop();
                    break;
                case CurrentFunction.CONFIGBYWEEK:
                    GoToConfByWeek();
                    break;
                case CurrentFunction.CONFIGBYREPL:
                    GoToConfByRepl();
                    break;
                case CurrentFunction.CONFIGBYSHOPREPL:
                    GotoConfByShopRepl();
                    break;

            }
        }
        #endregion
    }
}
