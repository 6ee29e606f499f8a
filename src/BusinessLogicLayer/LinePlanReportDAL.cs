/*
 * Calls one stored procedure for line-plan report data. Fourteen arguments are bound by position
 * to typed SqlParameters, and the procedure's result sets come back as a DataSet from
 * DBClient.GetDBData.
 */
using System.Data;
using System.Data.SqlClient;
using Ixdenex.Common;
namespace Ixdenex.PurchRequest
{
    public class LinePlanReportDAL
    {
        /// <summary>
        /// Runs aspx_LinePlan_GetLinePlanReportData with the values in the order of LinePlanReportBLL's
        /// signature and returns all its result sets.
        /// </summary>
        public static DataSet GetLinePlanReportData(int pnReportID, string psReportType, int pnProductID,
                                                    int pnAltVersion, string psLocationID, int pnLineID,
                                                    string psBuyingHouseID, decimal pdSMVPerformanceRate,
                                                    int pnGroupID, int pnLoginCompanyID, int pnLoginEmpID,
                                                    string psGetBom, string psGetPOColor, string psGetSize)
        {
            // No sizes, precision or scale are set, so SqlClient infers them from each assigned
            // value.
            SqlParameter[] paras = {
                new SqlParameter("@pnReportID", SqlDbType.Int),
                new SqlParameter("@psReportType", SqlDbType.VarChar),
                new SqlParameter("@pnProductID", SqlDbType.Int),
                new SqlParameter("@pnAltVersion", SqlDbType.Int),
                new SqlParameter("@psLocationID", SqlDbType.VarChar),
                new SqlParameter("@pnLineID", SqlDbType.Int),
                new SqlParameter("@psBuyingHouseID", SqlDbType.VarChar),
                new SqlParameter("@pdSMVPerformanceRate", SqlDbType.Decimal),
                new SqlParameter("@pnGroupID", SqlDbType.Int),
                new SqlParameter("@pnLoginCompanyID", SqlDbType.Int),
                new SqlParameter("@pnLoginEmpID", SqlDbType.Int),
                new SqlParameter("@psGetBom", SqlDbType.Char),
                new SqlParameter("@psGetPOColor", SqlDbType.Char),
                new SqlParameter("@psGetSize", SqlDbType.Char)
            };
            // This array must list values in exactly the order of paras, because the loop pairs
            // them by index. For example, index 7 pairs pdSMVPerformanceRate with
            // @pdSMVPerformanceRate. Adding an entry to one list only shifts every later value
            // onto the wrong name.
            object[] values = { pnReportID, psReportType, pnProductID, pnAltVersion, psLocationID, pnLineID, psBuyingHouseID,
                                pdSMVPerformanceRate, pnGroupID, pnLoginCompanyID, pnLoginEmpID, psGetBom, psGetPOColor, psGetSize };
            // A null string argument leaves Value null, which SqlClient treats as an omitted
            // parameter, not SQL NULL.
            for (int i = 0; i < paras.Length; i++)
                paras[i].Value = values[i];
            return DBClient.GetDBData("aspx_LinePlan_GetLinePlanReportData", paras);
        }
    }
}
