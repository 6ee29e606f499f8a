/*
 * Exercises the Online sales controller and its report against a shared test database. The
 * constructor seeds markets, brands, a region tree, shops and sub-shops, a style, a purchase
 * order, sales on two days, uploads, votes, and a user whose role and properties supply the report
 * defaults. A static flag limits the seeding to once per process. Each test calls Start to open
 * the navigation task, bind the user and set the day, then drives the controller with event args
 * from Args and checks the datasets the report returns. Most expected figures are sums of the
 * seeded sales, so changing one Sale call changes several assertions.
 */
using System;
using System.Globalization;
using System.Threading;
using Ixdenex.Common;
using Ixdenex.Entity;
using Ixdenex.Report;
using Microsoft.ApplicationBlocks.UIProcess;
using Xunit;
using static Ixdenex.Tests.DatabaseFixture;

namespace Ixdenex.Tests
{
    /// <summary>
    /// The Online task (src/Navigation/Online.xml) as a page drives it: started through UIPManager,
    /// InitParameter(user), then the controller's moves and TheState.Report's reports.
    /// Region R1ALL holds R1NTH (shops R0011, R0012) and R1STH (shop R0013); 5 March is the day, 4 March
    /// the compare day, on which R0012 did not trade.
    /// </summary>
    [Collection("Database")]
    public class OnlineTests
    {
        /// <summary>
        /// The sales day; Args puts the compare period on the single day before it.
        /// </summary>
        private static readonly DateTime Day = new DateTime(2024, 3, 5);
        /// <summary>
        /// Static, so once the first instance has seeded, every later instance in the process skips
        /// the inserts and relies on those rows.
        /// </summary>
        private static bool _data;

