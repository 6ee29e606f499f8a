/*
 * Holds one user's report selections in a single shared OnlineSalesRef state object and turns them
 * into typed report datasets. InitParameter must run before almost anything else, because the
 * constructor leaves that state null and nearly every member reads through it. InitParameter fills
 * defaults from the logon user's saved properties, the system config and the GlobalWeb app
 * setting. Each report comes as up to three overloads: one with no arguments that passes a
 * needRefresh value, one that reads the current selections, and one that takes everything
 * explicitly. The explicit overload builds a report object, copies the arguments onto it, and
 * casts its Report property to the dataset type.
 */
using System;
using System.Configuration;
using Ixdenex.Common;
using Ixdenex.Entity;

namespace Ixdenex.Report
{
	/// <summary>
	/// OnlineSales 的摘要说明。
	/// </summary>
	[Serializable]
	public class OnlineSales
	{
		/// <summary>
		/// The only state this class holds. Every property and the selection-based overloads read
		/// or write through it. It is null until InitParameter runs or Soul is assigned, and any
		/// access before then throws NullReferenceException.
		/// </summary>
		private OnlineSalesRef _soul;

		/// <summary>
		/// Leaves _soul null. Callers must follow with InitParameter or assign Soul before using
		/// any other member.
		/// </summary>
		public OnlineSales()
		{
		}

        /// <summary>
        /// Asks the current Region for its buyer region. When that call returns null, the previous
        /// BuyerRegion is kept rather than cleared.
        /// </summary>
        public void ChangetoBuyerRegion()
        {
            TalmetraBuyerRegn buyRegn = _soul.Region.GetBuyerRegion();
            if (buyRegn != null)
                _soul.BuyerRegion = buyRegn;
        }

		/// <summary>
		/// Creates a fresh state object and fills every selection with defaults. The order of steps
		/// matters. Region must be set before InitSearchItem, which builds the filter for that
		/// region. FromDate and ToDate must be set before InitHourlyParameter, which derives
		/// compare slots from ToDate and SelectedRegion. DefaultMarket must be set before
		/// GetTargetType, which reads its Id.
		/// </summary>
		public void InitParameter(TalmetraUser logonUser)
		{
			_soul = new OnlineSalesRef();
			_soul.LogonUser = logonUser;
			_soul.Region = logonUser.DefaultReadRegion;			
			_soul.SelectedRegion = _soul.Region;
			_soul.SelectedBrand = logonUser.GetBrand();
			
			// Needs _soul.Region to be set already, because the search item is created for that
			// region.
			InitSearchItem();
			_soul.SelectedStyle = null;
			// Both ends of the main period start on the system date from the system config, so the
			// default range covers a single day.
			_soul.FromDate = EntityBase<SystemConfigRef, SystemConfigDB, SystemConfigHome>.Home.GetSystemConfig("").SysDate;
			_soul.ToDate = _soul.FromDate;
			_soul.GroupShop = false;
			_soul.Compare = false;
            // The comparison period defaults to the day before the main period. For example, a
            // main range of day D to D gives a compare range of D-1 to D-1.
            _soul.CompareFromDate = _soul.FromDate.AddDays(-1);
			_soul.CompareToDate = _soul.ToDate.AddDays(-1);
			// Starts as the user's default read region, matching Region, but later changes to
			// Region do not update it.
			_soul.Top50CompareRegion = logonUser.DefaultReadRegion;
			_soul.ProductLevel = GetDefProductLevel();
			_soul.Top50SubLevelItem = OnlineTop50.Top50SubItem.Empty;
			// Runs after ToDate and SelectedRegion are set, because it copies them into the four
			// hourly compare slots.
			InitHourlyParameter();
			_soul.ShopToShop = false;
			_soul.HourlyShopToShop = false;
			_soul.StyletoStyle = false;
			_soul.WithSurvey = false;
		    _soul.WithWWSData = false;
			_soul.DefaultMarket = _soul.LogonUser.GetDefaultMarket();
			InitCurrencyMarket();
			// Falls back to level 0 when DefaultRgnLevl is missing or not numeric. Level 0 is
			// still looked up through TalmetraRegionLevel.Home like any other value.
			int level = 0;
			if (_soul.LogonUser.Soul.Properties["DefaultRgnLevl"]!=null)
			{
                if (SystemFunction.IsNumeric(_soul.LogonUser.Soul.Properties["DefaultRgnLevl"]))
				{
					level = System.Convert.ToInt32(_soul.LogonUser.Soul.Properties["DefaultRgnLevl"].ToString());
				}
			}
			_soul.DataLevel = TalmetraRegionLevel.Home.GetRegionLevel(level);
			// Chooses between ALL and Sale from the ShowTop50Stock property, or from the GlobalWeb
			// app setting when that property cannot be used.
			_soul.Top50ShowType= ShowTop50StockOrNot();
			// The target type is read from the default market's system config only when the new
			// state has none. Because of that, DefaultMarket must already be assigned at this
			// point.
			if (TargetType == null)
				TargetType = GetTargetType();
             _soul.POInfoType = OnlinePOInfoType.All;
             _soul.WithCompleted = false;
             _soul.WithUnCompleted = false;

		}

		/// <summary>
		/// Uses the market whose id is saved in the user's DefaultCurr property. When that property
		/// is missing, it uses the user's default market. This method can be called again later to
		/// reset CurrencyMarket alone.
		/// </summary>
		public void InitCurrencyMarket()
		{
			if (_soul.LogonUser.Soul.Properties["DefaultCurr"]!=null)
			{
				_soul.CurrencyMarket = 
					EntityBase<MarketRef, MarketDB, MarketHome>.Home.GetMarket(_soul.LogonUser.Soul.Properties["DefaultCurr"].ToString());
			}
			else
			{
				_soul.CurrencyMarket = _soul.LogonUser.GetDefaultMarket();
			}		
		}


		
		/// <summary>
		/// Builds the starting search filter from the user's saved MyFilter text. A missing key and
		/// a blank or whitespace-only value both give an empty filter for the current Region.
		/// </summary>
		private void InitSearchItem()
		{
			string tmp=string.Empty;
			if (_soul.LogonUser.Soul.Properties.Contains("MyFilter"))
			{
				tmp = _soul.LogonUser.Soul.Properties["MyFilter"].ToString();
			}			
			if (tmp.Trim().Length>0)
			{
				// A non-blank saved filter gets a trailing "&" before it is passed to
				// TalmetraSearchItem. For example, "a=1" becomes "a=1&".
				tmp = tmp + "&";
				_soul.SearchItem = new TalmetraSearchItem(tmp,_soul.Region); 
			}
			else
			{
				_soul.SearchItem = new TalmetraSearchItem("",_soul.Region);
			}
		}

		

