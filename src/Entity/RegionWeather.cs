/*
 * Aggregates weather for a region over a date range from the weather of the cities it contains.
 * RegionWeatherDB.Load asks RegionWeatherHome.RegionWeathers for each contained city's loaded
 * CityWeather, keeping only the established ones. It folds them into regional extremes, averages,
 * the latest reading time and the most frequent weather type. Detail rows come separately from a
 * stored procedure on the weather connection, loaded on first read by WtDetail. RegionWeatherKey
 * carries the region id and the range, read from a data reader.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Ixdenex.Common;

namespace Ixdenex.Entity
{
	#region RegionWeatherRef
	/// <summary>
	/// region weather reference structure
	/// </summary>
	[Serializable]
	public class RegionWeatherRef:WeatherRef  
	{
		private TalmetraRegion _region;
		private DataTable _weather;

		public TalmetraRegion Region{get{return _region;}set{_region=value;}}
		public DataTable Weather{get{return _weather;}set{_weather=value;}}
	}
	#endregion

	#region	RegionWeather
	/// <summary>
	/// Region Weather object,holds region weather and weather history, and 
	/// provides methods for getting item region weather.
	/// </summary>
	[Serializable]
	public class RegionWeather:EntityBase<RegionWeatherRef,RegionWeatherDB,RegionWeatherHome>{
        /// <summary>
        /// The entity key is the region's string form followed by both dates, so the same region
        /// and range build the same key.
        /// </summary>
        public RegionWeather(TalmetraRegion region, DateTime fromdate, DateTime todate)
            : base(region.ToString() + fromdate.ToString() + todate.ToString())
		{
			_soul.Region = region;
			_soul.FromDate = fromdate;
			_soul.ToDate = todate;
            // NoData is not set here; Load sets it.
            CachDataMode = Ixdenex.Common.CacheMode.LocalCache ;
        }

		#region Attributes
		/// <summary>
		/// region weather detail information
		/// </summary>
		public DataTable WtDetail
		{
			get
			{
				// Fetched once through RegionData for the region id and stored range, then kept in
				// the ref.
				if(_soul.Weather == null)
					_soul.Weather  = DB.RegionData(_soul.Region.Id,_soul.FromDate,_soul.ToDate);
				return _soul.Weather ;
			}
		}

        public List<CityWeather> CitiesWeather
        {
            get
            {
                // Recomputed on every read, so each contained city's weather is loaded again
                // through the city weather home.
                return Home.RegionWeathers(_soul.Region, _soul.FromDate, _soul.ToDate);
            }
        }

		public float MaxTemp{get{return _soul.MaxTemp;}}

		public float MinTemp{get{return _soul.MinTemp;}}

		public float AvgTemp{get{return _soul.AvgTemp;}}

		public float MaxHumidity{get{return _soul.MaxHumidity;}}

		public float MinHumidity{get{return _soul.MinHumidity;}}

		public float AvgHumidity{get{return _soul.AvgHumidity;}}

		public int WeatherTypeId{get{return _soul.WeatherTypeId;}}

		public string WeatherType{get{return _soul.WeatherType;}}
		
		public DateTime WeatherTime{get{return _soul.WeatherTime;} set{_soul.WeatherTime = value;}}
		#endregion

		#region inherit from EntityBase
		//	Identity area	=
		public	override string ClassId{get{return _weatherclassid;}}
		private static	string	_weatherclassid	= "REGIONWEATHER";
		#endregion

        protected override bool IsEffective()
        {
            return true;
        }

    }
	#endregion
		
	#region RegionWeatherHome
	/// <summary>
	/// Provides methods for operate regionweather
	/// </summary>
    public class RegionWeatherHome : HomeBase<RegionWeatherDB, RegionWeatherKey>
    {
        public RegionWeather GetRegionWeather(TalmetraRegion region, DateTime fromdate, DateTime todate)
        {
            RegionWeather cw = new RegionWeather(region, fromdate, todate);
            cw = (RegionWeather)(cw.GetData());

            return cw;
        }

        public List<CityWeather> RegionWeathers(TalmetraRegion region,DateTime fromdate ,DateTime todate)
        {
            // City ids come from the city DB's list of cities in the region, so an empty list
            // yields an empty result.
            string[] regcity = EntityBase<CityRef, CityDB, CityHome>.DB.GetContainCitys(region);
            List<CityWeather> l = new List<CityWeather>();
            CityWeather[] cws = new CityWeather[regcity.Length];
            for (int i = 0; i < regcity.Length; i++)
            {
                cws[i] = EntityBase<CityWeatherRef, CityWeatherDB, CityWeatherHome>.Home.GetCityWeather(new TalmetraCity(regcity[i]), fromdate, todate);
                // Cities with no established weather for the range are dropped.
                if (cws[i].Established)
                    l.Add(cws[i]);
            }

            return l;
        }

        public override Entity FindByKey(RegionWeatherKey k)
		{
            return new RegionWeather(EntityBase<RegionRef, RegionDB, RegionHome>.Home.GetRegion(k.Region), k.FromDate, k.ToDate);
		}
    }
	#endregion

	#region RegionWeatherDB
	/// <summary>
	///  get and save region weather and weather history
	/// </summary>
	public class	RegionWeatherDB:RegularDB<RegionWeatherKey,RegionWeatherRef>{
        /// <summary>
        /// Read from config once, when the type is first used, and used only by RegionData.
        /// </summary>
        private static string _connectionstr = EntityUtility.Configs.GetConfig("WeatherConnection");

        public override	bool	Load(ref RegionWeatherRef r){
            #region init in case there is no weather in the region
            // Starting values are set so that the first city's values replace them. Any real
            // maximum above -100 and any minimum below 100 win the comparisons.
            r.MaxTemp = -100 ;
            r.MinTemp = 100 ;
            r.AvgTemp = 100 ;

            r.MaxHumidity = 0 ;
            r.MinHumidity = 100 ;
            r.AvgHumidity = 100 ;

            // A placeholder type and a fixed early time remain when no city has data. In that case
            // NoData stays true and Load still returns true.
            r.WeatherTypeId = 3200 ;
            r.WeatherType = "not available";
            r.WeatherTime = Convert.ToDateTime("1980-1-1");

            r.NoData = true;
            #endregion

            List<CityWeather> ws = EntityBase<RegionWeatherRef, RegionWeatherDB, RegionWeatherHome>.Home.RegionWeathers(r.Region, r.FromDate, r.ToDate);
            if (ws.Count > 0)
            {
                for (int i = 0; i < ws.Count; i++)
                {
                    r.MaxTemp = ws[i].MaxTemp > r.MaxTemp ? ws[i].MaxTemp : r.MaxTemp;
                    r.MinTemp = ws[i].MinTemp < r.MinTemp ? ws[i].MinTemp : r.MinTemp;

                    r.MaxHumidity = ws[i].MaxHumidity > r.MaxHumidity ? ws[i].MaxHumidity : r.MaxHumidity;
                    r.MinHumidity = ws[i].MinHumidity < r.MinHumidity ? ws[i].MinHumidity : r.MinHumidity;

                    r.WeatherTime = ws[i].WeatherTime > r.WeatherTime ? ws[i].WeatherTime : r.WeatherTime;

                    // The average is a running pairwise mean. The first city replaces the starting
                    // 100, and each later city is averaged with the result so far. Example: cities
                    // at 10, 20 and 30 give 10, then 15, then 22.5.
                    r.AvgTemp = r.AvgTemp == 100 ? ws[i].AvgTemp : (ws[i].AvgTemp + r.AvgTemp) / 2;
                }

                // The humidity average is the midpoint of the extremes. Example: a maximum of 80
                // and a minimum of 40 give 60.
                r.AvgHumidity = (r.MaxHumidity + r.MinHumidity) / 2;

                //	find the more weather type
                Hashtable ht = new Hashtable();
                // Counts cities per weather type id, keyed by the id's string form.
                for (int i = 0; i < ws.Count; i++)
                {
                    if (ht.ContainsKey(ws[i].WeatherTypeId.ToString().Trim()))
                    {
                        int count = (int)ht[ws[i].WeatherTypeId.ToString().Trim()];
                        ht[ws[i].WeatherTypeId.ToString().Trim()] = count + 1;
                    }
                    else
                    {
                        ht.Add(ws[i].WeatherTypeId.ToString().Trim(), 1);
                    }
                }
                int maxcount = 0;
                // Only a strictly greater count takes over. On a tie, the key that the Hashtable
                // enumerates first wins, and that order is not defined. Example: counts of 2 for
                // 800 and 1 for 500 give 800.
                foreach (DictionaryEntry de in ht)
                {
                    if (Convert.ToInt32(de.Value) > maxcount)
                    {
                        maxcount = Convert.ToInt32(de.Value);
                        r.WeatherTypeId = Convert.ToInt32(de.Key);
                    }
                }

                // The name of the winning type comes from the city weather DB.
                r.WeatherType = EntityBase<CityWeatherRef, CityWeatherDB, CityWeatherHome>.DB.GetWeatherTypeById(r.WeatherTypeId);

                r.NoData = false;
            }
            return true;
        }

        public DataTable RegionData(string region, DateTime fromdate, DateTime todate)
        {
            SqlParameter[] prams ={
										new SqlParameter("@pcRegn",SqlDbType.Char,5),
										new SqlParameter("@pdFrDate",SqlDbType.SmallDateTime),
										new SqlParameter("@pdToDate",SqlDbType.SmallDateTime)
									};
            prams[0].Value = region;
            prams[1].Value = fromdate;
            prams[2].Value = todate;

            // Runs on the weather connection string rather than the default one, and returns only
            // the first table.
            DataTable ds = DBClient.GetDBData("aspx_getweather_region", prams, _connectionstr).Tables[0];

            return ds;
        }

    }
	#endregion

	#region RegionWeatherKey
	public class RegionWeatherKey : EntityKey
	{
		private string _region;
		private DateTime _from;
		private DateTime _to;

		public string Region{get{return _region;}}
		public DateTime FromDate{get{return _from;}}
		public DateTime ToDate{get{return _to;}}
		/// <summary>
		/// Columns 0, 1 and 2 must be the region id, the start date and the end date.
		/// </summary>
		public virtual void Assemble(IDataReader dr){
			_region = dr.GetString(0);
			_from = dr.GetDateTime(1);
			_to = dr.GetDateTime(2);
		}
	}
	#endregion
}
