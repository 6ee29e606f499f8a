/*
 * Sets up the daily operational error controller from the navigation graph with the user, their
 * default control region and a week ending today. It then prints the exception categories two
 * levels deep, each top category followed by its children.
 */
using System;
using System.Data;
using Ixdenex.DailyOperationalError;
using Ixdenex.Entity;
using Microsoft.ApplicationBlocks.UIProcess;

namespace Ixdenex.Example
{
    internal static partial class Program
    {
        /// <summary>Daily operational errors: the category tree the user sees (D1), for their default
        /// control region over the last seven days.</summary>
        private static void RunDailyOER(TalmetraUser user, ControllerBase controller)
        {
            DailyOERController doer = (DailyOERController)controller;
            doer.User = user;
            doer.Region = user.DefaultControlRegion;
            // AddDays(-6) together with ToDate set to today gives seven calendar days, counting
            // both ends.
            doer.FromDate = DateTime.Today.AddDays(-6);
            doer.ToDate = DateTime.Today;
            Console.WriteLine("Exception categories of " + user.Id + " in " + doer.Region.Id + " from " + doer.FromDate.ToString("yyyy-MM-dd")
                + " to " + doer.ToDate.ToString("yyyy-MM-dd") + ":");
            // An empty parent name gives the top level, and each top row's etedes is passed back
            // to GetChild to list its children.
            foreach (DataRowView parent in doer.GetChild(""))
            {
                Console.WriteLine("  " + parent["etedes"]);
                foreach (DataRowView child in doer.GetChild(parent["etedes"].ToString()))
                    Console.WriteLine("    " + child["etedes"] + " (type " + child["ettype"] + ", sub-type " + child["etstyp"] + ")");
            }
        }
    }
}
