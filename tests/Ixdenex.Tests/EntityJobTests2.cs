/*
 * Tests entity lookups, saves and deletes against the database server that DatabaseFixture starts
 * for the "Database" collection. Each test seeds rows with raw SQL through the statically imported
 * Exec, calls an entity Home or DB class, and checks the objects it returns. Rows reads a table
 * back directly when only the stored form can be checked. Every test in the collection shares one
 * fixture and so one database, so every key here begins with E (E7…, E9…), and the assertions
 * filter on those keys to ignore rows that other tests wrote.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using Ixdenex.Common;
using Ixdenex.Entity;
using Xunit;
using static Ixdenex.Tests.DatabaseFixture;

namespace Ixdenex.Tests
{
    /// <summary>
    /// The rest of the entity jobs that no module reaches: catalogues, materials, fabrics, suppliers,
    /// agents, line plans and boards, PO lookups, VIP cards, the blacklist, images and weather tables.
    /// </summary>
    [Collection("Database")]
    public class EntityJobTests2
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so this constructor runs before every test on
        /// that test's thread.
        /// </summary>
        public EntityJobTests2()
        {
            // The expected strings hold formatted numbers and dates such as "99.5" or "E1:30:2",
            // so formatting must not follow the machine's culture; a culture with a decimal comma
            // would write 99,5.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
        }

        /// <summary>
        /// Keeps only the E9 rows of a catalogue and joins id and description, so rows seeded by
        /// other tests drop out; a null item or an id such as "X1" is skipped, and "E9 " trims to
        /// "E9:…". Trim removes the padding that char(n) values come back with.
        /// </summary>
        private static string[] Ids(IEnumerable<IStyleProperties> items)
        {
            return items.Where(x => x != null && x.Id.Trim().StartsWith("E9")).Select(x => x.Id.Trim() + ":" + x.StrandDescription).ToArray();
        }

        /// <summary>
        /// Seeds one E9 row of type DESC in each of ten catalogue types, then expects each
        /// catalogue's GetAll method to return only the row of its own type.
        /// </summary>
        [Fact]
        public void StylePropertyCataloguesAndSubCategories()
        {
            // Each insert is a separate statement, so a failure names the exact catalogue type
            // whose row was rejected.
            foreach (string t in new[] { "GENDER", "COMPOSE", "CONSTRUCT", "DETAIL", "FIT", "GARMENT", "NECKLINE", "SLEEVE", "WASH", "TOPBOTTOM" })
                Exec("insert into mfstpp (pptype, ppiden, ppname, ppvalu, ppcanx) values ('" + t + "','E9','DESC','" + t + " E9','N')");
            Assert.Equal(new[] { "E9:GENDER E9" }, Ids(TalmetraStyleGender.Home.GetAllStyleGender()));
            Assert.Equal(new[] { "E9:COMPOSE E9" }, Ids(TalmetraStyleComposition.Home.GetAllStyleComposition()));
            Assert.Equal(new[] { "E9:CONSTRUCT E9" }, Ids(TalmetraStyleConstruction.Home.GetAllStyleConstruction()));
            Assert.Equal(new[] { "E9:DETAIL E9" }, Ids(TalmetraStyleDetail.Home.GetAllStyleDetail()));
            Assert.Equal(new[] { "E9:FIT E9" }, Ids(TalmetraStyleFit.Home.GetAllStyleFit()));
            Assert.Equal(new[] { "E9:GARMENT E9" }, Ids(TalmetraStyleGarment.Home.GetAllStyleGarment()));
            Assert.Equal(new[] { "E9:NECKLINE E9" }, Ids(TalmetraStyleNeckline.Home.GetAllStyleNecklinen()));
            Assert.Equal(new[] { "E9:SLEEVE E9" }, Ids(TalmetraStyleSleeve.Home.GetAllStyleSleeve()));
            Assert.Equal(new[] { "E9:WASH E9" }, Ids(TalmetraStyleWash.Home.GetAllStyleWash()));
            Assert.Equal(new[] { "E9:TOPBOTTOM E9" }, Ids(TalmetraStyleTopBottom.Home.GetAllStyleTopBottom()));

            // Sub-category rows are keyed by pptype SUBCATE and ppiden, with one row per property
            // (CATE, DESC, PLACE) and the cancel flag in ppcanx; E93 belongs to category E8, and
            // E92 has no PLACE row.
            Exec("insert into mfstpp (pptype, ppiden, ppname, ppvalu, ppcanx) values ('SUBCATE','E91','CATE','E9','N'), ('SUBCATE','E91','DESC','Sub E91','N'), "
                + "('SUBCATE','E91','PLACE','T','N'), ('SUBCATE','E92','CATE','E9','Y'), ('SUBCATE','E92','DESC','Sub E92','Y'), ('SUBCATE','E93','CATE','E8','N')");
            TalmetraStyleSubCateRef[] subs = TalmetraStyleSubCate.Home.GetSubCateByCate("E9");
            // E93 is missing because it is under E8. E92 is kept even though its rows are
            // cancelled, and it shows Cancel True and an empty PlaceId because it has no PLACE
            // row.
            Assert.Equal(new[] { "E91:Sub E91:T:False", "E92:Sub E92::True" }, subs.Select(s => s.Id + ":" + s.Description + ":" + s.PlaceId + ":" + s.Cancel));
            TalmetraStyleSubCate byBrand = TalmetraStyleSubCate.Home.GetTalmetraStyleSubCateByBrand("E01", "E91");
            Assert.Equal("Sub E91", byBrand.StrandDescription);
            // An unknown sub-category id is expected to give null, not an empty object.
            Assert.Null(TalmetraStyleSubCate.Home.GetTalmetraStyleSubCateByBrand("E01", "E99"));
        }

        /// <summary>
        /// Builds a material type with the numeric id as text, because IxdenexID is a string; the
        /// description is what the search below matches.
        /// </summary>
        private static stuffType Stuff(int id, string code, string desc)
        {
            stuffType s = new stuffType();
            s.IxdenexID = id.ToString();
            s.StuffCode = code;
            s.StuffDescription = desc;
            return s;
        }

        [Fact]
        public void MaterialTypesAreReadFoundCaseInsensitivelyAndDeleted()
        {
            // Save is expected to report success as true; both rows must exist before the
            // searches, which look for one of them and must not find the other.
            Assert.True(TalmetraStuffType.DB.Save(Stuff(7001, "ESILK", "Silk of E")));
            Assert.True(TalmetraStuffType.DB.Save(Stuff(7002, "EWOOL", "Wool of E")));
            Assert.Equal("Silk of E", TalmetraStuffType.Home.GetStuffType("7001").StuffDescription);

            // The search key matches code or description whatever the case.
            Assert.Equal(new[] { "ESILK" }, TalmetraStuffType.Home.GetAllStuff("esilk").Select(s => s.StuffCode.Trim()));
            // Matching a mixed-case fragment of the description, "WOOL OF e", shows that the
            // search covers descriptions as well as codes.
            Assert.Equal(new[] { "EWOOL" }, TalmetraStuffType.Home.GetAllStuff("WOOL OF e").Select(s => s.StuffCode.Trim()));

            TalmetraStuffType.Home.DeleteStuff(7001);
            // A null search key is expected to list every material, so the deleted code's absence
            // from the full list shows the delete took effect.
            Assert.DoesNotContain("ESILK", TalmetraStuffType.Home.GetAllStuff(null).Select(s => s.StuffCode.Trim()));
        }

        /// <summary>
        /// Every fabric gets brand E71, so GetAllFabrics("E71") below sees both saved fabrics; the
        /// empty strings give the optional text fields values rather than nulls.
        /// </summary>
        private static fabricType Fabric(string code, string cate, string supp)
        {
            fabricType f = new fabricType();
            f.FabricCode = code;
            f.FabricType = "W";
            f.FabricCate = cate;
            f.FabricBrnd = "E71";
            f.SupplierCode = supp;
            f.Content = "100% cotton";
            f.Construction = f.YarnCount = f.Weight = f.Finishing = f.FabricWidth1 = f.FabricWidth2 = "";
            f.Description = "Fabric " + code;
            return f;
        }

        /// <summary>
        /// Follows one fabric, FE74001, through save, lookup by brand and category, quote, new id,
        /// mill reference and deletion; FE84001 is the second fabric that the category and mill
        /// checks compare against.
        /// </summary>
        [Fact]
        public void FabricsQuotesCodesMillsAndDeletion()
        {
            Assert.True(TalmetraFabric.DB.Save(Fabric("FE74001", "E7", "EM1")));
            Assert.True(TalmetraFabric.DB.Save(Fabric("FE84001", "E8", "EM2")));
            Assert.Equal("Fabric FE74001", TalmetraFabric.Home.GetFabric("FE74001").Description);
            // Both fabrics have brand E71, so both come back, and they come back in code order.
            Assert.Equal(new[] { "FE74001:EM1:W", "FE84001:EM2:W" }, TalmetraFabric.Home.GetAllFabrics("E71").Select(f => f.FabricCode + ":" + f.SupplierCode + ":" + f.FabricType));
            // Only FE84001 has category E8.
            Assert.Equal(new[] { "FE84001:EM2" }, TalmetraFabric.Home.GetFabricByCate("E8").Select(f => f.FabricCode + ":" + f.SupplierCode));
            // Saving a fabric is also expected to write a sylogd row of class FabricMaster, keyed
            // by the fabric code, with the description under the property "description".
            Assert.Equal("Fabric FE74001", Rows("select ldvalu from sylogd where ldclas = 'FabricMaster' and ldokey = 'FE74001' and ldprop = 'description'").Rows[0][0]);

            // A fabric that has no saved quote gives a null Quote(), not an empty one.
            Assert.Null(TalmetraFabric.Home.GetFabric("FE74001").Quote());
            fabricQuote q = new fabricQuote();
            q.FabricCode = "FE74001";
            q.CNQuote = 12.5f;
            q.HKQuote = 15f;
            // The null last argument appears in other DB calls here as well (GenFabricID,
            // CheckMillCode, SaveDoc).
            TalmetraFabric.DB.SaveFabricQuote(q, null);
            Assert.Equal(15f, TalmetraFabric.Home.GetFabric("FE74001").Quote().HKQuote);

            // With FE74001 already saved under category E7, the expected next id for category E7,
            // part "4" and brand E71 is FE74002.
            Assert.Equal("FE74002", TalmetraFabric.DB.GenFabricID("E7", "4", "E71", null));
            // The mill reference EM1-77 is given to FE74001 only.
            TalmetraFabricSupplier.Home.SaveFabricMillRef("FE74001", "EM1-77");
            // The expected flag is "N" when the mill code is checked against the fabric that holds
            // it, and "Y" when it is checked against a different fabric.
            Assert.Equal("N", TalmetraFabric.DB.CheckMillCode("EM1-77", "FE74001", null));
            Assert.Equal("Y", TalmetraFabric.DB.CheckMillCode("EM1-77", "FE84001", null));

            // DeleteFabric is called with the code minus its leading F, and the first cell of its
            // first table is expected to be 1.
            Assert.Equal(1, Convert.ToInt32(TalmetraFabric.Home.DeleteFabric("E74001").Tables[0].Rows[0][0]));
            Assert.DoesNotContain("FE74001", TalmetraFabric.Home.GetAllFabrics("E71").Select(f => f.FabricCode));
        }

        private static DataTable Rows(string sql)
        {
            return DBClient.GetDBData(sql).Tables[0];
        }

        /// <summary>
        /// Saves two orders that differ only in id and order type, so the lookups below must tell
        /// them apart by type alone.
        /// </summary>
        [Fact]
        public void FabricOrdersAndMillsAreSavedFoundAndDeleted()
        {
            // The 10:00 time of day matters for the lookup at three hours later below.
            DateTime day = new DateTime(2024, 3, 4, 10, 0, 0);
            fabricOrder o = new fabricOrder();
            o.ID = 7001;
            o.FabricCode = "FE77001";
            o.Season = 7001;
            o.User = "e.fab";
            o.OrderType = "B";
            o.CreateDate = day;
            o.OrderQty = 250.5f;
            Assert.True(TalmetraFabricOrder.DB.Save(o));
            // The same object is saved again under a new id and type, which adds a second order
            // rather than changing the first.
            o.ID = 7002;
            o.OrderType = "S";
            Assert.True(TalmetraFabricOrder.DB.Save(o));

            TalmetraFabricOrder order = TalmetraFabricOrder.Home.GetFabricOrder(7001);
            // The float 250.5 is exact in binary, so comparing it for equality after the round
            // trip through storage is sound.
            Assert.Equal(new object[] { "FE77001", 7001, "e.fab", "B", 250.5f }, new object[] { order.FabricCode, order.Season, order.User, order.OrderType, order.OrderQty });
            Assert.Equal(new[] { 7001, 7002 }, TalmetraFabricOrder.Home.GetOrderByFabric("FE77001").Select(x => x.ID));
            // 13:00 on the same day still finds order 7002, so the lookup is expected to match the
            // day of the date, not the exact time.
            Assert.Equal(7002, TalmetraFabricOrder.Home.FindOrderFabric("FE77001", 7001, "e.fab", day.AddHours(3), "S").ID);
            TalmetraFabricOrder.Home.DeleteFabricOrder(7002);
            // Once 7002 is deleted, no other type S order remains for this fabric, season and
            // user, so the lookup gives null.
            Assert.Null(TalmetraFabricOrder.Home.FindOrderFabric("FE77001", 7001, "e.fab", day, "S"));

            fabricSupplierType m = new fabricSupplierType();
            m.supplierCode = "EM7001";
            m.EnglishName = "E Mill";
            // The chained assignment gives all five text fields an empty string.
            m.LocalName = m.Telephone2 = m.Telephone3 = m.Fax = m.ContractUser = "";
            m.Telephone = "123";
            m.Email = "mill@e.example";
            m.EnglishAddress = "1 Mill Road";
            m.LocalAddress = "Local road";
            Assert.True(TalmetraFabricSupplier.DB.Save(m));
            TalmetraFabricSupplier mill = TalmetraFabricSupplier.Home.GetFabircSupplier("EM7001");
            // The two addresses are joined into one string so that a single assertion checks both.
            Assert.Equal("1 Mill Road|Local road", mill.EnglishAddress + "|" + mill.LocalAddress);
            TalmetraFabricSupplier.Home.DeleteFabricSupplier("EM7001");
            // The delete is checked against the mffbsp table itself, so the test does not depend
            // on how the entity reports a missing mill.
            Assert.Equal(0, Rows("select * from mffbsp where fscode = 'EM7001'").Rows.Count);
        }

        /// <summary>
        /// Saves one supplier in country CN; spbrmp 4096 and the 2020-01-02 date are read back
        /// below as a uint and a DateTime.
        /// </summary>
        private static void Supplier(string id, string name)
        {
            SupplierRef s = new SupplierRef();
            s.spsupp = id;
            s.spcoun = "CN";
            s.spenam = name;
            s.spcnam = name + " local";
            s.spmail = id + "@e.example";
            s.spbrmp = 4096;
            s.sprisk = 2;
            s.spbdat = new DateTime(2020, 1, 2);
            s.spcanx = "N";
            Assert.True(TalmetraSupplier.DB.Save(s));
        }

        /// <summary>
        /// Markets E3 and E4 both exist, but only E3 gets terms for E7001, so each market-based
        /// query has one case that matches and one that does not.
        /// </summary>
        [Fact]
        public void SuppliersAndTheirTermsPerMarket()
        {
            Exec("insert into mfmakt (mkmakt, mkname, mkcurr, mkecom, mklcom) values ('E3', 'Market E3', 'HKD', '', ''), ('E4', 'Market E4', 'HKD', '', '')");
            Supplier("E7001", "Supplier E7001");
            Supplier("E7002", "Supplier E7002");
            TalmetraSupplier supp = TalmetraSupplier.Home.GetSupplier("E7001");
            // 4096u is needed because spbrmp reads back as uint, and Assert.Equal on object arrays
            // compares both type and value.
            Assert.Equal(new object[] { "Supplier E7001", 4096u, 2, new DateTime(2020, 1, 2) }, new object[] { supp.Soul.spenam, supp.Soul.spbrmp, supp.Soul.sprisk, supp.Soul.spbdat });

            SupplierDefaultAttr terms = new SupplierDefaultAttr();
            terms.pssupp = "E7001";
            terms.psmakt = "E3";
            terms.pspytr = "30 days";
            terms.pspymt = "T/T";
            terms.psspmd = "Sea";
            terms.pssppt = "Yantian";
            terms.pscoun = "CN";
            terms.pscmpt = terms.psmail = terms.psremk = "";
            Assert.True(TalmetraSupplierInformation.DB.Save(terms));
            // Saving terms is expected to log under class SupplierInfomation, with a key made of
            // supplier and market joined by an underscore.
            Assert.Equal("Sea", Rows("select ldvalu from sylogd where ldclas = 'SupplierInfomation' and ldokey = 'E7001_E3' and ldprop = 'ShippmentMode'").Rows[0][0]);

            Assert.Equal(new[] { "E7001" }, TalmetraSupplier.Home.GetSuppByMakt("E3").Select(s => s.spsupp.Trim()));
            Assert.Empty(TalmetraSupplier.Home.GetSuppByMakt("E4"));
            // LoadAllSupplierAttr(1) is filtered to the E700 suppliers so that suppliers from
            // other tests do not count.
            SupplierRef[] all = TalmetraSupplier.Home.LoadAllSupplierAttr(1).Where(s => s.spsupp.StartsWith("E700")).ToArray();
            // E7002 has no terms but still gets a DefAttr, with an empty payment term rather than
            // null.
            Assert.Equal(new[] { "E7001:Supplier E7001 local:30 days", "E7002:Supplier E7002 local:" }, all.Select(s => s.spsupp.Trim() + ":" + s.spcnam + ":" + s.DefAttr.pspytr));

            SupplierInformationHome info = TalmetraSupplierInformation.Home;
            // "Y" is expected for an existing supplier even in a market where it has no terms, and
            // "N" for a supplier code that does not exist.
            Assert.Equal("Y", info.CheckValidSupplierCodeMarket("E7001", "E4"));
            Assert.Equal("N", info.CheckValidSupplierCodeMarket("E7009", "E4"));
        }

        /// <summary>
        /// A user is tied to agents and suppliers only through a role: syrusr puts e.agent in role
        /// E.AGENT, and sypropt gives that role FRAGENT EA1 and VENDER E7101.
        /// </summary>
        [Fact]
        public void UserAgentsAndSuppliersComeFromTheRoles()
        {
            Exec("insert into mfagnt (agagnt, agauto, aglevl, agcanx, agcurr, agrmkt, agdmkt) values ('EA1','N',2,'N','HKD','E1','E1'), ('EA0','Y',1,'N','USD','E1','E1')");
            // The mfagrl row makes EA0 the parent of EA1; the test expects that parent to come
            // back as the user's to-agent.
            Exec("insert into mfagrl (archid, arpare) values ('EA1','EA0')");
            Exec("insert into mfsupp (spsupp, spenam, spcnam, spcanx) values ('E7101','Supplier E7101','','N')");
            Exec("insert into syrole (rorole, rodesc) values ('E.AGENT','Agent')");
            Exec("insert into sypropt (ptclas, ptobjt, ptprop, ptvalu) values ('ROLE','E.AGENT','FRAGENT','EA1'), ('ROLE','E.AGENT','VENDER','E7101')");
            // The user row must exist before GetUser; the columns with no value here are given
            // empty strings or zeros.
            Exec("insert into syuser (ususer, uscode, usname, usmail, usdsct, uslang, usposp, usmanb, ustype) values ('e.agent','','Agent E','',0,1,'','',0)");
            Exec("insert into syrusr (rurole, ruuser, rudeft) values ('E.AGENT','e.agent','Y')");
            TalmetraUser user = TalmetraUser.Home.GetUser("e.agent");

            TalmetraAgent from = user.GetFromAgent().Single();
            // agauto is stored as 'N' or 'Y' and is expected to read back as false or true, as
            // this and the next assertion check.
            Assert.Equal(new object[] { "EA1", 2, false }, new object[] { from.Id, from.Soul.aglevl, from.Soul.agauto });
            TalmetraAgent to = user.GetToAgent().Single();
            Assert.Equal(new object[] { "EA0", true }, new object[] { to.Id, to.Soul.agauto });
            Assert.Equal("Supplier E7101", user.GetSupplier().Single().Soul.spenam);
        }
        /// <summary>
        /// The three plans fill in a season and active-flag grid: 7001 active, 7001 inactive, and
        /// 7002 active.
        /// </summary>
        [Fact]
        public void LinePlansPhasesAndTypes()
        {
            Exec("insert into mflnpl (lpguid, lpmakt, lpsean, lptype, lpregn, lpedes, lpldes, lpcrdt, lpmddt, lpuser, lpactv) values "
                + "('e7000000-0000-0000-0000-000000000001','E6',7001,'A','E11','Plan A','','2024-01-01 00:00:00.000','2024-01-02 00:00:00.000','e.lp','Y'), "
                + "('e7000000-0000-0000-0000-000000000002','E6',7001,'B','E11','Plan B','','2024-01-01 00:00:00.000','2024-01-02 00:00:00.000','e.lp','N'), "
                + "('e7000000-0000-0000-0000-000000000003','E6',7002,'A','E11','Plan C','','2024-01-01 00:00:00.000','2024-01-02 00:00:00.000','e.lp','Y')");
            // Listing by market and season is expected to include the inactive Plan B, and to give
            // the plans in the order they were inserted.
            Assert.Equal(new[] { "Plan A", "Plan B" }, TalmetraLinePlan.Home.GetAllLinePlan("E6", 7001).Select(p => p.EnglishDescription));
            // Only Plan A is both active and in season 7001, and its LinePlanID is expected to be
            // the Guid stored as lpguid.
            Assert.Equal("e7000000-0000-0000-0000-000000000001", TalmetraLinePlan.Home.GetActiveLinePlanBySeason(7001).Single().LinePlanID.ToString());

            // Collection 7001 has modules 7011 and 7012, but the only phase that points at 7012 is
            // EP3, which is in market E5.
            Exec("insert into mfmodu (mdcoll, mdmodu, mddesc, mdremk) values (7001, 7011, 'Module E', 'E'), (7001, 7012, 'Module F', '')");
            Exec("insert into mfphas (phphid, phmakt, phmodu, phdesc) values ('EP1','E6',7011,'Phase 1'), ('EP2','E6',7011,'Phase 2'), ('EP3','E5',7012,'Phase 3')");
            Assert.Equal("Phase 1", TalmetraPhase.Home.GetPhase("EP1").PhaseDesc);
            // Phases are found by market and collection through their module, so EP3 (market E5,
            // module 7012) is left out.
            Assert.Equal(new[] { "EP1", "EP2" }, TalmetraPhase.Home.GetPhaseByMakt("E6", 7001).Select(p => p.PhaseID.Trim()));
            // Only module 7011 has a phase in market E6, so exactly one module is expected.
            Assert.Equal("7011:Module E", TalmetraPhase.Home.SelectedModule("E6", 7001).Select(m => m.ModuleID + ":" + m.Description).Single());
            TalmetraPhase.Home.DeletePhase("EP2");
            Assert.Single(TalmetraPhase.Home.GetPhaseByMakt("E6", 7001));

            // The bits 4096 and 8192 are read back unchanged through the Bit property.
            Exec("insert into lptype (lttype, ltdesc, ltbitn) values ('E','Type E',4096), ('F','Type F',8192)");
            LinePlanType type = LinePlanType.Home.GetLinePlanType("F");
            Assert.Equal("Type F:8192", type.TypeDesc + ":" + type.Bit);
            // The filter keeps only E and F because other tests may add line plan types.
            Assert.Equal(new[] { "E", "F" }, LinePlanType.Home.GetAllTypes().Select(t => t.Type).Where(t => t == "E" || t == "F"));
        }

        /// <summary>
        /// Builds a whole board (plan, doc, item, style, sizes, colour) in memory, saves it with
        /// one call, and reads it back by two routes.
        /// </summary>
        [Fact]
        public void MerchandiseBoardAndStyleRequestsAreSavedAndLoaded()
        {
            Guid plan = new Guid("e7100000-0000-0000-0000-000000000001");
            Guid docId = new Guid("e7100000-0000-0000-0000-0000000000d1");
            Exec("insert into mflnpl (lpguid, lpmakt, lpsean, lptype, lpregn, lpedes, lpldes, lpcrdt, lpmddt, lpuser, lpactv) values "
                + "('" + plan + "','E6',7101,'A','E11','Board plan','','2024-01-01 00:00:00.000','2024-01-01 00:00:00.000','e.lp','Y')");
            // Collection 7101 has season 7 and the description "Summer E", which doc.Collection
            // names; the assertions below expect SeasonID 7.
            Exec("insert into mfcoll (clcoll, clbrnd, clyear, clsean, cldesc, clremk, clactv) values (7101,'E71','2024',7,'Summer E','Summer 24','Y')");
            Exec("insert into mfmodu (mdcoll, mdmodu, mddesc, mdremk) values (7101, 7111, 'Module B', '')");
            Exec("insert into mfphas (phphid, phmakt, phmodu, phdesc) values ('EP7','E6',7111,'Phase 7')");

            LinePlanStyleRef style = new LinePlanStyleRef();
            style.LinePlanID = plan;
            style.StyleID = "7201";
            style.Price = 99.5m;
            // Of the two sizes only M is selected, and only M is expected back.
            style.Sizes = new[] { new LinePlanSizeRef(), new LinePlanSizeRef() };
            style.Sizes[0].Code = "M";
            style.Sizes[0].Select = true;
            style.Sizes[1].Code = "L";
            LinePlanColorRef colour = new LinePlanColorRef();
            colour.LinePlanID = plan;
            colour.StyleID = "7201";
            colour.Color = "E1";
            colour.PhaseID = "EP7";
            colour.DocID = docId;
            colour.Fromdate = new DateTime(2024, 4, 1);
            colour.LastWeek = 2;
            colour.OrderQty = 30;
            // The colour shares the doc's DocID, along with plan, style and phase EP7, so it is
            // saved under the same board.
            colour.Index = 1;
            LinePlanDocItemRef item = new LinePlanDocItemRef();
            item.DocID = docId;
            item.RowID = 1;
            item.CellID = 2;
            item.StyleID = 7201;
            item.Remark = "hero";
            item.ShopType = "S";
            item.IsChangeState = true;
            item.LinePlanStyle = style;
            item.Colors = new[] { colour };
            LinePlanDocRef doc = new LinePlanDocRef();
            doc.DocID = docId;
            doc.Name = "Board E";
            doc.Desc = "";
            doc.LinePlanID = plan;
            doc.PhaseID = "EP7";
            doc.Collection = "Summer E";
            doc.FromDate = new DateTime(2024, 4, 1);
            doc.ToDate = new DateTime(2024, 6, 30);
            doc.Items = new[] { item };
            LinePlanRef r = new LinePlanRef();
            r.LinePlanID = plan;
            r.Docs = new List<LinePlanDocRef> { doc };
            // The second save below passes this same empty set of removed rows, so nothing is
            // deleted either time.
            DataSet removed = new DataSet();
            removed.Tables.Add(SystemFunction.MakeCacheTable(3));
            TalmetraLinePlan.DB.SaveDoc(r, false, null, removed);

            // Both read routes, by plan and by plan, doc and user, are expected to give the same
            // board, so one loop checks both.
            foreach (LinePlanDocRef d in new[] { TalmetraLinePlan.Home.GetLinePlan(plan).LinePlanDocs.Single(), TalmetraLinePlan.Home.GetADOrderLineplan(plan, docId.ToString(), "e.lp").Single() })
            {
                // The phase description and module come from the mfphas row EP7 (module 7111), and
                // the season comes from collection 7101.
                Assert.Equal(new object[] { "Board E", "Phase 7", 7111, 7, new DateTime(2024, 6, 30) }, new object[] { d.Name, d.PhaseDesc, d.ModuID, d.SeasonID, d.ToDate });
                LinePlanDocItemRef i = d.Items.Single();
                Assert.Equal(new object[] { 7201, "hero", 1, 99.5m }, new object[] { i.StyleID, i.Remark, i.StyleCount, i.LinePlanStyle.Price });
                // L was not selected, so it is not saved.
                Assert.Equal(new[] { "M" }, i.LinePlanStyle.Sizes.Select(z => z.Code.Trim()));
                Assert.Equal("E1:30:2", i.Colors.Select(c => c.Color + ":" + c.OrderQty + ":" + c.LastWeek).Single());
            }

            // The board renamed, sent with no items: the new name is saved all the same.
            doc.Name = "Board E2";
            // The flag is set on the doc as it was on the item before the first save.
            doc.IsChangeState = true;
            doc.Items = null;
            TalmetraLinePlan.DB.SaveDoc(r, false, null, removed);
            Assert.Equal("Board E2", TalmetraLinePlan.Home.GetADOrderLineplan(plan, docId.ToString(), "e.lp").Single().Name);

            // A style request: its style rows (12 columns) and colour rows (8), saved and read back.
            DataSet req = new DataSet();
            // Builds one table of 12 columns and one of 8 columns with MakeCacheTable, and names
            // them t12 and t8.
            foreach (int n in new[] { 12, 8 })
            {
                DataTable t = SystemFunction.MakeCacheTable(n);
                t.TableName = "t" + n;
                req.Tables.Add(t);
            }
            // Row values follow column order: the style id first and the marker "x" in the twelfth
            // column; the colour row ends with the quantity "20".
            req.Tables[0].Rows.Add("7201", "E", "", "", "", "", "", "", "", "", "", "x");
            req.Tables[1].Rows.Add("7201", "E1", "", "", "", "", "", "20");
            // Id 0 creates a new request and returns its id.
            int id = TalmetraLinePlan.DB.SaveStyleRequest(0, req, "N", 7101, "A", "E11");
            // Saving again under the returned id is expected to update that request and return the
            // same id, with status S in place of N.
            Assert.Equal(id, TalmetraLinePlan.DB.SaveStyleRequest(id, req, "S", 7101, "A", "E11"));
            // Requests are read back by style id, 7201, not by request id. The third table carries
            // the status column rqstat.
            DataSet got = TalmetraLinePlan.DB.GetStyleRequest(7201);
            Assert.Equal(new object[] { "x", "20", "S" }, new object[] { got.Tables[0].Rows[0][11], got.Tables[1].Rows[0][7], got.Tables[2].Rows[0]["rqstat"] });
        }

        [Fact]
        public void LastPosReceiptsAndBudgets()
        {
            // Three POs use market E5: E700000001 (status P, January) and E700000002 (status N,
            // February) for style …7001, and E700000003 for style …7002.
            Exec("insert into mfmakt (mkmakt, mkname, mkcurr, mkecom, mklcom) values ('E5', 'Market E5', 'HKD', '', '')");
            Exec("insert into puoh (phmakt, phordn, phsupp, phordd, phrmak, phstyl, phdesc, phquty, phuprc, phsprc, phcurr, phstat, phordu, phtrdd) values "
                + "('E5','E700000001','E7001','2024-01-01 00:00:00.000','E5','E0000007001','Tee E',20,5,99,'HKD','P','e.po','2024-01-10 00:00:00.000')");
            // These rows set only the columns the lookups need.
            Exec("insert into puoh (phmakt, phordn, phstyl, phordd, phstat) values ('E5','E700000002','E0000007001','2024-02-01 00:00:00.000','N'), ('E5','E700000003','E0000007002','2024-03-01 00:00:00.000','P')");
            TalmetraMarket market = TalmetraMarket.Home.GetMarket("E5");
            TalmetraStyle style = new TalmetraStyle("E0000007001");
            // FindLast is expected to give the newest order for the style whatever its status,
            // here the February order.
            Assert.Equal("E700000002", TalmetraPo.Home.FindLast(market, style).Id);
            // FindLastApproved skips the later N order and is expected to give the P order.
            Assert.Equal("E700000001", TalmetraPo.Home.FindLastApproved(market, style).Id);
            // A style with no orders gives null.
            Assert.Null(TalmetraPo.Home.FindLastApproved(market, new TalmetraStyle("E0000007009")));

            // Each receipt header is keyed by market, order and delivery number; dhrcvd is the
            // date read back as ReceiveDate.
            Exec("insert into poplnh (dhmakt, dhordn, dhdlyn, dhdlyd, dhrcvd, dhrstr) values ('E5','E700000001','E70000000101','2024-01-10 00:00:00.000','2024-01-12 00:00:00.000','E501'), "
                + "('E5','E700000003','E70000000301','2024-03-10 00:00:00.000','2024-03-12 00:00:00.000','E501')");
            // Both detail lines belong to delivery E70000000101. E700000003's receipt has no
            // details, and it is not found below because it is on another PO.
            Exec("insert into poplnd (ddmakt, ddordn, dddlyn, ddskun, ddquty) values ('E5','E700000001','E70000000101','E00000070011',12), ('E5','E700000001','E70000000101','E00000070012',8)");
            // GetReceipt returns an object whose GetData() is expected to be the TalmetraPoReceipt
            // with detail lines.
            TalmetraPoReceipt receipt = (TalmetraPoReceipt)TalmetraPoReceipt.Home.GetReceipt(new TalmetraPo(market, "E700000001"), "E70000000101").GetData();
            Assert.Equal(new DateTime(2024, 1, 12), receipt.ReceiveDate);
            // The quantities stored as ddquty are expected back as ddrecq.
            Assert.Equal(new[] { "E00000070011:12", "E00000070012:8" }, receipt.Detail.Items.Select(x => x.ddskun + ":" + x.ddrecq));
            // The receipts of a PO, each built over the PO that its key loads.
            TalmetraPoReceipt found = TalmetraPoReceipt.Home.FindByPo(TalmetraPo.Home.GetPo(market, "E700000001")).Cast<TalmetraPoReceipt>().Single();
            // found.Master is expected to be the PO loaded from its key, so its description "Tee
            // E" comes from the puoh row.
            Assert.Equal(new object[] { "E70000000101", "Tee E", new DateTime(2024, 1, 12) }, new object[] { found.Id, ((TalmetraPo)found.Master).Soul.phdesc, ((TalmetraPoReceipt)found.GetData()).ReceiveDate });

            // Two budgets fall in 2024 and one in 2023, so the yearly load must filter by year.
            Exec("insert into pobudg (bgbran, bgregn, bgdate, bgcate, bgbugt) values ('E71','E7','2024-01-01 00:00:00.000','E1',1000), "
                + "('E71','E7','2024-02-01 00:00:00.000','E1',2000), ('E71','E7','2023-01-01 00:00:00.000','E1',500)");
            // Region E7, year "2024" and brand E71 match only the January and February rows.
            DataTable budget = POBudgetHome.LoadPOBudget("E7", "2024", "E71").Tables[0];
            Assert.Equal(2, budget.Rows.Count);
            // The edit and the added row are both made in the loaded DataTable and saved in one
            // call, so SavePOBudget has to tell an update from an insert.
            budget.Rows[0]["bgbugt"] = 1500m;
            // The new row's four values follow the column order of the loaded table.
            budget.Rows.Add("E7", "E2", new DateTime(2024, 3, 1), 300m);
            POBudgetHome.SavePOBudget("E71", budget);
            // The loaded values are expected in the order January, February, March: 1500 (edited),
            // 2000 and 300 (added).
            Assert.Equal(new[] { 1500m, 2000m, 300m }, POBudgetHome.LoadPOBudget("E7", "2024", "E71").Tables[0].Rows.Cast<DataRow>().Select(b => Convert.ToDecimal(b["bgbugt"])));
        }

        /// <summary>
        /// Gives the budget calls in the test above a short name; each read returns
        /// TalmetraPOBudget.Home.
        /// </summary>
        private static POBudgetHome POBudgetHome
        {
            get { return TalmetraPOBudget.Home; }
        }

        [Fact]
        public void VipCustomerCardsLevelsAndRegions()
        {
            // Positional inserts with no column list, so each value list must match the table's
            // columns in count and order; crcust gets the customer with birth date 1990-05-06 and
            // mail flag Y.
            Exec("insert into crcust values ('E7001C','E70','E7A','Lee','Ann','Ann Lee','F','1 Road','','','ann@e.example','000','852','1234','5678','A1','1990-05-06 00:00:00.000','M','Y','2020-01-01 00:00:00.000','','S','HK')");
            // E7009 is linked to the customer but has no crcard row.
            Exec("insert into crctcd (ctcust, ctcard) values ('E7001C','E7001'), ('E7001C','E7002'), ('E7001C','E7009')");
            // Card E7001 has a discount of 5.5 and type N; card E7002 has type T. Both have level
            // EG in region E70.
            Exec("insert into crcard values ('E7001',5.5,'E501','e.shop','2024-01-01 00:00:00.000','N','E70','EG','N'), ('E7002',0,'E501','e.shop','2024-02-01 00:00:00.000','T','E70','EG','N')");
            Exec("insert into crlevl values ('E70','EG','Gold E',10,5000,8,1)");
            // Region E7X exists only so that the local-kind lookup below has a region it must
            // leave out.
            Exec("insert into crvreg values ('E70','VIP E','N','N',365,'Y','E71',5), ('E7X','VIP X','Y','N',30,'N','E71',0)");

            VipCustomer customer = VipCustomer.Home.GetVipCustomer("E7001C");
            Assert.Equal(new object[] { "Ann Lee", new DateTime(1990, 5, 6), true }, new object[] { customer.DisplayName, customer.Soul.BornDate, customer.Soul.SendMail });
            // Only linked cards that have a crcard row are listed, so E7009 drops out.
            Assert.Equal(new[] { "E7001", "E7002" }, customer.CardList.Select(c => c.CardID.Trim()));
            WWSCard card = customer.CardList[0];
            // Type N is expected to map to Normal, and the card is expected to lead back to its
            // customer.
            Assert.Equal(new object[] { 5.5m, WWSCard.WWSCardType.Normal, "E7001C" }, new object[] { card.Discount, card.Type, card.Customer.Soul.CustomerID.Trim() });
            Assert.Equal(new object[] { "Gold E", 5000m }, new object[] { card.Level.LevelDescription, card.Level.AmountTotal });
            Assert.Equal(new object[] { "VIP E", 365, false, true }, new object[] { card.Region.RegionDescription, card.Region.EffectDays, card.Region.IsOpenAtCenter, card.Region.IsLocal });
            Assert.Equal(WWSCard.WWSCardType.Temp, customer.CardList[1].Type);

            // The first column of each row holds a region code; E70 is expected to be listed and
            // E7X is not.
            DataTable local = WWSCard.Home.GetLocalKind("e.shop");
            Assert.Contains("E70", local.Rows.Cast<DataRow>().Select(x => x[0].ToString()));
            Assert.DoesNotContain("E7X", local.Rows.Cast<DataRow>().Select(x => x[0].ToString()));
        }

        [Fact]
        public void BlacklistQueriesCountEntriesNotSuspects()
        {
            // Cards E7101 and E7102 map to customers E7101C and E7102C; the blacklist queries
            // below take card numbers.
            Exec("insert into crctcd (ctcust, ctcard) values ('E7101C','E7101'), ('E7102C','E7102')");
            Exec("insert into evblrs (rstype, rsstyp, rsresc) values (71, 1, 7001)");
            // E7101C has one entry with status N, one with S and one with Y; E7102C has only an S
            // entry.
            Exec("insert into evblst (blcust, bltype, blstyp, bluser, bldate, blmsge, blcanx, blrusr, blrmsg) values "
                + "('E7101C',71,1,'e.bl','2024-01-01 00:00:00.000','Fraud','N','',''), ('E7101C',71,2,'e.bl','2024-01-02 00:00:00.000','Watch','S','',''), "
                + "('E7101C',71,3,'e.bl','2024-01-03 00:00:00.000','Old','Y','e.rm','Cleared'), ('E7102C',71,2,'e.bl','2024-01-04 00:00:00.000','Watch','S','','')");
            BlackListHome home = TalmetraBlackList.Home;

            // Looked up by card, type 71 and sub-type 1. Reason is expected to be "7001" as text,
            // from the evblrs row for that type and sub-type.
            TalmetraBlackList entry = home.GetBlackList("E7101", 71, 1);
            Assert.Equal(new object[] { 'N', "Fraud", "7001" }, new object[] { entry.Status, entry.Message, entry.Reason });
            // With no status given, only the status N entry (sub-type 1) is expected.
            Assert.Equal(new[] { 1 }, home.BlackListByCust("E7101").Select(b => b.Soul.SubClass));
            Assert.Equal(new[] { 2 }, home.BlackListByCust("E7101", 'S').Select(b => b.Soul.SubClass));
            // GetAll is expected to include entries of every status, so E7101 has three.
            Assert.Equal(3, home.GetAll().Count(b => b.Soul.CustomerID.Trim() == "E7101"));
            // FindAllCust is expected to give each customer once even though E7101 has three
            // entries.
            Assert.Single(home.FindAllCust().Where(b => b.Soul.CustomerID.Trim() == "E7101"));

            // A card counts as blacklisted by its entries: suspects alone do not make it so.
            Assert.True(home.FindByCode("E7101"));
            // E7102's only entry has status S, so the default check is false, while asking for S
            // finds it.
            Assert.False(home.FindByCode("E7102"));
            Assert.True(home.FindByCode("E7102", 'S'));
        }

        /// <summary>
        /// Generates a real JPEG rather than stored bytes, so the thumbnail step has an image it
        /// can decode.
        /// </summary>
        [Fact]
        public void ImagesThumbnailsStyleImageLinksAndWeatherTables()
        {
            byte[] jpeg;
            // The 40×20 size gives the 10×5 thumbnail below the same 2:1 shape.
            using (Bitmap b = new Bitmap(40, 20))
            using (MemoryStream m = new MemoryStream())
            {
                b.Save(m, ImageFormat.Jpeg);
                jpeg = m.ToArray();
            }
            string id = "e7200000-0000-0000-0000-000000000001";
            // X'…' is SQLite's hex blob literal; BitConverter writes bytes as pairs joined by
            // dashes, such as "FF-D8", so the dashes are removed to leave plain hex.
            Exec("insert into mfimag (imguid, imtype, imname, impath, imextd, imdata) values ('" + id + "',1,'e7.jpg','','JPG',X'" + BitConverter.ToString(jpeg).Replace("-", "") + "')");
            TalmetraImage image = TalmetraImage.Home.AllImageIdCollection().Single(i => i.Soul.ImageId == new Guid(id));
            // The content type is expected to follow the stored extension JPG.
            Assert.Equal("image/jpeg", image.ContentType);
            using (MemoryStream thumb = new MemoryStream())
            {
                // OutPutImage writes a 10×5 JPEG into the stream, as the assertion below checks.
                image.OutPutImage(thumb, 10, 5);
                // The stream is rewound because writing left its position at the end.
                thumb.Position = 0;
                using (Bitmap t = new Bitmap(thumb))
                    Assert.Equal(new object[] { 10, 5, ImageFormat.Jpeg.Guid }, new object[] { t.Width, t.Height, t.RawFormat.Guid });
            }

            TalmetraStyleImageRef link = new TalmetraStyleImageRef();
            link.StyleImageId = "E0000007001_1";
            link.ImageId = id;
            link.ImageDescription = "Front";
            Assert.True(TalmetraStyleImage.DB.Save(link));
            // || is SQLite's string join, used here because the server keeps its data in SQLite.
            Assert.Equal(id + ":Front", Rows("select siimag || ':' || sidesc from mfstim where siiden = 'E0000007001_1'").Rows[0][0]);

            // Cities 7001 and 7002 both belong to weather region E7W, and have sequence numbers 1
            // and 2.
            Exec("insert into mfcity (cicity, ciname, cinnam, cimakt, ciloca, ciprov, cizipc, citreg, cisequ, cicanx, ciregn) values (7001,'Eton W','','E5','',1,'','',1,'N','E7W'), (7002,'Eden W','','E5','',1,'','',2,'N','E7W')");
            Exec("insert into mfregn (rgregn, rggrad, rgedes, rgldes, rgenam, rglnam) values ('E7W',2,'','','E7 weather','')");
            // City 7001 has readings for May 1 and May 2; city 7002 has a reading only for May 2.
            Exec("insert into mfweat (wtcity, wtdate, wtmaxt, wtmint, wtavgt, wtmaxh, wtminh, wtavgh, wtwtid, wttime) values "
                + "(7001,'2024-05-01 00:00:00.000',20,10,15,80,60,70,6001,'2024-05-01 08:00:00.000'), (7001,'2024-05-02 00:00:00.000',22,12,17,80,60,70,6001,'2024-05-02 08:00:00.000'), "
                + "(7002,'2024-05-02 00:00:00.000',25,15,20,85,65,75,6001,'2024-05-02 08:00:00.000')");
            DateTime may1 = new DateTime(2024, 5, 1), may2 = new DateTime(2024, 5, 2);
            // From May 1 to May 2 inclusive for city 7001 gives two rows, with maximums 20 and 22.
            CityWeather city = new CityWeather(TalmetraCity.Home.GetCity("7001"), may1, may2);
            Assert.Equal(new[] { 20.0, 22.0 }, city.WtDetail.Rows.Cast<DataRow>().Select(x => Convert.ToDouble(x["wtmaxt"])));
            // For the region on May 2 only, one row per city is expected, in the order Eton W,
            // Eden W.
            RegionWeather region = new RegionWeather(TalmetraRegion.Home.GetRegion("E7W"), may2, may2);
            Assert.Equal(new[] { "Eton W", "Eden W" }, region.WtDetail.Rows.Cast<DataRow>().Select(x => x["ciname"].ToString()));
        }
    }
}
