/*
 * Reads, saves and lists city records through stored procedures, using the shared Common.DBClient.
 * Load fills a CityRef from one result row, SaveMain sends every CityRef field as a typed
 * parameter, and GetContainCitys gathers the first column of each row for a region. Each reader is
 * closed before its method returns.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Text;

namespace Ixdenex.Entity
{
    public partial class CityDB : RegularDB<StrEntityKey, CityRef>
    {
        /// <summary>
        /// When the procedure yields a row, this fills all the listed fields and returns true. With
        /// no row it blanks only the two names and returns false, leaving the other fields as they
        /// were. CityId must convert to an int, or Convert.ToInt32 throws before any query runs.
        /// </summary>
        public override bool Load(ref CityRef r)
        {
            SqlParameter[] inparam = new SqlParameter[1]
			{
				new SqlParameter("@pcCityID", System.Data.SqlDbType.Int)
			};

            inparam[0].Value = Convert.ToInt32(r.CityId);
            string proc_name = ("aspx_loadcity");
            Common.DBReader rd = Common.DBClient.GetDBReader(proc_name, inparam);
            SqlDataReader dr = rd.DataReader;

            // Only the first row is read. Columns are taken by position 0 to 8, so the procedure's
            // column order must match these indexes.
            if (dr.Read())
            {
                r.EnglishName = dr.GetString(0);
                r.LocalName = dr.GetString(1);
                r.Market = TalmetraMarket.Home.GetMarket(dr.GetString(2));
                r.LocaCode = dr.GetString(3);
                r.ProvID = Convert.ToInt32(dr.GetValue(4));
                r.Zip = dr.GetString(5);
                r.RegID = dr.GetString(6);
                r.Sequence = Convert.ToInt32(dr.GetValue(7));
                // Only the exact string "Y" counts as cancelled; any other value, such as "N" or
                // "y", gives false.
                r.IsCancel = ((dr.GetString(8) == "Y") ? true : false);
                rd.Close();
                return true;
            }
            else
            {
                r.EnglishName = "";
                r.LocalName = "";
                rd.Close();
                return false;
            }
        }

        protected override bool SaveMain(CityRef r)
        {
            SqlParameter[] inparam = new SqlParameter[10] {
                new SqlParameter("@pcCity", System.Data.SqlDbType.Int),
                new SqlParameter("@pcName", System.Data.SqlDbType.VarChar, 40),
                new SqlParameter("@pcNNam", System.Data.SqlDbType.NVarChar, 40),
                new SqlParameter("@pcMakt", System.Data.SqlDbType.Char, 2),
                new SqlParameter("@pcloca", System.Data.SqlDbType.VarChar, 20),
                new SqlParameter("@pcprov", System.Data.SqlDbType.Int),
                new SqlParameter("@pczipc", System.Data.SqlDbType.Char, 10),
                new SqlParameter("@pctreg", System.Data.SqlDbType.Char, 10),
                new SqlParameter("@pcsequ", System.Data.SqlDbType.Int),
                new SqlParameter("@pccanx", System.Data.SqlDbType.Char, 1) };

            inparam[0].Value = Convert.ToInt32(r.CityId);
            inparam[1].Value = r.EnglishName;
            inparam[2].Value = r.LocalName;
            inparam[3].Value = r.Market.Id;
            inparam[4].Value = r.LocaCode;
            inparam[5].Value = r.ProvID;
            inparam[6].Value = r.Zip;
            inparam[7].Value = r.RegID;
            inparam[8].Value = r.Sequence;
            // This mirrors Load: true is stored as "Y" and false as "N", which fits the
            // one-character parameter.
            inparam[9].Value = ((r.IsCancel == true) ? "Y" : "N");
            string proc_name = ("Aspx_SaveCity");
            Common.DBClient.NonQuery(proc_name, inparam);
            // This returns true whenever NonQuery returns, without checking how many rows were
            // affected.
            return true;
        }

        public string[] GetContainCitys(TalmetraRegion region)
        {
            IList<string> list = new List<string>();
            SqlParameter[] inparam = new SqlParameter[1]
			{
				new SqlParameter("@pcRegn", System.Data.SqlDbType.Char, 5)
			};
            inparam[0].Value = region.Id;
            string proc_name = ("Aspx_GetCity");
            Common.DBReader rd = Common.DBClient.GetDBReader(proc_name, inparam);
            SqlDataReader dr = rd.DataReader;
            while (dr.Read())
            {
                list.Add(dr.GetValue(0).ToString());
            }
            rd.Close();
            // The list is copied into an array of exact size, so a region with no rows gives an
            // empty array rather than null.
            string[] cityCds = new string[list.Count];
            list.CopyTo(cityCds, 0);
            return cityCds;
        }
    }
}
