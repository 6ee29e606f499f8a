/*
 * Calls entity homes and DB classes against the shared database, the way a page would. Each test
 * first inserts its own E-prefixed or 17xxx rows, which keep apart from the D-prefixed DOER rows.
 * Homes come from EntityBase<Ref, DB, Home>.Home or a type's static Home, and saves go through the
 * matching DB.Save, whose result is asserted true. Small helpers insert users with roles,
 * properties, regions and shops, and the constructor sets the thread culture and the virtual path
 * for each test.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Threading;
using Ixdenex.Common;
using Ixdenex.Entity;
using Xunit;
using static Ixdenex.Tests.DatabaseFixture;

namespace Ixdenex.Tests
{
    /// <summary>
    /// The entity jobs that no module reaches, called through their homes and DB classes as a page
    /// would: tickets, subscriptions, trees, regions, shops, masters and lookups.
    /// </summary>
    [Collection("Database")]
    public class EntityJobTests
    {
        public EntityJobTests()
        {
            // Culture belongs to the thread, so it is set for every test. This class uses the
            // invariant culture, not DOERTests' yyyy-MM-dd one.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            // Mono's FormsAuthentication (service tickets) reads system.web through the web
            // configuration, which sees no test settings outside a web host: it maps its default
            // login and default URLs under the application's virtual path, which is given here.
            AppDomain.CurrentDomain.SetData(".appVPath", "/");
        }

        private static DataTable Rows(string sql)
        {
            return DBClient.GetDBData(sql).Tables[0];
        }

        private static void User(string id, params string[] roles)
        {
            // Inserts the user with language 1, an empty code and mail, and the name "User " plus
            // the id, then adds a default link to each role given.
            Exec("insert into syuser (ususer, uscode, usname, usmail, usdsct, uslang, usposp, usmanb, ustype) values ('"
                + id + "','','User " + id + "','',0,1,'','',0)");
            foreach (string role in roles)
                Exec("insert into syrusr (rurole, ruuser, rudeft) values ('" + role + "','" + id + "','Y')");
        }

        private static void Property(string cls, string key, string name, string value)
        {
            // One sypropt row holding class, object, property name and value, the same shape
            // DOERTests uses for DefaultCtlRegn.
            Exec("insert into sypropt (ptclas, ptobjt, ptprop, ptvalu) values ('" + cls + "','" + key + "','" + name + "','" + value + "')");
        }

        [Fact]
        public void TicketsAreIssuedCheckedAndLeadToTheirUser()
        {
            User("e.tick");
            // The user row is inserted first, so GetUser can resolve the ticket to a name.
            string ticket = ServiceTicketHome.NewTicket("e.tick");
            Assert.True(ServiceTicketHome.IsValidTicket(ticket));
            Assert.Equal("e.tick", ServiceTicketHome.GetTicket(ticket).Soul.UserID);
            Assert.Equal("User e.tick", ServiceTicketHome.GetUser(ticket).Name);

            // Unknown, or older than ServiceTicketTimeOut (1440 minutes by default).
            Assert.False(ServiceTicketHome.IsValidTicket("E-UNKNOWN"));
            // Logged two days ago, 2880 minutes, well past the 1440-minute default, and written as
            // yyyy-MM-dd HH:mm:ss.fff.
            Exec("insert into sytick (tkticket, tkuser, tklogt) values ('E-OLD','e.tick','" + DateTime.Now.AddDays(-2).ToString("yyyy-MM-dd HH:mm:ss.fff") + "')");
            Assert.False(ServiceTicketHome.IsValidTicket("E-OLD"));
        }

        private static ServiceTicketHome ServiceTicketHome
        {
            // Home of the ticket entity, reached through EntityBase with its reference, DB and
            // home types.
            get { return EntityBase<ServiceTicketRef, ServiceTicketDB, ServiceTicketHome>.Home; }
        }

        [Fact]
        public void SubscriptionsAreSavedListedCheckedAndDeleted()
        {
            RSsubscriptionHome home = EntityBase<RSsubscription, RSsubscriptionDB, RSsubscriptionHome>.Home;
            foreach (int id in new[] { 17001, 17002 })
            {
                RSsubscription r = new RSsubscription();
                r.ID = id;
                r.ReportName = "E.SALES";
                r.User = "e.sub";
                r.CCUser = r.BCCUser = r.AnswerUser = "";
                r.Title = "Sales " + id;
                r.Remark = "";
                r.Parameter = "R=E" + id;
                Assert.True(EntityBase<RSsubscription, RSsubscriptionDB, RSsubscriptionHome>.DB.Save(r));
            }
            Assert.Equal("Sales 17001", home.GetSubscription(17001).Title);
            // Both subscriptions of e.sub on E.SALES come back, 17001 first.
            Assert.Equal(new[] { "R=E17001", "R=E17002" }, home.GetSubscribeByReport("e.sub", "E.SALES").Select(s => s.Parameter));
            // Y when the user already has that exact parameter on the report, N otherwise.
            Assert.Equal("Y", home.CheckParameter("E.SALES", "e.sub", "R=E17002"));
            Assert.Equal("N", home.CheckParameter("E.SALES", "e.sub", "R=X"));

            Exec("insert into rsprop (rpname, rpprop, rplang, rpvalu, rptext) values ('E.SALES','USER',1,'e.sub','Sub'), ('E.SALES','USER',3,'e.sub','Sub E')");
            // Only the language 3 row matches, so Single finds Sub E.
            Assert.Equal("Sub E", home.GetReportProperty("E.SALES", "USER", 3).Single().Text);

            home.DeleteSubscribe(17001);
            Assert.Equal(17002, home.GetSubscribeByReport("e.sub", "E.SALES").Single().ID);
            // After one is deleted by ID, DeleteUserSubscribe removes the rest for that report and
            // user.
            home.DeleteUserSubscribe("E.SALES", "e.sub");
            Assert.Empty(home.GetSubscribeByReport("e.sub", "E.SALES"));
        }

        [Fact]
        public void CategoryTreeHoldsBrandsCategoriesAndSubCategories()
        {
            // Two categories of brand E01. The mfstpp rows make E11 and E21 their subcategories
            // through CATE.
            Exec("insert into mfcate (cacate, cabran, caline) values ('E1','E01','EL1'), ('E2','E01','EL1')");
            Exec("insert into mfstpp (pptype, ppiden, ppname, ppvalu, ppcanx) values ('SUBCATE','E11','CATE','E1','N'), ('SUBCATE','E21','CATE','E2','N')");
            CategoryTree tree = EntityBase<CategoryTreeRef, CategoryTreeDB, CategoryTreeHome>.Home.GetCategoryTree();
            // The full tree puts brand E01 over E1 and E2, and subcategory E11's parent is E1.
            Assert.Equal(new[] { "E1", "E2" }, tree.GetChildren("E01").Cast<DataRowView>().Select(r => r["trchid"].ToString()));
            Assert.Equal("E1", tree.GetParent("E11")[0]["trpare"]);

            // Built from subcategory E21, the tree holds only E2's branch: E01 has one child, and
            // E11 is absent.
            tree = EntityBase<CategoryTreeRef, CategoryTreeDB, CategoryTreeHome>.Home.GetTreeBySelectedSubcate("E21");
            Assert.Equal("E2", tree.GetChildren("E01").Cast<DataRowView>().Single()["trchid"]);
            Assert.Equal(0, tree.GetParent("E11").Count);
        }

        private static void BuyerRegions()
        {
            Exec("insert into mfregn (rgregn, rggrad, rgedes, rgldes, rgenam, rglnam) values ('E1',20,'','','East','Dong'), ('E11',2,'','','East 1','Dong 1'), ('E12',2,'','','East 2','Dong 2'), ('E111',2,'','','East 11','Dong 11')");
            // E1 at level 1 holds E11 and E12, and E111 at level 3 sits under E11.
            Exec("insert into mfbyrg (bgregn, bgpare, bglevl) values ('E1','',1), ('E11','E1',2), ('E12','E1',2), ('E111','E11',3)");
        }

        [Fact]
        public void LinePlanRegionTreeOfUserAndOfBaseRegion()
        {
            BuyerRegions();
            Exec("insert into syrole (rorole, rodesc) values ('E.BUYER','Buyer')");
            // The role's BuyerRegion property ties members of E.BUYER to E11.
            Property("ROLE", "E.BUYER", "BuyerRegion", "E11");
            User("e.tree", "E.BUYER");
            TalmetraUser user = TalmetraUser.Home.GetUser("e.tree");

            // The user's tree starts from E11. E111 is its child, E1 is still given as its parent,
            // and GetUserRegion returns two rows.
            BuyerRegionTree tree = BuyerRegionTree.Home.GetTreeByUser(user);
            Assert.Equal("E111", tree.GetChildren("E11")[0]["trchid"]);
            Assert.Equal("E1", tree.GetRegion("E11")[0]["trpare"]);
            Assert.Equal(2, tree.GetUserRegion().Rows.Count);

            // From a base region, through aspx_GenLinePlanRegnList and its a=b aliases.
            tree = BuyerRegnHome.GetBuyerRegn("E1").RegionTree;
            Assert.Equal(new[] { "E11", "E12" }, tree.GetChildren("E1").Cast<DataRowView>().Select(r => r["trchid"].ToString()).OrderBy(s => s));
            Assert.Equal("East 11", tree.GetParent("E111")[0]["trenam"]);

            // An empty id makes CheckedRegion store the selection under a new id. Passing that id
            // back returns the same id.
            string id = tree.CheckedRegion("E11;E12", "");
            Assert.Equal(id, tree.CheckedRegion("E11", id));
            Assert.Equal("E11", Rows("select srregn from syselr where sriden = '" + id + "'").Rows[0][0]);
        }

        private static BuyerRegnHome BuyerRegnHome
        {
            get { return EntityBase<BuyerRegnRef, BuyerRegnDB, BuyerRegnHome>.Home; }
        }

        [Fact]
        public void RegionHierarchyShopsAndBuyerRegions()
        {
            // E5 and the E52 tree region lead down to shops E501 and E502, and E53 is reached from
            // four parents of grades 18, 2 and 4.
            Exec("insert into mfregn (rgregn, rggrad, rgedes, rgldes, rgenam, rglnam) values ('E5',20,'','','E5','E5'), ('E51',18,'','','E51','E51'), ('E52',2,'','','E52','E52'), ('E53',18,'','','E53','E53'), ('E54',4,'','','E54','E54'), ('E55',4,'','','E55','E55')");
            // E53 has two parents: the hierarchy one is passed over for the tree one.
            Exec("insert into mfrelt (rlpare, rlchid) values ('E5','E51'), ('E5','E52'), ('E51','E53'), ('E52','E53'), ('E52','E501'), ('E53','E502'), ('E54','E53'), ('E55','E53')");
            Shop("E501");
            Shop("E502");
            Exec("insert into mfsshp (sssshp, ssshop, ssbrnd) values ('E501A','E501','E01'), ('E502A','E502','E01')");

            TalmetraRegion region = TalmetraRegion.Home.GetRegion("E5");
            Assert.Equal(new[] { "E51", "E52" }, region.GetSubRegion().Select(r => r.Id).OrderBy(s => s));
            // E53's parents are E51 (grade 18), E52 (grade 2), and E54 and E55 (grade 4). The
            // grade 2 one, E52, is returned.
            Assert.Equal("E52", TalmetraRegion.Home.GetRegion("E53").GetParentRegion().Id);
            Assert.Equal("E54", TalmetraRegion.Home.GetRegion("E54").Id);
            // Shops are gathered through the sub-regions: E501 under E52, and E502 under E53, two
            // levels down.
            Assert.Equal(new[] { "E501", "E502" }, region.GetShops().Select(s => s.Id));
            // Ids come back padded, hence the Trim; only E502A belongs to a shop under E53.
            Assert.Equal(new[] { "E502A" }, TalmetraRegion.DB.FindSubShopsOfRegion("E53").Select(s => s.Trim()));
            Assert.Single(TalmetraRegion.Home.GetRegion("E53").GetSubShops());

            // Only hierarchy or system parents: the first one.
            Exec("insert into mfrelt (rlpare, rlchid) values ('E54','E55'), ('E51','E55')");
            Assert.Equal("E54", TalmetraRegion.Home.GetRegion("E55").GetParentRegion().Id);

            // By code: the id or the English short name; none gives null, two throw.
            Assert.Equal("E52", TalmetraRegion.Home.FindByCode("E52").Id);
            Assert.Null(TalmetraRegion.Home.FindByCode("E5X"));
            // E54 and E55 now share the English name E56, which makes the lookup ambiguous.
            Exec("update mfregn set rgenam = 'E56' where rgregn in ('E54','E55')");
            Assert.Throws<Exception>(() => TalmetraRegion.Home.FindByCode("E56"));

            BuyerRegions2();
            // BuyerRegions2 adds E6 as a top buyer region with E61 below it.
            Assert.Contains("E6", BuyerRegnHome.GetAllBuyerRegn().Select(b => b.Id));
            Assert.Equal("E6", BuyerRegnHome.FindBuyerRegn("E61").Parent.Id);
        }

        private static void Shop(string id)
        {
            // Inserts a shop in market E1 with delivery day 2.
            Exec("insert into mfshop (shshop, shmakt, shedes, shldes, shtype, shcanc, shenam, shlnam, shaddr, shrunc, shfaxn, shmail, shtele, shpost, shcity, shtreg, shstyp, shcent, shware, shdday) values ('"
                + id + "','E1','','','D','N','Shop " + id + "','','','Co','','','','','','','N','N','S',2)");
        }

        private static void BuyerRegions2()
        {
            Exec("insert into mfregn (rgregn, rggrad, rgedes, rgldes, rgenam, rglnam) values ('E6',20,'','','E6','E6'), ('E61',2,'','','E61','E61')");
            Exec("insert into mfbyrg (bgregn, bgpare, bglevl) values ('E6','',1), ('E61','E6',2)");
        }

        [Fact]
        public void BrandRegionCityShopAndSubShopAreSavedAndReloaded()
        {
            BrandRef b = new BrandRef();
            b.BrandId = "E10";
            b.ShopPostfix = "Q";
            b.Bit = 4096;
            b.StylePrefix = "EQ";
            Assert.True(TalmetraBrand.DB.Save(b));
            // Bit is read back as an unsigned value, 4096u.
            Assert.Equal(4096u, TalmetraBrand.Home.GetBrand("E10").Bit);

            RegionRef r = new RegionRef();
            r.RegionId = "E7";
            r.Level = 2;
            r.EnglishName = "E7 Region";
            r.LocalName = "";
            Assert.True(TalmetraRegion.DB.Save(r));
            // Level 2 makes the region load as RegionType.Tree.
            Assert.Equal(RegionType.Tree, TalmetraRegion.Home.GetRegion("E7").Type);

            MgmRegionRef m = new MgmRegionRef();
            m.MgmRegionId = "E";
            m.Name = "East";
            m.Type = "S";
            m.DefaultRegion = "E7";
            // DefaultRegion names E7, saved above, which the loaded management region resolves to
            // its English name.
            Assert.True(TalmetraMgmRegion.DB.Save(m));
            TalmetraMgmRegion mr = TalmetraMgmRegion.Home.GetMgmRegion("E");
            Assert.Equal("East", mr.Name.Trim());
            Assert.Equal("E7 Region", mr.DefaultRegion.EnglishName);

            Exec("insert into mfmakt (mkmakt, mkname, mkcurr, mkecom, mklcom) values ('E1', 'Market E1', 'HKD', '', '')");
            CityRef c = new CityRef();
            c.CityId = "17001";
            c.EnglishName = "Eton";
            c.LocalName = "";
            // GetMarket reads the mfmakt row inserted just before.
            c.Market = TalmetraMarket.Home.GetMarket("E1");
            c.LocaCode = "";
            c.Zip = "";
            c.RegID = "E7";
            c.Sequence = 1;
            Assert.True(TalmetraCity.DB.Save(c));
            Assert.Equal("Market E1", TalmetraCity.Home.GetCity("17001").Market.MarketName);

            ShopRef s = new ShopRef();
            s.ShopId = "E701";
            s.Market = "E1";
            s.EnglishName = "Eton Shop";
            s.LocalName = s.RunCompany = s.TransferRegion = s.SubCategory = "";
            // Category C loads as ShopCategory.Counter, and Center Y makes IsCenter true.
            s.Category = "C";
            s.Type = "S";
            s.Center = "Y";
            s.DeliveryDay = 3;
            Assert.True(TalmetraShop.DB.Save(s));
            SubShopRef ss = new SubShopRef();
            ss.ShopId = "E701";
            ss.Subshopid = "E701Q";
            // Brand E10, saved at the start of this test, becomes the subshop's brand.
            ss.Brand = "E10";
            ss.Square = 12.5m;
            ss.Rental = 1000m;
            Assert.True(TalmetraSubShop.DB.Save(ss));
            Property("SHOP", "E701", "CITYID", "17001");
            // The text after '@' in the camera value, Door, becomes the web camera's description.
            Property("SHOP", "E701", "Prmy_CameraUrl", "http://cam/1@Door");
            Property("SHOP", "E701", "PhotoUrl", "http://photo/E701.jpg");

            TalmetraShop shop = TalmetraShop.Home.GetShop("E701");
            Assert.Equal("Eton Shop", shop.EnglishName);
            Assert.Equal(ShopCategory.Counter, shop.Category);
            Assert.True(shop.IsCenter);
            Assert.Equal(3, shop.DeliveryDay);
            Assert.Equal("Eton", shop.City.EnglishName);
            Assert.Equal(12.5m, shop.SubShops.Single().SquareFeet);
            Assert.Equal("E10", shop.SubShops.Single().Brand.Id);
            Assert.Equal("Door", shop.GetShopWebCam.Single().Description);
            Assert.Equal("http://photo/E701.jpg", shop.PhotoUrl);
        }

        [Fact]
        public void CategoryColourSkuAndMergeAreSaved()
        {
            CategoryRef c = new CategoryRef();
            c.Cacate = "E3";
            c.Caline = "EL3";
            Assert.True(TalmetraCategory.DB.Save(c));
            // The category is saved with only category and line, and its brand is then set by
            // plain SQL before FindAll runs.
            Exec("update mfcate set cabran = 'E01' where cacate = 'E3'");
            Assert.Contains("E3", CategoryHome.FindAll().Cast<TalmetraCategory>().Select(x => x.Id));

            ColorRef colour = new ColorRef();
            colour.Clstyl = "E0000000001";
            colour.Clcolr = "E1";
            colour.Clstdc = "Y";
            colour.Cliden = 17;
            Assert.True(TalmetraColor.DB.Save(colour));
            Assert.Equal("17", Rows("select cliden from mfcolr where clstyl = 'E0000000001'").Rows[0][0].ToString());

            foreach (string id in new[] { "E00000000011", "E00000000012" })
            {
                SkuRef sku = new SkuRef();
                sku.Skskun = id;
                sku.Skstyl = "E0000000001";
                sku.Skcolr = "E1";
                // Substring(10) takes the last two characters, so E00000000011 gets size 11 and
                // E00000000012 gets 12.
                sku.Sksize = id.Substring(10);
                Assert.True(TalmetraSku.DB.Save(sku));
            }
            Exec("insert into mfmakt (mkmakt, mkname, mkcurr, mkecom, mklcom) values ('E2', 'Market E2', 'HKD', '', '')");
            MergeToSkuRef merge = new MergeToSkuRef();
            merge.Mkmakt = "E2";
            merge.Mkskun = "E00000000012";
            merge.Mknsku = "E00000000011";
            // Merges SKU ...12 into ...11 for market E2.
            Assert.True(MergeToSku.DB.Save(merge));
            TalmetraSku to = TalmetraSku.Home.GetSku("E00000000011");
            Assert.Equal("11", to.Soul.Sksize);
            // Asked from the target SKU for market E2, the merge lists ...12 as its source.
            Assert.Equal("E00000000012", to.GetMergeFromSku(TalmetraMarket.Home.GetMarket("E2")).Single().Id);
        }

        private static CategoryHome CategoryHome
        {
            get { return TalmetraCategory.Home; }
        }

        [Fact]
        public void ColourSeriesAndColourBoardUsers()
        {
            Exec("insert into mfcser (csiden, csdesc) values (17001, 'E Reds')");
            Assert.Equal("E Reds", ColorSeriesHome.GetAllColorSeries().Single(x => x.SeriesID == 17001).Description);
            Exec("insert into mfcbrd (cbiden, cbbran, cbyear, cbseas, cbremk, cbactv, cbuser) values (17001,'E01',2024,'','','Y','e.cb1'), (17002,'E01',2024,'','','Y','e.cb2'), (17003,'E02',2024,'','','Y','e.cb3')");
            // Boards of e.cb1's brand E01 give e.cb1 and e.cb2, while e.cb3's board is of brand
            // E02.
            Assert.Equal(new[] { "e.cb1", "e.cb2" }, TalmetraColorBoard.Home.GetColorBoardUser("e.cb1"));
        }

        private static ColorSeriesHome ColorSeriesHome
        {
            get { return TalmetraColorSeries.Home; }
        }

        [Fact]
        public void GenericDatabaseAccessCommitsAndRollsBack()
        {
            Exec("insert into mfcser (csiden, csdesc) values (17100, 'E start')");
            // One EntityDataBase holds a single connection from Connect to Close, across both
            // transactions.
            EntityDataBase db = EntityDB.GetEntityDataBase();
            db.Connect();
            db.BegionTransction();
            db.Exec("insert into mfcser (csiden, csdesc) values (17101, 'E rolled back')", null);
            // The insert of 17101 is undone here.
            db.RollBack();
            db.BegionTransction();
            // The description goes in as @d through a SqlParameter.
            System.Data.SqlClient.SqlParameter p = new System.Data.SqlClient.SqlParameter("@d", "E kept");
            db.Exec("insert into mfcser (csiden, csdesc) values (17102, @d)", new IDataParameter[] { p });
            db.Commit();
            IDataReader reader;
            db.Exec("select csdesc from mfcser where csiden = 17100", null, out reader);
            Assert.True(reader.Read());
            Assert.Equal("E start", reader.GetString(0));
            // Closed before the next Exec on the same connection, because SqlClient allows one
            // open reader per connection unless multiple active result sets are enabled.
            reader.Close();
            DataSet ds;
            db.Exec("select csiden from mfcser where csiden between 17100 and 17199 order by csiden", null, out ds);
            db.Close();
            // 17100 from plain SQL and the committed 17102 remain, and the rolled-back 17101 is
            // absent.
            Assert.Equal(new[] { 17100, 17102 }, ds.Tables[0].Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r[0])));
        }
    }
}
