/*
 * Represents weather for one city over a date range as a cached entity whose state lives in a
 * CityWeatherRef. CityWeatherHome builds a CityWeather from a city and two dates and runs GetData
 * on it. FindByKey rebuilds one from a CityWeatherKey by first resolving the city through the city
 * home. The detail table, and a city that is not yet established, are fetched on first read and
 * then kept in the ref.
 */
using System;
using System.Data;
using Ixdenex.Common;

namespace Ixdenex.Entity
{
	#region CityWeatherRef
	/// <summary>
	/// city weather reference structure
	/// </summary>
	public class CityWeatherRef:WeatherRef  
	{
		private TalmetraCity _city;
        private string _cityName;
        /// <summary>
        /// Detail rows for the range. This stays null until WtDetail first reads it, and after that
        /// the same table is returned.
        /// </summary>
        private DataTable _weather;

		public TalmetraCity City{get{return _city;}set{_city=value;}}
        public string Name { get { return _cityName; } set { _cityName = value; } }
        public DataTable Weather { get { return _weather; } set { _weather = value; } }
	}
	#endregion

	#region	CityWeather
	/// <summary>
	/// City Weather object,holds city weather and weather history, and 
	/// provides methods for getting item city weather.
	/// </summary>
	[Serializable]
	public class CityWeather:EntityBase<CityWeatherRef,CityWeatherDB,CityWeatherHome>{
        /// <summary>
        /// The entity key is the city's string form followed by the string forms of both dates, so
        /// the same city and range build the same key.
        /// </summary>
        public CityWeather(TalmetraCity city, DateTime fromdate, DateTime todate)
            : base(city.ToString() + fromdate.ToString() + todate.ToString())
		{
			_soul.City = city;
			_soul.FromDate = fromdate;
			_soul.ToDate = todate;
            // NoData starts true, and the constructor itself loads nothing.
            _soul.NoData = true;
            CachDataMode = Ixdenex.Common.CacheMode.LocalCache;
        }

		#region Attributes
		/// <summary>
		/// city weather detail information
		/// </summary>
        public DataTable WtDetail
        {
            get
            {
                // Loaded once from the DB using the city id and the stored range. Setting FromDate
                // or ToDate afterwards does not clear the cached table.
                if (_soul.Weather == null)
                    _soul.Weather = DB.GetData(_soul.City.Id, _soul.FromDate, _soul.ToDate);
                return _soul.Weather;
            } 
        }

		public TalmetraCity City{get
		{
			// When the held city is not established, it is replaced by the result of its own
			// GetData before being returned.
			if(!_soul.City.Established)
			{
				_soul.City = (TalmetraCity)_soul.City.GetData();
			}
			return _soul.City 
				;}
		}

        public string Name
        { 
            get { return _soul.Name; }
            set { _soul.Name = value;}
        }

		public DateTime FromDate{get{return _soul.FromDate;} set{_soul.FromDate=value;}}

		public DateTime ToDate{get{return _soul.ToDate;} set{_soul.ToDate = value;}}

		public float AvgHumidity{get{return _soul.AvgHumidity;} set{_soul.AvgHumidity = value;}}

		public float MaxHumidity{get{return _soul.MaxHumidity;} set{_soul.MaxHumidity = value;}}

		public float MinHumidity{get{return _soul.MinHumidity;} set{_soul.MinHumidity = value;}}

		public float MaxTemp{get{return _soul.MaxTemp;} set{_soul.MaxTemp = value;}}

		public float MinTemp{get{return _soul.MinTemp;}  set{_soul.MinTemp = value;}}

		public float AvgTemp{get{return _soul.AvgTemp;} set{_soul.AvgTemp = value;}}

		public int WeatherTypeId{get{return _soul.WeatherTypeId;} set{_soul.WeatherTypeId = value;}}

		public string WeatherType{get{return _soul.WeatherType;} set{_soul.WeatherType = value;}}

		public bool NOData{get{return _soul.NoData;} set{_soul.NoData = value;}}
		
		public bool IsDirty{get{return _soul.IsDirty;} set{_soul.IsDirty = value;}}
		
		public DateTime WeatherTime{get{return _soul.WeatherTime;} set{_soul.WeatherTime = value;}}
		#endregion

		#region inherit from EntityBase
		//	Identity area	=
		public	override string ClassId{get{return _weatherclassid;}}
		private static	string	_weatherclassid	= "CITYWEATHER";
		#endregion

        /// <summary>
        /// Every instance counts as effective, whatever was loaded.
        /// </summary>
        protected override bool IsEffective()
        {
            return true;
        }
    }
	#endregion
		
	#region CityWeatherHome
	/// <summary>
	/// Provides methods for getting cityweather object
	/// </summary>
    public class CityWeatherHome : HomeBase<CityWeatherDB, CityWeatherKey>
    {
        public CityWeather GetCityWeather(TalmetraCity city, DateTime fromDate, DateTime toDate)
        {
            CityWeather cw = new CityWeather(city, fromDate, toDate);
            // The loaded entity is returned even when it is not established. Callers such as
            // RegionWeatherHome.RegionWeathers check Established themselves.
            cw = (CityWeather)(cw.GetData());

            return cw;
        }

        public override Entity FindByKey(CityWeatherKey k)
		{
            // Builds a fresh, unloaded instance, taking the city from the city home by the key's
            // city value.
            return new CityWeather(EntityBase<CityRef, CityDB, CityHome>.Home.GetCity(k.City), k.FromDate, k.ToDate);

		}
    }
	#endregion
}
