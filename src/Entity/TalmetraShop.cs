/*
 * Models shops as address-bearing entities. ShopRef holds the raw fields loaded for a shop.
 * AddressEntity fetches an address lazily by ClassId and KeyId and attaches its data whenever Soul
 * is read. TalmetraShop turns the raw single-letter codes into enums, resolves market, city and
 * sub-shops through their homes, and parses webcam settings out of entity properties. ShopHome
 * builds shops and loads them through GetData.
 */
namespace Ixdenex.Entity
{
	#region BaseAddrEntityRef
	/// <summary>
	/// Adds an address slot to the base ref; it stays null until something assigns it.
	/// </summary>
	public class BaseAddrEntityRef : BaseEntityRef, AddrEntityRef, EntityRef, System.ICloneable
	{
		private AddressRef _addr = null;

		public virtual AddressRef Addr
		{
			get
			{
				return _addr;
			}
			set
			{
				_addr = value;
			}
		}
	}
	#endregion

	#region ShopRef
	public class ShopRef : BaseAddrEntityRef
	{
		private string _shopid = "";
		private string _market = "";
        private string _englishname = "";
		private string _localname = "";

		private string _runcompany = "";
		private string _transferregion = "";
		private string _category = "";
		private string _subcategory = "";
		private string _type = "";
		private string _city = "";
		private string _center = "";
		private int _deliveryday = 0;
        private bool _canceled = false;
       
		/// <summary>
		/// Unlike the string fields, this list has no initializer and starts null;
		/// TalmetraShop.SubShops reads its Count, so it must be set before that property is used.
		/// </summary>
		private System.Collections.Generic.IList<string> _subshops;
		/// <summary>
		/// Constructor
		/// </summary>
		public ShopRef()
			: base()
		{

		}

		public string ShopId
		{
			get
			{
				return _shopid;
			}
			set
			{
				_shopid = value;
			}
		}

		public string Market
		{
			get
			{
				return _market;
			}
			set
			{
				_market = value;
			}
		}

		public string EnglishName
		{
			get
			{
				return _englishname;
			}
			set
			{
				_englishname = value;
			}
		}

		public string LocalName
		{
			get
			{
				return _localname;
			}
			set
			{
				_localname = value;
			}
		}

		public string RunCompany
		{
			get
			{
				return _runcompany;
			}
			set
			{
				_runcompany = value;
			}
		}

		public string TransferRegion
		{
			get
			{
				return _transferregion;
			}
			set
			{
				_transferregion = value;
			}
		}

		public string Category
		{
			get
			{
				return _category;
			}
			set
			{
				_category = value;
			}
		}

		public string SubCategory
		{
			get
			{
				return _subcategory;
			}
			set
			{
				_subcategory = value;
			}
		}

		public string Type
		{
			get
			{
				return _type;
			}
			set
			{
				_type = value;
			}
		}

		public string City
		{
			get
			{
				return _city;
			}
			set
			{
				_city = value;
			}
		}

		public string Center
		{
			get
			{
				return _center;
			}
			set
			{
				_center = value;
			}
		}

		public int DeliveryDay
		{
			get
			{
				return _deliveryday;
			}
			set
			{
				_deliveryday = value;
			}
		}
		public System.Collections.Generic.IList<string> SubShops
		{
			get
			{
				return _subshops;
			}
			set
			{
				_subshops = value;
			}
		}
      

		public bool Canceled
		{
			get
			{
				return _canceled;
			}
			set
			{
				_canceled = value;
			}
		}
	}
	#endregion


	#region TalmetraShop
	/// <summary>
	/// The constraints require a ref type with an address slot, so Soul can attach the loaded
	/// address to it.
	/// </summary>
	public abstract class AddressEntity<RefClass, DBClass, HomeClass> :
		EntityBase<RefClass, DBClass, HomeClass>

