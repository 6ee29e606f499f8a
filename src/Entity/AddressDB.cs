/*
 * Reads and writes address rows for AddressRef through stored procedures, keyed by the pair of
 * ClassId and KeyId. Load fills the contact fields and the two location keys from the first row of
 * aspx_getaddress, and reports whether a row was found. Save first stores any attached local and
 * English LocationRef objects, so that their keys can be copied into Adlloc and Adeloc. It then
 * sends every field to aspx_saveaddr. The overloads without dsConfig pass null to
 * EntityDB.GetConnString.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Ixdenex.Common;

namespace Ixdenex.Entity
{
	public class AddressDB:EntityStore<AddressRef>
	{
		#region IEntityDB 成员

		public virtual bool Load(ref AddressRef r)
		{
			// Forwards null as the data source configuration, so the connection string is whatever
			// EntityDB.GetConnString gives for null.
			return Load(ref r, null);
		}
		
		public virtual bool Load(ref AddressRef r, string dsConfig)
		{
			// The owner is identified by two fixed-length char parameters, class (40) and key
			// (80); the same pair is sent again by Save.
			SqlParameter[] myParams = new SqlParameter[2];
			myParams[0] = new SqlParameter();
			myParams[0].SqlDbType = SqlDbType.Char;
			myParams[0].Size = 40;
			myParams[0].ParameterName = "@pcclas";
			myParams[0].Direction = ParameterDirection.Input;
			myParams[0].Value = r.ClassId;
			myParams[1] = new SqlParameter();
			myParams[1].SqlDbType = SqlDbType.Char;
			myParams[1].Size = 80;
			myParams[1].ParameterName = "@pcokey";
			myParams[1].Direction = ParameterDirection.Input;
			myParams[1].Value = r.KeyId;
			string cs = EntityDB.GetConnString(dsConfig);
			DBReader dr = DBClient.GetDBReader("aspx_getaddress", myParams, cs);
			SqlDataReader reader = dr.DataReader;
			// Only the first row is used. Columns are read by position: 0 to 4 are the contact
			// strings, trimmed of the padding from fixed-length columns, and 5 and 6 are the
			// location keys.
			if (reader.Read())
			{	r.Adtele = reader.GetString(0).Trim();
				r.Adfaxn = reader.GetString(1).Trim();
				r.Admail = reader.GetString(2).Trim();
				r.Adzipn = reader.GetString(3).Trim();
				r.Adwebs = reader.GetString(4).Trim();
				// The key column value is converted to text and parsed back into a Guid, so it
				// must hold a Guid in text-parsable form.
				r.Adlloc = new Guid(reader.GetValue(5).ToString());
				r.Adeloc = new Guid(reader.GetValue(6).ToString());

				// The reader is closed on both branches before returning.
				dr.Close();
				return true;
			}
			else
			{	dr.Close();
				return false;
			}
		}

		public virtual bool Save(AddressRef r)
		{
			return Save(r, null);
		}

		public virtual bool Save(AddressRef r, string dsConfig)
		{
			// Locations are saved before the address row because LocationDB.Save writes the key
			// returned by its procedure back into the LocationRef. That key is what gets stored in
			// Adlloc here.
			if(r.LocalLocation!=null){
				TalmetraLocation.DB.Save(r.LocalLocation); 
				r.Adlloc = r.LocalLocation.Key;
			} else r.Adlloc = Guid.Empty;

			if (r.EnglishLocation != null) {
				TalmetraLocation.DB.Save(r.EnglishLocation); 
				r.Adeloc = r.EnglishLocation.Key;
			} else r.Adeloc = Guid.Empty;

			// The nine parameters follow AddressRef's fields in order: the owner pair, five nchar
			// contact fields, then the two location keys.
			SqlParameter[] myParams = new SqlParameter[9];
			myParams[0] = new SqlParameter();
			myParams[0].SqlDbType = SqlDbType.Char;
			myParams[0].Size = 40;
			myParams[0].ParameterName = "@pcclas";
			myParams[0].Direction = ParameterDirection.Input;
			myParams[0].Value = r.ClassId;
			myParams[1] = new SqlParameter();
			myParams[1].SqlDbType = SqlDbType.Char;
			myParams[1].Size = 80;
			myParams[1].ParameterName = "@pcokey";
			myParams[1].Direction = ParameterDirection.Input;
			myParams[1].Value = r.KeyId;
			myParams[2] = new SqlParameter();
			myParams[2].SqlDbType = SqlDbType.NChar;
			myParams[2].Size = 20;
			myParams[2].ParameterName = "@pctele";
			myParams[2].Direction = ParameterDirection.Input;
			myParams[2].Value = r.Adtele;
			myParams[3] = new SqlParameter();
			myParams[3].SqlDbType = SqlDbType.NChar;
			myParams[3].Size = 20;
			myParams[3].ParameterName = "@pcfaxn";
			myParams[3].Direction = ParameterDirection.Input;
			myParams[3].Value = r.Adfaxn;
			myParams[4] = new SqlParameter();
			myParams[4].SqlDbType = SqlDbType.NChar;
			myParams[4].Size = 50;
			myParams[4].ParameterName = "@pcmail";
			myParams[4].Direction = ParameterDirection.Input;
			myParams[4].Value = r.Admail;
			myParams[5] = new SqlParameter();
			myParams[5].SqlDbType = SqlDbType.NChar;
			myParams[5].Size = 16;
			myParams[5].ParameterName = "@pczipn";
			myParams[5].Direction = ParameterDirection.Input;
			myParams[5].Value = r.Adzipn;
			myParams[6] = new SqlParameter();
			myParams[6].SqlDbType = SqlDbType.NChar;
			myParams[6].Size = 50;
			myParams[6].ParameterName = "@pcwebs";
			myParams[6].Direction = ParameterDirection.Input;
			myParams[6].Value = r.Adwebs;
			myParams[7] = new SqlParameter();
			myParams[7].SqlDbType = SqlDbType.UniqueIdentifier;
			myParams[7].Size = 40;
			myParams[7].ParameterName = "@pnlloc";
			myParams[7].Direction = ParameterDirection.Input;
			myParams[7].Value = r.Adlloc;
			myParams[8] = new SqlParameter();
			myParams[8].SqlDbType = SqlDbType.UniqueIdentifier;
			myParams[8].Size = 40;
			myParams[8].ParameterName = "@pneloc";
			myParams[8].Direction = ParameterDirection.Input;
			myParams[8].Value = r.Adeloc;

            string cs = EntityDB.GetConnString(dsConfig);
			// The method always returns true once the call has been made; there is no path that
			// returns false.
			DBClient.NonQuery("aspx_saveaddr", myParams, cs);
			return true;
		}

		#endregion
	}//clas
}
