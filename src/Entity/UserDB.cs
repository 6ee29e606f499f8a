/*
 * Loads and saves user accounts through DBClient. Load reads the main user row by UserId, closes
 * that reader, then runs a second query for the user's roles to fill Roles and DefaultRole. When
 * no user row exists, Load resets the main fields to defaults and returns false. SaveMain writes
 * the main fields and DefaultRole as ten typed input parameters; Roles itself is not sent.
 */
using System;
using System.ComponentModel.Design;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Web;

using Ixdenex.Common; 
namespace Ixdenex.Entity
{
	/// <summary>
	/// UserDBµÄÄ£°åÃèÊö
	/// </summary>
	public class UserDB : RegularDB<StrEntityKey, UserRef>
	{
        #region Action

        public override bool Load(ref UserRef r)
		{
			string sql;
			DBReader dbr;
			SqlDataReader dbd;

            SqlParameter[] prams = new SqlParameter[1];
            prams[0] = new SqlParameter("@pcUser", SqlDbType.Char, 40);
			prams[0].Value = r.UserId;

			sql = "Aspx_LoadUser";
			dbr = DBClient.GetDBReader(sql, prams);
			dbd = dbr.DataReader;
			
			// Columns 0 to 7 map by position to Name, Code, Mail, PosDiscount, LangId,
			// PosPassword, ManagedBy and UserType. GetString and GetInt32 throw on a NULL column,
			// so each of these columns must hold a value.
			if(dbd.Read())
			{
				r.Name = dbd.GetString(0);
				r.Code = dbd.GetString(1);
				r.Mail = dbd.GetString(2);
				r.PosDiscount = dbd.GetInt32(3);
				r.LangId = dbd.GetInt32(4);
                r.PosPassword = dbd.GetString(5);
                r.ManagedBy = dbd.GetString(6); 
                r.UserType = dbd.GetInt32(7);
                // The first reader is closed here, before the role query runs.
                dbr.Close(); 

                //³õÊ¼»¯½ÇÉ«ÐÅÏ¢
                SqlParameter[] prams2 = new SqlParameter[1];
                prams2[0] = new SqlParameter("@pcUser", SqlDbType.Char, 40);
                prams2[0].Value = r.UserId;

                sql = "Aspx_LoadUserRole";
                DataSet data = DBClient.GetDBData(sql, prams2);

                DataTable dt = data.Tables[0];
                int count = dt.Rows.Count;
                int i = 0;

                // Roles is sized to the row count, so a user with no roles gets an empty array,
                // and DefaultRole keeps whatever value r already had.
                r.Roles = new string[count];

                // The first role is the default unless a row has rudeft "Y", in which case the
                // last such row wins. For example, rows (A,N), (B,Y) and (C,Y) give default C.
                if (count > 0)
                    r.DefaultRole = dt.Rows[0]["rurole"].ToString();

                foreach (DataRow row in dt.Rows)
                {
                    r.Roles[i++] = row["rurole"].ToString();

                    if (row["rudeft"].ToString() == "Y")
                        r.DefaultRole = row["rurole"].ToString();

                }

				return true;
			}
			else
			{
				// A missing user resets the main fields, with LangId set to 1 rather than 0; Roles
				// and DefaultRole are left as they were.
				r.Name = "";
				r.Code = "";
				r.Mail = "";
				r.PosDiscount = 0;
				r.LangId = 1;
                r.PosPassword = "";
                r.ManagedBy = "";
                r.UserType = 0;
                dbr.Close(); 
				return false;
			}
		}

        /// <summary>
        /// £¨private£©±£´æ´¦ÀíÕÊºÅµÄÖ÷ÒªÐÅÏ¢
        /// </summary>
        /// <param name="r"></param>
        /// <returns></returns>
        protected override bool SaveMain(UserRef r)
        {
            string sql;

            SqlParameter[] prams = new SqlParameter[10];

            prams[0] = new SqlParameter();
            prams[0].SqlDbType = SqlDbType.Char;
            prams[0].Size = 40;
            prams[0].ParameterName = "@pcUser";
            prams[0].Direction = ParameterDirection.Input;
            prams[0].Value = r.UserId;

            prams[1] = new SqlParameter();
            prams[1].SqlDbType = SqlDbType.Char;
            prams[1].Size = 10;
            prams[1].ParameterName = "@pcCode";
            prams[1].Direction = ParameterDirection.Input;
            prams[1].Value = r.Code;

            prams[2] = new SqlParameter();
            prams[2].SqlDbType = SqlDbType.NVarChar;
            prams[2].Size = 50;
            prams[2].ParameterName = "@pcName";
            prams[2].Direction = ParameterDirection.Input;
            prams[2].Value = r.Name;

            prams[3] = new SqlParameter();
            prams[3].SqlDbType = SqlDbType.NVarChar;
            prams[3].Size = 100;
            prams[3].ParameterName = "@pcMail";
            prams[3].Direction = ParameterDirection.Input;
            prams[3].Value = r.Mail;

            prams[4] = new SqlParameter();
            prams[4].SqlDbType = SqlDbType.Char;
            prams[4].Size = 40;
            prams[4].ParameterName = "@pcManb";
            prams[4].Direction = ParameterDirection.Input;
            prams[4].Value = r.ManagedBy;

            prams[5] = new SqlParameter();
            prams[5].SqlDbType = SqlDbType.VarChar;
            prams[5].Size = 100;
            prams[5].ParameterName = "@pcPosp";
            prams[5].Direction = ParameterDirection.Input;
            prams[5].Value = r.PosPassword;

            prams[6] = new SqlParameter();
            prams[6].SqlDbType = SqlDbType.Int;
            prams[6].ParameterName = "@pnLang";
            prams[6].Direction = ParameterDirection.Input;
            prams[6].Value = r.LangId;

            prams[7] = new SqlParameter();
            prams[7].SqlDbType = SqlDbType.Int;
            prams[7].ParameterName = "@pNType";
            prams[7].Direction = ParameterDirection.Input;
            prams[7].Value = r.UserType;

            prams[8] = new SqlParameter();
            prams[8].SqlDbType = SqlDbType.Int;
            prams[8].ParameterName = "@pnDsct";
            prams[8].Direction = ParameterDirection.Input;
            prams[8].Value = r.PosDiscount;

            prams[9] = new SqlParameter();
            prams[9].SqlDbType = SqlDbType.Char;
            prams[9].Size = 20;
            prams[9].ParameterName = "pcDefaultRole";
            prams[9].Direction = ParameterDirection.Input;
            // DefaultRole comes from Load's role query or from the caller, and its parameter is
            // sized to 20 characters.
            prams[9].Value = r.DefaultRole;

            sql = "Aspx_SaveUser";
            DBClient.NonQuery(sql, prams); 

            // Returns true without checking any result of NonQuery.
            return true; 
        }


        #endregion

    }

}
