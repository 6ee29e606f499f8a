/*
 * Reads, saves and deletes collection rows through stored procedures. Load takes a CollectionRef
 * that already carries its CollectionID and fills the other fields from aspx_loadcollection.
 * SaveMain sends every field to aspx_savecollection. DeleteCollection removes a row by id and is
 * reached from CollectionHome.DeleteCollection through Registry. Active is stored as a
 * one-character "Y"/"N" flag and mapped to a bool in both directions.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Ixdenex.Common;

namespace Ixdenex.Entity
{
    public class CollectionDB : RegularDB<StrEntityKey, CollectionRef>
    {
        public override bool Load(ref CollectionRef r)
        {
            SqlParameter[] parms =
            {
                new SqlParameter("@pncollID", SqlDbType.Int)
            };
            parms[0].Value = r.CollectionID;

            DBReader dbread = DBClient.GetDBReader("aspx_loadcollection", parms);
            SqlDataReader dr = dbread.DataReader;
            // Only the first row is read. When there is no row, r keeps its prior values and Load
            // returns false.
            if (dr.Read())
            {
                // Column 0 holds the key already set on r.
                r.Brand = dr.GetString(1);
                r.Year = dr.GetString(2);
                r.Season = dr.GetInt32(3);
                r.Description = dr.GetString(4);
                r.Remark = dr.GetString(5);
                // Any value other than "Y" reads as inactive.
                r.Active = dr.GetString(6) == "Y" ? true : false;
                // The reader is closed on both the found and the not-found path before returning.
                dbread.Close();
                return true;
            }
            dbread.Close();
            return false;
        }

        protected override bool SaveMain(CollectionRef r)
        {
            SqlParameter[] parms =
            {
                new SqlParameter("@pncollID", SqlDbType.Int),
                new SqlParameter("@pcBrnd", SqlDbType.Char, 3),
                new SqlParameter("@pcYear", SqlDbType.Char, 4),
                new SqlParameter("@pnSean", SqlDbType.Int),
                new SqlParameter("@pcDesc", SqlDbType.NVarChar, 100),
                new SqlParameter("@pcRemk", SqlDbType.NVarChar, 100),
                new SqlParameter("@pcActv", SqlDbType.Char, 1)
            };
            parms[0].Value = r.CollectionID;
            parms[1].Value = r.Brand;
            parms[2].Value = r.Year;
            parms[3].Value = r.Season;
            parms[4].Value = r.Description;
            parms[5].Value = r.Remark;
            // Writes the same "Y"/"N" flag that Load reads back.
            parms[6].Value = r.Active ? "Y" : "N";
            DBClient.NonQuery("aspx_savecollection", parms);
            // Success is reported as soon as NonQuery returns.
            return true;
        }

        internal void DeleteCollection(int collid)
        {
            SqlParameter[] parms =
            {
                new SqlParameter("@pncollID", SqlDbType.Int)
            };
            parms[0].Value = collid;
            // Removes the row by id only. CollectionHome.DeleteCollection cancels the entity
            // afterwards.
            DBClient.NonQuery("aspx_DeleteCollection", parms);
        }
    }
}
