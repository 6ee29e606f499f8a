/*
 * Each test seeds its own rows through the fixture's Exec, calls one controller, report or entity
 * DB object, and compares the returned DataTables with the seeded values. Column flattens a column
 * into trimmed strings for array comparisons. Styles writes styles with two SKU slots for the
 * merge tests. Staged builds the one-column Style table that both merge jobs take as staged input.
 * That table goes through SaveMergeDataToCach first, and the id it returns is what the later
 * check, update and merge calls take.
 */
using System;
using System.Data;
using System.Linq;
using Ixdenex.Entity;
using Ixdenex.FabricMaster;
using Ixdenex.IxdenexMergeStyle;
using Ixdenex.SupplierInformation;
using Xunit;
using static Ixdenex.Tests.DatabaseFixture;

namespace Ixdenex.Tests
{
    /// <summary>Fabric master and mills, suppliers, the PSR report and the two merge-style jobs.</summary>
    [Collection("Database")]
    public class MerchandiseListTests
    {
        /// <summary>
        /// Values come back in the table's row order and trimmed, so padded character columns
        /// compare equal to plain literals; a DBNull cell becomes an empty string.
        /// </summary>
        private static string[] Column(DataTable t, string column)
        {
            return t.Rows.Cast<DataRow>().Select(r => r[column].ToString().Trim()).ToArray();
        }

        /// <summary>Styles of a brand with their sales and on hand in size slots 1 and 2.</summary>
        private static void Styles(string brand, params object[] styleSalesOnhand)
        {
            // Arguments come in triples of style, sales and on hand, so the index steps by three:
            // ("FM1", 3, 4, "FM2", 8, 9) runs with i = 0 and i = 3.
            for (int i = 0; i < styleSalesOnhand.Length; i += 3)
            {
                string style = (string)styleSalesOnhand[i];
                // The identity is 900 plus the triple's offset, so the first style gets 900, the
                // second 903 and the third 906. Every style starts with msmerg 'N'.
                Exec("insert into mfmsty (msstyl, msiden, msbran, msdesc, msoprc, mscprc, mscost, msmprc, msmerg) values ('"
                    + style + "'," + (900 + i) + ",'" + brand + "','Style " + style + "',199,99,40,79,'N')");
                // Slot 2 always adds zero sales and one on hand, so a style's total on hand is the
                // given value plus one: FM1 with 4 reports 5 in the market merge test.
                Exec("insert into mfmsku (mkstyl, mkslot, mksqty, mkohqt) values ('" + style + "',1," + styleSalesOnhand[i + 1]
                    + "," + styleSalesOnhand[i + 2] + "), ('" + style + "',2,0,1)");
            }
        }

        /// <summary>
        /// Rows go in the order given, and the column takes the default string type.
        /// </summary>
        private static DataTable Staged(params string[] styles)
        {
            DataTable t = new DataTable();
            t.Columns.Add("Style");
            foreach (string s in styles)
                t.Rows.Add(s);
            return t;
        }

        [Fact]
        public void FabricMasterIsListedByMillBrandAndSeasonAndTheMillsOfIt()
        {
            // FMILL1 has two fabrics, but only F1001 matches brand FB1 and season 2031, and F1003
            // belongs to another mill, so the filtered list holds one row. The mill list still
            // shows FMILL1 just once.
            Exec("insert into mffabc (fcfabc, fcsupp, fcdesc, fcbrnd, fcsean) values ('F1001','FMILL1','Poplin','FB1',2031), "
                + "('F1002','FMILL1','Twill','FB1',2032), ('F1003','FMILL2','Jersey','FB1',2031)");

            mffabcListDS ds = FabricMasterController.GetFabricMaster("FMILL1", "FB1", 2031);
            Assert.Equal(new[] { "F1001" }, Column(ds.FabricMaster, "fcfabc"));
            Assert.Equal("Poplin", ds.FabricMaster.Rows[0]["fcdesc"]);
            string[] mills = Column(FabricMasterController.GetFabricMill().FabricMill, "fcsupp");
            Assert.Equal(1, mills.Count(m => m == "FMILL1"));
            Assert.Contains("FMILL2", mills);
        }

        [Fact]
        public void SuppliersAreListedByLanguageWithTheirPropertiesAndAll()
        {
            // F2 is marked cancelled in spcanx, so it is absent from the language lists yet still
            // counted by GetAllSupplier.
            Exec("insert into mfsupp (spsupp, spcoun, spenam, spcnam, spcanx) values ('F1','CN','Weaver','Weaver local',''), "
                + "('F2','HK','Closed Co','Closed local','Y')");
            Exec("insert into mfspin (pssupp, psmakt, pspytr, psmail) values ('F1','FM','30 days','f1@supplier.example')");

            // Language 1 puts the local name into spname, and language 3 the English name.
            DataTable local = SupplierInformationController.GetSupplierInformation(1).SupplierInfo;
            DataTable english = SupplierInformationController.GetSupplierInformation(3).SupplierInfo;
            Assert.Equal("Weaver local", local.Select("spsupp='F1'").Single()["spname"]);
            Assert.Equal("Weaver", english.Select("spsupp='F1'").Single()["spname"]);
            Assert.Empty(local.Select("spsupp='F2'"));
            Assert.Equal("30 days", SupplierInformationController.GetSupplierProperties().SupplierProperties.Select("pssupp='F1'").Single()["pspytr"]);
            Assert.Equal(2, SupplierInformationController.GetAllSupplier().Supplier.Select("spsupp in ('F1','F2')").Length);
        }

