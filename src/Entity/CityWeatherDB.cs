/*
 * Reads and writes city weather rows through stored procedures on the connection named by the
 * WeatherConnection setting. Load fills a CityWeatherRef in place for a city and date range, and
 * GetData returns the rows for a range as a DataTable. SaveMain writes one day's figures, and
 * Delete removes one city day and then cancels the host entity. GetWeatherType and
 * GetWeatherTypeById read the weather type lookup. Each method builds its parameter array, makes
 * one DBClient call and maps the result.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using Ixdenex.Common;

namespace Ixdenex.Entity
{
    public class CityWeatherDB : RegularDB<CityWeatherKey, CityWeatherRef>
    {
        /// <summary>
        /// Read once when the class is first used and shared by every method below. All the
        /// procedures in this class run on this connection rather than a default one.
        /// </summary>
        private static string _connectionstr = EntityUtility.Configs.GetConfig("WeatherConnection");
       
        public override bool Load(ref CityWeatherRef r)
        {
            SqlParameter[] paramlist = new SqlParameter[]{
            new SqlParameter("@pnCityID",SqlDbType.Int),
            new SqlParameter("@pdFrDate",SqlDbType.SmallDateTime),
            new SqlParameter("@pdToDate",SqlDbType.SmallDateTime)};

            // The city is turned into text and then parsed as an integer. A city whose text is not
            // numeric makes Convert.ToInt32 throw a FormatException before any query runs.
            paramlist[0].Value = Convert.ToInt32(r.City.ToString());
            paramlist[1].Value = r.FromDate;
            paramlist[2].Value = r.ToDate;
           
            DBReader dbr = DBClient.GetDBReader("aspx_getWeather", paramlist, _connectionstr);
            SqlDataReader dr = dbr.DataReader;
            bool found = false;
            // Every returned row overwrites the same fields, so when several rows come back the
            // last one wins. found only records that at least one row was read.
            while (dr.Read())
            {
                r.Name = dr.GetString(2);
                // Columns 3 to 9 go through Convert, so any numeric SQL type is accepted. A DBNull
                // in one of these columns makes Convert throw InvalidCastException.
                r.MaxTemp = Convert.ToSingle(dr.GetValue(3));
                r.MinTemp = Convert.ToSingle(dr.GetValue(4));
                r.AvgTemp = Convert.ToSingle(dr.GetValue(5));
                r.MaxHumidity = Convert.ToSingle(dr.GetValue(6));
                r.MinHumidity = Convert.ToSingle(dr.GetValue(7));
                r.AvgHumidity = Convert.ToSingle(dr.GetValue(8));
                r.WeatherTypeId = Convert.ToInt32(dr.GetValue(9));
                r.WeatherType = dr.GetString(10);
                r.IsDirty = false;
                r.WeatherTime = dr.GetDateTime(11);
                // A row is flagged NoData when all six temperature and humidity values are zero. A
                // single nonzero value, such as AvgHumidity 55, clears the flag.
                if (r.MaxTemp == 0 && r.MinTemp==0 && r.AvgTemp==0 && r.MaxHumidity==0 && r.MinHumidity==0 && r.AvgHumidity==0)
                    r.NoData = true;
                else
                    r.NoData = false;
                found = true;
            }
            dbr.Close();

            if (!found)
                return false;
            else
                return true;
        }


        public DataTable GetData(string city, DateTime fromDate, DateTime toDate)
        {
            SqlParameter[] paramlist = new SqlParameter[]{
            new SqlParameter("@pccity",SqlDbType.Int),
            new SqlParameter("@pdFrDate",SqlDbType.SmallDateTime),
            new SqlParameter("@pdToDate",SqlDbType.SmallDateTime)};
            // Unlike Load, the city arrives as a string and is parsed directly. Only the first
            // table of the returned DataSet is used.
            paramlist[0].Value = Convert.ToInt32(city);
            paramlist[1].Value = fromDate;
            paramlist[2].Value = toDate;
            DataTable dt = DBClient.GetDBData("aspx_getweather_city", paramlist, _connectionstr).Tables[0];
            return dt;

        }   
     

        protected override bool SaveMain(CityWeatherRef r)
        {
            SqlParameter[] paramlist = new SqlParameter[]{
            new SqlParameter("@pncity",SqlDbType.Int),
            new SqlParameter("@pddate",SqlDbType.SmallDateTime),
            new SqlParameter("@pnMinT",SqlDbType.Float),
            new SqlParameter("@pnMaxT",SqlDbType.Float),
            new SqlParameter("@pnAvgT",SqlDbType.Float),
            new SqlParameter("@pnMinH",SqlDbType.Float),
            new SqlParameter("@pnMaxH",SqlDbType.Float),
            new SqlParameter("@pnAvgH",SqlDbType.Float),
            new SqlParameter("@pcwtid",SqlDbType.Int)};
            paramlist[0].Value = Convert.ToInt32( r.City.ToString());
            // The row is saved under ToDate alone, and FromDate is not sent.
            paramlist[1].Value = r.ToDate;
            paramlist[2].Value = r.MinTemp;
            paramlist[3].Value = r.MaxTemp;
            paramlist[4].Value = r.AvgTemp;
            paramlist[5].Value = r.MinHumidity;
            paramlist[6].Value = r.MaxHumidity;
            paramlist[7].Value = r.AvgHumidity;
            paramlist[8].Value = r.WeatherTypeId;

            DBClient.NonQuery("aspx_SaveWeather", paramlist, _connectionstr);

            // Returns true whenever NonQuery does not throw, so a failure shows up as an exception
            // rather than as false.
            return true;
        }
        public virtual bool Delete(CityWeatherRef r)
        {
            SqlParameter[] paramlist = new SqlParameter[]{
            new SqlParameter("@pncity",SqlDbType.Int),
            new SqlParameter("@pdtxdt",SqlDbType.SmallDateTime)};
            // The city id here comes from City.Id, whereas Load and SaveMain use City.ToString().
            paramlist[0].Value = Convert.ToInt32(r.City.Id);
            paramlist[1].Value = r.ToDate;

            DBClient.NonQuery("aspx_DeleteCityWeather", paramlist, _connectionstr);
            
            // After the row is deleted, the host entity is cancelled when there is one.
            if (r.Host != null) {
                r.Host.Cancel();
            }
            return true;
        }

        public virtual DataTable GetWeatherType()
        {
            DataTable dt = null;
            DataSet ds = DBClient.GetDBData("aspx_getWeatherType" , _connectionstr);

            dt = ds.Tables[0];

            return dt;
        }

        public virtual string GetWeatherTypeById(int weathercode)
        {
            SqlParameter[] paramlist = new SqlParameter[]{
            new SqlParameter("@pnwtid",SqlDbType.Int)
           };
            paramlist[0].Value = weathercode;

            DataSet ds = DBClient.GetDBData("aspx_getWeatherTypeByID",paramlist , _connectionstr);
            // Takes the first row of the first table, so an id with no matching row throws on
            // Rows[0] instead of returning null or an empty string.
            DataRow dr = ds.Tables[0].Rows[0];
            return dr["wcdesc"].ToString();
        }
    }
}
