/*
 * Turns the base class's data generation into a create-clear-fill cycle that subclasses supply,
 * and gives them a cached query helper. GetDataSet looks a result up by key and reuses it while
 * the database still reports its cut-off time as current. Otherwise it fetches a fresh cut-off
 * time and data, then stores them under the key.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Ixdenex.Common;

namespace Ixdenex.Report
{
    public abstract class ReportData2 : ReportDataBase
    {
        public ReportData2() { }

        protected abstract DataSet CreateReportDataSet();
        protected abstract DataSet FillData();

        protected override bool GenData()
        {
            // An existing dataset is emptied instead of rebuilt; either way the result of FillData
            // replaces it next.
            if (ReportDataSet != null) ClearData(ReportDataSet);
            else ReportDataSet = CreateReportDataSet();
            ReportDataSet = FillData();

            // always return true
            return true;
        }

        #region Data Access Layer

        protected DataSet GetDataSet(string key, string SqlCmd, SqlParameter[] SqlParams)
        {
            return GetDataSet(key, SqlCmd, CommandType.StoredProcedure, SqlParams);
        }

        protected DataSet GetDataSet(string key, string SqlCmd, CommandType commandType, SqlParameter[] SqlParams)
        {
            CacheReport report = CacheReport.Find(key);

            if (report != null)
                CutOffTime = report.CutOffTime;

            DataSet data, result;
            // A ToDate left at MaxValue or an unset cut-off time makes the check fail, so such
            // requests always query the database.
            if (report == null || ReportDataBase.IsReportDataEffective(Region, ToDate, report.CutOffTime, NeedRefresh, ConnectString) == false)
            {
                SqlParameter[] paras = 
                {					
                    new SqlParameter("@pcRegn", SqlDbType.Char, 5),
                    new SqlParameter("@pdTxdt", SqlDbType.SmallDateTime)
                };
                paras[0].Value = Region.Id;
                paras[1].Value = ToDate;
                CutOffTime = (DateTime)DBClient.GetScalar("Aspx_GetOnlineTime", paras, ConnectString);

                if (SqlParams == null)
                    data = DBClient.GetDBData(SqlCmd, ConnectString);
                else
                    data = DBClient.GetDBData(SqlCmd, SqlParams, commandType, ConnectString);

                result = ConvertToTypedDataSet(data);
                // A null or empty key skips saving, so the result is returned but never cached.
                if (key != null && key.Equals("") == false)
                {
                    report = new CacheReport(key, result, CutOffTime);
                    Save(report);
                }
            }
            else
                result = report.Report;

            return result;
        }
        #endregion

        protected virtual DataSet ConvertToTypedDataSet(DataSet ds)
        {
            return ds;
        }

        protected virtual void ClearData(DataSet ds)
        {
            foreach (DataTable table in ds.Tables)
            {
                // Select() returns a snapshot array, so deleting rows does not alter the
                // collection being looped over.
                foreach (DataRow row in table.Select())
                {
                    row.Delete();
                }
            }
        }

    }

}
