/*
 * Checks how a signed-in user is built from the user, role and property tables: roles, regions,
 * markets, brands and rights are merged over all the user's roles. The default role and default
 * market are picked by the rules each test pins. Helpers insert users, markets and property rows;
 * each test then loads the user through TalmetraUser.Home and asserts on what was derived. Other
 * tests save users and roles through the DB classes and load them back, read the system
 * configuration, and reach the pricing market through a small controller subclass. Tests that fill
 * system tables such as symakt clear them again, because the database is shared.
 */
using System;
using System.Collections;
using Ixdenex.Entity;
using Ixdenex.UIPBase;
using Microsoft.ApplicationBlocks.UIProcess;
using Xunit;
using static Ixdenex.Tests.DatabaseFixture;

namespace Ixdenex.Tests
{
    /// <summary>Signing a user in with roles and rights, saving users and roles, the system configuration.</summary>
    [Collection("Database")]
    public class UserTests
    {
        /// <summary>A controller of the smallest kind, to reach the pricing market as pages do.</summary>
        private class PriceController : TalmetraControllerBase
        {
            /// <summary>
            /// The test passes a navigator over an empty graph and in-memory state, so no
            /// navigation task has to start.
            /// </summary>
            public PriceController(Navigator navigator) : base(navigator) { }

            /// <summary>
            /// Exposes the protected UserPriceMarket so the test can call it directly.
            /// </summary>
            public TalmetraMarket PriceMarket(TalmetraUser user)
            {
                return UserPriceMarket(user);
            }
        }

        private static void Prop(string cls, string key, string name, string value)
        {
            // No key is unique here: two rows with the same class, object and property are both
            // kept, which the split-right test relies on.
            Exec("insert into sypropt (ptclas, ptobjt, ptprop, ptvalu) values ('" + cls + "','" + key + "','" + name + "','" + value + "')");
        }

        private static void User(string id, string name)
        {
            Exec("insert into syuser (ususer, uscode, usname, usmail, usdsct, uslang, usposp, usmanb, ustype) values ('"
                + id + "','C1','" + name + "','" + id + "@shop.example',5,1,'pw','',2)");
        }

        private static void Market(string id)
        {
            Exec("insert into mfmakt (mkmakt, mkname, mkcurr, mkecom, mklcom) values ('" + id + "','Market " + id + "','HKD','Co','Co')");
        }

