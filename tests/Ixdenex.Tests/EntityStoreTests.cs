/*
 * Runs the entity layer against the shared test database: each test seeds rows with
 * DatabaseFixture.Exec or builds Ref objects, loads entities through the static Home finders, and
 * checks what comes back, or saves through the static DB members and reads the result again.
 * Loaded entities are cached between calls, and a reload happens only after SetReload flags the
 * class and key. Each test uses its own keys (Q1 to Q4, F9001, QB1, QB2), so rows seeded by one
 * test do not collide with another's.
 */
using System;
using System.Collections;
using System.Data;
using Ixdenex.Entity;
using Xunit;

namespace Ixdenex.Tests
{
    /// <summary>
    /// The entity framework against the database: loading with properties and the refresh rule,
    /// descriptions, saving (main row, properties, description, address, location, change log) and
    /// finding by criteria.
    /// </summary>
    [Collection("Database")]
    public class EntityStoreTests
    {
        [Fact]
        public void MarketLoadsWithItsPropertiesJoined()
        {
            DatabaseFixture.Exec("insert into mfmakt (mkmakt, mkname, mkcurr, mkecom, mklcom) values ('Q1', 'Market Q1', 'HKD', 'Q1 Ltd', 'Q1 Local')");
            DatabaseFixture.Exec("insert into sypropt (ptclas, ptobjt, ptprop, ptvalu) values ('MARKET', 'Q1', 'Region', 'R1')");
            DatabaseFixture.Exec("insert into sypropt (ptclas, ptobjt, ptprop, ptvalu) values ('MARKET', 'Q1', 'Flag', 'Y')");
            // A second Region row for the same object; the join assertion below expects R1 before
            // R2, the order the rows were inserted.
            DatabaseFixture.Exec("insert into sypropt (ptclas, ptobjt, ptprop, ptvalu) values ('MARKET', 'Q1', 'Region', 'R2')");

            TalmetraMarket m = TalmetraMarket.Home.GetMarket("Q1");
            Assert.Equal("Market Q1", m.MarketName);
            Assert.Equal("HKD", m.Currency);
            Assert.Equal("Q1 Local", m.LocalCompanyName);
            // Repeated property ids come back as one value joined with ";".
            Assert.Equal("R1;R2", m.GetProperty("Region"));
            Assert.Equal("Y", m.GetProperty("Flag"));
            // A property id with no row gives null, not an empty string.
            Assert.Null(m.GetProperty("Other"));

            // An unknown market key gives null rather than throwing.
            Assert.Null(TalmetraMarket.Home.GetMarket("Q0"));
        }

        [Fact]
        public void CachedMarketIsReloadedOnlyWhenTheDatabaseSaysSo()
        {
            DatabaseFixture.Exec("insert into mfmakt (mkmakt, mkname, mkcurr, mkecom, mklcom) values ('Q2', 'Old', 'HKD', '', '')");
            Assert.Equal("Old", TalmetraMarket.Home.GetMarket("Q2").MarketName);

            DatabaseFixture.Exec("update mfmakt set mkname = 'New' where mkmakt = 'Q2'");
            // The update went straight to the table, so this still reads "Old": it proves the
            // first load was cached.
            Assert.Equal("Old", TalmetraMarket.Home.GetMarket("Q2").MarketName);

            // Flags class MARKET, key Q2 as stale; IsNeedRefresh reports the flag, and the next
            // GetMarket reads the table again.
            IxdenexEntity.SetReload("MARKET", "Q2");
            Assert.True(IxdenexEntity.IsNeedRefresh("MARKET", "Q2"));
            Assert.Equal("New", TalmetraMarket.Home.GetMarket("Q2").MarketName);

            // The reload marked the market refreshed: the cached copy serves again.
            Assert.False(IxdenexEntity.IsNeedRefresh("MARKET", "Q2"));
            DatabaseFixture.Exec("update mfmakt set mkname = 'Newer' where mkmakt = 'Q2'");
            Assert.Equal("New", TalmetraMarket.Home.GetMarket("Q2").MarketName);
        }

