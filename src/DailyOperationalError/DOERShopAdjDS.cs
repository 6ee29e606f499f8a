/*
 * Holds three in-memory tables for shop stock adjustments. ShopAdj has one row per adjustment
 * record with shop, date, Type and TypeDesc, Style, Number, Quantity and an Approve value.
 * DataByShop has one row per shop with an Approve value and a Count. ShopAdjDetail holds lines
 * with Shop, Number, StockOutQty, AdjQty and Skun. The constructor builds all three; each table
 * hands out typed rows through its New...Row method and takes them back with Add...Row. Only
 * DataByShop has a key, and no DataRelation ties Shop or Number across tables, so matching a
 * ShopAdj record to its ShopAdjDetail lines is done by callers comparing those columns.
 */
namespace Ixdenex.DailyOperationalError {
    using System;
    
    
    /// <summary>
    ///Shop stock adjustments per shop, their detail and one document's lines, filled by hand.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("DOERShopAdjDS")]
    public class DOERShopAdjDS : global::System.Data.DataSet {
        
        /// <summary>
        /// Each table field is set once in InitClass and returned unchanged by its property.
        /// </summary>
        private ShopAdjDataTable tableShopAdj;
        
        private DataByShopDataTable tableDataByShop;
        
        private ShopAdjDetailDataTable tableShopAdjDetail;
        
        /// <summary>
        /// InitClass runs between BeginInit and EndInit so all three tables are present before any
        /// property is read.
        /// </summary>
        public DOERShopAdjDS() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        public ShopAdjDataTable ShopAdj {
            get {
                return this.tableShopAdj;
            }
        }
        
        public DataByShopDataTable DataByShop {
            get {
                return this.tableDataByShop;
            }
        }
        
        public ShopAdjDetailDataTable ShopAdjDetail {
            get {
                return this.tableShopAdjDetail;
            }
        }
        
        /// <summary>
        /// Adds ShopAdj, DataByShop and ShopAdjDetail in that order, making them Tables[0],
        /// Tables[1] and Tables[2]; DataSetName is the root element name in written XML.
        /// </summary>
        private void InitClass() {
            this.DataSetName = "DOERShopAdjDS";
            this.tableShopAdj = new ShopAdjDataTable();
            base.Tables.Add(this.tableShopAdj);
            this.tableDataByShop = new DataByShopDataTable();
            base.Tables.Add(this.tableDataByShop);
            this.tableShopAdjDetail = new ShopAdjDetailDataTable();
            base.Tables.Add(this.tableShopAdjDetail);
        }
        
        [global::System.Serializable()]
        public partial class ShopAdjDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// Column references are kept so ShopAdjRow can index by DataColumn instead of by name.
            /// </summary>
            private global::System.Data.DataColumn columnShop;
            
            private global::System.Data.DataColumn columnDate;
            
            private global::System.Data.DataColumn columnType;
            
            private global::System.Data.DataColumn columnStyle;
            
            private global::System.Data.DataColumn columnNumber;
            
            private global::System.Data.DataColumn columnQuantity;
            
            private global::System.Data.DataColumn columnApprove;
            
            private global::System.Data.DataColumn columnTypeDesc;
            
            /// <summary>
            /// Eight columns in ItemArray order Shop, Date, Type, Style, Number, Quantity, Approve,
            /// TypeDesc. TypeDesc is an ordinary string column with no expression, so it is not
            /// derived from Type and both must be set. No key is declared, so repeated rows are
            /// allowed.
            /// </summary>
            public ShopAdjDataTable() {
                this.TableName = "ShopAdj";
                this.columnShop = new global::System.Data.DataColumn("Shop", typeof(string));
                base.Columns.Add(this.columnShop);
                this.columnDate = new global::System.Data.DataColumn("Date", typeof(System.DateTime));
                base.Columns.Add(this.columnDate);
                this.columnType = new global::System.Data.DataColumn("Type", typeof(string));
                base.Columns.Add(this.columnType);
                this.columnStyle = new global::System.Data.DataColumn("Style", typeof(string));
                base.Columns.Add(this.columnStyle);
                this.columnNumber = new global::System.Data.DataColumn("Number", typeof(string));
                base.Columns.Add(this.columnNumber);
                this.columnQuantity = new global::System.Data.DataColumn("Quantity", typeof(int));
                base.Columns.Add(this.columnQuantity);
                this.columnApprove = new global::System.Data.DataColumn("Approve", typeof(int));
                base.Columns.Add(this.columnApprove);
                this.columnTypeDesc = new global::System.Data.DataColumn("TypeDesc", typeof(string));
                base.Columns.Add(this.columnTypeDesc);
                // New rows read Approve as 1; Quantity and every other column start as DBNull and
                // their getters throw InvalidCastException until set.
                this.columnApprove.DefaultValue = ((int)(1));
            }
            
