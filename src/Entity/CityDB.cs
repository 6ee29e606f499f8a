/*
 * Holds the columns of one city row in CityRef, a plain property bag with no logic of its own, and
 * binds it to the generic RegularDB through the empty partial CityDB, keyed by StrEntityKey.
 * TalmetraCity reads these properties back through its _soul.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Ixdenex.Common;

namespace Ixdenex.Entity
{
	/// <summary>
	/// Holds a city row; Market is looked up from the market id of the loaded row.
	/// </summary>
	public class CityRef:BaseEntityRef
	{
		/// <summary>
		/// Only the id and the two names start as empty strings, so they read as "" before anything
		/// is set; the fields declared further down keep the language defaults of null, 0 and
		/// false.
		/// </summary>
		private string _cityid="";
		private string _englishname="";
		private string _localname="";
		public string CityId {
			get { return _cityid; }
			set{ _cityid=value; }
		}
		public string EnglishName {
			get {return _englishname;}
			set {_englishname=value;}
		}
		public string LocalName {
			get {return _localname;}
			set {_localname=value;}
		}
		
		
		private TalmetraMarket _market;
		private string _locaCode;
		private int _provID;
		private string _zip;
		private string _tregID;
		private int _sequ;
		private bool _isCancel;
		public TalmetraMarket Market{
			get {return _market;}
			set{_market=value;}
		}
		public string LocaCode{
			get {return _locaCode;}
			set{_locaCode=value;}
		}
		public int ProvID{
			get {return _provID;}
			set{_provID=value;}
		}
		public string Zip{
			get {return _zip;}
			set{_zip=value;}
		}
		public string RegID{
			get {return _tregID;}
			set{_tregID=value;}
		}
		public int Sequence{
			get {return _sequ;}
			set{_sequ=value;}
		}
		public bool IsCancel{
			get {return _isCancel;}
			set{_isCancel=value;}
		}
	}
	
	
	public partial class CityDB : RegularDB<StrEntityKey, CityRef>
	{
	}
}
