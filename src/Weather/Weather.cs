/*
 * Wraps the entity layer's weather lookups for a region or city over a date range, and edits
 * single-day city records. UpdateCityWeather and DeleteCityWeather fetch the record for one city
 * and day by passing the same date as both ends of the range. They then save or delete its Soul
 * through CityWeather.DB.
 */
using System;
using System.Collections.Generic;
using Ixdenex.Entity;
using System.Data;

namespace Ixdenex.Weather
{
    public class Weather
    {
        /// <summary>
        /// Returns the per-city list from the region query, while GetRegionWeather below returns
        /// that query's Soul instead.
        /// </summary>
        public List<CityWeather> RegionWeathers(TalmetraRegion region, DateTime fromDate, DateTime toDate)
        {
            RegionWeather weathers = IxdenexEntity.GetRegionWeather(region, fromDate, toDate);
            return weathers.CitiesWeather;
        }
        public RegionWeatherRef GetRegionWeather(TalmetraRegion region, DateTime fromDate, DateTime toDate)
        {
            RegionWeather weathers = IxdenexEntity.GetRegionWeather(region, fromDate, toDate);
            return weathers.Soul;
        }

        public CityWeather GetCityWeather(TalmetraCity city, DateTime fromDate, DateTime toDate)
        {
            return CityWeather.Home.GetCityWeather(city, fromDate, toDate);
        }

        public void UpdateCityWeather(TalmetraCity city, DateTime date, float minTemp, float maxTemp, float avgTemp,
            float minHumidity, float maxHumidity, float avgHumidity, int weatherid)
        {
            CityWeather weather;
            // All seven measured fields are overwritten before saving, so callers must pass every
            // value, not only the ones that changed.
            weather = CityWeather.Home.GetCityWeather(city, date, date);
            weather.MinTemp = minTemp;
            weather.MaxTemp = maxTemp;
            weather.AvgTemp = avgTemp;
            weather.MinHumidity = minHumidity;
            weather.MaxHumidity = maxHumidity;
            weather.AvgHumidity = avgHumidity;
            weather.WeatherTypeId = weatherid;
            CityWeather.DB.Save(weather.Soul);
        }

        public void DeleteCityWeather(TalmetraCity city, DateTime selectDate)
        {
            CityWeather weather;
            weather = CityWeather.Home.GetCityWeather(city, selectDate, selectDate);

            CityWeather.DB.Delete(weather.Soul);
        }

        public List<TalmetraCity> GetContainCitis(TalmetraRegion region)
        {
            return TalmetraCity.Home.ContainCitys(region);
        }

        /// <summary>
        /// Returns the weather type table straight from CityWeather.DB, without mapping it to
        /// entities.
        /// </summary>
        public DataTable GetWeatherType()
        {
            return CityWeather.DB.GetWeatherType(); 
        }
    }
}
