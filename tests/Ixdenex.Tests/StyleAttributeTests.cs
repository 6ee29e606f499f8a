/*
 * Tests the style attribute controllers against a shared database. The constructor seeds brand,
 * market, market-group, property and agent rows once per process. Each test then adds rows in its
 * own id range and calls StyleAttributeUipController, the static StyleAttributesController or
 * StyleSampleController. Small builders make users with role properties, attribute documents,
 * quotation lines and a tiny PNG, and Lines and Scalar flatten results into strings for one-line
 * asserts. Several tests chain calls: save then reload, apply a parent quotation and read back its
 * children, or save input, correct it and read it grouped.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;
using Ixdenex.Common;
using Ixdenex.Entity;
using Ixdenex.StyleAttributes;
using Ixdenex.StyleSampleCollect;
using Microsoft.ApplicationBlocks.UIProcess;
using Xunit;
using static Ixdenex.Tests.DatabaseFixture;

namespace Ixdenex.Tests
{
    /// <summary>Style attributes, quotations and samples: the UIP wrapper, the static controllers.</summary>
    [Collection("Database")]
    public class StyleAttributeTests
    {
        /// <summary>
        /// Static, so it survives the new class instance xUnit creates for each test. The catalogue
        /// rows are inserted once per process rather than repeated for every test.
        /// </summary>
        private static bool _catalogue;
        /// <summary>
        /// The fixed day that Line gives every quotation line as its effective date, with
        /// cancellation a year later.
        /// </summary>
        private static readonly DateTime Day = new DateTime(2026, 1, 15);

        public StyleAttributeTests()
        {
            // Set per instance because the thread running a test can differ. The invariant culture
            // fixes how DateTime.Today turns into the string compared in the colour approval test.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            if (_catalogue) return;
            _catalogue = true;
            // Brands A1/A2, markets AA/AB and their groups 9101/9102, the properties of id A1,
            // agents: AG1 the source, AR1 (group 9101 only) and AR2 (both) derive from it.
            Exec("insert into mfbrnd (brbran, brshop, brbitn, brstyl) values ('A1','A',64,'A1'), ('A2','B',128,'A2')");
            Exec("insert into mfmakt (mkmakt, mkname, mkcurr, mkecom, mklcom) values ('AA','Market AA','HKD','Co','Co'), ('AB','Market AB','USD','Co','Co')");
            // Group 9101 belongs to market AA with 0.1 and 'Y', which GetPdstyleProperty reports
            // as Tax 0.1 and Default; 9102 belongs to AB with 0 and 'N'.
            Exec("insert into mfmkfb values (9101,'AA','Group AA','HKD','A',0.1,'Y'), (9102,'AB','Group AB','USD','B',0,'N')");
            // One row per property type, all with id A1 and the type in lower case plus "-a" as
            // description. The first test expects these joined in this same order, so adding or
            // reordering a type changes that expected string.
            foreach (string t in new[] { "GENDER", "COMPOSE", "CONSTRUCT", "NECKLINE", "SLEEVE", "FIT", "DETAIL", "WASH", "TOPBOTTOM", "GARMENT", "SUBCATE" })
                Exec("insert into mfstpp values ('" + t + "','A1','DESC','" + t.ToLower() + "-a','N')");
            // GetAllSubCate orders sub-categories by numeric category: a category that is no number
            // (StyleTests' S1) compares only with the same one.
            Exec("insert into mfstpp values ('SUBCATE','A1','CATE','S1','N')");
            // The two numbers per agent multiply into the FOB when ApplyAgent derives a quotation:
            // AR1 turns 10 into 10 × 1.5 × 2 = 30, and AR2 leaves it at 10.
            Exec("insert into pdagcm values ('AG1',1,1), ('AR1',1.5,2), ('AR2',1,1)");
            // AR1 covers only group 9101, so neither ApplyAgent nor AutoGenStyleQuote gives it a
            // 9102 line, while AR2 covers both groups.
            Exec("insert into pdagmk values ('AR1',9101), ('AR2',9101), ('AR2',9102)");
            // Both derived agents sit under AP1, the key that GetQuteChild reads their quotations
            // back by.
            Exec("insert into mfagrl values ('AR1','AP1'), ('AR2','AP1')");
        }

        /// <summary>
        /// Runs one query and returns its first value as trimmed text, so padded character columns
        /// compare with plain literals; a null result stays null.
        /// </summary>
        private static string Scalar(string sql)
        {
            object o = DBClient.GetScalar(sql);
            return o == null ? null : o.ToString().Trim();
        }

        /// <summary>A user whose role holds the MFSTYL bits, control brand A1, markets and quotation groups.</summary>
        private static TalmetraUser User(string id, int styleRight, string markets)
        {
            Exec("insert into syuser (ususer, uscode, usname, usmail, usdsct, uslang, usposp, usmanb, ustype) values ('"
                + id + "','A1','" + id + "','" + id + "@shop.example',5,1,'pw','',2)");
            Exec("insert into syrole (rorole, rodesc) values ('" + id.ToUpper() + "','Role')");
            // Links the user to its role, whose name is the id in upper case, and marks it as the
            // default role.
            Exec("insert into syrusr (rurole, ruuser, rudeft) values ('" + id.ToUpper() + "','" + id + "','Y')");
            // Right.MFSTYL takes the right bits (TalmetraUserRights values are passed in),
            // ControlBrand limits brands to A1, Market lists the markets the user controls, and
            // QuotationGroup lists its quotation groups.
            Exec("insert into sypropt (ptclas, ptobjt, ptprop, ptvalu) values ('ROLE','" + id.ToUpper() + "','Right.MFSTYL','" + styleRight + "'),"
                + " ('ROLE','" + id.ToUpper() + "','ControlBrand','A1'), ('ROLE','" + id.ToUpper() + "','Market','" + markets + "'),"
                + " ('ROLE','" + id.ToUpper() + "','QuotationGroup','1;9102')");
            // Loads the user only after all its rows exist, so the returned object carries the
            // role properties.
            return TalmetraUser.Home.GetUser(id);
        }

        /// <summary>An attribute document of brand A2, season 9101, category and designer given.</summary>
        private static void Attr(int id, string code, string temp, string cate, string designer)
        {
            // Every document lands in brand A2 and season 9101, which is why the list tests keep
            // to their own id ranges.
            Exec("insert into pdstyl values (" + id + ",'" + code + "','" + temp + "','A2',null,'Y',9101,'" + cate + "','" + designer + "')");
        }

        /// <summary>
        /// fixedPrice becomes isFOB "Y", the kind of line ApplyDeltoChild keeps on a child even
        /// when the parent's delta lacks it.
        /// </summary>
        private static quoteFabric Line(string color, int market, bool fixedPrice, float fob)
        {
            quoteFabric q = new quoteFabric();
            q.Color = color;
            q.FOBMarketID = market;
            q.EffectiveDate = Day;
            q.CancelDate = Day.AddYears(1);
            q.isFOB = fixedPrice ? "Y" : "N";
            // The FOB goes on the second quote, the value that Lines prints and ApplyAgent
            // multiplies.
            q.SecondQuote.FOB = fob;
            return q;
        }

        /// <summary>
        /// Every quotation uses factory AF000001, the factory each GetQuteChild call here queries
        /// with.
        /// </summary>
        private static styleQuotationType Quote(int style, string agent, params quoteFabric[] lines)
        {
            styleQuotationType q = new styleQuotationType();
            q.StyleID = style.ToString();
            q.GarmentFactory = "AF000001";
            q.Agent = agent;
            q.YYPC = new[] { new YYPCType() };
            q.Details = lines;
            return q;
        }

        private static string Lines(styleQuotationType q)
        {
            // One colour/market/isFOB/FOB entry per line, in line order, e.g. "01/9101/N/30"; the
            // colour is trimmed because it can come back padded.
            return string.Join(",", q.Details.Select(d => d.Color.Trim() + "/" + d.FOBMarketID + "/" + d.isFOB + "/" + d.SecondQuote.FOB.Value));
        }

        /// <summary>
        /// The first test compares the stored picture with a fresh call, so it relies on two calls
        /// giving equal bytes.
        /// </summary>
        private static byte[] Png()
        {
            using (Bitmap b = new Bitmap(4, 4))
            using (MemoryStream m = new MemoryStream())
            {
                b.SetPixel(1, 1, Color.Red);
                b.Save(m, ImageFormat.Png);
                return m.ToArray();
            }
        }

        [Fact]
        public void ANewRecordSavedWithAChangedColourPictureReopensWithItsIdTranslationAndPictures()
        {
            StyleAttributeUipController c = (StyleAttributeUipController)UIPManager.StartNavigationTask("StyleAttributes");
            styleAttributesType a = new styleAttributesType();
            styleInformationType info = a.StyleInformation;
            info.StyleCode = "A0000001";
            info.TempCode = "AT-1";
            info.Brand = "A2";
            // Padded on purpose: the expected English description ends with "pockets", trimmed,
            // after the property descriptions.
            info.SpecialFeatures = " pockets ";
            info.SeasonCollection.IxdenexID = "9102";
            styleDescriptionType d = info.StyleDescription;
            d.Description = "A dress";
            // Every property, the sub-category included, points at id A1, whose descriptions the
            // constructor seeded.
            foreach (stylePropertyType p in new[] { d.Gender, d.Composition, d.Construction, d.Neckline, d.Sleeve, d.Fit, d.Details, d.Finishing, d.Topbottom, d.GarmentType, d.SUBCATE.Property })
                p.ID = "A1";
            // The category id is stored in pscate, checked below as "A1/AD" together with the
            // designer.
            d.SUBCATE.CateID = "A1";
            a.StyleDeveloper.Designer.EmployeeCode = "AD";
            a.StyleColor = new[] { new styleColorType() };
            a.StyleColor[0].Color.ColorCode = "01";
            // An empty image id with IsChange set makes the save store the picture. The reload
            // then returns the same bytes and a non-empty OverLapImgID.
            a.StyleColor[0].Picture.ImageID = "";
            a.StyleColor[0].Picture.Image = Png();
            a.StyleColor[0].Picture.IsChange = true;

            // The save writes the new id into a, which the first assert checks is no longer "-1".
            c.SaveStyleAttributes(a);
            styleAttributesType b = c.GetStyleAttributes(a.IxdenexID);

            Assert.NotEqual("-1", a.IxdenexID);
            Assert.Equal(a.IxdenexID, b.IxdenexID);
            Assert.Equal("A0000001", b.StyleInformation.StyleCode);
            Assert.Equal("gender-a compose-a construct-a neckline-a sleeve-a fit-a detail-a wash-a topbottom-a garment-a subcate-a pockets",
                b.StyleInformation.StyleDescription.EnglishDescription);
            Assert.Equal(Png(), b.StyleColor[0].Picture.Image);
            Assert.NotEmpty(b.OverLapImgID);
            Assert.Equal("A1/AD", Scalar("select pscate || '/' || psdesn from pdstyl where psiden = " + a.IxdenexID));
            // A second save of the same id; the log count below expects two distinct entries for
            // it.
            c.SaveStyleAttributes(b);
            styleAttributesType n = c.GetStyleAttributes(a.IxdenexID);
            // Setting the id back to "-1" makes the next save create a new document from the copy
            // and write its own id into n.
            n.IxdenexID = "-1";
            n.StyleInformation.TempCode = "AT-2";
            c.SaveStyleAttributes(n);

            // Each new document's first save is logged under its own id, and the second save beside it.
            Assert.Equal("2", Scalar("select count(distinct ldiden) from sylogd where ldclas = 'StyleAttribute' and ldokey = '" + a.IxdenexID + "'"));
            Assert.Equal("1", Scalar("select count(distinct ldiden) from sylogd where ldclas = 'StyleAttribute' and ldokey = '" + n.IxdenexID + "'"));
            Assert.Equal("0", Scalar("select count(*) from sylogd where ldclas = 'StyleAttribute' and ldokey in ('-1', '')"));
        }

        [Fact]
        public void ColoursAreApprovedOrRejectedAndAColourOnAQuotationMayNotGo()
        {
            styleAttributesType a = new styleAttributesType();
            a.StyleColor = new[] { new styleColorType(), new styleColorType() };
            a.StyleColor[0].Color.ColorCode = "01";
            a.StyleColor[1].Color.ColorCode = "02";

            // An empty colour code reaches every colour. Colour 01 is approved through it, and the
            // later reject of 02 leaves 02 as "reject".
            StyleAttributesController.ApproveStyleColor(a, "", "a.boss", "AA");
            StyleAttributesController.RejectStyleColor(a, "02", "a.boss", "AA");

            Assert.Equal("approve", a.StyleColor[0].ApplyStatus.Status);
            Assert.Equal("reject", a.StyleColor[1].ApplyStatus.Status);
            // Both colours carry user, market and today's date in their first info entry.
            Assert.All(a.StyleColor, s => Assert.Equal("a.boss/AA/" + DateTime.Today, s.ApplyStatus.Info[0].ApproveUser + "/" + s.ApplyStatus.Info[0].ApproveMarket + "/" + s.ApplyStatus.Info[0].ApproveDate));
            // Quotation 9150 names colour 01 in its XML details, so EnableDeleteColor refuses 01
            // and allows 02.
            Exec("insert into pdqute values (9150,'A0009150','AF000001','AG1','<StyleQuotation xmlns=\"http://schema.retailer.example/XMLSchema/Ixdenex\"><Details><Color>01</Color></Details></StyleQuotation>')");
            Assert.False(StyleAttributesController.EnableDeleteColor("9150", "01"));
            Assert.True(StyleAttributesController.EnableDeleteColor("9150", "02"));
        }

        [Fact]
        public void TheSeasonListIsFilteredBySearchCategoryAndDesignerAndSorted()
        {
            Attr(9131, "A0009131", "AT31", "A1", "AD");
            Attr(9132, "A0009132", "AT32", "A1", "AE");
            Attr(9133, "X0009133", "AT33", "A2", "AD");
            Attr(9134, "A0009134", "AX34", "A1", "AD");
            StyleAttributeUipController c = (StyleAttributeUipController)UIPManager.StartNavigationTask("StyleAttributes");
            c.SelectBrand = "A2";
            c.SelectCollID = "9101";
            // Counts only ids 9131 to 9139, since other tests also put documents in brand A2 and
            // season 9101.
            Func<DataTable, string> codes = t => string.Join(",", t.Rows.Cast<DataRow>().Where(r => (int)r["StyleID"] > 9130 && (int)r["StyleID"] < 9140).Select(r => r["StyleCode"].ToString().Trim()));

            // With no search, category or designer set, all four documents come back in id order.
            DataTable all = c.GetStylesBySeason();
            Assert.Equal("A0009131,A0009132,X0009133,A0009134", codes(all));
            c.SearchCode = "AT3";
            c.SelectCate = "A1";
            c.Designer = "AD";
            c.SortExpression = "StyleCode";
            c.SortDirection = "DESC";
            // Filtering the given table: "AT3" matches temporary codes AT31 to AT33 but not AX34,
            // category A1 drops 9133, and designer AD drops 9132.
            Assert.Equal("A0009131", codes(c.GetStylesBySeason(all)));
            c.SearchCode = "";
            // With the search cleared and null passed, 9134 is back, and StyleCode descending puts
            // A0009134 before A0009131.
            Assert.Equal("A0009134,A0009131", codes(c.GetStylesBySeason(null)));

            // The state that a persistence provider writes between pages comes back with its filters and sort.
            BinaryFormatter formatter = new BinaryFormatter();
            MemoryStream stream = new MemoryStream();
            // Round-trips the state through BinaryFormatter, so every field of StyleAttributeState
            // must be serializable; the empty search code is the empty part between two slashes.
            formatter.Serialize(stream, c.State);
            stream.Position = 0;
            StyleAttributeState back = (StyleAttributeState)formatter.Deserialize(stream);
            Assert.Equal("A2/9101/A1/AD//StyleCode DESC", back.SelectBrand + "/" + back.SelectCollID + "/" + back.SelectCate + "/" + back.Designer + "/" + back.SearchCode + "/" + back.SortExpression + " " + back.SortDirection);

            // A code that the search finds must still be of the chosen category (X0009133 is in A2).
            c.SearchCode = "9133";
            Assert.Equal("", codes(c.GetStylesBySeason(all)));
        }

        [Fact]
        public void LookUpsGiveBrandsCategoriesImageViewsModulesAndTheMarketsAUserControls()
        {
            TalmetraUser user = User("a.look", 1, "AA");
            Exec("insert into pdimvw values ('A1','Front A')");
            Exec("insert into mfmodu values (9101, 1, 'Module A', 'r')");
            StyleAttributeUipController c = (StyleAttributeUipController)UIPManager.StartNavigationTask("StyleAttributes");

            // Only A1 comes back, the role's ControlBrand, though brand A2 also exists.
            Assert.Equal(new[] { "A1" }, c.GetControlBrands("a.look").Select(b => b.Id).ToArray());
            Assert.Contains(c.GetCategroy(), s => s.Id.Trim() == "A1");
            Assert.Contains(StyleAttributesController.ImageView().Rows.Cast<DataRow>(), r => r["ID"].ToString() == "A1" && r["Desc"].ToString() == "Front A");
            Assert.Contains(StyleAttributesController.GetModule().Module.Cast<ModuleDS.ModuleRow>(), r => r.CollectionID == 9101 && r.Description == "Module A");
            Assert.True(StyleAttributesController.EnableControlMarket(user, "AA"));
            Assert.False(StyleAttributesController.EnableControlMarket(user, "AB"));
            // A user holding ModifyStyleProperty may control AB even though its role lists only
            // AA.
            Assert.True(StyleAttributesController.EnableControlMarket(User("a.right", TalmetraUserRights.ModifyStyleProperty, "AA"), "AB"));
        }

        [Fact]
        public void PropertyListsDropTheDesignersOfMarketsTheUserDoesNotControlUnlessTheUserHoldsTheRight()
        {
            User("a.prop", 1, "AA");
            User("a.propall", TalmetraUserRights.ModifyStyleProperty, "AA");
            // Keeps only designer ids RC, AA and AB, in list order, so rows added by other tests
            // don't change the string.
            Func<PdstylPropertyDS, string> designers = ds => string.Join(",", ds.Designers.Cast<PdstylPropertyDS.DesignersRow>().Select(r => r.ID).Where(i => i == "RC" || i == "AA" || i == "AB"));

            // Without the right, only AA, the user's market, is kept; the right or a second
            // argument of true keeps all three.
            PdstylPropertyDS own = StyleAttributesController.GetPdstyleProperty("a.prop");
            Assert.Equal("AA", designers(own));
            Assert.Equal("RC,AA,AB", designers(StyleAttributesController.GetPdstyleProperty("a.propall")));
            Assert.Equal("RC,AA,AB", designers(StyleAttributesController.GetPdstyleProperty("a.prop", true)));
            Assert.Contains(own.Gender.Cast<PdstylPropertyDS.GenderRow>(), r => r.ID == "A1" && r.Description == "gender-a");
            // The Finish table is fed by the WASH type, hence "wash-a".
            Assert.Contains(own.Finish.Cast<PdstylPropertyDS.FinishRow>(), r => r.Description == "wash-a");
            Assert.Contains(own.SubCate.Cast<PdstylPropertyDS.SubCateRow>(), r => r.Description == "subcate-a");
            Assert.Contains(own.MarketGroup.Cast<PdstylPropertyDS.MarketGroupRow>(), r => r.MarketGroupID == "9101" && r.Default && r.Tax == 0.1m);
            Assert.Equal("A1", string.Join(",", own.Brands.Cast<PdstylPropertyDS.BrandsRow>().Select(b => b.Id)));
            // The quotation variant leaves tables such as Gender empty and still lists AB for a
            // user whose role lists only AA.
            PdstylPropertyDS quote = StyleAttributesController.GetPdstyleforquote("a.prop");
            Assert.Empty(quote.Gender);
            Assert.Contains(quote.Designers.Cast<PdstylPropertyDS.DesignersRow>(), r => r.ID == "AB");
        }

        [Fact]
        public void PdStyleListGivesTheDocumentsOfBrandSeasonDesignerAndCategory()
        {
            Attr(9161, "A0009161", "AT61", "A1", "AF");
            Attr(9162, "A0009162", "AT62", "A2", "AF");
            // Brand, season, designer and category together select 9161 only; 9162 differs in
            // category.
            PdstylListDS ds = StyleAttributesController.GetPdStyleList("A2", "9101", "AF", "A1");
            Assert.Equal(new[] { 9161 }, ds.PdstylList.Cast<PdstylListDS.PdstylListRow>().Select(r => r.StyleID).ToArray());
            // Assert.Throws accepts no subclass, so a non-numeric season must throw exactly
            // System.Exception.
            Assert.Throws<Exception>(() => StyleAttributesController.GetPdStyleList("A2", "S1", "AF", "A1"));
        }

        [Fact]
        public void TheQuotationListGivesALinePerChosenMarketAndABlankRowToAStyleWithNoQuotation()
        {
            TalmetraUser user = User("a.list", 1, "AA");
            // Category A9 and designer AG appear only in this test, so only 9171 and 9172 match
            // the list below.
            Attr(9171, "A0009171", "AT71", "A9", "AG");
            Attr(9172, "A0009172", "AT72", "A9", "AG");
            Exec("insert into pdstfb values (9171,'','AFAB71')");
            Exec("insert into mffabc (fcfabc, fccont, fcdesc, fcbrnd) values ('AFAB71','Cotton','Twill','A2')");
            Exec("insert into mfsupp (spsupp, spenam, spcnam) values ('AF000001','Factory A','F')");
            // AG1's agent cost of 3.456 HKD on this style is printed rounded to two places with
            // its currency, "3.46(HKD)".
            Exec("insert into pdagct values ('AG1','A0009171','AF000001',9101,'01',3.456,'HKD','2026-01-15 00:00:00.000')");
            // Market 9103 is not among the chosen markets, so its line with FOB 5 appears nowhere
            // in the list.
            TalmetraStyleQuoteDetail.DB.Save(Quote(9171, "AG1", Line("01", 9101, false, 12), Line("01", 9103, false, 5)), user);

            // The blank entry between 9101 and 9102 is skipped. Each chosen market gives a row per
            // style, and a row with no quotation line has Second null, printed "-".
            pdquteListDS ds = StyleAttributesController.GetPdquteList("9101, ,9102", "A2", 9101, "A9", "AG1", "AG");
            string rows = string.Join(";", ds.pdquteTabel.Cast<pdquteListDS.pdquteTabelRow>().Select(r =>
                r.StyleCode + "/" + r.Market + "/" + (r.IsNull("Second") ? "-" : r.Second + "/" + r.AgentCost + "/" + r.FabricDetail)));
            Assert.Equal("A0009171/AAGroup-A/12/3.46(HKD)/Twill;A0009171/ABGroup-B/-;A0009172/AAGroup-A/-;A0009172/ABGroup-B/-", rows);
        }

        [Fact]
        public void ApplyDeltoChildDeletesAChildLeftWithNoLinesAndKeepsItsFixedPriceLines()
        {
            TalmetraUser user = User("a.delta", 1, "AA");
            // AC1 and AC2 become children of AG8, the agent the delta comes from.
            Exec("insert into mfagrl values ('AC1','AG8'), ('AC2','AG8')");
            TalmetraStyleQuoteDetail.DB.Save(Quote(9181, "AC1", Line("01", 9101, false, 1), Line("02", 9101, true, 2), Line("03", 9101, false, 3)), user);
            TalmetraStyleQuoteDetail.DB.Save(Quote(9181, "AC2", Line("09", 9101, false, 9)), user);

            StyleAttributesController.ApplyDeltoChild(Quote(9181, "AG8", Line("01", 9101, false, 1)), "AG8", user, null);

            styleQuotationType[] left = TalmetraStyleQuoteDetail.Home.GetQuteChild(9181, "AF000001", "AG8");
            Assert.Equal("AC1", left.Single().Agent);
            Assert.Equal("01/9101/N/1,02/9101/Y/2", Lines(left[0]));
        }

        [Fact]
        public void ApplyAgentPricesFobTimesCommissionTimesRateTakesAFixedOverrideAndSkipsAMarketWithNoRate()
        {
            TalmetraUser user = User("a.apply", 1, "AA");
            // A fixed FOB of 15 for AR2 on 9102 replaces the derived 20 × 1 × 1 = 20, and that
            // line comes out as "Y".
            Exec("insert into pdqfob values ('AR2',9191,'AF000001','01',9102,'2026-01-15 00:00:00.000','Y',15)");

            StyleAttributesController.ApplyAgent(Quote(9191, "AG1", Line("01", 9101, false, 10), Line("01", 9102, false, 20)), "AG1", user, null);

            styleQuotationType[] derived = TalmetraStyleQuoteDetail.Home.GetQuteChild(9191, "AF000001", "AP1");
            Assert.Equal("AR1:01/9101/N/30;AR2:01/9101/N/10,01/9102/Y/15", string.Join(";", derived.Select(q => q.Agent + ":" + Lines(q))));
            // One log entry per derived quotation, under keys starting with the style id: two, for
            // AR1 and AR2.
            Assert.Equal("2", Scalar("select count(distinct ldiden) from sylogd where ldclas = 'StyleQuotation' and ldokey like '9191-%'"));
        }

        [Fact]
        public void AutoGenStyleQuoteMakesAPlaceholderPerVendorOfTheSampleMakerAndAppliesIt()
        {
            TalmetraUser user = User("a.auto", 1, "AA");
            // Sample maker ASMP with designer AD names vendor AF000001 and agent AG1.
            Exec("insert into pdsmvd values ('ASMP','AD','AF000001','AG1','N')");

            // Creates AG1's placeholder and applies it. AR2 gets a derived quotation, and AR1
            // none, as the only line is for 9102.
            StyleAttributesController.AutoGenStyleQuote("ASMP", "AD", 9201, "A0009201", user);

            Assert.Equal("AG1,AR2", Scalar("select group_concat(trim(pqagnt)) from (select pqagnt from pdqute where pqstyl = 9201 order by pqagnt)"));
            // The placeholder line has an empty colour, market 9102 and FOB 0.01, kept unchanged
            // by AR2's factors of 1 and 1.
            Assert.Equal("/9102/N/0.01", Lines(TalmetraStyleQuoteDetail.Home.GetQuteChild(9201, "AF000001", "AP1").Single()));
            // Once a quotation exists, GetVendorBySampleMaker no longer lists that vendor for this
            // style.
            Assert.Empty(StyleAttributesController.GetVendorBySampleMaker("ASMP", "AD", 9201));
        }

        [Fact]
        public void FabricMasterByBrandSeasonByStyleAndByCode()
        {
            Attr(9211, "A0009211", "AT11", "A1", "AD");
            Exec("insert into pdstfb values (9211,'01','AFAB11')");
            Exec("insert into mffabc (fcfabc, fcsupp, fccont, fcdesc, fcbrnd, fcsean) values ('AFAB11','AM1','Silk','Satin','A2',9101)");
            Func<PdstylFabricMasterDS, string> codes = ds => string.Join(",", ds.Fabric.Cast<PdstylFabricMasterDS.FabricRow>().Select(r => r.FabricCode.Trim() + "/" + r.Content));

            // Contains rather than Equal: other tests add A2 fabrics that this query may also
            // return.
            Assert.Contains("AFAB11/Silk", codes(StyleAttributesController.GetFabricMaster(9101, "A2")));
            Assert.Equal("AFAB11/Silk", codes(StyleAttributesController.GetFabricMasterByStyle("A0009211")));
            Assert.Equal("AFAB11/Silk", codes(StyleAttributesController.GetFabricMasterByCode("AFAB11")));
        }

        [Fact]
        public void ColourBoardOfABrandAndYear()
        {
            Exec("insert into mfcbrd values (9221,'A2',2031,'SS','Board A','Y','a.x')");
            Exec("insert into mfstdc values (9221,'01','A-PT01',1,1,'Red','')");
            PdstylColorBoardDS ds = StyleAttributesController.GetColorBoard("A2", 2031);
            Assert.Equal("Board A", ds.ColorBoards.Cast<PdstylColorBoardDS.ColorBoardsRow>().Single().Remark);
            Assert.Equal("A-PT01", ds.ColorDetail.Cast<PdstylColorBoardDS.ColorDetailRow>().Single().Pantone);
        }

        [Fact]
        public void FobDataOfAStyleAndTheStylesADesignerAppliedFor()
        {
            // A fixed FOB of 7.5, read back from column pqsecf.
            Exec("insert into pdqfob values ('AG1',9231,'AF000001','01',9101,'2026-01-15 00:00:00.000','Y',7.5)");
            Exec("insert into mfstya (smstyl, smcode, smbran, smdsgn) values ('A0009231', 'A0009231', 'A2', 'AH'), ('A0009232', 'A0009232', 'A1', 'AH')");
            Exec("insert into mfstys (stcode, ststyl, stapdt, ststat) values ('A0009231', '', '2026-01-15 00:00:00.000', 'S'), ('A0009232', '', '2026-01-15 00:00:00.000', 'S')");

            Assert.Equal(7.5, Convert.ToDouble(StyleAttributesController.GetStyleFOBData(9231).Rows.Cast<DataRow>().Single()["pqsecf"]));
            // 128 is brand A2's value in the seeded brand rows, so A0009232 of brand A1 is left
            // out.
            Assert.Equal("A0009231", StyleAttributesController.GetApplyStyleByDesigner("AH", 128).Rows.Cast<DataRow>().Single()["smstyl"]);
        }

        [Fact]
        public void CheckStyleLimitCountsTheOtherTransactionsAndGivesZeroOverZeroOnNull()
        {
            Exec("insert into pdstlm values (9241,'APH1',10)");
            Exec("insert into pdstlu values ('ATX1',9241,'APH1',3), ('ATX2',9241,'APH1',4)");
            // ATX2's own stored 4 is left out and the requested 2 counts instead, added to ATX1's
            // 3: 3 + 2 = 5 against the limit of 10.
            Assert.Equal("5/10", StyleAttributesController.CheckStyleLimit("ATX2", 9241, "APH1", 2));
            // No limit row exists for APH2, so both numbers are zero.
            Assert.Equal("0/0", StyleAttributesController.CheckStyleLimit("ATX2", 9241, "APH2", 2));
        }

        [Fact]
        public void ASampleIsFoundByTenCharactersConfirmedAndListedAsCollected()
        {
            Exec("insert into pdsamp values (9251,'A0009251','01','Sample A','N',null)");
            StyleSampleController c = new StyleSampleController();

            // The key is ten characters, the style code followed by the colour; the
            // eight-character code alone throws.
            Assert.Equal("Sample A", ((DSStyleSample)c.GetStyleSample("A000925101")).SampleStyle.Cast<DSStyleSample.SampleStyleRow>().Single().Description);
            Assert.ThrowsAny<Exception>(() => c.GetStyleSample("A0009251"));
            Assert.Equal("1", c.ComfirmCollectSample(9251, "A0009251", "01"));
            Assert.Contains(((DSStyleSample)c.GetSampleCollects()).SampleStyleCollects.Cast<DSStyleSample.SampleStyleCollectsRow>(), r => r.StyleID == 9251);
        }

        [Fact]
        public void HandHeldInputIsSavedReadGroupedAndCorrected()
        {
            Exec("insert into pkloca values ('ALOC1')");
            DataSet input = new DataSet();
            DataTable t = input.Tables.Add();
            // Every value is added as text.
            foreach (string col in new[] { "index", "style", "colour", "location", "quantity" }) t.Columns.Add(col);
            t.Rows.Add("1", "A0009261", "01", "ALOC1", "2");
            t.Rows.Add("2", "A0009261", "01", "ALOC1", "3");
            StyleSampleController c = new StyleSampleController();

            Assert.Equal(2, c.SaveInStyle("AP1", input).Tables[0].Rows.Count);
            // Replaces row 2's quantity 3 with 7, so the grouped read for A000926101 sums 2 + 7 =
            // 9 in one row.
            c.UpdateInputStyle("AP1", 2, "A0009261", "01", "ALOC1", 7);
            Assert.Equal(9, Convert.ToInt32(c.GetInStyle("AP1", true, "A000926101").Tables[0].Rows.Cast<DataRow>().Single()["piquty"]));
            // Ungrouped with an empty key, both input rows come back separately.
            Assert.Equal(2, c.GetInStyle("AP1", false, "").Tables[0].Rows.Count);
            Assert.Contains(c.GetAllLocation().Tables[0].Rows.Cast<DataRow>(), r => r["plloca"].ToString() == "ALOC1");
        }
    }
}
