/*
 * Loads, saves and queries color records of a style through stored procedures, keyed by an
 * 11-character style code and a 2-character color code. Load reads the saved color row. When no
 * row exists, or when the style is marked modified but not yet approved, Load takes values from
 * the temporary color row through FillTempColor, so callers see pending edits. SaveMain writes
 * back only the key, Clstdc and Cliden. ExistsInSkun and GetColrByVendor are read-only lookups.
 */
#region

using System;
using System.Collections.Generic;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using Ixdenex.Common;

#endregion

namespace Ixdenex.Entity
{
    /// <summary>
    ///     @logoColorDB
    /// </summary>
    public class ColorDB : RegularDB<DupleStrEntityKey, ColorRef>
    {
        #region [Base Override]

        /// <summary>
        /// Load
        /// </summary>
        /// <param name="r">ColorRef</param>
        /// <returns>true/false</returns>
        public override bool Load(ref ColorRef r)
        {
            SqlParameter[] ps = new SqlParameter[2];
            ps[0] = new SqlParameter("@pcStyl", SqlDbType.Char, 11);
            ps[0].Value = r.Clstyl;
            ps[1] = new SqlParameter("@pcColr", SqlDbType.Char, 2);
            ps[1].Value = r.Clcolr;
            Common.DBReader dbReader = DBClient.GetDBReader("aspx_loadcolr", ps);
            SqlDataReader dr = dbReader.DataReader;
            bool b;
            // Only the first row is read; Clstdc is trimmed because it comes from a padded Char
            // column, while the two descriptions are kept as returned.
            if (dr.Read())
            {
                r.Clstdc = dr.GetString(0).Trim();
                r.Cliden = Convert.ToInt32(dr.GetValue(1));
                r.Cledes = dr.GetString(2);
                r.Clcdes = dr.GetString(3);
                b = true;
            }
            else
            {
                // With no saved row, temporary values are copied in if any exist, yet Load still
                // returns false, so a caller can tell that no saved record was found.
                FillTempColor(ref r);
                b = false;
            }

            if (b)
            {
                // A found record is overwritten by the temporary row when the style's status is
                // flagged as modified and is not Approve, and b stays true in that case; a null
                // Status skips the overwrite.
                TalmetraStyle style = TalmetraStyle.Home.GetStyle(r.Clstyl);
                if (style.Status != null && style.Status.IsModify && style.Status.StyleStatus != TalmetraStyleStatus.Status.Approve)
                {
                    FillTempColor(ref r);
                }
            }
            dbReader.Close();
            return b;
        }

        /// <summary>
        /// Overwrites the four data fields of r from aspx_loadTempColor for the same style and
        /// color; if that procedure returns no row, r keeps the values it already had.
        /// </summary>
        private void FillTempColor(ref ColorRef r)
        {
            SqlParameter[] ps = new SqlParameter[2] {
                    new SqlParameter("@pcStyl",SqlDbType.Char,11),
                    new SqlParameter("@pcColr",SqlDbType.Char,2)
                };
            ps[0].Value = r.Clstyl;
            ps[1].Value = r.Clcolr;
            Common.DBReader dbReader = DBClient.GetDBReader("aspx_loadTempColor", ps);
            SqlDataReader dr = dbReader.DataReader;
            if (dr.Read())
            {
                r.Clstdc = dr.GetString(0).Trim();
                r.Cliden = Convert.ToInt32(dr.GetValue(1));
                r.Cledes = dr.GetString(2);
                r.Clcdes = dr.GetString(3);
            }
            dbReader.Close();
        }
        /// <summary>
        /// @SaveProtected
        /// </summary>
        /// <param name="r">ColorRef</param>
        /// <returns>TRUE/FALSE</returns>
        protected override bool SaveMain(ColorRef r)
        {
            // Cledes and Clcdes are not sent, so this save changes only Clstdc and Cliden for the
            // style and color key; Clstdc must fit a single character.
            SqlParameter[] paras = {
				new  SqlParameter ()
				{
					SqlDbType = System.Data.SqlDbType.Char,
					Size      = 11,
					ParameterName ="@pcStyl",
					Direction =ParameterDirection.Input,
					Value=r.Clstyl
				},
				new  SqlParameter ()
				{
					SqlDbType = System.Data.SqlDbType.Char,
					Size      = 2,
					ParameterName ="@pcColr",
					Direction =ParameterDirection.Input,
					Value=r.Clcolr
				},
				new  SqlParameter ()
				{
					SqlDbType = System.Data.SqlDbType.Char,
					Size      = 1,
					ParameterName ="@pcStdc",
					Direction =ParameterDirection.Input,
					Value=r.Clstdc
				},
				new  SqlParameter ()
				{
					SqlDbType = System.Data.SqlDbType.Int,
					ParameterName ="@pciden",
					Direction =ParameterDirection.Input,
					Value=r.Cliden
				}
				};

            DBClient.NonQuery("aspx_savecolr", paras);
            // The result is true whenever NonQuery returns without throwing; no affected-row count
            // is checked.
            return true;

        }
        #endregion