		/// <summary>
		/// A missing preference means ByStyle. The saved text is matched to a level's Name ignoring
		/// case, and an unknown name gives null.
		/// </summary>
		private ProductLevel GetDefProductLevel()
		{
		    if (_soul.LogonUser.Soul.Properties["DefaultPrdLevl"]==null) 
                return ProductLevel.ByStyle;
			return Array.Find(ProductLevel.AllProductLevel, l => string.Equals(l.Name,
					_soul.LogonUser.Soul.Properties["DefaultPrdLevl"].ToString(), StringComparison.OrdinalIgnoreCase));
		}

        /// <summary>
        /// Uses the ShowTop50Stock property when it holds boolean text: true gives ALL and false
        /// gives Sale. When the property is missing or not boolean, the GlobalWeb setting decides
        /// instead: a global web gives Sale, and anything else gives ALL.
        /// </summary>
        private OnlineTop50ShowType ShowTop50StockOrNot()
        {
            OnlineTop50ShowType showType = OnlineTop50ShowType.Sale;
            if (_soul.LogonUser.Soul.Properties["ShowTop50Stock"] != null)
            {
                if (SystemFunction.IsBoolean(_soul.LogonUser.Soul.Properties["ShowTop50Stock"]))
                {
                    bool showTop50Stock = bool.Parse(_soul.LogonUser.Soul.Properties["ShowTop50Stock"].ToString().ToLower());
                    if (showTop50Stock)
                        showType = OnlineTop50ShowType.ALL;
                    else
                        showType = OnlineTop50ShowType.Sale;
                }
                else
                {
                    if (IsGlobalWeb())
                        showType = OnlineTop50ShowType.Sale;
                    else
                        showType = OnlineTop50ShowType.ALL;
                }
            }
            else
            {
                if (IsGlobalWeb())
                    showType = OnlineTop50ShowType.Sale;
                else
                    showType = OnlineTop50ShowType.ALL;
            }
            return showType;
        }

        

		/// <summary>
		/// Replaces the whole selection state at once. Assigning it is the other way, besides
		/// InitParameter, to make the instance usable.
		/// </summary>
		public OnlineSalesRef Soul
		{
			get
			{
				return _soul;
			}
			set
			{
				_soul = value;
			}
		}

		public TalmetraUser LogonUser
		{
			get
			{
				return _soul.LogonUser;
			}
			set
			{
				_soul.LogonUser = value;
			}
		}

		/// <summary>
		/// Setting Region is not a plain store. It also points every CompareRegion slot and
		/// SelectedRegion at the new region, which resets the hourly region comparison.
		/// Top50CompareRegion and BuyerRegion are left as they were.
		/// </summary>
		public TalmetraRegion Region
		{
			get
			{
				return _soul.Region;
			}
			set
			{
				_soul.Region = value;
				for(int i=0;i<_soul.CompareRegion.Length;i++)
				{
					_soul.CompareRegion[i] = value;
				}
				_soul.SelectedRegion = value;
			}
		}

        public TalmetraBuyerRegn BuyerRegion
        {
            get
            {
                return _soul.BuyerRegion;
            }
            set
            {
                _soul.BuyerRegion = value;
            }
        }

		/// <summary>
		/// A plain store. Unlike ToDate, changing it does not move any compare dates.
		/// </summary>
		public DateTime FromDate
		{
			get
			{
				return _soul.FromDate;
			}
			set
			{
				_soul.FromDate = value;
			}
		}

		/// <summary>
		/// Before the new ToDate is stored, each hourly compare slot is shifted through
		/// SetHourlyCompareDate. That method classifies each slot against the old ToDate, so the
		/// loop has to run before the assignment. For example, with old ToDate D, a slot holding
		/// D-7 becomes E-7 when ToDate is set to E. CompareFromDate and CompareToDate are not
		/// moved.
		/// </summary>
		public DateTime ToDate
		{
			get
			{
				return _soul.ToDate;
			}
			set
			{
				for(int i=0;i<_soul.CompareDate.Length;i++)
				{
					_soul.CompareDate[i] = this.SetHourlyCompareDate(value,i);
				}
				_soul.ToDate = value;
			}
		}

		/// <summary>
		/// Passed as ShowTargetType to the ByShop and ByGroupSale reports. InitParameter loads it
		/// only when it is null.
		/// </summary>
		public string TargetType
		{
			get
			{
				return _soul.TargetType;
			}
			set
			{
				_soul.TargetType = value;
			}
		}

		public bool Compare
		{
			get
			{
				return _soul.Compare;
			}
			set
			{
				_soul.Compare = value;
			}
		}

		public DateTime CompareFromDate
		{
			get
			{
				return _soul.CompareFromDate;
			}
			set
			{
				_soul.CompareFromDate = value;
			}
		}

		public DateTime CompareToDate
		{
			get
			{
				return _soul.CompareToDate;
			}
			set
			{
				_soul.CompareToDate = value;
			}
		}

		public TalmetraRegion Top50CompareRegion
		{
			get
			{
				return _soul.Top50CompareRegion;
			}
			set
			{
				_soul.Top50CompareRegion = value;
			}
		}

		public bool StyleToStyle
		{
			get
			{
				return _soul.StyletoStyle;
			}
			set
			{
				_soul.StyletoStyle = value;
			}
		}

		public bool WithSurvey
		{
			get
			{
				return _soul.WithSurvey;
			}
			set
			{
				_soul.WithSurvey = value;
			}
		}

        public bool WithCompleted
        {
            get
            {
                return _soul.WithCompleted;
            }
            set
            {
                _soul.WithCompleted = value;
            }
        }


        public bool WithUnCompleted
        {
            get
            {
                return _soul.WithUnCompleted;
            }
            set
            {
                _soul.WithUnCompleted = value;
            }
        }


		public bool WithWWSData
		{
			get
			{
				return _soul.WithWWSData;
			}
			set
			{
				_soul.WithWWSData = value;
			}
		}

		/// <summary>
		/// Can hold null when the user's saved DefaultPrdLevl names no known level. Top50 then
		/// receives that null as its level.
		/// </summary>
		public ProductLevel ProductLevel
		{
			get
			{
				return _soul.ProductLevel;
			}
			set
			{
				_soul.ProductLevel = value;
			}
		}



		/// <summary>
		/// Assigning the array also moves FromDate and ToDate to its first element. The new slots
		/// are kept as given and are not shifted. The array must hold at least one element, or the
		/// index access throws.
		/// </summary>
		public DateTime[] CompareDate
		{
			get
			{
				return _soul.CompareDate;
			}
			set
			{
				// The new slots are stored as given, and ToDate is set directly so they are not shifted.
				_soul.CompareDate = value;
				FromDate = _soul.CompareDate[0];
				_soul.ToDate = _soul.CompareDate[0];
			}
		}

		public TalmetraRegion[] CompareRegion
		{
			get
			{
				return _soul.CompareRegion;
			}
			set
			{
				_soul.CompareRegion = value;
			}
		}

