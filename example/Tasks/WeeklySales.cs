/*
 * Sets region, market, brands, end date and category on the weekly sales controller from the user
 * and builds the report. It then prints each style colour from the report's Style view, joined
 * with its StyleDetail row.
 */
using System;
using System.Data;
using Ixdenex.Entity;
using Ixdenex.WeeklySalesReport;
using Microsoft.ApplicationBlocks.UIProcess;

namespace Ixdenex.Example
{
    internal static partial class Program
    {
        /// <summary>
        /// The weekly sales of tops (category TS) up to today in the user's default control region,
        /// default market and brands.
        /// </summary>
        private static void RunWeeklySales(TalmetraUser user, ControllerBase controller)
        {
            WeeklySalesController sales = (WeeklySalesController)controller;
            sales.Region = user.DefaultControlRegion;
            sales.Market = user.GetDefaultMarket();
            sales.BrandList = user.GetBrand();
            sales.Todate = DateTime.Today;
            sales.Cate = "TS";
            WeeklySalesDS report = sales.GetReport();
            Console.WriteLine("Weekly sales of " + sales.Region.Id + ", market " + sales.Market.Id + ", category TS, up to "
                + sales.Todate.ToString("yyyy-MM-dd") + " (weeks 1-4, total, stock in shops/warehouse, week 1 amount):");
            // Iterating DefaultView follows the view's sort and filter, not the table's row order.
            foreach (DataRowView v in report.Style.DefaultView)
            {
                // Each Style row's StyleCol value is the key into StyleDetail, which holds the
                // week quantities, total, stock and amount printed below.
                WeeklySalesDS.StyleDetailRow d = report.StyleDetail.FindByStyleCol((string)v["StyleCol"]);
                Console.WriteLine("  " + v["Style"] + " " + v["Description"] + " " + v["Colour"] + ": " + d.Week1Qty + " " + d.Week2Qty
                    + " " + d.Week3Qty + " " + d.Week4Qty + ", " + d.TotalSoldQty + ", " + d.StockOH + "/" + d.StockWH + ", " + d.W1Amount);
            }
        }
    }
}
