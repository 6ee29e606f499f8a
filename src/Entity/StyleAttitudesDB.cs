/*
 * Reads style attribute records from stored procedures into a StyleAttitudesRef and runs a
 * quantity limit check. Load first tries the main record for the style. When none exists, it fills
 * the ref from a second procedure through FillTempStyleAttitudes but still reports failure. Saving
 * is not supported here.
 */
using System;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using NSR = System.Data.SqlClient.SqlParameter;
using Ixdenex.Common;


namespace Ixdenex.Entity
{
    ///<summary>
    ///StyleAttitudes entity class
    ///</summary>
    public class StyleAttitudesDB : RegularDB<StrEntityKey, StyleAttitudesRef>
    {
        /// <summary>
        /// Fills r by reference from the first row only, mapping columns 0 to 14 to the ref's text
        /// fields in declaration order and column 15 to Kntime; every string is trimmed.
        /// </summary>
        public override bool Load(ref StyleAttitudesRef r)
        {
            SqlParameter[] parameters = new SqlParameter[1];
            parameters[0] = new NSR("@pcStyl", SqlDbType.Char, 11);
            parameters[0].Value = r.Knstyl;
            string sp = "aspx_loadstyk";
            DBReader cr = DBClient.GetDBReader(sp, parameters);
            SqlDataReader dr = cr.DataReader;
            bool result = true;
            // GetString and GetDateTime throw on a NULL column, so each of the sixteen columns
            // must hold a value.
            if (dr.Read())
            {
                r.Knstyl = dr.GetString(0).Trim();
                r.Knfeat = dr.GetString(1).Trim();
                r.Knadva = dr.GetString(2).Trim();
                r.Knbnft = dr.GetString(3).Trim();
                r.Kncaid = dr.GetString(4).Trim();
                r.Kngdid = dr.GetString(5).Trim();
                r.Kncpid = dr.GetString(6).Trim();
                r.Kncsid = dr.GetString(7).Trim();
                r.Knnlid = dr.GetString(8).Trim();
                r.Knslid = dr.GetString(9).Trim();
                r.Knftid = dr.GetString(10).Trim();
                r.Kndtid = dr.GetString(11).Trim();
                r.Knwsid = dr.GetString(12).Trim();
                r.Kntbid = dr.GetString(13).Trim();
                r.Kngaid = dr.GetString(14).Trim();
                r.Kntime = dr.GetDateTime(15);
                result = true;
            }
            else
            {
                // With no main row, the ref is filled from the fallback procedure when that
                // returns a row, yet Load returns false either way.
                FillTempStyleAttitudes( ref r);
                result = false;
            }
            // The reader is closed on both paths before returning.
            cr.Close();
            return result;
        }



        /// <summary>
        /// Uses the same column layout as Load for 0 to 14, but reads no time column; Kntime is set
        /// to SystemFunction.InitDate() instead. With no row, r is left as it was.
        /// </summary>
        private void FillTempStyleAttitudes(ref StyleAttitudesRef r)
        {
            SqlParameter[] parameters = new SqlParameter[1];
            parameters[0] = new NSR("@pcStyle", SqlDbType.Char, 11);
            parameters[0].Value = r.Knstyl;
            string sp = "aspx_LoadTempstyk";
            DBReader cr = DBClient.GetDBReader(sp, parameters);
            SqlDataReader dr = cr.DataReader;
            if (dr.Read())
            {
                r.Knstyl = dr.GetString(0).Trim();
                r.Knfeat = dr.GetString(1).Trim();
                r.Knadva = dr.GetString(2).Trim();
                r.Knbnft = dr.GetString(3).Trim();
                r.Kncaid = dr.GetString(4).Trim();
                r.Kngdid = dr.GetString(5).Trim();
                r.Kncpid = dr.GetString(6).Trim();
                r.Kncsid = dr.GetString(7).Trim();
                r.Knnlid = dr.GetString(8).Trim();
                r.Knslid = dr.GetString(9).Trim();
                r.Knftid = dr.GetString(10).Trim();
                r.Kndtid = dr.GetString(11).Trim();
                r.Knwsid = dr.GetString(12).Trim();
                r.Kntbid = dr.GetString(13).Trim();
                r.Kngaid = dr.GetString(14).Trim();
                r.Kntime = SystemFunction.InitDate();
               
            }
            cr.Close();
        }

        protected override bool SaveMain(StyleAttitudesRef r)
        {
            // Always throws; these records are only read here.
            throw new Exception("No Implementation");
        }

        /// <summary>
        /// 总采购数量限制
        /// </summary>
        /// <param name="pcTxnt">操作类型 Acmd02_Plan</param>
        /// <param name="StyleID">款式ID</param>
        /// <param name="PhasID">阶段ID，即为01</param>
        /// <param name="Qty">操作数量</param>
        /// <returns></returns>
        internal string CheckStyleLimit(string pcTxnt, int StyleID, string PhasID, int Qty)
        {
            // Returned unchanged when the procedure's scalar result is DBNull; otherwise the
            // result's string form is returned.
            string msg = "0/0";
            SqlParameter[] parameters = new SqlParameter[4];
            parameters[0] = new NSR("@pcTxnt", SqlDbType.Char, 12);
            parameters[0].Value = pcTxnt;
            parameters[1] = new NSR("@pnId", SqlDbType.Int);
            parameters[1].Value = StyleID;
            parameters[2] = new NSR("@pcPhid", SqlDbType.Char, 10);
            parameters[2].Value = PhasID;
            parameters[3] = new NSR("@pnQuty", SqlDbType.Int);
            parameters[3].Value = Qty;

            string sp = "aspx_ChkStyleLimit";

            // The single value the procedure returns is the whole result of this check.
            object result = DBClient.GetScalar(sp, parameters );

            if (result is System.DBNull)
            {
            }
            else
            {
                msg = result.ToString();
            }
            return msg;

        }
    }
}
