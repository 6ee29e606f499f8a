/*
 * Holds three in-memory tables for stock receipts: a flat receipt list, a per-shop summary keyed
 * by shop, and the lines of receipts. Each table class builds its own columns in its constructor
 * and exposes them through column properties. Each row class caches its owning table, so its typed
 * properties read and write through those columns. The dataset constructor creates all three
 * tables once, and the typed properties return the same instances held in Tables. Rows come from a
 * table's New...Row method, are filled, then added with Add...Row. No relations link the tables.
 */
namespace Ixdenex.DailyOperationalError {
    using System;
    
    
    /// <summary>
    ///Stock receipts per shop, their detail and one receipt's lines, filled by hand.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("DOERStockInDS")]
    public class DOERStockInDS : global::System.Data.DataSet {
        
        /// <summary>
        /// Set once in InitClass and also registered in Tables, so this field and Tables["StockIn"]
        /// are the same object; the property returns null only if InitClass has not run.
        /// </summary>
        private StockInDataTable tableStockIn;
        
        private StockInByShopDataTable tableStockInByShop;
        
        private StockInDetailDataTable tableStockInDetail;
        
        /// <summary>
        /// InitClass runs between BeginInit and EndInit so the tables are added as one
        /// initialization step of the dataset; every new instance starts with three empty tables.
        /// </summary>
        public DOERStockInDS() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        public StockInDataTable StockIn {
            get {
                return this.tableStockIn;
            }
        }
        
        public StockInByShopDataTable StockInByShop {
            get {
                return this.tableStockInByShop;
            }
        }
        
        public StockInDetailDataTable StockInDetail {
            get {
                return this.tableStockInDetail;
            }
        }
        
        /// <summary>
        /// The order of adding sets the table indexes: StockIn is Tables[0], StockInByShop
        /// Tables[1] and StockInDetail Tables[2]. DataSetName matches the XmlRoot name on the
        /// class.
        /// </summary>
        private void InitClass() {
            this.DataSetName = "DOERStockInDS";
            this.tableStockIn = new StockInDataTable();
            base.Tables.Add(this.tableStockIn);
            this.tableStockInByShop = new StockInByShopDataTable();
            base.Tables.Add(this.tableStockInByShop);
            this.tableStockInDetail = new StockInDetailDataTable();
            base.Tables.Add(this.tableStockInDetail);
        }
        
        [global::System.Serializable()]
        public partial class StockInDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnShop;
            
            private global::System.Data.DataColumn columnFromShop;
            
            private global::System.Data.DataColumn columnDate;
            
            private global::System.Data.DataColumn columnQuantity;
            
            private global::System.Data.DataColumn columnNumber;
            
            private global::System.Data.DataColumn columnApprove;
            
            /// <summary>
            /// Defines six columns with no key or uniqueness, so duplicate rows are accepted; only
            /// Approve has a default, and the other columns start as DBNull in a fresh row.
            /// </summary>
            public StockInDataTable() {
                this.TableName = "StockIn";
                this.columnShop = new global::System.Data.DataColumn("Shop", typeof(string));
                base.Columns.Add(this.columnShop);
                this.columnFromShop = new global::System.Data.DataColumn("FromShop", typeof(string));
                base.Columns.Add(this.columnFromShop);
                this.columnDate = new global::System.Data.DataColumn("Date", typeof(System.DateTime));
                base.Columns.Add(this.columnDate);
                this.columnQuantity = new global::System.Data.DataColumn("Quantity", typeof(int));
                base.Columns.Add(this.columnQuantity);
                this.columnNumber = new global::System.Data.DataColumn("Number", typeof(string));
                base.Columns.Add(this.columnNumber);
                this.columnApprove = new global::System.Data.DataColumn("Approve", typeof(int));
                base.Columns.Add(this.columnApprove);
                // A row made with NewStockInRow reads Approve as 1 until it is set. Quantity and
                // Date have no default, so reading them on such a row throws InvalidCastException
                // when DBNull is cast.
                this.columnApprove.DefaultValue = ((int)(1));
            }
            
            public global::System.Data.DataColumn ShopColumn {
                get {
                    return this.columnShop;
                }
            }
            
            public global::System.Data.DataColumn FromShopColumn {
                get {
                    return this.columnFromShop;
                }
            }
            
            public global::System.Data.DataColumn DateColumn {
                get {
                    return this.columnDate;
                }
            }
            
            public global::System.Data.DataColumn QuantityColumn {
                get {
                    return this.columnQuantity;
                }
            }
            
            public global::System.Data.DataColumn NumberColumn {
                get {
                    return this.columnNumber;
                }
            }
            
            public global::System.Data.DataColumn ApproveColumn {
                get {
                    return this.columnApprove;
                }
            }
            