        public OnlineTests()
        {
            // Runs before the guard so every test thread uses the invariant culture, and the
            // decimals that Sale concatenates into SQL format with a period as separator.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            if (_data) return;
            _data = true;
            // Inserts the system date only when sysdat is empty, so an existing row is kept.
            Exec("insert into sysdat (sddate) select '2024-03-05 00:00:00.000' where not exists (select 1 from sysdat)");
            Exec("insert into mfmakt (mkmakt, mkname, mkcurr, mkecom, mklcom) values ('RH', 'Market RH', 'HKD', '', '')");
            Exec("insert into mfbrnd (brbran, brshop, brbitn, brstyl) values ('RBA','A',16777216,'RA'), ('RBB','B',33554432,'RB'), ('RBC','C',67108864,'RC')");
            // Grades 3, 2 and 1 give region, area and shop rows; the tests read report level 2 as
            // the areas R1NTH/R1STH and level 1 as the shops.
            Exec("insert into mfregn (rgregn, rggrad, rgedes, rgldes, rgenam, rglnam) values ('R1ALL',3,'','','All','All'), ('R1NTH',2,'','','North','N'), "
                + "('R1STH',2,'','','South','S'), ('R0011',1,'','','Shop 11','S11'), ('R0012',1,'','','Shop 12','S12'), ('R0013',1,'','','Shop 13','S13')");
            // Parent–child links build the tree; a region with no rows here, such as R1EMP later,
            // has no shops beneath it.
            Exec("insert into mfrelt (rlpare, rlchid) values ('R1ALL','R1NTH'), ('R1ALL','R1STH'), ('R1NTH','R0011'), ('R1NTH','R0012'), ('R1STH','R0013')");
            foreach (string shop in new string[] { "R0011", "R0012", "R0013" })
                Exec("insert into mfshop (shshop, shmakt, shedes, shldes, shtype, shwbcm, shwurl, shwccn, shcanc, shenam, shlnam, shrunc, shcity, shtreg, shstyp, shcent, shware, shdday) "
                    + "values ('" + shop + "','RH','Shop','Shop','ST','N','',0,'N','Shop','Shop','Co','','','','','',1)");
            // R0011 has sub-shops for RBA and RBB, while R0012 and R0013 carry only RBA, so every
            // RBB sale comes from R0011B.
            Exec("insert into mfsshp (sssshp, ssshop, ssbrnd, sssqur, ssrent, sscanc) values ('R0011A','R0011','RBA',0,0,'N'), ('R0011B','R0011','RBB',0,0,'N'), "
                + "('R0012A','R0012','RBA',0,0,'N'), ('R0013A','R0013','RBA',0,0,'N')");
            // Shop group R0011X covers both brands, which the selection test expects
            // SetSelectRegion to turn into the selected brand list.
            Exec("insert into mfshgp (sgcode, sgbrnd) values ('R0011X','RBA'), ('R0011X','RBB')");
            Exec("insert into mfstyl values ('RA000001','RA000001','RBA','RT','R1','1',10,'N','2024-01-01','N','N','RC')");
            Exec("insert into mfcolr (clstyl, clcolr, clstdc, cliden, cledes, clcdes) values ('RA000001','01','',9701,'Red','Red')");
            Exec("insert into mfdesc (dsclas, dsokey, dslang, dsldes, dssdes) values ('STYLE','RA000001',3,'Tee','')");
            // Purchase order for RA000001: 10 ordered and 3 sent, which gives the uncomplete
            // quantity 7 that the Top50 test checks.
            Exec("insert into olpord (poregn, postyl, poquty, posent, pobrnd, pomakt, poordn, pocolr, poordu, posupp, posdes, poiscm, pocurr, pouprc, pocost, podely, poordd, postat) "
                + "values ('R1ALL','RA000001',10,3,'RBA','RH','RP001','01','buyer','RSUP','Supplier','Y','HKD',5,4,'2024-03-20 00:00:00.000','2024-02-01 00:00:00.000',1)");
            Exec("insert into olstyl (osstyl, osbrnd, oscate, osdesc, ostype, osdsgn, osgend, ostpbt, osgarm, osyear, osseas, osrecv) values "
                + "('RA000001','RBA','RT','Tee','L','RC','F','T','TS',2024,'1','2024-01-10 00:00:00.000'), ('RB000001','RBB','RU','Coat','G','OT','M','U','CT',2024,'1','2024-01-10 00:00:00.000')");
            // Day totals: R0011 150 (RBA 100, RBB 50), R0012 30, R0013 200, so North is 180, South
            // is 200 and brand RBA is 330.
            Sale("R0011A", "2024-03-05 10:15", "RA000001", 2, 100, 40);
            Sale("R0011B", "2024-03-05 11:15", "RB000001", 1, 50, 20);
            Sale("R0012A", "2024-03-05 12:15", "RA000001", 1, 30, 10);
            Sale("R0013A", "2024-03-05 10:45", "RA000001", 4, 200, 80);
            // Compare-day totals: R0011 120 (RBA 80, RBB 40), R0013 100; R0012 has no sale, which
            // is why the shop-to-shop cases drop it.
            Sale("R0011A", "2024-03-04 10:15", "RA000001", 1, 80, 30);
            Sale("R0011B", "2024-03-04 11:15", "RB000001", 1, 40, 15);
            Sale("R0013A", "2024-03-04 15:15", "RA000001", 2, 100, 40);
            // Upload marks; R0013's 10:00 upload for 6 March is the mark that the cache test later
            // overtakes with a 10:31 upload.
            Exec("insert into olupld (ulshop, ultxdt, ultime) values ('R0011','2024-03-05 00:00:00.000','2024-03-05 12:30:00.000'), "
                + "('R0013','2024-03-06 00:00:00.000','2024-03-06 10:00:00.000')");
            // Two votes for the same shop, day and style, scoring 4 and 2; the tests expect a
            // count of 2 and a score of 3.
            Exec("insert into olvote (vtshop, vtdate, vtstyl, vtscor) values ('R0011','2024-03-05 00:00:00.000','RA000001',4), ('R0011','2024-03-05 00:00:00.000','RA000001',2)");
            // uslang 3 matches the language of the mfdesc row, so the item description reads
            // "Tee".
            Exec("insert into syuser (ususer, uscode, usname, usmail, usdsct, uslang, usposp, usmanb, ustype) values ('r.ann','R1','Ann','r.ann@shop.example',5,3,'','',2)");
            Exec("insert into syrole (rorole, rodesc) values ('RROLE','Online')");
            Exec("insert into syrusr (rurole, ruuser, rudeft) values ('RROLE','r.ann','Y')");
            // Role properties grant region R1ALL, brands RBA and RBB and output right 3; user
            // properties set default market, currency market, region level 2 and product level
            // category, which the first test checks.
            Exec("insert into sypropt (ptclas, ptobjt, ptprop, ptvalu) values ('ROLE','RROLE','ReadRegion','R1ALL'), ('ROLE','RROLE','Brand','RBA;RBB'), "
                + "('ROLE','RROLE','Market','RH'), ('ROLE','RROLE','Right.OSOutput','3'), ('USER','r.ann','DefaultMarket','RH'), ('USER','r.ann','DefaultCurr','RH'), ('USER','r.ann','DefaultRgnLevl','2'), ('USER','r.ann','DefaultPrdLevl','category')");
        }

