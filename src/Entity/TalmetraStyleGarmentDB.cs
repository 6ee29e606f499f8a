/*
 * Reads style property rows. Load queries aspx_GetStyleProperty by id and type and fills the
 * descriptions from code/value rows. GetAllItemsId lists every id of a type through
 * aspx_GetStyleProperties, and SaveMain throws.
 */
using System;
using System.Data;
using Ixdenex.Common;
using System.Data.SqlClient;
using System.Collections.Generic;

namespace Ixdenex.Entity
{
	public class TalmetraStyleGarmentDB : RegularDB<StrEntityKey, StyleGarmentRef>
	{
		public override bool Load(ref StyleGarmentRef r)
		{
            SqlParameter[] sqlParms = new SqlParameter[]
				{
					new System.Data.SqlClient.SqlParameter("@pcId", System.Data.SqlDbType.Char,5),
					new System.Data.SqlClient.SqlParameter("@pcType", System.Data.SqlDbType.Char,10)
				};

			sqlParms[0].Value = r.Id;
            sqlParms[1].Value = r.Type.ToString();

            string qa = "aspx_GetStyleProperty";
            DBReader dr = DBClient.GetDBReader(qa, sqlParms);
			SqlDataReader r1 = dr.DataReader ;
			bool bb = false;

			// Column 0 is a code and column 1 its value: DESC fills Description, DDES fills
			// ShortDescription, and other codes are ignored. Cancel is overwritten on every row,
			// so the last row decides it. The method returns true if any row came back.
			while (r1.Read())
			{
				string sb = r1.GetString(0).ToUpper().Trim();
				switch (sb)
				{
					case "DESC":
						r.Description = r1.GetString(1).Trim();			
						break;
					case "DDES":
						r.ShortDescription = r1.GetString(1).Trim();			
						break;
				}				
				r.Cancel = (r1.GetString(2) == "Y");
				bb = true;
			}
			dr.Close();
			return bb;
		}

        internal string[] GetAllItemsId(string type)
        {
            SqlParameter[] sqlParms = new SqlParameter[]
				{
					new System.Data.SqlClient.SqlParameter("@pcType", System.Data.SqlDbType.Char,10)
				};

            sqlParms[0].Value = type;

            string qa = "aspx_GetStyleProperties";
            DBReader dr = DBClient.GetDBReader(qa, sqlParms);
            SqlDataReader r1 = dr.DataReader;

            List<string> ids = new List<string>();

            while (r1.Read())
            {
                ids.Add(r1.GetString(0));
            }
            dr.Close();
            // Copying into a fresh array means no rows gives a zero-length array rather than null.
            string[] ids1 = new string[ids.Count];
            ids.CopyTo(ids1);
            return ids1;
        }

		protected override bool SaveMain(StyleGarmentRef r)
		{
			throw new Exception("Nothing need to save");
		}
	}
}
