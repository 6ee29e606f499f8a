/*
 * Prints the rows of the line-plan region tree that GetTreeByUser builds for the user, one line
 * per region with its id, name, level and parent id.
 */
using System;
using System.Data;
using Ixdenex.Entity;
using Microsoft.ApplicationBlocks.UIProcess;

namespace Ixdenex.Example
{
    internal static partial class Program
    {
        /// <summary>The user's line-plan region tree (BuyerRegionHome.GetTreeByUser): each region under its parent.</summary>
        private static void RunBuyerRegionTree(TalmetraUser user, ControllerBase controller)
        {
            BuyerRegionTree tree = BuyerRegionTree.Home.GetTreeByUser(user);
            Console.WriteLine("Line-plan regions of " + user.Id + ":");
            // Columns are read by name, so the table from GetUserRegion must have trchid, trenam,
            // trlevl and trpare.
            foreach (DataRow row in tree.GetUserRegion().Rows)
                Console.WriteLine("  " + row["trchid"] + " " + row["trenam"] + " (level " + row["trlevl"] + ", under " + row["trpare"] + ")");
        }
    }
}
