/*
 * Wraps a LocationRef as an entity keyed by the text form of its Guid. City resolves the integer
 * city id through TalmetraCity.Home on each read.
 */
using System;

namespace Ixdenex.Entity
{
	public class TalmetraLocation:EntityBase<LocationRef, LocationDB, LocationHome>
   {
		public TalmetraLocation(Guid key):base(key.ToString())
		{	_soul.Key = key; 
		}
		public TalmetraCity City 
		{
			// The city id is turned into its decimal text for the lookup, for example 21 becomes
			// "21".
			get {return TalmetraCity.Home.GetCity(Convert.ToString(_soul.CityID)); }
		}
   	public string Position 
   	{   	get{return _soul.Position;}   	}

		public string ZIP { get { return _soul.ZIP;} }
		
		public override string ClassId
		{			get{return _locationclassid; }		}

		protected override bool HasLocalDesc { get { return false; } }
		protected override bool HasLocalShortDesc { get { return false; } }
		protected override bool HasEnglishDesc { get { return false; } }
		protected override bool HasEnglishShortDesc { get { return false; } }

		public static TalmetraLocation Empty 
		{
			get { return _empty; }
		}

		/// <summary>
		/// LocationHome.GetLocation returns this shared instance when no row is found, and
		/// AddressRef.Clone copies its soul in that case.
		/// </summary>
		private static TalmetraLocation _empty = new TalmetraLocation(Guid.Empty);
      private static string _locationclassid = "LOCATION";
	}
}
