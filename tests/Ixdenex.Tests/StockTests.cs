/*
 * Seeds a small market, two regions with three shops each, one style, one user and warehouse
 * stock, then tests stock consolidation runs and the stock-config navigation task against that
 * data. Consolidation runs are built, ranked, saved under a transaction note, reopened from that
 * note and confirmed. Private helpers are reached by reflection to check boundary rounding,
 * scoring and the merging of transfer actions. StockConfigController tests cover navigation
 * between views, the replenishment-day bit mask, shop configs and style adjustments. All tests
 * share the seeded rows, so each works on its own shops, notes or adjustment ids.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using Ixdenex.Common;
using Ixdenex.Entity;
using Ixdenex.Stock;
using Ixdenex.StockConfig;
using Microsoft.ApplicationBlocks.UIProcess;
using Xunit;
using static Ixdenex.Tests.DatabaseFixture;

namespace Ixdenex.Tests
{
    /// <summary>Stock consolidation (Consolidation) and the stock-config task (StockConfigController).</summary>
    [Collection("Database")]
    public class StockTests
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so this static flag keeps the seed inserts
        /// from running more than once per process.
        /// </summary>
        private static bool _loaded;

        public StockTests()
        {
            // Set before the guard because culture belongs to the thread, and every test, not only
            // the first, needs invariant formatting.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            if (_loaded) return;
            _loaded = true;
            Exec("insert into mfmakt (mkmakt, mkname, mkcurr, mkecom, mklcom) values ('KM','Stock market','HKD','Co','Co')");
            Exec("insert into mfbrnd (brbran, brshop, brbitn, brstyl) values ('KB1','K',0,'K1')");
            Exec("insert into mfalrn (alalrn, alname, altype, alregn) values ('K','Stock','1','K1')");
            Exec("insert into mfregn (rgregn, rggrad, rgedes, rgldes, rgenam, rglnam) values ('K1',2,'','','Stock north','KN'), ('K2',2,'','','Stock south','KS')");
            // K0001-K0003 under K1; K0004-K0006 under K2, K0006 closed.
            Exec("insert into mfshop (shshop, shmakt, shenam, shlnam, shrunc, shcity, shtreg, shtype, shstyp, shcent, shware, shdday, shcanc, shldes) values "
                + "('K0001','KM','S1','S1','Co','KC1','KT1','1','1','N','N',1,'','Shop 1'), ('K0002','KM','S2','S2','Co','KC1','KT1','1','1','N','N',1,'','Shop 2'), "
                + "('K0003','KM','S3','S3','Co','KC1','KT1','1','1','N','N',1,'','Shop 3'), ('K0004','KM','S4','S4','Co','KC2','KT2','1','1','N','N',1,'','Shop 4'), "
                + "('K0005','KM','S5','S5','Co','KC2','KT2','1','1','N','N',1,'','Shop 5'), ('K0006','KM','S6','S6','Co','KC2','KT2','1','1','N','N',1,'Y','Shop 6')");
            // Links each region (parent) to its shops (child); region K1 holds K0001-K0003, which
            // is the set NewRun consolidates.
            Exec("insert into mfrelt (rlpare, rlchid) values ('K1','K0001'), ('K1','K0002'), ('K1','K0003'), ('K2','K0004'), ('K2','K0005'), ('K2','K0006')");
            Exec("insert into mfstyl values ('KST000001','KS000001','KB1','S1','S1','1',10,'N','2031-01-01','N','N','K1'), ('KST000002','KS000002','KB1','S1','S1','1',10,'N','2031-01-01','N','N','K1')");
            Exec("insert into syuser (ususer, uscode, usname, usmail, usdsct, uslang, usposp, usmanb, ustype) values ('k.ann','K2','Ann K','k.ann@shop.example',5,1,'pw','',2)");
            // These properties give k.ann region K2 and market KM, which is why the stock-config
            // task opens on region K2.
            Exec("insert into sypropt (ptclas, ptobjt, ptprop, ptvalu) values ('USER','k.ann','DefaultCtlRegn','K2'), ('USER','k.ann','DefaultMarket','KM')");
            // Style KST000001 colour 01, sizes S and M: K0001 holds too much, K0002 sells and holds none.
            Exec("insert into whstck (wkshop, wkstyl, wkcolr, wksize, wkskun, wksale, wksday, wkonhd, wkprop, wkiamt, wktamt) values "
                + "('K0001','KST000001','01','S','KST00000101S',0,10,6,1,10,100), ('K0001','KST000001','01','M','KST00000101M',0,10,6,1,10,100), "
                + "('K0002','KST000001','01','S','KST00000101S',4,10,0,3,10,100), ('K0002','KST000001','01','M','KST00000101M',4,10,0,3,10,100), "
                + "('K0003','KST000001','01','S','KST00000101S',1,10,1,1,10,100), ('K0003','KST000001','01','M','KST00000101M',1,10,1,1,10,100)");
        }

        /// <summary>
        /// Returns only the first table of the result set.
        /// </summary>
        private static DataTable Rows(string sql)
        {
            return DBClient.GetDBData(sql).Tables[0];
        }

        /// <summary>
        /// Builds a run over region K1 and style KST000001, with K0003 as a free receiving shop, at
        /// most 3 sending shops and 50 % for both percents; tests change fields after this call.
        /// </summary>
        private static Consolidation NewRun()
        {
            Consolidation c = new Consolidation();
            c.MgmRegion = TalmetraMgmRegion.Home.GetMgmRegion("K");
            c.Region = TalmetraRegion.Home.GetRegion("K1");
            c.Brand = TalmetraBrand.Home.GetBrand("KB1");
            c.Operator = TalmetraUser.Home.GetUser("k.ann");
            c.Styles = new[] { TalmetraStyle.Home.GetStyle("KST000001") };
            c.ConToShops = new[] { new ConShop("K0003", ConShopActionType.Free) };
            c.Level = ConsolidationGroup.Unlimited;
            c.MaxTransferOutShops = 3;
            c.ConShopsPercent = 50;
            c.BalancePercent = 50;
            return c;
        }

        [Fact]
        public void ConsolidationRunIsSavedMovesStockAndIsReopenedReadAndConfirmed()
        {
            Consolidation c = NewRun();
            // E1: a sort given to SortBy is the one the run ranks by, saved and loaded again.
            c.SortBy = new[] { new SortItem(ConsolidationSortBy.ITOC), new SortItem(ConsolidationSortBy.SalesQty), new SortItem(ConsolidationSortBy.AP), new SortItem(ConsolidationSortBy.OnHand) };
            // The items carry no direction, so each sort kind supplies its own: ITOC and OnHand
            // ascending, SalesQty and AP descending, joined as "Name Dir" with commas.
            Assert.Equal("ITOC Asc,SalesQty Desc,AP Desc,OnHand Asc", c.SortString);
            // Consolidate runs and saves the run, and it sets ConsolidationNote to the transaction
            // id that every later query filters on.
            ConsolidationDS ds = c.Consolidate();
            string txnt = c.ConsolidationNote;
            Assert.StartsWith("C", txnt);

            // 6 rows are 3 shops of region K1 times sizes S and M of the one seeded colour.
            Assert.Equal(6, ds.Stock.Count);
            Assert.True(ds.Action.Count > 0);
            // E2: every shop's stock after the run is its stock less what it sends plus what it receives.
            foreach (ConsolidationDS.StockRow s in ds.Stock)
            {
                int sent = ds.Action.Cast<ConsolidationDS.ActionRow>().Where(a => a.FromShop == s.Shop && a.SKU == s.SKU).Sum(a => a.Qty);
                int received = ds.Action.Cast<ConsolidationDS.ActionRow>().Where(a => a.ToShop == s.Shop && a.SKU == s.SKU).Sum(a => a.Qty);
                // For example, a shop holding 6 that sends 4 and receives none must end with 2.
                Assert.Equal(s.Onhand - sent + received, s.ConOnhand);
            }
            // Transfers only move stock between shops, so the total before and after must match.
            Assert.Equal(ds.Stock.Cast<ConsolidationDS.StockRow>().Sum(s => s.Onhand), ds.Stock.Cast<ConsolidationDS.StockRow>().Sum(s => s.ConOnhand));
            // One ranking row per shop and unit (style and colour).
            Assert.Equal(3, Rows("select * from whcond where cdtxnt = '" + txnt + "' and cdskun = 'KST00000101'").Rows.Count);
            // Only K0003 was given, and its Free action is stored as type 3.
            Assert.Equal("K0003 3", string.Join(";", Rows("select cpshop || ' ' || cptype as x from whcshp where cptxnt = '" + txnt + "'").Rows.Cast<DataRow>().Select(r => r[0].ToString())));

            // Reopening from the note reloads region, brand, level, styles and sort from the saved
            // rows.
            Consolidation again = new Consolidation(txnt);
            Assert.Equal("K1", again.Region.Id);
            Assert.Equal("KB1", again.Brand.Id);
            Assert.Equal(ConsolidationGroup.Unlimited, again.Level);
            Assert.Equal("KST000001", again.Styles.Single().Id);
            Assert.Equal("ITOC Asc,SalesQty Desc,AP Desc,OnHand Asc", again.SortString);
            ConsolidationDS.ActionDataTable result = again.GetConsolidateResult();
            // Both sides become sorted strings of from, to, SKU and quantity, so only the set of
            // actions counts, not their order.
            Assert.Equal(ds.Action.Cast<ConsolidationDS.ActionRow>().Select(a => a.FromShop + a.ToShop + a.SKU + a.Qty).OrderBy(x => x),
                result.Cast<ConsolidationDS.ActionRow>().Select(a => a.FromShop + a.ToShop + a.SKU + a.Qty).OrderBy(x => x));

            again.ConfirmConsolidation(false, "");
            // Confirming writes one transfer row for each saved action and marks the run header as
            // confirmed.
            Assert.Equal(result.Count, Rows("select * from whtrsf where tftxnt = '" + txnt + "'").Rows.Count);
            Assert.Equal("Y", Rows("select chconf from whconh where chtxnt = '" + txnt + "'").Rows[0][0]);
        }

        [Fact]
        public void ConsolidationByItemScoresAndSavesTheItem()
        {
            // This first run exists only to give a saved note to score against.
            Consolidation first = NewRun();
            first.Consolidate();
            string txnt = first.ConsolidationNote;

            // The page's part: the item's rows into a ConsolidationDS.
            DataTable data = Consolidation.GenConDataByItem(txnt).Tables[0];
            ConsolidationDS ds = new ConsolidationDS();
            foreach (DataRow r in data.Rows)
                ds.Stock.Rows.Add(r.ItemArray);
            Consolidation c = new Consolidation(txnt);
            c.MaxTransferOutShops = 3;
            c.ConShopsPercent = 50;
            c.Item = "KST00000101";
            // Passing true saves the result: 6 stock rows, one row per action and the item row
            // checked below.
            c.ConsolidateByItem(ref ds, true);

            Assert.True(c.Score > 0);
            Assert.Equal(6, Rows("select * from whcons where cstxnt = '" + txnt + "'").Rows.Count);
            Assert.Equal(ds.Action.Count, Rows("select * from whcona where catxnt = '" + txnt + "'").Rows.Count);
            Assert.Equal("KST00000101", Rows("select ciitem from whconi where citxnt = '" + txnt + "'").Rows[0][0].ToString().Trim());
        }

        /// <summary>One shop's colour 01 of style KX: S sells 5 with 2 on hand, M sells none with 4 on hand.</summary>
        private static ConsolidationDS OneShop(params string[] shops)
        {
            ConsolidationDS ds = new ConsolidationDS();
            foreach (string shop in shops)
            {
                // Same values for each shop, so two shops give each SKU two equal rows.
                ds.Stock.Rows.Add(shop, "a.b.c.d", "KX", "01", "S", "KX01S", 5, 10, 2, 2, 0, 1m, 10m);
                ds.Stock.Rows.Add(shop, "a.b.c.d", "KX", "01", "M", "KX01M", 0, 10, 4, 4, 0, 1m, 10m);
            }
            return ds;
        }

        [Fact]
        public void ScoreCountsEachSkuOnceAndABoundaryOfZeroRunsInAutoMode()
        {
            // E6: 10 x (5 - 2) for S and 4 for M; the previous SKU's figure is not carried into M.
            ConsolidationDS ds = OneShop("K0001");
            Consolidation c = new Consolidation();
            c.ConsolidateByItem(ref ds, false);
            // 34 = 10 x (5 - 2) for S plus 4 for M; reusing S's figure for M would give a
            // different total.
            Assert.Equal(34d, c.Score);

            // E4: Auto mode with BoundaryPercent 0 rebalances from a boundary of 0 without reading unit -1.
            ds = OneShop("K0001", "K0002");
            c = new Consolidation();
            c.ActionType = ConsolidationType.Auto;
            // BoundaryPercent is left at its default here, so the boundary is 0; the call must
            // return without an exception and without actions.
            c.ConsolidateByItem(ref ds, false);
            Assert.Equal(0, ds.Action.Count);

            // Consolidation mode with a boundary of 0 has no receiver, so the tail is left as it is.
            ds = OneShop("K0001", "K0002");
            c = new Consolidation();
            c.ActionType = ConsolidationType.Consolidation;
            // The same zero boundary in Consolidation mode leaves nothing to receive, so again no
            // actions.
            c.ConsolidateByItem(ref ds, false);
            Assert.Equal(0, ds.Action.Count);
        }

        [Fact]
        public void AReopenedRunTakesMoreFixInShopsThanItWasSavedWith()
        {
            Consolidation first = NewRun();
            // The saved run knows only K0003 as a fix-in shop.
            first.ConToShops = new[] { new ConShop("K0003", ConShopActionType.FixIn) };
            first.Consolidate();

            Consolidation again = new Consolidation(first.ConsolidationNote);
            again.Operator = first.Operator;
            // The reopened run is given K0002 as a second fix-in shop; the assertions below show
            // neither fix-in shop sends stock out.
            again.ConToShops = new[] { new ConShop("K0002", ConShopActionType.FixIn), new ConShop("K0003", ConShopActionType.FixIn) };
            ConsolidationDS ds = again.Consolidate();
            Assert.Equal(ds.Stock.Cast<ConsolidationDS.StockRow>().Sum(s => s.Onhand), ds.Stock.Cast<ConsolidationDS.StockRow>().Sum(s => s.ConOnhand));
            Assert.DoesNotContain(ds.Action.Cast<ConsolidationDS.ActionRow>(), a => a.FromShop == "K0002" || a.FromShop == "K0003");

            // Given again with no fix-in shop, the run has none left.
            again = new Consolidation(first.ConsolidationNote);
            again.ConToShops = new[] { new ConShop("K0003", ConShopActionType.Free) };
            // FixInShops is false once ConToShops holds no FixIn entry, even though the saved run
            // had one.
            Assert.False(again.FixInShops);
        }

        [Fact]
        public void ShopsPercentRoundsHalfUpAndChainsAreRelinked()
        {
            // E3: 7 units at 50 % give a boundary of 4.
            Consolidation c = new Consolidation();
            c.ConShopsPercent = 50;
            // Seven colour units K0000-K0006 numbered 0-6, with no stock added.
            Conunit[] units = Enumerable.Range(0, 7).Select(i => new Conunit(ConsolidationUnit.Color, "K000" + i, i)).ToArray();
            // Reached by name through reflection, so renaming or changing the signature of
            // FindInBoundary fails this test only when it runs.
            object boundary = typeof(Consolidation).GetMethod("FindInBoundary", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { units });
            // 7 x 50 % = 3.5, rounded half up to 4.
            Assert.Equal(4, boundary);

            // Without a shops percent, two units that hold none of their SKU already give 100 % zero SKUs: boundary 0.
            Consolidation byZero = new Consolidation();
            byZero.BoundaryPercent = 50;
            units = Enumerable.Range(0, 2).Select(i => new Conunit(ConsolidationUnit.Color, "K000" + i, i)).ToArray();
            foreach (Conunit u in units)
                u.Add("KX01S", 0, 0, 1, 1f, 1f, 0);
            boundary = typeof(Consolidation).GetMethod("FindInBoundary", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(byZero, new object[] { units });
            Assert.Equal(0, boundary);

            // E5: T already sends 2 on to Y; when F sends 3 to T, 2 of them go from F to Y directly.
            MethodInfo add = typeof(Consolidation).GetMethod("AddSkuAction", BindingFlags.NonPublic | BindingFlags.Instance);
            // First action: T sends 2 to Y.
            add.Invoke(c, new object[] { "T", "Y", "KX01S", 2 });
            // F sends 3 to T; 2 of them replace T's move to Y, leaving F>T 1 and F>Y 2, and T>Y is
            // gone.
            add.Invoke(c, new object[] { "F", "T", "KX01S", 3 });
            // The actions live in the private _cds dataset, read here through reflection.
            ConsolidationDS ds = (ConsolidationDS)typeof(Consolidation).GetField("_cds", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(c);
            Assert.Equal(new[] { "F>T 1", "F>Y 2" }, ds.Action.Cast<ConsolidationDS.ActionRow>().Select(a => a.FromShop + ">" + a.ToShop + " " + a.Qty).OrderBy(x => x));

            // Stock that goes back to where it came from cancels the earlier move: A>B 1, B>A 4 and A>B 2 leave B>A 1.
            c = new Consolidation();
            add.Invoke(c, new object[] { "A", "B", "KX01S", 1 });
            add.Invoke(c, new object[] { "B", "A", "KX01S", 4 });
            // A>B 1 then B>A 4 nets to B>A 3; A>B 2 then nets to B>A 1, so one row remains.
            add.Invoke(c, new object[] { "A", "B", "KX01S", 2 });
            ds = (ConsolidationDS)typeof(Consolidation).GetField("_cds", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(c);
            Assert.Equal(new[] { "B>A 1" }, ds.Action.Cast<ConsolidationDS.ActionRow>().Select(a => a.FromShop + ">" + a.ToShop + " " + a.Qty));
        }

        private static StockConfigController Start()
        {
            // Starts the UIP navigation task named StockConfig; the cast holds only if that task's
            // controller is StockConfigController.
            StockConfigController c = (StockConfigController)UIPManager.StartNavigationTask("StockConfig");
            // Initialising with k.ann sets the current region from the user's DefaultCtlRegn
            // property, K2.
            c.InitParameter(TalmetraUser.Home.GetUser("k.ann"));
            return c;
        }

        [Fact]
        public void StockConfigTaskStartsNavigatesAndConvertsReplenishmentDays()
        {
            StockConfigController c = Start();
            Assert.Equal("ConfigByShop", c.CurrentView);
            Assert.Equal("K2", c.CurrentRegion.Id);
            Assert.Equal(DateTime.Today, c.SelectedFrDate);
            c.CurrentControlID = "K-ctl";
            Assert.Equal("K-ctl", c.CurrentControlID);

            c.CurrentFunction = CurrentFunction.CONFIGBYREPL;
            c.GoToConfByShopDetail("K0004");
            Assert.Equal("ConfigByShopDetail", c.CurrentView);
            Assert.Equal("K0004", c.SelectShop);
            c.GoToConfByStyle();
            Assert.Equal("ConfigByStyl", c.CurrentView);
            // Back goes to ConfigByRepl, the view of the function set above, not to
            // ConfigByShopDetail, the view shown before ConfigByStyl.
            c.GotoBack();
            Assert.Equal("ConfigByRepl", c.CurrentView);

            Assert.True(c.IsVaildShop("K0004"));
            // K0004 is a seeded shop of region K2; K9999 matches no shop.
            Assert.False(c.IsVaildShop("K9999"));

            // Monday is bit 0 ... Sunday bit 6.
            Assert.Equal(1 + 4 + 64, c.SetReplDay(new ReplDate { Monday = true, Wednesday = true, Sunday = true }));
            // 2 + 32 sets only the Tuesday and Saturday bits.
            ReplDate d = c.GetReplDay(2 + 32);
            Assert.Equal(new[] { false, true, false, false, false, true, false }, new[] { d.Monday, d.Tuesday, d.Wednesday, d.Thursday, d.Friday, d.Saturday, d.Sunday });
        }

        [Fact]
        public void ShopConfigsAreListedChangedCopiedAppliedAndDeleted()
        {
            StockConfigController c = Start();
            // K0005 has no config yet: it is selectable, and the list leaves it out.
            Assert.Equal(new[] { "K0004", "K0005" }, c.GetSelectShops().Select(s => s.Id));
            // Saving a base config moves K0004 from the selectable list into the configured list.
            c.UpdateShopBaseConfig("K0004", 3, 4, 5000m, 2, 2, 7, "A", new ReplDate { Monday = true, Friday = true }, 1, 1f, 1f, 1f, 1f, 1.5f, 2f, 2f);
            Assert.Equal(new[] { "K0004" }, c.GetByShopList().Select(s => s.Shop));
            Assert.Equal(new[] { "K0005" }, c.GetSelectShops().Select(s => s.Id));

            // Replenishment days and weekday factors are saved by separate calls; the check below
            // shows neither undoes the base values.
            c.UpdateShopReplConfig("K0004", new ReplDate { Tuesday = true });
            c.UpdateShopWeekConfig("K0004", 1f, 1f, 1f, 1f, 1f, 3f, 3f);
            StockShopConfig k4 = c.GetShopConfig("K0004");
            Assert.Equal(new object[] { 3, 4, 5000m, 7, "A", 2, 3f, 1f }, new object[] { k4.EffminQDay, k4.CutmInQDay, k4.MaxInvAmt, k4.ShopITOC, k4.ShopLevel, k4.WhrSDev, k4.Saturday, k4.Friday });

            // Copying gives K0005 the same config as K0004, including the 5000 maximum amount.
            c.CopyFrom("K0004", "K0005");
            Assert.Equal(new[] { "K0004", "K0005" }, c.GetByShopList().Select(s => s.Shop));
            Assert.Equal(5000m, c.GetShopConfig("K0005").MaxInvAmt);
            c.UpdateShopWeekConfig("K0005", 1f, 1f, 1f, 1f, 1.5f, 3f, 3f);
            // The sort string orders by the Friday factor: K0005 with 1.5 before K0004 with 1.
            Assert.Equal(new[] { "K0005", "K0004" }, c.GetByShopList("Friday desc").Select(s => s.Shop));
            // K0001 and K0002 belong to region K1, yet they still receive K0004's config, Saturday
            // 3 included.
            c.ApplyTo("K0004", new[] { "K0001", "K0002" });
            Assert.Equal(3f, c.GetShopConfig("K0002").Saturday);

            c.DeleteShopConfig("K0005");
            // After deletion the shop config still loads, with Established false.
            Assert.False(c.GetShopConfig("K0005").Established);
            Assert.Equal(new[] { "K0004" }, c.GetByShopList().Select(s => s.Shop));
        }

        [Fact]
        public void StyleAdjustmentsAreCreatedEditedSavedAndListed()
        {
            // Type K2 is flagged cancelled, which is why GetAdjustType leaves it out.
            Exec("insert into mfratp (cttype, ctedsc, ctldsc, ctcanx) values ('K1','Promotion','Promotion K','N'), ('K2','Old','Old K','Y')");
            StockConfigController c = Start();
            TalmetraUser ann = TalmetraUser.Home.GetUser("k.ann");
            Assert.Contains(c.GetAdjustType(), t => t.Type.Trim() == "K1" && t.Description == "Promotion K");
            Assert.DoesNotContain(c.GetAdjustType(), t => t.Type.Trim() == "K2");

            // The new adjustment records its creator; its id is used below to save and reload it.
            ReplAdjust a = c.CreateAdjust(ann);
            Assert.Equal("k.ann", a.UserCreated);
            string id = a.ID;
            // Before any style is added the list is null, not empty.
            Assert.Null(c.GetStyles());
            TalmetraMarket km = ann.GetDefaultMarket();
            TalmetraShop[] shops = { TalmetraShop.Home.GetShop("K0004"), TalmetraShop.Home.GetShop("K0005") };
            c.AddStyle(shops, new TalmetraItem("KS000001", km), 2);
            // Adding the same item to the same shops again replaces the value 2 with 3 instead of
            // adding to it.
            c.AddStyle(shops, new TalmetraItem("KS000001", km), 3);
            c.RemoveStyle("K0005", new TalmetraItem("KS000001", km), 0);
            Assert.Equal(new[] { "K0004 KS000001 3" }, c.GetStyles().Select(s => s.ShopID + " " + s.Item.Item + " " + s.Value));

            DateTime from = new DateTime(2031, 3, 1);
            c.UpdateStyleConfig(id, a.DateCreated, "k.ann", from, from.AddDays(9), "K1", false);
            // Saving clears the working style list, leaving it empty.
            Assert.Empty(c.GetStyles());
            ReplAdjust saved = c.GetStyleConfig(id);
            Assert.Equal(new object[] { from, from.AddDays(9), "K1", "Promotion K", false }, new object[] { saved.FromDate, saved.ToDate, saved.Type.Trim(), saved.TypeDesc, saved.Cancel });
            // LoadStyles reads the saved styles back by id: only K0004 with value 3.
            Assert.Equal(new[] { "K0004 KS000001 3" }, c.LoadStyles(id).Select(s => s.ShopID + " " + s.Item.Item + " " + s.Value));

            c.SelectedFrDate = from.AddDays(5);
            c.SelectedToDate = from.AddDays(20);
            // The selected window, days 6-21, overlaps the adjustment's days 1-10, so it is
            // listed.
            Assert.Equal(new[] { id }, c.GetByStyleList().Select(r => r.ID));
            c.CurrentRegion = TalmetraRegion.Home.GetRegion("K1");
            // With region K1, whose shops the adjustment does not include, the list is empty.
            Assert.Empty(c.GetByStyleList());
        }
    }
}
