/*
 * Models a card record. WWSCardRef carries the stored fields plus a cached customer, and WWSCard
 * exposes them read-only. Shop, user, region and level are looked up anew on each property read,
 * while the customer is found through the card's customer id and kept once found. WWSCardHome
 * creates and loads cards. WWSCardDB fills the record from one stored procedure by column
 * position, finds a card's customer id, and returns a local-kind table for a user.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using Ixdenex.Common;
namespace Ixdenex.Entity
{
	public class WWSCardRef:BaseEntityRef
	{
		#region associate
		private string _cdcard;
		private decimal _cddsct;
		private string _cdshop;
		private string _cdissu;
		private DateTime _cddate;
		private WWSCard.WWSCardType _cdtype;
		private string _cdregn;
		private string _cdlevl;
		private bool _cdcanx;
		#endregion

		#region public field
		public string CardID
		{
			set { _cdcard=value; }
			get { return _cdcard; }
		}
		public decimal Discount
		{
			set { _cddsct=value; }
			get { return _cddsct; }
		}
		public string ShopID
		{
			set { _cdshop=value; }
			get { return _cdshop; }
		}
		public string ShopUserID
		{
			set { _cdissu=value; }
			get { return _cdissu; }
		}
		public DateTime OpenDate
		{
			set { _cddate=value; }
			get { return _cddate; }
		}
		public WWSCard.WWSCardType Type
		{
			set { _cdtype = value; }
			get { return _cdtype; }
		}
		public string RegionID
		{
			set { _cdregn = value; }
			get { return _cdregn; }
		}
		public string LevelID
		{
			set { _cdlevl = value; }
			get { return _cdlevl; }	
		}
		public bool Cancel
		{
			set { _cdcanx = value; }
			get { return _cdcanx; }	
		}
		public VipCustomer Customer
		{
			get { return _customer;}
			set { _customer = value; }
		}
		#endregion
		/// <summary>
		/// Set by WWSCard.Customer only after an established customer is found. Null means the
		/// customer was not yet looked up or was not found.
		/// </summary>
		private VipCustomer _customer = null;
	}

	[Serializable]
	public class WWSCard:EntityBase<WWSCardRef,WWSCardDB,WWSCardHome>
	{
		#region constructor
		public WWSCard(string cardID): base(cardID)
		{
			_soul.CardID = cardID;
		}
		#endregion

		#region public property
		public string CardID
		{
			get{return _soul.CardID;}
		}
		public decimal Discount
		{
			get{return _soul.Discount;}
		}
		public TalmetraShop Shop
		{
			get{return EntityBase<ShopRef, ShopDB, ShopHome>.Home.GetShop(_soul.ShopID);}
		}
		public TalmetraUser ShopUser
		{
			get{return EntityBase<UserRef, UserDB, UserHome>.Home.GetUser(_soul.ShopUserID);}
		}
		public DateTime OpenDate
		{
			get{return _soul.OpenDate;}
		}
		public WWSCard.WWSCardType Type
		{
			get{return _soul.Type;}
		}
		public VipRegion Region
		{
			get{return EntityBase<VipRegionRef, VipRegionDB, VipRegionHome>.Home.GetVipRegion(_soul.RegionID);}
		}
		public WWSCardLevel Level
		{
			// Reads Region first, so each access makes two lookups: the region, then the level
			// within it.
			get{return EntityBase<WWSCardLevelRef, WWSCardLevelDB, WWSCardLevelHome>.Home.GetWWSCardLevel(Region, _soul.LevelID);}
		}
		public bool IsCancel
		{
			get{return _soul.Cancel;}
		}
		public VipCustomer Customer
		{
			get {
				if (_soul.Customer == null)
				{
					// GetCustomID gives an empty string when the card has no customer row, and the
					// customer lookup still runs with that value.
					VipCustomer c = EntityBase<VipCustomerRef, VipCustomerDB, VipCustomerHome>.Home.GetVipCustomer(DB.GetCustomID(_soul.CardID));
					// Only an established customer is cloned and cached. Otherwise nothing is
					// stored, so every later read repeats both lookups and returns null.
					if (c.Established) _soul.Customer = (VipCustomer)c.Clone();
				}
				return _soul.Customer;
			}
		}
		#endregion

		#region WWSCard type definition
		public enum WWSCardType
		{
			Normal,
			Temp
		}
		#endregion
		
		public override string ClassId
		{
			get{return _classid;}
		}
		private static string _classid = "WWSCARD";
	}

	public class WWSCardHome:HomeBase<WWSCardDB,StrEntityKey>
	{
		#region public methods
		public WWSCard GetWWSCard(string cardID)
		{
			WWSCard instance = new WWSCard(cardID);
			// The caller gets the object that GetData returns, not the new instance.
			return (WWSCard)instance.GetData();
		}
		public override Entity FindByKey(StrEntityKey k)
		{
			return new WWSCard(k.KeyString);
		}
		public DataTable GetLocalKind(string UserID)
		{
			return Registry.GetLocalKind(UserID);
		}
		#endregion
	}

	public class WWSCardDB:RegularDB<StrEntityKey,WWSCardRef>
	{
		#region from database
		public override bool Load(ref WWSCardRef r)
		{
			SqlParameter[] param = new SqlParameter[] { new SqlParameter("@pcCardID",SqlDbType.Char,10) };
			param[0].Value = r.CardID;
			DBReader reader = DBClient.GetDBReader("aspx_LoadWWSCard",param);

			SqlDataReader dr = reader.DataReader;
			bool result = true;
			// Reads only the first row. Columns 1 to 8 are taken by position, and column 0 is
			// skipped.
			if (dr.Read())
			{
				// Using GetValue with Convert accepts any numeric column type for the discount.
				r.Discount = Convert.ToDecimal(dr.GetValue(1));
				r.ShopID = dr.GetString(2);
				r.ShopUserID = dr.GetString(3);
				r.OpenDate = dr.GetDateTime(4);
				// Code "N" gives Normal; "T" and every other code, including an empty one, give
				// Temp.
				switch (dr.GetString(5))
				{
					case "N":
						r.Type = WWSCard.WWSCardType.Normal;break;
					case "T":
						r.Type = WWSCard.WWSCardType.Temp;break;
					default:
						r.Type = WWSCard.WWSCardType.Temp;break;
				}
				r.RegionID = dr.GetString(6);
				r.LevelID = dr.GetString(7);
				// Cancel is true only for exactly "Y"; any other text, including a lower-case "y",
				// leaves it false.
				r.Cancel = dr.GetString(8) == "Y" ? true : false;
				result = true;
			}
			else
			{
				// With no row, the record keeps only its CardID and the load reports false.
				result = false;
			}
			reader.Close();
			return result;
		}

		internal string GetCustomID(string cardID)
		{
			SqlParameter[] param = new SqlParameter[] { new SqlParameter("@pcCardID",SqlDbType.Char,10) };
			param[0].Value = cardID;
			DBReader reader = DBClient.GetDBReader("aspx_getCardCust",param);
			SqlDataReader dr = reader.DataReader;
			// Stays empty when the procedure returns no row for the card.
			string result = string.Empty;
			if (dr.Read())
			{
				result = dr.GetString(0);
			}
			reader.Close();
			return result;
		}
		#endregion 

		#region Local
		internal DataTable GetLocalKind(string UserID)
		{
			//CallSP
			string SpName = "ap_getcustregn";
			SqlParameter[] param = new SqlParameter[4] { new SqlParameter("@pcregn", SqlDbType.Char, 3),
														new SqlParameter("@pclocl", SqlDbType.Char, 1),
														new SqlParameter("@pcuser", SqlDbType.Char, 40),
														new SqlParameter("@pcauto" , SqlDbType.Char, 1)};
			// The region and auto parameters are sent empty and the local parameter as "Y", so
			// only the user id varies between calls.
			param[0].Value = "";
			param[1].Value = "Y";
			param[2].Value = UserID;
			param[3].Value = "";
			DataSet spDs = DBClient.GetDBData(SpName, param, System.Data.CommandType.StoredProcedure);
			// Returns only the first table; a result with no tables makes this indexer throw.
			return spDs.Tables[0];
		}
		#endregion
	}
}