        [Fact]
        public void SignInGivesRolesRegionsMarketsBrandsAndRights()
        {
            User("ut.ann", "Ann");
            Exec("insert into syrole (rorole, rodesc) values ('UT.BUYER','Buyer'), ('UT.PLAN','Planner')");
            Exec("insert into syrusr (rurole, ruuser, rudeft) values ('UT.BUYER','ut.ann','N'), ('UT.PLAN','ut.ann','Y')");
            Exec("insert into syrovw (rvrole, rvtask, rvview) values ('UT.PLAN','STYLEMAINT','LIST')");
            Exec("insert into mfregn (rgregn, rggrad, rgedes, rgldes, rgenam, rglnam) values "
                + "('UR1',2,'','','North','N1'), ('UR2',2,'','','South','S1'), ('UR3',1,'','','Shop','P1')");
            Exec("insert into mfbyrg (bgregn, bgpare, bglevl) values ('UR1','',1)");
            Market("U1");
            Market("U2");
            // Brand bits 262144 and 524288 are single distinct bits, so BrandBit is expected to
            // equal their OR.
            Exec("insert into mfbrnd (brbran, brshop, brbitn, brstyl) values ('UB1','A',262144,'A1'), ('UB2','B',524288,'B1')");
            Prop("ROLE", "UT.BUYER", "ReadRegion", "UR1;UR2");
            Prop("ROLE", "UT.BUYER", "BuyerRegion", "UR1");
            Prop("ROLE", "UT.BUYER", "Brand", "UB1");
            Prop("ROLE", "UT.BUYER", "Market", "U2");
            Prop("ROLE", "UT.PLAN", "ReadRegion", "UR2");
            Prop("ROLE", "UT.PLAN", "ControlRegion", "UR3");
            Prop("ROLE", "UT.PLAN", "Brand", "UB2;UB1");
            Prop("ROLE", "UT.PLAN", "Market", "U1");
            Prop("ROLE", "UT.PLAN", "Right.LINEPLAN", "6");
            Prop("USER", "ut.ann", "DefaultMarket", "U2");

            TalmetraUser user = TalmetraUser.Home.GetUser("ut.ann");

            Assert.Equal("Ann", user.Name);
            Assert.Equal(2, user.GetRoles().Length);
            // UT.PLAN is the role whose link is flagged Y.
            Assert.Equal("UT.PLAN", user.DefaultRole.Id);
            TalmetraRegion[] read = user.GetReadRegion();
            // Read regions of both roles are merged: "UR1;UR2" and "UR2" give UR1 and UR2, each
            // once.
            Assert.Equal(new string[] { "UR1", "UR2" }, new string[] { read[0].Id, read[1].Id });
            Assert.Equal("S1", read[1].LocalName);
            // The default read region comes from the default role UT.PLAN, whose only read region
            // is UR2.
            Assert.Equal("UR2", user.DefaultReadRegion.Id);
            // UR3, the control region, has grade 1 and is expected as RegionType.Shop.
            Assert.Equal(RegionType.Shop, user.GetControlRegion()[0].Type);
            Assert.Equal("N1", user.GetBuyerRegion()[0].Description);
            Assert.Equal("U2", user.GetDefaultMarket().Id);
            // U2 from one role and U1 from the other are returned as U1 then U2.
            Assert.Equal(new string[] { "U1", "U2" }, Array.ConvertAll(user.GetMarket(), m => m.Id));
            // A brand of both roles counts once.
            Assert.Equal(new string[] { "UB1", "UB2" }, Array.ConvertAll(user.GetBrand(), b => b.Id));
            Assert.Equal(262144u | 524288u, user.BrandBit());
            // Mask 6 holds bit 2, because 6 & 2 = 2.
            Assert.True(user.HasRight("LINEPLAN", 2));
            Assert.True(user.TaskRunable("STYLEMAINT"));
            // The view row STYLEMAINT/LIST of UT.PLAN matches despite lower case and a trailing
            // space, while EDIT was never granted.
            Assert.True(user.ViewRunable("stylemaint ", "list"));
            Assert.False(user.ViewRunable("STYLEMAINT", "EDIT"));
        }

        [Fact]
        public void UnknownUserOrRoleGivesNull()
        {
            Assert.Null(TalmetraUser.Home.GetUser("ut.nobody"));
            Assert.Null(TalmetraRole.Home.GetRole("UT.NOROLE"));
        }

        [Fact]
        public void RightNeedsEveryAskedBitInOneRoleOrInOnePartOfASplitValue()
        {
            User("ut.rights", "Rita");
            Exec("insert into syrole (rorole, rodesc) values ('UT.RGT1','One'), ('UT.RGT2','Two')");
            Exec("insert into syrusr (rurole, ruuser, rudeft) values ('UT.RGT1','ut.rights','Y'), ('UT.RGT2','ut.rights','N')");
            Prop("ROLE", "UT.RGT1", "Right.PRICE", "6");
            // Two rows of one property are joined with ";": a right of more than 32 bits.
            Prop("ROLE", "UT.RGT1", "Right.ORDER", "3");
            Prop("ROLE", "UT.RGT1", "Right.ORDER", "12");
            Prop("ROLE", "UT.RGT2", "Right.PRICE", "1");

            TalmetraUser user = TalmetraUser.Home.GetUser("ut.rights");

            // 6 and 1 each pass, because one role holds every bit asked for.
            Assert.True(user.HasRight("PRICE", 6));
            Assert.True(user.HasRight("PRICE", 1));
            // 7 fails even though the roles together give 6 | 1 = 7, because no single role holds
            // all three bits.
            Assert.False(user.HasRight("PRICE", 7));
            // ORDER has two parts, 3 and 12: 12 and 3 each fit within one part, while 15 spans
            // both parts and fails.
            Assert.True(user.HasRight("ORDER", 12));
            Assert.True(user.HasRight("ORDER", 3));
            Assert.False(user.HasRight("ORDER", 15));
            // A right that no role mentions is false.
            Assert.False(user.HasRight("STOCK", 1));
            // All rights of the user: the masks of the roles ORed together.
            Hashtable rights = user.GetRight();
            Assert.Equal(7, rights["PRICE"]);
        }