        [Fact]
        public void DescriptionsAreReadAndWrittenPerLanguage()
        {
            DatabaseFixture.Exec("insert into mfmakt (mkmakt, mkname, mkcurr, mkecom, mklcom) values ('Q3', 'Q3', 'HKD', '', '')");
            DatabaseFixture.Exec("insert into mfdesc (dsclas, dsokey, dslang, dsldes) values ('MARKET', 'Q3', 1, 'Lokal')");
            // Only languages 1 and 3 are seeded, so asking for language 2 below must use the
            // English fallback.
            DatabaseFixture.Exec("insert into mfdesc (dsclas, dsokey, dslang, dsldes) values ('MARKET', 'Q3', 3, 'English')");

            TalmetraMarket m = TalmetraMarket.Home.GetMarket("Q3");
            // Language "1" is the local text, "3" the English one, which also stands in for a
            // language that has none.
            Assert.Equal("Lokal", m.Description.Local);
            Assert.Equal("English", m.Description.English);
            // Soul exposes the DescRef behind the loaded entity, which is what DB.Save takes.
            DescRef d = m.Soul.Desc;
            Assert.Equal("English", d.GetDescription(2));

            d.Ldes = "Lokal 2";
            d.Esds = "Eng";
            TalmetraDescription.DB.Save(d);

            TalmetraDescription read = TalmetraDescription.Home.GetDescription("MARKET", "Q3");
            Assert.Equal("Lokal 2", read.Local);
            // Esds was set before the save, yet English still reads the old text, so English is
            // not taken from Esds.
            Assert.Equal("English", read.English);
        }

        [Fact]
        public void MarketSavesMainRowPropertiesDescriptionAndAddress()
        {
            MarketRef r = new MarketRef();
            r.Id = "Q4";
            r.MarketId = "Q4";
            r.MarketName = "Market Q4";
            r.Currency = "RMB";
            // The description gets a class but no key; it is found under Q4 afterwards, so saving
            // the market supplies the key.
            r.Desc = new DescRef();
            r.Desc.ClassId = "MARKET";
            r.Desc.Edes = "Q4 English";
            r.Addr = new AddressRef();
            r.Addr.ClassId = "MARKET";
            r.Addr.KeyId = "Q4";
            r.Addr.Adtele = "111";
            // Only the local location is filled; the English one is left unset.
            r.Addr.LocalLocation = new LocationRef();
            r.Addr.LocalLocation.ZIP = "10001";
            r.Addr.LocalLocation.Position = "North";
            Assert.True(TalmetraMarket.DB.Save(r));

            TalmetraMarket m = TalmetraMarket.Home.GetMarket("Q4");
            Assert.Equal("Market Q4", m.MarketName);
            Assert.Equal("Q4 English", m.Description.English);
            Assert.Equal("111", m.Address.Tele);
            Assert.Equal("North", m.Address.Local.Position);
            // A missing location comes back as the shared TalmetraLocation.Empty instance (checked
            // with Assert.Same), not as null.
            Assert.Same(TalmetraLocation.Empty, m.Address.English);

            // A change of a loaded market: its properties and its address go along.
            MarketRef soul = m.Soul;
            soul.MarketName = "Market Q4b";
            soul.Properties["Region"] = "R4";
            soul.Addr.Adtele = "222";
            soul.Addr.LocalLocation.ZIP = "10002";
            Assert.True(TalmetraMarket.DB.Save(soul));

            m = TalmetraMarket.Home.GetMarket("Q4");
            Assert.Equal("Market Q4b", m.MarketName);
            Assert.Equal("R4", m.GetProperty("Region"));
            Assert.Equal("222", m.Address.Tele);
            Assert.Equal("10002", m.Address.Local.ZIP);

            // One property alone.
            soul = m.Soul;
            soul.Properties["Flag"] = "N";
            TalmetraMarket.DB.SaveProperty(soul, "Flag");
            // FindProperties reads the stored properties directly, bypassing the cache; Region
            // still being there shows that SaveProperty did not drop the other properties.
            IDictionary stored = EntityDB.FindProperties("MARKET", "Q4");
            Assert.Equal("N", stored["Flag"]);
            Assert.Equal("R4", stored["Region"]);

            // The saved market itself reads the stored row again.
            soul.MarketName = "Market Q4c";
            Assert.True(TalmetraMarket.DB.Save(soul));
            // GetData on the instance loaded before the save returns the re-read row with the new
            // name.
            Assert.Equal("Market Q4c", ((TalmetraMarket)m.GetData()).MarketName);
        }