		public bool ShopToShop
		{
			get
			{
				return _soul.ShopToShop;
			}
			set
			{
				_soul.ShopToShop = value;
			}
		}

		public bool HourlyShopToShop
		{
			get
			{
				return _soul.HourlyShopToShop;
			}
			set
			{
				_soul.HourlyShopToShop = value;
			}
		}

		public bool GroupShop
		{
			get
			{
				return _soul.GroupShop;
			}
			set
			{
				_soul.GroupShop = value;
			}
		}

		/// <summary>
		/// Storing a new filter also resets SelectedBrand, using the filter's own brands or, when
		/// it has none, all of the logon user's brands. That goes through the SelectedBrand setter,
		/// which then writes the brand choice back into the new search item.
		/// </summary>
		public TalmetraSearchItem SearchItems
		{
			get
			{
				return _soul.SearchItem;
			}
			set
			{
				_soul.SearchItem = value;
				TalmetraBrand[] brand = _soul.SearchItem.SelectedBrand;
				if (brand != null)
				{
					SelectedBrand = brand;
				}
				else
				{
					SelectedBrand = LogonUser.GetBrand();
				}
			}
		}
			
		public TalmetraItem SelectedStyle
		{
			get
			{
				return _soul.SelectedStyle;
			}
			set
			{
				_soul.SelectedStyle = value;
			}
		}

		public TalmetraRegion SelectedRegion
		{
			get
			{
				return _soul.SelectedRegion;
			}
			set
			{
				_soul.SelectedRegion = value;
			}
		}

		/// <summary>
		/// Besides storing the array, it pushes the selection into the current SearchItem together
		/// with the user's full brand list. SearchItem must therefore be non-null before this
		/// setter is used.
		/// </summary>
		public TalmetraBrand[] SelectedBrand
		{
			get
			{
				return _soul.SelectedBrand;
			}
			set
			{
				_soul.SelectedBrand = value;
				TalmetraBrand[] logonBrand = LogonUser.GetBrand();
				_soul.SearchItem.SetSelectdBrand(logonBrand, value);
			}
		}

		public LastYearCompareDate LastYearCompareDate
		{
			get
			{
				return _soul.LastYearCompareDate;
			}
			set
			{
				_soul.LastYearCompareDate = value;
			}
		}

		public OnlineShowStyleDetailType ShowStyleDetailType
		{
			get
			{
				return _soul.ShowStyleDetailType;
			}
			set
			{
				_soul.ShowStyleDetailType = value;
			}
		}

		public TalmetraMarket DefaultMarket
		{
			get
			{
				return _soul.DefaultMarket;
			}
			set
			{
				_soul.DefaultMarket = value;
			}
		}

		public TalmetraMarket CurrencyMarket
		{
			get
			{
				return _soul.CurrencyMarket;
			}
			set
			{
				_soul.CurrencyMarket = value;
			}
		}

		
		public TalmetraRegionLevel DataLevel
		{
			get
			{
				return _soul.DataLevel;
			}
			set
			{
				_soul.DataLevel = value;
			}
		}

		public OnlineTop50ShowType Top50ShowType
		{
			get
			{
				return _soul.Top50ShowType;
			}
			set
			{
				_soul.Top50ShowType = value;
			}
		}

		public OnlineTop50.Top50SubItem Top50SubLevelItem
		{
			get
			{
				return _soul.Top50SubLevelItem;
			}
			set
			{
				_soul.Top50SubLevelItem = value;
			}
		}

		public VipCustomer Customer
		{
			get
			{
				return _soul.Customer;
			}
			set
			{
				_soul.Customer = value;
			}
		}

		public OnlinePOInfoType POInfoType
		{
			get
			{
				return _soul.POInfoType;
			}
			set
			{
				_soul.POInfoType = value;
			}
		}

        
		/// <summary>
		/// Reads the GlobalWeb app setting. A missing or non-boolean value gives false, and a
		/// boolean value is upper-cased and parsed.
		/// </summary>
		private bool IsGlobalWeb()
		{
			bool globalWeb = false;
			if (System.Configuration.ConfigurationManager.AppSettings["GlobalWeb"] != null)
			{
                if (SystemFunction.IsBoolean(System.Configuration.ConfigurationManager.AppSettings["GlobalWeb"]))
				{
					globalWeb = bool.Parse(
						System.Configuration.ConfigurationManager.AppSettings["GlobalWeb"].ToUpper());
				}
			}
			return globalWeb;
		}

		/// <summary>
		/// Asks IxdenexEntity for the last-year comparable day of tranDate, using SelectedRegion.
		/// </summary>
		private LastYearCompareDate GetLastYearCompareDay(DateTime tranDate)
		{
			return IxdenexEntity.GetLastYearCompareDate(SelectedRegion,tranDate);
		}

		/// <summary>
		/// Reads the system config of the default market by its Id, so DefaultMarket must be
		/// non-null when this is called.
		/// </summary>
		private string GetTargetType()
		{
			SystemConfig cfg = EntityBase<SystemConfigRef, SystemConfigDB, SystemConfigHome>.Home.GetSystemConfig(_soul.DefaultMarket.Id);
			return cfg.TargetType;
		}
		#region methods related to hourly dialog
		/// <summary>
		/// Resets the hourly comparison to its defaults. All four region slots, 0 to 3, get
		/// SelectedRegion. The date slots become ToDate, one day earlier, seven days earlier, and
		/// the last-year comparable day. Slots 1 and 2 are offsets from ToDate itself, with its
		/// time part kept. The last-year result is also stored in LastYearCompareDate.
		/// </summary>
		public void InitHourlyParameter()
		{
			_soul.CompareRegion[0] = _soul.SelectedRegion;
			_soul.CompareRegion[1] = _soul.SelectedRegion;
			_soul.CompareRegion[2] = _soul.SelectedRegion;
			_soul.CompareRegion[3] = _soul.SelectedRegion;

			_soul.CompareDate[0] = _soul.ToDate;
			_soul.CompareDate[1] = _soul.ToDate.AddDays(-1);
			_soul.CompareDate[2] = _soul.ToDate.AddDays(-7);
			LastYearCompareDate = GetLastYearCompareDay(_soul.ToDate);
			_soul.CompareDate[3] = LastYearCompareDate.LastYearCompareDay;
		}

		/// <summary>
		/// True only when the user has both saved hourly keys. Having just one of them counts as
		/// having none.
		/// </summary>
		public bool ContainHourlyParameter()
		{
			TalmetraUser logonUser = _soul.LogonUser;
			return logonUser.Soul.Properties.Contains("HourlyCmpRegn") &&
				logonUser.Soul.Properties.Contains("HourlyCmpDate");
		}