        /// <summary>
        /// Inserts one sales line for a sub-shop. time is "yyyy-MM-dd HH:mm" and gets seconds
        /// appended. The SKU is the style plus "01M" and the invoice is sub-shop plus time. Both
        /// amount columns receive the same amount.
        /// </summary>
        private static void Sale(string subShop, string time, string style, int qty, decimal amount, decimal cost)
        {
            Exec("insert into olsale (slsshp, sltxdt, slstyl, slskun, slquty, slsamt, sleamt, slcost, slinvo, slcard, slnwws) values ('" + subShop + "','" + time
                + ":00.000','" + style + "','" + style + "01M'," + qty + "," + amount + "," + amount + "," + cost + ",'" + subShop + time + "','','N')");
        }

        /// <summary>Starts the task for r.ann as the host does, on the day of the test data.</summary>
        private static OnlineController Start()
        {
            // StartNavigationTask returns the task's controller, which is cast to
            // OnlineController.
            OnlineController online = (OnlineController)UIPManager.StartNavigationTask("Online");
            // The user is bound before the first LoadParameter, so the role and property defaults
            // are already in the report when Args copies its settings.
            online.TheState.Report.InitParameter(TalmetraUser.Home.GetUser("r.ann"));
            // A Date action for Day; every other field comes from the freshly initialised report.
            online.LoadParameter(Args(online, OnlineAction.Date, Day));
            return online;
        }

        /// <summary>The page's toolbar: the report's current settings, with the day and action given.</summary>
        private static OnlineEventArgs Args(OnlineController online, OnlineAction action, DateTime day)
        {
            // Each field a test does not override afterwards is taken from the report's current
            // state, so a call changes only the action and dates.
            OnlineSales r = online.TheState.Report;
            OnlineEventArgs e = new OnlineEventArgs();
            e.OnlineAction = action;
            e.Region = r.Region;
            // The compare region equals the main region, and both compare dates fall on the day
            // before.
            e.CompareRegion = r.Region;
            e.FromDate = day;
            e.ToDate = day;
            e.CompareFromDate = day.AddDays(-1);
            e.CompareToDate = day.AddDays(-1);
            e.SearchItem = r.SearchItems;
            e.DataLevel = r.DataLevel;
            e.Market = r.CurrencyMarket;
            e.ProductLevel = r.ProductLevel;
            // The page is taken from state, so LoadParameter keeps the current page unless a test
            // sets another.
            e.CurrentPage = online.TheState.CurrentPage;
            return e;
        }

