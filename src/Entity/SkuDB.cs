/*
 * Saves and reads SKU records through two stored procedures. SaveMain sends the SKU number, style,
 * color and size as fixed-width char parameters to aspx_saveskun. Load looks up one SKU by its
 * number through aspx_getskun and copies the first returned row, trimmed, back into the passed
 * reference.
 */
using System;
using System.Data.SqlClient ;
using System.Data;
using Ixdenex.Common;

namespace Ixdenex.Entity
{

	public class SkuDB : RegularDB<StrEntityKey, SkuRef>
	{
		/// <summary>
		/// Returns true once NonQuery returns, and reports no other outcome.
		/// </summary>
		protected override bool SaveMain(SkuRef r)
		{
			SqlParameter[] sqlParms = new SqlParameter[]
				{
					new System.Data.SqlClient.SqlParameter(),
					new System.Data.SqlClient.SqlParameter(),
					new System.Data.SqlClient.SqlParameter(),
					new System.Data.SqlClient.SqlParameter()
				};

			// The char widths 15, 11, 2 and 2 bound each value, and char columns pad shorter
			// values with spaces, which Load trims on the way back.
			sqlParms[0].SqlDbType = System.Data.SqlDbType.Char;
			sqlParms[0].Size = 15;
			sqlParms[0].ParameterName = "@pcSkun";
			sqlParms[0].Direction = ParameterDirection.Input;
            sqlParms[0].Value = r.Skskun;

			sqlParms[1].SqlDbType = System.Data.SqlDbType.Char;
			sqlParms[1].Size = 11;
            sqlParms[1].ParameterName = "@pcStyl";
			sqlParms[1].Direction = ParameterDirection.Input;
            sqlParms[1].Value = r.Skstyl;

			sqlParms[2].SqlDbType = System.Data.SqlDbType.Char;
			sqlParms[2].Size = 2;
			sqlParms[2].ParameterName = "@pcColr";
			sqlParms[2].Direction = ParameterDirection.Input;
            sqlParms[2].Value = r.Skcolr;

			sqlParms[3].SqlDbType = System.Data.SqlDbType.Char;
			sqlParms[3].Size = 2;
			sqlParms[3].ParameterName = "@pcSize";
			sqlParms[3].Direction = ParameterDirection.Input;
            sqlParms[3].Value = r.Sksize;

			DBClient.NonQuery("aspx_saveskun",sqlParms);
			return true;
		}

		public override bool Load(ref SkuRef r)
		{
			SqlParameter[] sqlParms = new SqlParameter[]
				{
					new System.Data.SqlClient.SqlParameter("@pcSkun", System.Data.SqlDbType.Char,15)
				};

			sqlParms[0].Value = r.Skskun;

			DBReader dr = DBClient.GetDBReader("aspx_getskun" ,sqlParms);
			SqlDataReader r1 = dr.DataReader;

			// Only the first row is used, with columns in the order style, color, size and SKU
			// number. The reader is closed on both paths, and on false r keeps the values it came
			// in with.
			if (r1.Read())
			{
				r.Skstyl = r1.GetString(0).Trim();
				r.Skcolr = r1.GetString(1).Trim();
				r.Sksize = r1.GetString(2).Trim();
				r.Skskun = r1.GetString(3).Trim();
				dr.Close();
				return true;
			}
			dr.Close();
			return false;
		}
	}
}
