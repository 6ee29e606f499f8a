/*
 * Fills RegionTreeRef.RegionTable from the aspx_GenUserRegn procedure, using the five query inputs
 * held in the ref. Saving does nothing and reports success.
 */
namespace Ixdenex.Entity
{
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using System.Xml.Serialization;

	using Ixdenex.Common;

	
	 /// <summary>
	 /// Summary description for RegionTreeDB.
	 /// </summary>
	public class RegionTreeDB:RegularDB<StrEntityKey, RegionTreeRef>
	{
		
			public override bool Load(ref RegionTreeRef r)
			{
				SqlParameter[] p = new SqlParameter[5];

				p[0] = new SqlParameter("@pcUser",SqlDbType.VarChar,40);	
				p[0].Value = r.LogonUser;
				p[0].Direction  = ParameterDirection.Input ;
				p[1] =  new SqlParameter("@iAction",SqlDbType.Int,0);
				p[1].Value = (int)r.ActionMode ;
				p[1].Direction  = ParameterDirection.Input ;

				p[2] = new SqlParameter("@iViutual",SqlDbType.Int,0);
				// Boolean.GetHashCode is 1 for true and 0 for false, so the flag is sent as 1 or
				// 0.
				p[2].Value = int.Parse(r.ShowVirtual.GetHashCode().ToString()) ;
				p[2].Direction  = ParameterDirection.Input ;
				p[3] = new SqlParameter("@iWarehouse",SqlDbType.Int,0);
				p[3].Value = int.Parse(r.ShowWarehouse.GetHashCode().ToString()) ;
				p[3].Direction  = ParameterDirection.Input ;
				p[4] = new SqlParameter("@pcRegion",SqlDbType.Char,5);
				p[4].Value = r.BasedRegion ;
				p[4].Direction = ParameterDirection.Input ;
				// Only the first result table is kept, and Load reports success whenever the call
				// returns.
				r.RegionTable = DBClient.GetDBData("aspx_GenUserRegn",p).Tables[0];

				return true;
			}

			override protected bool SaveMain(RegionTreeRef r)
			{
				return true;
			}

	}
}
