/*
 * Drives the daily operational error controller against a database that the first test seeds once.
 * The seed holds one user, one control region of two shops and three cards, with their exceptions,
 * invoices, stock receipts, adjustments and birthday changes. Each test builds a controller
 * through Start, sets the properties a page would set (shop, dates, card type, view) and checks
 * the DataViews it returns. Save takes its shop and date from the controller, so tests set Shop
 * and tDate before each mark. DOERhistory is built on its own to read the marks back, and the
 * marks saved by one test remain in the rows the later tests read.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Threading;
using Ixdenex.Common;
using Ixdenex.DailyOperationalError;
using Ixdenex.Entity;
using Microsoft.ApplicationBlocks.UIProcess;
using Xunit;
using static Ixdenex.Tests.DatabaseFixture;

namespace Ixdenex.Tests
{
    /// <summary>
    /// The DailyOER task (src/Navigation/DailyOER.xml) as a page drives it, for d.ann over region D1ALL
    /// (shops D0001 "S1" and D0002 "S2") from 1 to 7 May 2024. Cards D0... are of Amy (shop D0001) and
    /// Ben (D0002), card D100000003 of Cai (D0002), another card type.
    /// </summary>
    [Collection("Database")]
    public class DOERTests
    {
        /// <summary>
        /// The window every test starts from. All seeded exception, invoice, receipt and adjustment
        /// dates fall between 1 and 5 May, inside it.
        /// </summary>
        private static readonly DateTime From = new DateTime(2024, 5, 1), To = new DateTime(2024, 5, 7);
        /// <summary>
        /// Set by the first constructor run so the inserts below happen once per process. xUnit
        /// builds a new instance for every test, so without the flag each test would insert the
        /// same rows again.
        /// </summary>
        private static bool _data;

        /// <summary>
        /// Sets the culture and, on first use only, seeds every table the tests read.
        /// </summary>
        public DOERTests()
        {
            // DOERhistory splits dates on '-': a culture whose short date pattern is yyyy-MM-dd.
            CultureInfo culture = (CultureInfo)CultureInfo.InvariantCulture.Clone();
            culture.DateTimeFormat.ShortDatePattern = "yyyy-MM-dd";
            // Set on every construction, ahead of the _data check, because CurrentCulture belongs
            // to the thread that runs the test, not to the process.
            Thread.CurrentThread.CurrentCulture = culture;
            if (_data) return;
            _data = true;
            // uslang 2 is the language GetInformation answers in. usname Ann D is what ModifyBirth
            // shows as UserName.
            Exec("insert into syuser (ususer, uscode, usname, usmail, usdsct, uslang, usposp, usmanb, ustype) values ('d.ann','D1','Ann D','d.ann@shop.example',0,2,'','',2)");
            Exec("insert into syrusr (rurole, ruuser, rudeft) values ('DROLE','d.ann','Y')");
            // Start reads this back as DefaultControlRegion, which makes D1ALL the region every
            // query runs over.
            Exec("insert into sypropt (ptclas, ptobjt, ptprop, ptvalu) values ('USER','d.ann','DefaultCtlRegn','D1ALL')");
            Exec("insert into mfregn (rgregn, rggrad, rgedes, rgldes, rgenam, rglnam) values ('D1ALL',3,'','','DOER','D'), ('D0001',1,'','','Shop 1','S1'), ('D0002',1,'','','Shop 2','S2')");
            // D1ALL is the parent of both shops, so its queries cover D0001 and D0002.
            Exec("insert into mfrelt (rlpare, rlchid) values ('D1ALL','D0001'), ('D1ALL','D0002')");
            // The short name is S plus the last character of the code: shop[4] of D0001 is '1',
            // giving S1. That is why views show D0001-S1 and D0002-S2.
            foreach (string shop in new[] { "D0001", "D0002" })
                Exec("insert into mfshop (shshop, shmakt, shedes, shldes, shtype, shwbcm, shwurl, shwccn, shcanc, shenam, shlnam, shrunc, shcity, shtreg, shstyp, shcent, shware, shdday) "
                    + "values ('" + shop + "','DM','Shop','Shop','ST','N','',0,'N','Shop','S" + shop[4] + "','Co','','','','','',1)");
            Exec("insert into crcust (cucust, cudisp) values ('DC00000001','Amy'), ('DC00000002','Ben'), ('DC00000003','Cai')");
            Exec("insert into crctcd (ctcust, ctcard) values ('DC00000001','D000000001'), ('DC00000002','D000000002'), ('DC00000003','D100000003')");
            Exec("insert into crcard (wccard, wcdsct, wcshop, wcsusr, wcopen, wctype, wcregn, wclevl, wccanx) values ('D000000001',0,'D0001','d.ann','2024-01-01 00:00:00.000','N','DR1','DL1','N'), "
                + "('D000000002',0,'D0002','d.ann','2024-01-01 00:00:00.000','N','DR1','DL1','N'), ('D100000003',0,'D0002','d.ann','2024-01-01 00:00:00.000','N','DR1','DL1','N')");
            // Type 0 is the top category Card, and the other three name Card in etddes. Hidden
            // belongs to XROLE, which d.ann does not have, so GetChild leaves it out.
            Exec("insert into evdctr (ettype, etstyp, etedes, etddes, etrole) values (0,0,'Card','','DROLE'), (1,3,'Stock move','Card','DROLE'), (2,1,'High amount','Card','DROLE'), (9,9,'Hidden','Card','XROLE')");
            // Type 2/1: plain sums; type 1/3: card D000000001 in two shops over 1-3 May (merged per date), and over 4-5 May.
            Exec("insert into evwwsd (wdtype, wdstyp, wdcard, wdshop, wdfdat, wdtdat, wdvalu, wdcout) values "
                + "(2,1,'D000000001','D0001','2024-05-01 00:00:00.000','2024-05-01 00:00:00.000',100,1), (2,1,'D000000001','D0001','2024-05-02 00:00:00.000','2024-05-02 00:00:00.000',50,2), "
                + "(2,1,'D000000002','D0002','2024-05-02 00:00:00.000','2024-05-02 00:00:00.000',70,1), (2,1,'D100000003','D0002','2024-05-03 00:00:00.000','2024-05-03 00:00:00.000',9,1), "
                + "(1,3,'D000000001','D0001','2024-05-01 00:00:00.000','2024-05-03 00:00:00.000',10,1), (1,3,'D000000001','D0002','2024-05-01 00:00:00.000','2024-05-03 00:00:00.000',20,2), "
                + "(1,3,'D000000001','D0001','2024-05-04 00:00:00.000','2024-05-05 00:00:00.000',5,1), (1,1,'D000000002','D0002','2024-05-02 00:00:00.000','2024-05-02 00:00:00.000',1,1)");
            // Invoice 42 is the only one with type 2/1 and feeds GetInvoiceHead, and 7 is type
            // 1/1. Invoices 43, 44 and 8 carry ivrtyp R and are the refunds: two at D0001, one at
            // D0002.
            Exec("insert into evinvo (ivshop, ivdate, ivcrid, ivinvo, ivtxtm, ivcard, ivnuse, ivnsal, ivtqty, ivamnt, ivtype, ivstyp, ivrtyp) values "
                + "('D0001','2024-05-01 00:00:00.000','001',42,'2024-05-01 10:30:00.000','D000000001','Cas','Sal',2,100,2,1,null), "
                + "('D0002','2024-05-02 00:00:00.000','002',7,'2024-05-02 11:00:00.000','D000000002','Cas','Sal',1,1,1,1,null), "
                + "('D0001','2024-05-03 00:00:00.000','001',43,'2024-05-03 12:00:00.000','D000000001','Cas','Sal',-1,-30,null,null,'R'), "
                + "('D0001','2024-05-04 00:00:00.000','001',44,'2024-05-04 12:00:00.000','D000000001','Cas','Sal',-2,-60,null,null,'R'), "
                + "('D0002','2024-05-04 00:00:00.000','002',8,'2024-05-04 12:00:00.000','D000000002','Cas','Sal',-1,-10,null,null,'R')");
            // Invoice 42's two lines, inserted M before L; GetInvoDetail returns L first.
            Exec("insert into evinvd (idshop, iddate, idcrid, idinvo, idskun, idtqty, idsprc, iddsct, idamnt, idtype, idvata, idndsc, idcprc) values "
                + "('D0001','2024-05-01 00:00:00.000','001',42,'DA0000001M',1,60,10,50,'S',0,0,60), ('D0001','2024-05-01 00:00:00.000','001',42,'DA0000001L',1,60,10,50,'S',0,0,60)");
            // Against a threshold of 1000, only 5000 and 9000 exceed it, and the card type then
            // decides between those two cards.
            Exec("insert into crbaln (bncard, bnbaln) values ('D000000001',5000), ('D000000002',500), ('D100000003',9000)");
            // bcconf becomes the Approve that ModifyBirth shows: '0' for Amy's change and '1' for
            // Cai's.
            Exec("insert into evbdch (bccard, bcbdat, bcdate, bcuser, bcconf) values ('D000000001','1990-02-03 00:00:00.000','2024-05-02 00:00:00.000','d.ann','0'), "
                + "('D100000003','1985-06-07 00:00:00.000','2024-05-03 00:00:00.000','d.ann','1')");
            // Receipt T0001 reaches D0001 from D0002 in two lines, 3 + 2 = 5 in all; T0002 goes
            // the other way with 1.
            Exec("insert into evstin (sishop, sifshp, sidate, sitxnt, siskun, sitqty) values ('D0001','D0002','2024-05-02 00:00:00.000','T0001','DA0000001M',3), "
                + "('D0001','D0002','2024-05-02 00:00:00.000','T0001','DA0000001L',2), ('D0002','D0001','2024-05-03 00:00:00.000','T0002','DA0000001M',1)");
            // Three documents at D0001 (STK, AJT, SCO) and one at D0002 (STK). K0001 and K0002
            // share the day, style and SKU.
            Exec("insert into evadjt (adshop, addate, adtxty, adstyl, adtxnt, adskun, adoqty, adtqty) values "
                + "('D0001','2024-05-02 00:00:00.000','STK','DA0000001','K0001','DA0000001M',5,3), ('D0001','2024-05-02 00:00:00.000','AJT','DA0000001','K0002','DA0000001M',3,4), "
                + "('D0001','2024-05-03 00:00:00.000','SCO','DA0000002','K0003','DA0000002M',2,1), ('D0002','2024-05-03 00:00:00.000','STK','DA0000002','K0004','DA0000002M',1,0)");
            // The same information in two languages; only language 2 matches d.ann.
            Exec("insert into evinfo (iftype, ifstyp, iflang, ifvalu) values (2,1,2,'Sales above the limit'), (2,1,1,'High amount')");
        }

        /// <summary>Starts the task and sets what the page sets: user, their control region, the dates.</summary>
        private static DailyOERController Start()
        {
            // The cast holds only while the DailyOER task starts a DailyOERController; otherwise
            // it throws InvalidCastException.
            DailyOERController c = (DailyOERController)UIPManager.StartNavigationTask("DailyOER");
            c.User = TalmetraUser.Home.GetUser("d.ann");
            // The region comes from the user's DefaultCtlRegn property, D1ALL.
            c.Region = c.User.DefaultControlRegion;
            c.FromDate = From;
            c.ToDate = To;
            // fDate and tDate are kept apart from FromDate and ToDate, and tests move tDate alone
            // to give Save the date of the item being marked.
            c.fDate = From;
            c.tDate = To;
            return c;
        }

        private static string[] Column(DataView view, string column)
        {
            // Reads one column in the view's current order, as strings, so numeric columns are
            // compared by their ToString text.
            return view.Cast<DataRowView>().Select(r => r[column].ToString()).ToArray();
        }

        [Fact]
        public void TreeShowsTheUsersCategoriesAndGotoMovesTheView()
        {
            DailyOERController c = Start();
            // An empty parent gives the top level of the category tree.
            Assert.Equal(new[] { "Card" }, Column(c.GetChild(""), "etedes"));
            Assert.Equal(new[] { "Stock move", "High amount" }, Column(c.GetChild("Card"), "etedes"));
            // Each Goto call switches the task's current view, which State.CurrentView reports.
            c.GotoRefund();
            Assert.Equal("REFUND", c.State.CurrentView);
            c.GotoSuspectList();
            Assert.Equal("SUSPECTLIST", c.State.CurrentView);
        }

        [Fact]
        public void ExceptionsAreTotalledPerCardOrShopAndFilteredByCardType()
        {
            DailyOERController c = Start();
            // By card, rows are keyed card-name(shop). Amy's two type 2/1 rows give Value 100 + 50
            // = 150 and Count 1 + 2 = 3, and with no mark yet Approve is 0.
            DOERDataDS.DataByTypeRow amy = (DOERDataDS.DataByTypeRow)c.GetDataByType(2, 1, true).Table.Rows.Find("D000000001-Amy(D0001)");
            Assert.Equal(new[] { 150, 3, 0 }, new[] { amy.Value, amy.Count, amy.Approve });
            Assert.Equal(3, c.GetDataByType(2, 1, true).Count);
            // By shop, Ben's 70 and Cai's 9 both land in D0002-S2, so there are two shop rows
            // against three card rows.
            Assert.Equal(new[] { "D0001-S1", "D0002-S2" }, Column(c.GetDataByType(2, 1, false), "TypeView"));
            Assert.Equal(new[] { 50, 100 }, Column(c.GetDataDetail(2, 1, true, "D000000001-Amy(D0001)"), "Value").Select(int.Parse).OrderBy(v => v));
            // D0002-S2's detail lists Ben's and Cai's rows separately.
            Assert.Equal(2, c.GetDataDetail(2, 1, false, "D0002-S2").Count);
            // Approve is multiplied: Amy's one approved row of two leaves her unapproved, Ben's only row approves him.
            c.Shop = "";
            // The key is the card number followed by the from and to dates as yyyyMMdd. D000000001
            // + 20240502 + 20240502 marks Amy's row of 50.
            c.Save(2, 1, "D0000000012024050220240502", "seen", '1');
            c.Save(2, 1, "D0000000022024050220240502", "seen", '1');
            // Rows come in Amy, Ben, Cai order. Amy has 1 × 0 = 0, Ben has 1, and Cai has no mark.
            Assert.Equal(new[] { "0", "1", "0" }, Column(c.GetDataByType(2, 1, true), "Approve"));
            // Card type D0 keeps Amy's and Ben's cards and drops Cai's D100000003.
            c.CardType = "D0";
            Assert.Equal(new[] { "D000000001-Amy(D0001)", "D000000002-Ben(D0002)" }, Column(c.GetDataByType(2, 1, true), "TypeView"));
        }

        [Fact]
        public void AMarkShowsInTheMergedDetailAndInTheHistoryWithItsUser()
        {
            DailyOERController c = Start();
            // Amy's two 1-3 May rows, in D0001 (10, count 1) and D0002 (20, count 2), merge into
            // one row of 30 with count 3. The 4-5 May row stays apart with 5.
            DataView merged = c.GetDataDetail(1, 3, true, "D000000001-Amy(D0001)");
            Assert.Equal(new[] { "30", "5" }, Column(merged, "Value"));
            Assert.Equal(new[] { "3", "1" }, Column(merged, "Count"));
            Assert.Equal(new[] { "0", "0" }, Column(merged, "Approve"));

            c.Shop = "";
            // tDate is the to date of the merged range being marked, 3 May, matching 20240503 in
            // the key.
            c.tDate = new DateTime(2024, 5, 3);
            c.Save(1, 3, "D0000000012024050120240503", "checked", '1');
            // Only the 1-3 May row is approved now.
            Assert.Equal(new[] { "1", "0" }, Column(c.GetDataDetail(1, 3, true, "D000000001-Amy(D0001)"), "Approve"));

            // Built with the same type, subtype and dates. true pairs with a card number as
            // TypeView, while the history tests that pass false give a shop code.
            DOERhistory history = new DOERhistory(1, 3, From, To, true);
            history.Region = c.Region;
            history.TypeView = "D000000001";
            DataTable comments = history.ReturnComments2();
            // Each merged range gives a header row with its dates, and a saved comment follows the
            // header it belongs to. The 4-5 May range has none.
            Assert.Equal(new[] { "6724:20240501-20240503", "checked", "6724:20240504-20240505" }, comments.Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToArray());
            // Column 1 holds the user, trimmed before comparing, and column 3 the mark saved.
            Assert.Equal(new object[] { "d.ann", "1" }, new object[] { comments.Rows[1][1].ToString().Trim(), comments.Rows[1][3] });
            // Asked again for the same range, the same history gives the same rows.
            history.FromDate = From;
            Assert.Equal(3, history.ReturnComments2().Rows.Count);
        }

        [Fact]
        public void HistoryOfAMoveListsItsInvoicesAndOfAReceiptItsNumber()
        {
            DailyOERController c = Start();
            c.Shop = "D0002";
            c.tDate = new DateTime(2024, 5, 2);
            // A move is keyed by card, then crid 002, then the invoice number padded to five
            // digits, so 7 becomes 00007. Shop and tDate name the shop and day of invoice 7.
            c.Save(1, 1, "D000000002" + "002" + "00007", "seen", '0');
            DOERhistory move = new DOERhistory(1, 1, From, To, true);
            move.Region = c.Region;
            move.TypeView = "D000000002";
            // The header joins shop, date, crid and invoice. Its date is written yyyy-MM-dd, which
            // relies on the culture the constructor sets.
            Assert.Equal(new[] { "6665:D0002;6724:2024-05-02;6063:002;6668:00007", "seen" }, move.ReturnComments2().Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToArray());

            // This constructor takes no dates, so FromDate and ToDate are set before
            // ReturnComments2.
            DOERhistory stockIn = new DOERhistory(2, (int)DailyOperationalError.DailyOperationalError.InvRefStyle.StockIn, false);
            stockIn.Region = c.Region;
            stockIn.FromDate = From;
            stockIn.ToDate = To;
            stockIn.TypeView = "D0001";
            // T0001 is the receipt into D0001, so the first header ends with its number.
            Assert.Equal("6535:T0001", stockIn.ReturnComments2().Rows[0][0]);

            c.Shop = "D0001";
            c.tDate = new DateTime(2024, 5, 4);
            // Serial keys are crid then the five-digit invoice, 001 + 00044 for refund 44. tDate
            // is 4 May, that refund's date.
            c.Save(2, (int)DailyOperationalError.DailyOperationalError.InvRefStyle.Serial, "00100044", "refund seen", '0');
            c.tDate = new DateTime(2024, 5, 2);
            // Adjustment keys join type, style and number, AJT + DA0000001 + K0002, dated 2 May.
            c.Save(2, (int)DailyOperationalError.DailyOperationalError.InvRefStyle.ShopAdj, "AJTDA0000001K0002", "count again", '0');
            Assert.Equal("refund seen", After(c, DailyOperationalError.DailyOperationalError.InvRefStyle.Serial, ":00044"));
            Assert.Equal("count again", After(c, DailyOperationalError.DailyOperationalError.InvRefStyle.ShopAdj, ":K0002"));
        }

        /// <summary>The history row after the header that ends with key, of a return subtype in shop D0001.</summary>
        private static string After(DailyOERController c, DailyOperationalError.DailyOperationalError.InvRefStyle styp, string key)
        {
            // Reads shop D0001 over the whole window. Mark is the same R that InvoRefHead takes.
            DOERhistory history = new DOERhistory(2, (int)styp, false);
            history.Region = c.Region;
            history.FromDate = From;
            history.ToDate = To;
            history.TypeView = "D0001";
            history.Mark = "R";
            string[] rows = history.ReturnComments2().Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToArray();
            // Takes the row after the matching header, which holds the comment saved for it. With
            // no match FindIndex gives -1, so row 0 is returned.
            return rows[Array.FindIndex(rows, s => s.EndsWith(key)) + 1];
        }

        [Fact]
        public void InvoicesOfAnExceptionAndTheLinesOfOne()
        {
            DailyOERController c = Start();
            c.Shop = "D0001";
            c.CardNo = "D000000001";
            // Looks for invoices of card D000000001 at D0001 for type 2/1. Only 42 qualifies,
            // because 43 and 44 have no type.
            DataView head = c.GetInvoiceHead(2, 1);
            // Amount is a decimal, hence 100m. Card and Shop come formatted as card-name and
            // shop-short name.
            Assert.Equal(new object[] { 1, "001", 42, "D000000001-Amy", "D0001-S1", 100m }, new object[] { head.Count, head[0]["Crid"], head[0]["Invoice"], head[0]["Card"], head[0]["Shop"], head[0]["Amount"] });
            c.CridNo = "001";
            c.Invoice = "42";
            // CridNo and Invoice pick the invoice, and From gives its date, 1 May.
            DataView lines = c.GetInvoDetail(2, 1, From);
            Assert.Equal(new[] { "DA0000001L", "DA0000001M" }, Column(lines, "Skun"));
            // Type comes back as a char, not a string.
            Assert.Equal('S', lines[0]["Type"]);
        }

        [Fact]
        public void HighBalanceCardsOfTheCardTypeAboveTheViewsAmount()
        {
            DailyOERController c = Start();
            c.CardType = "D0";
            // CurrentView carries the balance threshold here. Card type D0 leaves 5000 and 500,
            // and only 5000 exceeds 1000; Cai's 9000 card is of the other type.
            c.CurrentView = "1000";
            Assert.Equal(new[] { "D000000001" }, Column(c.GetHighBalance(), "Card"));
        }

        [Fact]
        public void BirthdayChangesOfTheCardType()
        {
            DailyOERController c = Start();
            // With no card type set, both birthday changes show.
            Assert.Equal(new[] { "D000000001-Amy(D0001)", "D100000003-Cai(D0002)" }, Column(c.ModifyBirth(), "CardNo"));
            c.CardType = "D1";
            DataView changes = c.ModifyBirth();
            // Birthday is bcbdat, UserName is the syuser name of bcuser, and Approve is bcconf as
            // a char.
            Assert.Equal(new object[] { 1, new DateTime(1985, 6, 7), "Ann D", '1' }, new object[] { changes.Count, changes[0]["Birthday"], changes[0]["UserName"], changes[0]["Approve"] });
        }

        [Fact]
        public void RefundsPerShopAndAShopsDetail()
        {
            DailyOERController c = Start();
            c.Shop = "D0001";
            c.tDate = new DateTime(2024, 5, 3);
            // Marks refund 43 at D0001 on 3 May as approved; the key is crid 001 + 00043.
            c.Save(2, 1, "00100043", "ok", '1');
            DataView shops = c.InvoRefHead("R");
            Assert.Equal(new[] { "D0001-S1", "D0002-S2" }, Column(shops, "Shop"));
            // D0001 has refunds 43 and 44, and D0002 has only 8.
            Assert.Equal(new[] { "2", "1" }, Column(shops, "Count"));
            // D0001 stays at 0 with one of its two refunds approved, as approvals multiply; D0002
            // has none.
            Assert.Equal(new[] { "0", "0" }, Column(shops, "Approve"));
            Assert.Equal(new[] { "1", "0" }, Column(c.InvoRefDetail("R", "D0001-S1"), "Approve"));
        }

        [Fact]
        public void StockReceiptsPerShopTheirDetailAndOneReceiptsLines()
        {
            DailyOERController c = Start();
            // Each receiving shop gets a row: T0001 into D0001 and T0002 into D0002.
            Assert.Equal(new[] { "D0001-S1", "D0002-S2" }, Column(c.StockInHead(), "Shop"));
            DataView receipts = c.StockInDetail("D0001-S1");
            // T0001's two lines add up to Quantity 5 in one receipt row.
            Assert.Equal(new object[] { 1, "D0002-S2", "T0001", 5 }, new object[] { receipts.Count, receipts[0]["FromShop"], receipts[0]["Number"], receipts[0]["Quantity"] });
            c.Shop = "D0001";
            // Invoice carries the receipt number here.
            c.Invoice = "T0001";
            // T0001's lines come in SKU order: L with 2, then M with 3.
            Assert.Equal(new[] { "2", "3" }, Column(c.StockNoDetail(), "Quantity"));
        }

        [Fact]
        public void AdjustmentsByTypeAndStyleAndOneDocumentsLines()
        {
            DailyOERController c = Start();
            c.AdjType = "Show All";
            // D0001 has K0001, K0002 and K0003, and D0002 has K0004.
            Assert.Equal(new[] { "3", "1" }, Column(c.ShopAdjHead(), "Count"));
            Assert.Equal(3, c.ShopAdjDetail("D0001-S1").Count);
            c.AdjStyle = "DA0000002";
            // The style filter leaves only K0003, the one document of DA0000002.
            Assert.Equal(new[] { "K0003" }, Column(c.ShopAdjDetail("D0001-S1"), "Number"));
            c.AdjType = "STK";
            c.AdjStyle = "";
            // Under STK, D0001 counts K0001 and the AJT document K0002 but not the SCO one. The
            // empty style drops the style filter, so K0004 counts again.
            Assert.Equal(new[] { "2", "1" }, Column(c.ShopAdjHead(), "Count"));
            Assert.Equal(new[] { "K0001", "K0002" }, Column(c.ShopAdjDetail("D0001-S1"), "Number"));

            // AdjNoDetail reuses the invoice fields: Invoice is the document number, CridNo the
            // adjustment type, CardNo the style and tDate the day.
            c.Shop = "D0001";
            c.Invoice = "K0001";
            c.CridNo = "STK";
            c.CardNo = "DA0000001";
            c.tDate = new DateTime(2024, 5, 2);
            // Two rows come back with StockOutQty 5 and 3, the seeded adoqty of K0001 and K0002,
            // which share shop, day and style.
            Assert.Equal(new[] { "5", "3" }, Column(c.AdjNoDetail(), "StockOutQty"));
            c.Invoice = "K0003";
            c.CridNo = "SCO";
            c.CardNo = "DA0000002";
            // For the SCO document K0003, the one row shows AdjQty 1, its adtqty.
            Assert.Equal(new[] { "1" }, Column(c.AdjNoDetail(), "AdjQty"));
        }

        [Fact]
        public void ABlacklistedCardRemovedAgainIsCancelledAndASuspectIsDropped()
        {
            DailyOERController c = Start();
            // Card D000000002 belongs to customer DC00000002, the customer that Entries reads by.
            c.AddBlackList("D000000002", 5, 1, "fraud");
            // Deleting keeps the blacklist row, flags it Y in blcanx and stores the removal
            // message in blrmsg.
            c.DeleteBlackList("D000000002", 5, 1, "cleared");
            // The suspect row is flagged S, and its blrmsg stays empty.
            c.AddSuspect("D000000002", 5, 2, "odd");
            Assert.Equal(new[] { "5 1 Y d.ann cleared", "5 2 S d.ann " }, Entries());
            // DeleteSuspect removes the row outright, unlike DeleteBlackList.
            c.DeleteSuspect("D000000002", 5, 2);
            Assert.Equal(new[] { "5 1 Y d.ann cleared" }, Entries());
        }

        private static string[] Entries()
        {
            // Shows blrusr when it is neither null nor empty, and bluser otherwise, so both kinds
            // of row print a user.
            DataTable t = DBClient.GetDBData("select bltype, blstyp, blcanx, ifnull(nullif(blrusr, ''), bluser) as u, blrmsg from evblst where blcust = 'DC00000002' order by blstyp").Tables[0];
            return t.Rows.Cast<DataRow>().Select(r => string.Join(" ", r.ItemArray.Select(v => v.ToString().Trim()))).ToArray();
        }

        [Fact]
        public void InformationInTheUsersLanguageOrNull()
        {
            DailyOERController c = Start();
            // d.ann's language is 2, so the language 2 text is chosen over the language 1 text.
            Assert.Equal("Sales above the limit", c.GetInformation(2, 1));
            // No evinfo row exists for type 3, which gives null.
            Assert.Null(c.GetInformation(3, 1));
        }
    }
}
