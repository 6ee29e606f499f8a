/*
 * Prints the site's pages ranked by hits for 2024 from the controller's Report table: rank, page
 * and hit count.
 */
using System;
using System.Data;
using Ixdenex.Entity;
using Ixdenex.IISReport;
using Microsoft.ApplicationBlocks.UIProcess;

namespace Ixdenex.Example
{
    internal static partial class Program
    {
        /// <summary>The pages of the web site ranked by hits in 2024.</summary>
        private static void RunIISReport(TalmetraUser user, ControllerBase controller)
        {
            DataSet report = ((IISReportController)controller).GetReport(2024, 3, "Y");
            Console.WriteLine("Pages browsed in 2024:");
            // The table is taken by name, so GetReport's set must hold a Report table.
            foreach (DataRow r in report.Tables["Report"].Rows)
                Console.WriteLine("  " + r["Rank"] + ". " + r["Page"] + ": " + r["Hits"] + " hits");
        }
    }
}
