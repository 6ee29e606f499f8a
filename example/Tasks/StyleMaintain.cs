using System;
using Ixdenex.Entity;
using Ixdenex.StyleMaintain;
using Microsoft.ApplicationBlocks.UIProcess;

namespace Ixdenex.Example
{
    internal static partial class Program
    {
        /// <summary>The style list of the last three days: id, brand and status of each style.</summary>
        private static void RunStyleMaintain(TalmetraUser user, ControllerBase controller)
        {
            StyleController styles = (StyleController)controller;
            styles.InitTheState(user);
            foreach (TalmetraStyle style in styles.GetStyleList(null))
                Console.WriteLine(style.Id + "  " + style.Brand.Id + "  " + style.Status.StyleStatus);
        }
    }
}