        /// <summary>
        /// Returns -1 when the dataset has no row for the key, so a dropped shop is distinguishable
        /// from one with zero sales.
        /// </summary>
        private static decimal Amount(OnlineByShopDS ds, string shop)
        {
            OnlineByShopDS.DetailRow row = ds.Detail.FindByShop(shop);
            return row == null ? -1 : row.Amount;
        }

        [Fact]
        public void EnterSetsTheUsersDefaultsAndTheMenuChangesPage()
        {
            OnlineController online = Start();
            OnlineSales r = online.TheState.Report;
            Assert.Equal("R1ALL", r.Region.Id);
            Assert.Equal(2, r.DataLevel.LevelId);
            Assert.Equal(ProductLevel.ByCategory.Id, r.ProductLevel.Id);
            Assert.Equal("RH", r.CurrencyMarket.Id);
            // The default compare date in slot 3 lies 364 days before Day, on the same weekday.
            Assert.Equal(new DateTime(2023, 3, 7), r.CompareDate[3]);
            Assert.True(online.EnableOutputReport);
            // The task opens on the shop sales view.
            Assert.Equal("SHOPSALES", online.State.CurrentView);

            OnlineEventArgs e = Args(online, OnlineAction.Option, Day);
            e.CurrentPage = OnlineCurrentPage.GROUPSALES;
            e.GroupShop = true;
            // MenuNavigator switches only the view; the GroupShop flag reaches the report through
            // the LoadParameter that follows.
            online.MenuNavigator(e);
            Assert.Equal("GROUPSALES", online.State.CurrentView);
            online.LoadParameter(e);
            Assert.True(r.GroupShop);
            online.SetDataLevel(online.ShopLevel);
            Assert.Equal(online.ShopLevel.LevelId, r.DataLevel.LevelId);
        }

        [Fact]
        public void DrillDownAndGotoBackRestoreRegionLevelAndPage()
        {
            OnlineController online = Start();
            online.GotoSaleGroup();
            // Drilling into R1NTH moves one level down, from area level 2 to shop level 1.
            online.NavigateToSubItem("R1NTH", OnlineCurrentPage.GROUPSALES);
            Assert.Equal("R1NTH", online.TheState.Report.Region.Id);
            Assert.Equal(1, online.TheState.Report.DataLevel.LevelId);
            online.GotoByShop();
            // Changing page after a drill-down sets NeedBackToUp. The following GotoBack is
            // expected to undo both the drill-down and the page change.
            Assert.True(online.NeedBackToUp);

            online.GotoBack();
            Assert.Equal("R1ALL", online.TheState.Report.Region.Id);
            Assert.Equal(2, online.TheState.Report.DataLevel.LevelId);
            Assert.Equal("GROUPSALES", online.State.CurrentView);
            Assert.False(online.NeedBackToUp);

            // Drilling into brand RBA switches the product level to style and the view to TOP50.
            online.NavegateToProductSubItem("RBA");
            Assert.Equal(ProductLevel.ByStyle.Id, online.TheState.Report.ProductLevel.Id);
            Assert.Equal("TOP50", online.State.CurrentView);
            Assert.NotEqual(online.ShopLevel.LevelId, online.SubShopLevel.LevelId);
        }

