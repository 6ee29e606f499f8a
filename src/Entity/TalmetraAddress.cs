/*
 * Wraps an AddressRef as an entity identified by the owner's class and key. It exposes the contact
 * fields read-only and resolves the two location keys on every read.
 */
using System;

namespace Ixdenex.Entity
{
	/// <summary>
	/// TalmetraAddress 的摘要说明。
	/// </summary>
	public class TalmetraAddress:EntityBase<AddressRef, AddressDB, AddressHome>
	{
		/// <summary>
		/// The base key is the plain concatenation of class and key, for example "CUST" and "001"
		/// give "CUST001".
		/// </summary>
		public TalmetraAddress(string entityclass, string entitykey):base(entityclass+entitykey)
		{	
			_soul.ClassId = entityclass;
			_soul.KeyId = entitykey;
            _soul.Adlloc = Guid.Empty;
            _soul.Adeloc = Guid.Empty;
		}

		public string Tele { get { return _soul.Adtele; } }
		public string Fax { get { return _soul.Adfaxn; } }
		public string EMail { get { return _soul.Admail; } }
		public string Zip { get { return _soul.Adzipn; } }
		public string Web { get { return _soul.Adwebs; } }

		/// <summary>
		/// Returns TalmetraLocation.Empty, never null, when there is no local location or it is missing.
		/// </summary>
		public TalmetraLocation Local
		{
			// Each read goes through TalmetraLocation.Home, so nothing is cached between calls.
			get
			{ 
				if(_soul.Adlloc!=Guid.Empty){	
					return TalmetraLocation.Home.GetLocation(_soul.Adlloc);
				} 
				return TalmetraLocation.Empty;				
			}
		}
		public TalmetraLocation English
		{
			get
			{
				if(_soul.Adeloc!=Guid.Empty){
					return TalmetraLocation.Home.GetLocation(_soul.Adeloc);
				} 
				return TalmetraLocation.Empty;		
			}

		}

		/// <summary>
		/// All four description flags are false for addresses.
		/// </summary>
		protected override bool HasLocalDesc { get { return false; } }
		protected override bool HasLocalShortDesc { get { return false; } }
		protected override bool HasEnglishDesc { get { return false; } }
		protected override bool HasEnglishShortDesc { get { return false; } }

		public override string ClassId { get { return _addressclassid; } }

		/// <summary>
		/// AddressHome.GetAddress returns this single shared instance whenever no row is found.
		/// </summary>
		private static TalmetraAddress _empty = new TalmetraAddress("","");
		public static TalmetraAddress Empty { get {return _empty;} }

		private static string _addressclassid="ADDRESS";


	}//class

}//namespace