		where RefClass : AddrEntityRef, new()
		where DBClass : EntityStore<RefClass>, new()
		where HomeClass : new()
	{
		
        private TalmetraAddress _addr;
        
        

		public AddressEntity() : base() { _addr = null; }
		public AddressEntity(string id) : base(id) 
        { 
            _addr = null;
        }

		public TalmetraAddress Address
		{
			get
			{
                // The first read asks the address home using this entity's ClassId and KeyId; a
                // null result is not cached, so the next read asks again.
                if (null == _addr) _addr = EntityBase<AddressRef, AddressDB, AddressHome>.Home.GetAddress(ClassId, KeyId); 
				return _addr;
			}
            protected set { _addr = value; }
		}

        public override RefClass Soul
        {
            get
            {
                // Every read calls Address and overwrites the ref's address: it gets the address
                // data, or null when the address is missing or equals TalmetraAddress.Empty.
                RefClass s=base.Soul;
                TalmetraAddress a=Address;
                if (null!=a && a != TalmetraAddress.Empty)
                {
                   
                    s.Addr = a.Soul;
                }
                else s.Addr = null;
                return s;
            }
        }
    }
    /// <summary>
    /// GetShop returns the loaded result of GetData, while FindByKey returns a new, unloaded shop.
    /// </summary>
    public class ShopHome : HomeBase<ShopDB, StrEntityKey>
    {
        public TalmetraShop GetShop(string shopid)
        {
            TalmetraShop shop = new TalmetraShop(shopid);
            return (TalmetraShop)shop.GetData();
        }