        [Fact]
        public void ShopSalesGiveShopsBrandsAndVotes()
        {
            OnlineController online = Start();
            online.GotoByShop();
            OnlineByShopDS ds = online.TheState.Report.ByShop();
            // At level 2 the rows are areas: North 100 + 50 + 30 = 180, South 200; RBA totals 100
            // + 30 + 200 = 330.
            Assert.Equal(180m, Amount(ds, "R1NTH"));
            Assert.Equal(200m, Amount(ds, "R1STH"));
            Assert.Equal(330m, ds.Total.FindByBrand("RBA").Amount);

            OnlineEventArgs e = Args(online, OnlineAction.Option, Day);
            e.ShowSurvey = true;
            online.LoadParameter(e);
            // Votes are checked per shop, so the level is lowered to shops before opening the vote
            // page.
            online.SetDataLevel(new TalmetraRegionLevel(1));
            online.GotoByShopVote();
            ds = online.TheState.Report.ByShop();
            // The two seeded votes give (4 + 2) / 2 = 3.
            Assert.Equal(3f, ds.Detail.FindByShop("R0011").Scores);
            Assert.Equal(2, ds.Detail.FindByShop("R0011").SurveyCount);
            Assert.Equal("SHOPVOTE", online.State.CurrentView);

            // A member's sale with a margin of 5.25 on a day of its own: the brand's summed WWS margin keeps the cents.
            Exec("insert into olsale (slsshp, sltxdt, slstyl, slskun, slquty, slsamt, sleamt, slcost, slinvo, slcard, slnwws) "
                + "values ('R0013A','2022-06-01 10:00:00.000','RA000001','RA00000101M',1,10.5,10.5,5.25,'R0013AW','C1','N')");
            OnlineSales r = online.TheState.Report;
            DateTime june = new DateTime(2022, 6, 1);
            // The long overload takes region, dates, search, currency, level and flags directly.
            // Here the period is a day on which the inserted line is the only sale, so the margin
            // 10.5 − 5.25 = 5.25 must come back with its cents.
            ds = r.ByShop(r.Region, june, june, r.SearchItems, r.CurrencyMarket, r.DataLevel, false, false, true, june, june, false, null, true);
            Assert.Equal(5.25m, ds.Total.FindByBrand("RBA").SumWWSGP);
        }

        [Fact]
        public void ShopToShopDropsShopsThatDidNotTradeInBothPeriods()
        {
            OnlineController online = Start();
            // Shop to shop compares shop rows, so the level is set to 1 first.
            online.SetDataLevel(new TalmetraRegionLevel(1));
            OnlineEventArgs e = Args(online, OnlineAction.Compare, Day);
            e.ShowCompare = true;
            e.CompareShop2Shop = true;
            online.LoadParameter(e);
            OnlineByShopDS ds = online.TheState.Report.ByShop();
            // R0012 traded on the day but not the day before, so its row is dropped and Amount
            // returns -1.
            Assert.Equal(-1m, Amount(ds, "R0012"));
            // RBA then sums only R0011 and R0013: 100 + 200 = 300 on the day and 80 + 100 = 180 on
            // the compare day. R0012's 30 is left out.
            Assert.Equal(300m, ds.Total.FindByBrand("RBA").Amount);
            Assert.Equal(180m, ds.Total.FindByBrand("RBA").CAmount);

            // An area with no children in mfrelt.
            Exec("insert into mfregn (rgregn, rggrad, rgedes, rgldes, rgenam, rglnam) values ('R1EMP',2,'','','Empty','E')");
            OnlineSales r = online.TheState.Report;
            // Shop to shop over a region without shops yields an empty detail table.
            ds = r.ByShop(new TalmetraRegion("R1EMP"), Day, Day, r.SearchItems, r.CurrencyMarket, r.DataLevel, true, false, false, Day.AddDays(-1), Day.AddDays(-1), true, null, true);
            Assert.Empty(ds.Detail.Rows);
        }

        [Fact]
        public void GroupSalesGivePeriodMonthAndYear()
        {
            OnlineController online = Start();
            // Opens group sales for R1NTH from the shop sales page.
            online.GotoSaleGroup("R1NTH", OnlineCurrentPage.SHOPSALES);
            Assert.Equal("GROUPSALES", online.State.CurrentView);
            OnlineByGroupSaleDS ds = online.TheState.Report.ByGroupSale();
            OnlineByGroupSaleDS.TotalRow rba = ds.Total.FindByBrand("RBA");
            // RBA in North: the day gives 100 + 30 = 130. Month and year to date add the previous
            // day's 80, giving 210, since that is the only earlier seeded sale in the month.
            Assert.Equal(130m, rba.Amount);
            Assert.Equal(210m, rba.MTDAmount);
            Assert.Equal(210m, rba.YTDAmount);

            OnlineSales r = online.TheState.Report;
            ds = r.ByGroupSale(r.Region, Day, Day, r.SearchItems, r.CurrencyMarket, r.DataLevel, true, Day, Day, true, true);
            // The row keyed "TTT" is expected to count 2 shops, the two shops under R1NTH.
            Assert.Equal(2, ds.Total.FindByBrand("TTT").ShopCount);
        }

