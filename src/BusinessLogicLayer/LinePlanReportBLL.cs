/*
 * Passes a line plan report request straight through to LinePlanReportDAL and returns the DataSet
 * it builds. Nothing is checked, defaulted or changed along the way.
 */
using System.Data;
using System.Web;
using Ixdenex.LinePlanReport;
using Ixdenex.PurchRequest;
namespace Ixdenex.BusinessLogicLayer
{
    /// <summary>
    /// Holds no state. Callers use the static method directly and never create an instance.
    /// </summary>
    public class LinePlanReportBLL
    {
        #region Function to get report data..

        /// <summary>
        /// Hands the arguments to the data layer in the same order it receives them, so adding or
        /// reordering one here must be matched in the LinePlanReportDAL call below. psGetBom,
        /// psGetPOColor and psGetSize arrive as strings, not as flags.
        /// </summary>
        public static DataSet GetLinePlanReportData(int pnReportID, string psReportType, int pnProductID, 
                                                    int pnAltVersion, string psLocationID, int pnLineID, 
                                                    string psBuyingHouseID, decimal pdSMVPerformanceRate, 
                                                    int pnGroupID, int pnLoginCompanyID, int pnLoginEmpID, 
                                                    string psGetBom, string psGetPOColor, string psGetSize)
        {
            return LinePlanReportDAL.GetLinePlanReportData( pnReportID, psReportType, pnProductID, pnAltVersion, 
                                                            psLocationID, pnLineID, psBuyingHouseID, pdSMVPerformanceRate,
                                                            pnGroupID, pnLoginCompanyID, pnLoginEmpID, psGetBom, psGetPOColor,
                                                            psGetSize);
        }

        #endregion

    }
}
