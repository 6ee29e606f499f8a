/*
 * Loads one line plan type row by its code and lists every type id stored in lptype.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Microsoft.ApplicationBlocks.UIProcess;
using Ixdenex.Common;
using System.Collections.Generic;

namespace Ixdenex.Entity
{
    public class LinePlanTypeDB : RegularDB<StrEntityKey, LinePlanTypeRef>        
    {
        public override bool Load(ref LinePlanTypeRef r)
        {
            SqlParameter[] sqlpar = new SqlParameter[] {
            new SqlParameter("@pcType", SqlDbType.Char,1)};

            // Only one character is sent for the type; a found row then overwrites type,
            // description and bit in r.
            sqlpar[0].Value = r.Type;
            DBReader dbReader = DBClient.GetDBReader("Aspx_LoadLinePlanType", sqlpar);
            SqlDataReader reader = dbReader.DataReader;
            bool retu;

            if (reader.Read())
            {
                r.Type = (string)reader.GetString(0);
                r.TypeDesc = reader.GetString(1);
                // Column 2 is read as Int32 and then cast to uint.
                r.Bit = (uint)reader.GetInt32(2);
                retu = true;
            }
            else
            {
                // With no row, r keeps its values and false is returned.
                retu = false;
            }
            // The reader is closed before returning on both paths.
            dbReader.Close();
            return retu;
        }

        internal List<string> GetTypeID()
        {
            // Distinct ids from lptype; GetObjectsId runs this text with no parameters.
            string sqlstr = "select distinct lttype from lptype";
            return GetObjectsId(null, sqlstr);
        }
    }
}
