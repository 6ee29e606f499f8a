/*
 * Database side of style fits. Load fills a reference from aspx_GetStyleProperty rows chosen by
 * its id and type. GetAllItemsId lists the ids of one property type, which TalmetraStyleFitHome
 * then loads one by one. Saving is refused.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using Ixdenex.Common;

namespace Ixdenex.Entity
{
    /// <summary>
    /// 版型档案的数据库操作
    /// </summary>
    public class TalmetraStyleFitDB : RegularDB<StrEntityKey, TalmetraStyleFitRef>
    {

        /// <summary>
        /// 读取款型档案数据到代理对象
        /// </summary>
        /// <param name="r">款型引用</param>
        /// <returns></returns>
        public override bool Load(ref TalmetraStyleFitRef r)
        {
            SqlParameter[] sup = new SqlParameter[2];
            // The id goes as Char(5) and the type as its enum name in Char(10), for example FIT.
            sup[0] = new SqlParameter("@pcId", SqlDbType.Char, 5); 
            sup[1] = new SqlParameter("@pcType", SqlDbType.Char, 10); 
            sup[0].Value = r.Id;
            sup[1].Value = r.Type.ToString();

            string cmd = "aspx_GetStyleProperty";
            DBReader hr = DBClient.GetDBReader(cmd, sup);
            SqlDataReader sdr = hr.DataReader;
            bool firstread = false;
            while (sdr.Read())
            {
                #region fetch datas from dataReader
                // Column 0 names the property and is matched after upper-casing and trimming: DESC
                // fills Description, DDES fills ShortDescription, and other names are ignored.
                string proid = sdr.GetString(0).ToUpper().Trim();
                switch (proid)
                {
                    case "DESC":
                        r.Description = sdr.GetString(1).Trim();
                        break;
                    case "DDES":
                        r.ShortDescription = sdr.GetString(1).Trim();
                        break;
                }
                // Column 2 is read on every row, and Cancel is true only for exactly "Y", so the
                // last row's flag wins.
                r.Cancel = (sdr.GetString(2) == "Y") ? true : false;
                #endregion
                firstread = true;
            }
            hr.Close();

            // False when no row came back, so a missing record loads as false.
            return firstread;
        }

        internal string[] GetAllItemsId(string type)
        {
            SqlParameter[] sup = new SqlParameter[1];
            sup[0] = new SqlParameter("@pcType", SqlDbType.Char, 10);
            sup[0].Value = type;
            string cmd = "aspx_GetStyleProperties";
            DBReader hr = DBClient.GetDBReader(cmd, sup);
            SqlDataReader sdr = hr.DataReader;
            List<string> alAllFit = new List<string>();
            while (sdr.Read())
            {
                alAllFit.Add(sdr.GetString(0));
            }
            hr.Close();
            // The list is copied into an array, which is empty when there were no rows.
            string[] allfit = new string[alAllFit.Count];
            alAllFit.CopyTo(allfit);
            return allfit;
        }

        /// <summary>
        /// Any save attempt throws.
        /// </summary>
        protected override bool SaveMain(TalmetraStyleFitRef r)
        {throw new Exception("Nothing need to save");}
    }
}
