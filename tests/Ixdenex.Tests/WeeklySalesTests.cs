/*
 * Exercises the weekly sales report and the IIS browse ranking through their navigation tasks,
 * using rows seeded once by the constructor. The weekly tests set region, end date and category on
 * a controller, then go through Report, which sets market and brands and builds the dataset.
 * Worked figures follow from the seeded sales: with an end date of 30 June 2024, week one runs
 * from 24 June and each earlier week steps back seven days. The ranking test sums hits per page
 * for a year or a month.
 */
using System;
using System.Data;
using System.Linq;
using Ixdenex.Entity;
using Ixdenex.IISReport;
using Ixdenex.WeeklySalesReport;
using Microsoft.ApplicationBlocks.UIProcess;
using Xunit;

namespace Ixdenex.Tests
{
    /// <summary>The weekly sales report and the IIS browse ranking, through their tasks.</summary>
    [Collection("Database")]
    public class WeeklySalesTests
    {
        /// <summary>
        /// Makes the inserts run once per test run, since xUnit creates a new instance for every
        /// test.
        /// </summary>
        private static bool _loaded;

        public WeeklySalesTests()
        {
            if (_loaded) return;
            _loaded = true;
            DatabaseFixture.Exec("insert into mfmakt (mkmakt, mkname, mkcurr, mkecom, mklcom) values ('WS','Sales W','HKD','Co','Co'), ('WT','Sales T','HKD','Co','Co')");
            DatabaseFixture.Exec("insert into mfregn (rgregn, rggrad, rgedes, rgldes, rgenam, rglnam) values ('W3',2,'','','Sales region','SR')");
            DatabaseFixture.Exec("insert into mfbrnd (brbran, brshop, brbitn, brstyl) values ('WB1','W',4194304,'W1'), ('WB2','X',8388608,'W2')");
            // WS1 is sold under both brands, with prices and cost of each; WS9 sells best.
            DatabaseFixture.Exec("insert into wsstyl (wsstyl, wsbran, wsdesc, wscate, wsinpr, wscrpr, wscost) values "
                + "('WS1','WB1','Shirt','WC',100,80,30), ('WS1','WB2','Shirt','WC',120,90,35), ('WS9','WB1','Tee','WC',50,45,10)");
            DatabaseFixture.Exec("insert into wscolr (wcstyl, wccolr, wcdesc) values ('WS1','01','Red'), ('WS9','02','Blue')");
            DatabaseFixture.Exec("insert into wssale (wlregn, wlmakt, wlstyl, wlcolr, wldate, wlqtys, wlamnt) values "
                + "('W3','WS','WS1','01','2024-06-30 00:00:00.000',3,240), ('W3','WS','WS1','01','2024-06-22 00:00:00.000',2,160), "
                + "('W3','WS','WS1','01','2024-06-05 00:00:00.000',1,80), ('W3','WS','WS1','01','2024-05-01 00:00:00.000',4,400), "
                + "('W3','WS','WS9','02','2024-06-29 00:00:00.000',10,450), ('W3','WT','WS9','02','2024-06-30 00:00:00.000',7,315)");
            // The two S rows for the same style and colour add up to 11 in StockOH; the W row is
            // 20 in StockWH.
            DatabaseFixture.Exec("insert into wsstck (wkregn, wkstyl, wkcolr, wktype, wkqtys) values "
                + "('W3','WS1','01','S',5), ('W3','WS1','01','S',6), ('W3','WS1','01','W',20)");
            // The 2020 row lies outside both ranking periods and must not be counted.
            DatabaseFixture.Exec("insert into iisbrow (bwdate, bwpage, bwhits) values ('2019-01-03 00:00:00.000','/w/a.aspx',5), "
                + "('2019-01-04 00:00:00.000','/w/b.aspx',3), ('2019-02-01 00:00:00.000','/w/b.aspx',4), ('2020-01-01 00:00:00.000','/w/a.aspx',9)");
        }

        /// <summary>
        /// Sets the market and the brands before building the report, so each call reflects only
        /// these arguments.
        /// </summary>
        private static WeeklySalesDS Report(WeeklySalesController c, string market, params string[] brands)
        {
            c.Market = TalmetraMarket.Home.GetMarket(market);
            c.BrandList = brands.Select(b => TalmetraBrand.Home.GetBrand(b)).ToArray();
            return c.GetReport();
        }

