/*
 * Selects a brand and collection 1 on the style attribute controller, then prints each returned
 * style's code and temp code.
 */
using System;
using System.Data;
using Ixdenex.Entity;
using Ixdenex.StyleAttributes;
using Microsoft.ApplicationBlocks.UIProcess;

namespace Ixdenex.Example
{
    internal static partial class Program
    {
        /// <summary>The style codes of season collection 1 of the user's first control brand.</summary>
        private static void RunStyleAttributes(TalmetraUser user, ControllerBase controller)
        {
            StyleAttributeUipController styles = (StyleAttributeUipController)controller;
            // Index 0 needs GetControlBrands to return at least one brand; an empty array throws.
            styles.SelectBrand = styles.GetControlBrands(user.Id)[0].Id;
            styles.SelectCollID = "1";
            foreach (DataRow row in styles.GetStylesBySeason().Rows)
                Console.WriteLine(row["StyleCode"] + "  " + row["TempCode"]);
        }
    }
}
