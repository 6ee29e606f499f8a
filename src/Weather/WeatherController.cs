/*
 * Controller for the weather screens. It keeps the current user, region, date range, selected city
 * and selected date in the WeatherState's Soul, saving after each property set. Queries and
 * updates go to TheState.Weather using those stored values. InitParameter seeds the region from
 * the user's default control region and both dates with today. Navigation sets NavigateValue and
 * calls Navigate.
 */
using System;
using System.Collections.Generic;
using Microsoft.ApplicationBlocks.UIProcess;
using Ixdenex.Entity;
namespace Ixdenex.Weather
{
    public class WeatherController : ControllerBase
    {

        protected WeatherState TheState
        {
            get { return (WeatherState)base.State; }
        }
        public WeatherController(Navigator navigator)
            : base(navigator)
        {
           
        }

        /// <summary>
        /// Writes straight into Soul instead of through the properties, so FromDate and ToDate both
        /// start as today's date with no time part.
        /// </summary>
        public void InitParameter(TalmetraUser user)
        {
            TheState.Soul.CurrentUser = user;
            TheState.Soul.Region = user.DefaultControlRegion;
            TheState.Soul.FromDate = DateTime.Today;
            TheState.Soul.ToDate = DateTime.Today;
        }

        public TalmetraUser CurrentUser
        {
            get { return TheState.Soul.CurrentUser; }
            set { TheState.Soul.CurrentUser = value; TheState.Save(); }
        }

        public TalmetraRegion Region
        {
            get { return TheState.Soul.Region; }
            set { TheState.Soul.Region = value; TheState.Save(); }
        }

        public DateTime FromDate
        {
            get { return TheState.Soul.FromDate; }
            set { TheState.Soul.FromDate = value; TheState.Save(); }
        }

        public DateTime ToDate
        {
            get { return TheState.Soul.ToDate; }
            set { TheState.Soul.ToDate = value; TheState.Save(); }
        }

        public TalmetraCity SelectCity
        {
            get { return TheState.Soul.SelectCity; }
            set { TheState.Soul.SelectCity = value; TheState.Save(); }
        }

        public DateTime SelectDate
        {
            get { return TheState.Soul.SelectDate; }
            set { TheState.Soul.SelectDate = value; TheState.Save(); }
        }

        /// <summary>
        /// True only when the city is found and marked Established.
        /// </summary>
        public bool IsVaildCity(string cityId)
        {
            TalmetraCity city = TalmetraCity.Home.GetCity(cityId);
            return city != null && city.Established;
        }

        public List<CityWeather> RegionWeathers()
        {
            return TheState.Weather.RegionWeathers(Region, FromDate, ToDate);
        }

        public RegionWeatherRef GetRegionWeather()
        {
            return TheState.Weather.GetRegionWeather(Region, FromDate, ToDate);
        }

        public CityWeather GetCityWeather()
        {
            // Passes SelectDate as both start and end, so a single day is queried.
            return TheState.Weather.GetCityWeather(SelectCity, SelectDate,SelectDate);
        }

        public void UpdateCityWeather(TalmetraCity city, DateTime date, float minTemp, float maxTemp, float avgTemp, float minHumidity, float maxHumidity, float avgHumidity, int weatherId)
        {
            TheState.Weather.UpdateCityWeather(city, date, minTemp, maxTemp, avgTemp, minHumidity, maxHumidity, avgHumidity,weatherId);
        }

        public void DeleteCityWeather(TalmetraCity cityId, DateTime seldate)
        {
            TheState.Weather.DeleteCityWeather(cityId, seldate);
        }

        public List<TalmetraCity> GetContainCitis(TalmetraRegion region)
        {
            return TheState.Weather.GetContainCitis(region);
        }

        public System.Data.DataTable GetWeatherType()
        {
            return TheState.Weather.GetWeatherType();
        }

        #region for navigation

        public string CurrentView
        {
            get { return this.Navigator.CurrentState.CurrentView; }
        }

        public void GoToWeatherConfig()
        {
            State.NavigateValue = "WEATHERCONFIG";
            this.Navigate();
        }

        /// <summary>
        /// "new" in any letter case opens the detail view for a city built with an empty id; any
        /// other value is taken as a city id. A null selcity throws on ToLower.
        /// </summary>
        public void GoToWeatherDetail(string selcity)
        {
            if (selcity.ToLower() != "new")
                SelectCity = new TalmetraCity(selcity);
            else
                SelectCity = new TalmetraCity("");
            State.NavigateValue = "WEATHERDETAIL";
            Navigate();
        }

        #endregion for navigation
    }

    
}