            public global::System.Data.DataColumn ShopColumn {
                get {
                    return this.columnShop;
                }
            }
            
            public global::System.Data.DataColumn DateColumn {
                get {
                    return this.columnDate;
                }
            }
            
            public global::System.Data.DataColumn TypeColumn {
                get {
                    return this.columnType;
                }
            }
            
            public global::System.Data.DataColumn StyleColumn {
                get {
                    return this.columnStyle;
                }
            }
            
            public global::System.Data.DataColumn NumberColumn {
                get {
                    return this.columnNumber;
                }
            }
            
            public global::System.Data.DataColumn QuantityColumn {
                get {
                    return this.columnQuantity;
                }
            }
            
            public global::System.Data.DataColumn ApproveColumn {
                get {
                    return this.columnApprove;
                }
            }
            
            public global::System.Data.DataColumn TypeDescColumn {
                get {
                    return this.columnTypeDesc;
                }
            }
            
            /// <summary>
            /// Casts the row at that position; an index outside 0 to Rows.Count - 1 throws in Rows.
            /// </summary>
            public ShopAdjRow this[int index] {
                get {
                    return ((ShopAdjRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// The row should come from NewShopAdjRow on this table; a row already attached to a
            /// table is rejected with ArgumentException.
            /// </summary>
            public void AddShopAdjRow(ShopAdjRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Returns a detached ShopAdjRow whose cast holds because of the NewRowFromBuilder
            /// override below.
            /// </summary>
            public ShopAdjRow NewShopAdjRow() {
                return ((ShopAdjRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Makes the base NewRow create ShopAdjRow; without it the casts in NewShopAdjRow and
            /// the indexer would fail.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ShopAdjRow(builder);
            }
            
            /// <summary>
            /// Reports the typed row class to the DataTable base.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(ShopAdjRow);
            }
        }
        
        [global::System.Serializable()]
        public partial class DataByShopDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnShop;
            
            private global::System.Data.DataColumn columnApprove;
            
            private global::System.Data.DataColumn columnCount;
            
            /// <summary>
            /// Same layout and rules as the DataByShop table of the invoice set, but a separate
            /// class, so rows of one cannot be cast to the other's row type. The final true
            /// argument of the unique constraint makes Shop the primary key used by FindByShop.
            /// </summary>
            public DataByShopDataTable() {
                this.TableName = "DataByShop";
                this.columnShop = new global::System.Data.DataColumn("Shop", typeof(string));
                base.Columns.Add(this.columnShop);
                this.columnApprove = new global::System.Data.DataColumn("Approve", typeof(int));
                base.Columns.Add(this.columnApprove);
                this.columnCount = new global::System.Data.DataColumn("Count", typeof(int));
                base.Columns.Add(this.columnCount);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnShop}, true));
                // Adding a row with null Shop throws NoNullAllowedException; adding a shop already
                // present throws ConstraintException, with case ignored by default, so "A1" and
                // "a1" count as the same shop.
                this.columnShop.AllowDBNull = false;
                this.columnShop.Unique = true;
                // A new row with only Shop assigned reads Approve as 1 and Count as 0 once added.
                this.columnApprove.DefaultValue = ((int)(1));
                this.columnCount.DefaultValue = ((int)(0));
            }
            
            public global::System.Data.DataColumn ShopColumn {
                get {
                    return this.columnShop;
                }
            }
            
            public global::System.Data.DataColumn ApproveColumn {
                get {
                    return this.columnApprove;
                }
            }
            
            public global::System.Data.DataColumn CountColumn {
                get {
                    return this.columnCount;
                }
            }
            
            public DataByShopRow this[int index] {
                get {
                    return ((DataByShopRow)(this.Rows[index]));
                }
            }
            
            public void AddDataByShopRow(DataByShopRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Primary-key lookup on Shop that returns the matching row or null; with rows A1 and
            /// B2, FindByShop("B2") returns the second row and FindByShop("C3") returns null.
            /// </summary>
            public DataByShopRow FindByShop(string Shop) {
                return ((DataByShopRow)(this.Rows.Find(new object[] {
                            Shop})));
            }
            
            /// <summary>
            /// Returns a detached DataByShopRow; the key and null checks on Shop apply only when it
            /// is added.
            /// </summary>
            public DataByShopRow NewDataByShopRow() {
                return ((DataByShopRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Makes the base NewRow create DataByShopRow, which the casts above rely on.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DataByShopRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(DataByShopRow);
            }
        }
        
        [global::System.Serializable()]
        public partial class ShopAdjDetailDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnShop;
            
            private global::System.Data.DataColumn columnNumber;
            
            private global::System.Data.DataColumn columnStockOutQty;
            
            private global::System.Data.DataColumn columnAdjQty;
            
            private global::System.Data.DataColumn columnSkun;
            
            /// <summary>
            /// Five columns in ItemArray order Shop, Number, StockOutQty, AdjQty, Skun, with no key
            /// and no defaults; several lines may share a Number, and both quantity getters throw
            /// on rows where the value was never set.
            /// </summary>
            public ShopAdjDetailDataTable() {
                this.TableName = "ShopAdjDetail";
                this.columnShop = new global::System.Data.DataColumn("Shop", typeof(string));
                base.Columns.Add(this.columnShop);
                this.columnNumber = new global::System.Data.DataColumn("Number", typeof(string));
                base.Columns.Add(this.columnNumber);
                this.columnStockOutQty = new global::System.Data.DataColumn("StockOutQty", typeof(int));
                base.Columns.Add(this.columnStockOutQty);
                this.columnAdjQty = new global::System.Data.DataColumn("AdjQty", typeof(int));
                base.Columns.Add(this.columnAdjQty);
                this.columnSkun = new global::System.Data.DataColumn("Skun", typeof(string));
                base.Columns.Add(this.columnSkun);
            }
            
            public global::System.Data.DataColumn ShopColumn {
                get {
                    return this.columnShop;
                }
            }
            
            public global::System.Data.DataColumn NumberColumn {
                get {
                    return this.columnNumber;
                }
            }
            
            public global::System.Data.DataColumn StockOutQtyColumn {
                get {
                    return this.columnStockOutQty;
                }
            }
            
            public global::System.Data.DataColumn AdjQtyColumn {
                get {
                    return this.columnAdjQty;
                }
            }
            
            public global::System.Data.DataColumn SkunColumn {
                get {
                    return this.columnSkun;
                }
            }
            
            /// <summary>
            /// Casts the row at that position; an index outside 0 to Rows.Count - 1 throws in Rows.
            /// </summary>
            public ShopAdjDetailRow this[int index] {
                get {
                    return ((ShopAdjDetailRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// The row should come from NewShopAdjDetailRow on this table; the base Add rejects a
            /// row that already belongs to a table.
            /// </summary>
            public void AddShopAdjDetailRow(ShopAdjDetailRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Returns a detached ShopAdjDetailRow with every column DBNull, since this table sets
            /// no defaults.
            /// </summary>
            public ShopAdjDetailRow NewShopAdjDetailRow() {
                return ((ShopAdjDetailRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Makes the base NewRow create ShopAdjDetailRow; the casts in NewShopAdjDetailRow and
            /// the indexer depend on it.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ShopAdjDetailRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(ShopAdjDetailRow);
            }
        }
        
        public partial class ShopAdjRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Owning table cast once in the constructor so each property reaches its column
            /// without casting Table again.
            /// </summary>
            private ShopAdjDataTable tableShopAdj;
            
            /// <summary>
            /// Internal so rows come only from the table's NewRowFromBuilder, where Table is
            /// already a ShopAdjDataTable.
            /// </summary>
            internal ShopAdjRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableShopAdj = ((ShopAdjDataTable)(this.Table));
            }
            
            /// <summary>
            /// Getters cast the stored object directly; check IsNull on the table's column first
            /// for a value that may be empty.
            /// </summary>
            public string Shop {
                get {
                    return ((string)(this[this.tableShopAdj.ShopColumn]));
                }
                set {
                    this[this.tableShopAdj.ShopColumn] = value;
                }
            }
            
            public global::System.DateTime Date {
                get {
                    return ((global::System.DateTime)(this[this.tableShopAdj.DateColumn]));
                }
                set {
                    this[this.tableShopAdj.DateColumn] = value;
                }
            }
            
            /// <summary>
            /// Type and TypeDesc are stored separately; assigning one leaves the other unchanged.
            /// </summary>
            public string Type {
                get {
                    return ((string)(this[this.tableShopAdj.TypeColumn]));
                }
                set {
                    this[this.tableShopAdj.TypeColumn] = value;
                }
            }
            
            public string Style {
                get {
                    return ((string)(this[this.tableShopAdj.StyleColumn]));
                }
                set {
                    this[this.tableShopAdj.StyleColumn] = value;
                }
            }
            
            public string Number {
                get {
                    return ((string)(this[this.tableShopAdj.NumberColumn]));
                }
                set {
                    this[this.tableShopAdj.NumberColumn] = value;
                }
            }
            
            /// <summary>
            /// Quantity has no default, unlike Approve, so reading it on a new row whose Quantity
            /// was never assigned throws InvalidCastException.
            /// </summary>
            public int Quantity {
                get {
                    return ((int)(this[this.tableShopAdj.QuantityColumn]));
                }
                set {
                    this[this.tableShopAdj.QuantityColumn] = value;
                }
            }
            
            public int Approve {
                get {
                    return ((int)(this[this.tableShopAdj.ApproveColumn]));
                }
                set {
                    this[this.tableShopAdj.ApproveColumn] = value;
                }
            }
            
            public string TypeDesc {
                get {
                    return ((string)(this[this.tableShopAdj.TypeDescColumn]));
                }
                set {
                    this[this.tableShopAdj.TypeDescColumn] = value;
                }
            }
            
        }
        
        public partial class DataByShopRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Set once from Table in the constructor and used by every property to reach its
            /// column.
            /// </summary>
            private DataByShopDataTable tableDataByShop;
            
            internal DataByShopRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDataByShop = ((DataByShopDataTable)(this.Table));
            }
            
            /// <summary>
            /// On an attached row, assigning Shop is checked against the key at once; a value
            /// already used by another row throws ConstraintException.
            /// </summary>
            public string Shop {
                get {
                    return ((string)(this[this.tableDataByShop.ShopColumn]));
                }
                set {
                    this[this.tableDataByShop.ShopColumn] = value;
                }
            }
            
            public int Approve {
                get {
                    return ((int)(this[this.tableDataByShop.ApproveColumn]));
                }
                set {
                    this[this.tableDataByShop.ApproveColumn] = value;
                }
            }
            
            /// <summary>
            /// Count has no range check; it starts at the column default of 0 and any later value
            /// is up to callers.
            /// </summary>
            public int Count {
                get {
                    return ((int)(this[this.tableDataByShop.CountColumn]));
                }
                set {
                    this[this.tableDataByShop.CountColumn] = value;
                }
            }
            
        }
        
        public partial class ShopAdjDetailRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Owning table cast once in the constructor so each property reaches its column
            /// directly.
            /// </summary>
            private ShopAdjDetailDataTable tableShopAdjDetail;
            
            /// <summary>
            /// Internal so rows come only from the table's NewRowFromBuilder, where the cast to
            /// ShopAdjDetailDataTable cannot fail.
            /// </summary>
            internal ShopAdjDetailRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableShopAdjDetail = ((ShopAdjDetailDataTable)(this.Table));
            }
            
            public string Shop {
                get {
                    return ((string)(this[this.tableShopAdjDetail.ShopColumn]));
                }
                set {
                    this[this.tableShopAdjDetail.ShopColumn] = value;
                }
            }
            
            /// <summary>
            /// Number is the only value these lines share with ShopAdj rows; nothing here enforces
            /// that a matching ShopAdj row exists.
            /// </summary>
            public string Number {
                get {
                    return ((string)(this[this.tableShopAdjDetail.NumberColumn]));
                }
                set {
                    this[this.tableShopAdjDetail.NumberColumn] = value;
                }
            }
            
            /// <summary>
            /// StockOutQty and AdjQty are independent ints; nothing here derives one from the other
            /// or checks their sign.
            /// </summary>
            public int StockOutQty {
                get {
                    return ((int)(this[this.tableShopAdjDetail.StockOutQtyColumn]));
                }
                set {
                    this[this.tableShopAdjDetail.StockOutQtyColumn] = value;
                }
            }
            
            public int AdjQty {
                get {
                    return ((int)(this[this.tableShopAdjDetail.AdjQtyColumn]));
                }
                set {
                    this[this.tableShopAdjDetail.AdjQtyColumn] = value;
                }
            }
            
            /// <summary>
            /// Skun is a plain string with no uniqueness check, so the same value may repeat within
            /// one Number.
            /// </summary>
            public string Skun {
                get {
                    return ((string)(this[this.tableShopAdjDetail.SkunColumn]));
                }
                set {
                    this[this.tableShopAdjDetail.SkunColumn] = value;
                }
            }
            
        }
        
    }
}
