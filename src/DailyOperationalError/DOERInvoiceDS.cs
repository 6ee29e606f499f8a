/*
 * Holds two in-memory tables for invoice exceptions. DataDetail rows carry shop, date, cashier,
 * sales, CridNo, Invoice, time, quantity, amount and an Approve value. DataByShop has one row per
 * shop with an Approve value and a Count. The constructor builds both tables; callers make rows
 * with a table's New...Row method, which returns the typed row class through NewRowFromBuilder,
 * fill them through typed setters and attach them with Add...Row. No DataRelation links the two
 * tables, so keeping a shop's Count in step with its detail rows is left to callers, and nothing
 * here reads or writes a database.
 */
namespace Ixdenex.DailyOperationalError {
    using System;
    
    
    /// <summary>
    ///Invoice exceptions per shop and their detail, filled by hand.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("DOERInvoiceDS")]
    public class DOERInvoiceDS : global::System.Data.DataSet {
        
        /// <summary>
        /// Set once in InitClass and never reassigned, so the DataDetail property always returns
        /// the same table that sits in Tables.
        /// </summary>
        private DataDetailDataTable tableDataDetail;
        
        private DataByShopDataTable tableDataByShop;
        
        /// <summary>
        /// BeginInit and EndInit bracket the setup as one initialization block; InitClass has to
        /// run between them so both tables exist before any caller reads DataDetail or DataByShop.
        /// </summary>
        public DOERInvoiceDS() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        public DataDetailDataTable DataDetail {
            get {
                return this.tableDataDetail;
            }
        }
        
        public DataByShopDataTable DataByShop {
            get {
                return this.tableDataByShop;
            }
        }
        
        /// <summary>
        /// DataSetName becomes the root element name when the set is written as XML. DataDetail is
        /// added before DataByShop, so Tables[0] is the detail table and Tables[1] the per-shop
        /// table for code that indexes by position.
        /// </summary>
        private void InitClass() {
            this.DataSetName = "DOERInvoiceDS";
            this.tableDataDetail = new DataDetailDataTable();
            base.Tables.Add(this.tableDataDetail);
            this.tableDataByShop = new DataByShopDataTable();
            base.Tables.Add(this.tableDataByShop);
        }
        
        [global::System.Serializable()]
        public partial class DataDetailDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// Column references are kept so the row class can index by DataColumn rather than look
            /// names up on every access.
            /// </summary>
            private global::System.Data.DataColumn columnShop;
            
            private global::System.Data.DataColumn columnDate;
            
            private global::System.Data.DataColumn columnCashier;
            
            private global::System.Data.DataColumn columnSales;
            
            private global::System.Data.DataColumn columnCridNo;
            
            private global::System.Data.DataColumn columnInvoice;
            
            private global::System.Data.DataColumn columnTime;
            
            private global::System.Data.DataColumn columnQuantity;
            
            private global::System.Data.DataColumn columnAmount;
            
            private global::System.Data.DataColumn columnApprove;
            
