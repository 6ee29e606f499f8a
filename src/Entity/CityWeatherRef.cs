/*
 * Adds the settable FromDate, WeatherType and WeatherTypeId properties to the partial
 * CityWeatherRef. CityWeatherDB.Load fills all three from its rows, and SaveMain sends
 * WeatherTypeId back.
 */
using System;

namespace Ixdenex.Entity
{
    public partial class CityWeatherRef : ICloneable
    {
        #region public run-time properties
        public DateTime FromDate
        {
            get { return _fromdate; }
            set { _fromdate = value; }
        }

        /// <summary>
        /// Gets the type of the weather.
        /// </summary>
        /// <value>The type of the weather.</value>
        public string WeatherType
        {
            get { return _WeatherType; }
            set { _WeatherType = value;  }
        }

        public int WeatherTypeId
        {
            get { return _wdt_id; }
            set { _wdt_id = value; }
        }
        #endregion public run-time properties
    }
}
