/*
 * Loads, saves and enumerates category records through stored procedures and maps the rows onto
 * CategoryRef objects. Load fills a CategoryRef whose Cacate is already set. SaveMain writes back
 * its key and Caline. GetObjectsId returns every category id so that CategoryHome can load them
 * one by one.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data.SqlClient;
using Ixdenex.Common;
using System.Data;

namespace Ixdenex.Entity
{
    public class CategoryDB : RegularDB<StrEntityKey, CategoryRef>
    {
         public override bool Load(ref CategoryRef r)
        {
            // The id is sent as a two-character Char parameter, so Cacate must already hold the
            // key before Load is called.
            SqlParameter[] ps = new SqlParameter[1];
            ps[0] = new SqlParameter("@pcCate", SqlDbType.Char, 2);
            ps[0].Value = r.Cacate;

            DBReader dbreader = Ixdenex.Common.DBClient.GetDBReader("aspx_getcate", ps);

            SqlDataReader dr = dbreader.DataReader;
            bool ret;
            // Only the first row is read, and its first three columns are trimmed and copied into
            // Caline, Caedes and Caldes. If there is no row, the method returns false and leaves r
            // as it was.
            if (dr.Read())
            {
                r.Caline = dr.GetString(0).Trim();
                r.Caedes = dr.GetString(1).Trim();
                r.Caldes = dr.GetString(2).Trim();
                ret = true;
            }
            else
            {
                ret = false;
            }
            dbreader.Close();
            return ret;
        }


         /// <summary>
         /// Sends only Cacate and Caline; Caedes and Caldes are not written. Returns true whenever
         /// NonQuery completes without throwing.
         /// </summary>
         protected override bool SaveMain(CategoryRef r)
         {
             SqlParameter[] ps = new SqlParameter[2];
             ps[0] = new SqlParameter();
             ps[0].SqlDbType = SqlDbType.Char;
             ps[0].Size = 2;
             ps[0].ParameterName = "@pcCate";
             ps[0].Direction = ParameterDirection.Input;
             ps[0].Value = r.Cacate;

             ps[1] = new SqlParameter();
             ps[1].SqlDbType = SqlDbType.Char;
             ps[1].Size = 3;
             ps[1].ParameterName = "@pcLine";
             ps[1].Direction = ParameterDirection.Input;
             ps[1].Value = r.Caline;

             DBClient.NonQuery("aspx_savecate", ps);
             return true;
         }

         internal string[] GetObjectsId()
         {
             List<string> ls = new List<string>();
             string sqlcommand = "aspx_GetAllCate";
             DBReader dbreader = Ixdenex.Common.DBClient.GetDBReader(sqlcommand);

             SqlDataReader dr = dbreader.DataReader;

             while(dr.Read())
             {
                 // Ids are taken from the first column exactly as returned, without the trimming
                 // that Load applies.
                 ls.Add(dr.GetString(0));
             }
             dbreader.Close();
             
             string[] ret = new string[ls.Count];
             ls.CopyTo(ret);
             return ret;
         }
    }
}
