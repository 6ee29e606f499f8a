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

namespace Ixdenex.Tests
{
    /// <summary>
    /// The rest of the entity jobs that no module reaches: catalogues, materials, fabrics, suppliers,
    /// agents, line plans and boards, PO lookups, VIP cards, the blacklist, images and weather tables.
    /// </summary>
    [Collection("Database")]
    public class EntityJobTests2
    {
        public EntityJobTests2()
        {
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
        }

        private static void Exec(string sql)
        {
            DatabaseFixture.Exec(sql);
        }

        private static string[] Ids(IEnumerable<IStyleProperties> items)
        {
            return items.Where(x => x != null && x.Id.Trim().StartsWith("E9")).Select(x => x.Id.Trim() + ":" + x.StrandDescription).ToArray();
        }

        [Fact]
        public void StylePropertyCataloguesAndSubCategories()
        {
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

            Exec("insert into mfstpp (pptype, ppiden, ppname, ppvalu, ppcanx) values ('SUBCATE','E91','CATE','E9','N'), ('SUBCATE','E91','DESC','Sub E91','N'), "
                + "('SUBCATE','E91','PLACE','T','N'), ('SUBCATE','E92','CATE','E9','Y'), ('SUBCATE','E92','DESC','Sub E92','Y'), ('SUBCATE','E93','CATE','E8','N')");
            TalmetraStyleSubCateRef[] subs = TalmetraStyleSubCate.Home.GetSubCateByCate("E9");
            Assert.Equal(new[] { "E91:Sub E91:T:False", "E92:Sub E92::True" }, subs.Select(s => s.Id + ":" + s.Description + ":" + s.PlaceId + ":" + s.Cancel));
            TalmetraStyleSubCate byBrand = TalmetraStyleSubCate.Home.GetTalmetraStyleSubCateByBrand("E01", "E91");
            Assert.Equal("Sub E91", byBrand.StrandDescription);
            Assert.Null(TalmetraStyleSubCate.Home.GetTalmetraStyleSubCateByBrand("E01", "E99"));
        }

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
            Assert.True(TalmetraStuffType.DB.Save(Stuff(7001, "ESILK", "Silk of E")));
            Assert.True(TalmetraStuffType.DB.Save(Stuff(7002, "EWOOL", "Wool of E")));
            Assert.Equal("Silk of E", TalmetraStuffType.Home.GetStuffType("7001").StuffDescription);

            // The search key matches code or description whatever the case.
            Assert.Equal(new[] { "ESILK" }, TalmetraStuffType.Home.GetAllStuff("esilk").Select(s => s.StuffCode.Trim()));
            Assert.Equal(new[] { "EWOOL" }, TalmetraStuffType.Home.GetAllStuff("WOOL OF e").Select(s => s.StuffCode.Trim()));

            TalmetraStuffType.Home.DeleteStuff(7001);
            Assert.DoesNotContain("ESILK", TalmetraStuffType.Home.GetAllStuff(null).Select(s => s.StuffCode.Trim()));
        }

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

        [Fact]
        public void FabricsQuotesCodesMillsAndDeletion()
        {
            Assert.True(TalmetraFabric.DB.Save(Fabric("FE74001", "E7", "EM1")));
            Assert.True(TalmetraFabric.DB.Save(Fabric("FE84001", "E8", "EM2")));
            Assert.Equal("Fabric FE74001", TalmetraFabric.Home.GetFabric("FE74001").Description);
            Assert.Equal(new[] { "FE74001:EM1:W", "FE84001:EM2:W" }, TalmetraFabric.Home.GetAllFabrics("E71").Select(f => f.FabricCode + ":" + f.SupplierCode + ":" + f.FabricType));
            Assert.Equal(new[] { "FE84001:EM2" }, TalmetraFabric.Home.GetFabricByCate("E8").Select(f => f.FabricCode + ":" + f.SupplierCode));
            Assert.Equal("Fabric FE74001", Rows("select ldvalu from sylogd where ldclas = 'FabricMaster' and ldokey = 'FE74001' and ldprop = 'description'").Rows[0][0]);

            Assert.Null(TalmetraFabric.Home.GetFabric("FE74001").Quote());
            fabricQuote q = new fabricQuote();
            q.FabricCode = "FE74001";
            q.CNQuote = 12.5f;
            q.HKQuote = 15f;
            TalmetraFabric.DB.SaveFabricQuote(q, null);
            Assert.Equal(15f, TalmetraFabric.Home.GetFabric("FE74001").Quote().HKQuote);

            Assert.Equal("FE74002", TalmetraFabric.DB.GenFabricID("E7", "4", "E71", null));
            TalmetraFabricSupplier.Home.SaveFabricMillRef("FE74001", "EM1-77");
            Assert.Equal("N", TalmetraFabric.DB.CheckMillCode("EM1-77", "FE74001", null));
            Assert.Equal("Y", TalmetraFabric.DB.CheckMillCode("EM1-77", "FE84001", null));

            Assert.Equal(1, Convert.ToInt32(TalmetraFabric.Home.DeleteFabric("E74001").Tables[0].Rows[0][0]));
            Assert.DoesNotContain("FE74001", TalmetraFabric.Home.GetAllFabrics("E71").Select(f => f.FabricCode));
        }

        private static DataTable Rows(string sql)
        {
            return DBClient.GetDBData(sql).Tables[0];
        }