        [Fact]
        public void WeeklySalesGivesFourWeeksPerStyleColourSortedByStyle()
        {
            WeeklySalesController c = (WeeklySalesController)UIPManager.StartNavigationTask("WeeklySales");
            c.Region = TalmetraRegion.Home.GetRegion("W3");
            c.Todate = new DateTime(2024, 6, 30);
            c.Cate = "WC";
            WeeklySalesDS ds = Report(c, "WS", "WB1", "WB2");

            Assert.Equal(new[] { "WS9", "WS1", "WS1" }, ds.Style.Rows.Cast<WeeklySalesDS.StyleRow>().Select(r => r.Style));
            // The rows keep insertion order, while the default view is sorted by style.
            Assert.Equal(new[] { "WS1", "WS1", "WS9" }, ds.Style.DefaultView.Cast<DataRowView>().Select(v => (string)v["Style"]));
            // StyleDetail is keyed by style followed by colour code, so WS1 under two brands gives
            // one row.
            Assert.Equal(2, ds.StyleDetail.Rows.Count);
            // The repeated StyleCol keeps the figures of its first row (brand WB1).
            WeeklySalesDS.StyleDetailRow d = ds.StyleDetail.FindByStyleCol("WS101");
            // Tracing WS101: 3 on 30 June is week one, 2 on 22 June week two, nothing in week
            // three, 1 on 5 June week four; the total 10 also counts the 4 sold on 1 May.
            Assert.Equal(new object[] { "Red", 3, 2, 0, 1, 10, new DateTime(2024, 6, 24), 100m, 80m, 11, 20, 240m, 30m },
                new object[] { ds.Style.Rows.Cast<WeeklySalesDS.StyleRow>().First(r => r.StyleCol == "WS101").Colour, d.Week1Qty, d.Week2Qty, d.Week3Qty, d.Week4Qty,
                    d.TotalSoldQty, d.DayCommencing, d.InitialPrice, d.CurrentPrice, d.StockOH, d.StockWH, d.W1Amount, d.Cost });
        }

        [Fact]
        public void RequestsDifferingInMarketOrBrandsGetTheirOwnFigures()
        {
            WeeklySalesController c = (WeeklySalesController)UIPManager.StartNavigationTask("WeeklySales");
            c.Region = TalmetraRegion.Home.GetRegion("W3");
            c.Todate = new DateTime(2024, 6, 30);
            c.Cate = "WC";
            // Market WS has 10 of WS9 in week one and market WT has 7, so the market filters the
            // sales.
            Assert.Equal(10, Report(c, "WS", "WB1").StyleDetail.FindByStyleCol("WS902").Week1Qty);
            Assert.Equal(7, Report(c, "WT", "WB1").StyleDetail.FindByStyleCol("WS902").Week1Qty);
            WeeklySalesDS wb2 = Report(c, "WS", "WB2");
            // WS9 is sold only under WB1, so with WB2 alone just WS1 is left, priced from its WB2
            // row.
            Assert.Equal(new[] { "WS101" }, wb2.StyleDetail.Rows.Cast<WeeklySalesDS.StyleDetailRow>().Select(r => r.StyleCol));
            Assert.Equal(120m, wb2.StyleDetail[0].InitialPrice);
            // Repeats the first request after the others to show that its figures do not carry
            // over from them.
            Assert.Equal(10, Report(c, "WS", "WB1").StyleDetail.FindByStyleCol("WS902").Week1Qty);
        }

        [Fact]
        public void BrowseRankingRanksPagesOfTheYearOrMonth()
        {
            IISReportController c = (IISReportController)UIPManager.StartNavigationTask("IISReport");
            // For 2019, b.aspx sums to 7 (3 in January and 4 in February) and ranks above a.aspx's
            // 5.
            DataTable year = c.GetReport(2019, 1, "Y").Tables["Report"];
            Assert.Equal(new[] { "1 /w/b.aspx 7", "2 /w/a.aspx 5" }, year.Rows.Cast<DataRow>().Select(r => r["Rank"] + " " + r["Page"] + " " + r["Hits"]));
            // January 2019 alone holds a.aspx's 5 and only the 3 of b.aspx, so the order flips.
            DataTable month = c.GetReport(2019, 1, "M").Tables["Report"];
            Assert.Equal(new[] { "1 /w/a.aspx 5", "2 /w/b.aspx 3" }, month.Rows.Cast<DataRow>().Select(r => r["Rank"] + " " + r["Page"] + " " + r["Hits"]));
        }
    }
}
