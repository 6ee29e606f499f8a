/*
 * Holds the city and the from and to dates that key a weather entry, and exposes them read-only.
 * Assemble is the only code here that sets them, reading columns 0 to 2 of a data reader.
 */
using System;
using System.Text;
using System.Data;

namespace Ixdenex.Entity
{
    public class CityWeatherKey : EntityKey
    {
        private string _city;
        private DateTime _from;
        private DateTime _to;

        #region public columns

        public string City 
        {
            get { return _city; }
        }
        public DateTime FromDate
        {
            get { return _from; }
        }
        public DateTime ToDate
        {
            get { return _to; }
        }
        #endregion public columns

        public virtual void Assemble(IDataReader dr)
        {
            _city = dr.GetString(0);
            _from = dr.GetDateTime(1);
            _to = dr.GetDateTime(2);
        }
    }
}