        [Fact]
        public void DefaultRoleIsTheFirstWhenNoneIsFlagged()
        {
            User("ut.noflag", "Noel");
            Exec("insert into syrole (rorole, rodesc) values ('UT.DR1','One'), ('UT.DR2','Two')");
            // Neither link is flagged Y, and UT.DR1 is expected although its link was inserted
            // second.
            Exec("insert into syrusr (rurole, ruuser, rudeft) values ('UT.DR2','ut.noflag','N'), ('UT.DR1','ut.noflag','N')");

            Assert.Equal("UT.DR1", TalmetraUser.Home.GetUser("ut.noflag").DefaultRole.Id);
        }

        [Fact]
        public void DefaultMarketIsFirstSystemMarketElseFirstRoleMarket()
        {
            User("ut.mkt", "Max");
            Exec("insert into syrole (rorole, rodesc) values ('UT.MKT','Markets')");
            Exec("insert into syrusr (rurole, ruuser, rudeft) values ('UT.MKT','ut.mkt','Y')");
            Market("U3");
            Market("U4");
            Prop("ROLE", "UT.MKT", "Market", "U4;U3");
            TalmetraUser user = TalmetraUser.Home.GetUser("ut.mkt");

            // With no system market and no DefaultMarket property, U3 is expected, not U4, which
            // is listed first in the role's value.
            Exec("delete from symakt");
            Assert.Equal("U3", user.GetDefaultMarket().Id);
            // Once U4 is a system market, it becomes the default.
            Exec("insert into symakt (smmakt) values ('U4')");
            Assert.Equal("U4", user.GetDefaultMarket().Id);
            // No system market for the other tests' users.
            Exec("delete from symakt");
        }

        [Fact]
        public void SavedUserAndRoleLoadBack()
        {
            // A new role with a view and a user, then a new user whose default it is.
            RoleRef role = new RoleRef();
            role.RoleId = "UT.SAVED";
            role.Description = "Saved";
            role.AddRunableView("STOCK", "LIST");
            // Added without the default flag; after the user is saved with DefaultRole UT.SAVED,
            // the role's user list is expected to show Y.
            role.AddUser("ut.sam", false);
            Assert.True(TalmetraRole.DB.Save(role));
            UserRef newUser = new UserRef();
            newUser.UserId = "ut.sam";
            newUser.Code = "S1";
            newUser.Name = "Sam";
            newUser.Mail = "sam@shop.example";
            newUser.PosPassword = "pw";
            newUser.ManagedBy = "";
            newUser.LangId = 3;
            newUser.UserType = 9;
            newUser.DefaultRole = "UT.SAVED";
            Assert.True(TalmetraUser.DB.Save(newUser));

            TalmetraUser user = TalmetraUser.Home.GetUser("ut.sam");
            Assert.Equal(3, user.LangId);
            Assert.True(user.IsInCharge);
            Assert.Equal("UT.SAVED", user.DefaultRole.Id);
            Assert.True(user.ViewRunable("stock", "list"));

            // Saved again from what was loaded: a second view, and the user's name.
            RoleRef saved = user.DefaultRole.Soul;
            saved.AddRunableView("STOCK", "EDIT");
            saved.Description = "Saved twice";
            Assert.True(TalmetraRole.DB.Save(saved));
            UserRef again = user.Soul;
            again.Name = "Samuel";
            Assert.True(TalmetraUser.DB.Save(again));

            TalmetraRole reloaded = TalmetraRole.Home.GetRole("UT.SAVED");
            // Two views of one task give two access views but a single task, STOCK.
            Assert.Equal(2, reloaded.AccessView.Length);
            Assert.Equal(new string[] { "STOCK" }, reloaded.AccessTask);
            Assert.Equal("Y", reloaded.UserList["ut.sam"]);
            Assert.Equal("Samuel", TalmetraUser.Home.GetUser("ut.sam").Name);

            // A role with neither views nor users saves as well.
            RoleRef bare = new RoleRef();
            bare.RoleId = "UT.BARE";
            bare.Description = "Bare";
            Assert.True(TalmetraRole.DB.Save(bare));
            Assert.Empty(TalmetraRole.Home.GetRole("UT.BARE").AccessView);
        }