            /// <summary>
            /// Builds ten columns in a fixed order, so ItemArray positions run Shop, Date, Cashier,
            /// Sales, CridNo, Invoice, Time, Quantity, Amount, Approve. No key, unique constraint
            /// or AllowDBNull rule is set, so duplicate rows and rows with empty columns are
            /// accepted.
            /// </summary>
            public DataDetailDataTable() {
                this.TableName = "DataDetail";
                this.columnShop = new global::System.Data.DataColumn("Shop", typeof(string));
                base.Columns.Add(this.columnShop);
                this.columnDate = new global::System.Data.DataColumn("Date", typeof(System.DateTime));
                base.Columns.Add(this.columnDate);
                this.columnCashier = new global::System.Data.DataColumn("Cashier", typeof(string));
                base.Columns.Add(this.columnCashier);
                this.columnSales = new global::System.Data.DataColumn("Sales", typeof(string));
                base.Columns.Add(this.columnSales);
                this.columnCridNo = new global::System.Data.DataColumn("CridNo", typeof(string));
                base.Columns.Add(this.columnCridNo);
                this.columnInvoice = new global::System.Data.DataColumn("Invoice", typeof(int));
                base.Columns.Add(this.columnInvoice);
                this.columnTime = new global::System.Data.DataColumn("Time", typeof(System.DateTime));
                base.Columns.Add(this.columnTime);
                this.columnQuantity = new global::System.Data.DataColumn("Quantity", typeof(int));
                base.Columns.Add(this.columnQuantity);
                this.columnAmount = new global::System.Data.DataColumn("Amount", typeof(decimal));
                base.Columns.Add(this.columnAmount);
                this.columnApprove = new global::System.Data.DataColumn("Approve", typeof(int));
                base.Columns.Add(this.columnApprove);
                // A row made by NewDataDetailRow reads Approve as 1 before anything is assigned;
                // every other column starts as DBNull, and its typed getter throws
                // InvalidCastException until a value is set.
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
            
            public global::System.Data.DataColumn CashierColumn {
                get {
                    return this.columnCashier;
                }
            }
            
            public global::System.Data.DataColumn SalesColumn {
                get {
                    return this.columnSales;
                }
            }
            
            public global::System.Data.DataColumn CridNoColumn {
                get {
                    return this.columnCridNo;
                }
            }
            
            public global::System.Data.DataColumn InvoiceColumn {
                get {
                    return this.columnInvoice;
                }
            }
            
            public global::System.Data.DataColumn TimeColumn {
                get {
                    return this.columnTime;
                }
            }
            
            public global::System.Data.DataColumn QuantityColumn {
                get {
                    return this.columnQuantity;
                }
            }
            
            public global::System.Data.DataColumn AmountColumn {
                get {
                    return this.columnAmount;
                }
            }
            
            public global::System.Data.DataColumn ApproveColumn {
                get {
                    return this.columnApprove;
                }
            }
            
            /// <summary>
            /// Casts the untyped row at that position; an index outside 0 to Rows.Count - 1 makes
            /// Rows throw before the cast is reached.
            /// </summary>
            public DataDetailRow this[int index] {
                get {
                    return ((DataDetailRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// The row should come from NewDataDetailRow on this table; the base Add throws
            /// ArgumentException for a row that already belongs to a table, including this one.
            /// </summary>
            public void AddDataDetailRow(DataDetailRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// The cast holds because NewRow calls the NewRowFromBuilder override below; the
            /// returned row is detached and absent from Rows until passed to AddDataDetailRow.
            /// </summary>
            public DataDetailRow NewDataDetailRow() {
                return ((DataDetailRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Makes the base NewRow create DataDetailRow instead of a plain DataRow; without it
            /// the casts in NewDataDetailRow and the indexer would fail.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DataDetailRow(builder);
            }
            
            /// <summary>
            /// Reports the typed row class to the DataTable base for the places where it needs the
            /// row type.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(DataDetailRow);
            }
        }
        
        [global::System.Serializable()]
        public partial class DataByShopDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnShop;
            
            private global::System.Data.DataColumn columnApprove;
            
            private global::System.Data.DataColumn columnCount;
            
            /// <summary>
            /// Builds Shop, Approve and Count, then adds a unique constraint whose final true
            /// argument also makes Shop the table's primary key; that key is what FindByShop
            /// searches.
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
                // Rows.Add throws NoNullAllowedException for a row whose Shop is null or DBNull
                // and ConstraintException for a second row with a shop already present; the
                // DataSet compares strings without regard to case by default, so "s01" collides
                // with "S01".
                this.columnShop.AllowDBNull = false;
                this.columnShop.Unique = true;
                // A new row with only Shop = "S01" assigned reads Approve as 1 and Count as 0 once
                // added.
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
            /// Searches the Shop primary key: with rows S01 and S02, FindByShop("S02") returns the
            /// second row and FindByShop("S03") returns null, so the result needs a null check.
            /// </summary>
            public DataByShopRow FindByShop(string Shop) {
                return ((DataByShopRow)(this.Rows.Find(new object[] {
                            Shop})));
            }
            
            public DataByShopRow NewDataByShopRow() {
                return ((DataByShopRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DataByShopRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(DataByShopRow);
            }
        }
        
        public partial class DataDetailRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Owning table cast once in the constructor so each property reaches its DataColumn
            /// without casting Table again.
            /// </summary>
            private DataDetailDataTable tableDataDetail;
            
            /// <summary>
            /// Internal so rows come only from the table's NewRowFromBuilder, where Table is
            /// already a DataDetailDataTable and the cast cannot fail.
            /// </summary>
            internal DataDetailRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDataDetail = ((DataDetailDataTable)(this.Table));
            }
            
            /// <summary>
            /// Getters are direct casts with no DBNull check; for a column that may be empty, call
            /// IsNull with the table's matching column before reading.
            /// </summary>
            public string Shop {
                get {
                    return ((string)(this[this.tableDataDetail.ShopColumn]));
                }
                set {
                    this[this.tableDataDetail.ShopColumn] = value;
                }
            }
            
            public global::System.DateTime Date {
                get {
                    return ((global::System.DateTime)(this[this.tableDataDetail.DateColumn]));
                }
                set {
                    this[this.tableDataDetail.DateColumn] = value;
                }
            }
            
            public string Cashier {
                get {
                    return ((string)(this[this.tableDataDetail.CashierColumn]));
                }
                set {
                    this[this.tableDataDetail.CashierColumn] = value;
                }
            }
            
            public string Sales {
                get {
                    return ((string)(this[this.tableDataDetail.SalesColumn]));
                }
                set {
                    this[this.tableDataDetail.SalesColumn] = value;
                }
            }
            
            public string CridNo {
                get {
                    return ((string)(this[this.tableDataDetail.CridNoColumn]));
                }
                set {
                    this[this.tableDataDetail.CridNoColumn] = value;
                }
            }
            
            public int Invoice {
                get {
                    return ((int)(this[this.tableDataDetail.InvoiceColumn]));
                }
                set {
                    this[this.tableDataDetail.InvoiceColumn] = value;
                }
            }
            
            public global::System.DateTime Time {
                get {
                    return ((global::System.DateTime)(this[this.tableDataDetail.TimeColumn]));
                }
                set {
                    this[this.tableDataDetail.TimeColumn] = value;
                }
            }
            
            public int Quantity {
                get {
                    return ((int)(this[this.tableDataDetail.QuantityColumn]));
                }
                set {
                    this[this.tableDataDetail.QuantityColumn] = value;
                }
            }
            
            /// <summary>
            /// Amount is stored as decimal, so a value such as 19.99 keeps its cents exactly
            /// instead of being rounded by binary floating point.
            /// </summary>
            public decimal Amount {
                get {
                    return ((decimal)(this[this.tableDataDetail.AmountColumn]));
                }
                set {
                    this[this.tableDataDetail.AmountColumn] = value;
                }
            }
            
            /// <summary>
            /// Approve is an int here with default 1, unlike the char Approve of the birthday
            /// table, so flag values cannot be compared across the two sets without conversion.
            /// </summary>
            public int Approve {
                get {
                    return ((int)(this[this.tableDataDetail.ApproveColumn]));
                }
                set {
                    this[this.tableDataDetail.ApproveColumn] = value;
                }
            }
            
        }
        
        public partial class DataByShopRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Set once from Table in the constructor, as in DataDetailRow.
            /// </summary>
            private DataByShopDataTable tableDataByShop;
            
            internal DataByShopRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDataByShop = ((DataByShopDataTable)(this.Table));
            }
            
            /// <summary>
            /// On a row already in the table, assigning Shop is checked against the key at once, so
            /// renaming it to another row's shop throws ConstraintException and assigning null
            /// throws NoNullAllowedException.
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
            /// Count has no range check; the column default of 0 is its only starting value, and
            /// any increments are up to callers.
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
        
    }
}