        [Fact]
        public void Top50RanksEachProductLevel()
        {
            OnlineController online = Start();
            online.Goto3H1L();
            Assert.Equal(OnlineCurrentPage._3H1L, online.TheState.CurrentPage);
            Assert.Equal("TOP50", online.State.CurrentView);
            OnlineSales r = online.TheState.Report;
            foreach (ProductLevel level in new ProductLevel[] { ProductLevel.ByBrand, ProductLevel.ByCategory, ProductLevel.ByStyle })
            {
                // Setting ProductLevel on the report reranks the same sales by brand, category or
                // style. In each case the leader holds all 330 of RBA's sales.
                r.ProductLevel = level;
                OnlineTop50DS ds = r.Top50("Amount");
                Assert.Equal(level.Equals(ProductLevel.ByBrand) ? "RBA" : level.Equals(ProductLevel.ByCategory) ? "RT" : "RA000001", ds.Style[0].StyleCode.Trim());
                Assert.Equal(330m, ds.Style[0].Amount);
            }
            OnlineEventArgs e = Args(online, OnlineAction.Option, Day);
            e.ShowSurvey = true;
            e.ShowUnComplete = true;
            online.LoadParameter(e);
            OnlineTop50DS survey = r.Top50("Amount");
            Assert.Equal(330m, survey.Style.FindByProduct("RA000001").Amount);
            // Uncomplete quantity is ordered minus sent on the purchase order: 10 − 3 = 7.
            Assert.Equal(7, survey.Total.FindByRank("Top50").POUnCompleteQty);
            Assert.Equal(330m, survey.TopBottom.FindByTopBottom("T").Amount);
            // The filter is a row filter expression on the StyleType column.
            online.SetTop50StyleTypeFilter("G", OnlineTop50View.Location);
            Assert.Equal("[StyleType] = 'G'", online.Top50Filter);

            online.GotoTop50();
            // An unknown style returns false; a known one opens ITEMSTOCK, and GotoBack returns to
            // TOP50 with no pending return.
            Assert.False(online.Top50SearchStyle("RA999999"));
            Assert.True(online.Top50SearchStyle("RA000001"));
            Assert.Equal("ITEMSTOCK", online.State.CurrentView);
            online.GotoBack();
            Assert.Equal("TOP50", online.State.CurrentView);
            Assert.False(online.NeedBackToUp);
        }

