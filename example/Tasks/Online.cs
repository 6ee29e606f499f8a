/*
 * Drives the online sales controller as a page does. The report is set up from the user, the
 * controller moves to the by-shop view, and the report's ByShop set is printed as shop lines
 * followed by per-brand totals.
 */
using System;
using Ixdenex.Entity;
using Ixdenex.Report;
using Microsoft.ApplicationBlocks.UIProcess;

namespace Ixdenex.Example
{
    internal static partial class Program
    {
        /// <summary>Online sales: the shop sales of the user's region on the system date (ByShop).</summary>
        private static void RunOnline(TalmetraUser user, ControllerBase controller)
        {
            OnlineController online = (OnlineController)controller;
            // The report is set up before the controller navigates; the header below reads its
            // Region, ToDate and CurrencyMarket.
            online.TheState.Report.InitParameter(user);
            online.GotoByShop();
            // The report is read again after GotoByShop, so this is the one the controller's state
            // holds after navigating.
            OnlineSales report = online.TheState.Report;
            OnlineByShopDS sales = report.ByShop();
            Console.WriteLine("Shop sales of " + report.Region.Id + " on " + report.ToDate.ToString("yyyy-MM-dd")
                + " in " + report.CurrencyMarket.Id + " (" + online.TheState.CurrentPage + ")");
            foreach (OnlineByShopDS.DetailRow row in sales.Detail.Rows)
                Console.WriteLine("  " + row.Shop + " " + row.EnglishName + ": qty " + row.Qty + ", amount " + row.Amount.ToString("0.00") + ", GP " + row.GP.ToString("0.00"));
            foreach (OnlineByShopDS.TotalRow row in sales.Total.Rows)
                Console.WriteLine("  brand " + row.Brand + ": " + row.ShopCount + " shop(s), amount " + row.Amount.ToString("0.00"));
        }
    }
}
