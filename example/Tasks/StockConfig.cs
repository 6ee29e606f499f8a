/*
 * Prints each shop of the controller's current region with its level and replenishment weekdays.
 * ReplDays turns the ReplDate flags into day names.
 */
using System;
using Ixdenex.Entity;
using Ixdenex.StockConfig;
using Microsoft.ApplicationBlocks.UIProcess;

namespace Ixdenex.Example
{
    internal static partial class Program
    {
        /// <summary>The replenishment configs of the shops in the user's control region.</summary>
        private static void RunStockConfig(TalmetraUser user, ControllerBase controller)
        {
            StockConfigController config = (StockConfigController)controller;
            Console.WriteLine("Shop replenishment configs of " + config.CurrentRegion.Id + ":");
            foreach (StockShopConfig c in config.GetByShopList())
                Console.WriteLine("  " + c.Shop.Trim() + ": level " + c.ShopLevel + ", replenished " + ReplDays(config.GetReplDay(c.WhrSDev)));
        }

        private static string ReplDays(ReplDate d)
        {
            // Both arrays run Monday to Sunday, so index i pairs a flag with its name. For
            // example, only Tuesday and Friday set gives "Tue Fri", and no flags set gives an
            // empty string.
            bool[] on = { d.Monday, d.Tuesday, d.Wednesday, d.Thursday, d.Friday, d.Saturday, d.Sunday };
            string[] names = { "Mon", "Tue", "Wed", "Thu", "Fri", "Sat", "Sun" };
            string days = "";
            for (int i = 0; i < 7; i++)
                if (on[i]) days += (days.Length > 0 ? " " : "") + names[i];
            return days;
        }
    }
}
