/*
 * Reads and writes a shop through stored procedures. Load fills a ShopRef from the first row of
 * aspx_getshop by column position. Only when that row exists does it collect sub-shop ids from
 * aspx_getsubshopsofshop. SaveMain sends nineteen input parameters to Aspx_SaveShop, several of
 * them fixed empty strings.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Ixdenex.Common;

namespace Ixdenex.Entity
{
	public class ShopDB : RegularDB<StrEntityKey, ShopRef>
	{
		public override bool Load (ref ShopRef r)
		{
			SqlParameter[] ap = new SqlParameter[1];
			ap[0] = new SqlParameter ("@pcShop", SqlDbType.Char, 5);
			ap[0].Value = r.ShopId;
			ap[0].Direction = ParameterDirection.Input;

			// SubShops is cleared before the query, so a shop that is not found leaves it null,
			// while a found shop always gets a list, which is empty when there are no sub-shops.
			r.SubShops = null;
						
			string sql = "aspx_getshop";
			DBReader dr = DBClient.GetDBReader (sql, ap);
			SqlDataReader reader = dr.DataReader;
			bool ret;
			// Columns are read by position, not by name: 0 is the market, 3 and 4 the names, 6 the
			// run company, 11 to 17 run from city through delivery day, and 18 is the cancel flag.
			// Reordering the procedure's columns moves values into the wrong fields or causes cast
			// errors.
			if (reader.Read ()) {
				r.Market = reader.GetString (0);
				r.EnglishName = reader.GetString (3);
				r.LocalName = reader.GetString (4);
				r.RunCompany = reader.GetString (6);
				r.City = reader.GetString (11);
				r.TransferRegion = reader.GetString (12);
				r.Category = reader.GetString (13);
				r.SubCategory = reader.GetString (14);
				r.Center = reader.GetString (15);
				r.Type = reader.GetString (16);
				// GetInt16 needs column 17 to be a smallint; any other type throws
				// InvalidCastException.
				r.DeliveryDay = reader.GetInt16 (17);
				// Only the exact string "Y" counts as canceled; any other value, including "y",
				// gives false.
				r.Canceled = (reader.GetString (18) == "Y" ? true : false);
				ret = true;
			} else {
				// A missing shop resets every loaded field to empty, zero or false, so a reused
				// ShopRef keeps no values from an earlier load.
				r.Market = "";
				r.EnglishName = "";
				r.LocalName = "";
				r.RunCompany = "";
				r.City = "";
				r.TransferRegion = "";
				r.Category = "";
				r.SubCategory = "";
				r.Center = "";
				r.Type = "";
				r.DeliveryDay = 0;
				r.Canceled = false;
				ret = false;
			}
			dr.Close ();

			if (!ret)
				return false;
			
			r.SubShops = new List<string>();
			// Get Sub Shops
			ap[0] = new SqlParameter ("@pcShop", SqlDbType.Char, 5);
			ap[0].Value = r.ShopId;
			ap[0].Direction = ParameterDirection.Input;
			// aspx_getsubshopsofshop gets a newly built parameter rather than the one already
			// passed to aspx_getshop.
			DBReader dr2 = DBClient.GetDBReader ("aspx_getsubshopsofshop", ap);
			reader = dr2.DataReader;
			while (reader.Read()) {
				// Sub-shop ids come from column 1, trimmed.
				r.SubShops.Add (reader.GetString(1).Trim());
			}
			dr2.Close ();
			return true;
		}
		
		protected override bool SaveMain(ShopRef r)
		{
			// Descriptions, address, fax, mail, phone, post code and city are sent as empty
			// strings. The values taken from r are the id, market, both names, run company,
			// transfer region, category, sub-category, center, type and delivery day.
			SqlParameter[] ap = new SqlParameter[19];
			
			ap[0] = new SqlParameter();
			ap[0].SqlDbType = SqlDbType.Char;
			ap[0].Size = 5;
			ap[0].ParameterName = "@pcShop";
			ap[0].Direction = ParameterDirection.Input;
			ap[0].Value = r.ShopId;
			
			ap[1] = new SqlParameter();
			ap[1].SqlDbType = SqlDbType.Char;
			ap[1].Size = 2;
			ap[1].ParameterName = "@pcMarket";
			ap[1].Direction = ParameterDirection.Input;
			ap[1].Value = r.Market;
			
			ap[2] = new SqlParameter();
			ap[2].SqlDbType = SqlDbType.NChar;
			ap[2].Size = 80;
			ap[2].ParameterName = "@pcEDes";
			ap[2].Direction = ParameterDirection.Input;
			ap[2].Value = "";
			
			ap[3] = new SqlParameter();
			ap[3].SqlDbType = SqlDbType.NChar;
			ap[3].Size = 80;
			ap[3].ParameterName = "@pcLDes";
			ap[3].Direction = ParameterDirection.Input;
			ap[3].Value = "";
			
			ap[4] = new SqlParameter();
			ap[4].SqlDbType = SqlDbType.NChar;
			ap[4].Size = 20;
			ap[4].ParameterName = "@pcENam";
			ap[4].Direction = ParameterDirection.Input;
			ap[4].Value = r.EnglishName;
			
			ap[5] = new SqlParameter();
			ap[5].SqlDbType = SqlDbType.NChar;
			ap[5].Size = 20;
			ap[5].ParameterName = "@pcLNam";
			ap[5].Direction = ParameterDirection.Input;
			ap[5].Value = r.LocalName;
			
			ap[6] = new SqlParameter();
			ap[6].SqlDbType = SqlDbType.NChar;
			ap[6].Size = 400;
			ap[6].ParameterName = "@pcAddr";
			ap[6].Direction = ParameterDirection.Input;
			ap[6].Value = "";
			
			ap[7] = new SqlParameter();
			ap[7].SqlDbType = SqlDbType.NChar;
			ap[7].Size = 80;
			ap[7].ParameterName = "@pcRunc";
			ap[7].Direction = ParameterDirection.Input;
			ap[7].Value = r.RunCompany;
			
			ap[8] = new SqlParameter();
			ap[8].SqlDbType = SqlDbType.Char;
			ap[8].Size = 20;
			ap[8].ParameterName = "@pcFaxn";
			ap[8].Direction = ParameterDirection.Input;
			ap[8].Value = "";
			
			ap[9] = new SqlParameter();
			ap[9].SqlDbType = SqlDbType.Char;
			ap[9].Size = 50;
			ap[9].ParameterName = "@pcMail";
			ap[9].Direction = ParameterDirection.Input;
			ap[9].Value = "";
			
			ap[10] = new SqlParameter();
			ap[10].SqlDbType = SqlDbType.Char;
			ap[10].Size = 20;
			ap[10].ParameterName = "@pcTele";
			ap[10].Direction = ParameterDirection.Input;
			ap[10].Value = "";
			
			ap[11] = new SqlParameter();
			ap[11].SqlDbType = SqlDbType.Char;
			ap[11].Size = 10;
			ap[11].ParameterName = "@pcPost";
			ap[11].Direction = ParameterDirection.Input;
			ap[11].Value = "";
			
			ap[12] = new SqlParameter();
			ap[12].SqlDbType = SqlDbType.Char;
			ap[12].Size = 4;
			ap[12].ParameterName = "@pcCity";
			ap[12].Direction = ParameterDirection.Input;
			ap[12].Value = "";
			
			ap[13] = new SqlParameter();
			ap[13].SqlDbType = SqlDbType.Char;
			ap[13].Size = 5;
			ap[13].ParameterName = "@pcTreg";
			ap[13].Direction = ParameterDirection.Input;
			ap[13].Value = r.TransferRegion;
			
			ap[14] = new SqlParameter();
			ap[14].SqlDbType = SqlDbType.Char;
			ap[14].Size = 1;
			ap[14].ParameterName = "@pcType";
			ap[14].Direction = ParameterDirection.Input;
			// Property and parameter names differ here: Category goes to @pcType, while Type goes
			// to @pcWare below.
			ap[14].Value = r.Category;
			
			ap[15] = new SqlParameter();
			ap[15].SqlDbType = SqlDbType.Char;
			ap[15].Size = 1;
			ap[15].ParameterName = "@pcStyp";
			ap[15].Direction = ParameterDirection.Input;
			ap[15].Value = r.SubCategory;
			
			ap[16] = new SqlParameter();
			ap[16].SqlDbType = SqlDbType.Char;
			ap[16].Size = 1;
			ap[16].ParameterName = "@pcCent";
			ap[16].Direction = ParameterDirection.Input;
			ap[16].Value = r.Center;
			
			ap[17] = new SqlParameter();
			ap[17].SqlDbType = SqlDbType.Char;
			ap[17].Size = 1;
			ap[17].ParameterName = "@pcWare";
			ap[17].Direction = ParameterDirection.Input;
			ap[17].Value = r.Type;
			
			ap[18] = new SqlParameter();
			ap[18].SqlDbType = SqlDbType.SmallInt;
			ap[18].ParameterName = "@pnDDay";
			ap[18].Direction = ParameterDirection.Input;
			// DeliveryDay is sent as SmallInt, the same type Load reads back with GetInt16.
			ap[18].Value = r.DeliveryDay;

			DBClient.NonQuery ("Aspx_SaveShop", ap);
			return true;
		}
	}
}