        [Fact]
        public void NewLocationGetsItsKeyThroughTheOutputParameter()
        {
            LocationRef r = new LocationRef();
            r.CityID = 7;
            r.ZIP = "20001";
            // The ref has no key yet; the save fills r.Key.
            TalmetraLocation.DB.Save(r);
            Guid key = r.Key;
            Assert.NotEqual(Guid.Empty, key);

            // A known key is kept and its row updated.
            r.ZIP = "20002";
            TalmetraLocation.DB.Save(r);
            Assert.Equal(key, r.Key);
            TalmetraLocation l = TalmetraLocation.Home.GetLocation(key);
            Assert.Equal("20002", l.ZIP);
            // A guid with no row gives Empty as well.
            Assert.Same(TalmetraLocation.Empty, TalmetraLocation.Home.GetLocation(Guid.NewGuid()));
        }

        [Fact]
        public void FabricSaveLogsEachChangeAndHistoryShowsTheDifference()
        {
            // The window starts a minute back and ends a minute ahead, so both log entries written
            // below fall inside the GetHistory range.
            DateTime from = DateTime.Now.AddMinutes(-1);
            fabricType r = new fabricType();
            r.FabricCode = "F9001";
            r.FabricType = "K";
            r.SupplierCode = "MILL1";
            r.Weight = "180";
            Assert.True(TalmetraFabric.DB.Save(r));
            r.Weight = "200";
            Assert.True(TalmetraFabric.DB.Save(r));

            TalmetraFabric f = TalmetraFabric.Home.GetFabric("F9001");
            Assert.True(f.Established);
            Assert.Equal("MILL1", f.SupplierCode);
            Assert.Equal("200", f.Weight);

            EntityLog log = new EntityLog();
            DataTable history = log.GetHistory("FabricMaster", "F9001", from, DateTime.Now.AddMinutes(1)).Tables[0];
            // One history row for each Save call.
            Assert.Equal(2, history.Rows.Count);
            // Column 0 is the log entry id that GetLogData and ShowDifferent take.
            string first = history.Rows[0][0].ToString();
            string second = history.Rows[1][0].ToString();

            DataTable data = log.GetLogData(second);
            // All 12 property rows are logged for the entry, not only the changed one; property
            // names are stored in lower case.
            Assert.Equal(12, data.Rows.Count);
            Assert.Single(data.Select("ldprop = 'weight' and ldvalu = '200'"));

            DataTable diff = log.ShowDifferent(first, second);
            // Only weight differs between the entries: Source holds the earlier value, 180, and
            // Target the later one, 200.
            Assert.Single(diff.Rows);
            Assert.Equal("weight", diff.Rows[0]["Property"]);
            Assert.Equal("180", diff.Rows[0]["Source"]);
            Assert.Equal("<>", diff.Rows[0]["OP"]);
            Assert.Equal("200", diff.Rows[0]["Target"]);
        }

        [Fact]
        public void BrandsAreFoundByCriteriaAndLoaded()
        {
            // The bit values are 2^20 and 2^21, one bit per brand.
            DatabaseFixture.Exec("insert into mfbrnd (brbran, brshop, brbitn, brstyl) values ('QB1', 'A', 1048576, '7')");
            DatabaseFixture.Exec("insert into mfbrnd (brbran, brshop, brbitn, brstyl) values ('QB2', 'B', 2097152, '8')");

            EntityList all = TalmetraBrand.Home.FindAll();
            TalmetraBrand b = (TalmetraBrand)all["QB2"];
            Assert.NotNull(all["QB1"]);
            // FindAll returns entries keyed by id but not yet established; GetData loads the full
            // row.
            Assert.False(b.Established);

            b = (TalmetraBrand)b.GetData();
            Assert.True(b.Established);
            Assert.Equal(2097152u, b.Bit);
            Assert.Equal("B", b.ShopPostfix);
            Assert.Equal("8", b.StylePrefix);

            // The mask is both bits added (3145728), so both brands match; the expected order is
            // QB1 then QB2.
            TalmetraBrand[] byBit = TalmetraBrand.Home.GetBrandsByBit(1048576 + 2097152);
            Assert.Equal(new string[] { "QB1", "QB2" }, Array.ConvertAll(byBit, x => x.Id));
        }
    }
}
