/*
 * Checks entity-layer pieces that need no database. These are the product level chain, how a
 * search item key is parsed and written back, the Entities list with EntityCompare sorting and
 * casting, and how entity keys are read from a data reader. Every test builds its objects in
 * memory; the key test reads through a DataTable's reader.
 */
using System;
using System.Collections;
using System.Data;
using Ixdenex.Entity;
using Xunit;

namespace Ixdenex.Tests
{
    /// <summary>The parts of the entity layer that every job rests on and that need no database.</summary>
    public class EntityFrameworkTests
    {
        [Fact]
        public void ProductLevelWalksBrandCategoryStyle()
        {
            // Brand, Category and Style link both ways. Style has no lower level, Brand has no
            // higher one, and Sku's higher level is Style.
            Assert.Equal(ProductLevel.ByCategory, ProductLevel.ByBrand.LowerLevel);
            Assert.Equal(ProductLevel.ByStyle, ProductLevel.ByCategory.LowerLevel);
            Assert.Null(ProductLevel.ByStyle.LowerLevel);
            Assert.Equal(ProductLevel.ByStyle, ProductLevel.BySkun.HigherLevel);
            Assert.Null(ProductLevel.ByBrand.HigherLevel);
            // Number 2 maps to Category, and an unknown 9 gives null.
            Assert.Equal("Category", ProductLevel.GetProductLevel(2).Name);
            Assert.Null(ProductLevel.GetProductLevel(9));
            // Comparing a level with a string throws a plain Exception rather than returning
            // false.
            Assert.Throws<Exception>(() => ProductLevel.ByBrand.Equals("Brand"));
        }

        [Fact]
        public void SearchItemKeyKeepsStyleParametersAndTarget()
        {
            // The key sets IsStyleProp, year 2024, season 1 and subcategory AB with its quotes
            // dropped, and leaves unset parts such as Gender null.
            TalmetraSearchItem item = new TalmetraSearchItem("6@2024@1@'AB'&", null);
            Assert.True(item.IsStyleProp);
            Assert.Equal("2024", item.Year);
            Assert.Equal("1", item.Season);
            Assert.Equal("AB", item.SubCate);
            Assert.Null(item.Gender);
            // The key is written back with the quotes removed.
            Assert.Equal("6@2024@1@AB&", item.ToSqlString());

            // Neither parameters nor a target: no condition at all.
            Assert.Equal(string.Empty, new TalmetraSearchItem("&", null).ToSqlString());
        }

        [Fact]
        public void EntitiesGrowFindByKeyAndSort()
        {
            // Starts with room for two entities, so the third Add must grow the list.
            Entities list = new Entities(2);
            foreach (string id in new string[] { "r3", "R1", "r2" })
                list.Add(new TalmetraRegion(id));
            Assert.Equal(3, list.Length);
            Assert.Equal("r2", list["r2"].KeyId);
            // Key lookup matches case exactly: R2 finds nothing although r2 is present.
            Assert.Null(list["R2"]);

            list.Sort(new EntityCompare());
            Assert.Equal(new string[] { "R1", "r2", "r3" }, new string[] { list[0].KeyId, list[1].KeyId, list[2].KeyId });
            // An index past the end of an empty list returns null instead of throwing.
            Assert.Null(new Entities()[0]);
        }

        [Fact]
        public void SortArrayDropsRepeatedKeysAndCastsBack()
        {
            ArrayList ar = new ArrayList();
            ar.Add(new TalmetraRegion("B"));
            ar.Add(new TalmetraRegion("A"));
            ar.Add(new TalmetraRegion("B"));
            // SortArray keeps one of the two B regions, and BaseToRegion casts the result back to
            // regions.
            TalmetraRegion[] regions = EntityCompare.BaseToRegion(EntityCompare.SortArray(ar));
            Assert.Equal(2, regions.Length);
            Assert.Equal("A", regions[0].Id);
            Assert.Equal("B", regions[1].Id);
            // Casting regions to brands throws InvalidCastException.
            Assert.Throws<InvalidCastException>(() => EntityCompare.BaseToBrand(new Ixdenex.Entity.Entity[] { new TalmetraRegion("A") }));
        }

        [Fact]
        public void KeysAssembleFromTheLeadingColumnsTrimmed()
        {
            DataTable t = new DataTable();
            t.Columns.Add("a");
            t.Columns.Add("b");
            t.Columns.Add("c");
            // Values are padded on either side so that trimming shows.
            t.Rows.Add("HK   ", " 0012", "S1 ");
            IDataReader reader = t.CreateDataReader();
            reader.Read();

            TripleStrEntityKey key = new TripleStrEntityKey();
            key.Assemble(reader);
            Assert.Equal("HK", key.FirstKeyString);
            Assert.Equal("0012", key.SecondKeyString);
            Assert.Equal("S1", key.ThirdKeyString);
            StrEntityKey single = new StrEntityKey();
            single.Assemble(reader);
            // A single key comes from the row's last column (CategoryHome.FindAll selects brand, category).
            Assert.Equal("S1", single.KeyString);
        }
    }
}
