/*
 * Holds per-shop stock settings and moves them to and from the database. StockShopConfigRef keeps
 * the values with built-in defaults, and StockShopConfig exposes them, adding weekday flags
 * decoded from the WhrSDev bit mask. StockShopConfigDB loads a shop's settings as key and value
 * rows and overwrites only the fields whose keys it recognises. It saves every setting in one
 * stored procedure call, deletes by shop, and lists shop ids or established shops for a region.
 * StockShopConfigHome loads single configs and gathers the established configs for a region.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Ixdenex.Common;

namespace Ixdenex.Entity
{
	/// <summary>
	/// Summary description for StockShopConfigRef.
	/// </summary>
	public class StockShopConfigRef:BaseEntityRef
	{
		#region member
		private string _shop = string.Empty;
		/// <summary>
		/// These defaults stay whenever the loaded rows lack the matching key, because Load only
		/// assigns fields for keys it finds.
		/// </summary>
		private int     _effminQDay = 2;
		private int     _cutmInQDay = 2;
		private decimal _maxInvAmt = 2000;
		private int     _podlDay = 1;
		private int     _porvDay = 1;
		private int     _shopITOC = 0;
		private string  _shopLevel = string.Empty;
		/// <summary>
		/// Bit mask of weekdays read by IsMondayRepl through IsSundayRepl: bit 1 is Monday, up to
		/// bit 64 for Sunday. The default 1 marks only Monday.
		/// </summary>
		private int     _whrSDev = 1;
		private int		_Deliveryday	=	0;
		
		/// <summary>
		/// Per-weekday factors, loaded from the keys WEEKDAY1 to WEEKDAY7, where 1 is Monday and 7
		/// is Sunday. Each defaults to 1.0.
		/// </summary>
		private float	_monday	=	1.0f;
		private float	_tuesday	=	1.0f;
		private float	_wednesday	=	1.0f;
		private float	_thursday	=	1.0f;
		private float	_friday	=	1.0f;
		private float	_saturday	=	1.0f;
		private float	_sunday	=	1.0f;

		#endregion

		#region property
		public string Shop
		{
			get{return _shop;}
			set{_shop = value;}
		}

		public int EffminQDay
		{
			get{return _effminQDay;}
			set{_effminQDay = value;}
		}

		public int CutmInQDay
		{
			get{return _cutmInQDay;}
			set{_cutmInQDay = value;}
		}

		public decimal MaxInvAmt
		{
			get{return _maxInvAmt;}
			set{_maxInvAmt = value;} 
		}

		public int PodlDay
		{
			get{return _podlDay;}
			set{_podlDay = value;}
		}

		public int PorvDay
		{
			get{return _porvDay;}
			set{_porvDay = value;}
		}

		public int ShopITOC
		{
			get{return _shopITOC;}
			set{_shopITOC = value;}
		}

		public string ShopLevel
		{
			get{return _shopLevel;}
			set{_shopLevel = value;}
		}

		public int WhrSDev
		{
			get{return _whrSDev;}
			set{_whrSDev = value;}
		}

		public int Deliveryday
		{
			get{return _Deliveryday;}
			set{_Deliveryday = value;}
		}

		public float Monday
		{
			get{return _monday;}
			set{_monday = value;}
		}

		public float Tuesday
		{
			get{return _tuesday;}
			set{_tuesday = value;}
		}

		public float Wednesday
		{
			get{return _wednesday;}
			set{_wednesday = value;}
		}

		public float Thursday
		{
			get{return _thursday;}
			set{_thursday = value;}
		}

		public float Friday
		{
			get{return _friday;}
			set{_friday = value;}
		}

		public float Saturday
		{
			get{return _saturday;}
			set{_saturday = value;}
		}

		public float Sunday
		{
			get{return _sunday;}
			set{_sunday = value;}
		}
		#endregion

	}

	[Serializable]
	public class StockShopConfig:EntityBase<StockShopConfigRef,StockShopConfigDB,StockShopConfigHome>
	{
		/// <summary>
		/// The shop id serves both as the entity key passed to the base class and as the Shop value
		/// sent to every stored procedure.
		/// </summary>
		public StockShopConfig(string shopId):base(shopId)
		{
			_needRefresh = false ; //if the op is just load data from DB, _needRefresh will be set to false 
			_soul.Shop = shopId;
		}

		#region properties
		public string Shop
		{
			get{return _soul.Shop;}
			set {_soul.Shop = value;}
		}

		public int EffminQDay
		{
			get{return _soul.EffminQDay;}
			set{_soul.EffminQDay = value;}
		}

		public int CutmInQDay
		{
			get{return _soul.CutmInQDay;}
			set{_soul.CutmInQDay = value;}
		}

		public decimal MaxInvAmt
		{
			get{return _soul.MaxInvAmt;}
			set{_soul.MaxInvAmt = value;}
		}

		public int PodlDay
		{
			get{return _soul.PodlDay;}
			set{_soul.PodlDay = value;}
		}

		public int PorvDay
		{
			get{return _soul.PorvDay;}
			set{_soul.PorvDay = value;}
		}

		public int ShopITOC
		{
			get{return _soul.ShopITOC;}
			set{_soul.ShopITOC = value;}
		}

		public string ShopLevel
		{
			get{return _soul.ShopLevel;}
			set{_soul.ShopLevel = value;}
		}

		public int WhrSDev
		{
			get{return _soul.WhrSDev;}
			set{_soul.WhrSDev = value;}
		}

		public int DeliveryDay 
		{
			get{return _soul.Deliveryday;}
			set{_soul.Deliveryday = value;}
		}

		public float Monday
		{
			get{return _soul.Monday;}
			set{_soul.Monday = value;}
		}

		public float Tuesday
		{
			get{return _soul.Tuesday;}
			set{_soul.Tuesday = value;}
		}

		public float Wednesday
		{
			get{return _soul.Wednesday;}
			set{_soul.Wednesday = value;}
		}
		public float Thursday
		{
			get{return _soul.Thursday;}
			set{_soul.Thursday = value;}
		}

		public float Friday
		{
			get{return _soul.Friday;}
			set{_soul.Friday = value;}
		}

		public float Saturday
		{
			get{return _soul.Saturday;}
			set{_soul.Saturday = value;}
		}

		public float Sunday
		{
			get{return _soul.Sunday;}
			set{_soul.Sunday = value;}
		}

		/// <summary>
		/// Each of these flags tests one bit of WhrSDev: Monday 1, Tuesday 2, Wednesday 4, Thursday
		/// 8, Friday 16, Saturday 32, Sunday 64. For example, WhrSDev 21 (1 + 4 + 16) makes Monday,
		/// Wednesday and Friday true and the rest false. A value of 127 sets all seven, and bits
		/// above 64 are ignored.
		/// </summary>
		public bool IsMondayRepl
		{
			get{ return ((_soul.WhrSDev & 1 ) == 1);}
		}

		public bool IsTuesdayRepl
		{
			get{ return ((_soul.WhrSDev & 2 ) == 2);}
		}

		public bool IsWednesdayRepl
		{
			get{ return ((_soul.WhrSDev & 4 ) == 4);}
		}

		public bool IsThursdayRepl
		{
			get{ return ((_soul.WhrSDev & 8 ) == 8);}
		}


		public bool IsFridayRepl
		{
			get{ return ((_soul.WhrSDev & 16 ) == 16);}
		}

		public bool IsSaturdayRepl
		{
			get{ return ((_soul.WhrSDev & 32 ) == 32);}
		}

		public bool IsSundayRepl
		{
			get{ return ((_soul.WhrSDev & 64 ) == 64);}
		}

		#endregion

		public override string ClassId
		{
			get{return _shopConfigclassid;}
		}

		private static string _shopConfigclassid = "STOCKSHOPCONFIG";
	}

	public class StockShopConfigHome:HomeBase<StockShopConfigDB,StrEntityKey>
	{
		#region
		public StockShopConfig GetStockShopConfig(string shopId)
		{
			StockShopConfig instance = new StockShopConfig(shopId);
			// The caller gets the object that GetData returns, not the instance built on the line
			// above.
			instance = (StockShopConfig)instance.GetData();
			return instance;
		}

		public System.Collections.Generic.List<StockShopConfig> GetStockShopConfigs(TalmetraRegion region)
		{
			// Shop ids come from Registry for the region's Id. A null region throws before any
			// lookup.
			string[] shopNames = Registry.GetConfigShops(region.Id);
			System.Collections.Generic.List<StockShopConfig> rlt = new System.Collections.Generic.List<StockShopConfig>();
			StockShopConfig[] configs = new StockShopConfig[shopNames.Length];
			// Every listed shop is loaded, but only configs that report Established are kept. A
			// shop with no settings is left out, and an empty id list gives an empty result.
			for(int i = 0 ; i < shopNames.Length ; i ++)
			{
				configs[i] = this.GetStockShopConfig(shopNames[i]);
				if(configs[i].Established==true)
					rlt.Add(configs[i]);
			}
			return rlt;
		}

		public TalmetraShop[] GetRegionShops(TalmetraRegion region)
		{
			// Hands the region's Id to Registry; nothing is filtered here.
			return Registry.GetSelectShops(region.Id);
		}

		public override Entity FindByKey(StrEntityKey k)
		{
			return new StockShopConfig(k.KeyString);
		}
		#endregion
	}

	public class StockShopConfigDB:RegularDB<StrEntityKey,StockShopConfigRef>
	{
		public override bool Load(ref StockShopConfigRef r)
		{
			#region 1st SP
			// The shop id goes in as a fixed-length Char parameter of five characters.
			SqlParameter[] param1 = new SqlParameter[] {
														   new	SqlParameter("@pcShop", SqlDbType.Char, 5)};
			param1[0].Value = r.Shop;
			string SpName1 = "aspx_LoadStockShopConf";
			DBReader reader1 = DBClient.GetDBReader(SpName1, param1);

			bool rlt = false;
			SqlDataReader dr = reader1.DataReader;
			// Each row is one setting: column 1 holds its name and column 2 its value, and column
			// 0 is not read. A NULL in either column makes GetString throw.
			while(dr.Read())
			{
				string key = dr.GetString(1);
				string val = dr.GetString(2);
				FillProperty(ref r, key, val);
				// Any row marks the load as found, even one whose key FillProperty ignores.
				rlt = true;
			}
			reader1.Close();

			// With no rows, FillProperty never runs, so the defaults in r stay as they were and
			// the load reports false.
			if(rlt == false)
				return false;
			
			return true;

			#endregion
		}

		private void FillProperty(ref StockShopConfigRef r, string key, string value)
		{
			// Keys are matched after trimming and upper-casing, so " weekday1 " sets Monday. Keys
			// that match no case leave the record unchanged.
			switch(key.Trim().ToUpper())
			{
				case "EFFMINQDAY":
					// Convert.ToInt32 throws FormatException on text that is not an integer, which
					// stops the load partway through the rows.
					r.EffminQDay = Convert.ToInt32(value);
					break;
				case "CUTMINQDAY":
					r.CutmInQDay = Convert.ToInt32(value);
					break;
				case "MAXINVAMT":
					// Decimal and Single values are parsed with the current culture's number
					// format, so the decimal separator in the stored text must match that culture.
					r.MaxInvAmt = Convert.ToDecimal(value);
					break;
				case "PODLDAY":
					r.PodlDay = Convert.ToInt32(value);
					break;
				case "PORVDAY":
					r.PorvDay = Convert.ToInt32(value);
					break;
				case "SHOPITOC":
					r.ShopITOC = Convert.ToInt32(value);
					break;
				case "SHOPLEVEL":
					r.ShopLevel = value;
					break;
				case "WHRSDEV":
					r.WhrSDev = Convert.ToInt32(value);
					break;
                case "DELIVERYDAY":
                    r.Deliveryday = Convert.ToInt32(value);
                    break;
                case "WEEKDAY1":
                    r.Monday = Convert.ToSingle(value);
                    break;
                case "WEEKDAY2":
                    r.Tuesday = Convert.ToSingle(value);
                    break;
                case "WEEKDAY3":
                    r.Wednesday = Convert.ToSingle(value);
                    break;
                case "WEEKDAY4":
                    r.Thursday = Convert.ToSingle(value);
                    break;
                case "WEEKDAY5":
                    r.Friday = Convert.ToSingle(value);
                    break;
                case "WEEKDAY6":
                    r.Saturday = Convert.ToSingle(value);
                    break;
                case "WEEKDAY7":
                    r.Sunday = Convert.ToSingle(value);
                    break;
			}
		}

		protected override bool SaveMain(StockShopConfigRef r)
		{
			// The parameter order differs from the field order, and EFFMINQDAY comes last. The
			// Value assignments below go by index, so adding or moving a parameter means keeping
			// both lists in step.
			SqlParameter[] param = new SqlParameter[17]{
														   new	SqlParameter("@pcShop", SqlDbType.Char, 5) ,
														   new	SqlParameter("@CUTMINQDAY", SqlDbType.Int) ,
														   new	SqlParameter("@MAXINVAMT", SqlDbType.Int) ,
														   new	SqlParameter("@PODLDAY", SqlDbType.Int) ,
														   new	SqlParameter("@PORVDAY", SqlDbType.Int) ,
														   new	SqlParameter("@SHOPITOC", SqlDbType.Int) ,
														   new	SqlParameter("@SHOPLEVEL", SqlDbType.VarChar, 50) ,
														   new	SqlParameter("@WHRSDEV", SqlDbType.Int) ,
														   new	SqlParameter("@DELIVERYDAY", SqlDbType.Int) ,
														   new	SqlParameter("@WEEKDAY1", SqlDbType.Float) ,
														   new	SqlParameter("@WEEKDAY2", SqlDbType.Float) ,
														   new	SqlParameter("@WEEKDAY3", SqlDbType.Float) ,
														   new	SqlParameter("@WEEKDAY4", SqlDbType.Float) ,
														   new	SqlParameter("@WEEKDAY5", SqlDbType.Float) ,
														   new	SqlParameter("@WEEKDAY6", SqlDbType.Float) ,
														   new	SqlParameter("@WEEKDAY7", SqlDbType.Float),
														   new	SqlParameter("@EFFMINQDAY", SqlDbType.Int)
													   };
			param[0].Value = r.Shop;
			param[1].Value = r.CutmInQDay;
			param[2].Value = r.MaxInvAmt ;
			param[3].Value = r.PodlDay;
			param[4].Value = r.PorvDay;
			param[5].Value = r.ShopITOC;
			param[6].Value = r.ShopLevel;
			param[7].Value = r.WhrSDev;
			param[8].Value = r.Deliveryday;
			// The weekday factors go to WEEKDAY1 through WEEKDAY7, the same keys FillProperty
			// reads back on load.
			param[9].Value = r.Monday;
			param[10].Value = r.Tuesday;
			param[11].Value = r.Wednesday;
			param[12].Value = r.Thursday;
			param[13].Value = r.Friday;
			param[14].Value = r.Saturday;
			param[15].Value = r.Sunday;
			param[16].Value = r.EffminQDay;
			DBClient.NonQuery("aspx_SaveStockShopConf", param);
			// Returns true once NonQuery comes back; the procedure's own outcome is not inspected.
			return true;
		}

		public virtual bool Delete(StockShopConfigRef r)
		{
			SqlParameter[] param = new SqlParameter[]{
														 new	SqlParameter("@pcShop", SqlDbType.Char, 5)
													 };
			param[0].Value = r.Shop;
			// Deletes by shop id alone and returns true without checking how many rows were
			// affected.
			DBClient.NonQuery("aspx_DeleteStockShopConf", param);
			return true;
		}

		public string[] GetConfigShops(string regionId)
		{
			System.Collections.Generic.IList<string> ilst = new System.Collections.Generic.List<string>();
			SqlParameter[] param = new SqlParameter[]{
														 new	SqlParameter("@pcRegion", SqlDbType.Char, 5)
													 };
			param[0].Value = regionId;

			string procName = "aspx_GetRegionShopsConf";
			DBReader reader = DBClient.GetDBReader(procName, param);

			SqlDataReader dr = reader.DataReader;
			// The first column of each row is one shop id; no rows give a zero-length array.
			while(dr.Read())
			{
				string shop = dr.GetString(0);
				ilst.Add(shop);
			}
			reader.Close();

			string[] rlt = new string[ilst.Count];
			ilst.CopyTo(rlt, 0);

			return rlt;
		}

		public TalmetraShop[] GetSelectShops(string regionId)
		{
			TalmetraShop shop = null;
            System.Collections.Generic.IList<TalmetraShop> shops = new System.Collections.Generic.List<TalmetraShop>();
			SqlParameter[] param = new SqlParameter[]{
														 new	SqlParameter("@pcRegion", SqlDbType.Char, 5)
													 };
			param[0].Value = regionId;

			string procName = "aspx_GetStockShopSelShops";
			DBReader reader = DBClient.GetDBReader(procName, param);

			SqlDataReader dr = reader.DataReader;
			while(dr.Read())
			{
				// Each id is loaded as a shop, and only established shops are kept. The shop
				// variable is overwritten on every row.
				shop = EntityBase<ShopRef, ShopDB, ShopHome>.Home.GetShop(dr.GetString(0));
				if(shop.Established==true)
					shops.Add(shop);
			}
            reader.Close();

            TalmetraShop[] rlt = new TalmetraShop[shops.Count];
			shops.CopyTo(rlt, 0);

			return rlt;
		}
	}
}
