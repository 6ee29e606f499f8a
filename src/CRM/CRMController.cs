/*
 * Wraps the voucher stored procedures for the CRM screens. It can create a numbered voucher range
 * with face value, price and expiry date, allocate a range to a shop, list the shops a user may
 * issue to, and read the last voucher number. Each method fills a typed SqlParameter array and
 * passes it with the procedure name to DBClient. The methods share no state.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;

using Ixdenex.Common;

namespace Ixdenex.CRM
{
    public class CRMController
    {
        #region for FS1 voucher

        /// <summary>
        /// add new voucher range
        /// </summary>
        /// <param name="frnum">fr number</param>
        /// <param name="tonum">to number</param>
        /// <param name="price">voucher amount</param>
        /// <param name="sellprice">voucher cost</param>
        /// <param name="date">expire date</param>
        public void AddVoucher(decimal frnum, decimal tonum, decimal price, decimal sellprice, DateTime date)
        {
            // The five parameters are filled by index below, so the array order here must match
            // those assignments. @pmParv takes price and @pmPric takes sellprice. The DataSet
            // returned by GetDBData is discarded.
            SqlParameter[] param = new SqlParameter[] {
                new SqlParameter("@pnFrSeqn",SqlDbType.Decimal),
                new SqlParameter("@pnToSeqn",SqlDbType.Decimal),
                new SqlParameter("@pmParv",SqlDbType.Money),
                new SqlParameter("@pmPric",SqlDbType.Money),
                new SqlParameter("@pdExpr",SqlDbType.SmallDateTime)
            };

            param[0].Value = frnum;
            param[1].Value = tonum;
            param[2].Value = price;
            param[3].Value = sellprice;
            param[4].Value = date;

            DBClient.GetDBData("asp_crm09_genVoucher", param);
        }

        /// <summary>
        /// allocate voucher range to shop
        /// </summary>
        /// <param name="shop">shop</param>
        /// <param name="frnum">fr number</param>
        /// <param name="tonum">to number</param>
        public void IssueVoucher(string shop, decimal frnum, decimal tonum)
        {
            // @pcShop is declared as a fixed five-character char parameter, and the range bounds
            // are passed exactly as given, with no check that frnum is not above tonum.
            SqlParameter[] param = new SqlParameter[] {
                new SqlParameter("@pcShop",SqlDbType.Char,5),
                new SqlParameter("@pnFrSeqn",SqlDbType.Decimal),
                new SqlParameter("@pnToSeqn",SqlDbType.Decimal)
            };

            param[0].Value = shop;
            param[1].Value = frnum;
            param[2].Value = tonum;

            DBClient.GetDBData("asp_crm09_alloVoucher", param);
        }

        /// <summary>
        /// get shop list can apply voucher issue
        /// </summary>
        /// <param name="user">user</param>
        /// <returns></returns>
        public DataSet getVoucherShop(string user)
        {
            SqlParameter[] param = new SqlParameter[]{
                new SqlParameter("@pcUser",SqlDbType.Char,40),
                new SqlParameter("@pcRegn", SqlDbType.Char,3),
                new SqlParameter("@pcCard",SqlDbType.Char,10)
			};

            param[0].Value = user;
            // Region and card are always sent as empty strings, so the user is the only value that
            // changes between calls.
            param[1].Value = string.Empty;
            param[2].Value = string.Empty;
            return DBClient.GetDBData("asp_crm01_getShop", param);
        }

        /// <summary>
        /// get last voucher number
        /// </summary>
        /// <returns>last numer</returns>
        public string getMaxVoucherNum()
        {
            DBReader reader = DBClient.GetDBReader("aspx_crm09_getMaxVoucherNumber");
            SqlDataReader dr = reader.DataReader;
            string s = string.Empty;
            // Every row is read and each one overwrites s, so the result is the first column of
            // the last row. With no rows the method returns an empty string.
            while (dr.Read())
            {
                s = dr.GetString(0);
            }
            reader.Close();
            return s;
        }
        #endregion
    }
}
