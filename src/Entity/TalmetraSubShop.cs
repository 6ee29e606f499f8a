/*
 * Represents a sub-shop: SubShopRef holds the fields loaded by SubShopDB, and TalmetraSubShop
 * exposes them read-only. The shop and the brand are resolved through their homes on every read,
 * and the stored area is converted to square meters on request. SubShopHome builds sub-shops by id
 * and loads them.
 */
namespace Ixdenex.Entity
{
	public class SubShopRef : BaseEntityRef
	{
		private string _subshopid = "";
		private string _brand = "";
		private decimal _square = 0;
		private decimal _rental = 0;
		private string _shopid = "";
		private bool _canceled = false;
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

		public string Subshopid
		{
			get
			{
				return _subshopid;
			}

			set
			{
				_subshopid = value;
			}
		}

		public string Brand
		{
			get
			{
				return _brand;
			}

			set
			{
				_brand = value;
			}
		}

		public decimal Square
		{
			get
			{
				return _square;
			}

			set
			{
				_square = value;
			}
		}

		public decimal Rental
		{
			get
			{
				return _rental;
			}

			set
			{
				_rental = value;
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

	[System.Serializable()]
	public class TalmetraSubShop : EntityBase<SubShopRef, SubShopDB, SubShopHome>
	{
		/// <summary>
		/// Returned as ClassId for every sub-shop.
		/// </summary>
		private static string _subshopclassid = "SUBSHOP";
		public TalmetraSubShop(string sshp)
			: base(sshp)
		{
			_soul.Subshopid = sshp;
		}

		public TalmetraShop Shop
		{
			get
			{
				// Each read loads the shop again through ShopHome.GetShop; the result is not
				// cached.
				return TalmetraShop.Home.GetShop(_soul.ShopId);
			}
		}

		public TalmetraBrand Brand
		{
			get
			{
				// Resolved from the three-character brand code on every read.
				return EntityBase<BrandRef, BrandDB, BrandHome>.Home.GetBrand(_soul.Brand);
			}
		}

		public decimal SquareFeet
		{
			get
			{
				return _soul.Square;
			}
		}

		/// <System.Remarks>
		/// 面积,平方米
		/// </System.Remarks>
		public decimal SquareMeter
		{
			get
			{
				// The stored area is treated as square feet and divided by 10.7639104 square feet
				// per square meter; for example, 1076.39104 gives 100.
				return _soul.Square / 10.7639104m;
			}
		}

		public decimal Rental
		{
			get
			{
				return _soul.Rental;
			}
		}

		public bool Canceled
		{
			get
			{
				return _soul.Canceled;
			}
		}

		public override string ClassId
		{
			get
			{
				return _subshopclassid;
			}
		}
	}
    public class SubShopHome : HomeBase<SubShopDB, StrEntityKey>
	{
		public TalmetraSubShop GetSubShop(string sshp)
		{
			TalmetraSubShop subShop = new TalmetraSubShop(sshp);
			// Returns whatever GetData yields, cast back to TalmetraSubShop.
			return (TalmetraSubShop)subShop.GetData();
		}

		public override Entity FindByKey(StrEntityKey k)
		{
			// Returns a new, unloaded sub-shop; GetData is not called.
			return new TalmetraSubShop(k.KeyString);
		}
	}
}
