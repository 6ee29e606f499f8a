/*
 * Drives the style maintenance, style selection and style group screens against the shared test
 * database. Each test inserts its rows with raw SQL and starts a navigation task through the UI
 * process manager to get a typed controller. It then calls the controller as a page would and
 * checks both the controller's state and the rows it wrote. The constructor seeds a common
 * catalogue once, guarded by a static flag: brands S1 and S2, markets SA and SB, categories, style
 * properties, sizes and board 901's colours. Helpers create a one-role user, insert an approved
 * style, and fill in and submit a new style application, which the approval and rejection tests
 * then act on.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Threading;
using Ixdenex.Common;
using Ixdenex.Entity;
using Ixdenex.StyleGroupMaintenance;
using Ixdenex.StyleMaintain;
using Ixdenex.StyleSelection;
using Microsoft.ApplicationBlocks.UIProcess;
using Xunit;
using static Ixdenex.Tests.DatabaseFixture;

namespace Ixdenex.Tests
{
    /// <summary>Style maintenance, style selection and style groups, through the controllers their graphs start.</summary>
    [Collection("Database")]
    public class StyleTests
    {
        /// <summary>
        /// Set on the first construction. xUnit builds a new instance for each test, so without
        /// this flag every test's constructor would insert the same catalogue rows again.
        /// </summary>
        private static bool _catalogue;
        /// <summary>
        /// Taken once when the class loads. Year builds the first-of-January date on seeded styles,
        /// and Now is the text timestamp written into status, colour and size rows.
        /// </summary>
        private static readonly string Year = DateTime.Today.Year.ToString();
        private static readonly string Now = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

        public StyleTests()
        {
            // Invariant culture keeps formatted and parsed numbers and dates, such as a duty read
            // back as "0.2", independent of the machine's settings.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            if (_catalogue) return;
            _catalogue = true;
            // Brands, markets, line, categories, the properties of sub-category S1 and its sizes,
            // board 901's colours and their Pantone colours, the auditor of brand S1.
            Exec("insert into mfbrnd (brbran, brshop, brbitn, brstyl) values ('S1','S',256,'S1'), ('S2','T',512,'S2')");
            Exec("insert into mfmakt (mkmakt, mkname, mkcurr, mkecom, mklcom) values ('SA','Market SA','HKD','Co','Co'), ('SB','Market SB','HKD','Co','Co')");
            Exec("insert into mfline values ('S1','Line S1','L1')");
            Exec("insert into mfcate values ('S1','S1','Tops','T','S1'), ('S2','S1','Pants','P','S1')");
            // Each listed property type gets one DESC value S1, the attitude value that the seeded
            // styles and SaveStyle refer to.
            foreach (string t in new[] { "GENDER", "COMPOSE", "CONSTRUCT", "DETAIL", "FIT", "GARMENT", "NECKLINE", "SLEEVE", "WASH", "TOPBOTTOM", "SUBCATE" })
                Exec("insert into mfstpp values ('" + t + "','S1','DESC','" + t + " one','N')");
            // SUBCATE also gets a CATE row tying value S1 to category S1. The open test expects
            // the style's SubCate attitude to resolve to S1.
            Exec("insert into mfstpp values ('SUBCATE','S1','CATE','S1','N')");
            Exec("insert into mfcsiz values ('S1','S1','01','Small'), ('S1','S1','02','Medium')");
            // Board 901 holds colours 01 and 02 with Pantone codes S-PT01 and S-PT02.
            // AddColors("901", ...) picks colours from here, and the Pantone descriptions below
            // give each colour its English name, such as Pantone Red.
            Exec("insert into mfstdc values (901,'01','S-PT01',1,1,'Red',''), (901,'02','S-PT02',1,2,'Blue','')");
            Exec("insert into mfpton values ('S-PT01','Red','S1','Y',1,1,'s.x'), ('S-PT02','Blue','S1','Y',1,1,'s.x')");
            Exec("insert into mfdesc (dsclas, dsokey, dslang, dsldes, dssdes) values ('ORGCOLOR','S-PT01',3,'Pantone Red','R'), ('ORGCOLOR','S-PT02',3,'Pantone Blue','B')");
            // Audit row for brand S1 and category S1, read back through GetStyleAuditMail("S1",
            // "S1") in the apply test.
            Exec("insert into mfstau values ('S1','S1','audit.s1@shop.example')");
        }

        /// <summary>
        /// Returns null when GetScalar returns null, otherwise the value as trimmed text, so counts
        /// and concatenated columns compare as plain strings.
        /// </summary>
        private static string Scalar(string sql)
        {
            object o = DBClient.GetScalar(sql);
            return o == null ? null : o.ToString().Trim();
        }

        /// <summary>A user with one role: MFSTYL right bits, MFCOLR approve, the control brands, default market SA.</summary>
        private static TalmetraUser User(string id, int styleRight, string brands)
        {
            // Every insert interpolates id, so each test passes its own id. The role is named
            // after the id in upper case and is linked as the user's default.
            Exec("insert into syuser (ususer, uscode, usname, usmail, usdsct, uslang, usposp, usmanb, ustype) values ('"
                + id + "','C1','" + id + "','" + id + "@shop.example',5,1,'pw','',2)");
            Exec("insert into syrole (rorole, rodesc) values ('" + id.ToUpper() + "','Role')");
            Exec("insert into syrusr (rurole, ruuser, rudeft) values ('" + id.ToUpper() + "','" + id + "','Y')");
            // styleRight is the MFSTYL mask; the tests pass 3 to approvers and rejecters and 1 to
            // applicants. A null brands leaves out the ControlBrand row, which InitTheState then
            // rejects.
            Exec("insert into sypropt (ptclas, ptobjt, ptprop, ptvalu) values ('ROLE','" + id.ToUpper() + "','Right.MFSTYL','" + styleRight + "'),"
                + " ('ROLE','" + id.ToUpper() + "','Right.MFCOLR','2'), ('USER','" + id + "','DefaultMarket','SA')"
                + (brands == null ? "" : ", ('ROLE','" + id.ToUpper() + "','ControlBrand','" + brands + "')"));
            // Loaded only after the rows exist, so the user carries the role, rights and default
            // market just written.
            return TalmetraUser.Home.GetUser(id);
        }

        /// <summary>A saved style of brand and category S1 with all attitudes S1 and an approved status dated now.</summary>
        private static void Style(string id, string brand, string design)
        {
            // A style is built from four rows: the master with its design code, attitudes that are
            // all S1, a status row in state A stamped now, and an English description.
            Exec("insert into mfstyl values ('" + id + "','" + id + "','" + brand + "','S1','S1','1',10,'N','" + Year + "-01-01','N','N','" + design + "')");
            Exec("insert into mfstyk values ('" + id + "','','','','S1','S1','S1','S1','S1','S1','S1','S1','S1','S1','S1','" + Now + "')");
            Exec("insert into mfstys values ('" + id + "','" + id + "','s.x','s.x','" + Now + "','" + Now + "','A','',0,'',1)");
            Exec("insert into mfdesc (dsclas, dsokey, dslang, dsldes, dssdes) values ('STYLE','" + id + "',3,'Style " + id + "','')");
        }

        /// <summary>
        /// StartNavigationTask returns the controller of the task's first view. The cast throws if
        /// that task starts a different controller type.
        /// </summary>
        private static T Start<T>(string task) where T : ControllerBase
        {
            return (T)UIPManager.StartNavigationTask(task);
        }

        /// <summary>A new style filled in and applied for by the user: two colours, two sizes and an image.</summary>
        private static string Apply(StyleController c, string code)
        {
            // "new" makes GotoStyleDetail open an empty style for the user's brand, which
            // SaveStyle then fills.
            c.SelectStyle = "new";
            c.GotoStyleDetail();
            // The trailing 5 is stored as the style's OrderQty property, which the apply test
            // reads back from sypropt.
            c.SaveStyle(code, DateTime.Today.Year, "SD", "N", "S1", "S1", "S1", 12, "N", "Style " + code, "Local", "f", "a", "b",
                "S1", "S1", "S1", "S1", "S1", "S1", "S1", "S1", "S1", "S1", 5);
            // Colours 01 and 02 of board 901, plus the sizes of size group S1 (Small and Medium),
            // give two colours and two sizes.
            c.AddColors("901", new[] { "01", "02" });
            c.InitSizeList("S1");
            // The image id is IMG followed by the code, so the tests can still find it after the
            // apply code is renamed.
            c.UpdateStyleImageList("save", "", "IMG" + code, "front");
            string applyID = null;
            // SubmitStyle returns the new apply code through the ref argument, and "please"
            // becomes the apply remark.
            c.SubmitStyle("please", ref applyID);
            return applyID;
        }

        [Fact]
        public void SearchListsTheStylesOfTheUsersBrandsAppliedOrApprovedInTheDays()
        {
            TalmetraUser user = User("s.search", 3, "S1");
            Style("SM1A0001", "S1", "SD");
            Style("SM1A0002", "S2", "SD");
            StyleController c = Start<StyleController>("StyleMaintain");

            c.InitTheState(user);
            c.SearchStyle = "SM1A";
            List<TalmetraStyle> list = c.GetStyleList("Id");

            // Only SM1A0001 comes back, because SM1A0002 belongs to brand S2, which the user does
            // not control.
            Assert.Equal(new[] { "SM1A0001" }, list.ConvertAll(s => s.Id).ToArray());
            Assert.Contains(c.GetLines(), l => l.Id == "S1");
            // Category S2 is listed even though no style uses it, so the lookup does not depend on
            // the search.
            Assert.Contains(c.GetCategories(), k => k.Id == "S2");
            Assert.Equal("S1", c.GetBrands()[0].Id);
            // A window eight to nine days back excludes the styles stamped now, so the next list
            // is empty.
            c.SearchFromDate = DateTime.Today.AddDays(-9);
            c.SearchToDate = DateTime.Today.AddDays(-8);
            Assert.Empty(c.GetStyleList(null));
            c.GotoStyleList();
            Assert.Equal("StyleMaintainList", c.State.CurrentView);
        }

        [Fact]
        public void AUserWithNoControlBrandGetsTheIntendedError()
        {
            TalmetraUser user = User("s.nobrand", 3, null);
            // The two controllers word the missing-ControlBrand error differently, and each
            // message is pinned separately.
            Exception e = Assert.Throws<Exception>(() => Start<StyleController>("StyleMaintain").InitTheState(user));
            Assert.Equal("No ControlBrand of this user", e.Message);
            e = Assert.Throws<Exception>(() => Start<StyleSelectionController>("StyleSelection").InitTheState(user));
            Assert.Equal("no control brand of current user", e.Message);
        }

        [Fact]
        public void OpeningAStyleLoadsItsListsAndRightsAndMarksAnApplicationRead()
        {
            TalmetraUser user = User("s.open", 3, "S1");
            Style("SM2A0001", "S1", "SD");
            // State S with read flag 0 is an unread pending application. Opening it is expected to
            // set stread to 1.
            Exec("update mfstys set ststat = 'S', stread = 0 where stcode = 'SM2A0001'");
            // One colour, one size, a SKU using both, and an image, so each list in StyleData has
            // exactly one entry.
            Exec("insert into mfcolr values ('SM2A0001','01','S-PT01',901,'Red','Red','" + Now + "','SA','s.x','s.x','" + Now + "','A')");
            Exec("insert into mfsize values ('SM2A0001','01','Small','" + Now + "','SA','s.x','s.x','" + Now + "','A')");
            Exec("insert into mfskun values ('SM2A00010101','SM2A0001','01','01')");
            Exec("insert into mfstim values ('SM2A0001','SM2A0001_0',0,'IMG1','front')");
            StyleController c = Start<StyleController>("StyleMaintain");
            c.InitTheState(user);

            c.SelectStyle = "SM2A0001";
            c.GotoStyleDetail();

            Assert.Equal("StyleMaintainDetail", c.State.CurrentView);
            Assert.Equal("01", c.StyleData.ColorList[0].Clcolr.Trim());
            Assert.Equal("Small", c.StyleData.SizeList[0].Szmsiz);
            Assert.Equal("IMG1", c.StyleData.ImageList[0].ImageId);
            Assert.Equal("S1", c.StyleData.StyleAttitudes.SubCate.Id);
            Assert.True(c.IsStyleApproved);
            Assert.False(c.IsAddNewStyle);
            // With right mask 3, every action flag is on.
            Assert.True(c.EnableStyleApply && c.EnableStyleApprove && c.EnableStyleReject && c.EnableChangeApply);
            Assert.True(c.EnableEditDescription && c.EnableModifyColorDescription);
            Assert.Equal("1", Scalar("select stread from mfstys where stcode = 'SM2A0001'"));
            // A colour or size on a SKU stays.
            Assert.False(c.RemoveColor("01"));
            Assert.False(c.RemoveSize("01"));
            // The refused removal leaves the colour list as it was.
            Assert.Single(c.StyleData.ColorList);

            // Opening "new" in the same controller replaces StyleData, and the brand is taken from
            // the user's control brand S1.
            c.SelectStyle = "new";
            c.GotoStyleDetail();
            Assert.True(c.IsAddNewStyle);
            Assert.Equal("S1", c.StyleData.Smbran);
        }

        [Fact]
        public void EditingTheStyleInStateChangesColoursSizesAndImages()
        {
            // Right 1 is enough to edit the style held in controller state; nothing is submitted
            // in this test.
            TalmetraUser user = User("s.edit", 1, "S1");
            Style("SM3A0001", "S1", "SD");
            StyleController c = Start<StyleController>("StyleMaintain");
            c.InitTheState(user);
            c.SelectStyle = "new";
            c.GotoStyleDetail();

            c.SaveStyle("SM3B0001", DateTime.Today.Year, "SD", "N", "S1", "S1", "S1", 12, "N", "E", "L", "f", "a", "b",
                "S1", "S1", "S1", "S1", "S1", "S1", "S1", "S1", "S1", "S1", 5);
            // The empty code adds nothing: only two colours result, as the later removal that
            // leaves a single colour shows.
            c.AddColors("901", new[] { "01", "02", "" });
            c.ModifyColorsDescription("01", "Deep red");
            // false rejects colour 02, while colour 01 keeps the Apply state it was added with.
            c.UpdateColorsStatus("02", false);
            c.InitSizeList("S1");
            c.UpdateSize("02", "Medium wide");
            // true approves size 01.
            c.UpdateSizeStatus("01", true);
            c.UpdateStyleImageList("save", "", "IMG9", "back");

            StyleRef s = c.StyleData;
            // Season C is derived by SaveStyle, since none of its arguments is C.
            Assert.Equal("C", s.Smseas);
            Assert.Equal("S1", s.Smcate);
            Assert.Equal("Pantone Red", s.ColorList[0].Cledes);
            Assert.Equal("Deep red", s.ColorList[0].Clcdes);
            Assert.Equal(TalmetraStyleStatus.Status.Apply, s.ColorList[0].ColorStatus.Status);
            Assert.Equal(TalmetraStyleStatus.Status.Reject, s.ColorList[1].ColorStatus.Status);
            Assert.Equal(TalmetraStyleStatus.Status.Approve, s.SizeList[0].SizeStatus.Status);
            Assert.Equal("Medium wide", s.SizeList[1].Szmsiz);
            // An image on a style not yet saved gets an id made of "new_" and its index.
            Assert.Equal("new_0", s.ImageList[0].StyleImageId);
            // Colour 02 and size 02 belong to no SKU, so both removals succeed, unlike on the
            // opened style.
            Assert.True(c.RemoveColor("02"));
            Assert.True(c.RemoveSize("02"));
            Assert.Single(c.StyleData.ColorList);
            Assert.Single(c.StyleData.SizeList);
            // A code is savable only while no style has it; SM3A0001 was inserted above, so it is
            // refused.
            Assert.True(c.EnableSaveStyle("SM3B0001", DateTime.Today.Year));
            Assert.False(c.EnableSaveStyle("SM3A0001", DateTime.Today.Year));
            // Expected false while only SM3A0001 exists in that range.
            Assert.False(c.StyleCodeIsFull("SM", "3A", "0", 1));
        }

        [Fact]
        public void ApplyingForANewStyleWritesThePendingStyleUnderAnApplyCode()
        {
            TalmetraUser user = User("s.apply", 1, "S1");
            StyleController c = Start<StyleController>("StyleMaintain");
            c.InitTheState(user);

            string applyID = Apply(c, "SM4A0001");

            // Five characters of the code, the default market, the next number.
            Assert.Equal("SM4A0SA0001", applyID);
            // The apply code's status row holds state S, the applying user and the remark.
            Assert.Equal("S|s.apply|please", Scalar("select ststat || '|' || stapus || '|' || starmk from mfstys where stcode = 'SM4A0SA0001'"));
            // The pending master keeps SM4A0SA0, the first eight characters of the apply code,
            // which the style list shows as Code.
            Assert.Equal("SM4A0SA0", Scalar("select smcode from mfstya where smstyl = 'SM4A0SA0001'"));
            // Both colours are written with their Pantone codes, and both sizes are written in
            // state S.
            Assert.Equal("2", Scalar("select count(*) from mfcolt where clstyl = 'SM4A0SA0001' and clstdc in ('S-PT01', 'S-PT02')"));
            Assert.Equal("2", Scalar("select count(*) from mfsizt where szstyl = 'SM4A0SA0001' and szstat = 'S'"));
            Assert.Equal("5", Scalar("select ptvalu from sypropt where ptclas = 'STYLE' and ptobjt = 'SM4A0SA0001' and ptprop = 'OrderQty'"));
            // The image id is rebuilt from the apply code plus index 0, while the image itself
            // keeps IMGSM4A0001.
            Assert.Equal("SM4A0SA0001_0|IMGSM4A0001", Scalar("select siiden || '|' || siimag from mfstim where sistyl = 'SM4A0SA0001'"));
            Assert.Contains(c.GetStyleList(null), s => s.Id == "SM4A0SA0001" && s.Code == "SM4A0SA0");
            Assert.Equal("audit.s1@shop.example", EntityBase<StyleAuditMailRef, StyleAuditMailDB, StyleAuditMailHome>.Home.GetStyleAuditMail("S1", "S1").MailAddress);
        }

        [Fact]
        public void AFirstApprovalGivesTheStyleItsCodeAndApprovesEveryColourAndSize()
        {
            StyleController a = Start<StyleController>("StyleMaintain");
            a.InitTheState(User("s.applicant", 1, "S1"));
            string applyID = Apply(a, "SM5A0001");
            StyleController c = Start<StyleController>("StyleMaintain");
            c.InitTheState(User("s.approver", 3, "S1"));
            c.SelectStyle = applyID;
            c.GotoStyleDetail();
            Assert.Equal(2, c.StyleData.ColorList.Count);

            string code = null;
            // ApproveStyle returns, through code, the code the applicant saved, SM5A0001, which
            // replaces the apply code.
            c.ApproveStyle("fine", ref code);

            Assert.Equal("SM5A0001", code);
            // The application's status row turns to A and points at the final style code.
            Assert.Equal("A|SM5A0001", Scalar("select ststat || '|' || ststyl from mfstys where stcode = '" + applyID + "'"));
            Assert.Equal("SM5A0001", Scalar("select smcode from mfstyl where smstyl = 'SM5A0001'"));
            // Approval copies the attitudes into mfstyk, and both colours and both sizes come out
            // approved, giving AA each.
            Assert.Equal("S1", Scalar("select kncaid from mfstyk where knstyl = 'SM5A0001'"));
            Assert.Equal("AA", Scalar("select group_concat(clstat, '') from mfcolr where clstyl = 'SM5A0001'"));
            Assert.Equal("AA", Scalar("select group_concat(szstat, '') from mfsize where szstyl = 'SM5A0001'"));
            Assert.True(EntityBase<StyleRef, StyleDB, StyleHome>.Home.GetStyle("SM5A0001").Established);
            TalmetraStyle style = TalmetraStyle.Home.GetStyle("SM5A0001");
            // After approval, image ids are rebuilt from the final code.
            Assert.Equal("SM5A0001_0|IMGSM5A0001", style.ImageList[0].StyleImageId + "|" + style.ImageList[0].ImageId);
            Assert.Equal("Style SM5A0001|Local", style.EnglishDescription + "|" + style.LocalDescription);
        }

        [Fact]
        public void RejectingAnApplicationKeepsItPendingWithTheRemark()
        {
            StyleController a = Start<StyleController>("StyleMaintain");
            a.InitTheState(User("s.hopeful", 1, "S1"));
            string applyID = Apply(a, "SM6A0001");
            StyleController c = Start<StyleController>("StyleMaintain");
            c.InitTheState(User("s.rejecter", 3, "S1"));
            c.SelectStyle = applyID;
            c.GotoStyleDetail();

            c.RejectStyle("not now");

            // Rejection records R, the rejecting user and the remark, and no master row appears
            // for any SM6A0 code.
            Assert.Equal("R|s.rejecter|not now", Scalar("select ststat || '|' || stgvus || '|' || strmrk from mfstys where stcode = '" + applyID + "'"));
            Assert.Null(Scalar("select smstyl from mfstyl where smcode like 'SM6A0%'"));
        }

        [Fact]
        public void AMarketSeesItsSelectedAndUnselectedStyles()
        {
            TalmetraUser user = User("s.select", 3, "S1");
            Style("SS1A0001", "S1", "SX");
            Style("SS1A0002", "S1", "SX");
            Style("SS1A0003", "S1", "SY");
            // A market row for SA, the user's default market, makes SS1A0001 selected there. The
            // StyleMarket description keyed by style plus market gives it a market name.
            Exec("insert into mfstmk values ('SS1A0001','SA',0.1,99,'','')");
            Exec("insert into mfdesc (dsclas, dsokey, dslang, dsldes, dssdes) values ('StyleMarket','SS1A0001SA',3,'Market name','')");
            StyleSelectionController c = Start<StyleSelectionController>("StyleSelection");

            c.InitTheState(user);
            c.Cate = TalmetraCategory.Home.GetCategory("S1");
            c.Design = "SX";

            // With design SX, only SS1A0002 is unselected: SS1A0001 is selected and SS1A0003 is
            // design SY.
            Assert.Equal(new[] { "SS1A0002" }, c.GetUnSelectedStyle(null, "SS1A").ConvertAll(s => s.Id).ToArray());
            // "all" drops the design filter, so SS1A0002 and SS1A0003 both count as unselected
            // below.
            c.Design = "all";
            c.GotoStyleSelect();
            List<TalmetraStyle> selected = c.GetSelectedStyle("Id", "SS1A");
            Assert.Equal(new[] { "SS1A0001" }, selected.ConvertAll(s => s.Id).ToArray());
            Assert.Equal("StyleSelectionSelect", c.State.CurrentView);
            Assert.Equal(2, c.GetUnSelectedStyle(null, "SS1A").Count);
            // In the select view, a selected style shows its market description; after
            // GotoStyleUnSelect, the same style shows its style description.
            Assert.Equal("Market name", c.GetStandDescription(selected[0]));
            c.GotoStyleUnSelect();
            Assert.Equal("Style SS1A0001", c.GetStandDescription(selected[0]));
            Assert.Contains(c.GetDesignMarket(), m => m.Id == "SB");
        }

        [Fact]
        public void UnselectedStylesSortByApplyUserWithAStyleNotAppliedFor()
        {
            TalmetraUser user = User("s.sort", 3, "S1");
            Style("SS9A0001", "S1", "SX");
            // A style with no status row: never applied for. Styles with a status go first.
            Exec("insert into mfstyl values ('SS9A0002','SS9A0002','S1','S1','S1','1',10,'N','" + Year + "-01-01','N','N','SX')");
            StyleSelectionController c = Start<StyleSelectionController>("StyleSelection");

            c.InitTheState(user);
            c.Cate = TalmetraCategory.Home.GetCategory("S1");
            c.Design = "SX";

            // Sorting by apply user puts SS9A0001, which has a status row, ahead of SS9A0002,
            // which has none.
            Assert.Equal(new[] { "SS9A0001", "SS9A0002" }, c.GetUnSelectedStyle("ApplyUser", "SS9A").ConvertAll(s => s.Id).ToArray());
        }

        [Fact]
        public void ChangingAStylesMarketRecordLogsOnlyAPriceChange()
        {
            TalmetraUser user = User("s.price", 3, "S1");
            Style("SS2A0001", "S1", "SX");
            Exec("insert into mfstmk values ('SS2A0001','SA',0.1,99,'','')");
            StyleSelectionController c = Start<StyleSelectionController>("StyleSelection");
            c.InitTheState(user);

            c.SelectStyle = "SS2A0001";
            c.GotoStyleModify();
            // The first save moves price from 99 to 120 and duty from 0.1 to 0.2, which logs one
            // price row.
            c.SaveStyleMarket("English", "Local", 0.2, 120, "s.price");
            c.GotoStyleModify();
            // The second save changes only the English description, so the price log still holds
            // one row.
            c.SaveStyleMarket("English 2", "Local", 0.2, 120, "s.price");

            Assert.Equal("StyleSelectionModify", c.State.CurrentView);
            Assert.Equal("120|0.2", Scalar("select ympric || '|' || ymduty from mfstmk where ymstyl = 'SS2A0001'"));
            Assert.Equal("1|120|s.price", Scalar("select count(*) || '|' || max(plpric) || '|' || max(pluser) from mfprlg where plstyl = 'SS2A0001'"));
            Assert.Equal("English 2", TalmetraStyle.Home.GetStyle("SS2A0001").GetStyleMarket(TalmetraMarket.Home.GetMarket("SA")).Description.English);
        }

        [Fact]
        public void ARegionShowsItsGroupsInForceTodayAndAGroupItsStyles()
        {
            Style("SG1A0001", "S1", "SX");
            Exec("insert into mfregn (rgregn, rggrad, rgedes, rgldes, rgenam, rglnam) values ('SR1',2,'','','Region','R')");
            string today = DateTime.Today.ToString("yyyy-MM-dd");
            // SG1NOW runs from three days back to today, and SG1OLD ended long ago. GetGroup is
            // expected to list only the group whose range holds today.
            Exec("insert into mfstgp values ('SG1NOW','Now','" + DateTime.Today.AddDays(-3).ToString("yyyy-MM-dd") + "','" + today + "','s.x'),"
                + " ('SG1OLD','Old','2000-01-01','2000-02-01','s.x')");
            Exec("insert into mfstyg values ('SG1NOW','SR1'), ('SG1OLD','SR1')");
            Exec("insert into mfstgs values ('SG1NOW','SG1A0001')");
            StyleGMController c = Start<StyleGMController>("StyleGroupMaintenance");

            c.Region = TalmetraRegion.Home.GetRegion("SR1");
            // GetGroup reads the region set on the controller. GroupStyleName then chooses the
            // group whose styles GetStyle lists.
            TalmetraStyleGroup[] groups = c.GetGroup();
            c.GroupStyleName = "SG1NOW";

            Assert.Equal(new[] { "Now" }, Array.ConvertAll(groups, g => g.Name));
            Assert.Equal(new[] { "SG1A0001" }, Array.ConvertAll(c.GetStyle(), s => s.Id));
        }

        [Fact]
        public void ANewGroupGetsItsIdAndListsUnderItsRegion()
        {
            // The user is created only for its rows; the group's saver is passed as text to
            // SaveProperty.
            User("s.group", 3, "S1");
            Style("SG2A0001", "S1", "SX");
            Exec("insert into mfregn (rgregn, rggrad, rgedes, rgldes, rgenam, rglnam) values ('SR2',2,'','','Region','R')");
            StyleGMController c = Start<StyleGMController>("StyleGroupMaintenance");
            TalmetraMarket market = TalmetraMarket.Home.GetMarket("SA");
            c.Region = TalmetraRegion.Home.GetRegion("SR2");
            // "new" makes SaveProperty create a group instead of updating one.
            c.GroupStyleName = "new";

            string code = "SG2A0001";
            Assert.True(c.CheckStyle(ref code, market));
            string unknown = "SZZZ9999";
            Assert.False(c.CheckStyle(ref unknown, market));
            c.AddNewStyle(TalmetraStyle.Home.GetStyle(code));
            c.SaveProperty("Autumn", "s.group", DateTime.Today.AddDays(30));

            TalmetraStyleGroup[] groups = c.GetGroup();
            // The new group's expected id, SASR20001, begins with market SA and region SR2 and
            // ends in a four-digit number.
            Assert.Equal("SASR20001", groups[0].Id);
            Assert.Equal("Autumn", groups[0].Name);
            c.GroupStyleName = groups[0].Id;
            Assert.Equal("SG2A0001", c.GetStyle()[0].Id);
        }
    }
}
