/*
 * Integration tests that drive the purchase-order and PO-budget controllers against a shared
 * database, the way a page would. Each test seeds rows with raw SQL through Exec and then calls
 * controller methods. It checks the returned datasets and entity objects, or reads columns back
 * with Scalar. The PO, Budget, User, StyleAndSupplier and Planned helpers build the fixture rows
 * by concatenating their arguments into SQL text, so callers pass dates as yyyy-MM-dd and codes
 * without quotes. Each test uses its own market codes, order numbers and user ids, which keeps its
 * seeded rows apart from other tests sharing the database.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Threading;
using Ixdenex.Entity;
using Ixdenex.LinePlanReport;
using Ixdenex.LinePlanReport.PO;
using Xunit;
using static Ixdenex.Tests.DatabaseFixture;

namespace Ixdenex.Tests
{
    /// <summary>Purchase orders and PO budgets (POController, POBudgetController), created as a page does.</summary>
    [Collection("Database")]
    public class POTests
    {
        /// <summary>
        /// Every test in the class gets a new instance, so this constructor runs before each test.
        /// </summary>
        public POTests()
        {
            // Fixes culture-sensitive formatting and parsing on the test thread, such as the
            // integer values concatenated into SQL below, so results match on any machine's
            // regional settings.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
        }

        /// <summary>A PO header: market, order, supplier, style, quantity, cost, status, orderer, delivery date, region, category, brand.</summary>
        private static void PO(string makt, string ordn, string supp, string styl, int qty, decimal cost, string stat, string user,
            string trdd, string regn, string cate, string bran)
        {
            // Writes the trade date into both the order-date and trade-date columns and reuses the
            // market code for phrmak. Description, selling price, currency, type, phase, both
            // agent codes and ph2sta are fixed values. Cost goes through the invariant culture so
            // a decimal comma can't break the SQL; qty is an int and needs no conversion.
            Exec("insert into puoh (phmakt, phordn, phsupp, phordd, phrmak, phstyl, phdesc, phquty, phuprc, phsprc, phcurr, phstat, phordu, phtrdd, phremk, phregn, phcate, phbran, phtype, phphas, phfrag, phtoag, ph2sta) values ('"
                + makt + "','" + ordn + "','" + supp + "','" + trdd + " 00:00:00.000','" + makt + "','" + styl + "','Tee'," + qty + ","
                + cost.ToString(CultureInfo.InvariantCulture) + ",99,'HKD','" + stat + "','" + user + "','" + trdd + " 00:00:00.000','','"
                + regn + "','" + cate + "','" + bran + "','A','PH1','PAG','PAG',0)");
        }

        /// <summary>
        /// Inserts one budget row for a brand, region, month date and category. lockFlag goes into
        /// bglock as given: tests pass "N" or "Y", and a "Y" row is expected to stay unchanged when
        /// a sales target is spread.
        /// </summary>
        private static void Budget(string bran, string regn, string date, string cate, decimal amount, string lockFlag)
        {
            // amount is formatted with the invariant culture, as in PO, so 120m is written as 120
            // and not in a local decimal format.
            Exec("insert into pobudg (bgbran, bgregn, bgdate, bgcate, bgbugt, bgcurr, bglock, bguser) values ('" + bran + "','" + regn + "','"
                + date + " 00:00:00.000','" + cate + "'," + amount.ToString(CultureInfo.InvariantCulture) + ",'HKD','" + lockFlag + "','p.seed')");
        }

        /// <summary>
        /// Creates a user whose role has the same id, makes that role the default, and gives the
        /// role the Market property PA. Tests that need another market update that property
        /// afterwards. A null right skips the Right.POPUOH property, so the user has no such right
        /// row at all.
        /// </summary>
        private static void User(string id, string right)
        {
            // The same id fills the user code, name and role, which lets later lookups by user or
            // by role find the same value.
            Exec("insert into syuser (ususer, uscode, usname, usmail, usdsct, uslang, usposp, usmanb, ustype) values ('" + id + "','C1','" + id + "','',5,1,'','',2)");
            Exec("insert into syrole (rorole, rodesc) values ('" + id + "','PO')");
            Exec("insert into syrusr (rurole, ruuser, rudeft) values ('" + id + "','" + id + "','Y')");
            Exec("insert into sypropt (ptclas, ptobjt, ptprop, ptvalu) values ('ROLE','" + id + "','Market','PA')");
            // Only non-null rights are stored. The right strings are written as given and are
            // meant only to be compared with each other.
            if (right != null)
                Exec("insert into sypropt (ptclas, ptobjt, ptprop, ptvalu) values ('ROLE','" + id + "','Right.POPUOH','" + right + "')");
        }

        /// <summary>
        /// A user without the right sees only their own PO; a user with right "256" sees both
        /// headers in the order range, including one in another market by another orderer.
        /// </summary>
        [Fact]
        public void AuditListAsksForAllMarketsOnlyWithTheRight()
        {
            // The market row for PA is the only one seeded here; the second PO uses market PB
            // without a market row.
            Exec("insert into mfmakt (mkmakt, mkname, mkcurr, mkecom, mklcom) values ('PA','Market PA','HKD','Co','Co')");
            User("p.audit", null);
            User("p.boss", "256");
            PO("PA", "PA10000001", "PSUP1", "PST100001", 10, 5m, "P", "p.audit", "2031-03-05", "PR1", "P1", "P1");
            PO("PB", "PA10000002", "PSUP1", "PST100001", 20, 5m, "N", "p.other", "2031-03-06", "PR1", "P1", "P1");
            // Budget month 2031-03 matches both POs' trade dates, with brand, region and category
            // P1/PR1/P1 matching too.
            Budget("P1", "PR1", "2031-03-01", "P1", 120m, "N");

            // Both calls use the same order range "PA10000001-PA10000002" and category P1, so the
            // result counts differ only by the user and its right.
            DSpodata own = (DSpodata)new POController("p.audit").GetAuditPOList("PA10000001-PA10000002", "", "", "P1");
            DSpodata all = (DSpodata)new POController("p.boss").GetAuditPOList("PA10000001-PA10000002", "", "", "P1");

            Assert.Equal(1, own.Podata.Count);
            // Seeds a style master before the style-range query; the expected count stays 1 for
            // the user without the right.
            Exec("insert into mfstyl (smstyl, smcode, smbran, smcate, smline, smseas, smsprc, smcore, smyear, smcanx, smaply, smdsgn) values ('PSTY0001','PSTY0001','P1','P1','P01','1',199,'N','2031-01-01 00:00:00.000','N','N','AL')");
            Assert.Equal(1, ((DSpodata)new POController("p.audit").GetAuditPOList("PA10000001-PA10000002", "PSTY0001-PNOSTYLE", "", "P1")).Podata.Count);
            // With the right, both orders come back sorted by order number.
            Assert.Equal(new[] { "PA10000001", "PA10000002" }, new[] { all.Podata[0].Txnt.Trim(), all.Podata[1].Txnt.Trim() });
            // 150 equals the quantity-times-cost of both headers, 10×5 + 20×5. The expected 50
            // below is only the first header's 10×5, the one with status P.
            Assert.Equal(150m, all.Podata[0].tbpcamt);
            Assert.Equal(50m, all.Podata[0].tbacamt);
            Assert.Equal(1, all.Podata[0].tbbstat);
            // 120 is the amount of the single budget row seeded for this brand, region, category
            // and month.
            Assert.Equal(120m, all.Podata[0].tbbcamt);
        }

        /// <summary>
        /// Two PC-market POs differ in status, supplier and category, so each list method's filter
        /// should pick a different one of them.
        /// </summary>
        [Fact]
        public void BuyerSupplierAndUserListsFilterThePOs()
        {
            PO("PC", "PC10000001", "PSUP2", "PST200001", 5, 10m, "N", "p.buyer", "2031-04-01", "PR2", "P2", "P2");
            PO("PC", "PC10000002", "PSUP3", "PST200001", 7, 10m, "P", "p.buyer", "2031-04-02", "PR2", "P3", "P2");
            POController c = new POController("p.buyer");
            DateTime from = new DateTime(2031, 4, 1), to = new DateTime(2031, 4, 30);

            // Markets are passed as a comma list "PC,PD". With brand P2 and category P3, only
            // PC10000002 matches, because PC10000001 has category P2.
            DataTable list = c.GetPOListByType(from, to, "", "", "PC,PD", "", "P2", "", "", "P3", "", "").Tables[0];
            // The counts query for market PC and brand P2 is expected to return two rows for these
            // two headers.
            DataTable counts = c.POListCountData(from, to, "PC", "P2", "", "", "", "", "").Tables[0];
            // Filtering by supplier PSUP2 leaves only PC10000001, because the other header uses
            // PSUP3.
            DataTable supp = c.GetSupplierPOList(from, to, "", "", "PC", "", "PSUP2", "", "", "").Tables[0];
            // Both headers have orderer p.buyer, so the per-user list returns two rows.
            DataTable mine = c.GetPOHeadbyUser("p.buyer");

            Assert.Equal("PC10000002", list.Rows[0]["phordn"].ToString().Trim());
            Assert.Equal(1, list.Rows.Count);
            Assert.Equal(2, counts.Rows.Count);
            Assert.Equal("PC10000001", supp.Rows[0]["phordn"].ToString().Trim());
            Assert.Equal(1, supp.Rows.Count);
            Assert.Equal(2, mine.Rows.Count);
        }

        [Fact]
        public void DelegationIsSetAndRead()
        {
            POController c = new POController("p.deleg");
            // The delegation starts yesterday, so it is already active today, and it ends
            // 2031-12-31.
            c.SetDelegate("PD1", "p.helper", DateTime.Today.AddDays(-1), new DateTime(2031, 12, 31));

            // GetDelegate takes no arguments and returns the current user's delegate; it is
            // trimmed because the stored value may be padded.
            Assert.Equal("p.helper", c.GetDelegate().Trim());
            // The delegate data for PD1 is expected as "user/end date" in yyyy-MM-dd form.
            Assert.Equal("p.helper/2031-12-31", c.GetDelegateUserData("PD1"));
        }

        /// <summary>
        /// Runs the second-level workflow on two identical P-status headers: one is approved at two
        /// levels, the other is rejected with a remark.
        /// </summary>
        [Fact]
        public void SecondApprovalAndSubscriptions()
        {
            PO("PE", "PE10000001", "PSUP4", "PST300001", 5, 10m, "P", "p.buyer2", "2031-05-01", "PR3", "P4", "P3");
            PO("PE", "PE10000002", "PSUP4", "PST300001", 5, 10m, "P", "p.buyer2", "2031-05-01", "PR3", "P4", "P3");
            POController c = new POController("p.second");
            DateTime day = new DateTime(2031, 5, 2);

            // Approves PE10000001 at level 1 with code "A" on 2031-05-02, the day used by the
            // subscription queries below.
            c.POSecondApprove("PE", "PE10000001", 1, day, "A");
            // Rejects the second order with a remark and the number 9. The expected ph2rmk below
            // shows that "Reject Comment:" is put in front of the remark.
            c.POSecondReject("PE", "PE10000002", "too dear", 9);
            // Marks the first order as approved at level 2, which is the level the daily
            // subscription query asks for next.
            c.POSecondApproved("PE", "PE10000001", 2);

            // The window 2031-05-01 to 2031-05-03 holds both orders. Only the one approved at
            // level 2 is expected back.
            DataTable daily = c.GetDaliySubscriptionPO("2031-05-01", "2031-05-03", 2, false);
            Assert.Equal("PE10000001", daily.Rows[0]["phordn"].ToString().Trim());
            Assert.Equal(1, daily.Rows.Count);
            Assert.Equal("Reject Comment:too dear", Scalar("select ph2rmk from puoh where phordn = 'PE10000002'"));
            // A same-day window with code "A" and 9 is expected to find exactly one order.
            Assert.Equal(1, c.GetSubscriptionPO("2031-05-01", "2031-05-01", "A", 9, false).Rows.Count);
        }

        /// <summary>
        /// Runs a one-value query through DBClient. Convert.ToString turns a DBNull or null result
        /// into an empty string, so a missing value reads as "".
        /// </summary>
        private static string Scalar(string sql)
        {
            return Convert.ToString(Ixdenex.Common.DBClient.GetScalar(sql));
        }

        /// <summary>
        /// Shows that GetPOState returns null when no postat row exists, and checks the shape of
        /// the delivery dataset.
        /// </summary>
        [Fact]
        public void POStateIsNullWithoutAStateRowAndDeliveryDetailHasATablePerHeader()
        {
            PO("PF", "PF10000001", "PSUP5", "PST400001", 30, 10m, "P", "p.buyer3", "2031-06-01", "PR4", "P5", "P4");
            // Two delivery headers for one order: f001 dated 06-01 with remark "first", and f002
            // dated 06-15.
            Exec("insert into podlvh (dhmakt, dhordn, dhguid, dhdate, dhremk, dhstat) values "
                + "('PF','PF10000001','00000000-0000-0000-0000-00000000f001','2031-06-01 00:00:00.000','first','Y'),"
                + "('PF','PF10000001','00000000-0000-0000-0000-00000000f002','2031-06-15 00:00:00.000','second','N')");
            // Three delivery lines: two under f001 (sizes M and L) and one under f002, with
            // indexes 1 to 3.
            Exec("insert into podlvd (ddguid, dddate, ddmakt, ddordn, ddskun, ddsqty, ddrqty, ddindx) values "
                + "('00000000-0000-0000-0000-00000000f001','2031-06-01 00:00:00.000','PF','PF10000001','PST40000101M',10,0,1),"
                + "('00000000-0000-0000-0000-00000000f001','2031-06-01 00:00:00.000','PF','PF10000001','PST40000101L',5,0,2),"
                + "('00000000-0000-0000-0000-00000000f002','2031-06-15 00:00:00.000','PF','PF10000001','PST40000101M',15,0,3)");
            POController c = new POController("p.buyer3");

            DataSet detail = c.GetDeliveryDateDetail("PF", "PF10000001");

            // No postat row was seeded for PF10000001, so no state object is expected.
            Assert.Null(c.GetPOState("PF", "PF10000001"));
            // The dataset is expected to hold three tables. The first has both delivery headers,
            // with the first header's remark read from a column named pdremk; the other two have
            // one row and three rows.
            Assert.Equal(3, detail.Tables.Count);
            Assert.Equal(2, detail.Tables[0].Rows.Count);
            Assert.Equal("first", detail.Tables[0].Rows[0]["pdremk"]);
            Assert.Equal(1, detail.Tables[1].Rows.Count);
            Assert.Equal(3, detail.Tables[2].Rows.Count);
        }

        /// <summary>
        /// Seeds one budget row plus three POs in status P, N and E, then approves the E order. The
        /// totals below add up order amounts.
        /// </summary>
        [Fact]
        public void BudgetIsReadSavedAndComparedWithThePOs()
        {
            Exec("insert into mfmakt (mkmakt, mkname, mkcurr, mkecom, mklcom) values ('PG','Market PG','HKD','Co','Co')");
            Exec("insert into mfcate (cacate, caline, caedes, caldes) values ('P6','PL','Tops','Tops')");
            // Region PR5 gets the Currency property RMB, which GetCurrency is expected to return
            // instead of the budget row's HKD.
            Exec("insert into sypropt (ptclas, ptobjt, ptprop, ptvalu) values ('REGION','PR5','Currency','RMB')");
            Budget("P5", "PR5", "2031-07-01", "P6", 100m, "N");
            // The three orders are worth 10×20 = 200 (P), 1×30 = 30 (N) and 10×15 = 150 (E).
            PO("PG", "PG10000001", "PSUP6", "PST500001", 10, 20m, "P", "p.bud", "2031-07-10", "PR5", "P6", "P5");
            PO("PG", "PG10000002", "PSUP6", "PST500001", 1, 30m, "N", "p.bud", "2031-07-11", "PR5", "P6", "P5");
            PO("PG", "PG10000003", "PSUP6", "PST500001", 10, 15m, "E", "p.bud", "2031-07-12", "PR5", "P6", "P5");
            // Approve is called with a null PoRef and only the market and order number.
            new POController("p.bud").Approve(null, "PG", "PG10000003");
            POBudgetController c = new POBudgetController();

            // Loads year 2031 for brand P5 and region PR5. The category description "Tops" comes
            // from the mfcate row for P6.
            POBudgetDS ds = c.GetPOBudget("P5", "PR5", "2031", "", "", true);
            Assert.Equal("Tops", ds.Budget[0].CateDesc);
            // Changing the typed row's Budget and then calling SavePOBudget writes it back; the
            // reload below is expected to read 250.
            ds.Budget[0].Budget = 250m;
            c.SavePOBudget("P5", "PR5", "2031", ds, "p.bud");
            // The "7" argument selects July, the month the budget and orders are dated in.
            POBugetAmountDS amt = c.GetPOBugetAmount("PG", "P5", "PR5", "2031", "P6", "7");
            // Asks for the over-buy figures of the N-status order PG10000002 on its own trade
            // date.
            DataTable over = c.GetPOOverBuyStat("PG", "PG10000002", new DateTime(2031, 7, 11), "PR5").Tables[0];

            Assert.Equal(250m, c.GetPOBudget("P5", "PR5", "2031", "", "", true).Budget[0].Budget);
            Assert.Equal("RMB", c.GetCurrency("PR5"));
            // The year list must contain 2031, which is the year of the budget and orders seeded
            // here.
            Assert.Contains(c.GetYear().Tables[0].Rows.Cast<DataRow>(), r => r[0].ToString() == "2031");
            // 380 = 200 + 30 + 150, all three orders in the category.
            Assert.Equal(380m, amt.POBugetAmount[0].CatePOAmt);
            // 350 = 200 + 150, leaving out the 30 of the N-status order.
            Assert.Equal(350m, amt.POBugetAmount[0].CatePOAppAmt);
            Assert.Equal(250m, amt.POBugetAmount[0].CateBgtAmt);
            // 30 is the checked order's own amount, 1×30; 350 is the same approved total as above.
            Assert.Equal(30m, over.Rows[0]["poamt"]);
            Assert.Equal(350m, over.Rows[0]["appamt"]);
        }

        /// <summary>
        /// Q1 and Q2 have zero budgets and Q3 is locked at 200. Last year's POs in the same month
        /// cost 300 for Q1 and 100 for Q2, and the spread is expected to follow that.
        /// </summary>
        [Fact]
        public void SalesTargetSpreadsByLastYearCostAndKeepsLockedRows()
        {
            Budget("P6", "PR6", "2031-08-01", "Q1", 0m, "N");
            Budget("P6", "PR6", "2031-08-01", "Q2", 0m, "N");
            Budget("P6", "PR6", "2031-08-01", "Q3", 200m, "Y");
            // Trade dates fall in 2030-08, one year before the target month, with Q1 at 3×100 =
            // 300.
            PO("PH", "PH10000001", "PSUP7", "PST600001", 3, 100m, "P", "p.sales", "2030-08-05", "PR6", "Q1", "P6");
            // Q2 last year is 1×100 = 100, a 3:1 ratio against Q1.
            PO("PH", "PH10000002", "PSUP7", "PST600001", 1, 100m, "P", "p.sales", "2030-08-05", "PR6", "Q2", "P6");
            // Seeds the sales-target row for 2031-08 with rtbugt 5000 and 40 in rtgptg.
            Exec("insert into posltg (rtbran, rtregn, rtdate, rtbugt, rtgptg, rtcost, rtcurr, rtlock, rtuser) values ('P6','PR6','2031-08-01 00:00:00.000',5000,40,0,'HKD','N','p.seed')");
            POController c = new POController("p.sales");

            DataTable target = c.GetSalesTarget("P6", "PR6", new DateTime(2031, 8, 1), true).Tables[0];
            // 200 equals the sum of the month's budget rows, 0 + 0 + 200.
            Assert.Equal(200m, target.Rows[0]["rtpurc"]);
            // Setting the purchase amount to 1000 and saving gives 1000 − 200 locked = 800 to
            // spread. By last year's cost 300:100 that is 600 for Q1 and 200 for Q2, and Q3 keeps
            // 200.
            target.Rows[0]["rtpurc"] = 1000m;
            target.Rows[0]["rtbugt"] = 6000m;
            c.SaveSalesTarget(target, "p.sales");

            // The empty argument and "8" narrow the load to August 2031, where the three budget
            // rows are read back in Q1, Q2, Q3 order.
            POBudgetDS ds = new POBudgetController().GetPOBudget("P6", "PR6", "2031", "", "8", true);
            Assert.Equal(new[] { 600m, 200m, 200m }, new[] { ds.Budget[0].Budget, ds.Budget[1].Budget, ds.Budget[2].Budget });
            // The locked row stays locked after the spread.
            Assert.Equal("Y", ds.Budget[2].IsLock);
            // The edited rtbugt of 6000 is saved along with the purchase amount.
            Assert.Equal(6000m, c.GetSalesTarget("P6", "PR6", new DateTime(2031, 8, 1), true).Tables[0].Rows[0]["rtbugt"]);
        }

        /// <summary>
        /// Seeds a supplier, a detail line, a SKU with an EAN, an assorted pack and a style image,
        /// then builds the PO document twice: once with costs and once without.
        /// </summary>
        [Fact]
        public void PODocumentAndImagesLeaveCostsOutOnRequest()
        {
            PO("PJ", "PJ10000001", "PSUP8", "PST700001", 12, 15m, "P", "p.doc", "2031-09-01", "PR7", "P7", "P7");
            Exec("insert into mfsupp (spsupp, spcoun, spenam, spcnam, sptele, spmail, spcanx) values ('PSUP8','CN','P Knit Co','','','','N')");
            Exec("insert into puod (pdmakt, pdordn, pdstyl, pdcolr, pdsize, pdoqty, pdrqty, pdcomp, pdcost) values ('PJ','PJ10000001','PST700001','01','M',12,0,'',15)");
            Exec("insert into mfskun (skskun, skstyl, skcolr, sksize) values ('PST70000101M','PST700001','01','M')");
            Exec("insert into mfsean (easkun, eaeanc) values ('PST70000101M','4890000000017')");
            // The assorted pack A01 has 2 packs in the header, and its detail line puts 6 of size
            // M in each pack.
            Exec("insert into poapkh (pamakt, paordn, patype, paquty) values ('PJ','PJ10000001','A01',2)");
            Exec("insert into poapkd (pamakt, paordn, patype, paskun, paquty) values ('PJ','PJ10000001','A01','PST70000101M',6)");
            Exec("insert into mfstim (sistyl, siiden, siindx, siimag, sidesc) values ('PST700001','PST700001_1',1,'pst700001.jpg','front')");
            POController c = new POController("p.doc");

            // The boolean argument decides whether costs are filled in; the empty string is passed
            // the same way both times.
            DSPOReportData withCost = c.GetPOContent("PJ", "PJ10000001", true, "");
            DSPOReportData noCost = c.GetPOContent("PJ", "PJ10000001", false, "");
            // GetPOImage is static on GetPOReportData and takes only the market and order number.
            POImageDS img = GetPOReportData.GetPOImage("PJ", "PJ10000001");

            Assert.Equal("P Knit Co", withCost.POHeader[0].SupplierName);
            Assert.Equal(15m, withCost.PODetail[0].Cost);
            // When costs are left out, the Cost columns are expected to be null rather than zero,
            // both on the header and on the detail line.
            Assert.True(noCost.POHeader[0].IsNull("Cost") && noCost.PODetail[0].IsNull("Cost"));
            // Size is trimmed because the pack's size column may come back padded.
            Assert.Equal("M", withCost.AssortedPack[0].Size.Trim());
            Assert.Equal("4890000000017", withCost.POEAN[0].EAN);
            Assert.Equal("pst700001.jpg", img.POIMG[0].Image);
        }

        /// <summary>
        /// Two orders share the agent PAG until the second one's target agent is changed to PAG2. A
        /// received delivery note with one line is added to the first order.
        /// </summary>
        [Fact]
        public void AgentListAndReceiveNotes()
        {
            PO("PK", "PK10000001", "PSUP9", "PST800001", 8, 10m, "P", "p.agent", "2031-10-01", "PR8", "P8", "P8");
            PO("PK", "PK10000002", "PSUP9", "PST800001", 8, 10m, "P", "p.agent", "2031-10-02", "PR8", "P8", "P8");
            // Only PK10000002 is moved to PAG2, so filtering by PAG2 tells the two orders apart.
            Exec("update puoh set phtoag = 'PAG2' where phordn = 'PK10000002'");
            Exec("insert into poplnh (dhmakt, dhordn, dhdlyn, dhdlyd, dhrcvd, dhrstr) values ('PK','PK10000001','PN1','2031-10-20 00:00:00.000','2031-10-21 00:00:00.000','PK001')");
            Exec("insert into poplnd (ddmakt, ddordn, dddlyn, ddskun, ddquty) values ('PK','PK10000001','PN1','PST80000101M',6)");
            POController c = new POController("p.agent");

            // Both orders are inside the order range and date window, so the PAG2 filter alone
            // reduces the list to one row.
            DataTable agent = c.GetAgentPOList(new DateTime(2031, 10, 1), new DateTime(2031, 10, 31), "PK10000001-PK10000002", "", "PAG2", "").Tables[0];
            // The note list reports the summed quantity as quty; with one line of 6 the expected
            // value is 6.
            DataTable notes = c.GetPOReceiveNote("PK", "PK10000001").Tables[0];
            // The note number PN1 selects the lines of that delivery note.
            DataTable lines = c.GetPORecevieDetail("PK", "PK10000001", "PN1").Tables[0];

            Assert.Equal("PK10000002", agent.Rows[0]["phordn"].ToString().Trim());
            Assert.Equal(1, agent.Rows.Count);
            Assert.Equal(6, notes.Rows[0]["quty"]);
            Assert.Equal(6, lines.Rows[0]["ddquty"]);
        }

        /// <summary>
        /// Round-trips a PO state through its supplier and buyer update methods, then saves a
        /// delivery line through a cache table.
        /// </summary>
        [Fact]
        public void SupplierAndBuyerSaveTheStateAndTheDeliveries()
        {
            PO("PL", "PL10000001", "PSUP9", "PST900001", 40, 10m, "P", "p.state", "2031-11-01", "PR9", "P9", "P9");
            // Only the key columns are seeded, which is enough for GetPOState to return an object,
            // unlike the earlier test without a row.
            Exec("insert into postat (psmakt, psordn) values ('PL','PL10000001')");
            POController c = new POController("p.state");

            POStateRef s = c.GetPOState("PL", "PL10000001");
            // Supplier-side fields are set first; UpdatePOState is expected to store them,
            // including SupplierDelyDate 2031-11-05.
            s.FactoryPO = "F-1"; s.DipsAppStatus = "ok"; s.FinishQty = 30; s.SendQty = 20; s.POStatus = "P";
            s.ConfirmDate = new DateTime(2031, 10, 20); s.SupplierDelyDate = new DateTime(2031, 11, 5);
            c.UpdatePOState(s);
            // Buyer-side fields are set on the same object. The read-back expects BuyerRemark
            // "fine" and IsBuyerRead true.
            s.BuyerConfirmDate = new DateTime(2031, 10, 21); s.BuyerRemark = "fine"; s.IsBuyerRead = true; s.SendReason = "Y";
            c.UpdatePOStatebyBuyer(s);
            // Marks the order as read by the supplier; the read-back expects IsSupplierRead true.
            c.UpdateSupplierReadState("PL", "PL10000001");
            // A six-column cache table whose row holds delivery guid, date, market, order, SKU and
            // quantity as strings, in the order the delivery columns are seeded elsewhere.
            DataTable dt = Ixdenex.Common.SystemFunction.MakeCacheTable(6);
            dt.Rows.Add("00000000-0000-0000-0000-00000000f201", "2031-11-05 00:00:00.000", "PL", "PL10000001", "PST90000101M", "25");
            // SaveCacheTable's result is passed to UpdatePODeliveryDate together with the user,
            // and the quantity "25" is read back from podlvd.
            c.UpdatePODeliveryDate(Ixdenex.Common.SystemFunction.SaveCacheTable(dt), "p.state");

            POStateRef back = c.GetPOState("PL", "PL10000001");
            // FactoryPO and POStatus are trimmed because they may be padded. ConfirmDate and
            // BuyerConfirmDate are set but not checked.
            Assert.Equal(new object[] { "F-1", "ok", 30, 20, "P", new DateTime(2031, 11, 5), "fine", true, true },
                new object[] { back.FactoryPO.Trim(), back.DipsAppStatus, back.FinishQty, back.SendQty, back.POStatus.Trim(), back.SupplierDelyDate, back.BuyerRemark, back.IsBuyerRead, back.IsSupplierRead });
            Assert.Equal("25", Scalar("select ddsqty from podlvd where ddordn = 'PL10000001'"));
        }

        /// <summary>A style with one colour and one size, a supplier with its default terms in the market, and the market.</summary>
        private static void StyleAndSupplier(string style, string supp, string makt)
        {
            // Style codes must be at least 8 characters, because smcode takes the first 8.
            Exec("insert into mfmakt (mkmakt, mkname, mkcurr, mkecom, mklcom) values ('" + makt + "','Market " + makt + "','HKD','Co','Co')");
            Exec("insert into mfstyl (smstyl, smcode, smbran, smcate, smline, smseas, smsprc, smcore, smyear, smcanx, smaply, smdsgn) values ('" + style + "','" + style.Substring(0, 8) + "','P1','P1','P01','1',199,'N','2031-01-01 00:00:00.000','N','N','AL')");
            Exec("insert into mfcolr (clstyl, clcolr, clstdc, cliden, cledes, clcdes, claydt, claymk, clayur, clapur, clapdt, clstat) values ('" + style + "','01','',1,'White','','2031-01-01 00:00:00.000','" + makt + "','p.po','p.po','2031-01-01 00:00:00.000','A')");
            Exec("insert into mfsize (szstyl, szsize, szmsiz, szaydt, szaymk, szayur, szapur, szapdt, szstat) values ('" + style + "','M','M','2031-01-01 00:00:00.000','" + makt + "','p.po','p.po','2031-01-01 00:00:00.000','A')");
            // The SKU code is the style plus colour 01 and size M, for example PSTA00001 gives
            // PSTA0000101M.
            Exec("insert into mfskun (skskun, skstyl, skcolr, sksize) values ('" + style + "01M','" + style + "','01','M')");
            Exec("insert into mfsupp (spsupp, spcoun, spenam, spcnam, sptele, spmail, spcanx) values ('" + supp + "','" + makt + "','P Supplier','','','p@supp.example','N')");
            // These supplier terms for the market (composition Cotton, payment term 30 days,
            // method TT) are the defaults a new PO is expected to take.
            Exec("insert into mfspin (pssupp, psmakt, pscmpt, pspytr, pscoun, pspymt, psspmd, pssppt, psmail, psremk) values ('" + supp + "','" + makt + "','Cotton','30 days','" + makt + "','TT','Sea','HK','','')");
        }

        [Fact]
        public void APOIsCreatedFilledSavedRepricedAndApproved()
        {
            StyleAndSupplier("PSTA00001", "PSP01", "PM");
            // Inserts a system date row only when the table is empty, so a row left by another
            // test isn't duplicated.
            Exec("insert into sysdat (sddate) select '2024-03-05 00:00:00.000' where not exists (select 1 from sysdat)");
            POController c = new POController("p.po");

            // AddNewPO returns the new order number, trimmed before it is used as a key.
            string ordn = c.AddNewPO("PSTA00001", "PM", "PM", "PSP01", "PAG", "PAG", "PM").Trim();
            // Loading with the numeric id "99001" still returns the supplier's default terms and
            // the current user as orderer.
            PoRef r = c.LoadNewPORef("99001", "PM", ordn);
            Assert.Equal(new[] { "Cotton", "30 days", "TT", "p.po" }, new[] { r.pxcmpt, r.pxpytr, r.pxpymt, r.phordu.Trim() });
            Assert.Equal("Cotton", c.LoadNewPORef("PSTA00001", "PM", ordn).pxcmpt);
            // One line for colour 01 and size M, 100 units at 12.5, with one delivery of 100 for
            // the matching SKU.
            PoItem line = new PoItem("PSTA00001", "01", "M");
            line.OrderQuanity = 100; line.Cost = 12.5m;
            r.Detail.AddItem(line);
            r.phuprc = 12.5m;
            r.AddDelivery(new PoDelivery(new DateTime(2031, 12, 1), "PSTA0000101M", 100));
            c.SavePO(r);

            PoRef saved = c.LoadModifyPORef("PM", ordn);
            // The reload is expected to sum quantity 100 from the line and to keep the cost, the
            // composition and the single delivery.
            Assert.Equal(new object[] { 100, 12.5m, "Cotton", 1 }, new object[] { saved.phquty, saved.Detail.Items[0].Cost, saved.pxcmpt.Trim(), saved.Deliveries.Length });
            // Only the header price is changed, to 11, while the line cost stays 12.5.
            saved.phuprc = 11m;
            // With 99 as the second argument, SavePrice returns 2, and the reload shows the header
            // price still at 12.5.
            Assert.Equal(2, c.SavePrice(saved, 99m));
            Assert.Equal(12.5m, c.LoadModifyPORef("PM", ordn).phuprc);
            // Changing the line cost to 11 and passing 12.5 returns 0, and the new cost is stored.
            saved.Detail.Items[0].Cost = 11m;
            Assert.Equal(0, c.SavePrice(saved, 12.5m));
            Assert.Equal(11m, c.LoadModifyPORef("PM", ordn).Detail.Items[0].Cost);
            // The cost log holds colour, size, old cost with two decimals and new cost, ending
            // with a semicolon.
            Assert.Equal("01, M,12.50,11;", Scalar("select clcost from pocslg where clordn = '" + ordn + "'"));

            // After Apply the stored status is a single space; after Approve both phstat and
            // phcomp read "S".
            c.Apply(saved, "PM", ordn);
            Assert.Equal(" ", Scalar("select phstat from puoh where phordn = '" + ordn + "'"));
            c.Approve(saved, "PM", ordn);
            Assert.Equal("S/S", Scalar("select phstat from puoh where phordn = '" + ordn + "'") + "/" + c.LoadModifyPORef("PM", ordn).phcomp);
        }

        [Fact]
        public void AddNewPOThrowsWithoutAUserOrAStyle()
        {
            // Sets up a valid style and supplier so that only the missing user, or the missing or
            // unknown style, causes each throw.
            StyleAndSupplier("PSTB00001", "PSP02", "PN");
            // The parameterless constructor gives a controller without a user.
            Assert.Throws<Exception>(() => new POController().AddNewPO("PSTB00001", "PN", "PN", "PSP02", "PAG", "PAG", "PN"));
            Assert.Throws<Exception>(() => new POController("p.po2").AddNewPO("PNOSTYLE1", "PN", "PN", "PSP02", "PAG", "PAG", "PN"));
            // A numeric id with no style-attributes document also throws.
            Assert.Throws<Exception>(() => new POController("p.po2").AddNewPO("98765", "PN", "PN", "PSP02", "PAG", "PAG", "PN"));
            // None of the failed calls may leave a header behind in market PN.
            Assert.Equal("0", Scalar("select count(*) from puoh where phmakt = 'PN'"));
        }

        /// <summary>A style-attributes document of the style's 8-character code (brand P16), its market group in the market, a
        /// line plan of type P in region PR14 that plans it in phase PPH1, and its fixed FOB quote and agent cost for colour 01.
        /// The document has colours 01 and 02 and size 32.</summary>
        private static void Planned(int id, string code, string makt, string supp, string agent)
        {
            // Builds the plan GUID by appending id to a fixed prefix. It is a valid GUID only when
            // id has five digits, as 14001 gives 00000000-0000-0000-0000-000000014001, which tests
            // rebuild with new Guid.
            string g = "00000000-0000-0000-0000-0000000" + id;
            Exec("insert into pdstyl (psiden, psstyl, pststy, psbrnd, psattr, psactv, pssean, pscate, psdesn) values (" + id + ",'" + code + "','T" + id + "','P16','<StyleAttributes xmlns=\"http://schema.ixdenex.example/XMLSchema/Ixdenex\"><StyleColor><Color><ColorCode>01</ColorCode></Color></StyleColor><StyleColor><Color><ColorCode>02</ColorCode></Color></StyleColor><StyleSize><Size><Code>32</Code></Size></StyleSize></StyleAttributes>','Y',1401,'P1','PD')");
            Exec("insert into mfmkfb (mfiden, mfmakt, mfdesc, mfcurr, mftype, mftaxr, mfdeft) values (" + id + ",'" + makt + "','Group " + makt + "','USD','',0.25,'Y')");
            // The FOB quote is keyed by the numeric style id and market-group id (both equal to
            // id), with 12.5 as the fixed FOB for colour 01.
            Exec("insert into pdqfob (pqagnt, pqstyl, pqsupp, pqcolr, pqmkid, pqefdt, pqsfob, pqsecf) values ('" + agent + "'," + id + ",'" + supp + "','01'," + id + ",'2031-01-01 00:00:00.000','Y',12.5)");
            // The agent cost row is keyed by the style code rather than the numeric id.
            Exec("insert into pdagct (acagnt, acstyl, acsupp, acmkid, accolr, accost, accurr, acefdt) values ('" + agent + "','" + code + "','" + supp + "'," + id + ",'01',6.2,'USD','2031-01-01 00:00:00.000')");
            Exec("insert into mflnpl (lpguid, lpmakt, lpsean, lptype, lpregn, lpedes, lpldes, lpcrdt, lpmddt, lpuser, lpactv) values ('" + g + "','" + makt + "',1401,'P','PR14','Plan','Plan','2031-01-01 00:00:00.000','2031-01-01 00:00:00.000','p.plan','Y')");
            Exec("insert into lpstyl (tspgid, tsstyl, tspric) values ('" + g + "'," + id + ",99)");
            // Only colour 01 is planned in phase PPH1; tests that need colour 02 add another
            // lpcolr row.
            Exec("insert into lpcolr (tcpgid, tcstyl, tccolr, tcphid, tcfrdt, tcweek, tcoqty, tcindx) values ('" + g + "'," + id + ",'01','PPH1','2031-02-01 00:00:00.000',1,0,1)");
        }

        [Fact]
        public void FormLookups()
        {
            // Combines a style master (colours 01 and 02, size M) with a planned style document
            // whose code PSTC0000 is the first 8 characters of PSTC00001.
            StyleAndSupplier("PSTC00001", "PSP03", "PQ");
            Planned(14001, "PSTC0000", "PQ", "PSP03", "PAG9");
            Exec("insert into mfcolr (clstyl, clcolr, clstdc, cliden, cledes, clcdes, claydt, claymk, clayur, clapur, clapdt, clstat) values ('PSTC00001','02','',1,'Black','','2031-01-01 00:00:00.000','PQ','p.po','p.po','2031-01-01 00:00:00.000','A')");
            Exec("insert into mfphas (phphid, phmakt, phmodu, phdesc) values ('PPH1','PQ',1401,'P phase')");
            Exec("insert into lptype (lttype, ltdesc, ltbitn) values ('P','P type',16)");
            // The right "16" matches the number passed to GetDelegateUser below, which is expected
            // to list this user.
            User("p.form", "16");
            Exec("update sypropt set ptvalu = 'PQ' where ptobjt = 'p.form' and ptprop = 'Market'");
            Exec("update syuser set uslang = 1401 where ususer = 'p.form'");
            Exec("insert into sylang (lglang, lgcode, lgdesc) values (1401,'PX','P language')");
            Exec("insert into mfshop (shshop, shmakt, shldes, shtype) values ('P0001','PQ','P shop','P1')");
            // Two shop types are seeded but only P1 has a shop, and GetShopType is expected to
            // return only P1.
            Exec("insert into mfshtp values ('P1','Outlet','Outlet'), ('P2','Mall','Mall')");
            Exec("insert into mfagnt (agagnt, agauto, aglevl, agcanx, agcurr, agrmkt, agdmkt) values ('PAG9','N',1,'N','USD','PQ','PQ')");
            Exec("insert into mfcoun values ('PQ','P land','P land')");
            Exec("insert into mfcurr values ('PQD','P dollar'), ('HKD','HK dollar')");
            // The payment terms are inserted in the order 60 then 30, with fourth values 2 and 1.
            // The expected order "30 days,60 days" follows that fourth column.
            Exec("insert into popytr values ('60 days','60 days','60 days',2), ('30 days','30 days','30 days',1)");
            // Several inserts are sent in one Exec call, separated by semicolons.
            Exec("insert into pocmpt values ('PC1','Cotton','Cotton'); insert into pospmd values ('PS1','Sea','Sea'); insert into posppt values ('PP1','HK','HK'); insert into popymt values ('PM1','TT','TT')");
            POController c = new POController("p.form");

            Assert.Equal(1401, c.GetLange().Rows[0]["lglang"]);
            Assert.Equal("P1", c.GetShopType().Rows.Cast<DataRow>().Single()[0].ToString().Trim());
            // The agent-currency row is expected to hold USD and HKD after its first column.
            Assert.Equal("USD/HKD", string.Join("/", c.GetAgentCurr("PQ", "PAG9").Rows[0].ItemArray.Skip(1).Select(v => v.ToString().Trim())));
            // Each lookup may return other entries; only the one whose Id starts with "P" is
            // compared.
            Assert.Equal(new[] { "PC1", "PS1", "PP1", "PM1" }, new[] { c.GetAllComposition(), c.GetAllShippmentmode(), c.GetAllShippingport(), c.GetAllPaymentmethod() }.Select(a => a.Single(x => x.Id.StartsWith("P")).Id));
            Assert.Equal("30 days,60 days", string.Join(",", c.GetAllPaymentterms().Select(a => a.Id)));
            Assert.Contains(c.GetAllCountry().Rows.Cast<DataRow>(), r => r[0].ToString() == "PQ");
            // The expected count of 7 comes from rows this test doesn't seed.
            Assert.Equal(7, c.GetAddFobReson().Rows.Count);
            Assert.Equal("HKD,PQD", string.Join(",", c.GetCurr("PQ").Rows.Cast<DataRow>().Select(r => r[0].ToString())));
            Assert.Equal("01,02/M", string.Join(",", c.GetColr("PSTC00001").Select(x => x.Clcolr.Trim())) + "/" + c.GetSize("PSTC00001").Single().Szsize.Trim());
            // Only colour 01 has a quote from PSP03 in market PQ, so it is the single vendor
            // colour.
            Assert.Equal("01", c.GetColrByVendor("PSTC00001", "PQ", "PSP03").Single().Clcolr);
            // Colour 01 returns the quoted 12.5; colour 02 has no quote and is expected to give 0.
            Assert.Equal(new[] { 12.5m, 0m }, new[] { c.GetColorFob("PSTC00001", "01", "PSP03", "PQ"), c.GetColorFob("PSTC00001", "02", "PSP03", "PQ") });
            // Phase, type and region all come from the line plan that Planned links to the style.
            Assert.Equal("P phase=PPH1/P type=P/PR14", c.GetPhase("PSTC00001", "PQ").Single().Text + "=" + c.GetPhase("PSTC00001", "PQ").Single().Value.Trim() + "/"
                + c.GetType("PSTC00001", "PQ").Single().Text + "=" + c.GetType("PSTC00001", "PQ").Single().Value + "/" + c.GetLinePlanRegion("PSTC00001", "PQ").Single().Trim());
            Assert.Equal("PAG9", c.GetAllColorFob("PSTC00001", "PQ").Tables[0].Rows.Cast<DataRow>().Single()["pqagnt"].ToString().Trim());
            Assert.Equal(6.2m, c.GetAllColorCost("PSTC00001", "PQ").Tables[0].Rows.Cast<DataRow>().Single()["accost"]);
            Assert.Contains("p.form", c.GetDelegateUser("POPUOH", 16).Select(u => u.Trim()));
        }

        [Fact]
        public void ADPOsAreListedAndGeneratedWithLinesCarryingTheStyleCode()
        {
            // Adds market CN only if it isn't there, because other tests may have created it.
            Exec("insert into mfmakt (mkmakt, mkname, mkcurr, mkecom, mklcom) select 'CN','China','RMB','Co','Co' where not exists (select 1 from mfmakt where mkmakt = 'CN')");
            Exec("insert into mfsupp (spsupp, spcoun, spenam, spcnam, sptele, spmail, spcanx) values ('PSP04','CN','P AD Supplier','','','','N')");
            Planned(14002, "PSTD0000", "CN", "PSP04", "CNGIO");
            // Adds colour 02 to the plan, so the plan now covers colours 01 and 02 while the AD
            // orders below also hold colour 03.
            Exec("insert into lpcolr (tcpgid, tcstyl, tccolr, tcphid, tcfrdt, tcweek, tcoqty, tcindx) values ('00000000-0000-0000-0000-000000014002',14002,'02','PPH1','2031-02-01 00:00:00.000',1,0,2)");
            Exec("insert into mfstyl (smstyl, smcode, smbran, smcate, smline, smseas, smsprc, smcore, smyear, smcanx, smaply, smdsgn) values ('PSTD0000001','PSTD0000','P16','P1','P01','1',199,'N','2031-01-01 00:00:00.000','N','N','PD')");
            Exec("insert into mfsize (szstyl, szsize, szmsiz, szaydt, szaymk, szayur, szapur, szapdt, szstat) values ('PSTD0000001','32','32','2031-01-01 00:00:00.000','CN','p.ad','p.ad','2031-01-01 00:00:00.000','A')");
            // SKU codes are the style code, colour and size, for example PSTD0000001 + 01 + 32.
            Exec("insert into mfskun (skskun, skstyl, skcolr, sksize) values ('PSTD00000010132','PSTD0000001','01','32'), ('PSTD00000010232','PSTD0000001','02','32')");
            Exec("insert into mfshop (shshop, shmakt, shldes, shtype) values ('P0002','CN','P AD shop','P1')");
            // Orders 30 of colour 01, 10 of colour 02 and 5 of colour 03 for one shop. Colour 03
            // isn't in the plan and is left out of the expected detail.
            Exec("insert into adordr (aotxnt, aouser, aophas, aostyl, aoshop, aocolr, aosize, aoqty) values ('PT1','p.ad','PPH1',14002,'P0002','01','32',30), ('PT1','p.ad','PPH1',14002,'P0002','02','32',10), ('PT1','p.ad','PPH1',14002,'P0002','03','32',5)");
            User("p.ad", null);
            Exec("update sypropt set ptvalu = 'CN' where ptobjt = 'p.ad' and ptprop = 'Market'");
            Guid plan = new Guid("00000000-0000-0000-0000-000000014002");
            DateTime day = new DateTime(2031, 2, 1);
            POController c = new POController("p.ad");

            Assert.Contains(c.GetADLinePlan(TalmetraUser.Home.GetUser("p.ad")).Rows.Cast<DataRow>(), r => (Guid)r["lpguid"] == plan);
            // Each detail row is shop, colour, size and quantity, trimmed and space-joined.
            Assert.Equal("P0002 01 32 30,P0002 02 32 10", string.Join(",", c.GetADPODetail(plan, day, "14002", "PPH1").Rows.Cast<DataRow>().Select(r => string.Join(" ", r.ItemArray.Select(v => v.ToString().Trim())))));
            c.GenADPO(plan, day, "14002", "PPH1", "PSP04", "p.ad", "from the line plan");

            // Listing the plan after GenADPO is expected to show one order with quantity 40 = 30 +
            // 10.
            DataRow listed = c.GetADPOlist(plan, day, "", "PPH1", 1).Tables[0].Rows.Cast<DataRow>().Single();
            string ordn = listed["ordn"].ToString().Trim();
            Assert.Equal(40, listed["qty"]);
            // The generated header uses the style master PSTD0000001, status S, quantity 40 and
            // unit price 10.
            Assert.Equal("PSTD0000001/S/40/10", Scalar("select trim(phstyl) || '/' || phstat || '/' || phquty || '/' || phuprc from puoh where phordn = '" + ordn + "'"));
            Assert.Equal("PSTD0000001 01 32 30,PSTD0000001 02 32 10", Scalar("select group_concat(trim(pdstyl) || ' ' || pdcolr || ' ' || trim(pdsize) || ' ' || pdoqty, ',') from (select * from puod where pdordn = '" + ordn + "' order by pdcolr)"));
            // One delivery row per planned SKU, built from the style code, colour and size.
            Assert.Equal("PSTD00000010132,PSTD00000010232", Scalar("select group_concat(trim(peskun), ',') from (select * from podely where peordn = '" + ordn + "' order by peskun)"));

            // A style that only has its style-attributes document: AddNewPO creates its master.
            Planned(14004, "PSTH0000", "CN", "PSP04", "CNGIO");
            // A single 20-unit order for colour 01 of the second planned style, which has no style
            // master yet.
            Exec("insert into adordr (aotxnt, aouser, aophas, aostyl, aoshop, aocolr, aosize, aoqty) values ('PT1','p.ad','PPH1',14004,'P0002','01','32',20)");
            Guid plan2 = new Guid("00000000-0000-0000-0000-000000014004");
            c.GenADPO(plan2, day, "14004", "PPH1", "PSP04", "p.ad", "new style");
            string ordn2 = c.GetADPOlist(plan2, day, "", "PPH1", 1).Tables[0].Rows.Cast<DataRow>().Single()["ordn"].ToString().Trim();
            // The header keeps the 8-character code PSTH0000. Its delivery SKU pads the style part
            // with spaces before colour 01 and size 32.
            Assert.Equal("PSTH0000/S/PSTH0000   0132", Scalar("select trim(phstyl) || '/' || phstat || '/' || (select trim(peskun) from podely where peordn = phordn) from puoh where phordn = '" + ordn2 + "'"));
        }

        [Fact]
        public void ReceiveMarketsAndSuppliersOfAStyleByQuoteOrByPastPOs()
        {
            Exec("insert into mfmakt (mkmakt, mkname, mkcurr, mkecom, mklcom) values ('PR','Market PR','HKD','Co','Co')");
            Exec("insert into mfmkfb (mfiden, mfmakt, mfdesc, mfcurr, mftype, mftaxr, mfdeft) values (14003,'PR','Group PR','USD','',0,'Y')");
            // A style document with no attributes, brand P32; quotes are saved for it below
            // through the style-quote API.
            Exec("insert into pdstyl (psiden, psstyl, pststy, psbrnd, psactv, pssean) values (14003,'PSTE0000','T14003','P32','Y',1401)");
            Exec("insert into mfsupp (spsupp, spcoun, spenam, spcnam, sptele, spmail, spcanx) values ('PSP05','PR','Quoting Co','Quoting local','','','N'), ('PSP06','PR','Agent Co','Agent local','','','N'), ('PSP07','PR','Past Co','Past local','','','N')");
            // Past PO from PSP07 for style PSTF00001, found by GetStyleSupplier when no style id
            // is given.
            PO("PR", "PR10000001", "PSP07", "PSTF00001", 5, 10m, "P", "p.supp", "2031-03-01", "PR1", "P1", "P32");
            User("p.supp", null);
            Exec("update sypropt set ptvalu = 'PR' where ptobjt = 'p.supp' and ptprop = 'Market'");
            TalmetraUser user = TalmetraUser.Home.GetUser("p.supp");
            // Two confirmed quotes for colour 01: PSP05 through agent PAG5 marked as FOB "Y", and
            // PSP06 through PAG6 marked "N".
            foreach (string[] q in new[] { new[] { "PSP05", "PAG5", "Y" }, new[] { "PSP06", "PAG6", "N" } })
            {
                quoteFabric line = new quoteFabric();
                line.Color = "01"; line.FOBMarketID = 14003; line.Confirmed = "Y"; line.isFOB = q[2]; line.SecondQuote.FOB = 9;
                styleQuotationType quote = new styleQuotationType();
                quote.StyleID = "14003"; quote.GarmentFactory = q[0]; quote.Agent = q[1]; quote.YYPC = new[] { new YYPCType() }; quote.Details = new[] { line };
                TalmetraStyleQuoteDetail.DB.Save(quote, user);
            }
            POController c = new POController("p.supp");
            // Joins the desc column of the first table, which is formatted as supplier code, " -
            // ", and local name.
            Func<DataSet, string> codes = ds => string.Join(",", ds.Tables[0].Rows.Cast<DataRow>().Select(r => r["desc"]));

            Assert.Equal("PR", c.GetReceiveMarket().Tables[0].Rows[0][0].ToString());
            // Without an agent, only the FOB-marked quote's supplier PSP05 is expected.
            Assert.Equal("PSP05 - Quoting local", codes(c.GetStyleSupplier("14003", "PSTE0000001", "PR", "")));
            // Giving agent PAG6 selects the supplier quoted through that agent.
            Assert.Equal("PSP06 - Agent local", codes(c.GetStyleSupplier("14003", "PSTE0000001", "PR", "PAG6")));
            // An empty style id makes the lookup go by the style code, finding the supplier of the
            // past PO.
            Assert.Equal("PSP07 - Past local", codes(c.GetStyleSupplier("", "PSTF00001", "PR", "")));
        }

        /// <summary>
        /// Six P-status orders each take a different workflow path. The expected statuses are D, S,
        /// E, E and C, and the sixth order is gone.
        /// </summary>
        [Fact]
        public void POsAreSentApprovedAndRejectedInBulkRejectedClosedAndDeleted()
        {
            Exec("insert into mfmakt (mkmakt, mkname, mkcurr, mkecom, mklcom) values ('PS','Market PS','HKD','Co','Co')");
            for (int i = 1; i <= 6; i++)
                PO("PS", "PS1000000" + i, "PSP08", "PSTG00001", 5, 10m, "P", "p.wf", "2031-04-01", "PR1", "P1", "P32");
            // An agent-history row for PS10000002 is what IsSourcingAgent is expected to report as
            // "Y".
            Exec("insert into poagph (ahmakt, ahordn, ahfrag, ahtoag, ahstyl, ahcost, ahcurr, ahindx, ahstat) values ('PS','PS10000002','PAG','PAG','PSTG00001',0,'',1,'A')");
            POController c = new POController("p.wf");
            // Loads a PO entity by market and order number for ClosePO and DeletePO.
            Func<string, TalmetraPo> po = o => TalmetraPo.Home.GetPo(new TalmetraMarket("PS"), o);

            // SendPO stores the remark "go" in phremk along with status D.
            c.SendPO(new[] { "PS10000001" }, "PS", "p.wf", "go");
            // SubmitAllPO takes keys of the form market_order; "approve" sets status S and
            // "reject" sets E.
            c.SubmitAllPO(new[] { "PS_PS10000002" }, "p.wf", "approve");
            c.SubmitAllPO(new[] { "PS_PS10000003" }, "p.wf", "reject");
            // Reject with a null PoRef also sets status E.
            c.Reject(null, "PS", "PS10000004");
            c.ClosePO(po("PS10000005"));
            c.DeletePO(po("PS10000006"));

            // The sixth order is missing from the list because it was deleted; ifnull turns a null
            // remark into "" before joining.
            Assert.Equal("PS10000001 D go,PS10000002 S ,PS10000003 E ,PS10000004 E ,PS10000005 C ", Scalar("select group_concat(trim(phordn) || ' ' || phstat || ' ' || ifnull(phremk, ''), ',') from (select * from puoh where phmakt = 'PS' order by phordn)"));
            // The first order has no agent-history row, so it reads "N".
            Assert.Equal("Y/N", c.IsSourcingAgent("PS", "PS10000002", "PAG", "PAG") + "/" + c.IsSourcingAgent("PS", "PS10000001", "PAG", "PAG"));
        }
    }
}
