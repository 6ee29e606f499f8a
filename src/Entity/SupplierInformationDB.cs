/*
 * Stores supplier default attributes keyed by supplier code and market. SaveMain maps ten fields
 * of a SupplierDefaultAttr onto parameters of aspx_SaveSupplierInfo and runs it against a
 * connection string chosen by an optional config name. CheckValidSupplierCodeMarket asks a stored
 * procedure about one supplier and market pair, and GenLogData fills the entity's log record. Load
 * reads nothing.
 */
using System;
using System.Data.SqlClient ;
using System.Data;
using Ixdenex.Common;
using System.Collections;

namespace Ixdenex.Entity
{
    public class SupplierInformationDB : RegularDB<DupleStrEntityKey, SupplierDefaultAttr>
    {
        #region Override Functions

        /// <summary>
        /// Returns true without reading anything, so r stays exactly as passed.
        /// </summary>
        public override bool Load(ref SupplierDefaultAttr r)
        {
            return true;
        }

        /// <summary>
        /// Passes a null config name, so the connection string is whatever EntityDB.GetConnString
        /// returns for null.
        /// </summary>
        protected override bool SaveMain(SupplierDefaultAttr r)
        {
            return SaveMain(r, null);
        }
        
        protected override bool SaveMain(SupplierDefaultAttr r,string dsConfig)
        {
            // The value assignments below index this array by position, so adding or reordering a
            // parameter means changing both lists together.
            SqlParameter[] sqlParms = new SqlParameter[]
            {
                new System.Data.SqlClient.SqlParameter("@pcsupp", System.Data.SqlDbType.Char,8),
                new System.Data.SqlClient.SqlParameter("@pcmakt", System.Data.SqlDbType.Char,2),
                new System.Data.SqlClient.SqlParameter("@pccmpt", System.Data.SqlDbType.NChar,1024),
                new System.Data.SqlClient.SqlParameter("@pcpytr", System.Data.SqlDbType.NChar,80),
                new System.Data.SqlClient.SqlParameter("@pccoun", System.Data.SqlDbType.Char,2),
                new System.Data.SqlClient.SqlParameter("@pcpymt", System.Data.SqlDbType.NChar,80),
                new System.Data.SqlClient.SqlParameter("@pcspmd", System.Data.SqlDbType.NChar,80),
                new System.Data.SqlClient.SqlParameter("@pcsppt", System.Data.SqlDbType.NChar,80),
                new System.Data.SqlClient.SqlParameter("@pcmail", System.Data.SqlDbType.VarChar,1024),
                new System.Data.SqlClient.SqlParameter("@pcremk", System.Data.SqlDbType.NVarChar,2048)
            };

            sqlParms[0].Value = r.pssupp;
            sqlParms[1].Value = r.psmakt;
            sqlParms[2].Value = r.pscmpt;
            sqlParms[3].Value = r.pspytr;
            sqlParms[4].Value = r.pscoun;
            sqlParms[5].Value = r.pspymt;
            sqlParms[6].Value = r.psspmd;
            sqlParms[7].Value = r.pssppt;
            sqlParms[8].Value = r.psmail;
            sqlParms[9].Value = r.psremk;

            // The resolved string goes to NonQuery, so the save targets the data source that
            // dsConfig names.
            string cs = EntityDB.GetConnString(dsConfig);


            DBClient.NonQuery("aspx_SaveSupplierInfo", sqlParms,cs);
            return true;
        }



        internal string CheckValidSupplierCodeMarket(string SupplierCode, string Market)
        {
            SqlParameter[] parms = { 
                                 new System.Data.SqlClient.SqlParameter("@pcsupp", System.Data.SqlDbType.Char,8),
                                 new System.Data.SqlClient.SqlParameter("@pcmakt", System.Data.SqlDbType.Char,2)
                                   };

            parms[0].Value = SupplierCode;
            parms[1].Value = Market;

            // The procedure's single scalar result is returned as text for the caller to
            // interpret.
            return DBClient.GetScalar("CheckValidSupplierCodeMarket", parms).ToString();
            
        }

        /// <summary>
        /// Writes into r.LogData and returns that same dictionary. The key id joins code and market
        /// with an underscore, so supplier S0000001 in market HK gives S0000001_HK. Composition,
        /// country and remark are not logged.
        /// </summary>
        protected override IDictionary GenLogData(SupplierDefaultAttr r)
        {
            r.LogData.ClassId = "SupplierInfomation";
            r.LogData.KeyId = r.pssupp + "_" + r.psmakt;
            r.LogData.LogData["SupplierCode"] = r.pssupp;
            r.LogData.LogData["Market"] = r.psmakt;
            r.LogData.LogData["Email"] = r.psmail;
            r.LogData.LogData["PaymentTerms"] = r.pspytr;
            r.LogData.LogData["PaymentMethod"] = r.pspymt;
            r.LogData.LogData["ShippmentMode"] = r.psspmd;
            r.LogData.LogData["ShippingPort"] = r.pssppt;
            return r.LogData.LogData;
        }
        #endregion
    }
}
