/*
 * A supplier entity over a SupplierRef, whose setters call DupThis before they change the ref.
 * DefaultAttr loads default attributes lazily through the DB. AfterGenData creates a description
 * and an address from the ref's columns when the supplier has none.
 */
using System;
using Ixdenex.Common;

namespace Ixdenex.Entity
{
	[Serializable]
	public class TalmetraSupplier: AddressEntity<SupplierRef, SupplierDB, SupplierHome>
	{
		static string _suppclassid = "SUPP";

		public TalmetraSupplier(string id):base(id)
		{
			_soul.spsupp = id;
		}
		public string Country
		{
			get{return _soul.spcoun;}
			set
			{
				DupThis();
				_soul.spcoun = value;
			}
		}

		public TalmetraName LinkMan
		{
			get{return new TalmetraName(_soul.splper,_soul.speper);}
			set
			{
				DupThis();
				_soul.speper = value.English;
				_soul.splper = value.Local;
			}
		}

		public int RiskFactor
		{
			get{return _soul.sprisk;}
			set
			{
				DupThis();
				_soul.sprisk = value;
			}
		}

		public SupplierDefaultAttr DefaultAttr
		{
			get
			{
				// The DB is queried only while DefAttr is null and spcoun is set; otherwise the
				// cached value, or null, is returned.
				if(_soul.DefAttr == null)
				{
					if(_soul.spcoun != null)
					{
						DB.GetSupplierDefaultAttr(ref _soul);
					}
				}
				return _soul.DefAttr;
			}
		}
		/// <summary>
		/// With spbrmp 6, a Bit of 2 gives true and a Bit of 1 gives false.
		/// </summary>
		public bool IsBelongTo(TalmetraBrand brand)
		{
			return (brand.Bit & _soul.spbrmp) != 0;
		}

		public override string ClassId
		{
			get	{return _suppclassid;}
		}

		protected override void AfterGenData()
		{
			if(Description == TalmetraDescription.Empty)
			{
				DescRef desc = new DescRef();
				desc.ClassId = ClassId;
				desc.KeyId = KeyId;
				desc.Esds = this._soul.spenam;
				desc.Ldes = this._soul.spcnam;
				EntityBase<DescRef, DescriptionDB, DescriptionHome>.DB.Save(desc);
			}
			if(Address == TalmetraAddress.Empty)
			{
				AddressRef adrs = new AddressRef();
				adrs.ClassId = ClassId;
				adrs.KeyId = KeyId;
				adrs.Adtele = this._soul.sptele;
				adrs.Adfaxn = this._soul.spfaxi;
				adrs.Admail = this._soul.spmail;
				adrs.EnglishLocation = new LocationRef();
				// C# concatenation treats null parts as empty, so only the non-null parts are
				// joined.
				adrs.EnglishLocation.Position = this._soul.speadd + this._soul.spead2 + this._soul.spead3;
				adrs.LocalLocation = new LocationRef();
				adrs.LocalLocation.Position = this._soul.spladd + this._soul.splad2 + this._soul.splad3;
				EntityBase<AddressRef, AddressDB, AddressHome>.DB.Save(adrs);
				// Address is read back after the save, so the property reflects the stored record
				// for this ClassId and KeyId.
				Address = EntityBase<AddressRef, AddressDB, AddressHome>.Home.GetAddress(ClassId, KeyId);
			}
		}
	}
}
