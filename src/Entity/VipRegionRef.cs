/*
 * Loads and exposes the settings of one VIP region. VipRegionRef holds the values, and VipRegion
 * wraps them read-only with the region id as key. VipRegionHome creates an instance and loads it
 * through GetData, and VipRegionDB.Load fills the ref from one row of aspx_LoadVipRegion. Y/N
 * columns become booleans, and a numeric mode column is unpacked bit by bit into five flags.
 */
namespace Ixdenex.Entity
{
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using System.Xml.Serialization;

	using Ixdenex.Common;

	/// <summary>
	/// 服务于VIP的项目库信息
	/// </summary>
	public class VipRegionRef : BaseEntityRef
	{
		private string _cnregn;
		public string VipRegionID
		{
			get
			{
				return _cnregn;
			}
			set
			{
				_cnregn = value;
			}
		}

		private string _cndesc;
		public string RegionDescription
		{
			get
			{
				return _cndesc;
			}
			set
			{
				_cndesc = value;
			}
		}

		/// <summary>
		/// Load sets this from a column holding Y; any other value gives false.
		/// </summary>
		private bool _cnauto;
		public bool IsAutoGeneration
		{
			get
			{
				return _cnauto;
			}
			set
			{
				_cnauto = value;
			}
		}
		private bool _cnsvip;
		public bool IsSendOthersMarket
		{
			get
			{
				return _cnsvip;
			}
			set
			{
				_cnsvip = value;
			}
		}
		private int _cnperv;
		public int EffectDays
		{
			get
			{
				return _cnperv;
			}
			set
			{
				_cnperv = value;
			}
		}

		private bool _cnlocl;
		public bool IsLocal
		{
			get
			{
				return _cnlocl;
			}
			set
			{
				_cnlocl = value;
			}
		}

		private string _cnbran;
		public string BrandString
		{
			get
			{
				return _cnbran;
			}
			set
			{
				_cnbran = value;
			}
		}
        /// <summary>
        /// This flag and the next four come from bits of the mode column in Load.
        /// </summary>
        private bool _isVerifyCalc;
        public bool IsVerifyCalc
        {
            get
            {
                return _isVerifyCalc;
            }
            set
            {
                _isVerifyCalc = value;
            }
        }

        private bool _isVerifyNonCalc;
        public bool IsVerifyNonCalc
        {
            get
            {
                return _isVerifyNonCalc;
            }
            set
            {
                _isVerifyNonCalc = value;
            }
        }

        /// <summary>
        /// Unlike the other mode flags, this one is true when its bit is clear.
        /// </summary>
        private bool _isOpenAtCenter;
        public bool IsOpenAtCenter
        {
            get
            {
                return _isOpenAtCenter;
            }
            set
            {
                _isOpenAtCenter = value;
            }
        }
        private bool _isKeyInvo;
        public bool IsKeyInvo
        {
            get
            {
                return _isKeyInvo;
            }
            set
            {
                _isKeyInvo = value;
            }
        }
        private bool _isEnCash;
        public bool IsEnCash
        {
            get
            {
                return _isEnCash;
            }
            set
            {
                _isEnCash = value;
            }
        }

	}

	/// <summary>
	/// Summary description for VipRegion.
	/// </summary>
	[Serializable]
	public class VipRegion : EntityBase<VipRegionRef,VipRegionDB,VipRegionHome>
	{
		public VipRegion(string vipregionID):base(vipregionID)
		{
			// Load sends this id as the region parameter, so it must be set before GetData runs.
			this._soul.VipRegionID=vipregionID;
		}

		#region data access
		public string RegionDescription
		{
			get { return this._soul.RegionDescription; }
		}
		public bool IsAutoGeneration
		{
			get { return this._soul.IsAutoGeneration; }
		}
		public bool IsSendOthersMarket
		{
			get { return this._soul.IsSendOthersMarket; }
		}
		public int EffectDays
		{
			get { return this._soul.EffectDays; }
		}
		public bool IsLocal
		{
			get { return this._soul.IsLocal; }
		}
		public string BrandString
		{
			get { return this._soul.BrandString; }
		}
        public bool IsVerifyCalc{
            get{return this._soul.IsVerifyCalc;}
        }
        public bool IsVerifyNonCalc{
            get{return this._soul.IsVerifyNonCalc;}
        }
        public bool IsOpenAtCenter
        {
            get { return this._soul.IsOpenAtCenter; }
        }
        private bool IsKeyInvo
        {
            get { return this._soul.IsKeyInvo; }
        }
        public bool IsEnCash
        {
            get { return this._soul.IsEnCash; }
        }
        
