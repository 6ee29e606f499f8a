/*
 * Holds what the stock-config pages keep between requests and the operations those pages call.
 * StockConfigState, the UIProcess State, owns one StockConfigStateRef with the page selections and
 * the style list, and one StockConfigs that turns page input into calls on StockShopConfig and
 * ReplAdjust. Each update method first loads the current entity by shop or iden, overwrites the
 * given fields and saves it. If that lookup returns null, the first field assignment throws
 * NullReferenceException. The selection properties are plain fields with no checks, so they can be
 * set in any order.
 */
using System;
using System.Collections.Generic;
using Microsoft.ApplicationBlocks.UIProcess;
using Ixdenex.Entity;

namespace Ixdenex.StockConfig
{
    /// <summary>
    /// The selections of the stock-config pages: user, region, control id, date range, shop and
    /// function, and the style list being edited (kept as a ReplAdjustRef keeps it: one entry per
    /// shop and item).
    /// </summary>
    [Serializable]
    public class StockConfigStateRef
    {
        private TalmetraUser _currentuser;
        private TalmetraRegion _region;
        private string _controlid;
        private DateTime _fromdate;
        private DateTime _todate;
        private string _selectshop;
        private CurrentFunction _current;
        /// <summary>
        /// Created with the object and never reassigned in this class, so AddStyle, RemoveStyle and
        /// ClearStyle always have a holder to delegate to.
        /// </summary>
        private ReplAdjustRef _styles = new ReplAdjustRef();

        public TalmetraUser CurrentUser
        {
            get { return _currentuser; }
            set { _currentuser = value; }
        }

        public TalmetraRegion Region
        {
            get { return _region; }
            set { _region = value; }
        }

        public string ControlID
        {
            get { return _controlid; }
            set { _controlid = value; }
        }

        public DateTime FromDate
        {
            get { return _fromdate; }
            set { _fromdate = value; }
        }

        public DateTime ToDate
        {
            get { return _todate; }
            set { _todate = value; }
        }

        public string SelectShop
        {
            get { return _selectshop; }
            set { _selectshop = value; }
        }

        public CurrentFunction Current
        {
            get { return _current; }
            set { _current = value; }
        }

        /// <summary>
        /// Null until a style is added: the save then sends no list.
        /// </summary>
        public List<ReplAdjustStyle> GetStyles
        {
            get { return _styles.Styles; }
        }

        /// <summary>
        /// These three change only the in-memory list held by _styles; nothing here writes it to
        /// the database.
        /// </summary>
        public void AddStyle(ReplAdjustStyle style)
        {
            _styles.AddStyle(style);
        }

        public void RemoveStyle(ReplAdjustStyle style)
        {
            _styles.RemoveStyle(style);
        }

        public void ClearStyle()
        {
            _styles.ClearStyle(new ReplAdjustStyle());
        }
    }

    /// <summary>
    /// The jobs of the stock-config pages over the entities: per-shop replenishment configs
    /// (StockShopConfig) and style replenishment adjustments (ReplAdjust).
    /// </summary>
    [Serializable]
    public class StockConfigs
    {
        /// <summary>
        /// Lookups pass straight to StockShopConfig.Home; this class keeps no cache of its own.
        /// </summary>
        public List<StockShopConfig> GetByShopList(TalmetraRegion region)
        {
            return StockShopConfig.Home.GetStockShopConfigs(region);
        }

        public StockShopConfig GetShopConfig(string shop)
        {
            return StockShopConfig.Home.GetStockShopConfig(shop);
        }

        public TalmetraShop[] GetSelectShops(TalmetraRegion region)
        {
            return StockShopConfig.Home.GetRegionShops(region);
        }

        /// <summary>
        /// Only WhrSDev changes; every other field is saved with the value just loaded.
        /// </summary>
        public void UpdateShopReplConfig(string shop, int whrsdev)
        {
            StockShopConfig c = GetShopConfig(shop);
            c.WhrSDev = whrsdev;
            StockShopConfig.DB.Save(c.Soul);
        }

        /// <summary>
        /// Overwrites every base field and the seven weekday weights on one loaded object, so a
        /// single Save carries all of them.
        /// </summary>
        public void UpdateShopBaseConfig(string shop, int effminQDay, int cutmInQDay, decimal maxInvAmt, int podlDay, int porvDay,
            int shopITOC, string shopLevel, int whrsdev, int deliveryday, float monday, float tuesday, float wednesday, float thursday, float friday, float saturday, float sunday)
        {
            StockShopConfig c = GetShopConfig(shop);
            c.EffminQDay = effminQDay;
            c.CutmInQDay = cutmInQDay;
            c.MaxInvAmt = maxInvAmt;
            c.PodlDay = podlDay;
            c.PorvDay = porvDay;
            c.ShopITOC = shopITOC;
            c.ShopLevel = shopLevel;
            c.WhrSDev = whrsdev;
            c.DeliveryDay = deliveryday;
            SetWeek(c, monday, tuesday, wednesday, thursday, friday, saturday, sunday);
            StockShopConfig.DB.Save(c.Soul);
        }

