/*
 * Defines a typed DataSet with two tables, Style and StyleDetail, each with a typed row class
 * whose properties read and write cells through cached DataColumn fields. The set's constructor
 * builds both tables between BeginInit and EndInit. Each table's constructor creates its columns
 * in a fixed order and keeps the column objects in fields. Each row stores its owning table when
 * it is built. Only StyleDetail has a key: StyleCol is unique and non-null, which is what lets
 * FindByStyleCol look rows up through Rows.Find. No relation links the two tables.
 */
namespace Ixdenex.WeeklySalesReport {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("WeeklySalesDS")]
    public class WeeklySalesDS : global::System.Data.DataSet {
        
        /// <summary>
        /// Set once in InitClass and returned by the Style property; the same instance sits in
        /// Tables, so both paths reach one table.
        /// </summary>
        private StyleDataTable tableStyle;
        
        /// <summary>
        /// Same pattern as tableStyle, for the StyleDetail table.
        /// </summary>
        private StyleDetailDataTable tableStyleDetail;
        
        /// <summary>
        /// InitClass runs between BeginInit and EndInit, so both tables are created and added as
        /// one initialization step.
        /// </summary>
        public WeeklySalesDS() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// Returns the field set in InitClass; because the constructor always runs InitClass, this
        /// is non-null on any constructed set.
        /// </summary>
        public StyleDataTable Style {
            get {
                return this.tableStyle;
            }
        }
        
        public StyleDetailDataTable StyleDetail {
            get {
                return this.tableStyleDetail;
            }
        }
        
        /// <summary>
        /// Sets the set's name, then creates and adds each table; the order fixes their positions
        /// in Tables, Style at index 0 and StyleDetail at index 1.
        /// </summary>
        private void InitClass() {
            this.DataSetName = "WeeklySalesDS";
            this.tableStyle = new StyleDataTable();
            base.Tables.Add(this.tableStyle);
            this.tableStyleDetail = new StyleDetailDataTable();
            base.Tables.Add(this.tableStyleDetail);
        }
        
        [global::System.Serializable()]
        public partial class StyleDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// Column objects are kept in fields so the column getters and StyleRow's properties
            /// reach them without a name lookup.
            /// </summary>
            private global::System.Data.DataColumn columnStyleCol;
            
            private global::System.Data.DataColumn columnStyle;
            
            private global::System.Data.DataColumn columnDescription;
            
            private global::System.Data.DataColumn columnColorCode;
            
            private global::System.Data.DataColumn columnColour;
            
            /// <summary>
            /// Creates five string columns in the order StyleCol, Style, Description, ColorCode,
            /// Colour, which sets their ordinals for positional loads such as ItemArray. No key or
            /// null rule is added, so duplicate or missing StyleCol values are accepted here,
            /// unlike in StyleDetail.
            /// </summary>
            public StyleDataTable() {
                this.TableName = "Style";
                this.columnStyleCol = new global::System.Data.DataColumn("StyleCol", typeof(string));
                base.Columns.Add(this.columnStyleCol);
                this.columnStyle = new global::System.Data.DataColumn("Style", typeof(string));
                base.Columns.Add(this.columnStyle);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string));
                base.Columns.Add(this.columnDescription);
                this.columnColorCode = new global::System.Data.DataColumn("ColorCode", typeof(string));
                base.Columns.Add(this.columnColorCode);
                this.columnColour = new global::System.Data.DataColumn("Colour", typeof(string));
                base.Columns.Add(this.columnColour);
            }
            
            /// <summary>
            /// Hands out the column object itself; StyleRow's indexer calls use these getters.
            /// </summary>
            public global::System.Data.DataColumn StyleColColumn {
                get {
                    return this.columnStyleCol;
                }
            }
            
            public global::System.Data.DataColumn StyleColumn {
                get {
                    return this.columnStyle;
                }
            }
            
            public global::System.Data.DataColumn DescriptionColumn {
                get {
                    return this.columnDescription;
                }
            }
            
            public global::System.Data.DataColumn ColorCodeColumn {
                get {
                    return this.columnColorCode;
                }
            }
            
            public global::System.Data.DataColumn ColourColumn {
                get {
                    return this.columnColour;
                }
            }
            
            /// <summary>
            /// Casts the row at that position; an index out of range throws from Rows, and the cast
            /// holds because this table builds its rows through NewRowFromBuilder.
            /// </summary>
            public StyleRow this[int index] {
                get {
                    return ((StyleRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// The row must come from NewStyleRow on this same table; adding a row that belongs to
            /// another table throws.
            /// </summary>
            public void AddStyleRow(StyleRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// NewRow goes through NewRowFromBuilder, so the result is a detached StyleRow whose
            /// cells hold DBNull until set; it joins the table only through AddStyleRow.
            /// </summary>
            public StyleRow NewStyleRow() {
                return ((StyleRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Makes every row this table creates a StyleRow; the casts in the indexer and
            /// NewStyleRow depend on it.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new StyleRow(builder);
            }
            
            /// <summary>
            /// Tells DataTable the concrete row type of this table.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(StyleRow);
            }
        }
        
        [global::System.Serializable()]
        public partial class StyleDetailDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// Same field-per-column pattern as StyleDataTable, for the fifteen StyleDetail
            /// columns.
            /// </summary>
            private global::System.Data.DataColumn columnStyleCol;
            
            private global::System.Data.DataColumn columnStyle;
            
            private global::System.Data.DataColumn columnColor;
            
            private global::System.Data.DataColumn columnInitialPrice;
            
            private global::System.Data.DataColumn columnCurrentPrice;
            
            private global::System.Data.DataColumn columnDayCommencing;
            
            private global::System.Data.DataColumn columnStockOH;
            
            private global::System.Data.DataColumn columnStockWH;
            
            private global::System.Data.DataColumn columnTotalSoldQty;
            
            private global::System.Data.DataColumn columnWeek1Qty;
            
            private global::System.Data.DataColumn columnWeek2Qty;
            
            private global::System.Data.DataColumn columnWeek3Qty;
            
            private global::System.Data.DataColumn columnWeek4Qty;
            
            private global::System.Data.DataColumn columnW1Amount;
            
            private global::System.Data.DataColumn columnCost;
            
            /// <summary>
            /// Builds fifteen columns: three strings, two decimal prices, a DateTime, seven ints
            /// and two more decimals. The order sets ordinals. For example, in a positional load
            /// the 6th value goes to DayCommencing and the 14th to W1Amount.
            /// </summary>
            public StyleDetailDataTable() {
                this.TableName = "StyleDetail";
                this.columnStyleCol = new global::System.Data.DataColumn("StyleCol", typeof(string));
                base.Columns.Add(this.columnStyleCol);
                this.columnStyle = new global::System.Data.DataColumn("Style", typeof(string));
                base.Columns.Add(this.columnStyle);
                this.columnColor = new global::System.Data.DataColumn("Color", typeof(string));
                base.Columns.Add(this.columnColor);
                this.columnInitialPrice = new global::System.Data.DataColumn("InitialPrice", typeof(decimal));
                base.Columns.Add(this.columnInitialPrice);
                this.columnCurrentPrice = new global::System.Data.DataColumn("CurrentPrice", typeof(decimal));
                base.Columns.Add(this.columnCurrentPrice);
                this.columnDayCommencing = new global::System.Data.DataColumn("DayCommencing", typeof(System.DateTime));
                base.Columns.Add(this.columnDayCommencing);
                this.columnStockOH = new global::System.Data.DataColumn("StockOH", typeof(int));
                base.Columns.Add(this.columnStockOH);
                this.columnStockWH = new global::System.Data.DataColumn("StockWH", typeof(int));
                base.Columns.Add(this.columnStockWH);
                this.columnTotalSoldQty = new global::System.Data.DataColumn("TotalSoldQty", typeof(int));
                base.Columns.Add(this.columnTotalSoldQty);
                this.columnWeek1Qty = new global::System.Data.DataColumn("Week1Qty", typeof(int));
                base.Columns.Add(this.columnWeek1Qty);
                this.columnWeek2Qty = new global::System.Data.DataColumn("Week2Qty", typeof(int));
                base.Columns.Add(this.columnWeek2Qty);
                this.columnWeek3Qty = new global::System.Data.DataColumn("Week3Qty", typeof(int));
                base.Columns.Add(this.columnWeek3Qty);
                this.columnWeek4Qty = new global::System.Data.DataColumn("Week4Qty", typeof(int));
                base.Columns.Add(this.columnWeek4Qty);
                this.columnW1Amount = new global::System.Data.DataColumn("W1Amount", typeof(decimal));
                base.Columns.Add(this.columnW1Amount);
                this.columnCost = new global::System.Data.DataColumn("Cost", typeof(decimal));
                base.Columns.Add(this.columnCost);
                // The unique constraint is created with isPrimaryKey true, so adding it also makes
                // StyleCol the table's primary key, which Rows.Find in FindByStyleCol needs.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnStyleCol}, true));
                // While the DataSet enforces constraints, adding a row whose StyleCol is DBNull or
                // already present throws. The comparison follows the set's CaseSensitive setting,
                // false by default, so "a1" and "A1" then collide.
                this.columnStyleCol.AllowDBNull = false;
                this.columnStyleCol.Unique = true;
            }
            
            /// <summary>
            /// These getters hand out the column fields that StyleDetailRow's properties index
            /// with.
            /// </summary>
            public global::System.Data.DataColumn StyleColColumn {
                get {
                    return this.columnStyleCol;
                }
            }
            
            public global::System.Data.DataColumn StyleColumn {
                get {
                    return this.columnStyle;
                }
            }
            
            public global::System.Data.DataColumn ColorColumn {
                get {
                    return this.columnColor;
                }
            }
            
            public global::System.Data.DataColumn InitialPriceColumn {
                get {
                    return this.columnInitialPrice;
                }
            }
            
            public global::System.Data.DataColumn CurrentPriceColumn {
                get {
                    return this.columnCurrentPrice;
                }
            }
            
            public global::System.Data.DataColumn DayCommencingColumn {
                get {
                    return this.columnDayCommencing;
                }
            }
            
            public global::System.Data.DataColumn StockOHColumn {
                get {
                    return this.columnStockOH;
                }
            }
            
            public global::System.Data.DataColumn StockWHColumn {
                get {
                    return this.columnStockWH;
                }
            }
            
            public global::System.Data.DataColumn TotalSoldQtyColumn {
                get {
                    return this.columnTotalSoldQty;
                }
            }
            
            public global::System.Data.DataColumn Week1QtyColumn {
                get {
                    return this.columnWeek1Qty;
                }
            }
            
            public global::System.Data.DataColumn Week2QtyColumn {
                get {
                    return this.columnWeek2Qty;
                }
            }
            
            public global::System.Data.DataColumn Week3QtyColumn {
                get {
                    return this.columnWeek3Qty;
                }
            }
            
            public global::System.Data.DataColumn Week4QtyColumn {
                get {
                    return this.columnWeek4Qty;
                }
            }
            
            public global::System.Data.DataColumn W1AmountColumn {
                get {
                    return this.columnW1Amount;
                }
            }
            
            public global::System.Data.DataColumn CostColumn {
                get {
                    return this.columnCost;
                }
            }
            
            /// <summary>
            /// Same cast-by-position as the Style indexer; it throws when the index is out of
            /// range.
            /// </summary>
            public StyleDetailRow this[int index] {
                get {
                    return ((StyleDetailRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Unlike AddStyleRow, this can throw on a duplicate or missing StyleCol because of the
            /// key set in the constructor.
            /// </summary>
            public void AddStyleDetailRow(StyleDetailRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Looks the row up by primary key and returns null when none matches. For example,
            /// after adding a row with StyleCol X01, FindByStyleCol("X01") returns that row and
            /// FindByStyleCol("X02") returns null.
            /// </summary>
            public StyleDetailRow FindByStyleCol(string StyleCol) {
                return ((StyleDetailRow)(this.Rows.Find(new object[] {
                            StyleCol})));
            }
            
            /// <summary>
            /// Returns a detached StyleDetailRow; StyleCol must be set before AddStyleDetailRow or
            /// the null rule rejects it.
            /// </summary>
            public StyleDetailRow NewStyleDetailRow() {
                return ((StyleDetailRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Makes every row this table creates a StyleDetailRow, which the indexer,
            /// FindByStyleCol and NewStyleDetailRow casts rely on.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new StyleDetailRow(builder);
            }
            
            /// <summary>
            /// Tells DataTable the concrete row type of this table.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(StyleDetailRow);
            }
        }
        
        public partial class StyleRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Owning table stored when the row is built, so every property indexes with that
            /// table's column objects.
            /// </summary>
            private StyleDataTable tableStyle;
            
            /// <summary>
            /// The base constructor takes the table from the builder, so by the time the cast runs,
            /// Table is the StyleDataTable that created the row.
            /// </summary>
            internal StyleRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableStyle = ((StyleDataTable)(this.Table));
            }
            
            /// <summary>
            /// Getters cast the cell directly. A cell holding DBNull, as every cell does on a new
            /// row, makes the cast throw InvalidCastException, so callers test IsNull on the column
            /// before reading.
            /// </summary>
            public string StyleCol {
                get {
                    return ((string)(this[this.tableStyle.StyleColColumn]));
                }
                set {
                    this[this.tableStyle.StyleColColumn] = value;
                }
            }
            
            /// <summary>
            /// Style has no key or null rule in this table, so any string or null may be stored.
            /// </summary>
            public string Style {
                get {
                    return ((string)(this[this.tableStyle.StyleColumn]));
                }
                set {
                    this[this.tableStyle.StyleColumn] = value;
                }
            }
            
            public string Description {
                get {
                    return ((string)(this[this.tableStyle.DescriptionColumn]));
                }
                set {
                    this[this.tableStyle.DescriptionColumn] = value;
                }
            }
            
            /// <summary>
            /// ColorCode and Colour are separate string columns; setting one leaves the other
            /// unchanged.
            /// </summary>
            public string ColorCode {
                get {
                    return ((string)(this[this.tableStyle.ColorCodeColumn]));
                }
                set {
                    this[this.tableStyle.ColorCodeColumn] = value;
                }
            }
            
            /// <summary>
            /// Last Style column; same direct cast, which throws on DBNull.
            /// </summary>
            public string Colour {
                get {
                    return ((string)(this[this.tableStyle.ColourColumn]));
                }
                set {
                    this[this.tableStyle.ColourColumn] = value;
                }
            }
            
        }
        
        public partial class StyleDetailRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Owning StyleDetail table, stored when the row is built so properties use its column
            /// fields.
            /// </summary>
            private StyleDetailDataTable tableStyleDetail;
            
            /// <summary>
            /// As in StyleRow, the builder has already set Table when this cast runs.
            /// </summary>
            internal StyleDetailRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableStyleDetail = ((StyleDetailDataTable)(this.Table));
            }
            
            /// <summary>
            /// On a row already in the table, changing StyleCol to a value another row holds, or to
            /// null, throws because of the key and null rule.
            /// </summary>
            public string StyleCol {
                get {
                    return ((string)(this[this.tableStyleDetail.StyleColColumn]));
                }
                set {
                    this[this.tableStyleDetail.StyleColColumn] = value;
                }
            }
            
            /// <summary>
            /// Style and Color carry no key rule here; only StyleCol identifies a row.
            /// </summary>
            public string Style {
                get {
                    return ((string)(this[this.tableStyleDetail.StyleColumn]));
                }
                set {
                    this[this.tableStyleDetail.StyleColumn] = value;
                }
            }
            
            public string Color {
                get {
                    return ((string)(this[this.tableStyleDetail.ColorColumn]));
                }
                set {
                    this[this.tableStyleDetail.ColorColumn] = value;
                }
            }
            
            /// <summary>
            /// Decimal getters cast the cell directly and throw on DBNull. A value set here is
            /// stored as a decimal in the column.
            /// </summary>
            public decimal InitialPrice {
                get {
                    return ((decimal)(this[this.tableStyleDetail.InitialPriceColumn]));
                }
                set {
                    this[this.tableStyleDetail.InitialPriceColumn] = value;
                }
            }
            
            /// <summary>
            /// CurrentPrice is independent of InitialPrice; neither value is derived from the other
            /// here.
            /// </summary>
            public decimal CurrentPrice {
                get {
                    return ((decimal)(this[this.tableStyleDetail.CurrentPriceColumn]));
                }
                set {
                    this[this.tableStyleDetail.CurrentPriceColumn] = value;
                }
            }
            
            /// <summary>
            /// Getter throws on DBNull like the others; the setter stores whatever DateTime is
            /// given, time part included.
            /// </summary>
            public global::System.DateTime DayCommencing {
                get {
                    return ((global::System.DateTime)(this[this.tableStyleDetail.DayCommencingColumn]));
                }
                set {
                    this[this.tableStyleDetail.DayCommencingColumn] = value;
                }
            }
            
            /// <summary>
            /// Int getters cast the boxed cell to int and throw on DBNull; setters store the int as
            /// given.
            /// </summary>
            public int StockOH {
                get {
                    return ((int)(this[this.tableStyleDetail.StockOHColumn]));
                }
                set {
                    this[this.tableStyleDetail.StockOHColumn] = value;
                }
            }
            
            public int StockWH {
                get {
                    return ((int)(this[this.tableStyleDetail.StockWHColumn]));
                }
                set {
                    this[this.tableStyleDetail.StockWHColumn] = value;
                }
            }
            
            /// <summary>
            /// TotalSoldQty is stored separately; it is not computed from the four week quantities
            /// in this class.
            /// </summary>
            public int TotalSoldQty {
                get {
                    return ((int)(this[this.tableStyleDetail.TotalSoldQtyColumn]));
                }
                set {
                    this[this.tableStyleDetail.TotalSoldQtyColumn] = value;
                }
            }
            
            /// <summary>
            /// Week1Qty through Week4Qty are four separate int columns with the same direct-cast
            /// getters.
            /// </summary>
            public int Week1Qty {
                get {
                    return ((int)(this[this.tableStyleDetail.Week1QtyColumn]));
                }
                set {
                    this[this.tableStyleDetail.Week1QtyColumn] = value;
                }
            }
            
            public int Week2Qty {
                get {
                    return ((int)(this[this.tableStyleDetail.Week2QtyColumn]));
                }
                set {
                    this[this.tableStyleDetail.Week2QtyColumn] = value;
                }
            }
            
            public int Week3Qty {
                get {
                    return ((int)(this[this.tableStyleDetail.Week3QtyColumn]));
                }
                set {
                    this[this.tableStyleDetail.Week3QtyColumn] = value;
                }
            }
            
            public int Week4Qty {
                get {
                    return ((int)(this[this.tableStyleDetail.Week4QtyColumn]));
                }
                set {
                    this[this.tableStyleDetail.Week4QtyColumn] = value;
                }
            }
            
            /// <summary>
            /// W1Amount is a decimal column set on its own; it is not computed from Week1Qty or the
            /// prices here.
            /// </summary>
            public decimal W1Amount {
                get {
                    return ((decimal)(this[this.tableStyleDetail.W1AmountColumn]));
                }
                set {
                    this[this.tableStyleDetail.W1AmountColumn] = value;
                }
            }
            
            /// <summary>
            /// Last column; its getter throws on DBNull like the other decimal getters.
            /// </summary>
            public decimal Cost {
                get {
                    return ((decimal)(this[this.tableStyleDetail.CostColumn]));
                }
                set {
                    this[this.tableStyleDetail.CostColumn] = value;
                }
            }
            
        }
        
    }
}
