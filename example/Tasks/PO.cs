using System;
using System.Data;
using Ixdenex.Entity;
using Ixdenex.LinePlanReport.PO;
using Microsoft.ApplicationBlocks.UIProcess;

namespace Ixdenex.Example
{
    internal static partial class Program
    {
        /// <summary>
        /// The PO task (no navigation graph: the controller is null): creates the PO controller for
        /// the user as a page does and prints the user's PO headers.
        /// </summary>
        private static void RunPO(TalmetraUser user, ControllerBase controller)
        {
            POController po = new POController(user.Id);
            Console.WriteLine("PO headers of " + user.Id + ":");
            foreach (DataRow row in po.GetPOHeadbyUser(user.Id).Rows)
                Console.WriteLine(row["phmakt"] + " " + row["phordn"].ToString().Trim() + " " + row["phstyl"].ToString().Trim() + " "
                    + row["phquty"] + " " + row["phstat"]);
        }
    }
}
