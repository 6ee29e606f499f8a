/*
 * Turns input from the pocket PC style sample screens into database calls. Sample lookups, the
 * list of collects and collection confirmations go through StyleSample. Entered style rows are
 * staged through a cache table and a stored procedure, then read back and updated by index, each
 * call keyed by pcname. Locations come from a direct SQL query rather than a procedure.
 */
using System;
using System.Data;

using Ixdenex.Common;
using Ixdenex.Entity;
using System.Data.SqlClient;

namespace Ixdenex.StyleSampleCollect
{
    public class StyleSampleController
    {

        public DataSet GetStyleSample(string searchitem)
        {
            #region 产生正确的查询SQL
            string style = string.Empty;
            string color = string.Empty;
            // Only input that is 10 characters long after trimming is split: for "ABCDEFGH01",
            // style is the first 8 characters and color the last 2. Input of any other length
            // leaves both empty before StyleSample is built.
            if (searchitem.Trim().Length == 10)
            {
                style = SystemFunction.Left(searchitem, 8);
                color = SystemFunction.Right(searchitem, 2);
            }

            #endregion
            StyleSample sample = new StyleSample(style, color);
            DataSet dt = sample.Report;

           return dt;


        }



        public DataSet GetSampleCollects()
        {

            StyleSample sample = new StyleSample();

            return sample.GetSampleCollects();

           


        }

        public string ComfirmCollectSample(int styleid, string stylecode, string color)
        {

            // The id, code and color go to StyleSample unchanged, and its confirmation text is
            // returned as is.
            StyleSample sample = new StyleSample(styleid,stylecode,color);

            return sample.ConfirmStyleSample();

        
        }

        #region Input Style
        public DataSet SaveInStyle(string pcname, DataSet ds)
        {
            #region save to tempdb
            DataTable dt = ds.Tables[0];
            // Only the first table of ds is cached, and the procedure finds those rows by the
            // returned cache number.
            int FNCacheNO = SystemFunction.SaveCacheTable(dt);

            SqlParameter[] sqlpr = 
				{ new SqlParameter("@pcname", SqlDbType.Char, 3)
				  , new SqlParameter("@CacheNO", SqlDbType.Int)
				};
            sqlpr[0].Value = pcname;
            sqlpr[1].Value = FNCacheNO;
            return DBClient.GetDBData("aspx_PocketPC_SaveInputStyle", sqlpr);
 
            #endregion
        }

        public DataSet GetInStyle(string pcname, bool group, string stylcolr)
        {
            SqlParameter[] sqlpr = 
				{ new SqlParameter("@pcname", SqlDbType.Char, 3)
				  , new SqlParameter("@gstyle", SqlDbType.Char, 1)
				  , new SqlParameter("@stylecolr", SqlDbType.Char, 10)
				};
            sqlpr[0].Value = pcname;
            // The boolean is sent as a one-character flag: "Y" when grouped, "N" otherwise.
            if (group)
                sqlpr[1].Value = "Y";
            else
                sqlpr[1].Value = "N";
            sqlpr[2].Value = stylcolr;
            return DBClient.GetDBData("aspx_PocketPC_GetInputStyle", sqlpr);
        }

        public DataSet GetAllLocation()
        {
            // Sends plain SQL text instead of a procedure name and returns the plloca column of
            // pkloca.
            return DBClient.GetDBData("select plloca from pkloca");

        }

        /// <summary>
        /// index selects the entry to change; style and color are sized 8 and 2, the same split
        /// that GetStyleSample makes.
        /// </summary>
        public void UpdateInputStyle(string pcname, int index, string style, string color, string locat, int quty)
        {
            SqlParameter[] sqlpr = 
				{ new SqlParameter("@pcnumb", SqlDbType.Char,5)
				  ,new SqlParameter("@index", SqlDbType.Int)
				  ,new SqlParameter("@style", SqlDbType.Char,8)
				  ,new SqlParameter("@color", SqlDbType.Char, 2)
				  ,new SqlParameter("@locat", SqlDbType.VarChar,8)
				  ,new SqlParameter("@pcquty", SqlDbType.Int)
				};
            sqlpr[0].Value = pcname;
            sqlpr[1].Value = index;
            sqlpr[2].Value = style;
            sqlpr[3].Value = color;
            sqlpr[4].Value = locat;
            sqlpr[5].Value = quty;

            // The returned data set is discarded, so the call is made only for its update.
            DBClient.GetDBData("aspx_PocketPC_UpdateInputStyle", sqlpr);

        }
        #endregion

    }
}