		/// <summary>
		/// Uses the saved hourly regions and dates when both keys exist, and otherwise falls back
		/// to the defaults. Dates are resolved against the current ToDate, so this should run after
		/// ToDate is set.
		/// </summary>
		public void RestoreHourlyParameter()
		{
			if (!ContainHourlyParameter())
			{
				this.InitHourlyParameter();
				return;
			}
			this.RestorHourlyRegions();
			this.RestoreHourlyDates();
		}

		private void RestorHourlyRegions()
		{
			TalmetraUser logonUser = _soul.LogonUser;
			if(logonUser.Soul.Properties.Contains("HourlyCmpRegn"))
			{
				// Slot i takes the i-th entry of the split text, so the saved list must have at
				// least as many entries as there are CompareRegion slots, or the indexing throws.
				// Writing through the CompareRegion getter changes the shared array in place.
				string[] regions = SystemFunction.SplitString(logonUser.Soul.Properties["HourlyCmpRegn"].ToString());
				for(int i=0;i<this.CompareRegion.Length;++i)
				{
					this.CompareRegion[i] = IxdenexEntity.GetRegion(regions[i]);
				}
			}
		}
		private void RestoreHourlyDates()
		{
			TalmetraUser logonUser = _soul.LogonUser;
			if(logonUser.Soul.Properties.Contains("HourlyCmpDate"))
			{
				// Each saved entry is either a keyword or date text. HourlyDescriptionToDate turns
				// it into a date relative to the current ToDate.
				string[] dates = SystemFunction.SplitString(logonUser.Soul.Properties["HourlyCmpDate"].ToString());
				for(int i=0;i<this.CompareDate.Length;++i)
				{
					this.CompareDate[i] = this.HourlyDescriptionToDate(dates[i]);
				}
			}
		}

		/// <summary>
		/// Maps a saved description to a date. "Today" keeps ToDate including its time. "Yesterday"
		/// and "Last Week" step back 1 and 7 days from midnight of ToDate; for example, ToDate D at
		/// 15:30 with "Yesterday" gives D-1 at 00:00. "Last Year" asks for the comparable day in
		/// Region. Any other text is parsed as a date, and text that fails to parse gives ToDate.
		/// </summary>
		public DateTime HourlyDescriptionToDate(string description)
		{
			DateTime date;
			switch(description)
			{
				case "Today":
					date = _soul.ToDate;
					break;
				case "Yesterday":
					date = _soul.ToDate.Date.AddDays(-1);
					break;
				case "Last Week":
					date = _soul.ToDate.Date.AddDays(-7);
					break;
				case "Last Year":
					LastYearCompareDate d1 = 
						IxdenexEntity.GetLastYearCompareDate(_soul.Region,this._soul.ToDate);
					date = d1.LastYearCompareDay;
					break;
				default:
					try
					{
						date = Convert.ToDateTime(description);
					}
					catch
					{
						date= _soul.ToDate;
					}
					break;
			}
			return date;
		}

		/// <summary>
		/// Works out what relation slot i has to the current ToDate and rebuilds that same relation
		/// from the new date. The checks run in order: same as ToDate, one day before, seven days
		/// before, and then the last-year day. A slot that matches none of these, such as an
		/// explicit date, is returned unchanged.
		/// </summary>
		private DateTime SetHourlyCompareDate(DateTime date,int i)
		{
			DateTime result;
			if(_soul.CompareDate[i] == _soul.ToDate)
			{
				result = date;
			}
			else if(_soul.CompareDate[i] == _soul.ToDate.Date.AddDays(-1))
			{
				result = date.Date.AddDays(-1);
			}
			else if(_soul.CompareDate[i] == _soul.ToDate.Date.AddDays(-7))
			{
				result = date.Date.AddDays(-7);
			}
			else
			{
				// The last-year lookup for the current ToDate in Region runs only after the three
				// cheaper checks fail. A match re-runs the lookup for the new date.
				LastYearCompareDate d1 = 
						IxdenexEntity.GetLastYearCompareDate(_soul.Region,this._soul.ToDate);
				if(_soul.CompareDate[i] == d1.LastYearCompareDay)
				{
					result = IxdenexEntity.GetLastYearCompareDate(_soul.Region,date).LastYearCompareDay;
				}
				else
				{
					result = _soul.CompareDate[i];
				}
			}
			return result;
		}

		/// <summary>
		/// True only when slots 0 to 3 all have the same region Id as SelectedRegion, compared
		/// without regard to case. The Ids and slots must be non-null for this to work.
		/// </summary>
		public bool IsInitHourlyRegion()
		{
			return this.SelectedRegion.Id.ToLower()==this.CompareRegion[0].Id.ToLower() && 
				this.SelectedRegion.Id.ToLower()==this.CompareRegion[1].Id.ToLower() && 
				this.SelectedRegion.Id.ToLower()==this.CompareRegion[2].Id.ToLower() && 
				this.SelectedRegion.Id.ToLower()==this.CompareRegion[3].Id.ToLower();
		}

		/// <summary>
		/// True only when all four date slots equal the defaults derived from the current ToDate
		/// and Region. Here slots 1 and 2 are measured from midnight of ToDate.
		/// </summary>
		public bool IsInitHourlyDate()
		{
			DateTime to = this.ToDate;
			DateTime date1 = this.ToDate.Date.AddDays(-1);
			DateTime date2 = this.ToDate.Date.AddDays(-7);
			DateTime date3 = IxdenexEntity.GetLastYearCompareDate(this.Region,this.ToDate).LastYearCompareDay;
			return (to == this.CompareDate[0] && date1 == this.CompareDate[1] &&
					date2 == this.CompareDate[2] && date3 == this.CompareDate[3]);
		}

		#endregion
		/// <summary>
		/// The explicit shop report. Every selection is copied onto an OnlineByShop object, the
		/// class's TargetType is added, and its Report value is cast to OnlineByShopDS.
		/// </summary>
		public OnlineByShopDS ByShop(TalmetraRegion region, DateTime fromDate, DateTime toDate, TalmetraSearchItem searchItem,
			TalmetraMarket market, TalmetraRegionLevel level, bool compare, bool survey,bool wwsData,
			DateTime cfromDate, DateTime ctoDate, bool shopToShop,TalmetraUser logonUser,bool needRefresh)
		{
			OnlineByShop oopt = new OnlineByShop();
			oopt.Region = region;
			oopt.FromDate = fromDate;
			oopt.ToDate = toDate;
			oopt.SearchItem = searchItem;
			oopt.Market = market;
			oopt.DataLevel = level;
			oopt.Compare = compare;
			oopt.CompareFromDate = cfromDate;
			oopt.CompareToDate = ctoDate;
			oopt.ShopToShop = shopToShop;
			oopt.WithSurvey = survey;
            oopt.WithWWSData = wwsData;
			oopt.ShowTargetType = this.TargetType;
			oopt.NeedRefresh = needRefresh;
			return (OnlineByShopDS)oopt.Report;
		}

