using System;
using Ixdenex.Entity;
using Ixdenex.LinePlanReport;
using Microsoft.ApplicationBlocks.UIProcess;

namespace Ixdenex.Example
{
    internal static partial class Program
    {
        /// <summary>
        /// LinePlan (no navigation graph): the styles of the line plan report (style x phase) of region
        /// LPR1, season 2401, level 2 and type 1, with their description, size range and FOB cost.
        /// </summary>
        private static void RunLinePlan(TalmetraUser user, ControllerBase controller)
        {
            LinePlanController lp = new LinePlanController();
            LinePlanReportDS ds = lp.GetLinePlanReport("LPR1", 2401, 2, 1, false);
            Console.WriteLine("Line plan LPR1, season 2401: " + ds.StyleDetail.Count + " styles");
            for (int i = 0; i < ds.StyleDetail.Count; i++)
            {
                LinePlanReportDS.StyleDetailRow s = ds.StyleDetail[i];
                string cost = null, gp = null;
                lp.GetFobs(s.GetStyleFOBRows(), 99m, "2401", 1, ref cost, ref gp);
                Console.WriteLine("  " + s["StyleID"] + " " + lp.GetStyleDescription(s, 3) + ", sizes " + lp.GetSizeRang(s, 3)
                    + ", " + s.GetLinePlanColorRows().Length + " colour rows, FOB " + cost + " (GP " + gp + ")");
            }
        }
    }
}
