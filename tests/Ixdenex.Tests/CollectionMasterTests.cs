/*
 * Checks the collection master against the shared test database, calling it as a page would:
 * seeded collections and modules feed the tree query, and the numbering, saving and deleting of
 * collections, modules, fabrics and materials are checked. The constructor seeds rows once for the
 * whole test run, and later tests rely on them: collection 6001 with module 1 under brand WB1, and
 * 6002 as the highest seeded collection number. Results are read back through the master's own
 * entity lookups or through raw row counts.
 */
using System;
using System.Data;
using System.Linq;
using Ixdenex.Common;
using Ixdenex.Entity;
using Xunit;
using Master = Ixdenex.CollectionMaster.CollectionMaster;

namespace Ixdenex.Tests
{
    /// <summary>Collections, their modules, fabrics and materials, called as a page would.</summary>
    [Collection("Database")]
    public class CollectionMasterTests
    {
        /// <summary>
        /// Static so the seed inserts run only once, even though xUnit builds a new instance of the
        /// class for every test.
        /// </summary>
        private static bool _loaded;

        public CollectionMasterTests()
        {
            if (_loaded) return;
            _loaded = true;
            // The two collections have different years, so a tree for year 2031 holds only 6001
            // and leaves out 6002.
            DatabaseFixture.Exec("insert into mfcoll (clcoll, clbrnd, clyear, clsean, cldesc, clremk, clactv) values "
                + "(6001,'WB1','2031',1,'Spring W','','Y'), (6002,'WB1','2030',1,'Old W','','Y')");
            DatabaseFixture.Exec("insert into mfmodu (mdcoll, mdmodu, mddesc, mdremk) values (6001,1,'Tops W','')");
        }

        private static int Count(string sql)
        {
            // The argument is a table name plus an optional where clause, because the helper puts
            // "select count(*) from" in front; it reads the first cell as an int.
            return (int)DBClient.GetDBData("select count(*) from " + sql).Tables[0].Rows[0][0];
        }

        [Fact]
        public void TreeGivesTheBrandsCollectionsOfTheYearWithTheirModules()
        {
            DataView tree = new Master().GenCollTree("WB1", "2031");
            // A collection row has an empty parent, and its module's child id joins the collection
            // and module numbers, here 6001-1.
            Assert.Equal(new[] { "|6001|Spring W", "6001|6001-1|Tops W" },
                tree.Cast<DataRowView>().Select(r => r["trpare"] + "|" + r["trchid"] + "|" + r["trdesc"]));
        }

        [Fact]
        public void CollectionsAreNumberedSavedAndDeleted()
        {
            Master m = new Master();
            int id = m.FindNewColId();
            // A new collection number must come after 6002, the highest seeded one.
            Assert.True(id > 6002);
            m.SaveColletion(id, "WB2", "2032", 2, "Autumn W", "first");
            TalmetraCollection c = TalmetraCollection.Home.GetCollection(id);
            Assert.True(c.Established);
            Assert.Equal(new object[] { 2, "first" }, new object[] { c.Season, c.Remark });
            m.DeleteCollection(c);
            Assert.False(TalmetraCollection.Home.GetCollection(id).Established);

            // An id of -1 writes no row, as the count for "Never W" confirms.
            m.SaveColletion(-1, "WB2", "2032", 2, "Never W", "");
            Assert.Equal(0, Count("mfcoll where cldesc = 'Never W'"));
        }

        [Fact]
        public void ModulesAreNumberedWithinTheirCollectionSavedAndDeleted()
        {
            Master m = new Master();
            // Module 1 of 6001 is seeded, so the next number inside that collection is 2.
            Assert.Equal(2, m.FindNewModuId(6001));
            m.SaveModule(2, 6001, "Bottoms W", "r");
            Assert.Equal(1, Count("mfmodu where mdcoll = 6001 and mdmodu = 2 and mddesc = 'Bottoms W'"));
            m.DeleteModule(new TalmetraModule(6001, 2));
            Assert.Equal(0, Count("mfmodu where mdcoll = 6001 and mdmodu = 2"));

            // A collection with no modules gives -1, and saving under -1 then writes nothing.
            Assert.Equal(-1, m.FindNewModuId(6999));
            m.SaveModule(-1, 6999, "Never W", "");
            Assert.Equal(0, Count("mfmodu where mddesc = 'Never W'"));
        }

        [Fact]
        public void FabricsAndMaterialsAreAddedToAndRemovedFromACollection()
        {
            Master m = new Master();
            // Fabric and material codes go in as strings, and the count queries below compare them
            // with numeric columns.
            m.AddFabric("6101", 6001);
            m.AddStuff("6201", 6001);
            Assert.Equal(new[] { 1, 1 }, new[] { Count("mfclfb where cfcoll = 6001 and cffabc = 6101"), Count("mfclst where cscoll = 6001 and csstuf = 6201") });
            m.DeleteFabric("6101", 6001);
            m.RemoveStuff("6201", 6001);
            Assert.Equal(new[] { 0, 0 }, new[] { Count("mfclfb where cfcoll = 6001"), Count("mfclst where cscoll = 6001") });
        }

        [Fact]
        public void NewMaterialTypeIsSavedUnderANewId()
        {
            new Master().AddNewStuff("WST1", "Cotton W");
            // The new material is found again by its code, and the assertions check its generated
            // id, its type "S" and the description held in its attributes.
            DataRow r = DBClient.GetDBData("select stiden, sttype, stattr from mfstuf where stcode = 'WST1'").Tables[0].Rows[0];
            Assert.True((int)r["stiden"] > 0);
            Assert.Equal("S", r["sttype"]);
            Assert.Contains("Cotton W", (string)r["stattr"]);
        }
    }
}