		/// <summary>
		/// Uses Region rather than SelectedRegion, and CurrencyMarket as the market.
		/// </summary>
		public OnlineByShopDS ByShop(bool needRefresh)
		{
			return ByShop(_soul.Region, _soul.FromDate, _soul.ToDate, _soul.SearchItem,
				_soul.CurrencyMarket, _soul.DataLevel, _soul.Compare, _soul.WithSurvey,_soul.WithWWSData,
				_soul.CompareFromDate, _soul.CompareToDate, _soul.ShopToShop,this._soul.LogonUser,needRefresh);

		}

		public OnlineByShopDS ByShop()
		{
			return ByShop(false);
		}

		/// <summary>
		/// The explicit top-50 report. It copies the arguments onto an OnlineTop50 object and reads
		/// its Report as OnlineTop50DS.
		/// </summary>
		public OnlineTop50DS Top50(TalmetraRegion pregion, DateTime pfromdate, DateTime ptodate, TalmetraMarket market,
			OnlineTop50ShowType showType, TalmetraSearchItem searchItem, string sortKey,
			TalmetraUser plogonuser, bool compare, bool survey, bool wwsData, DateTime comparefrDate, DateTime comparetodate,
			bool styletostyle, TalmetraRegion compareRegion, ProductLevel level, OnlineTop50.Top50SubItem subLevelItem,
            bool withComplete, bool withUnComplete,
			bool needRefresh)
		{
			OnlineTop50 app = new OnlineTop50();
			app.Region = pregion;
			app.FromDate = pfromdate;
			app.ToDate = ptodate;
			app.Market = market;
			app.Top50ShowType = showType;
			app.SearchItem = searchItem;
			app.SortIndexField = sortKey;
			app.Compare = compare;
			app.CompareFrDate = comparefrDate;
			app.CompareToDate = comparetodate;
			app.CompareRegion = compareRegion;
			app.StyletoStyle = styletostyle;
			app.Level = level;
			app.WithSurvey = survey;
            app.WithWWSData = wwsData;
            // PO info is requested when either withUnComplete or withComplete is true.
            app.WithPOInfo = withUnComplete ? true : withComplete;
            app.SubLevelFilter = subLevelItem;

			app.NeedRefresh = needRefresh;

            // Object.Equals on arrays compares references, so BrandList is set whenever
            // SelectedBrand is not the exact array the user returned. This holds even when both
            // arrays contain the same brands. BrandList always comes from this instance's
            // SelectedBrand, not from an argument.
            TalmetraBrand[] brands = plogonuser.GetBrand();
            if (!Object.Equals(brands, this.SelectedBrand))
                app.BrandList = this.SelectedBrand;

			return (OnlineTop50DS)app.Report;
		}

		/// <summary>
		/// Takes SelectedRegion rather than Region, and Top50CompareRegion as the compare region,
		/// along with the current product level, sub-level filter and PO flags.
		/// </summary>
		public OnlineTop50DS Top50(string sortKey,bool needRefresh)
		{
			return Top50(_soul.SelectedRegion,_soul.FromDate,_soul.ToDate,_soul.CurrencyMarket,_soul.Top50ShowType,
				_soul.SearchItem,sortKey,_soul.LogonUser,_soul.Compare,_soul.WithSurvey,_soul.WithWWSData,
				_soul.CompareFromDate,_soul.CompareToDate,_soul.StyletoStyle,_soul.Top50CompareRegion,
				_soul.ProductLevel,_soul.Top50SubLevelItem,_soul.WithCompleted,_soul.WithUnCompleted,needRefresh);
		}

		public OnlineTop50DS Top50(string sortKey)
		{
			return Top50(sortKey,false);
		}



		/// <summary>
		/// Like ByShop but builds an OnlineByGroupSale, which carries no survey or WWS flags.
		/// </summary>
		public OnlineByGroupSaleDS ByGroupSale(TalmetraRegion region, DateTime fromDate, DateTime toDate,
			TalmetraSearchItem searchItem, TalmetraMarket market, TalmetraRegionLevel level, bool compare,
			DateTime cfromDate, DateTime ctoDate, bool shopToShop, bool needRefresh)
		{
			OnlineByGroupSale oopt = new OnlineByGroupSale();
			oopt.Region = region;
			oopt.FromDate = fromDate;
			oopt.ToDate = toDate;
			oopt.SearchItem = searchItem;
			oopt.Market = market;
			oopt.DataLevel = level;
			oopt.Compare = compare;
			oopt.CompareFromDate = cfromDate;
			oopt.CompareToDate = ctoDate;
			oopt.ShopToShop = shopToShop;
			oopt.ShowTargetType = this.TargetType;
			oopt.NeedRefresh = needRefresh;
			return (OnlineByGroupSaleDS)oopt.Report;
		}

		public OnlineByGroupSaleDS ByGroupSale(bool needRefresh)
		{
			return ByGroupSale(_soul.Region,_soul.FromDate, _soul.ToDate, _soul.SearchItem,
				_soul.CurrencyMarket, _soul.DataLevel, _soul.Compare,
				_soul.CompareFromDate, _soul.CompareToDate, _soul.ShopToShop,needRefresh);

		}

		public OnlineByGroupSaleDS ByGroupSale()
		{
			return ByGroupSale(false);
		}




		/// <summary>
		/// Copies region, dates, filter, market and needRefresh onto an OnlineByGroup and casts its
		/// Report. It sets no data level and no compare period.
		/// </summary>
		public OnlineByGroupDS ByGroup(TalmetraRegion pregion, DateTime pfromdate, DateTime ptodate, TalmetraSearchItem searchItem,
			TalmetraMarket market, TalmetraUser plogonuser, bool needRefresh)
		{
			OnlineByGroup app = new OnlineByGroup();
			app.Region = pregion;
			app.FromDate = pfromdate;
			app.ToDate = ptodate;
			app.SearchItem = searchItem;
			app.Market = market;
			app.NeedRefresh = needRefresh;
			return (OnlineByGroupDS)app.Report;
		}

		public OnlineByGroupDS ByGroup(bool needRefresh)
		{
			return ByGroup(_soul.Region,_soul.FromDate, _soul.ToDate, _soul.SearchItem,_soul.CurrencyMarket,
				_soul.LogonUser,needRefresh);
		}

		public OnlineByGroupDS ByGroup()
		{
			return ByGroup(false);
		}

		public OnlineHourlyDS ByHour()
		{
			return ByHour(false);
		}

		public OnlineHourlyDS ByHour(bool needRefresh)
		{
			 return ByHour(_soul.CompareRegion, _soul.CompareDate,_soul.CurrencyMarket,needRefresh);
		}

