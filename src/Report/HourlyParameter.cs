using System;
using Ixdenex.Entity;

namespace Ixdenex.Report
{
    /// <summary>
    /// One column of the hourly report: its region and date, the header text and the weather.
    /// </summary>
    public class HourlyParameter
    {
        public HourlyParameter(TalmetraRegion region, DateTime date, string header, RegionWeather weather)
        {
            Region = region;
            Date = date;
            Header = header;
            Weather = weather;
        }

        public TalmetraRegion Region { get; private set; }
        public DateTime Date { get; private set; }
        public string Header { get; private set; }
        public RegionWeather Weather { get; private set; }
    }
}