        [Fact]
        public void Top50RanksStylesOfTheComparisonOnlyAfterTheOthersAndCarriesTheVotes()
        {
            OnlineController online = Start();
            OnlineSales r = online.TheState.Report;
            TalmetraUser user = TalmetraUser.Home.GetUser("r.ann");
            // South sold only RA000001 on the day; North sold RB000001 as well the day before.
            OnlineTop50DS ds = r.Top50(new TalmetraRegion("R1STH"), Day, Day, r.CurrencyMarket, OnlineTop50ShowType.Sale, r.SearchItems, "Amount", user, true, false, false,
                Day.AddDays(-1), Day.AddDays(-1), false, new TalmetraRegion("R1NTH"), ProductLevel.ByStyle, OnlineTop50.Top50SubItem.Empty, false, false, true);
            // RA000001, sold in South on the day, ranks first; RB000001 appears only through the
            // North comparison and ranks after it.
            Assert.Equal(1, ds.Style.FindByProduct("RA000001").Index);
            Assert.Equal(2, ds.Style.FindByProduct("RB000001").Index);

            // With surveys, the day's two votes of 4 and 2 for RA000001 reach its row.
            ds = r.Top50(r.Region, Day, Day, r.CurrencyMarket, OnlineTop50ShowType.Sale, r.SearchItems, "Amount", user, false, true, false,
                Day, Day, false, r.Region, ProductLevel.ByStyle, OnlineTop50.Top50SubItem.Empty, false, false, true);
            // The day's votes of 4 and 2 give a count of 2, and ScoresTotal is expected to be 3.
            Assert.Equal(2, ds.Style.FindByProduct("RA000001").SurveyCount);
            Assert.Equal(3f, ds.Style.FindByProduct("RA000001").ScoresTotal);

            // The same at brand level: the brand's row has no gender, top/bottom or garment of its own.
            ds = r.Top50(r.Region, Day, Day, r.CurrencyMarket, OnlineTop50ShowType.Sale, r.SearchItems, "Amount", user, false, true, false,
                Day, Day, false, r.Region, ProductLevel.ByBrand, OnlineTop50.Top50SubItem.Empty, false, false, true);
            // At brand level RBA gathers all 330 of the day and carries the same two votes.
            Assert.Equal(330m, ds.Style.FindByProduct("RBA").Amount);
            Assert.Equal(2, ds.Style.FindByProduct("RBA").SurveyCount);
        }

        [Fact]
        public void HourlyComparesSlotsAndSavedSlotsComeBack()
        {
            OnlineController online = Start();
            online.GotoHourly("R1NTH", OnlineCurrentPage.SHOPSALES);
            Assert.Equal("HOURLY", online.State.CurrentView);
            // Slot 1 is set to South on the day. Hour 10 then shows North's 10:15 sale of 100 in
            // Amount1 and South's 10:45 sale of 200 in Amount2, while Amount3 is expected to be 0.
            online.SaveHourlyCompare("R1STH", Day, 1);
            OnlineHourlyDS ds = online.TheState.Report.ByHour();
            OnlineHourlyDS.HourlyRow ten = ds.Hourly.FindBySortHour(10);
            Assert.Equal(100m, ten.Amount1);
            Assert.Equal(200m, ten.Amount2);
            Assert.Equal(0m, ten.Amount3);
            // Four slots: the main region and three compares.
            Assert.Equal(4, online.HourlyParameter().Length);

            online.SaveHourlyParameter();
            // The regions are saved as a semicolon-terminated list in the user's HourlyCmpRegn
            // property; slots without their own compare region hold R1NTH.
            Assert.Equal("R1NTH;R1STH;R1NTH;R1NTH;", DBClient.GetScalar("select ptvalu from sypropt where ptclas = 'USER' and ptobjt = 'r.ann' and ptprop = 'HourlyCmpRegn'").ToString());
            // Reset returns slot 1 to the main region; RestoreHourlyParameter then reads the saved
            // region and date back.
            online.ResetHourlyReport();
            Assert.Equal("R1NTH", online.TheState.Report.CompareRegion[1].Id);
            online.RestoreHourlyParameter();
            Assert.Equal("R1STH", online.TheState.Report.CompareRegion[1].Id);
            Assert.Equal(Day, online.TheState.Report.CompareDate[1]);

            // With shop to shop, slot 3 is set to North on the previous day, where R0012 did not
            // trade.
            online.TheState.Report.HourlyShopToShop = true;
            online.SaveHourlyCompare("R1NTH", Day.AddDays(-1), 3);
            ds = online.TheState.Report.ByHour();
            // Only R0011 remains. Its 10:15 sale of 80 on the compare day fills Amount4, and
            // R0012's 12:15 sale leaves with R0012, so no hour-12 row is left.
            Assert.Equal("R0011", Assert.Single(ds.ShopAmt.Select())["Shop"]);
            Assert.Equal(80m, ds.Hourly.FindBySortHour(10).Amount4);
            Assert.Empty(ds.Hourly.Select("SortHour = 12"));
        }

