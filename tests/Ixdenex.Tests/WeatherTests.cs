/*
 * Exercises the Weather navigation task against seeded database rows: a region's summary across
 * its cities, one city's day being read, entered, changed and deleted, the city and weather-type
 * lookups, and moving between views. The constructor seeds markets, regions, a user, cities,
 * weather types and readings for one day, and the readings' cities are all in region W1. Each test
 * then gets a controller through Start, which hands it that user, so every test begins from the
 * same region and view.
 */
using System;
using System.Globalization;
using System.Threading;
using Ixdenex.Entity;
using Ixdenex.Weather;
using Microsoft.ApplicationBlocks.UIProcess;
using Xunit;

namespace Ixdenex.Tests
{
    /// <summary>The Weather task: region summaries, a city's days, lookups and navigation.</summary>
    [Collection("Database")]
    public class WeatherTests
    {
        /// <summary>
        /// Only the first three W1 cities have a reading on this day; 6104 and the W2 city have
        /// none.
        /// </summary>
        private static readonly DateTime May1 = new DateTime(2024, 5, 1);

        /// <summary>
        /// xUnit builds a new instance for each test, so this static flag makes the insert
        /// statements run only once per test run.
        /// </summary>
        private static bool _loaded;

        public WeatherTests()
        {
            // The weather entities key their cache on dates as text.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            // The culture is set above this return so that it is applied on every run, not just
            // the first.
            if (_loaded) return;
            _loaded = true;
            DatabaseFixture.Exec("insert into mfmakt (mkmakt, mkname, mkcurr, mkecom, mklcom) values ('WM','Weather market','HKD','Co','Co')");
            DatabaseFixture.Exec("insert into mfregn (rgregn, rggrad, rgedes, rgldes, rgenam, rglnam) values "
                + "('W1',2,'','','Weather north','WN'), ('W2',2,'','','Weather south','WS')");
            DatabaseFixture.Exec("insert into syuser (ususer, uscode, usname, usmail, usdsct, uslang, usposp, usmanb, ustype) values "
                + "('w.ann','W1','Ann W','w.ann@shop.example',5,1,'pw','',2)");
            // This property points the user at W1, which is the region Start's controller opens
            // on.
            DatabaseFixture.Exec("insert into sypropt (ptclas, ptobjt, ptprop, ptvalu) values ('USER','w.ann','DefaultCtlRegn','W1')");
            DatabaseFixture.Exec("insert into mfcity (cicity, ciname, cinnam, cimakt, ciloca, ciprov, cizipc, citreg, cisequ, cicanx, ciregn) values "
                + "(6101,'Wa','Wa','WM','',1,'','',1,'N','W1'), (6102,'Wb','Wb','WM','',1,'','',2,'N','W1'), "
                + "(6103,'Wc','Wc','WM','',1,'','',3,'N','W1'), (6104,'Wd','Wd','WM','',1,'','',4,'N','W1'), "
                + "(6201,'We','We','WM','',1,'','',1,'N','W2')");
            DatabaseFixture.Exec("insert into mfwcod (wcwtid, wcdesc) values (6001,'Sunny W'), (6002,'Rain W')");
            DatabaseFixture.Exec("insert into mfweat (wtcity, wtdate, wtmaxt, wtmint, wtavgt, wtmaxh, wtminh, wtavgh, wtwtid, wttime) values "
                + "(6101,'2024-05-01 00:00:00.000',15,5,10,70,50,60,6001,'2024-05-01 08:00:00.000'), "
                + "(6102,'2024-05-01 00:00:00.000',25,12,20,90,40,65,6002,'2024-05-01 09:00:00.000'), "
                + "(6103,'2024-05-01 00:00:00.000',35,25,30,80,60,70,6001,'2024-05-01 07:00:00.000')");
        }

        /// <summary>
        /// Creates the task's controller and gives it the seeded user; tests read Region, FromDate
        /// and CurrentView straight after this, so those come from InitParameter.
        /// </summary>
        private static WeatherController Start()
        {
            WeatherController c = (WeatherController)UIPManager.StartNavigationTask("Weather");
            c.InitParameter(TalmetraUser.Home.GetUser("w.ann"));
            return c;
        }