        #region[ColorDB OTHER Function]

        /// <summary>
        /// @ExistsInSkun
        /// </summary>
        /// <param name="styleId">styleId</param>
        /// <param name="colorId">colorId</param>
        /// <returns>TRUE/FALSE</returns>
        internal bool ExistsInSkun(string styleId, string colorId)
        {
            SqlParameter[] dbParameters = {
																		  new SqlParameter ("@pcStyle", SqlDbType.Char,11),
																		  new SqlParameter ("@pcColor", SqlDbType.Char,2)
																	  };
            dbParameters[0].Value = styleId;
            dbParameters[1].Value = colorId;
            // The procedure's scalar must be convertible by Convert.ToBoolean, such as a bit or a
            // number where nonzero means true.
            bool bValue = Convert.ToBoolean(DBClient.GetScalar("aspx_CheckStyleColor", dbParameters));
            return bValue;
        }




        /// <summary>
        /// This method is used to retrieve the [vendor:color] data of a style for a market.
        /// This method is open for the application .
        /// </summary>
        /// <param name="styleCode">style</param>
        /// <param name="market">market</param>
        /// <param name="vendor">vendor</param>
        /// <returns>colors of the style</returns>
        public List<ColorRef> GetColrByVendor(string styleCode, string market, string vendor)
        {
            List<ColorRef> colors = new List<ColorRef>();

            SqlParameter[] ps = new SqlParameter[] {
														   new SqlParameter("@pcStyl",SqlDbType.Char,11),
														   new SqlParameter("@pcMakt",SqlDbType.Char,2),
														   new SqlParameter("@pcvend",SqlDbType.Char,8)
													   };
            ps[0].Value = styleCode;
            ps[1].Value = market;
            ps[2].Value = vendor;
            Common.DBReader dbRd = DBClient.GetDBReader("aspx_GetColrByVendor", ps);
            SqlDataReader dr = dbRd.DataReader;
            // Each row becomes a new ColorRef whose style is the argument, not a column; Cliden
            // uses GetInt32, so column 2 must be an int, and PantonCode is filled here although
            // Load never sets it. Values are not trimmed.
            while (dr.Read())
            {
                ColorRef color = new ColorRef();
                color.Clstyl = styleCode;
                color.Clcolr = dr.GetString(0);
                color.Clstdc = dr.GetString(1);
                color.Cliden = dr.GetInt32(2);
                color.Cledes = dr.GetString(3);
                color.Clcdes = dr.GetString(4);
                color.PantonCode = dr.GetString(5);
                colors.Add(color);
            }
            dr.Close();

            // An empty result gives an empty list, not null.
            return colors;
        }
        #endregion
    }
}
