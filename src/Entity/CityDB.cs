using System;
using System.Data;
using System.Data.SqlClient;
using Ixdenex.Common;

namespace Ixdenex.Entity
{
	/// <summary>
	/// Holds a city row; Market is resolved from the city id through Registry instead of being read
	/// from the loaded row.
	/// </summary>
	public class CityRef:BaseEntityRef
	{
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
	
	
	public class CityDB : RegularDB<StrEntityKey, CityRef>
	{
		public override bool Load (ref CityRef r)
		{
			SqlParameter[] ap=new SqlParameter[1];
			// The city id is sent as @pcEDes, the parameter name the load procedure takes.
			ap[0]=new SqlParameter("@pcEDes", SqlDbType.Char, 5);
			ap[0].Value=r.CityId;
			ap[0].Direction = ParameterDirection.Input;
			
			DBReader dr = DBClient.GetDBReader("Aspx_LoadCity",ap);
			bool result;
			SqlDataReader reader = dr.DataReader;
			if (reader.Read()) {
				r.EnglishName = (string) reader.GetString(0).Trim();
				r.LocalName = (string) reader.GetString(1).Trim();
				r.Market = Registry.GetMarketByCity(r.CityId);
				r.LocaCode = (string) reader.GetString(2);
				r.ProvID = (int) reader.GetInt16(3);
				r.Zip = (string) reader.GetString(4);
				r.RegID = (string) reader.GetString(5);
				r.Sequence = (int) reader.GetInt16(6);
				// Only an exact "Y" sets IsCancel or IsModified.
				r.IsCancel = (reader.GetString(7) == "Y"? true:false);
				r.IsModified = (reader.GetString(8) == "Y"? true:false);	
				r.Usr = (string) reader.GetString(9);
				// The modify time is kept as text in yyyy/MM/dd form, using the current culture's
				// calendar and separator.
				r.ModifyTime = reader.GetDateTime(10).ToString("yyyy/MM/dd");
				result = true;
			} else {
				r.EnglishName = "";
				r.LocalName = "";
				r.LocalName = "";
				r.LocaCode = "";
				r.Zip = "";
				r.Usr = "";
				r.RegID = "";
				r.ProvID = 0;
				r.Sequence = 0;
				r.IsCancel=false;
				r.IsModified = false;
				r.ModifyTime = "";
				result = false;
			}
			dr.Close();
			return result;
		}
		
		protected override bool SaveMain (CityRef r)
		{
			SqlParameter[] ap= new SqlParameter[13];
			
			ap[0] = new SqlParameter();
			ap[0].SqlDbType = SqlDbType.Char;
			ap[0].Size=5;
			ap[0].ParameterName="@pcCity";
			ap[0].Direction=ParameterDirection.Input;
			ap[0].Value = r.CityId;
			
			ap[1] = new SqlParameter();
			ap[1].SqlDbType = SqlDbType.Char;
			ap[1].Size=2;
			ap[1].ParameterName="@pcMarket";
			ap[1].Direction=ParameterDirection.Input;
			// Throws if Market is null, for example after a load that found no row.
			ap[1].Value = r.Market.MarketID;
			
			ap[2] = new SqlParameter();
			ap[2].SqlDbType = SqlDbType.Char;
			ap[2].Size=2;
			ap[2].ParameterName="@pcEDes";
			ap[2].Direction=ParameterDirection.Input;
			ap[2].Value = r.EnglishName;
			
			ap[3] = new SqlParameter();
			ap[3].SqlDbType = SqlDbType.Char;
			ap[3].Size=2;
			ap[3].ParameterName="@pcLDes";
			ap[3].Direction=ParameterDirection.Input;
			ap[3].Value = r.LocalName;
			
			ap[4] = new SqlParameter();
			ap[4].SqlDbType = SqlDbType.Char;
			ap[4].Size=3;
			ap[4].ParameterName="@pcLoca";
			ap[4].Direction=ParameterDirection.Input;
			ap[4].Value = r.LocaCode;
			
			ap[5] = new SqlParameter();
			ap[5].SqlDbType = SqlDbType.Int;
			ap[5].ParameterName="@pnProv";
			ap[5].Direction=ParameterDirection.Input;
			ap[5].Value = r.ProvID;
			
			
			ap[6] = new SqlParameter();
			ap[6].SqlDbType = SqlDbType.Char;
			ap[6].Size=6;
			ap[6].ParameterName="@pcZip";
			ap[6].Direction=ParameterDirection.Input;
			ap[6].Value = r.Zip;
			
			ap[7] = new SqlParameter();
			ap[7].SqlDbType = SqlDbType.Char;
			ap[7].Size=5;
			ap[7].ParameterName="@pcTreg";
			ap[7].Direction=ParameterDirection.Input;
			
			// Both null and the literal text "NULL" are saved as a database null for the transfer
			// region.
			if(r.RegID == "NULL" || r.RegID == null)
			{
				ap[7].Value=DBNull.Value;
			}
			else
			{
				ap[7].Value = r.RegID;
			}
			
			ap[8] = new SqlParameter();
			ap[8].SqlDbType = SqlDbType.Int;
			ap[8].ParameterName="@pnSequence";
			ap[8].Direction=ParameterDirection.Input;
			ap[8].Value = r.Sequence;
			
			ap[9] = new SqlParameter();
			ap[9].SqlDbType = SqlDbType.Char;
			ap[9].Size=5;
			ap[9].ParameterName="@pcActive";
			ap[9].Direction=ParameterDirection.Input;
			// IsCancel true is stored as "Y" in @pcActive, so the column holds the canceled flag
			// despite its name.
			ap[9].Value = r.IsCancel ?"Y":"N";
			
			DBClient.NonQuery("Aspx_SaveCity", ap);
			return true;
		}
	}
}
