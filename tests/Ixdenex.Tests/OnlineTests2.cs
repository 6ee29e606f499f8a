/*
 * Drives the Online navigation task the way the host does, and checks the datasets each page's
 * report method builds from one shared set of seeded rows. The constructor seeds those rows once
 * per process, guarded by the static _data flag, because xUnit creates a new instance for every
 * test; it also sets the invariant culture on each run. A test calls Start, which begins the task
 * and initialises the OnlineSales report for the test user. It then calls a Goto method, which
 * sets the current view and the report's selection, and only after that the report method for the
 * page. Sale and PO fill the many fixed columns of a sale or purchase-order row.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Threading;
using Ixdenex.Entity;
using Ixdenex.Report;
using Microsoft.ApplicationBlocks.UIProcess;
using Xunit;
using static Ixdenex.Tests.DatabaseFixture;

namespace Ixdenex.Tests
{
    /// <summary>
    /// The Online task's item, style detail, last 7 days, stock, vote, PO and mobile pages, and the
    /// reports a page calls on OnlineSales itself (WWS, staff, upload time) and OnlineStyleProperties.
    /// GBALL (grade 40) holds O1ALL, buyer region too, which holds O1NTH with shops O0011 (sub-shops
    /// O0011O brand OBA, O0011P brand OBB) and O0012 (O0012O); GBALL also holds shop O0021 (O0021O,
    /// stock only) outside O1ALL; 5 March is the day.
    /// </summary>
    [Collection("Database")]
    public class OnlineTests2
    {
        private static readonly DateTime Day = new DateTime(2024, 3, 5);
        /// <summary>
        /// Static, so it outlives each per-test instance: the first constructor to run seeds the
        /// database, and later ones return early.
        /// </summary>
        private static bool _data;

        public OnlineTests2()
        {
            // Set before any report runs, so formatted values such as the "66.67%" vote percent do
            // not follow the machine culture.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            if (_data) return;
            _data = true;
            // The system date row is added only when the table is empty, so a row already there is
            // kept.
            Exec("insert into sysdat (sddate) select '2024-03-05 00:00:00.000' where not exists (select 1 from sysdat)");
            Exec("insert into mfmakt (mkmakt, mkname, mkcurr, mkecom, mklcom) values ('OH', 'Market OH', 'HKD', '', '')");
            Exec("insert into mfbrnd (brbran, brshop, brbitn, brstyl) values ('OBA','O',536870912,'OA'), ('OBB','P',1073741824,'OB')");
            Exec("insert into mfregn (rgregn, rggrad, rgedes, rgldes, rgenam, rglnam) values ('GBALL',40,'','','Global','G'), ('O1ALL',3,'','','All','A'), "
                + "('O1NTH',2,'','','North','N'), ('O0011',1,'','','Shop 11','S11'), ('O0012',1,'','','Shop 12','S12'), ('O0021',1,'','','Shop 21','S21')");
            // The parent-child links give the tree GBALL over O1ALL over O1NTH over O0011 and
            // O0012, with O0021 directly under GBALL.
            Exec("insert into mfrelt (rlpare, rlchid) values ('GBALL','O1ALL'), ('O1ALL','O1NTH'), ('O1NTH','O0011'), ('O1NTH','O0012'), ('GBALL','O0021')");
            Exec("insert into mfbyrg (bgregn, bgpare, bglevl) values ('O1ALL','',1)");
            foreach (string shop in new string[] { "O0011", "O0012", "O0021" })
                Exec("insert into mfshop (shshop, shmakt, shedes, shldes, shtype, shwbcm, shwurl, shwccn, shcanc, shenam, shlnam, shrunc, shcity, shtreg, shstyp, shcent, shware, shdday) "
                    + "values ('" + shop + "','OH','Shop " + shop + "','Shop','ST','N','',0,'N','Shop','Shop','Co','','','','','',1)");
            // O0011 has two sub-shops, one per brand, so its sales and stock split across OBA and
            // OBB.
            Exec("insert into mfsshp (sssshp, ssshop, ssbrnd, sssqur, ssrent, sscanc) values ('O0011O','O0011','OBA',0,0,'N'), ('O0011P','O0011','OBB',0,0,'N'), ('O0012O','O0012','OBA',0,0,'N'), ('O0021O','O0021','OBA',0,0,'N')");
            Exec("insert into mfcate (cacate, caedes, caldes) values ('OT','Tops','T'), ('OU','Coats','C')");
            Exec("insert into olstyl (osstyl, osbrnd, oscate, osdesc, ostype, osdsgn, osgend, ostpbt, osgarm, osyear, osseas, osrecv) values "
                + "('OA000001','OBA','OT','Tee','L','OC','F','U','TS',2024,'1','2024-01-10 00:00:00.000'), ('OB000001','OBB','OU','Coat','G','OC','M','U','CT',2024,'1','2024-01-10 00:00:00.000')");
            Exec("insert into mfstyl values ('OA000001','OA000001','OBA','OT','O1','1',10,'N','2024-01-01','N','N','OC')");
            Exec("insert into mfcolr (clstyl, clcolr, clstdc, cliden, cledes, clcdes) values ('OA000001','01','',1,'Red','Red'), ('OA000001','02','',2,'Blue','Blue')");
            // On the test day O0011O sells 2 + 1 tees for 100 + 50, and O0011P sells one coat for
            // 80; O0012O's sale of 3 for 150 is two days earlier. Most expectations below are
            // built from these totals.
            Sale("O0011O", "2024-03-05 10:00", "OA0000010101", 2, 100, 40, "OC01", "OS1");
            Sale("O0011O", "2024-03-05 11:00", "OA0000010202", 1, 50, 20, "", "OS2");
            Sale("O0011P", "2024-03-05 12:00", "OB0000010101", 1, 80, 30, "OC02", "OS1");
            Sale("O0012O", "2024-03-03 10:00", "OA0000010101", 3, 150, 60, "OC01", "OS3");
            // The inventory rows give O0011O 5 + 4 = 9 on hand, O0012O 6 with 2 in transit, O0011P
            // 7, and O0021O 1, which sits outside O1ALL.
            Exec("insert into olinvy (ivsshp, ivstyl, ivonhd, ivintr, ivskun) values ('O0011O','OA000001',5,1,'OA0000010101'), ('O0011O','OA000001',4,0,'OA0000010202'), "
                + "('O0012O','OA000001',6,2,'OA0000010101'), ('O0011P','OB000001',7,0,'OB0000010101'), ('O0021O','OA000001',1,0,'OA0000010101')");
            Exec("insert into olstaf (sfstaf, sfname) values ('OS1','Staff One'), ('OS2','Staff Two'), ('OS3','Staff Three')");
            Exec("insert into olupld (ulshop, ultxdt, ultime) values ('O0011','2024-03-05 00:00:00.000','2024-03-05 12:30:00.000'), ('O0012','2024-03-04 00:00:00.000','2024-03-04 20:00:00.000')");
            const string q = "0e000000-0000-0000-0000-000000000001";
            Exec("insert into olques (qqiden, qqseqn, qqdesc) values ('" + q + "',1,'Service')");
            Exec("insert into olansw (aaques, aaansw, aadesc, aascor) values ('" + q + "',1,'Good',5), ('" + q + "',2,'Bad',1)");
            // Two votes at O0011 on the tee pick answer 1 (score 5), and one at O0012 on the coat
            // picks answer 2 (score 1).
            Exec("insert into olvote (vtshop, vtdate, vtstyl, vtscor, vtques, vtansw) values ('O0011','2024-03-05 00:00:00.000','OA000001',5,'" + q + "',1), "
                + "('O0011','2024-03-05 00:00:00.000','OA000001',5,'" + q + "',1), ('O0012','2024-03-05 00:00:00.000','OB000001',1,'" + q + "',2)");
            // The tee's orders are 10 unsent, 20 with 5 sent, and 30 fully sent, at statuses 0, 1
            // and 2. Only the first two deliver in the budget row's month; the third delivers the
            // month after.
            PO("OA000001", "OBA", "OP001", 10, 0, "2024-03-20", 0);
            PO("OA000001", "OBA", "OP002", 20, 5, "2024-03-25", 1);
            PO("OA000001", "OBA", "OP003", 30, 30, "2024-04-10", 2);
            PO("OB000001", "OBB", "OP004", 40, 0, "2024-03-22", 0);
            Exec("insert into pobudg (bgbran, bgregn, bgdate, bgcate, bgbugt, bgcurr, bglock, bguser) values ('OBA','O1ALL','2024-03-01 00:00:00.000','OT',1000,'HKD','N','o.ann')");
            Exec("insert into crcust values ('O000000001','OH','OH','Lee','Ann','Ann Lee','F','','','','','','','','','','1990-01-01 00:00:00.000','','N','2020-01-01 00:00:00.000','','N','')");
            Exec("insert into crctcd (ctcust, ctcard) values ('O000000001','OC01')");
            // O2 is cancelled in ppcanx, and the style property test expects it to be left out.
            Exec("insert into mfstpp (pptype, ppiden, ppname, ppvalu, ppcanx) values ('GENDER','O1','DESC','Female O','N'), ('GENDER','O2','DESC','Gone','Y')");
            Exec("insert into syuser (ususer, uscode, usname, usmail, usdsct, uslang, usposp, usmanb, ustype) values ('o.ann','O1','Ann','o.ann@shop.example',5,3,'','',2)");
            Exec("insert into syrole (rorole, rodesc) values ('OROLE','Online')");
            Exec("insert into syrusr (rurole, ruuser, rudeft) values ('OROLE','o.ann','Y')");
            // The role gives read region O1ALL, brands OBA and OBB, and market OH. The user rows
            // hold the default market, currency and region level.
            Exec("insert into sypropt (ptclas, ptobjt, ptprop, ptvalu) values ('ROLE','OROLE','ReadRegion','O1ALL'), ('ROLE','OROLE','Brand','OBA;OBB'), "
                + "('ROLE','OROLE','Market','OH'), ('USER','o.ann','DefaultMarket','OH'), ('USER','o.ann','DefaultCurr','OH'), ('USER','o.ann','DefaultRgnLevl','1')");
        }

        /// <summary>
        /// The style is the SKU's first eight characters (OA0000010101 gives OA000001). The invoice
        /// is the sub-shop followed by the time, so each call is a distinct sale. The amount fills
        /// both amount columns, and the time gains seconds, so "10:00" becomes "10:00:00.000".
        /// </summary>
        private static void Sale(string subShop, string time, string sku, int qty, decimal amount, decimal cost, string card, string staff)
        {
            Exec("insert into olsale (slsshp, sltxdt, slstyl, slskun, slquty, slsamt, sleamt, slcost, slinvo, slcard, slnwws, slstaf) values ('" + subShop + "','" + time
                + ":00.000','" + sku.Substring(0, 8) + "','" + sku + "'," + qty + "," + amount + "," + amount + "," + cost + ",'" + subShop + time + "','" + card + "','N','" + staff + "')");
        }

        /// <summary>
        /// Every order goes to buyer region O1ALL in market OH for colour 01, at unit price 5 and
        /// cost 4, with one fixed order day; the delivery day gets a midnight time.
        /// </summary>
        private static void PO(string style, string brand, string po, int qty, int sent, string delivery, int status)
        {
            Exec("insert into olpord (poregn, postyl, poquty, posent, pobrnd, pomakt, poordn, pocolr, poordu, posupp, posdes, poiscm, pocurr, pouprc, pocost, podely, poordd, postat) "
                + "values ('O1ALL','" + style + "'," + qty + "," + sent + ",'" + brand + "','OH','" + po + "','01','buyer','OSUP','Supplier','Y','HKD',5,4,'" + delivery
                + " 00:00:00.000','2024-02-01 00:00:00.000'," + status + ")");
        }

        /// <summary>Starts the task for o.ann as the host does, on the day of the test data.</summary>
        private static OnlineController Start()
        {
            // The task name selects the navigation task, and the cast relies on it yielding an
            // OnlineController. InitParameter then loads the user's settings into the report,
            // which every test does before any Goto call.
            OnlineController online = (OnlineController)UIPManager.StartNavigationTask("Online");
            online.TheState.Report.InitParameter(TalmetraUser.Home.GetUser("o.ann"));
            return online;
        }

        private static TalmetraBrand[] Brands(params string[] ids)
        {
            // Looks each id up in order; passing the result to SetSelectBrandList replaces the
            // brand selection.
            return Array.ConvertAll(ids, id => TalmetraBrand.Home.GetBrand(id));
        }

        [Fact]
        public void ItemGivesShopsColourSizesAndStock()
        {
            OnlineController online = Start();
            online.GotoByItem("OA000001");
            Assert.Equal("ITEMSTOCK", online.State.CurrentView);
            OnlineByItemDS item = online.TheState.Report.ByItem();
            // Row 0 matches O0011, with amounts 100 + 50 and on hand 5 + 4. The item total of 6
            // adds its 3 to O0012's 3.
            Assert.Equal(2, item.itemDetail.Count);
            Assert.Equal(150m, item.itemDetail[0].Amount);
            Assert.Equal(9, item.itemDetail[0].Onhand);
            Assert.Equal(3, item.itemDetail[1].Last7DaySalesQty);
            Assert.Equal(6, item.ItemTotal[0].Last7daySalesQty);

            // The selected item is the style plus colour 01, so the detail sees only the sale of 2
            // for 100 on the test day; O0012's earlier colour 01 sale of 3 is not in the expected
            // total of 2.
            online.SetSelectStyle("OA00000101");
            online.GotoByItemDetail();
            Assert.Equal("BYITEMDETAIL", online.State.CurrentView);
            OnlineByItemDetailDS detail = online.TheState.Report.ByItemDetail();
            Assert.Equal(100m, detail.Shops[0].Amount);
            Assert.Equal("01", detail.Size[0].Size);
            Assert.Equal(2, detail.Total[0].Qty);
        }

        [Fact]
        public void GotoBackFromItemStockReturnsThePreviousRegionAndStyle()
        {
            OnlineController online = Start();
            online.SetSelectStyle("OA00000101");
            online.GotoByItem();
            // Passing the item stock page as the origin lets GotoBack return to it with the
            // earlier region and style restored.
            online.GotoByItemInvy("O0012", online.GetTalmetraItem("OA000001"), OnlineCurrentPage.ITEMSTOCK);
            Assert.Equal("BYITEMINVY", online.State.CurrentView);
            OnlineByItemInvyDS stock = online.TheState.Report.ByItemInvy();
            Assert.Single(stock.ItemInvy);
            // O0012O holds only colour 01, described as Red, with 6 on hand and 2 in transit.
            Assert.Equal("Red", stock.ItemInvy[0].ColorDescription);
            Assert.Equal(6, stock.ItemInvy[0].Onhand);
            Assert.Equal(2, stock.ItemInvy[0].Intransit);

            online.GotoBack();
            Assert.Equal("ITEMSTOCK", online.State.CurrentView);
            Assert.Equal("O1ALL", online.TheState.Report.SelectedRegion.Id);
            Assert.Equal("OA00000101", online.TheState.Report.SelectedStyle.Item);
        }

        [Fact]
        public void StyleDetailGivesSkusByShop()
        {
            OnlineController online = Start();
            online.GotoByStyleDetail(online.GetSearchItem("OA000001"), OnlineShowStyleDetailType.Sale, OnlineCurrentPage.ITEMSTOCK);
            Assert.Equal("BYSTYLEDETAIL", online.State.CurrentView);
            OnlineByStyleDS ds = online.TheState.Report.ByStyleDetail();
            Assert.Equal(2, ds.Itmes.Count);
            Assert.Equal(2, ds.Skuns.Count);
            // Sub-shop O0011O is expected to map to its parent shop O0011.
            Assert.Equal("O0011", ds.Shops.FindByShop("O0011O").ShopCode);
            Assert.Equal(50m, ds.Itmes[0].AP);
            online.GotoBySaleDetail();
            Assert.Equal("BYSTYLEDETAIL", online.State.CurrentView);
        }

        [Fact]
        public void GlobalStyleDetailAsksForGballAtLevel40()
        {
            OnlineController online = Start();
            online.GotoByStyleDetail(online.GetSearchItem("OA000001"), OnlineShowStyleDetailType.ALL, OnlineCurrentPage.ITEMSTOCK, true);
            Assert.True(online.TheState.IsGlobalData);
            OnlineByStyleDS ds = online.TheState.Report.GlobalByStyleDetail();
            // The global view spans GBALL, so O0021O's stock outside O1ALL appears, and every shop
            // row is reported under GBALL instead of its own code.
            Assert.Equal(4, ds.Itmes.Count);
            Assert.NotNull(ds.Shops.FindByShop("O0021O"));
            Assert.All(ds.Shops.Rows.Cast<OnlineByStyleDS.ShopsRow>(), s => Assert.Equal("GBALL", s.ShopCode));
        }

        [Fact]
        public void Last7DaysGivesEachDayOfTheItem()
        {
            OnlineController online = Start();
            online.Goto7DaysSales("OA000001", OnlineCurrentPage.ITEMSTOCK);
            Assert.Equal("LAST7DAYSSALES", online.State.CurrentView);
            DataTable days = online.TheState.Report.Last7DaysSales().Tables["Last7DaysSales"];
            // Rows run oldest first with the test day last. Index 6 holds that day's 2 + 1 = 3,
            // and index 4 holds the 150 sold at O0012O two days before.
            Assert.Equal(7, days.Rows.Count);
            Assert.Equal(3, days.Rows[6]["Qty"]);
            Assert.Equal(150m, days.Rows[4]["Amount"]);

            online.Goto7DaysSales(TalmetraRegion.Home.GetRegion("O0011"), online.GetSearchItem("OA000001"), OnlineCurrentPage.ITEMSTOCK);
            // Narrowed to shop O0011, the earlier O0012 sale drops out, leaving 0 at index 4.
            Assert.Equal(0, online.TheState.Report.Last7DaysSales().Tables[0].Rows[4]["Qty"]);
        }

        [Fact]
        public void StockByShopCategoryAndGroup()
        {
            OnlineController online = Start();
            online.GotoByInvy();
            Assert.Equal("SHOPSTOCK", online.State.CurrentView);
            DataTable shops = online.TheState.Report.ByInvy().Tables["ByInvy"];
            // 9 is 5 + 4 over the sub-shop's two SKUs.
            Assert.Equal(9, shops.Select("SubShop = 'O0011O'")[0]["Onhand"]);

            online.GotoByCate();
            Assert.Equal("CATSTOCK", online.State.CurrentView);
            DataTable cates = online.TheState.Report.ByCate().Tables["ByCate"];
            // Category OT sums O0011O's 9 and O0012O's 6 and leaves out O0021O, which is outside
            // the read region; the 3 is the test day's tee sales.
            Assert.Equal(15, cates.Select("Category = 'OT'")[0]["Onhand"]);
            Assert.Equal(3, cates.Select("Category = 'OT'")[0]["Qty"]);

            online.GotoInvyGroup();
            Assert.Equal("GROUPSTOCK", online.State.CurrentView);
            OnlineByGroupDS group = online.TheState.Report.ByGroup();
            OnlineByGroupDS.GroupsRow north = group.Groups.FindByGroup("O1NTH");
            // Under O1NTH the amount is 100 + 50 + 80 from the test day, and on hand is 9 + 6 + 7.
            // The count covers the three sub-shops.
            Assert.Equal(230m, north.Amount);
            Assert.Equal(22, north.OnHand);
            Assert.Equal(3, north.ShopCount);
        }

        [Fact]
        public void VoteDetailByShopAndByStyle()
        {
            OnlineController online = Start();
            online.GotoByShopVoteDetail("O1NTH");
            Assert.Equal("SHOPVOTEDETAIL", online.State.CurrentView);
            OnlineVoteDetailDS shop = online.TheState.Report.VoteByShopDetail();
            // Across O1NTH answer 1 has 2 of 3 votes, shown as 66.67 and as the string "66.67%".
            // The score averages 5, 5 and 1 to 11/3.
            Assert.Equal(2, shop.ByAnswerDetail[0].VoteCount);
            Assert.Equal(66.67m, shop.ByAnswerDetail[0].VotePercent);
            Assert.Equal("66.67%", shop.ByQuestion[0].VotePercent);
            Assert.Equal(11f / 3, shop.ByQuestion[0].Score, 3);

            online.GotoByStyleVoteDetail(online.GetSearchItem("OA000001"));
            Assert.Equal("STYLEVOTEDETAIL", online.State.CurrentView);
            OnlineVoteDetailDS style = online.TheState.Report.VoteByStyleDetail();
            // Only the two O0011 votes are on the tee, so answer 1 takes 100 percent and answer 2
            // keeps a row with no votes.
            Assert.Equal(100m, style.ByAnswerDetail[0].VotePercent);
            Assert.Equal(0, style.ByAnswerDetail[1].VoteCount);
        }

        [Fact]
        public void POInfoSplitsQuantitiesByStatusAndKeepsTheSelectedBrands()
        {
            OnlineController online = Start();
            online.GotoPOInfo(online.GetSearchItem(""), OnlinePOInfoType.All);
            Assert.Equal("POINFO", online.State.CurrentView);
            Assert.Equal("O1ALL", online.TheState.Report.BuyerRegion.Id);
            OnlinePOInfoDS all = online.TheState.Report.POInfo();
            Assert.NotNull(all.POStyle.FindByStyle("OB000001"));
            OnlinePOInfoDS.POStyleRow tee = all.POStyle.FindByStyle("OA000001");
            // Quantities split by status 0, 1 and 2 into 10, 20 and 30, and sent adds 0 + 5 + 30 =
            // 35.
            Assert.Equal(new int[] { 10, 20, 30, 35 }, new int[] { tee.OrderQty0, tee.OrderQty1, tee.OrderQty2, tee.SentQty });
            Assert.Equal(2, all.POTable.FindByMarketPO("OH", "OP002").Stat);

            online.GotoPOView(online.GetSearchItem(""), OnlinePOInfoType.All);
            // Limiting the selection to OBA drops the coat and its order, leaving the tee's three
            // orders.
            online.SetSelectBrandList(Brands("OBA"));
            OnlinePOInfoDS oba = online.TheState.Report.POInfo();
            Assert.Null(oba.POStyle.FindByStyle("OB000001"));
            Assert.Equal(3, oba.POTable.Count);
        }

        [Fact]
        public void PODeliveryBudgetAndOutstanding()
        {
            OnlineController online = Start();
            online.GotoPOInfo();
            online.GotoPODelivery(online.GetSearchItem(""));
            Assert.Equal("PODELIVERY", online.State.CurrentView);
            OnlineSales r = online.TheState.Report;
            OnlinePODeliveryDS budget = r.POBudget(r.BuyerRegion, r.SearchItems, new DateTime(2024, 3, 1), new DateTime(2024, 3, 31), false);
            // Only the orders of 10 and 20 deliver inside the range, giving 30 against the budget
            // of 1000.
            OnlinePODeliveryDS.POMonthRow tops = budget.POMonth.FindByMarketCateMonthBrand("O1ALL", "OT", 202403, "OBA");
            Assert.Equal(1000m, tops.CateBudget);
            Assert.Equal(30, tops.OrderQty);

            DataTable outstanding = r.OutstandingReport().Tables["OutstandByStyle"];
            // Outstanding is ordered less sent per order: (10 − 0) + (20 − 5) + (30 − 30) = 25 for
            // the tee, and 40 − 0 = 40 for the coat.
            Assert.Equal(25, outstanding.Select("Style = 'OA000001'")[0]["OutstandQty"]);
            Assert.Equal(40, outstanding.Select("Style = 'OB000001'")[0]["OutstandQty"]);
        }

        [Fact]
        public void TwoBrandSelectionsOfPODeliveryGiveTheirOwnRows()
        {
            OnlineController online = Start();
            online.GotoPOInfo();
            OnlineSales r = online.TheState.Report;
            TalmetraSearchItem all = online.GetSearchItem("");
            online.SetSelectBrandList(Brands("OBA"));
            // The same report instance is reused, and each call follows the brand selection
            // current at that moment. OBA gives the two orders delivering in range; OBB gives only
            // OP004.
            OnlinePODeliveryDS oba = r.PODelivery(r.BuyerRegion, all, new DateTime(2024, 3, 1), new DateTime(2024, 3, 31), false);
            Assert.Equal(new string[] { "OP001", "OP002" }, Array.ConvertAll(oba.PODay.Select("", "PO"), d => ((OnlinePODeliveryDS.PODayRow)d).PO));
            // 100 equals the 20 ordered times the unit price of 5.
            Assert.Equal(100m, oba.PODay.FindByMarketPO("OH", "OP002").Amount);
            online.SetSelectBrandList(Brands("OBB"));
            OnlinePODeliveryDS obb = r.PODelivery(r.BuyerRegion, all, new DateTime(2024, 3, 1), new DateTime(2024, 3, 31), false);
            Assert.Equal("OP004", obb.PODay[0].PO);
            Assert.Single(obb.PODay);
        }

        [Fact]
        public void MobilePagesAreReached()
        {
            OnlineController online = Start();
            online.GotoMobiByShop();
            Assert.Equal("MobileByShop", online.State.CurrentView);
            online.GotoMobiRegion();
            Assert.Equal("MobileRegion", online.State.CurrentView);
            online.GotoMobiDate();
            Assert.Equal("MobileDate", online.State.CurrentView);
        }

        [Fact]
        public void WWSRankingTotalsTheCardsAndHistoryGivesTheCustomersLines()
        {
            OnlineSales r = Start().TheState.Report;
            OnlineWWSRankDS rank = r.WWSRanking();
            // Only the test day's card sales count: OC01's 2 for 100 and OC02's 1 for 80 give 3
            // and 180, and the blank-card sale is left out.
            Assert.Equal("OC01", rank.Detail.Rows[0]["Card"]);
            Assert.Equal(180m, rank.Total[0].Amount);
            Assert.Equal(3, rank.Total[0].Qty);

            // The customer's card is OC01, and of its two sales only the 100 from the test day is
            // expected.
            r.Customer = VipCustomer.Home.GetVipCustomer("O000000001");
            DataTable history = r.WWSHistory().Tables["History"];
            Assert.Single(history.Rows);
            Assert.Equal(100m, history.Rows[0]["Amount"]);
        }

        [Fact]
        public void StaffSalesAreSummedPerStaff()
        {
            OnlineByStaffDS ds = Start().TheState.Report.ByStaffSales();
            // Only the test day's staff appear. OS1 sells 2 + 1 for 100 + 80 and OS2 one for 50,
            // so OS1 has 3 of 4 pieces, 75 percent; OS3's earlier sale is not counted.
            Assert.Equal(2, ds.StaffSales.Count);
            OnlineByStaffDS.StaffSalesRow one = ds.StaffSales[0];
            Assert.Equal("Staff One", one.StaffName);
            Assert.Equal(3, one.Qty);
            Assert.Equal(180m, one.Amount);
            Assert.Equal(75m, Convert.ToDecimal(one.QtyPersent));
        }

        [Fact]
        public void LastSendTimeGivesEachShopsLastUpload()
        {
            DataTable sent = Start().TheState.Report.LastSendTime().Tables["SendTime"];
            // Each shop gets its own upload time, read from ultime, not the transaction day.
            Assert.Equal(new DateTime(2024, 3, 5, 12, 30, 0), sent.Select("Shop = 'O0011'")[0]["SendTime"]);
            Assert.Equal(new DateTime(2024, 3, 4, 20, 0, 0), sent.Select("Shop = 'O0012'")[0]["SendTime"]);
        }

        [Fact]
        public void StylePropertiesListTheLiveOnes()
        {
            DataTable props = new OnlineStyleProperties().Report.Tables[0];
            // Only properties that are not cancelled are listed, so O2 is missing.
            Assert.Equal("Female O", props.Select("PropertyType = 'GENDER' and PropertyId = 'O1'")[0]["Description"]);
            Assert.Empty(props.Select("PropertyId = 'O2'"));
        }
    }
}
