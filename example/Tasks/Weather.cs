/*
 * Prints the weather the controller gives for its region and date, then one line per city.
 */
using System;
using Ixdenex.Entity;
using Ixdenex.Weather;
using Microsoft.ApplicationBlocks.UIProcess;

namespace Ixdenex.Example
{
    internal static partial class Program
    {
        /// <summary>Today's weather of the user's default control region, and of its cities.</summary>
        private static void RunWeather(TalmetraUser user, ControllerBase controller)
        {
            // The controller's Region and ToDate decide which region and day are shown; the user
            // argument is not read here.
            WeatherController weather = (WeatherController)controller;
            RegionWeatherRef r = weather.GetRegionWeather();
            // When NoData is set, only "no data" is printed and the temperature and humidity
            // fields are not read.
            Console.WriteLine("Weather of " + weather.Region.Id + " on " + weather.ToDate.ToString("yyyy-MM-dd") + ": "
                + (r.NoData ? "no data" : r.WeatherType + ", " + r.MinTemp + " to " + r.MaxTemp + " C (average " + r.AvgTemp
                + "), humidity " + r.MinHumidity + " to " + r.MaxHumidity + " %"));
            foreach (CityWeather city in weather.RegionWeathers())
                Console.WriteLine("  " + city.Name.Trim() + ": " + city.WeatherType + ", " + city.MinTemp + " to " + city.MaxTemp + " C");
        }
    }
}
