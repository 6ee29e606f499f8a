/*
 * Holds the column values of one address row: the owner class and key, five contact strings, two
 * location keys and two attached location records. Strings start empty and keys start as
 * Guid.Empty, which TalmetraAddress and AddressDB.Save treat as meaning there is no location.
 * Clone replaces the attached records with ones looked up by the stored keys.
 */
using System;

namespace Ixdenex.Entity
{
	/// <summary>
	/// Address 的摘要说明。
	/// </summary>
	public class AddressRef:BaseEntityRef
	{
		private string _adclas = "";
		private string _adokey = "";
		private string _adtele = "";
		private string _adfaxn = "";
		private string _admail = "";
		
		private string _adzipn = "";
		private string _adwebs = "";
		/// <summary>
		/// These key fields are what get persisted; _lloc and _eloc are the in-memory records that
		/// AddressDB.Save writes first and then copies keys from.
		/// </summary>
		private Guid _adlloc = Guid.Empty;
		private Guid _adeloc = Guid.Empty;
		private LocationRef _lloc = null;
		private LocationRef _eloc = null;

		public string ClassId 
			{	get{return _adclas;}
				set{_adclas=value;}					}
		public string KeyId 
			{	get{return _adokey;}
				set{_adokey=value;}					}
		public string Adtele 
			{	get{return _adtele;}
				set{_adtele=value;}					}
		public string Adfaxn 
			{	get{return _adfaxn;}
				set{_adfaxn=value;}					}
		public string Admail 
			{	get{return _admail;}
				set{_admail=value;}					}

		public string Adzipn 
			{	get{return _adzipn;}
				set{_adzipn=value;}					}
		public string Adwebs 
			{	get{return _adwebs;}
				set{_adwebs=value;}					}
		public Guid Adlloc 
			{	get{return _adlloc;}
				set{_adlloc=value;}					}
		public Guid Adeloc 
			{	get{return _adeloc;}
				set{_adeloc=value;}					}

		public LocationRef LocalLocation
		{
			get { return _lloc; }
			set { _lloc = value; }
		}	
	
		public LocationRef EnglishLocation
		{
			get { return _eloc; }
			set { _eloc = value; }
		}							

		/// <summary>
		/// Starts from the base copy, then sets the location records from the Guid keys rather than
		/// from this instance's _lloc and _eloc.
		/// </summary>
		public override object Clone()
		{
			AddressRef r=(AddressRef)base.Clone();
			TalmetraLocation l;
			// An empty local key leaves the clone with no local location record.
			if (_adlloc!=Guid.Empty) 
			{	l = TalmetraLocation.Home.GetLocation(_adlloc);
				// A missing location gives TalmetraLocation.Empty, so this picks up that empty
				// instance's soul.
				r._lloc = l.Soul; 
			} else r._lloc = null;
			if (_adeloc != Guid.Empty) 
			{ 	l =TalmetraLocation.Home.GetLocation(_adeloc); 
				// The English location record is only set when _adeloc is not empty; otherwise the
				// clone keeps whatever base.Clone gave it.
				r._eloc=l.Soul; 
			} 
			return r;
		}

    }
}