        public void UpdateShopWeekConfig(string shop, float monday, float tuesday, float wednesday, float thursday, float friday, float saturday, float sunday)
        {
            StockShopConfig c = GetShopConfig(shop);
            SetWeek(c, monday, tuesday, wednesday, thursday, friday, saturday, sunday);
            StockShopConfig.DB.Save(c.Soul);
        }

        /// <summary>
        /// Shared by the base and week updates so both set the seven days the same way; it changes
        /// the object only and leaves saving to the caller.
        /// </summary>
        private static void SetWeek(StockShopConfig c, float monday, float tuesday, float wednesday, float thursday, float friday, float saturday, float sunday)
        {
            c.Monday = monday;
            c.Tuesday = tuesday;
            c.Wednesday = wednesday;
            c.Thursday = thursday;
            c.Friday = friday;
            c.Saturday = saturday;
            c.Sunday = sunday;
        }

        public void DeleteShopConfig(string shop)
        {
            // The record is deleted through DB first, and Cancel is then called on the loaded
            // object.
            StockShopConfig c = GetShopConfig(shop);
            StockShopConfig.DB.Delete(c.Soul);
            c.Cancel();
        }

        public void CopyFrom(string fromShop, string toShop)
        {
            // The one-target case of ApplyTo.
            ApplyTo(fromShop, new string[] { toShop });
        }

        /// <summary>
        /// The source shop's config is saved under each target shop.
        /// </summary>
        public void ApplyTo(string fromShop, string[] toShops)
        {
            // One ref object is reused: each pass sets Shop and Host to the target before Save, so
            // each save carries that pass's shop, and an empty array saves nothing. Example:
            // fromShop A with toShops {B, C} saves A's settings as B, then as C.
            StockShopConfigRef r = GetShopConfig(fromShop).Soul;
            foreach (string shop in toShops)
            {
                r.Shop = shop;
                r.Host = new StockShopConfig(shop);
                StockShopConfig.DB.Save(r);
            }
        }

        public ReplAdjust[] GetByStyleList(DateTime fromDate, DateTime toDate, string regionId)
        {
            return ReplAdjust.Home.GetStockStyleConfigs(fromDate, toDate, regionId);
        }

        public ReplAdjust GetStyleConfig(string iden)
        {
            return ReplAdjust.Home.GetStockStyleConfig(iden);
        }

        public List<ReplAdjustStyle> LoadStyles(string iden)
        {
            ReplAdjustRef r = GetStyleConfig(iden).Soul;
            // Passed by ref, so the call may replace r; Styles is read after it, from whatever r
            // then holds.
            ReplAdjust.DB.LoadStockStyles(ref r);
            return r.Styles;
        }

        public ReplAdjust CreateAdjust(TalmetraUser user)
        {
            return ReplAdjust.Home.CreateAdjust(user);
        }

        public ReplAdjustType[] GetAdjustType()
        {
            return ReplAdjust.GetReplAdjustType();
        }

        /// <summary>
        /// Saves the header and the style list (null: the lines stay as they are).
        /// </summary>
        public void UpdateStyleConfig(string iden, DateTime created, string user, DateTime from, DateTime to, string type, bool cancel, List<ReplAdjustStyle> styles)
        {
            // Every header field is overwritten from the arguments, including chcanx from cancel,
            // before the single Save.
            ReplAdjustRef r = GetStyleConfig(iden).Soul;
            r.chcdat = created;
            r.chuser = user;
            r.chfdat = from;
            r.chtdat = to;
            r.chtype = type;
            r.chcanx = cancel;
            r.Styles = styles;
            ReplAdjust.DB.Save(r);
        }
    }

    [Serializable]
    public class StockConfigState : State
    {
        private StockConfigStateRef _soul;
        private StockConfigs _stockconfigs;

        /// <summary>
        /// Both constructors start with an empty selection set and a new StockConfigs.
        /// </summary>
        public StockConfigState()
        {
            _soul = new StockConfigStateRef();
            _stockconfigs = new StockConfigs();
        }

        /// <summary>
        /// Same start as the parameterless constructor, and the persistence provider is handed to
        /// the base State.
        /// </summary>
        public StockConfigState(IStatePersistence statePersistenceProvider) : base(statePersistenceProvider)
        {
            _soul = new StockConfigStateRef();
            _stockconfigs = new StockConfigs();
        }

        /// <summary>
        /// The setter replaces the whole selection set at once; StockConfigs has no setter and
        /// stays the same for the life of the state.
        /// </summary>
        public StockConfigStateRef Soul
        {
            get { return _soul; }
            set { _soul = value; }
        }

        public StockConfigs StockConfigs
        {
            get { return _stockconfigs; }
        }
    }
}
