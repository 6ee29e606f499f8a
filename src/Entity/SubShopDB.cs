/*
 * Reads and writes sub-shop records through stored procedures, keyed by the sub-shop id already
 * set on the ref. Load fills the ref from the first row returned and reports whether a row
 * existed. SaveMain sends the ref's fields as five typed input parameters.
 */
using System.Data;
using System.Data.SqlClient;

using Ixdenex.Common;

namespace Ixdenex.Entity
{
	public class SubShopDB : RegularDB<StrEntityKey, SubShopRef>
	{
		#region Load method

		/// <summary>
		/// The ref is filled in place; on a miss, its fields are reset to defaults rather than left
		/// as they were.
		/// </summary>
		public override bool Load(ref SubShopRef r)
		{
			SqlParameter[] param = new SqlParameter[]
			{
				new SqlParameter("@pcSshp", SqlDbType.Char, 6),
			};
			/* pd to param */
			param[0].Value = r.Subshopid;
			string spName = "aspx_getsubshop";
			DBReader rd = DBClient.GetDBReader(spName, param);

			SqlDataReader dataReader = rd.DataReader;

            // Only the first row is read, and any further rows are ignored.
            if (dataReader.Read())
            {
                // Fields are read by column position, and column 1 is never read; Trim removes the
                // padding that fixed-width char columns carry.
                r.ShopId = dataReader.GetString(0).Trim();

                r.Brand = dataReader.GetString(2).Trim();

                r.Square = dataReader.GetDecimal(3);

                r.Rental = dataReader.GetDecimal(4);

                // Only the exact string "Y" marks the sub-shop as canceled; anything else,
                // including "y", reads as active.
                r.Canceled = (dataReader.GetString(5) == "Y") ? true : false;

                rd.Close();
                return true;
            }
            else
            {
                // The blanked fields keep a ref that is reused after a failed load from carrying
                // the previous record's values.
                r.ShopId = "";
                r.Brand = "";
                r.Square = 0;
                r.Rental = 0;
                r.Canceled = false;
                rd.Close();
                return false;
            }
		}

		#endregion

		#region Save method

		/// <summary>
		/// Returns true whenever NonQuery returns; the Canceled flag is not among the parameters
		/// sent.
		/// </summary>
		protected override bool SaveMain(SubShopRef r)
		{
			SqlParameter[] param = new SqlParameter[]
			{
								new SqlParameter(),
								new SqlParameter(),
								new SqlParameter(),
								new SqlParameter(),
								new SqlParameter()
			};

			// The char widths are 5 for the shop, 6 for the sub-shop (matching Load's @pcSshp) and
			// 3 for the brand; the two decimals carry no size.
			param[0].SqlDbType = System.Data.SqlDbType.Char;
			param[0].Size = 5;
			param[0].ParameterName = @"@pcShop";
			param[0].Direction = System.Data.ParameterDirection.Input;
			param[0].Value = r.ShopId;

			param[1].SqlDbType = System.Data.SqlDbType.Char;
			param[1].Size = 6;
			param[1].ParameterName = @"@pcSShp";
			param[1].Direction = System.Data.ParameterDirection.Input;
			param[1].Value = r.Subshopid;

			param[2].SqlDbType = System.Data.SqlDbType.Char;
			param[2].Size = 3;
			param[2].ParameterName = @"@pcBrand";
			param[2].Direction = System.Data.ParameterDirection.Input;
			param[2].Value = r.Brand;

			param[3].SqlDbType = System.Data.SqlDbType.Decimal;
			param[3].ParameterName = @"@pnSqmt";
			param[3].Direction = System.Data.ParameterDirection.Input;
			param[3].Value = r.Square;

			param[4].SqlDbType = System.Data.SqlDbType.Decimal;
			param[4].ParameterName = @"@pnRental";
			param[4].Direction = System.Data.ParameterDirection.Input;
			param[4].Value = r.Rental;
			DBClient.NonQuery("Aspx_SaveSubShop", param);
			return true;
		}

		#endregion
	}
}