        [Fact]
        public void RegionWeatherSummarisesItsCitiesWithWeather()
        {
            WeatherController c = Start();
            Assert.Equal("W1", c.Region.Id);
            Assert.Equal(DateTime.Today, c.FromDate);
            // Pins both dates to the seeded day, since FromDate starts at today, when no readings
            // exist.
            c.FromDate = May1;
            c.ToDate = May1;

            // City 6104 is in W1 but has no reading, so only cities with weather appear here.
            Assert.Equal(new[] { "6101", "6102", "6103" }, c.RegionWeathers().ConvertAll(w => w.City.Id));
            RegionWeatherRef r = c.GetRegionWeather();
            Assert.False(r.NoData);
            // 35 is the highest maximum (city 6103) and 5 the lowest minimum (city 6101) of the
            // three readings.
            Assert.Equal(35f, r.MaxTemp);
            Assert.Equal(5f, r.MinTemp);
            // The running pair average of 10, 20, 30 is 22.5 (not the mean 20), read rounded half away from zero.
            Assert.Equal(23f, r.AvgTemp);
            Assert.Equal(90f, r.MaxHumidity);
            Assert.Equal(40f, r.MinHumidity);
            // 65 is the plain mean of the humidity averages 60, 65 and 70.
            Assert.Equal(65f, r.AvgHumidity);
            // Type 6001 is the one held by two of the three readings.
            Assert.Equal(6001, r.WeatherTypeId);
            Assert.Equal("Sunny W", r.WeatherType);
            // 9:00 is the latest of the reading times 8:00, 9:00 and 7:00.
            Assert.Equal(new DateTime(2024, 5, 1, 9, 0, 0), r.WeatherTime);

            c.Region = TalmetraRegion.Home.GetRegion("W2");
            r = c.GetRegionWeather();
            Assert.True(r.NoData);
            // W2's only city has no reading, so the summary holds these fixed values, with the
            // maximum below the minimum.
            Assert.Equal(new object[] { -100f, 100f, 3200, "not available" }, new object[] { r.MaxTemp, r.MinTemp, r.WeatherTypeId, r.WeatherType });
        }

        [Fact]
        public void CityDayIsReadEnteredChangedAndDeleted()
        {
            WeatherController c = Start();
            TalmetraCity city = new TalmetraCity("6101");
            c.SelectCity = city;
            c.SelectDate = May1;
            CityWeather w = c.GetCityWeather();
            Assert.Equal(new object[] { "Wa", 15f, 10f, "Sunny W" }, new object[] { w.Name, w.MaxTemp, w.AvgTemp, w.WeatherType });

            DateTime may2 = May1.AddDays(1);
            c.SelectDate = may2;
            // No row was seeded for the next day, so the city's weather there is not established.
            Assert.False(c.GetCityWeather().Established);
            // The arguments after the date are minimum, maximum and average temperature, then
            // minimum, maximum and average humidity, then the type, as the assertion below reads
            // them back.
            c.UpdateCityWeather(city, may2, 1, 2, 3, 4, 5, 6, 6002);
            w = c.GetCityWeather();
            Assert.Equal(new object[] { 1f, 2f, 3f, 4f, 5f, 6f, 6002, "Rain W" },
                new object[] { w.MinTemp, w.MaxTemp, w.AvgTemp, w.MinHumidity, w.MaxHumidity, w.AvgHumidity, w.WeatherTypeId, w.WeatherType });
            // A second call for the same city and day replaces the row: the maximum reads 9, not
            // the earlier 2.
            c.UpdateCityWeather(city, may2, 7, 9, 8, 4, 5, 6, 6001);
            Assert.Equal(9f, c.GetCityWeather().MaxTemp);

            c.DeleteCityWeather(city, may2);
            Assert.False(c.GetCityWeather().Established);
        }

        [Fact]
        public void LookupsGiveCitiesTypesAndValidCities()
        {
            WeatherController c = Start();
            // Unlike RegionWeathers, this lists every city of the region, including 6104 without a
            // reading.
            Assert.Equal(new[] { "6101", "6102", "6103", "6104" }, c.GetContainCitis(c.Region).ConvertAll(t => t.Id));
            Assert.Contains(c.GetWeatherType().Select("wcwtid = 6002"), r => (string)r["wcdesc"] == "Rain W");
            Assert.True(c.IsVaildCity("6104"));
            // 6999 was never inserted.
            Assert.False(c.IsVaildCity("6999"));
            // Text compares without regard to case, as under SQL Server's default collation.
            Assert.True(TalmetraUser.Home.GetUser("W.ANN").Established);
            Assert.Equal(4, c.GetContainCitis(TalmetraRegion.Home.GetRegion("w1")).Count);
        }

        [Fact]
        public void NavigationMovesBetweenViews()
        {
            // Views are read by name after each move, starting from the one the task opens on.
            WeatherController c = Start();
            Assert.Equal("RegionWeather", c.CurrentView);
            c.GoToWeatherConfig();
            Assert.Equal("WeatherConfig", c.CurrentView);
            c.GoToWeatherDetail("6102");
            Assert.Equal("WeatherDetail", c.CurrentView);
            Assert.Equal("6102", c.SelectCity.Id);
            // "NEW" is not a city id; it leaves an empty city selected.
            c.GoToWeatherDetail("NEW");
            Assert.Equal("", c.SelectCity.Id);
            c.GoToWeatherConfig();
            Assert.Equal("WeatherConfig", c.CurrentView);
        }
    }
}