		/// <summary>
		/// Finds the current hour before building the hourly report. It reads OnlineTime for slot
		/// 0's region and date in DefaultMarket, then parses the first two characters of its Time.
		/// For example, "14:05" gives 14. Text that does not start with two digits makes int.Parse
		/// throw. Both arrays must have at least one element.
		/// </summary>
		public OnlineHourlyDS ByHour(TalmetraRegion[] compareRegion, DateTime[] compareDate,TalmetraMarket market, bool needRefresh)
		{
			OnlineTime ot = new OnlineTime();
			ot.Region = compareRegion[0];
			ot.CompareDate = compareDate[0];
		    ot.TimeMarket = this.DefaultMarket;
			ot.NeedRefresh = needRefresh;
			string now = ot.Time;
			int nowHour = int.Parse(SystemFunction.Left(now,2));
            return ByHour(compareRegion, compareDate, nowHour, market, this._soul.HourlyShopToShop,needRefresh);
		}

		/// <summary>
		/// Builds the hourly report across the compare slots for the given hour. BrandList always
		/// comes from SelectedBrand, whatever the caller passes.
		/// </summary>
		public OnlineHourlyDS ByHour(TalmetraRegion[] compareRegion, DateTime[] compareDates, int nowHour, TalmetraMarket market, bool shoptoshop,bool needRefresh)
		{
			OnlineHourly oopt = new OnlineHourly();
			oopt.CompareRegions = compareRegion;
			oopt.CompareDates = compareDates;
			oopt.BrandList = this.SelectedBrand;
			oopt.NowHour = nowHour;
			oopt.Market = market;
			oopt.NeedRefresh = needRefresh;
			oopt.IsShoptoShop = shoptoshop;
			return (OnlineHourlyDS)oopt.Report;
		}

        /// <summary>
        /// Same as ByHour(bool) but forwards the matchtime flag through the overload chain.
        /// </summary>
        public OnlineHourlyDS ByHour(bool needRefresh,bool matchtime)
        {
            return ByHour(_soul.CompareRegion, _soul.CompareDate, _soul.CurrencyMarket, needRefresh,matchtime);
        }

        /// <summary>
        /// Finds the current hour the same way as the overload without matchtime, then forwards
        /// matchtime as well.
        /// </summary>
        public OnlineHourlyDS ByHour(TalmetraRegion[] compareRegion, DateTime[] compareDate, TalmetraMarket market, bool needRefresh,bool matchtime)
        {
            OnlineTime ot = new OnlineTime();
            ot.Region = compareRegion[0];
            ot.CompareDate = compareDate[0];
            ot.TimeMarket = this.DefaultMarket;
            ot.NeedRefresh = needRefresh;
            string now = ot.Time;
            int nowHour = int.Parse(SystemFunction.Left(now, 2));
            return ByHour(compareRegion, compareDate, nowHour, market, this._soul.HourlyShopToShop, needRefresh,matchtime);
        }

        /// <summary>
        /// Differs from the overload without matchtime by also setting DMarket to DefaultMarket and
        /// passing matchtime onto the report.
        /// </summary>
        public OnlineHourlyDS ByHour(TalmetraRegion[] compareRegion, DateTime[] compareDates, int nowHour, TalmetraMarket market, bool shoptoshop, bool needRefresh,bool matchtime)
        {
            OnlineHourly oopt = new OnlineHourly();
            oopt.CompareRegions = compareRegion;
            oopt.CompareDates = compareDates;
            oopt.BrandList = this.SelectedBrand;
            oopt.NowHour = nowHour;
            oopt.Market = market;
            oopt.DMarket = this._soul.DefaultMarket;
            oopt.matchtime = matchtime;
            oopt.NeedRefresh = needRefresh;
            oopt.IsShoptoShop = shoptoshop;
            return (OnlineHourlyDS)oopt.Report;
        }


        public OnlineByInvyDS ByInvy()
		{
			return ByInvy(false);
		}

		public OnlineByInvyDS ByInvy(bool needRefresh)
		{
			return ByInvy(_soul.Region,_soul.DataLevel,_soul.SearchItem,needRefresh);
		}

		/// <summary>
		/// Stock report by region, level and filter. No dates or market are passed.
		/// </summary>
		public OnlineByInvyDS ByInvy(TalmetraRegion region, TalmetraRegionLevel level,TalmetraSearchItem searchItem, bool needRefresh)
		{
			OnlineByInvy oopt = new OnlineByInvy();
			oopt.Region = region;
			oopt.DataLevel = level;
			oopt.SearchItem = searchItem;
			oopt.NeedRefresh = needRefresh;
			return (OnlineByInvyDS)oopt.Report;

		}

		public OnlineByCateDS ByCate()
		{
			return ByCate(false);
		}

		public OnlineByCateDS ByCate(bool needRefresh)
		{
			return ByCate(this._soul.Region, this._soul.ToDate, this._soul.SelectedBrand, this._soul.LogonUser, needRefresh);
		}

		/// <summary>
		/// Uses only a single date, the ToDate. The brand filter is applied only when selectBrand
		/// is not the same array reference as the user's full brand list.
		/// </summary>
		public OnlineByCateDS ByCate(TalmetraRegion region, DateTime date,TalmetraBrand[] selectBrand, TalmetraUser plogonuser, bool needRefresh)
		{
			TalmetraBrand[] allbrands = plogonuser.GetBrand();
			OnlineByCate oopt=new OnlineByCate();
			oopt.Region=region;
			oopt.ToDate=date;
			oopt.NeedRefresh = needRefresh;
			if (!Object.Equals(selectBrand,allbrands))
				oopt.BrandList=selectBrand;
			return (OnlineByCateDS)oopt.Report;
		}

		public OnlineByStyleDS ByStyleDetail()
		{
			return ByStyleDetail(false);
		}

		public OnlineByStyleDS ByStyleDetail(bool needRefresh)
		{
			return ByStyleDetail(_soul.Region,_soul.FromDate,_soul.ToDate,_soul.SearchItem,
				_soul.ShowStyleDetailType,_soul.DataLevel,needRefresh);
		}

		public OnlineByStyleDS ByStyleDetail(TalmetraRegion region, DateTime fromDate, DateTime toDate, TalmetraSearchItem search,
			OnlineShowStyleDetailType type, TalmetraRegionLevel level,bool needRefresh)
		{
			OnlineByStyle oopt = new OnlineByStyle();
			oopt.Region = region;
			oopt.FromDate = fromDate;
			oopt.ToDate = toDate;
			oopt.SearchItem = search;
			oopt.ShowStyleDetailType = type;
			oopt.DataLevel = level;
			oopt.NeedRefresh = needRefresh;
			return (OnlineByStyleDS)oopt.Report;
		}

        public OnlineByStyleDS GlobalByStyleDetail()
        {
            return GlobalByStyleDetail(false);
        }