        public override Entity FindByKey(StrEntityKey k)
        {
            return new TalmetraShop(k.KeyString);
        }
    }
	[System.Serializable()]
	public class TalmetraShop : 
        AddressEntity<ShopRef, ShopDB, ShopHome>
	{
        
		/// <summary>
		/// Returned as ClassId, which is also the class part of the address lookup key.
		/// </summary>
		private static string _shopclassid = "SHOP";
		/// <summary>
		/// Filled on the first read of SubShops and reused afterwards.
		/// </summary>
		private TalmetraSubShop[] _subshops = null;
		public TalmetraShop(string shopId): base(shopId)

		{
			_soul.ShopId = shopId;
            _needRefresh = true;
		}

		public TalmetraMarket Market
		{
			get
			{
                // Each read goes back to the market home; nothing is cached here.
                return EntityBase<MarketRef, MarketDB, MarketHome>.Home.GetMarket(_soul.Market);
			}
		}

		public string EnglishName
		{
			get { return _soul.EnglishName; }
		}

		public string LocalName
		{
			get { return _soul.LocalName; }
		}

		public string RunCompany
		{
			get { return _soul.RunCompany; }
		}

		public TalmetraCity City
		{
			get
			{
				// The city comes from the CITYID entry in the soul's Properties, not from the
				// ref's City field; it is null when that entry is absent.
				if (null != _soul.Properties["CITYID"])
					return EntityBase<CityRef, CityDB, CityHome>.Home.GetCity(_soul.Properties["CITYID"].ToString());
				else
					return null;
			}
		}

		public string TransferRegion
		{
			get { return _soul.TransferRegion; }
		}

        public TalmetraSubShop[] SubShops
        {
            get
            {
                // Once built, the array is kept, so later changes to the soul's id list do not
                // show; each id is loaded through SubShopHome.GetSubShop.
                if (null != _subshops) return _subshops;
                else
                {
                    int len = _soul.SubShops.Count;
                    _subshops = new TalmetraSubShop[len];
                    for (int i = 0; i < len; i++)
                    {
                        _subshops[i] = TalmetraSubShop.Home.GetSubShop(_soul.SubShops[i]);
                    }
                    return _subshops;

                }

            }
        }
		public ShopCategory Category
		{
			get
			{
				// The codes W, C, D and A are mapped; any other code, including the empty default,
				// falls back to DirectShop.
				switch (_soul.Category)
				{
					case "W": return ShopCategory.ChineseAD;
					case "C": return ShopCategory.Counter;
					case "D": return ShopCategory.DirectShop;
					case "A": return ShopCategory.KoreaAD;
				}
				return ShopCategory.DirectShop;
			}
		}

		public ShopSubCategory SubCategory
		{
			get
			{

				// The meaning depends on Category: code "2" gives WithoutAgent for a counter (C)
				// but Outlet otherwise, and code "1" gives WithAgent or Shop; any other code gives
				// Shop.
				switch (_soul.SubCategory)
				{
					case "2":
						if (Category == ShopCategory.Counter)
							return ShopSubCategory.WithoutAgent;
						else
							return ShopSubCategory.Outlet;
					case "1":
						if (Category == ShopCategory.Counter)
							return ShopSubCategory.WithAgent;
						else
							return ShopSubCategory.Shop;
					default:
						return ShopSubCategory.Shop;
				}

			}
		}

		public ShopType Type
		{
			get
			{
				// An unknown type code reads as AD, the same as "H".
				switch (_soul.Type)
				{
					case "H": return ShopType.AD;
					case "S": return ShopType.Shop;
					case "V": return ShopType.Virtual;
					case "W": return ShopType.Warehouse;
				}
				return ShopType.AD;
			}
		}

        /// <summary>
        /// 判断该专柜所属Market是否为中心仓库
        /// </summary>
        public bool IsCenter
        {
            get 
            {
                // Only the exact value "Y" counts as a central warehouse.
                if (_soul.Center == "Y")
                    return true;
                else
                    return false;
            }
        }

		public int DeliveryDay
		{
			get { return _soul.DeliveryDay; }
		}

		public bool Canceled
		{
			get { return _soul.Canceled; }
		}
		
		//Is Support WebCam
		public bool ExistsWebCam
		{
			get 
			{
				// True when either the primary or the secondary camera property is present.
				if (null == GetProperty("CameraUrl") && null == GetProperty("Prmy_CameraUrl"))
				{
					return false;
				}

				return true;
			}
		}
		//For Support Shop Web Cam
		public ShopWebCam[] GetShopWebCam
		{
			get
			{
				// The array puts the primary camera first, then each entry of the
				// semicolon-separated CameraUrl list.
				if (null == GetProperty("CameraUrl") && null == GetProperty("Prmy_CameraUrl"))
				{
					return null;
				}
				//Init Variable
				int index= 0;
				int dataLength= 0;
				string[] cameraUrlStrArray = null;
				if(null != GetProperty("Prmy_CameraUrl"))
				{
					dataLength++;
				}
				if(null != GetProperty("CameraUrl"))
				{
					// For example, Prmy_CameraUrl "p" and CameraUrl "a;b" give a length of 3 and
					// the result [p (primary), a, b].
					cameraUrlStrArray = Ixdenex.Common.SystemFunction.SplitString(GetProperty("CameraUrl"), ";");
					dataLength += cameraUrlStrArray.Length;
				}

				// Null is returned when the properties yield no entries at all.
				if(dataLength ==0) return null;

				// Elements are filled in place through the array index and are never assigned a
				// new instance.
				ShopWebCam[] shopsWebCam = new ShopWebCam[dataLength];

				//Set Primary Cameras
				if(null != GetProperty("Prmy_CameraUrl"))
				{
					string primaryUrl = GetProperty("Prmy_CameraUrl");
					SetShopWebCam(index,shopsWebCam,primaryUrl);
					shopsWebCam[index].IsPrimary = true;
					index++;
				}
				//Set Second Cameras
				if(null != cameraUrlStrArray)
				{
					foreach(string cameraUrl in cameraUrlStrArray)
					{
						string secondUrl = cameraUrl;
						SetShopWebCam(index,shopsWebCam,secondUrl);
						shopsWebCam[index].IsPrimary = false;
						index++;
						// The loop stops once every slot is filled, so index never runs past the
						// length counted above.
						if(!(index < shopsWebCam.Length))
						{
							break;
						}
					}
				}
				return shopsWebCam;
			}
		}

		/// <summary>
		/// A value of the form "url@description" is split in two: "u@Front door" gives Url "u" and
		/// Description "Front door"; without an "@" the whole value becomes the URL, with a fixed
		/// description.
		/// </summary>
		private static void SetShopWebCam(int index, ShopWebCam[] shopsWebCam, string value)
		{
			if(value.Contains("@"))
			{
				string[] urlAndDesc = Ixdenex.Common.SystemFunction.SplitString(value,"@");
				shopsWebCam[index].Description = urlAndDesc[1];
				shopsWebCam[index].Url = urlAndDesc[0];
			}
			else
			{
				shopsWebCam[index].Description = "Shop WebCam";
				shopsWebCam[index].Url = value;
			}
		}

		//Get PhotoUrl by Shop property
		public string PhotoUrl
		{
			get
			{
				// A missing PhotoUrl property yields an empty string, not null.
				if (null != GetProperty("PhotoUrl"))return GetProperty("PhotoUrl");
				return string.Empty;
			}
		}

		/// <summary>
		/// Returns the shared "SHOP" id, which the address lookup uses.
		/// </summary>
		public override string ClassId
		{
			get
			{
				return _shopclassid;
			}
		}
    }
	#endregion
}
