/*
 * Reads and writes single location rows keyed by a Guid, through aspx_getloca and aspx_saveloca,
 * using DBClient's default connection. Load fills the city id, zip and position, and returns false
 * when no row comes back. Save passes the key both in and out and replaces r.Key with the value
 * that comes back. AddressDB.Save depends on this when it reads the location key after saving.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using Ixdenex.Common;

namespace Ixdenex.Entity
{
	/// <summary>
	/// LocationDB  的摘要说明。
	/// </summary>
	public class LocationDB:EntityStore<LocationRef>
	{
		#region IEntityDB 成员

		public virtual bool Load(ref LocationRef r)
		{
            SqlParameter[] myParams = new SqlParameter[1];
            myParams[0]				= new SqlParameter();
            myParams[0].SqlDbType	= SqlDbType.UniqueIdentifier;
            myParams[0].ParameterName	= @"@pnlkey";
            myParams[0].Direction	= ParameterDirection.Input;
            myParams[0].Value = r.Key;
            DBReader dr = DBClient.GetDBReader("aspx_getloca", myParams);
            SqlDataReader reader = dr.DataReader;
            bool ret;		
			// Column 0 is converted to an int, and column 2 is trimmed; the zip in column 1 is
			// kept as returned, padding included.
			if (reader.Read()) 
			{	r.CityID=Convert.ToInt32(reader.GetValue(0));
				r.ZIP=reader.GetString(1);
				r.Position=reader.GetString(2).Trim();
				ret=true;
			}		
			else ret=false;
			// The reader is closed on both paths before the result is returned.
			dr.Close();
			return ret;
		}

		public virtual bool Save(LocationRef r)
		{	
			SqlParameter[] myParams	= new SqlParameter[4];
			myParams[0]				= new SqlParameter();
			myParams[0].SqlDbType	= SqlDbType.UniqueIdentifier;
			myParams[0].ParameterName	= "@pnlkey";
			// InputOutput lets the procedure send a key back in this same parameter, which the
			// code reads again after the call.
			myParams[0].Direction	= ParameterDirection.InputOutput;
			myParams[0].Value		= r.Key;

			myParams[1]				= new SqlParameter();
			myParams[1].SqlDbType	= SqlDbType.Int;	
			myParams[1].ParameterName	= "@pccity";
			myParams[1].Direction	= ParameterDirection.Input;
			myParams[1].Value		= r.CityID;
			myParams[2]				= new SqlParameter();
			myParams[2].SqlDbType	= SqlDbType.Char;
			myParams[2].Size		= 10;
			myParams[2].ParameterName = "@pczip";
			myParams[2].Direction	= ParameterDirection.Input;
			myParams[2].Value		= r.ZIP;
		
			myParams[3]				= new SqlParameter();
			myParams[3].SqlDbType	= SqlDbType.NChar;
			myParams[3].Size		= 200;
			myParams[3].ParameterName = "@pcposi";
			myParams[3].Direction	= ParameterDirection.Input;
			myParams[3].Value		= r.Position;
			
			DBClient.NonQuery("aspx_saveloca", myParams);
			// The returned key is parsed from text, so the output value must be a Guid in
			// text-parsable form.
			r.Key = new Guid(myParams[0].Value.ToString());
			return true;
		}

		public bool Load(ref LocationRef r, string dsConfig)
		{
			throw new Exception("The method or operation is not implemented.");
		}

		public bool Save(LocationRef r, string dsConfig)
		{
			throw new Exception("The method or operation is not implemented.");
		}

		#endregion
	}//class
}//namespace
