/*
 * Tests the CRM side against the shared database: vouchers created as number ranges and issued to
 * shops, promotion points set per shop and date range for region FR1, and SMS requests counted by
 * status with their search filter parsed. Shops and regions are seeded by the Shops helper, with a
 * different prefix for each test so that their rows do not overlap. Voucher, points and SMS rows
 * are read back through the controllers or through raw queries via Rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Threading;
using Ixdenex.Common;
using Ixdenex.CRM;
using Ixdenex.CRM.Points;
using Ixdenex.CRM.SMS;
using Xunit;
using static Ixdenex.Tests.DatabaseFixture;

namespace Ixdenex.Tests
{
    /// <summary>FS1 vouchers, promotion points of sales staff and SMS requests (CRM).</summary>
    [Collection("Database")]
    public class CrmTests
    {
        public CrmTests()
        {
            // Sets an invariant culture so decimals and dates, such as "0.00" in the points test,
            // are formatted the same way on every machine.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
        }

        private static DataTable Rows(string sql)
        {
            // Returns the first table of the query's result.
            return DBClient.GetDBData(sql).Tables[0];
        }

        /// <summary>Shops F001-F003 under region FR1 (F003 closed), F004 under FR2.</summary>
        private static void Shops(string prefix)
        {
            // shcanc 'Y' marks shop 3 as closed.
            Exec("insert into mfshop (shshop, shmakt, shldes, shcanc) values ('" + prefix + "1','FM','Shop 1',''), ('"
                + prefix + "2','FM','Shop 2',''), ('" + prefix + "3','FM','Shop 3','Y'), ('" + prefix + "4','FM','Shop 4','')");
            // mfrelt links each shop to its region as a parent-child row.
            Exec("insert into mfrelt (rlpare, rlchid) values ('FR1','" + prefix + "1'), ('FR1','" + prefix + "2'), ('FR1','"
                + prefix + "3'), ('FR2','" + prefix + "4')");
        }

        [Fact]
        public void VouchersAreCreatedIssuedToShopsOfTheUserAndTheLastNumberIsRead()
        {
            CRMController crm = new CRMController();
            // Before any voucher exists, the highest number is an empty string and not an error.
            Assert.Equal("", crm.getMaxVoucherNum());

            Shops("F00");
            Exec("insert into syrusr (rurole, ruuser, rudeft) values ('F.CRM','f.ann','Y')");
            Exec("insert into sypropt (ptclas, ptobjt, ptprop, ptvalu) values ('ROLE','F.CRM','ReadRegion','FR1')");
            // The range is inclusive: 913000001 to 913000005 makes five vouchers with par value
            // 100 and the date given.
            crm.AddVoucher(913000001m, 913000005m, 100m, 80m, new DateTime(2031, 12, 31));
            // Only vouchers 913000002 and 913000003 get shop F001; the others keep an empty shop.
            crm.IssueVoucher("F001", 913000002m, 913000003m);

            Assert.Equal("913000005", crm.getMaxVoucherNum());
            DataTable v = Rows("select vcseqn, vcparv, vcshop from crvouc order by vcseqn");
            // Five rows confirm that both ends of the range are included.
            Assert.Equal(5, v.Rows.Count);
            Assert.Equal(100m, Convert.ToDecimal(v.Rows[0]["vcparv"]));
            Assert.Equal(new[] { "", "F001", "F001", "", "" }, v.Rows.Cast<DataRow>().Select(r => r["vcshop"].ToString().Trim()));
            // The shops come from the regions the user's role may read, here FR1, and closed F003
            // is left out.
            DataTable shops = crm.getVoucherShop("f.ann").Tables[0];
            // The points test puts its shops F011, F012 under FR1 too.
            Assert.Equal(new[] { "F001", "F002" }, shops.Rows.Cast<DataRow>().Select(r => r[0].ToString().Trim()).Where(s => s.StartsWith("F00")));
        }

        [Fact]
        public void PointsAreSetInBatchChangedCancelledAndListedWithPromotions()
        {
            Shops("F01");
            Exec("insert into crpmhd (phiden, phdesc, phfrdt, phtodt) values ('FP1','Spring sale','2031-03-01','2031-03-31'), "
                + "('FP2','Summer sale','2031-03-10','2031-04-10')");
            Exec("insert into crpmdt (pdiden, pdshop, pdstyl) values ('FP1','F011','FS1'), ('FP2','F012','FS2')");
            DateTime fr = new DateTime(2031, 3, 5), to = new DateTime(2031, 3, 20);
            CrpromController c = new CrpromController();

            // The start is given at 23:00, but the stored start becomes 5 March 09:30: the hour
            // and minute arguments replace the time, and the end likewise becomes 18:00.
            c.BatchUpdate(new List<string> { "F011", "F012" }, fr.AddHours(23), to, "FP1", 2m, 9, 30, 18, 0);
            DataTable t = c.GetSetting(fr, to.AddDays(1), "FR1").Crprom;
            Assert.Equal(2, t.Rows.Count);
            // Both shops of FR1 get a row, and F011's is first.
            Assert.Equal(new DateTime(2031, 3, 5, 9, 30, 0), t.Rows[0]["cpfrdt"]);
            Assert.Equal(new DateTime(2031, 3, 20, 18, 0, 0), t.Rows[0]["cptodt"]);

            // A different promotion adds a second row for F011 and leaves the FP1 row in place.
            c.Update("F011", fr, to, "FP2", 1.5m);
            // Cancelling removes F012's FP1 row, so only F011's two rows stay.
            c.Cancel("F012", fr, to.AddDays(1), "FP1");
            t = c.GetSetting(fr, to.AddDays(1), "FR1").Crprom;
            // The points are shown with two decimals, 2 and 1.5 as set.
            Assert.Equal(new[] { "F011 FP1 2.00", "F011 FP2 1.50" },
                t.Rows.Cast<DataRow>().Select(r => r["cpshop"].ToString().Trim() + " " + r["cpprom"].ToString().Trim() + " " + ((decimal)r["cppoin"]).ToString("0.00")));

            // The text "sale" matches both promotions, but shop F011 takes part only in FP1.
            DSCRPROM.PromotionListDataTable p = c.GetPromotions("", "", "sale", "", "F011", fr, to);
            Assert.Equal("FP1", p.Rows.Cast<DataRow>().Single()["phiden"].ToString().Trim());
            // A style filter alone finds FP2, through its detail row with style FS2.
            Assert.Equal("FP2", c.GetPromotions("", "FS2", "", "", "", fr, to).Rows.Cast<DataRow>().Single()["phiden"].ToString().Trim());
        }

        [Fact]
        public void SmsRequestsAreCountedByStatusOpenedWithTheirFilterAndNamedByDepartment()
        {
            Exec("insert into crcnth (chiden, chdate, chdept, chproc, chsrch) values "
                + "('F000000001','2031-05-02',901,'N','type=A;;COUNT=5;x=1'), ('F000000002','2031-05-03',901,'',''), "
                + "('F000000003','2031-05-04',902,'Y',''), ('F000000004','2031-05-05',902,'X',''), "
                + "('F000000005','2031-05-06',902,'Z',''), ('F000000006','2031-06-06',902,'N','')");
            Exec("insert into crdept (dpiden, dpname) values (901,'Marketing'), (902,'Sales')");
            Exec("insert into crpmhd (phiden, phdesc, phfrdt, phtodt) values ('FP9','Card days','2031-05-01','2031-05-31')");
            SMSController sms = new SMSController();

            DateTime fr = new DateTime(2031, 5, 1), to = new DateTime(2031, 5, 31);
            // Request 6 is dated in June, so five of the six fall in May.
            Assert.Equal(5, sms.GetRequestsByDate(fr, to).crcnth.Count);
            RequestsTotalCount n = sms.GetRequestsItemCount(fr, to);
            // Each of the four counts is 1, and the total is 4 although there are five requests in
            // range.
            Assert.Equal(new[] { 1, 1, 1, 1, 4 }, new[] { n.ApplyCount, n.ApproveCount, n.SendCount, n.RejectCount, n.TotalCount() });

            DSSMSRequest one = sms.GetRequestsByDate("F000000001");
            Assert.Equal(1, one.crcnth.Count);
            // The search string "type=A;;COUNT=5;x=1" parses into one filter row, and the empty
            // segment between the two semicolons does not stop it.
            DSSMSRequest.FilterRow f = (DSSMSRequest.FilterRow)one.Filter.Rows.Cast<DataRow>().Single();
            Assert.Equal("A", f.Type);
            Assert.Equal(5, f.Count);
            // Fields not named in the search string stay null.
            Assert.True(f.IsNull("Level") && f.IsNull("FromBorn"));
            // A request with an empty search string has no filter rows.
            Assert.Empty(sms.GetRequestsByDate("F000000002").Filter);

            Assert.Equal("Sales", sms.GetDepartment(902));
            // An unknown department gives an empty string and not null.
            Assert.Equal("", sms.GetDepartment(999));
            Assert.Equal("Card days", new SMSrequest("F000000001").GetPromotionList("FP9").PromotionList.Rows[0]["phdesc"]);
        }
    }
}