        [Fact]
        public void SystemConfigGivesDateShopsSubShopsAndMarkets()
        {
            // Each system table is cleared first so the config reads only the rows inserted here.
            Exec("delete from sysdat");
            Exec("insert into sysdat (sddate) values ('2024-03-05 00:00:00.000')");
            Exec("delete from syshop");
            Exec("insert into syshop (ssshop) values ('U7S01'), ('U7S02')");
            Exec("delete from sysshp");
            Exec("insert into sysshp (sssshp) values ('U7S01A')");
            Exec("delete from symakt");
            // A system market that is not in the market table is left out of the markets.
            Exec("insert into symakt (smmakt) values ('U7'), ('UZ')");
            Market("U7");
            Prop("SYCONF", "U7", "TARGETTYPE", "gp");

            SystemConfig config = SystemConfig.Home.GetSystemConfig("U7");

            // The stored midnight timestamp reads back as a plain date.
            Assert.Equal(new DateTime(2024, 3, 5), config.SysDate);
            Assert.Equal(new string[] { "U7S01", "U7S02" }, config.GetSysShop());
            Assert.Equal(new string[] { "U7S01A" }, config.GetSysSshp());
            // GetSysMakt returns both codes, while GetSymakt keeps only U7.
            Assert.Equal(new string[] { "U7", "UZ" }, config.GetSysMakt());
            // The stored TARGETTYPE value "gp" is expected to read back as "G".
            Assert.Equal("G", config.TargetType);
            TalmetraMarket[] markets = SystemConfig.Home.GetSymakt();
            Assert.Equal("U7", markets[0].Id);
            Assert.Single(markets);
            // Cleared again so that other tests' users see no system market.
            Exec("delete from symakt");
        }

        [Fact]
        public void PriceMarketIsPrimMarketElseDefaultMarket()
        {
            User("ut.price", "Pat");
            User("ut.plain", "Pia");
            Market("U5");
            Market("U6");
            Market("U8");
            Prop("USER", "ut.price", "DefaultMarket", "U5");
            Prop("USER", "ut.plain", "DefaultMarket", "U8");
            // Only U5 has a PRIMMARKET entry. The user defaulting to U5 therefore prices in U6,
            // and the user defaulting to U8 prices in U8.
            Prop("SYCONF", "U5", "PRIMMARKET", "U6");
            PriceController controller = new PriceController(new Navigator(new NavigationGraph(), new State(new MemoryStatePersistence())));

            Assert.Equal("U6", controller.PriceMarket(TalmetraUser.Home.GetUser("ut.price")).Id);
            Assert.Equal("U8", controller.PriceMarket(TalmetraUser.Home.GetUser("ut.plain")).Id);
        }
    }
}
