/*
 * Loads a style property stored as one row per attribute, lists the ids of every property of a
 * given type, and refuses to save. Load works on a ref whose Id and Type are already set, and it
 * folds all returned rows into that single ref.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

using Ixdenex.Common;

namespace Ixdenex.Entity
{
	public class TalmetraStyleSleeveDB : RegularDB<StrEntityKey, TalmetraStyleSleeveRef>
	{
		/// <summary>
		/// Load TalmetraStyleSleeveRef from database 
		/// </summary>
		public override bool Load(ref TalmetraStyleSleeveRef r)
		{
			// The id is sent as char(5) and the type as char(10); Type.ToString() sends the enum
			// name, such as "SLEEVE".
			SqlParameter[] param = new SqlParameter[]
			{
				new SqlParameter("@pcId", SqlDbType.Char, 5),
				new SqlParameter("@pcType", SqlDbType.Char, 10),
			};
			/* pc to param */
			param[0].Value = r.Id;
			param[1].Value = r.Type.ToString();

			string spName = "aspx_GetStyleProperty";
			DBReader rd = DBClient.GetDBReader(spName, param);

			SqlDataReader dataReader = rd.DataReader;
			bool loaded = false;
			// Each row holds a key in column 0, a value in column 1 and a cancel flag in column 2.
			// Only DESC and DDES are stored, and other keys are ignored. Cancel is overwritten by
			// every row, so the last row's flag wins. The result is true if at least one row
			// arrived.
			while (dataReader.Read())
			{
				// The key is upper-cased and trimmed, so "desc " still matches DESC.
				switch (dataReader.GetString(0).ToUpper().Trim())
				{
					case "DESC":
						r.Description = dataReader.GetString(1).Trim(); 
						break;
					case "DDES":
						r.ShortDescription = dataReader.GetString(1).Trim(); 
						break;
				}
				r.Cancel = (dataReader.GetString(2) == "Y") ? true : false; 
				loaded = true;
			}
			rd.Close();
			return loaded;
		}
		internal string[] GetAllItemsId(string type)
		{
			SqlParameter[] param = new SqlParameter[]
			{
				new SqlParameter("@pcType", SqlDbType.Char, 10),
			};
			/* pc to param */
			param[0].Value = type;

			string spName = "aspx_GetStyleProperties";
			DBReader rd = DBClient.GetDBReader(spName, param);

			SqlDataReader dataReader = rd.DataReader;
			List<string> idList = new List<string>();
			while (dataReader.Read())
			{
				// Ids are added as returned, without the Trim that Load applies to values.
				idList.Add(dataReader.GetString(0));
			}
			rd.Close();
			string[] ids = new string[idList.Count];
			idList.CopyTo(ids);
			return ids;
		}

		protected override bool SaveMain(TalmetraStyleSleeveRef r)
		{
			// Saving always throws, so calling code must not save a sleeve.
			throw new Exception("Nothing need to save");
		}
	}
}
