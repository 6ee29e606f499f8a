/*
 * Exercises the AD order controller against the shared test database. The constructor seeds a
 * market, three shops and a style. The Orders helper saves a fixed set of orders under a given
 * transaction code, and each test reads back shop choices, ratios, orders, summaries or PO
 * figures. Seeded rows and saved orders stay in the database, so each test uses its own
 * transaction code (KT6 to KT9) to keep one test's rows out of another's reads. The TranPO test
 * seeds its own style, supplier, users and POs, and checks which PO status each user's right leads
 * to.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using Ixdenex.ADOrder;
using Ixdenex.Common;
using Ixdenex.LinePlanReport.PO;
using Xunit;
using static Ixdenex.Tests.DatabaseFixture;

namespace Ixdenex.Tests
{
    /// <summary>AD orders (ADOrderController): order shops, ratios and orders, summaries, PO figures and POs.</summary>
    [Collection("Database")]
    public class ADOrderTests
    {
        private static readonly Guid Lpid = new Guid("00000000-0000-0000-0000-00000000a016");
        /// <summary>
        /// xUnit builds a new instance for every test, so this static flag limits the seed inserts
        /// to the first instance; without it each test would insert the same rows again.
        /// </summary>
        private static bool _loaded;
        private readonly ADOrderController _c = new ADOrderController();

        public ADOrderTests()
        {
            // Fixes the culture so decimal formatting in the asserts, such as
            // Ratio.ToString("0.0"), gives "0.6" with a point on any machine.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            if (_loaded) return;
            _loaded = true;
            Exec("insert into mfmakt (mkmakt, mkname, mkcurr, mkecom, mklcom) values ('KA','AD market','HKD','Co','Co')");
            // K0013 is inserted with shcanc 'Y', and the shop lists asserted below hold only K0011
            // and K0012.
            Exec("insert into mfshop (shshop, shmakt, shldes, shcanc) values ('K0011','KA','AD shop 1',''), ('K0012','KA','AD shop 2',''), ('K0013','KA','AD shop 3','Y')");
            Exec("insert into pdstyl (psiden, psstyl, pststy, psattr, psactv) values (99161, 'KSA000001', 'T', '<a/>', 'Y')");
        }

        /// <summary>
        /// Trims the value so the asserts compare bare text, whatever padding the column returns.
        /// </summary>
        private static string Scalar(string sql)
        {
            return DBClient.GetScalar(sql).ToString().Trim();
        }

        /// <summary>
        /// Serializes a DataSet to XML bytes, which is the form in which SaveOrder takes its shop,
        /// colour, size and order sets.
        /// </summary>
        private static byte[] Xml(DataSet ds)
        {
            MemoryStream ms = new MemoryStream();
            ds.WriteXml(ms);
            return ms.ToArray();
        }

        /// <summary>k.bob orders for K0011 and K0012 in transaction T1: style 99161, phase P1, colours 01 and 02 at 3:1.</summary>
        private void Orders(string txnt)
        {
            _c.SaveOrderShops(txnt, "k.bob", "K0011;K0012");
            ShopRatioDS shops = _c.GetShopRatio(txnt, "k.bob");
            // Overwrites the ratios read back from GetShopRatio with 0.6 for K0011 and 0.4 for
            // K0012 before they are saved with the orders.
            foreach (ShopRatioDS.RatioRow r in shops.Ratio) r.Ratio = r.Shop.Trim() == "K0011" ? 0.6m : 0.4m;
            ColorRatioDS colors = new ColorRatioDS();
            colors.ColorRatio.Rows.Add("01", 0.75m);
            colors.ColorRatio.Rows.Add("02", 0.25m);
            SizeRatioDS sizes = new SizeRatioDS();
            sizes.SizeRatio.Rows.Add("M", 1m);
            ADOrderDS orders = new ADOrderDS();
            // The orders total 40 pieces: 24 in colour 01 at K0011 and 16 in colour 02 at K0012.
            orders.Order.Rows.Add("P1", 99161, "K0011", "01", "M", 24);
            orders.Order.Rows.Add("P1", 99161, "K0012", "02", "M", 16);
            _c.SaveOrder(txnt, "k.bob", "P1", 99161, Xml(shops), Xml(colors), Xml(sizes), Xml(orders));
        }

        [Fact]
        public void OrderShopsAreChosenAndSaved()
        {
            // Before any save, both active shops come back unselected; after saving only K0012,
            // K0012 alone is selected.
            Assert.Equal(new[] { "K0011 False", "K0012 False" }, _c.GetOrderShops("KA", "KT6", "k.bob").OrderShop.Cast<OrderShopsDS.OrderShopRow>().Select(r => r.Shop + " " + r.Selected));
            _c.SaveOrderShops("KT6", "k.bob", "K0012");
            Assert.Equal(new[] { "K0011 False", "K0012 True" }, _c.GetOrderShops("KA", "KT6", "k.bob").OrderShop.Cast<OrderShopsDS.OrderShopRow>().Select(r => r.Shop + " " + r.Selected));
            // A shop that was saved without a ratio reads back with -1.
            Assert.Equal(-1m, _c.GetShopRatio("KT6", "k.bob").Ratio[0].Ratio);
        }

        [Fact]
        public void OrdersAndRatiosAreSavedAndRead()
        {
            Orders("KT7");
            Assert.Equal(new[] { "K0011 0.6", "K0012 0.4" }, _c.GetShopRatio("KT7", "k.bob").Ratio.Cast<ShopRatioDS.RatioRow>().Select(r => r.Shop + " " + r.Ratio.ToString("0.0")));
            Assert.Equal(new[] { "01 0.75", "02 0.25" }, _c.GetColorRatio("KT7", "k.bob", 99161).ColorRatio.Cast<ColorRatioDS.ColorRatioRow>().Select(r => r.Color + " " + r.Ratio.ToString("0.00")));
            Assert.Equal("M", _c.GetSizeRatio("KT7", "k.bob", 99161).SizeRatio[0].Size);
            Assert.Equal(new[] { "K0011 01 M 24", "K0012 02 M 16" }, _c.GetOrders("KT7", "k.bob", "P1", 99161).Order.Cast<ADOrderDS.OrderRow>().Select(r => r.Shop + " " + r.Color + " " + r.Size + " " + r.Qty));
            // Without a phase and style the call returns every order of the transaction, here both
            // rows; the summary below adds them up, 24 + 16 = 40.
            Assert.Equal(2, _c.GetOrders("KT7", "k.bob").Order.Count);
            Assert.Equal(40, _c.GetOrdersSummary("KT7", "k.bob").Order[0].Qty);
        }

        [Fact]
        public void OrderSummarySharesTheOrderOverColoursAndCheckOrderListsShops()
        {
            Orders("KT8");
            // The summary spreads the 40 ordered pieces by the colour ratio, not by the orders per
            // colour: 40 × 0.75 = 30 for colour 01 and 40 × 0.25 = 10 for colour 02. The phases
            // are passed as a semicolon-separated list.
            Assert.Equal(new[] { "P1 KSA000001 01 30", "P1 KSA000001 02 10" }, _c.GetOrderSummary("KT8", "k.bob", "P1;P2").Report.Cast<ADOrderSummaryDS.ReportRow>().Select(r => r.Phase + " " + r.Style + " " + r.Color + " " + r.Qty));
            // Only phase P1 has orders, so asking for P2 alone yields no rows.
            Assert.Empty(_c.GetOrderSummary("KT8", "k.bob", "P2").Report);
            // The check lists each shop's own ordered quantity rather than a ratio share.
            Assert.Equal(new[] { "K0011 24", "K0012 16" }, _c.GetCheckOrder("KT8", "k.bob").CheckOrder.Cast<CheckOrderDS.CheckOrderRow>().Select(r => r.Shop + " " + r.Qty));
        }

        [Fact]
        public void POFiguresComeFromTheADOrdersAndUpdateThePO()
        {
            Orders("KT9");
            // Links style 99161 and phase P1 of this line plan to PO KA00000001; IsExistsPO below
            // is true for P1 only because of this row.
            Exec("insert into adpolk (pllpid, plstyl, plphas, plmakt, plordn) values ('" + Lpid + "', 99161, 'P1', 'KA', 'KA00000001')");
            // Two PO lines of 5 each give the total of 10 that is read before the update.
            Exec("insert into puod (pdmakt, pdordn, pdstyl, pdcolr, pdsize, pdoqty, pdrqty, pdcomp, pdcost) values ('KA','KA00000001','KSA000001','01','M',5,0,'N',1), ('KA','KA00000001','KSA000001','02','M',5,0,'N',1)");

            StylePODataDS ds = _c.GetStylePOSummary(Lpid, 99161, "P1", "KT9", "k.bob");
            // The PO figures carry the AD order quantities, 24 and 16, per colour and size.
            Assert.Equal(new[] { "KA00000001 KSA000001 01 M 24", "KA00000001 KSA000001 02 M 16" }, ds.POOrder.Cast<StylePODataDS.POOrderRow>().Select(r => r.PO + " " + r.Style + " " + r.Color + " " + r.Size + " " + r.Order));
            Assert.Equal(10, _c.GetStylePOTotal(Lpid, 99161, "P1"));
            // After the update the PO total becomes 24 + 16 = 40.
            _c.UpdatePOQty("KA", ds, "k.bob");
            Assert.Equal(40, _c.GetStylePOTotal(Lpid, 99161, "P1"));
            Assert.True(_c.IsExistsPO(Lpid, 99161, "P1"));
            Assert.False(_c.IsExistsPO(Lpid, 99161, "P2"));
        }

        [Fact]
        public void TranPOSavesThePOFromTheADOrdersAndApprovesOrAppliesItByTheUsersRight()
        {
            Exec("insert into mfstyl (smstyl, smcode, smbran, smcate, smline, smseas, smsprc, smcore, smyear, smcanx, smaply, smdsgn) values ('KSB00000001','KSB00000','K1','K1','K01','1',199,'N','2031-01-01 00:00:00.000','N','N','KL')");
            Exec("insert into mfcolr (clstyl, clcolr, clstdc, cliden, cledes, clcdes, claydt, claymk, clayur, clapur, clapdt, clstat) values ('KSB00000001','01','',1,'White','','2031-01-01 00:00:00.000','KA','k.po','k.po','2031-01-01 00:00:00.000','A')");
            Exec("insert into mfsize (szstyl, szsize, szmsiz, szaydt, szaymk, szayur, szapur, szapdt, szstat) values ('KSB00000001','M','M','2031-01-01 00:00:00.000','KA','k.po','k.po','2031-01-01 00:00:00.000','A')");
            Exec("insert into mfskun (skskun, skstyl, skcolr, sksize) values ('KSB0000000101M','KSB00000001','01','M')");
            Exec("insert into mfsupp (spsupp, spcoun, spenam, spcnam, sptele, spmail, spcanx) values ('KSP01','KA','K Supplier','','','k@supp.example','N')");
            Exec("insert into mfspin (pssupp, psmakt, pscmpt, pspytr, pscoun, pspymt, psspmd, pssppt, psmail, psremk) values ('KSP01','KA','Cotton','30 days','KA','TT','Sea','HK','','')");
            Exec("insert into syuser (ususer, uscode, usname, usmail, usdsct, uslang, usposp, usmanb, ustype) values ('k.po','KA','PO K','k.po@shop.example',5,1,'pw','',2)");
            Exec("insert into syuser (ususer, uscode, usname, usmail, usdsct, uslang, usposp, usmanb, ustype) values ('k.clerk','KA','Clerk K','k.clerk@shop.example',5,1,'pw','',2)");
            Exec("insert into syrole (rorole, rodesc) values ('K.PO','PO K')");
            Exec("insert into syrusr (rurole, ruuser, rudeft) values ('K.PO','k.po','Y')");
            // Gives role K.PO, which k.po holds as default, a value for Right.POPUOH; k.clerk is
            // given no role at all.
            Exec("insert into sypropt (ptclas, ptobjt, ptprop, ptvalu) values ('ROLE','K.PO','Right.POPUOH','8')");
            string approved = "KA00000011", unknown = "KA00000012", applied = "KA00000013";
            foreach (string ordn in new[] { approved, unknown, applied })
                Exec("insert into puoh (phmakt, phordn, phsupp, phordd, phrmak, phstyl, phdesc, phquty, phuprc, phsprc, phcurr, phstat, phordu, phtrdd, phremk, phregn, phcate, phbran, phtype, phphas, phfrag, phtoag, ph2sta) values ('KA','"
                    + ordn + "','KSP01','2031-10-01 00:00:00.000','KA','KSB00000001','Tee',0,10,99,'HKD','N','k.po','2031-12-01 00:00:00.000','','KR1','K1','K1','A','PH1','KAG','KAG',0)");
            // One set holds rows for all three POs, yet each TranPO call saves only the rows of
            // the PO it names, giving the sums of 30, 12 and 6 asserted below.
            StylePODataDS ds = new StylePODataDS();
            ds.POOrder.Rows.Add(approved, "KSB00000001", "01", "M", 30);
            ds.POOrder.Rows.Add(unknown, "KSB00000001", "01", "M", 12);
            ds.POOrder.Rows.Add(applied, "KSB00000001", "01", "M", 6);

            _c.TranPO("KSB00000001", "KA", approved, new DateTime(2031, 12, 1), "KR1", "P1", ds, "k.po", "from AD");
            _c.TranPO("KSB00000001", "KA", unknown, new DateTime(2031, 12, 1), "KR1", "P1", ds, "k.nobody", "from AD");
            _c.TranPO("KSB00000001", "KA", applied, new DateTime(2031, 12, 1), "KR1", "P1", ds, "k.clerk", "from AD");

            // The user whose role carries the right gets status S and the phase P1 that was passed
            // to TranPO.
            Assert.Equal(new[] { "30", "P1", "S" }, new[] { Scalar("select sum(pdoqty) from puod where pdordn = '" + approved + "'"),
                Scalar("select phphas from puoh where phordn = '" + approved + "'"), Scalar("select phstat from puoh where phordn = '" + approved + "'") });
            // An unknown user's PO is saved, neither applied nor approved.
            Assert.Equal("12", Scalar("select sum(pdoqty) from puod where pdordn = '" + unknown + "'"));
            Assert.Equal(Scalar("select phstat from puoh where phordn = '" + unknown + "'"), "N");
            // A user without delete right on POPUOH only applies for approval.
            Assert.Equal(new[] { "6", "" }, new[] { Scalar("select sum(pdoqty) from puod where pdordn = '" + applied + "'"), Scalar("select phstat from puoh where phordn = '" + applied + "'") });
        }
    }
}
