using System;
using System.Data;
using Ixdenex.CRM;
using Ixdenex.Entity;
using Microsoft.ApplicationBlocks.UIProcess;

namespace Ixdenex.Example
{
    internal static partial class Program
    {
        /// <summary>
        /// CRM (no navigation graph): the shops the user may issue FS1 vouchers to and the last
        /// voucher number.
        /// </summary>
        private static void RunCRM(TalmetraUser user, ControllerBase controller)
        {
            CRMController crm = new CRMController();
            Console.WriteLine("Voucher shops of " + user.Id + ":");
            foreach (DataRow r in crm.getVoucherShop(user.Id).Tables[0].Rows)
                Console.WriteLine("  " + r[0].ToString().Trim() + " " + r[1] + " (" + r[2].ToString().Trim() + ")");
            string last = crm.getMaxVoucherNum();
            Console.WriteLine("Last voucher number: " + (last == "" ? "none" : last));
        }
    }
}
