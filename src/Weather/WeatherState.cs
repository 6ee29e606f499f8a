/*
 * Holds the weather pages' selections in a serializable, cloneable object and wraps that object,
 * together with a Weather instance, in a State subclass from the UI Process block. Both
 * WeatherState constructors create a fresh selection object and a fresh Weather, so Soul and
 * Weather are non-null after construction unless Soul is later set to null.
 */
using System;
using Microsoft.ApplicationBlocks.UIProcess;
using Ixdenex.Entity;

namespace Ixdenex.Weather
{
    /// <summary>
    /// The selections of the weather pages: user, region, date range, and the city and day picked.
    /// </summary>
    [Serializable]
    public class WeatherStateRef : ICloneable
    {
        private TalmetraUser _currentuser;
        public TalmetraUser CurrentUser
        {
            get { return _currentuser; }
            set { _currentuser = value; }
        }

        private TalmetraRegion _region;
        public TalmetraRegion Region
        {
            get { return _region; }
            set { _region = value; }
        }

        private DateTime _fromdate;
        public DateTime FromDate
        {
            get { return _fromdate; }
            set { _fromdate = value; }
        }

        private DateTime _todate;
        public DateTime ToDate
        {
            get { return _todate; }
            set { _todate = value; }
        }

        private DateTime _selectdate;
        public DateTime SelectDate
        {
            get { return _selectdate; }
            set { _selectdate = value; }
        }

        private TalmetraCity _selectcity;
        public TalmetraCity SelectCity
        {
            get { return _selectcity; }
            set { _selectcity = value; }
        }

        /// <summary>
        /// Shallow copy: every field value is copied as it stands, so any object a field refers to
        /// is shared with the original rather than duplicated.
        /// </summary>
        public object Clone()
        {
            return base.MemberwiseClone();
        }
    }

    [Serializable]
    public class WeatherState : State
    {
        private WeatherStateRef _soul;
        private Weather _weather;

        public WeatherState()
        {
            _soul = new WeatherStateRef();
            _weather = new Weather();
        }

        /// <summary>
        /// Passes the persistence provider to the State base, then creates the selection object and
        /// facade the same way as the parameterless constructor.
        /// </summary>
        public WeatherState(IStatePersistence statePersistenceProvider) : base(statePersistenceProvider)
        {
            _soul = new WeatherStateRef();
            _weather = new Weather();
        }

        public WeatherStateRef Soul
        {
            get { return _soul; }
            set { _soul = value; }
        }

        /// <summary>
        /// The weather facade that the controller's jobs go through.
        /// </summary>
        public Weather Weather
        {
            get { return _weather; }
        }
    }
}