        [Fact]
        public void SelectionSetsBrandsFromShopGroupsAndSubShopsAndChecksRegions()
        {
            OnlineController online = Start();
            // Shop group R0011X selects its brands RBA and RBB, and shop R0011 is expected as the
            // selected region.
            online.SetSelectRegion("R0011X");
            Assert.Equal(new string[] { "RBA", "RBB" }, Array.ConvertAll(online.TheState.Report.SelectedBrand, b => b.Id));
            Assert.Equal("R0011", online.TheState.Report.SelectedRegion.Id);
            // Sub-shop R0011B narrows the brands to its single brand, RBB.
            online.SetSelectRegion("R0011B");
            Assert.Equal(new string[] { "RBB" }, Array.ConvertAll(online.TheState.Report.SelectedBrand, b => b.Id));
            Assert.True(online.IsValidRegion("R0012"));
            Assert.False(online.IsValidRegion("R9999"));
            online.SetSelectBrandList(new TalmetraBrand[] { TalmetraBrand.Home.GetBrand("RBA") });
            Assert.Single(online.TheState.Report.SelectedBrand);
            string style = "RA000001";
            // IsValidStyle takes the code by ref, so the caller's variable can be rewritten.
            Assert.True(online.IsValidStyle(ref style));
            style = "RA999999";
            Assert.False(online.IsValidStyle(ref style));
            online.SetSelectStyle("RA00000101");
            Assert.Equal("RA00000101", online.TheState.Report.SelectedStyle.Item);
            online.SetSearchItem("RA000001");
            // The description joins the code with the style's mfdesc text in the user's language.
            Assert.Equal("ITEM: RA000001 - Tee", online.GetItemDescription(online.TheState.Report.SearchItems));
            online.SetSearchItem("");
            // An empty search item gives an empty description.
            Assert.Equal("", online.GetItemDescription(online.TheState.Report.SearchItems));
        }

        [Fact]
        public void ReportComesFromTheCacheUntilNewerSalesAreUploaded()
        {
            OnlineController online = Start();
            // Selects South and loads the day after Day, which has only the sales this test
            // inserts.
            online.SetSelectRegion("R1STH");
            OnlineEventArgs e = Args(online, OnlineAction.Region, Day.AddDays(1));
            e.Region = online.TheState.Report.SelectedRegion;
            online.LoadParameter(e);
            Sale("R0013A", "2024-03-06 09:00", "RA000001", 1, 70, 20);
            // The first query returns 70 and is kept in the cache.
            Assert.Equal(70m, Amount(online.TheState.Report.ByShop(), "R1STH"));
            Sale("R0013A", "2024-03-06 09:30", "RA000001", 1, 30, 10);
            // A later sale without a newer upload mark still shows 70, because the report is
            // served from the cache.
            Assert.Equal(70m, Amount(online.TheState.Report.ByShop(), "R1STH"));
            e.Region = TalmetraRegion.Home.GetRegion("R1ALL");
            online.LoadParameter(e);
            // A region change runs a fresh query that includes both sales: 70 + 30 = 100.
            Assert.Equal(100m, Amount(online.TheState.Report.ByShop(), "R1STH"));
            e.Region = online.TheState.Report.SelectedRegion;
            online.LoadParameter(e);
            online.LoadParameter(Args(online, OnlineAction.Date, Day));
            // Back on South and Day, the seed gives 200.
            Assert.Equal(200m, Amount(online.TheState.Report.ByShop(), "R1STH"));
            online.LoadParameter(Args(online, OnlineAction.Date, Day.AddDays(1)));
            // The inserted upload at 10:31 is later than R0013's seeded 10:00 mark for that day,
            // so the report is rebuilt with both sales: 100.
            Exec("insert into olupld (ulshop, ultxdt, ultime) values ('R0013','2024-03-06 00:00:00.000','2024-03-06 10:31:00.000')");
            Assert.Equal(100m, Amount(online.TheState.Report.ByShop(), "R1STH"));
        }
    }
}
