/*
 * Loads and saves management region rows by their one-character id, through aspx_loadalrn and
 * Aspx_SaveMgmRegion.
 */
using System;
using System.Data; 
using System.Data.SqlClient;
using Ixdenex.Common;
namespace Ixdenex.Entity
{
	public class MgmRegionDB:RegularDB<StrEntityKey, MgmRegionRef>
	{
		public override bool Load(ref MgmRegionRef r)
		{	SqlParameter[] myParams = new SqlParameter[1];
			// The id is sent as char(1), so only one character of MgmRegionId is meaningful to the
			// procedure.
			myParams[0] = new SqlParameter("@pcAlrn", SqlDbType.Char, 1);
			myParams[0].Value = r.MgmRegionId;
			string procName = "aspx_loadalrn";
			DBReader dr = DBClient.GetDBReader(procName, myParams);
			SqlDataReader reader = dr.DataReader;
			bool ret=true;
			// Columns 1 to 3 are read; column 0 is skipped.
			if (reader.Read()) {
				r.Name = reader.GetString(1);
				r.Type = reader.GetString(2);
				r.DefaultRegion= reader.GetString(3);
			} else {
				r.Name = "";
				r.Type = "";
				r.DefaultRegion="";
				ret=false;
			}
			dr.Close();
			if (!ret) return false;
			return true;
		}
	
		/// <summary>
		/// Writes the row with a fixed layout: id char(1), name nchar(10), type char(1) and default
		/// region key char(5).
		/// </summary>
		protected override bool SaveMain(MgmRegionRef r)
		{
			SqlParameter[] myParams = new SqlParameter[4];
			myParams[0] = new SqlParameter();
			myParams[0].SqlDbType = SqlDbType.Char;
			myParams[0].Size = 1;
			myParams[0].ParameterName = "@pcAlrn";
			myParams[0].Direction = ParameterDirection.Input;
			myParams[0].Value = r.MgmRegionId;
			myParams[1] = new SqlParameter();
			myParams[1].SqlDbType = SqlDbType.NChar;
			myParams[1].Size = 10;
			myParams[1].ParameterName = "@pcName";
			myParams[1].Direction = ParameterDirection.Input;
			myParams[1].Value = r.Name;
			myParams[2] = new SqlParameter();
			myParams[2].SqlDbType = SqlDbType.Char;
			myParams[2].Size = 1;
			myParams[2].ParameterName = "@pcType";
			myParams[2].Direction = ParameterDirection.Input;
			myParams[2].Value = r.Type;
			myParams[3] = new SqlParameter();
			myParams[3].SqlDbType = SqlDbType.Char;
			myParams[3].ParameterName = "@pcRegn";
			myParams[3].Size = 5;
			myParams[3].Direction = ParameterDirection.Input;
			myParams[3].Value = r.DefaultRegion;
			DBClient.NonQuery("Aspx_SaveMgmRegion", myParams);
			return true;
		}
	}
}