        /// <summary>
        /// Ignores the current Region and DataLevel. It uses a fixed region id and level instead
        /// and sets IsGetGlobalData, while dates, filter and detail type still come from the
        /// current selections.
        /// </summary>
        public OnlineByStyleDS GlobalByStyleDetail(bool needRefresh)
        {
            OnlineByStyle oopt = new OnlineByStyle();
            oopt.Region = new TalmetraRegion("GBALL");
            oopt.FromDate = _soul.FromDate;
            oopt.ToDate = _soul.ToDate;
            oopt.SearchItem = _soul.SearchItem;
            oopt.ShowStyleDetailType = _soul.ShowStyleDetailType;
            oopt.DataLevel = new TalmetraRegionLevel(40);
            oopt.NeedRefresh = needRefresh;
            oopt.IsGetGlobalData = true;
            return (OnlineByStyleDS)oopt.Report;
        }

		public OnlineByItemDS ByItem()
		{
			return ByItem(false);
		}

		public OnlineByItemDS ByItem(bool needRefresh)
		{
			return ByItem(_soul.Region,_soul.FromDate,_soul.ToDate,_soul.SearchItem,
				_soul.CurrencyMarket,_soul.DataLevel,needRefresh);
		}

		public OnlineByItemDS ByItem(TalmetraRegion region, DateTime fromDate, DateTime toDate, TalmetraSearchItem searchItem,
			TalmetraMarket market,TalmetraRegionLevel level,bool needRefresh)
		{
			OnlineByItem oopt = new OnlineByItem();
			oopt.Region = region;
			oopt.FromDate = fromDate;
			oopt.ToDate = toDate;
			oopt.SearchItem = searchItem;
			oopt.Market = market;
			oopt.DataLevel = level;
			oopt.NeedRefresh = needRefresh;
			return (OnlineByItemDS)oopt.Report;
		}

		public OnlineLast7DaysSalesDS Last7DaysSales()
		{
			return Last7DaysSales(false);
		}

		public OnlineLast7DaysSalesDS Last7DaysSales(bool needRefresh)
		{
			return Last7DaysSales(_soul.SelectedRegion,_soul.ToDate,_soul.SearchItem,_soul.CurrencyMarket,needRefresh);
		}

		public OnlineLast7DaysSalesDS Last7DaysSales(TalmetraRegion region, DateTime date, TalmetraSearchItem searchItem,TalmetraMarket market, bool needRefresh)
		{
			OnlineLast7DaysSales oopt = new OnlineLast7DaysSales();
			oopt.Region = region;
			oopt.ToDate = date;
			oopt.SearchItem = searchItem;
			oopt.Market = market;
			oopt.NeedRefresh = needRefresh;
			return (OnlineLast7DaysSalesDS)oopt.Report;
		}

		public OnlineByItemInvyDS ByItemInvy()
		{
			return ByItemInvy(false);
		}

		public OnlineByItemInvyDS ByItemInvy(bool needRefresh)
		{
			return ByItemInvy(_soul.SelectedRegion, _soul.SelectedStyle, _soul.ToDate,needRefresh);
		}

		/// <summary>
		/// A single-day report: both ends of the range are todate. It runs for SelectedRegion and
		/// SelectedStyle.
		/// </summary>
		public OnlineByItemInvyDS ByItemInvy(TalmetraRegion region, TalmetraItem selectStyle, DateTime todate,
			bool needRefresh)
		{
			OnlineByItemInvy oopt = new OnlineByItemInvy();
			oopt.Region = region;
			oopt.FromDate = todate;
			oopt.ToDate = todate;
			oopt.SelectItem = selectStyle;
			oopt.NeedRefresh = needRefresh;
			return (OnlineByItemInvyDS)oopt.Report;
		}

		public OnlineByItemDetailDS ByItemDetail()
		{
			return ByItemDetail(false);
		}

		public OnlineByItemDetailDS ByItemDetail(bool needRefresh)
		{
			return ByItemDetail(_soul.Region,_soul.SelectedStyle,_soul.FromDate,_soul.ToDate,
				_soul.CurrencyMarket,needRefresh);
		}

		public OnlineByItemDetailDS ByItemDetail(TalmetraRegion region, TalmetraItem selectStyle,
			DateTime fromDate, DateTime toDate, TalmetraMarket market,bool needRefresh)
		{
			OnlineByItemDetail oopt = new OnlineByItemDetail();
			oopt.Region = region;
			oopt.FromDate = fromDate;
			oopt.ToDate = toDate;
			oopt.SelectedItem = selectStyle;
			oopt.Market = market;
			oopt.NeedRefresh = needRefresh;
			return (OnlineByItemDetailDS)oopt.Report;
		}

		public OnlineByStaffDS ByStaffSales()
		{
			return ByStaffSales(false);
		}

		public OnlineByStaffDS ByStaffSales(bool needRefresh)
		{
			return ByStaffSales(this.Region,this.FromDate,this.ToDate,this.CurrencyMarket,needRefresh);
		}

		public OnlineByStaffDS ByStaffSales(TalmetraRegion region, DateTime fromdate, DateTime todate,TalmetraMarket market,
			bool needRefresh)
		{
			OnlineByStaff oopt = new OnlineByStaff();
			oopt.Region = region;
			oopt.FromDate = fromdate;
			oopt.ToDate = todate;
			oopt.Market = market;
			oopt.NeedRefresh = needRefresh;
			return (OnlineByStaffDS)oopt.Report;
		}

		/// <summary>
		/// Unlike the other parameterless overloads, this one passes needRefresh as true.
		/// </summary>
		public OnlineLastSendDS LastSendTime()
		{
			return LastSendTime(true);
		}

		public OnlineLastSendDS LastSendTime(bool needRefresh)
		{
			return LastSendTime(this.Region,this.ToDate,needRefresh);
		}

		/// <summary>
		/// A single-day report for todate.
		/// </summary>
		public OnlineLastSendDS LastSendTime(TalmetraRegion region, DateTime todate, bool needRefresh)
		{
			OnlineLastSend oopt = new OnlineLastSend();
			oopt.Region = region;
			oopt.FromDate = todate;
			oopt.ToDate = todate;
			oopt.NeedRefresh = needRefresh;
			return (OnlineLastSendDS)oopt.Report;
		}

		public OnlineWWSRankDS WWSRanking(TalmetraRegion region, DateTime fromDate, DateTime toDate, 
			TalmetraSearchItem searchItem, TalmetraMarket market, bool needRefresh)
		{
			OnlineWWSRank oopt = new OnlineWWSRank();
			oopt.Region = region;
			oopt.FromDate = fromDate;
			oopt.ToDate = toDate;
			oopt.SearchItem = searchItem;
			oopt.Market = market;
			oopt.NeedRefresh = needRefresh;
			return (OnlineWWSRankDS)oopt.Report;
		}

		public OnlineWWSRankDS WWSRanking(bool needRefresh)
		{
			// Goes through the public properties, so it uses Region, the current filter and
			// CurrencyMarket.
			return WWSRanking(this.Region,this.FromDate,this.ToDate,this.SearchItems,this.CurrencyMarket,
				needRefresh);
		}