		#endregion
		
		#region implement of CveEntity
		private static string _classid = "VIPREGION";
		public override string ClassId
		{
			get{return _classid;}
		}
		#endregion

	}

	/// <summary>
	/// VipRegion Home.
	/// </summary>
	public class VipRegionHome : HomeBase<VipRegionDB,StrEntityKey>
	{
		/// <summary>
		/// create a instance of VipRegion
		/// </summary>
		/// <param name="vipregionID">the system id for the VipRegion</param>
		/// <returns>the VipRegion instance</returns>
		public VipRegion GetVipRegion ( string vipregionID)
		{
			VipRegion result = new VipRegion ( vipregionID );
			// GetData loads the row through VipRegionDB, and the returned entity is cast back to
			// VipRegion.
			result = (VipRegion)result.GetData ();
			return result;
		}

		/// <summary>
		/// we allow inherited class to return a specialized class. but since VipRegion
		/// has no inheritance requirement, we directly return a new VipRegion.
		/// user should always prefer to use GetVipRegion for the type saftey.
		/// </summary>
		/// <param name="k"></param>
		/// <returns></returns>
		public override Entity FindByKey(StrEntityKey k)
		{
			// Returns an instance without calling GetData, so its values are not loaded here.
			return new VipRegion(k.KeyString);
		}
	}

	/// <summary>
	/// DataBase Process for reading and writing VipRegion
	/// </summary>
	public class VipRegionDB:RegularDB<StrEntityKey, VipRegionRef>
	{
		/// <summary>
		/// Load
		/// </summary>
		/// <param name="r">VipRegionRef object</param>
		/// <returns>success or not</returns>
		public override bool Load(ref VipRegionRef r)
		{
			SqlParameter[] p = new SqlParameter[1];
			// Sent as a fixed-length char parameter of three characters.
			p[0] = new SqlParameter("@pcVipRegion",SqlDbType.Char,3);
			p[0].Value = r.VipRegionID;

			DBReader reader = DBClient.GetDBReader("aspx_LoadVipRegion",p);
			SqlDataReader myReader = reader.DataReader;
			bool result = true;
			// When no row comes back, Load returns false and the ref keeps its existing values.
			if (myReader.Read())
			{
				r.RegionDescription = myReader.GetString(0);
				// Only an exact Y gives true; N, lower case or any other text gives false.
				r.IsAutoGeneration = myReader.GetString(1) == "Y";
				r.IsSendOthersMarket = myReader.GetString(2) == "Y";
				r.EffectDays = Convert.ToInt32(myReader.GetValue(3));
				r.IsLocal = myReader.GetString(4) == "Y";
				r.BrandString = myReader.GetString(5);
                // Mask example: 13 is 1+4+8, so IsVerifyCalc and IsKeyInvo become true and
                // IsOpenAtCenter becomes false. IsVerifyNonCalc and IsEnCash are left untouched,
                // because a clear bit keeps the earlier value, which is false on a fresh ref.
                int mode = Convert.ToInt32( myReader.GetValue(6));
                if ((mode & 0x01) == 1)
                    r.IsVerifyCalc = true;
                if ((mode & 0x02) == 2)
                    r.IsVerifyNonCalc = true;
                // This bit is inverted: set means not open at center, clear means open. It is the
                // only mode flag that is always assigned.
                if ((mode & 0x04) == 4)
                    r.IsOpenAtCenter = false;
                else
                    r.IsOpenAtCenter = true;
                if ((mode & 0x08) == 8)
                    r.IsKeyInvo = true;
                if ((mode & 0x10) == 16)
                    r.IsEnCash = true;
				result = true;
			}
			else
				result = false;
			// The reader is closed on both branches before the result is returned.
			reader.Close();
            return result;
		}
	}
}
