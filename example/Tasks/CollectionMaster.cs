using System;
using System.Data;
using Ixdenex.Entity;
using Microsoft.ApplicationBlocks.UIProcess;

namespace Ixdenex.Example
{
    internal static partial class Program
    {
        /// <summary>
        /// The 2024 collections of the user's first brand with their modules (no controller: called
        /// as a page calls it).
        /// </summary>
        private static void RunCollectionMaster(TalmetraUser user, ControllerBase controller)
        {
            string brand = user.GetBrand()[0].Id;
            DataView tree = new Ixdenex.CollectionMaster.CollectionMaster().GenCollTree(brand, "2024");
            Console.WriteLine("Collections of " + brand + " in 2024:");
            foreach (DataRowView r in tree)
                Console.WriteLine((r["trpare"].ToString() == "" ? "  " : "    ") + r["trchid"] + " " + r["trdesc"]);
        }
    }
}
