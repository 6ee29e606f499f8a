/*
 * Reads and writes fabric supplier records through stored procedures. Load fills a supplier object
 * found by its code, and SaveMain sends all of its fields for storage. Two internal helpers delete
 * a supplier by code and link a fabric code to a mill code. The write methods resolve their
 * connection string from a data source setting.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using Ixdenex.Common;
namespace Ixdenex.Entity
{
	public class FabricSupplierDB : RegularDB<StrEntityKey,fabricSupplierType>
	{
		/// <summary>
		/// Returns true and fills the fields when the procedure yields a row, or false when it
		/// yields none; only the first row is read.
		/// </summary>
		public override bool Load(ref fabricSupplierType r)
		{

			SqlParameter[] paras = new SqlParameter[1];
			paras[0] = new SqlParameter("@pcCode",SqlDbType.VarChar,20);
			paras[0].Value = r.supplierCode;
			DBReader dreader = DBClient.GetDBReader("aspx_Fabric_LoadSupplier",paras);
			SqlDataReader dr = dreader.DataReader;
			bool isLoad;
			if(dr.Read())
			{
				// Fields are read by position starting at 1, and column 0 is not read; each of
				// these columns must hold text, since GetString fails on a null value.
				r.EnglishName = dr.GetString(1);
				r.LocalName = dr.GetString(2);
				r.Telephone = dr.GetString(3);
				r.Email = dr.GetString(4);
				r.ContractUser = dr.GetString(5);
				r.EnglishAddress = dr.GetString(6);
				r.LocalAddress = dr.GetString(7);
				r.Fax = dr.GetString(8);
                r.Telephone2 = dr.GetString(9);
                r.Telephone3 = dr.GetString(10);
				isLoad = true;
			}
			else
			{
				isLoad = false;
			}
			dreader.Close();
			return isLoad;
		}
		/// <summary>
		/// Passes a null setting, leaving the choice of connection to EntityDB.GetConnString.
		/// </summary>
		protected override bool SaveMain(fabricSupplierType r)
		{
			return SaveMain(r,null);
		}
		protected override bool SaveMain(fabricSupplierType r,string dsConfig)
		{
			SqlParameter[] paras = new SqlParameter[]{new SqlParameter("@pcCode",SqlDbType.VarChar,20),
														 new SqlParameter("@pcEnam",SqlDbType.VarChar,50),
														 new SqlParameter("@pcLnam",SqlDbType.NVarChar,100),
														 new SqlParameter("@pcTele",SqlDbType.Char,15),
														 new SqlParameter("@pcMail",SqlDbType.Char,50),
														 new SqlParameter("@pcUser",SqlDbType.VarChar,40),
														 new SqlParameter("@pcLadd",SqlDbType.NVarChar,200),
														 new SqlParameter("@pcEadd",SqlDbType.NVarChar,200),
                                                         new SqlParameter("@pcFax",SqlDbType.Char,15),
                                                         new SqlParameter("@pcTel2",SqlDbType.Char,15),
                                                         new SqlParameter("@pcTel3",SqlDbType.Char,15)};
			paras[0].Value = r.supplierCode;
			paras[1].Value = r.EnglishName;
			paras[2].Value = r.LocalName ;
			paras[3].Value = r.Telephone;
			paras[4].Value = r.Email;
			paras[5].Value = r.ContractUser;
			// Parameter order differs from the read order: the local address goes to @pcLadd and
			// the English address to @pcEadd.
			paras[6].Value = r.LocalAddress;
			paras[7].Value = r.EnglishAddress;
			paras[8].Value = r.Fax;
            paras[9].Value = r.Telephone2;
            paras[10].Value = r.Telephone3;
			string connstr = EntityDB.GetConnString(dsConfig);
			DBClient.NonQuery("aspx_Fabric_SaveSupplier",paras,connstr);
			// True is returned once NonQuery returns; no result from it is checked.
			return true;
		}
		internal void DeleteFabricMill(string code,string dsConfig)
		{
			SqlParameter[] paras = new SqlParameter[]{new SqlParameter("@pcCode",SqlDbType.VarChar,20)};
			paras[0].Value = code;
			string connstr = EntityDB.GetConnString(dsConfig);
			DBClient.NonQuery("aspx_Fabric_DeleteSupplier",paras,connstr);

		}
		/// <summary>
		/// Links one fabric code of up to ten characters to a mill code of up to twenty.
		/// </summary>
		internal void SaveFabircMillRef(string fabcode ,string millcode ,string dsConfig)
		{
			SqlParameter[] paras = new SqlParameter[]{new SqlParameter("@pcFabc",SqlDbType.VarChar,10),
														   new SqlParameter("@pcMill",SqlDbType.VarChar,20)};
			paras[0].Value = fabcode;
			paras[1].Value = millcode;					   
			string connstr = EntityDB.GetConnString(dsConfig);						   
			DBClient.NonQuery("aspx_Fabirc_SaveMillRef",paras,connstr);
		}
	}
}