            /// <summary>
            /// Indexes by position in Rows and casts; an index outside 0 to Count-1 throws from the
            /// Rows collection.
            /// </summary>
            public StockInRow this[int index] {
                get {
                    return ((StockInRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Attaches a row made by NewStockInRow; building a row does not add it, so its values
            /// are set first and this call comes last.
            /// </summary>
            public void AddStockInRow(StockInRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// NewRow calls NewRowFromBuilder below, which is why the cast to StockInRow holds.
            /// </summary>
            public StockInRow NewStockInRow() {
                return ((StockInRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new StockInRow(builder);
            }
            
            /// <summary>
            /// Tells the DataTable base which row class this table holds.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(StockInRow);
            }
        }
        
        [global::System.Serializable()]
        public partial class StockInByShopDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnShop;
            
            private global::System.Data.DataColumn columnApprove;
            
            private global::System.Data.DataColumn columnCount;
            
            /// <summary>
            /// Shop is the primary key of this table: one row per shop, never null.
            /// </summary>
            public StockInByShopDataTable() {
                this.TableName = "StockInByShop";
                this.columnShop = new global::System.Data.DataColumn("Shop", typeof(string));
                base.Columns.Add(this.columnShop);
                this.columnApprove = new global::System.Data.DataColumn("Approve", typeof(int));
                base.Columns.Add(this.columnApprove);
                this.columnCount = new global::System.Data.DataColumn("Count", typeof(int));
                base.Columns.Add(this.columnCount);
                // The true argument makes this constraint the primary key, which FindByShop
                // depends on. Adding a second row whose Shop equals an existing one throws
                // ConstraintException; matching follows the table's CaseSensitive setting, false
                // by default, so "a" and "A" collide.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnShop}, true));
                // Adding a row whose Shop was never set throws NoNullAllowedException.
                this.columnShop.AllowDBNull = false;
                this.columnShop.Unique = true;
                // These defaults let a caller create a row, set only Shop and add it: Approve
                // reads 1 and Count reads 0, so Count can be raised straight away, going 0, 1, 2,
                // 3 over three increments.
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
            
            /// <summary>
            /// Positional, like the StockIn indexer; lookup by shop goes through FindByShop.
            /// </summary>
            public StockInByShopRow this[int index] {
                get {
                    return ((StockInByShopRow)(this.Rows[index]));
                }
            }
            
            public void AddStockInByShopRow(StockInByShopRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Looks up by the primary key set in the constructor and returns null when no row has
            /// that shop, so callers check before reading. With rows for shops A and B,
            /// FindByShop("B") returns B's row and FindByShop("C") returns null.
            /// </summary>
            public StockInByShopRow FindByShop(string Shop) {
                return ((StockInByShopRow)(this.Rows.Find(new object[] {
                            Shop})));
            }
            
            /// <summary>
            /// Returns a detached row already holding Approve 1 and Count 0; it joins the table
            /// only through AddStockInByShopRow.
            /// </summary>
            public StockInByShopRow NewStockInByShopRow() {
                return ((StockInByShopRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new StockInByShopRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(StockInByShopRow);
            }
        }
        
        [global::System.Serializable()]
        public partial class StockInDetailDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnShop;
            
            private global::System.Data.DataColumn columnNumber;
            
            private global::System.Data.DataColumn columnSkun;
            
            private global::System.Data.DataColumn columnQuantity;
            
            /// <summary>
            /// Four columns with no key, unique constraint or default: several lines may share
            /// shop, number and Skun, and every value in a fresh row is DBNull until set.
            /// </summary>
            public StockInDetailDataTable() {
                this.TableName = "StockInDetail";
                this.columnShop = new global::System.Data.DataColumn("Shop", typeof(string));
                base.Columns.Add(this.columnShop);
                this.columnNumber = new global::System.Data.DataColumn("Number", typeof(string));
                base.Columns.Add(this.columnNumber);
                this.columnSkun = new global::System.Data.DataColumn("Skun", typeof(string));
                base.Columns.Add(this.columnSkun);
                this.columnQuantity = new global::System.Data.DataColumn("Quantity", typeof(int));
                base.Columns.Add(this.columnQuantity);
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
            
            public global::System.Data.DataColumn SkunColumn {
                get {
                    return this.columnSkun;
                }
            }
            
            public global::System.Data.DataColumn QuantityColumn {
                get {
                    return this.columnQuantity;
                }
            }
            
            public StockInDetailRow this[int index] {
                get {
                    return ((StockInDetailRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Adds without any check against existing lines, so the same line added twice appears
            /// twice.
            /// </summary>
            public void AddStockInDetailRow(StockInDetailRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// NewRowFromBuilder below makes this cast valid.
            /// </summary>
            public StockInDetailRow NewStockInDetailRow() {
                return ((StockInDetailRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new StockInDetailRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(StockInDetailRow);
            }
        }
        
        public partial class StockInRow : global::System.Data.DataRow {
            
            private StockInDataTable tableStockIn;
            
            /// <summary>
            /// Internal, so rows are created only by the table through NewRowFromBuilder. The
            /// owning table is cast and cached so each property can reach its column object without
            /// a name lookup.
            /// </summary>
            internal StockInRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableStockIn = ((StockInDataTable)(this.Table));
            }
            
            /// <summary>
            /// The getter casts the stored value, so on a row where Shop is DBNull the cast throws
            /// InvalidCastException rather than returning null. The same holds for every typed
            /// property in these row classes.
            /// </summary>
            public string Shop {
                get {
                    return ((string)(this[this.tableStockIn.ShopColumn]));
                }
                set {
                    this[this.tableStockIn.ShopColumn] = value;
                }
            }
            
            public string FromShop {
                get {
                    return ((string)(this[this.tableStockIn.FromShopColumn]));
                }
                set {
                    this[this.tableStockIn.FromShopColumn] = value;
                }
            }
            
            public global::System.DateTime Date {
                get {
                    return ((global::System.DateTime)(this[this.tableStockIn.DateColumn]));
                }
                set {
                    this[this.tableStockIn.DateColumn] = value;
                }
            }
            
            public int Quantity {
                get {
                    return ((int)(this[this.tableStockIn.QuantityColumn]));
                }
                set {
                    this[this.tableStockIn.QuantityColumn] = value;
                }
            }
            
            public string Number {
                get {
                    return ((string)(this[this.tableStockIn.NumberColumn]));
                }
                set {
                    this[this.tableStockIn.NumberColumn] = value;
                }
            }
            
            /// <summary>
            /// Starts at 1 from the column default when the row came from NewStockInRow.
            /// </summary>
            public int Approve {
                get {
                    return ((int)(this[this.tableStockIn.ApproveColumn]));
                }
                set {
                    this[this.tableStockIn.ApproveColumn] = value;
                }
            }
            
        }
        
        public partial class StockInByShopRow : global::System.Data.DataRow {
            
            /// <summary>
            /// The typed table, cached in the constructor from this.Table.
            /// </summary>
            private StockInByShopDataTable tableStockInByShop;
            
            internal StockInByShopRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableStockInByShop = ((StockInByShopDataTable)(this.Table));
            }
            
            public string Shop {
                get {
                    return ((string)(this[this.tableStockInByShop.ShopColumn]));
                }
                set {
                    this[this.tableStockInByShop.ShopColumn] = value;
                }
            }
            
            public int Approve {
                get {
                    return ((int)(this[this.tableStockInByShop.ApproveColumn]));
                }
                set {
                    this[this.tableStockInByShop.ApproveColumn] = value;
                }
            }
            
            /// <summary>
            /// Holds whatever the caller stores; nothing here keeps it in step with the rows of
            /// StockIn.
            /// </summary>
            public int Count {
                get {
                    return ((int)(this[this.tableStockInByShop.CountColumn]));
                }
                set {
                    this[this.tableStockInByShop.CountColumn] = value;
                }
            }
            
        }
        
        public partial class StockInDetailRow : global::System.Data.DataRow {
            
            private StockInDetailDataTable tableStockInDetail;
            
            /// <summary>
            /// Same pattern as the other rows: only the table constructs it, and the cached table
            /// gives access to the four column objects.
            /// </summary>
            internal StockInDetailRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableStockInDetail = ((StockInDetailDataTable)(this.Table));
            }
            
            public string Shop {
                get {
                    return ((string)(this[this.tableStockInDetail.ShopColumn]));
                }
                set {
                    this[this.tableStockInDetail.ShopColumn] = value;
                }
            }
            
            public string Number {
                get {
                    return ((string)(this[this.tableStockInDetail.NumberColumn]));
                }
                set {
                    this[this.tableStockInDetail.NumberColumn] = value;
                }
            }
            
            public string Skun {
                get {
                    return ((string)(this[this.tableStockInDetail.SkunColumn]));
                }
                set {
                    this[this.tableStockInDetail.SkunColumn] = value;
                }
            }
            
            /// <summary>
            /// Throws InvalidCastException on read if Quantity was never set, since the column has
            /// no default.
            /// </summary>
            public int Quantity {
                get {
                    return ((int)(this[this.tableStockInDetail.QuantityColumn]));
                }
                set {
                    this[this.tableStockInDetail.QuantityColumn] = value;
                }
            }
            
        }
        
    }
}