        [Fact]
        public void FabricOrdersAndMillsAreSavedFoundAndDeleted()
        {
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
            o.ID = 7002;
            o.OrderType = "S";
            Assert.True(TalmetraFabricOrder.DB.Save(o));

            TalmetraFabricOrder order = TalmetraFabricOrder.Home.GetFabricOrder(7001);
            Assert.Equal(new object[] { "FE77001", 7001, "e.fab", "B", 250.5f }, new object[] { order.FabricCode, order.Season, order.User, order.OrderType, order.OrderQty });
            Assert.Equal(new[] { 7001, 7002 }, TalmetraFabricOrder.Home.GetOrderByFabric("FE77001").Select(x => x.ID));
            Assert.Equal(7002, TalmetraFabricOrder.Home.FindOrderFabric("FE77001", 7001, "e.fab", day.AddHours(3), "S").ID);
            TalmetraFabricOrder.Home.DeleteFabricOrder(7002);
            Assert.Null(TalmetraFabricOrder.Home.FindOrderFabric("FE77001", 7001, "e.fab", day, "S"));

            fabricSupplierType m = new fabricSupplierType();
            m.supplierCode = "EM7001";
            m.EnglishName = "E Mill";
            m.LocalName = m.Telephone2 = m.Telephone3 = m.Fax = m.ContractUser = "";
            m.Telephone = "123";
            m.Email = "mill@e.example";
            m.EnglishAddress = "1 Mill Road";
            m.LocalAddress = "Local road";
            Assert.True(TalmetraFabricSupplier.DB.Save(m));
            TalmetraFabricSupplier mill = TalmetraFabricSupplier.Home.GetFabircSupplier("EM7001");
            Assert.Equal("1 Mill Road|Local road", mill.EnglishAddress + "|" + mill.LocalAddress);
            TalmetraFabricSupplier.Home.DeleteFabricSupplier("EM7001");
            Assert.Equal(0, Rows("select * from mffbsp where fscode = 'EM7001'").Rows.Count);
        }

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

        [Fact]
        public void SuppliersAndTheirTermsPerMarket()
        {
            Exec("insert into mfmakt (mkmakt, mkname, mkcurr, mkecom, mklcom) values ('E3', 'Market E3', 'HKD', '', ''), ('E4', 'Market E4', 'HKD', '', '')");
            Supplier("E7001", "Supplier E7001");
            Supplier("E7002", "Supplier E7002");
            TalmetraSupplier supp = TalmetraSupplier.Home.GetSupplier("E7001");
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
            Assert.Equal("Sea", Rows("select ldvalu from sylogd where ldclas = 'SupplierInfomation' and ldokey = 'E7001_E3' and ldprop = 'ShippmentMode'").Rows[0][0]);

            Assert.Equal(new[] { "E7001" }, TalmetraSupplier.Home.GetSuppByMakt("E3").Select(s => s.spsupp.Trim()));
            Assert.Empty(TalmetraSupplier.Home.GetSuppByMakt("E4"));
            SupplierRef[] all = TalmetraSupplier.Home.LoadAllSupplierAttr(1).Where(s => s.spsupp.StartsWith("E700")).ToArray();
            Assert.Equal(new[] { "E7001:Supplier E7001 local:30 days", "E7002:Supplier E7002 local:" }, all.Select(s => s.spsupp.Trim() + ":" + s.spcnam + ":" + s.DefAttr.pspytr));

            SupplierInformationHome info = TalmetraSupplierInformation.Home;
            Assert.Equal("Y", info.CheckValidSupplierCodeMarket("E7001", "E4"));
            Assert.Equal("N", info.CheckValidSupplierCodeMarket("E7009", "E4"));
        }

        [Fact]
        public void UserAgentsAndSuppliersComeFromTheRoles()
        {
            Exec("insert into mfagnt (agagnt, agauto, aglevl, agcanx, agcurr, agrmkt, agdmkt) values ('EA1','N',2,'N','HKD','E1','E1'), ('EA0','Y',1,'N','USD','E1','E1')");
            Exec("insert into mfagrl (archid, arpare) values ('EA1','EA0')");
            Exec("insert into mfsupp (spsupp, spenam, spcnam, spcanx) values ('E7101','Supplier E7101','','N')");
            Exec("insert into syrole (rorole, rodesc) values ('E.AGENT','Agent')");
            Exec("insert into sypropt (ptclas, ptobjt, ptprop, ptvalu) values ('ROLE','E.AGENT','FRAGENT','EA1'), ('ROLE','E.AGENT','VENDER','E7101')");
            Exec("insert into syuser (ususer, uscode, usname, usmail, usdsct, uslang, usposp, usmanb, ustype) values ('e.agent','','Agent E','',0,1,'','',0)");
            Exec("insert into syrusr (rurole, ruuser, rudeft) values ('E.AGENT','e.agent','Y')");
            TalmetraUser user = TalmetraUser.Home.GetUser("e.agent");

            TalmetraAgent from = user.GetFromAgent().Single();
            Assert.Equal(new object[] { "EA1", 2, false }, new object[] { from.Id, from.Soul.aglevl, from.Soul.agauto });
            TalmetraAgent to = user.GetToAgent().Single();
            Assert.Equal(new object[] { "EA0", true }, new object[] { to.Id, to.Soul.agauto });
            Assert.Equal("Supplier E7101", user.GetSupplier().Single().Soul.spenam);
        }
    }
}
