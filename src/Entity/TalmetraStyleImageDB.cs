/*
 * Reads, writes and creates style image records through stored procedures. Load fills a
 * reference's image id and description from name/value rows. SaveMain writes both back under the
 * style image id. NewStyleImage asks the database to generate a new id for a given style.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Ixdenex.Common;

namespace Ixdenex.Entity
{
    /// <summary>
    /// Style image
    /// </summary>
    public class TalmetraStyleImageDB : RegularDB<StrEntityKey, TalmetraStyleImageRef>
    {

        /// <summary>
        /// Returns true when the procedure yields at least one row; with no rows, r keeps its
        /// current values and false is returned.
        /// </summary>
        public override bool Load(ref TalmetraStyleImageRef r)
        {
            SqlParameter[] p = { new SqlParameter("@pcId", SqlDbType.VarChar) };
            p[0].Value = r.StyleImageId;

            DBReader dbRead = DBClient.GetDBReader("aspx_GetStyleImage", p);
            SqlDataReader reader = dbRead.DataReader;
            bool rc = false;
            while (reader.Read())
            {
                // Each row is a name/value pair, and column 0 is compared after trimming and
                // lowercasing, so " ImageID " sets the image id; rows with other names are skipped
                // but still make the result true.
                switch (reader.GetString(0).Trim().ToLower())
                {
                    case "imageid":
                        r.ImageId = reader.GetString(1);
                        break;
                    case "description":
                        r.ImageDescription = reader.GetString(1);
                        break;
                }
                rc = true;
            }
            dbRead.Close();
            return rc;
        }

        protected override bool SaveMain(TalmetraStyleImageRef r)
        {
            SqlParameter[] p = 
                { 
                    new SqlParameter("@pcId", SqlDbType.VarChar)
                    ,new SqlParameter("@pcImageId", SqlDbType.VarChar)
                    ,new SqlParameter("@pcDesc", SqlDbType.NVarChar)
                };
            p[0].Value = r.StyleImageId;
            p[1].Value = r.ImageId;
            p[2].Value = r.ImageDescription;
            DBClient.NonQuery("aspx_SaveStyleImage", p);
            // The result does not depend on how many rows were affected: it is true whenever
            // NonQuery returns.
            return true;
        }

        internal string NewStyleImage(string style)
        {
            SqlParameter[] p = { new SqlParameter("@pcStyle", SqlDbType.Char, 11) };
            p[0].Value = style;
            // The new id is the single scalar value that the procedure returns, cast to string.
            string id = (string)DBClient.GetScalar("aspx_GenNewStyleImage", p);
            return id;
        }
    }
}