		public OnlineWWSRankDS WWSRanking()
		{
			return WWSRanking(false);
		}


	


		public OnlineWWSHistoryDS WWSHistory(TalmetraRegion region, DateTime fromDate, DateTime toDate, 
			TalmetraSearchItem searchItem, TalmetraMarket market,VipCustomer customer, bool needRefresh)
		{
			OnlineWWSHistory oopt = new OnlineWWSHistory();
			oopt.Region = region;
			oopt.FromDate = fromDate;
			oopt.ToDate = toDate;
			oopt.SearchItem = searchItem;
			oopt.Customer = customer;
			oopt.Market = market;
			oopt.NeedRefresh = needRefresh;
			return (OnlineWWSHistoryDS)oopt.Report;
		}

		public OnlineWWSHistoryDS WWSHistory(bool needRefresh)
		{
			// Also passes the current Customer, which InitParameter never sets.
			return WWSHistory(this.Region,this.FromDate,this.ToDate,this.SearchItems,this.CurrencyMarket,
				this.Customer,needRefresh);
		}

		public OnlineWWSHistoryDS WWSHistory()
		{
			return WWSHistory(false);
		}

		

		public OnlineVoteDetailDS VoteByShopDetail()
		{
			return VoteByShopDetail(false);
		}

		/// <summary>
		/// Uses Region together with the current FromDate and ToDate.
		/// </summary>
		public OnlineVoteDetailDS VoteByShopDetail(bool needRefresh)
		{
			return this.VoteByShopDetail(this.Region,_soul.FromDate,_soul.ToDate,needRefresh);
		}

		public OnlineVoteDetailDS VoteByShopDetail(TalmetraRegion region,DateTime fromdate, DateTime todate, bool needRefresh)
		{
			OnlineByShopVoteDetail oopt = new OnlineByShopVoteDetail();
			oopt.Region = region;
			oopt.FromDate = fromdate;
			oopt.ToDate = todate;
			oopt.NeedRefresh = needRefresh;
			return (OnlineVoteDetailDS)oopt.Report;
		}

		public OnlineVoteDetailDS VoteByStyleDetail()
		{
			return VoteByStyleDetail(false);
		}

		public OnlineVoteDetailDS VoteByStyleDetail(bool needRefresh)
		{
			return this.VoteByStyleDetail(this.Region,this.SearchItems,this.FromDate,this.ToDate,needRefresh);
		}

		public OnlineVoteDetailDS VoteByStyleDetail(TalmetraRegion region, TalmetraSearchItem search, DateTime fromDate, DateTime toDate,
			bool needRefresh)
		{
			OnlineByStyleVoteDetail oopt = new OnlineByStyleVoteDetail();
			oopt.Region = region;
			oopt.SearchItem = search;
			oopt.FromDate = fromDate;
			oopt.ToDate = toDate;
			oopt.NeedRefresh = needRefresh;
			return (OnlineVoteDetailDS)oopt.Report;
		}

        /// <summary>
        /// Only the buyer region and filter come from the arguments. The store region is always the
        /// current Region, and the brands are always SelectedBrand.
        /// </summary>
        public OnlinePOInfoDS POInfo(TalmetraBuyerRegn region, TalmetraSearchItem search, bool needRefresh)
        {
            OnlinePOInfo oopt = new OnlinePOInfo();
            oopt.BuyerRegion = region;
            oopt.Region = this._soul.Region;
            oopt.SearchItem = search;
            oopt.NeedRefresh = needRefresh;
            oopt.Brand = this.SelectedBrand;

            return (OnlinePOInfoDS)oopt.Report;
        }

        public OnlinePOInfoDS POInfo(bool needRefresh)
        {
            // Uses BuyerRegion, which ChangetoBuyerRegion fills from the current Region.
            return POInfo(this._soul.BuyerRegion, this._soul.SearchItem, needRefresh);
        }

        public OnlinePOInfoDS POInfo()
        {
            return POInfo(false);
        }

        /// <summary>
        /// Like POInfo, but adds a selected date range. The region and brands are again taken from
        /// the current state.
        /// </summary>
        public OnlinePODeliveryDS PODelivery(TalmetraBuyerRegn region, TalmetraSearchItem search, DateTime frdt, DateTime todt, bool needRefresh)
        {
            OnlinePODelivery oopt = new OnlinePODelivery();
            oopt.BuyerRegion = region;
            oopt.Region = this._soul.Region;
            oopt.SearchItem = search;
            oopt.SelFrdate = frdt;
            oopt.SelTodate = todt;
            oopt.Brand = this.SelectedBrand;
            oopt.NeedRefresh = needRefresh;
            return (OnlinePODeliveryDS)oopt.Report;
        }

        /// <summary>
        /// Builds an OnlinePOBudget but reads its Report as OnlinePODeliveryDS, the same dataset
        /// type that PODelivery returns.
        /// </summary>
        public OnlinePODeliveryDS POBudget(TalmetraBuyerRegn region, TalmetraSearchItem search, DateTime frdt, DateTime todt, bool needRefresh)
        {
            OnlinePOBudget oopt = new OnlinePOBudget();
            oopt.BuyerRegion = region;
            oopt.Region = this._soul.Region;
            oopt.SearchItem = search;
            oopt.SelFrdate = frdt;
            oopt.SelTodate = todt;
            oopt.Brand = this.SelectedBrand;
            oopt.NeedRefresh = needRefresh;
            return (OnlinePODeliveryDS)oopt.Report;
        }


        /// <summary>
        /// Every input, including the store region and brand list, comes from the arguments.
        /// </summary>
        public OnlineOutstandByStyleDS OutstandingReport(TalmetraBuyerRegn buyregion, TalmetraSearchItem search, TalmetraMarket curMarket, TalmetraRegion region, TalmetraBrand[] brands, bool needRefresh)
        {
            OnlineOutstandByStyle oopt = new OnlineOutstandByStyle();
            oopt.BuyerRegion = buyregion;
            oopt.Region = region;
            oopt.Market  = curMarket;
            oopt.SearchItem = search;
            oopt.NeedRefresh = needRefresh;
            oopt.Brand = brands;
            return (OnlineOutstandByStyleDS)oopt.Report;
        }

        public OnlineOutstandByStyleDS OutstandingReport(bool needRefresh)
        {
            // Passes the logon user's full brand list rather than SelectedBrand, along with the
            // current buyer region, filter, currency market and Region.
            return OutstandingReport(this._soul.BuyerRegion, this._soul.SearchItem, this._soul.CurrencyMarket, this._soul.Region,this._soul.LogonUser.GetBrand(), needRefresh);
        }
        
        public OnlineOutstandByStyleDS OutstandingReport()
        {
            return OutstandingReport(false);
        }
	}
}
