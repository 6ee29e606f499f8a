/*
 * Reads the status record for one style and color pair from a stored procedure into a
 * ColorStatusRef. It converts the stored one-letter status code into the
 * TalmetraStyleStatus.Status enum.
 */
using System;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using Ixdenex.Common;

namespace Ixdenex.Entity
{
    public class ColorStatusDB:RegularDB<DupleStrEntityKey,ColorStatusRef>
    {
        public override bool Load(ref ColorStatusRef r)
        {
            SqlParameter[] ps = new SqlParameter[2];
            // The style id is sent as Char(11) and the color id as Char(2). Both must be set on r
            // before Load is called.
            ps[0] = new SqlParameter("@pcStyle", SqlDbType.Char, 11);
            ps[0].Value = r.StyleID;

            ps[1] = new SqlParameter("@pcColr", SqlDbType.Char, 2);
            ps[1].Value = r.ColorID;

            DBReader dbreader = DBClient.GetDBReader("aspx_loadColorStatus", ps);

            SqlDataReader dr = dbreader.DataReader;
            bool ret = false;

            // Only the first row counts. When no row is returned, the method reports false and r
            // keeps the defaults that TalmetraColorStatus set.
            if (dr.Read())
            {
                r.ApplyDate = dr.GetDateTime(0);
                r.ApplyMarketID = dr.GetString(1);
                r.ApplyUserID = dr.GetString(2);
                r.ApproveUserID = dr.GetString(3);
                r.ApproveDate = dr.GetDateTime(4);
                string s = dr.GetString(5);
                // S maps to Apply, A to Approve and R to Reject. Any other value, including an
                // empty string, becomes New.
                switch (s)
                {
                    case "S":
                        r.Status = TalmetraStyleStatus.Status.Apply;
                        break;
                    case "A":
                        r.Status = TalmetraStyleStatus.Status.Approve;
                        break;
                    case "R":
                        r.Status = TalmetraStyleStatus.Status.Reject;
                        break;
                    default:
                        r.Status = TalmetraStyleStatus.Status.New;
                        break;
                }
                ret = true;
            }
            else
                   ret= false;
            dbreader.Close();
            return ret;
        }

        protected override bool SaveMain(ColorStatusRef r)
        {
            throw new Exception("not complete");
        }
    }
}
