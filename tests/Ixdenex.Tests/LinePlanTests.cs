/*
 * Drives the line plan controllers and report logic the way a page calls them, over rows seeded
 * with raw SQL into the shared test database. The helpers Plan, Style, Color, Desc and Phases each
 * insert one part of a line plan: the header, a style with its sizes, colour rows, description
 * text, and modules with their phases. ReportData combines them into a parent and child region
 * plan used by the report test. Each test then calls controller methods and checks the returned
 * DataSets, the typed rows, or the stored rows read back through Rows. Keys beginning with L or 15
 * keep these rows apart from other tests.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Threading;
using Ixdenex.BusinessLogicLayer;
using Ixdenex.Common;
using Ixdenex.Entity;
using Ixdenex.LinePlanMainTain;
using Ixdenex.LinePlanReport;
using Xunit;
using static Ixdenex.Tests.DatabaseFixture;

namespace Ixdenex.Tests
{
    /// <summary>Line plan reports, the PocketPC MD board and line plan maintenance, called as a page calls them.</summary>
    [Collection("Database")]
    public class LinePlanTests
    {
        public LinePlanTests()
        {
            // xUnit builds a new instance for every test, so this runs before each one; the
            // invariant culture fixes number text such as "1,234.50" below.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
        }

        private static DataTable Rows(string sql)
        {
            // Only the first table of the query result is returned.
            return DBClient.GetDBData(sql).Tables[0];
        }

        private static void Plan(string id, string makt, int season, string type, string regn)
        {
            // The English description is "Plan " plus the region code; the plan is active ('Y')
            // with fixed create and modify stamps.
            Exec("insert into mflnpl (lpguid, lpmakt, lpsean, lptype, lpregn, lpedes, lpldes, lpcrdt, lpmddt, lpuser, lpactv) values ('" + id + "','"
                + makt + "'," + season + ",'" + type + "','" + regn + "','Plan " + regn + "','','2031-01-01 00:00:00.000','2031-01-01 00:00:00.000','l.ann','Y')");
        }

        /// <summary>A style of a plan (attribute document, plan price) with its sizes.</summary>
        private static void Style(string plan, int id, decimal price, params string[] sizes)
        {
            // The "where not exists" inserts the pdstyl row only once per id, so the same style
            // can be added to several plans, as ReportData does for 1500001; the style code is "L"
            // plus the id.
            Exec("insert into pdstyl (psiden, psstyl, pststy, psbrnd, psactv, pssean) select " + id + ",'L" + id + "','T" + id + "','LBR','Y',15001 where not exists (select 1 from pdstyl where psiden = " + id + ")");
            // The invariant format keeps a decimal point in the SQL whatever the thread culture
            // is.
            Exec("insert into lpstyl (tspgid, tsstyl, tspric) values ('" + plan + "'," + id + "," + price.ToString(CultureInfo.InvariantCulture) + ")");
            foreach (string s in sizes)
                Exec("insert into lpsize (tzpgid, tzstyl, tzsize) values ('" + plan + "'," + id + ",'" + s + "')");
        }

        private static void Color(string plan, int style, string colr, string phase, string from, int weeks, int qty, int index)
        {
            // The from date is written at midnight; weeks, order quantity and index follow.
            Exec("insert into lpcolr (tcpgid, tcstyl, tccolr, tcphid, tcfrdt, tcweek, tcoqty, tcindx) values ('" + plan + "'," + style + ",'" + colr + "','"
                + phase + "','" + from + " 00:00:00.000'," + weeks + "," + qty + "," + index + ")");
        }

        private static void Desc(string clas, string key, int lang, string text)
        {
            // The short description (dssdes) is always left empty.
            Exec("insert into mfdesc (dsclas, dsokey, dslang, dsldes, dssdes) values ('" + clas + "','" + key + "'," + lang + ",'" + text + "','')");
        }

        /// <summary>Modules 1501 and 1502 of a season, phases LPH01 and LPH02 (+ suffix) of a market.</summary>
        private static void Phases(string suffix, int season, string makt)
        {
            // The suffix keeps each test's phase ids distinct, because phases are keyed by id
            // alone and not per season.
            Exec("insert into mfmodu (mdcoll, mdmodu, mddesc, mdremk) values (" + season + ",1501,'Module A" + suffix + "',''), (" + season + ",1502,'Module B" + suffix + "','')");
            Exec("insert into mfphas (phphid, phmakt, phmodu, phdesc) values ('LPH01" + suffix + "','" + makt + "',1501,'Phase one'), ('LPH02" + suffix + "','" + makt + "',1502,'Phase two')");
        }

        private const string P1 = "15150000-0000-0000-0000-000000000001", P2 = "15150000-0000-0000-0000-000000000002";

        /// <summary>Region LR1 (plan P1) and its child LR2 (plan P2), season 15001, type 1: style 1500001 in three colour
        /// rows, style 1500002 in five; sizes, descriptions, quotations and one PO of each of two suppliers.</summary>
        private static void ReportData()
        {
            // LR2 is a level 2 child of LR1, which is why LR1's colour queries below also return
            // P2's rows.
            Exec("insert into mfbyrg (bgregn, bgpare, bglevl) values ('LR1','',1), ('LR2','LR1',2)");
            Plan(P1, "LM", 15001, "1", "LR1");
            Plan(P2, "LM", 15001, "1", "LR2");
            Phases("", 15001, "LM");
            // Only P1's tee has sizes; P2 carries the same style with no sizes, and style 1500002
            // has price 0.
            Style(P1, 1500001, 20m, "L1", "L2", "L3");
            Style(P2, 1500001, 20m);
            Style(P1, 1500002, 0m);
            // LB is inserted before LA, but with index 2 and phase LPH02, so any ordering comes
            // from the data and not from insert order.
            Color(P1, 1500001, "LB", "LPH02", "2031-03-01", 4, 40, 2);
            Color(P1, 1500001, "LA", "LPH01", "2031-01-01", 6, 50, 1);
            Color(P2, 1500001, "LA", "LPH01", "2031-01-08", 6, 30, 1);
            foreach (string c in new[] { "LA", "LB", "LC", "LD", "LE" })
                Color(P1, 1500002, c, "LPH01", "2031-01-15", 2, 10, 1);
            Desc("PDSTYL", "1500001", 1, "Tee local");
            Desc("PDSTYL", "1500001", 3, "Tee");
            Desc("COLOR", "LA", 3, "Red");
            Desc("SIZE", "L1", 3, "Small");
            Desc("SIZE", "L3", 1, "Large local");
            Exec("insert into mfsupp (spsupp, spenam, spcnam) values ('LSUP1','Supplier one','Supplier 1'), ('LSUP2','Supplier two','Supplier 2')");
            // FOB market 1501 belongs to LM with tax rate 0.1; 1502 belongs to LN with no tax.
            Exec("insert into mfmkfb (mfiden, mfmakt, mfdesc, mfcurr, mftype, mftaxr, mfdeft) values (1501,'LM','LM FOB','HKD','',0.1,'Y'), (1502,'LN','LN FOB','HKD','',0,'Y')");
            // For market 1501, LSUP1 quotes 10 for both LA and LB and LSUP2 quotes 12.5 for LB;
            // LSUP1's LA quote of 99 is under market 1502.
            Exec("insert into pdqfob (pqagnt, pqstyl, pqsupp, pqcolr, pqmkid, pqefdt, pqsfob, pqsecf) values ('LAG',1500001,'LSUP1','LA',1501,'2031-01-01 00:00:00.000','Y',10),"
                + " ('LAG',1500001,'LSUP1','LB',1501,'2031-01-02 00:00:00.000','Y',10), ('LAG',1500001,'LSUP2','LB',1501,'2031-01-03 00:00:00.000','Y',12.5),"
                + " ('LAG',1500001,'LSUP1','LA',1502,'2031-01-04 00:00:00.000','Y',99)");
            // The SKU ties style code L1500001001, colour LA and size L1 to the delivery rows
            // below.
            Exec("insert into mfskun (skskun, skstyl, skcolr, sksize) values ('L150000101LAL1','L1500001001','LA','L1')");
            Exec("insert into puoh (phmakt, phordn, phsupp, phordd, phregn) values ('LM','LM00000001','LSUP1','2031-01-05 00:00:00.000','LR1'),"
                + " ('LM','LM00000002','LSUP2','2031-01-06 00:00:00.000','LR1')");
            // Ordered and received quantities: LSUP1's order 30 and 10, LSUP2's order 5 and 5.
            Exec("insert into podlvd (ddmakt, ddordn, ddskun, ddsqty, ddrqty) values ('LM','LM00000001','L150000101LAL1',30,10), ('LM','LM00000002','L150000101LAL1',5,5)");
        }

        [Fact]
        public void LinePlanReportAndItsPageHelpers()
        {
            ReportData();
            LinePlanController c = new LinePlanController();
            LinePlanReportDS ds = c.GetLinePlanReport("LR1", 15001, 2, 1, true, new DateTime(2031, 1, 31), "LSUP1");
            Assert.Equal(new[] { 1500001, 1500002 }, ds.StyleDetail.Select(string.Empty, "StyleID").Select(r => (int)r["StyleID"]));
            Assert.Equal(4 + 6, c.RecordCount("LR1", 15001, 2, 1));
            LinePlanReportDS.StyleDetailRow tee = ds.StyleDetail[0];
            // Three colour rows for the tee: LA and LB of P1 plus LA of P2 under the child region.
            Assert.Equal(3, c.GetLinePlanColor(1500001).Length);
            // Region ids are fixed-width, so they are trimmed before comparing.
            Assert.Equal(new[] { "LR1", "LR2" }, c.GetLinePlanColorRegions(1500001).Select(r => r.RegionID.Trim()).Distinct().OrderBy(r => r));
            LinePlanReportDS.LinePlanColorRow po = c.GetLinePlanColor(1500001).First(r => r.Region.Trim() == "LR1" && r.Color.Trim() == "LA");
            // 30 and 10 come from the LSUP1 order alone; LSUP2's 5 and 5 are not added, and the
            // balance is 30 − 10 = 20.
            Assert.Equal(new[] { 30, 10, 20 }, new[] { po.POQty, po.ReceiveQty, po.Balance });

            string module = null, phase = null;
            // Module and phase are filled through the ref arguments.
            c.GetModulePhase(tee.GetLinePlanColorRows(), ds.StylePhase, ref module, ref phase);
            Assert.Equal(new[] { "Module A", "Phase one" }, new[] { module, phase.Trim() });
            Assert.Equal("Tee", c.GetStyleDescription(tee, 3));
            Assert.Equal("Small - L3", c.GetSizeRang(tee, 1));
            // Supplier codes come back space-padded, so the Replace calls strip the padding before
            // comparing.
            Assert.Equal("LSUP1(Supplier 1) / LSUP2(Supplier 2)", c.getSupplier(tee).Replace("LSUP1   ", "LSUP1").Replace("LSUP2   ", "LSUP2"));
            LinePlanReportDS.ColorDetailRow[] colours = c.GetColorDetailList(1500001, "LPH01");
            // The single LPH01 row adds LA's 50 in P1 and 30 in P2: 80.
            Assert.Equal(new[] { 80 }, colours.Select(r => r.OrderQty));
            // The colour code followed by its English text.
            Assert.Equal("LA Red", c.GetColorDescription(colours[0], 3));
            Assert.Equal("2031/3/5", c.GetDateFormat(new DateTime(2031, 3, 5)));

            // FOBs of the market group: the repeated supplier and cost once, several tagged, one bare; Cost1 only for type 1, no GP at price 0.
            string cost = null, gp = null;
            LinePlanReportDS.StyleFOBRow[] fobs = tee.GetStyleFOBRows();
            // GP against price 20: (20 − 10) / 20 = 50%, and (20 − 12.5) / 20 = 37.5%, shown as
            // 38%.
            c.GetFobs(fobs, 20m, "1501", 1, ref cost, ref gp);
            Assert.Equal(new[] { "10.00(LSUP1-LA) 12.50(LSUP2-LB)", "50%      38%" }, new[] { cost, gp });
            // Without the type argument the costs are 10 × 1.1 and 12.5 × 1.1, the 1501 quotes
            // raised by that market's 0.1 tax rate; at price 0 GP is empty.
            c.GetFobs(fobs, 0m, "1501", ref cost, ref gp);
            Assert.Equal(new[] { "11.00(LSUP1-LA) 13.75(LSUP2-LB)", "" }, new[] { cost, gp });
            c.GetFobs(fobs, 100m, "1502", 1, ref cost, ref gp);
            // Market 1502 has only the 99 quote, shown with no supplier tag; GP is (100 − 99) /
            // 100 = 1%.
            Assert.Equal(new[] { "99.00", "1%" }, new[] { cost, gp });

            // A separate overload, selected by region, season, style and type, returns its own
            // DataSet of colour rows.
            LinePlanReportDS one = new LinePlanController().GetLinePlanColor("LR1", 15001, 1500001, 1);
            Assert.Equal(3, one.LinePlanColor.Count);
        }

        [Fact]
        public void OrderByStyleLifeCycleColourDetailAndStyleLimit()
        {
            const string P = "15150000-0000-0000-0000-000000000003";
            Plan(P, "LM", 15002, "2", "LR3");
            Phases("X", 15002, "LM");
            Style(P, 1500003, 30m);
            Color(P, 1500003, "LA", "LPH01X", "2031-02-01", 2, 12, 1);
            Color(P, 1500003, "LB", "LPH02X", "2031-03-01", 4, 8, 2);
            // Quantity limit 100 for LR3, season 15002, type 2, phase LPH01X.
            Exec("insert into lpqlmt (qlregn, qlsean, qltype, qlphid, qllimt) values ('LR3',15002,'2','LPH01X',100)");
            LinePlanController c = new LinePlanController();

            // The style filter is part of the style code; the LPH01X row is LA with 12.
            DataTable order = c.GetLineplanOrderByStyle(15002, "LR3", 0, "500003", "2", "LPH01X").Tables[0];
            Assert.Equal(12, (int)order.Rows[0]["OrderQty"]);
            // StyleCycle reads the plan from _linePlanID, so that field has to be set before the
            // property is read.
            c._linePlanID = new Guid(P);
            // The to date is 28 days, LB's four weeks, after LB's from date.
            Assert.Equal(new DateTime(2031, 3, 29), c.StyleCycle.CycleDate[0].Todate);
            StyleLifeCycleDS.StyleCycleRow cycle = c.StyleCycle.StyleCycle[0];
            // 8 weeks is the 56 days from LA's from date to that to date; the module text is that
            // of LA's phase LPH01X.
            Assert.Equal(new object[] { 1500003, "Module AX", 8 }, new object[] { cycle.StyleID, cycle.ModuleDesc, cycle.Week });
            // Filtering on LPH02X leaves LB's row, whose tsfrdt is LB's from date.
            DataTable cycles = c.GetStyleLifeCycle("LR3", 15002, 2, 3, "", "LPH02X").Tables[0];
            Assert.Equal(new DateTime(2031, 3, 1), (DateTime)cycles.Rows[0]["tsfrdt"]);

            // Ten string columns filled by position: style, colour, phase, from date, then weeks
            // "3" and index "5" among the rest.
            DataTable page = SystemFunction.MakeCacheTable(10);
            page.Rows.Add("1500003", "LA", "LPH01X", "2031-02-15 00:00:00.000", "", "3", "0", "0", "", "5");
            c.SaveColorDetail(page, 1500003, 15002, 2);
            // The from date, weeks and index of LA are overwritten from the page row.
            Assert.Equal("2031-02-15 00:00:00.000|3|5", Rows("select tcfrdt || '|' || tcweek || '|' || tcindx from lpcolr where tcstyl = 1500003 and tccolr = 'LA'").Rows[0][0]);

            // 20 matches the 12 already in LPH01X plus the 8 passed for a style outside the plan;
            // 100 is the seeded limit.
            Assert.Equal("20/100", LinePlanController.CheckStyleLimit("LR3", 15002, 2, "LPH01X", 1509999, 8));
        }

        [Fact]
        public void PocketPCBoard()
        {
            const string P = "15150000-0000-0000-0000-000000000004", D = "15150000-0000-0000-0000-0000000000d1";
            Plan(P, "LP", 15003, "1", "LR4");
            // A season row with the LBR brand that Style uses, so GetAllSeason can list 15003.
            Exec("insert into mfcoll (clcoll, clbrnd, clyear, clsean, cldesc, clactv) values (15003,'LBR','2031',1,'L season','Y')");
            Phases("Y", 15003, "LP");
            Style(P, 1500004, 25m);
            // Two bytes of image data, which GetImage must return as they are.
            Exec("insert into mfimag (imguid, imtype, imname, impath, imextd, imdata) values ('15150000-0000-0000-0000-0000000000e1',1,'L','','jpg',x'0102')");
            PocketPCMDBoardController b = new PocketPCMDBoardController();

            DataSet doc = new DataSet();
            // Three positional tables of 8, 7 and 9 columns, in that order: document header,
            // document style lines, colour rows.
            foreach (int n in new[] { 8, 7, 9 })
            {
                DataTable t = SystemFunction.MakeCacheTable(n);
                t.TableName = "t" + n;
                doc.Tables.Add(t);
            }
            doc.Tables[0].Rows.Add(D, "Board", "", P, "LPH01Y", "L", "2031-01-01", "2031-02-01");
            doc.Tables[1].Rows.Add(D, "1", "1", "1500004", "front", "", "U");
            doc.Tables[2].Rows.Add(P, "1500004", "LA", "LPH01Y", "2031-01-01", "4", "20", "1", D);
            // SaveDoc returns the saved header in its first table.
            Assert.Equal("Board", b.SaveDoc(P, "LPH01Y", doc).Tables[0].Rows[0]["thname"]);

            Assert.Contains(b.GetPhaseTree(P).Tables[0].Rows.Cast<DataRow>(), r => r["docid"].ToString() == D && r["phaseid"].ToString().Trim() == "LPH01Y");
            Assert.Contains(b.GetAllSeason().Tables[0].Rows.Cast<DataRow>(), r => (int)r["clcoll"] == 15003);
            // GetDoc resolves the style id on the line to its code, L1500004.
            Assert.Equal("L1500004", b.GetDoc(P, D).Tables[1].Rows[0]["stylecode"]);
            // The 20 is the order quantity from the colour row of the third table.
            Assert.Equal(20, b.GetStyleInfo(P, "LPH01Y", D, "L1500004", "LA").Tables[1].Rows[0]["tcoqty"]);
            Assert.Equal(1, b.GetStyleInfobyStyleCode(P, "L1500004").Tables[1].Rows.Count);
            Assert.Equal(P, b.GetLinePlan("LP", 15003).Tables[0].Rows[0]["lpguid"]);
            Assert.Equal(new byte[] { 1, 2 }, b.GetImage("15150000-0000-0000-0000-0000000000e1"));
            b.DeleteDoc(P, D);
            // After DeleteDoc the header table comes back empty.
            Assert.Equal(0, b.GetDoc(P, D).Tables[0].Rows.Count);
        }

        [Fact]
        public void PhaseSettingsAndPlanHeaders()
        {
            Phases("Z", 15004, "LZ");
            Exec("insert into mfphas (phphid, phmakt, phmodu, phdesc) values ('LPH09Z','LN',1502,'Other market')");
            StyleLPController s = new StyleLPController();
            PhaseRef ph = new PhaseRef();
            ph.PhaseID = "LPH03Z"; ph.MarketID = "LZ"; ph.Module = 1501; ph.Description = "Phase three";
            ModuleRef mod = new ModuleRef();
            mod.ModuleID = 1501;
            // Only module 1501 is selected for market LZ and season 15004.
            s.SavePhaseSetting(new[] { ph }, "LZ", 15004, new[] { mod });
            // LPH02Z (module 1502, not selected) goes; LPH09Z of another market stays.
            Assert.Equal("LPH01Z,LPH03Z,LPH09Z", Rows("select group_concat(trim(phphid)) from (select phphid from mfphas where phphid like 'LPH0_Z' order by 1)").Rows[0][0]);

            // A user whose default role carries a Market property of LX; the LX market row lets
            // GetDefaultMarket resolve it.
            Exec("insert into syuser (ususer, uscode, usname, usmail, usdsct, uslang, usposp, usmanb, ustype) values ('l.ann','C1','l.ann','',5,1,'','',2)");
            Exec("insert into syrole (rorole, rodesc) values ('l.ann','LP')");
            Exec("insert into syrusr (rurole, ruuser, rudeft) values ('l.ann','l.ann','Y')");
            Exec("insert into sypropt (ptclas, ptobjt, ptprop, ptvalu) values ('ROLE','l.ann','Market','LX')");
            Exec("insert into mfmakt (mkmakt, mkname, mkcurr, mkecom, mklcom) values ('LX','Market LX','HKD','Co','Co')");
            // Home is reached through the generic base with the user types.
            TalmetraUser ann = EntityBase<UserRef, UserDB, UserHome>.Home.GetUser("l.ann");
            const string Src = "15150000-0000-0000-0000-000000000005";
            Exec("insert into mfbyrg (bgregn, bgpare, bglevl) values ('LR5','',1), ('LR6','LR5',2)");
            Plan(Src, "LM", 15004, "1", "LR5");
            Style(Src, 1500005, 9m, "L1");
            Color(Src, 1500005, "LA", "LPH01Z", "2031-01-01", 2, 5, 1);
            // Creates a plan for region LR7 copied from the source plan and returns the new plan's
            // key.
            Guid copy = s.SaveNewLinePlan("LR7", "1", ann, 15004, new Guid(Src));
            // The copy takes the user's default market rather than the source's LM, plus the one
            // size row and the colour quantity 5.
            Assert.Equal(ann.GetDefaultMarket().Id + "|1|5", Rows("select p.lpmakt || '|' || (select count(*) from lpsize where tzpgid = p.lpguid) || '|' || c.tcoqty from mflnpl p join lpcolr c on c.tcpgid = p.lpguid where p.lpguid = '" + copy + "'").Rows[0][0]);
            s.DeleteLinePlan(copy);
            // Deleting the plan removes its colour rows too.
            Assert.Equal(0, Convert.ToInt32(Rows("select count(*) from lpcolr where tcpgid = '" + copy + "'").Rows[0][0]));
            s.FollowParent("LR6", "1", 15004);
            // LR6 is the child of LR5, so following the parent gives LR6 the parent's colour
            // quantity of 5.
            Assert.Equal(5, Rows("select c.tcoqty from mflnpl p join lpcolr c on c.tcpgid = p.lpguid where p.lpregn = 'LR6'").Rows[0][0]);
        }

        private static styleAttributesType Soul(string id, params string[] colors)
        {
            // A minimal style: the code is "L" plus the id without its first character (1500006
            // gives L500006), one size L1, and one colour per code, each with an empty Pantone
            // object.
            styleAttributesType s = new styleAttributesType();
            s.IxdenexID = id;
            s.StyleInformation.StyleCode = "L" + id.Substring(1);
            s.StyleInformation.StyleDescription = new styleDescriptionType();
            s.StyleInformation.StyleDescription.Description = "Tee " + id;
            styleSizeType size = new styleSizeType();
            size.Size = new styleSize();
            size.Size.Code = "L1";
            s.StyleSize = new[] { size };
            s.StyleColor = colors.Select(c =>
            {
                styleColorType t = new styleColorType();
                t.Color = new styleColorCodeType();
                t.Color.ColorCode = c;
                t.Color.Panton = new pantonColorType();
                return t;
            }).ToArray();
            return s;
        }

        [Fact]
        public void PlanDetailInMemoryThenRetiredSave()
        {
            const string P = "15150000-0000-0000-0000-000000000006";
            Plan(P, "LO", 15005, "1", "LR8");
            StyleLPController s = new StyleLPController();
            List<LinePlanDetailRef> details = null;
            bool addnew = true;
            // Both details and addnew go by ref; the first call creates the list and returns the
            // detail, which later calls extend.
            LinePlanDetailRef d = s.CreateNewDetail(ref details, new Guid(P), Soul("1500006", "LA", "LB"), new[] { "LA", "LB" }, "LM", ref addnew, "LPH01");
            d.Colors[0].Fromdate = new DateTime(2031, 2, 1);
            d.Colors[1].Fromdate = new DateTime(2031, 1, 1);
            d.Colors[1].LastWeek = 3;
            // The same style in LPH02 adds a third colour row to d: LA under LPH02 at index 2.
            s.CreateNewDetail(ref details, new Guid(P), Soul("1500006", "LA", "LB"), new[] { "LA" }, "LM", ref addnew, "LPH02");
            d.Colors[2].Fromdate = new DateTime(2031, 3, 1);
            d.Colors[1].Status = "D";
            // Reset, since the previous call may have changed the flag.
            addnew = true;
            // Asking LB again in LPH01 revives it; LA, not asked, is marked "D"; LPH02's colour stays.
            s.CreateNewDetail(ref details, new Guid(P), Soul("1500006", "LA", "LB"), new[] { "LB" }, "LM", ref addnew, "LPH01");
            Assert.Equal("LA:LPH01:D LB:LPH01:Y LA:LPH02:Y", string.Join(" ", d.Colors.Select(c => c.Color + ":" + c.PhaseID + ":" + c.Status)));
            // Only LPH02's colours are marked deleted, as the isDelete checks below confirm.
            s.RemoveStyle("1500006", ref details, "LPH02");
            Assert.Equal(new[] { true, false }, new[] { s.isDelete(d.Colors, "LPH02"), s.isDelete(d.Colors, "LPH01") });
            Assert.Equal(new[] { true, false }, new[] { s.isMatchPhase(d.Colors, "LPH02"), s.isMatchPhase(d.Colors, "LPH03") });
            Assert.Equal("LPH01", s.GetStylePhase(d));
            // Only LB is still live in LPH01, so its from date, set earlier than LA's, and its
            // last week 3 are returned.
            Assert.Equal(new DateTime(2031, 1, 1), s.GetStyleFromDate(d.Colors, "LPH01"));
            Assert.Equal(3, s.GetStyleLastWeek(d.Colors, "LPH01"));

            Exec("insert into mfmkfb (mfiden, mfmakt, mfdesc, mfcurr, mftype, mftaxr, mfdeft) values (1503,'LO','LO FOB','HKD','',0,'Y')");
            styleQuotationType q = new styleQuotationType();
            q.Details = new[] { Quote("LB", 1503, 1234.5f), Quote("LA", 1503, 8f) };
            // Both quote costs in quote order, joined by "/" with thousands separators.
            Assert.Equal("1,234.50/8.00", s.GetCost(q, "LO"));
            // Only LB's cost, because LB is the only live LPH01 colour of d.
            Assert.Equal(new[] { "1,234.50" }, s.GetFobs(q, d, "LPH01"));

            LinePlanRef plan = new LinePlanRef();
            plan.LinePlanID = new Guid(P); plan.Market = "LO"; plan.SeasonID = 15005; plan.Type = "1"; plan.BuyerRegion = "LR8";
            plan.EnglishDescription = "Saved"; plan.LocalDescription = ""; plan.User = "l.ann"; plan.CreateDate = plan.ModifyDate = new DateTime(2031, 1, 1);
            plan.Details = details;
            s.RemoveDetail("1500006", plan);
            // RemoveDetail marks every colour deleted, so isDelete with no phase is true.
            Assert.True(s.isDelete(d.Colors, null));
            // The assertions after it show that the plan header and the style description are
            // written before the exception is thrown.
            Exception e = Assert.Throws<Exception>(() => s.SaveLinePlanDetail(plan, false, new List<string> { "1500006" }));
            Assert.Equal("no longer use this function", e.Message);
            Assert.Equal("Saved", Rows("select lpedes from mflnpl where lpguid = '" + P + "'").Rows[0][0]);
            Assert.Equal("Tee 1500006", Rows("select dsldes from mfdesc where dsclas = 'PDSTYL' and dsokey = '1500006'").Rows[0][0]);
        }

        private static quoteFabric Quote(string color, int market, float fob)
        {
            quoteFabric f = new quoteFabric();
            f.Color = color;
            f.FOBMarketID = market;
            f.EffectiveDate = new DateTime(2031, 1, 1);
            f.SecondQuote = new fobPriceType();
            f.SecondQuote.FOB = fob;
            return f;
        }

        [Fact]
        public void LanguageTextAndReportData()
        {
            Exec("insert into sylang (lglang, lgcode, lgdesc) values (1501,'LX','L language'), (1502,'LY','Other')");
            Assert.Equal("L language", new StyleLPController().GetDescLanguage(1501));

            const string P = "15150000-0000-0000-0000-000000000007";
            Plan(P, "LM", 15006, "1", "LR9");
            Style(P, 1500007, 5m, "L1", "L2");
            Color(P, 1500007, "LA", "LPH01", "2031-01-01", 2, 7, 1);
            Color(P, 1500007, "LB", "LPH01", "2031-01-01", 2, 3, 2);
            Exec("insert into pdstfb (sfiden, sfcolr, sffabr) values (1500007, '', 'LFAB1')");
            Exec("insert into mffabc (fcfabc, fcdesc, fccont) values ('LFAB1','Jersey','Cotton')");
            // The report takes the plan row's rowid, not its guid.
            int id = Convert.ToInt32(Rows("select rowid from mflnpl where lpguid = '" + P + "'").Rows[0][0]);
            DataSet all = LinePlanReportBLL.GetLinePlanReportData(id, "", 1500007, 0, "", 0, "", 1m, 0, 0, 0, "Y", "N", "Y");
            Assert.Equal(new[] { 2, 1, 0, 2 }, all.Tables.Cast<DataTable>().Select(t => t.Rows.Count));
            // The fabric text reaches table 1 through the pdstfb link of the style to LFAB1.
            Assert.Equal("Jersey", all.Tables[1].Rows[0]["Description"]);
        }
    }
}