        [Fact]
        public void PsrGivesOrderSalesSellThroughAndOnhandOfTheStylesUpToTheDate()
        {
            // F1S1 has three rows, and F1S2 is in category FD, outside the FC filter. The report
            // date falls between the second and third F1S1 rows, so the expected figures are order
            // 100 + 0 = 100, sales 10 + 30 = 40, sell-through 40 of 100 = 40, and on hand 60 from
            // the last row before the date.
            Exec("insert into mfpsrd (pdregn, pdstyl, pdbran, pdsean, pdcate, pdsupp, pdmodu, pddate, pdoqty, pdsqty, pdohqt) values "
                + "('FR1','F1S1','FB1',2031,'FC','F1','M1','2031-04-01',100,10,90), ('FR1','F1S1','FB1',2031,'FC','F1','M1','2031-04-08',0,30,60), "
                + "('FR1','F1S1','FB1',2031,'FC','F1','M1','2031-04-15',0,20,40), ('FR1','F1S2','FB1',2031,'FD','F1','M1','2031-04-01',50,5,45)");

            DataTable t = new Ixdenex.PSR.PSR("FB1", 2031, "FC", "FR1", "", "", new DateTime(2031, 4, 10)).Report.Tables["PSR"];
            DataRow r = t.Rows.Cast<DataRow>().Single();
            Assert.Equal("F1S1", r["pdstyl"]);
            Assert.Equal(new object[] { 100, 40, 40m, 60 }, new[] { r["pdoqty"], r["pdsqty"], r["pdsthr"], r["pdohqt"] });
        }

        [Fact]
        public void MarketMergeListsMergedThenUnmergedStylesAndMergesTheStagedOnes()
        {
            // FM1 has sales 3 and on hand 4 + 1 = 5; FM2 has sales 8 and on hand 9 + 1 = 10.
            Styles("FB1", "FM1", 3, 4, "FM2", 8, 9);
            MergeToSkuDB db = EntityBase<MergeToSkuRef, MergeToSkuDB, MergeToSkuHome>.DB;

            Ixdenex.MergeStyle.DSMergeStyleReport before = (Ixdenex.MergeStyle.DSMergeStyleReport)new Ixdenex.MergeStyle.MergeStyleReport("FM", "FB1").Report;
            Assert.Empty(before.MergeStyle.Rows);
            Assert.Equal(new[] { "FM1", "FM2" }, Column(before.UnMergeStyle, "Style"));
            // Price reads 99, the second price column that Styles writes.
            Assert.Equal(new object[] { 99m, 3, 5 }, new[] { before.UnMergeStyle.Rows[0]["Price"], before.UnMergeStyle.Rows[0]["Sales"], before.UnMergeStyle.Rows[0]["Onhand"] });

            // The staged table is cached first, and the returned id goes to the update, which
            // merges FM2 for market FM under the given user name. Afterwards FM2 moves to the
            // merged list with that user, and FM1 stays unmerged.
            db.UpdateMergeStyle("FM", db.SaveMergeDataToCach(Staged("FM2")), "f.ann");
            Ixdenex.MergeStyle.DSMergeStyleReport after = (Ixdenex.MergeStyle.DSMergeStyleReport)new Ixdenex.MergeStyle.MergeStyleReport("FM", "FB1").Report;
            Assert.Equal(new[] { "FM2 f.ann" }, after.MergeStyle.Rows.Cast<DataRow>().Select(r => r["Style"] + " " + r["User"]));
            Assert.Equal(new[] { "FM1" }, Column(after.UnMergeStyle, "Style"));
        }

        [Fact]
        public void BrandMergePreviewsSlowStylesChecksMergesAndCancels()
        {
            // Sales per style are 1, 10 and 0, with on hand 3, 3 and 1. With the 5, 5 arguments
            // the preview is expected to list FX1 and FX3 and leave out FX2.
            Styles("FB2", "FX1", 1, 2, "FX2", 10, 2, "FX3", 0, 0);
            MergeStyleController c = new MergeStyleController();

            DSMergeStyleReport preview = c.GetReport("FB2", 5, 5);
            Assert.Equal(new[] { "FX1", "FX3" }, Column(preview.MergeStyle, "Style"));
            object[] fx1 = preview.MergeStyle.Rows[0].ItemArray;
            Assert.Equal(37, fx1.Length);
            // The picked cells are the identity 900 (offset 0), the four prices, the description,
            // the slot 1 and slot 2 sales of 1 and 0, and the slot 1 and slot 2 on hand of 2 and
            // 1.
            Assert.Equal(new object[] { 900, 199m, 99m, 79m, 40m, "Style FX1", 1, 0, 2, 1, 2, "" },
                new[] { fx1[1], fx1[2], fx1[3], fx1[4], fx1[5], fx1[6], fx1[7], fx1[8], fx1[21], fx1[22], fx1[35], fx1[36] });

            // FX9 was never inserted, so the check returns it as the one staged style with no
            // style row, while FX1 passes.
            int id = c.SaveMergeDataToCach(Staged("FX1", "FX9"));
            Assert.Equal(new[] { "FX9" }, Column(c.CheckMergeStyle(id).Tables[0], "style"));
            // After the merge FX1 leaves the preview and appears in the history with the user
            // name; cancelling it empties the history again.
            c.UpdateMergeStyle("FB2", id, 5, 5, "f.ann");
            Assert.Equal(new[] { "FX3" }, Column(c.GetReport("FB2", 5, 5).MergeStyle, "Style"));
            DSMergeStyleHistory history = c.GetHistory("FB2");
            Assert.Equal(new[] { "FX1 f.ann" }, history.History.Rows.Cast<DataRow>().Select(r => r["Style"] + " " + r["User"]));

            c.CancleMergeStyle("FB2", 5, 5, "FX1");
            Assert.Empty(c.GetHistory("FB2").History.Rows);
        }
    }
}
