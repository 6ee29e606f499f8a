/*
 * Holds four in-memory tables, each with a row class whose properties read and write its columns
 * as fixed CLR types. The constructor builds every table, column, default and constraint, so a new
 * instance can take rows at once without loading a schema. A caller gets a detached row from a
 * table's NewXRow method, sets its properties and attaches it with AddXRow; only DataByType has a
 * key, which rejects a second row with the same TypeView and lets FindByTypeView look rows up. The
 * set declares no relations or foreign keys, so removing or changing a row in one table leaves the
 * others as they are. Its public parameterless constructor meets the new() constraint of
 * SysUtil.DeserializeDataSet, which fills a fresh instance from XML.
 */
namespace Ixdenex.DailyOperationalError {
    using System;
    
    
    /// <summary>
    ///Exceptions per card or shop, their invoices and an invoice's lines, filled by hand.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("DOERDataDS")]
    public class DOERDataDS : global::System.Data.DataSet {
        
        /// <summary>
        /// Assigned only in InitClass; the same object is in Tables, so rows reached through this
        /// field and through Tables["DataDetail"] are the same rows.
        /// </summary>
        private DataDetailDataTable tableDataDetail;
        
        /// <summary>
        /// The one table of the four with a primary key, on TypeView.
        /// </summary>
        private DataByTypeDataTable tableDataByType;
        
        /// <summary>
        /// Invoice headers; Card and Shop repeat DataDetail's column names, but no constraint links
        /// the two tables.
        /// </summary>
        private InvoHeadDataTable tableInvoHead;
        
        /// <summary>
        /// Invoice lines; this table has no key, so two identical lines are both kept.
        /// </summary>
        private InvoDetailDataTable tableInvoDetail;
        
        /// <summary>
        /// BeginInit and EndInit bracket InitClass so the DataSet treats the table adds as one
        /// initialization; schema set-up placed outside this bracket runs as ordinary changes
        /// instead.
        /// </summary>
        public DOERDataDS() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// Never null once the constructor has run, because InitClass assigns it before returning.
        /// </summary>
        public DataDetailDataTable DataDetail {
            get {
                return this.tableDataDetail;
            }
        }
        
        /// <summary>
        /// Same field-backed pattern; this table also offers FindByTypeView.
        /// </summary>
        public DataByTypeDataTable DataByType {
            get {
                return this.tableDataByType;
            }
        }
        
        /// <summary>
        /// Reaches the InvoHead table created in InitClass.
        /// </summary>
        public InvoHeadDataTable InvoHead {
            get {
                return this.tableInvoHead;
            }
        }
        
        /// <summary>
        /// Reaches the InvoDetail table created in InitClass.
        /// </summary>
        public InvoDetailDataTable InvoDetail {
            get {
                return this.tableInvoDetail;
            }
        }
        
        /// <summary>
        /// DataSetName becomes the root element name when the set is written with WriteXml, the
        /// same name the XmlRoot attribute on the class gives.
        /// </summary>
        private void InitClass() {
            this.DataSetName = "DOERDataDS";
            this.tableDataDetail = new DataDetailDataTable();
            // The order of these adds fixes each table's position in Tables: DataDetail 0,
            // DataByType 1, InvoHead 2, InvoDetail 3; code reading Tables by index depends on this
            // order.
            base.Tables.Add(this.tableDataDetail);
            this.tableDataByType = new DataByTypeDataTable();
            base.Tables.Add(this.tableDataByType);
            this.tableInvoHead = new InvoHeadDataTable();
            base.Tables.Add(this.tableInvoHead);
            this.tableInvoDetail = new InvoDetailDataTable();
            base.Tables.Add(this.tableInvoDetail);
        }
        
        [global::System.Serializable()]
        public partial class DataDetailDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// The column fields let each row property reach its column by object instead of
            /// looking it up by name.
            /// </summary>
            private global::System.Data.DataColumn columnCard;
            
            private global::System.Data.DataColumn columnShop;
            
            private global::System.Data.DataColumn columnFromDate;
            
            private global::System.Data.DataColumn columnToDate;
            
            private global::System.Data.DataColumn columnValue;
            
            private global::System.Data.DataColumn columnApprove;
            
            private global::System.Data.DataColumn columnCount;
            
            /// <summary>
            /// TableName is the table's key in the DataSet's Tables and its element name in the
            /// XML; columns are added in order, so Card is column 0 and Count column 6.
            /// </summary>
            public DataDetailDataTable() {
                this.TableName = "DataDetail";
                this.columnCard = new global::System.Data.DataColumn("Card", typeof(string));
                base.Columns.Add(this.columnCard);
                this.columnShop = new global::System.Data.DataColumn("Shop", typeof(string));
                base.Columns.Add(this.columnShop);
                this.columnFromDate = new global::System.Data.DataColumn("FromDate", typeof(System.DateTime));
                base.Columns.Add(this.columnFromDate);
                this.columnToDate = new global::System.Data.DataColumn("ToDate", typeof(System.DateTime));
                base.Columns.Add(this.columnToDate);
                this.columnValue = new global::System.Data.DataColumn("Value", typeof(int));
                base.Columns.Add(this.columnValue);
                this.columnApprove = new global::System.Data.DataColumn("Approve", typeof(int));
                base.Columns.Add(this.columnApprove);
                this.columnCount = new global::System.Data.DataColumn("Count", typeof(int));
                base.Columns.Add(this.columnCount);
                // Only three columns get defaults: a new row starts with Value 0, Approve 1 and
                // Count 0, while Card, Shop, FromDate and ToDate hold DBNull until set.
                this.columnValue.DefaultValue = ((int)(0));
                this.columnApprove.DefaultValue = ((int)(1));
                this.columnCount.DefaultValue = ((int)(0));
            }
            
            /// <summary>
            /// Column accessors let callers pass the column object to a DataRow indexer or IsNull,
            /// or read its ColumnName, instead of spelling the name out.
            /// </summary>
            public global::System.Data.DataColumn CardColumn {
                get {
                    return this.columnCard;
                }
            }
            
            public global::System.Data.DataColumn ShopColumn {
                get {
                    return this.columnShop;
                }
            }
            
            public global::System.Data.DataColumn FromDateColumn {
                get {
                    return this.columnFromDate;
                }
            }
            
            public global::System.Data.DataColumn ToDateColumn {
                get {
                    return this.columnToDate;
                }
            }
            
            public global::System.Data.DataColumn ValueColumn {
                get {
                    return this.columnValue;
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
            /// The cast holds for every row because NewRowFromBuilder makes each row of this table
            /// a DataDetailRow; an index outside 0 to Rows.Count - 1 throws from the Rows
            /// collection.
            /// </summary>
            public DataDetailRow this[int index] {
                get {
                    return ((DataDetailRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// The row should come from NewDataDetailRow and be detached; Rows.Add throws for a row
            /// already in a table, and, with no key here, rows with equal values are all kept.
            /// </summary>
            public void AddDataDetailRow(DataDetailRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// The row is detached: it carries the column defaults but is not in Rows, and is not
            /// seen by the indexer, until it is passed to AddDataDetailRow.
            /// </summary>
            public DataDetailRow NewDataDetailRow() {
                return ((DataDetailRow)(this.NewRow()));
            }
            
            /// <summary>
            /// The DataTable calls this for every row it makes, through NewRow and when loading
            /// data such as ReadXml, which is why all rows here are typed rows.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DataDetailRow(builder);
            }
            
            /// <summary>
            /// Tells the DataTable which row class this table holds, so row arrays it builds are of
            /// DataDetailRow.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(DataDetailRow);
            }
        }
        
        [global::System.Serializable()]
        public partial class DataByTypeDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// TypeView is the key column; Temp is a free string column with no default.
            /// </summary>
            private global::System.Data.DataColumn columnTypeView;
            
            private global::System.Data.DataColumn columnTemp;
            
            private global::System.Data.DataColumn columnValue;
            
            private global::System.Data.DataColumn columnCount;
            
            private global::System.Data.DataColumn columnApprove;
            
            public DataByTypeDataTable() {
                // Columns are added in order, putting TypeView at index 0 and Approve at index 4.
                this.TableName = "DataByType";
                this.columnTypeView = new global::System.Data.DataColumn("TypeView", typeof(string));
                base.Columns.Add(this.columnTypeView);
                this.columnTemp = new global::System.Data.DataColumn("Temp", typeof(string));
                base.Columns.Add(this.columnTemp);
                this.columnValue = new global::System.Data.DataColumn("Value", typeof(int));
                base.Columns.Add(this.columnValue);
                this.columnCount = new global::System.Data.DataColumn("Count", typeof(int));
                base.Columns.Add(this.columnCount);
                this.columnApprove = new global::System.Data.DataColumn("Approve", typeof(int));
                base.Columns.Add(this.columnApprove);
                // The true argument makes this constraint the table's PrimaryKey on TypeView,
                // which Rows.Find in FindByTypeView needs; with no primary key, Find throws
                // MissingPrimaryKeyException. Adding a row, or editing an attached one, so that
                // its TypeView equals another row's throws ConstraintException.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnTypeView}, true));
                // A row whose TypeView is still DBNull cannot be added; Rows.Add throws
                // NoNullAllowedException.
                this.columnTypeView.AllowDBNull = false;
                // Unique restates the constraint above; string comparison follows the table's
                // CaseSensitive setting, which inside a DataSet defaults to false, so "ab" and
                // "AB" then count as the same TypeView.
                this.columnTypeView.Unique = true;
                // Same defaults as DataDetail: Value and Count read 0 and Approve 1 on a new row
                // without being set.
                this.columnValue.DefaultValue = ((int)(0));
                this.columnCount.DefaultValue = ((int)(0));
                this.columnApprove.DefaultValue = ((int)(1));
            }
            
            public global::System.Data.DataColumn TypeViewColumn {
                get {
                    return this.columnTypeView;
                }
            }
            
            public global::System.Data.DataColumn TempColumn {
                get {
                    return this.columnTemp;
                }
            }
            
            public global::System.Data.DataColumn ValueColumn {
                get {
                    return this.columnValue;
                }
            }
            
            public global::System.Data.DataColumn CountColumn {
                get {
                    return this.columnCount;
                }
            }
            
            public global::System.Data.DataColumn ApproveColumn {
                get {
                    return this.columnApprove;
                }
            }
            
            /// <summary>
            /// Index-based access follows Rows order, which is insertion order, not key order.
            /// </summary>
            public DataByTypeRow this[int index] {
                get {
                    return ((DataByTypeRow)(this.Rows[index]));
                }
            }
            
            public void AddDataByTypeRow(DataByTypeRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Looks TypeView up through the primary key set in the constructor and returns null
            /// when no row has the value, so callers must check the result. With rows "A" and "B",
            /// FindByTypeView("B") returns the second row and FindByTypeView("C") returns null.
            /// </summary>
            public DataByTypeRow FindByTypeView(string TypeView) {
                return ((DataByTypeRow)(this.Rows.Find(new object[] {
                            TypeView})));
            }
            
            /// <summary>
            /// The new row has TypeView at DBNull, so TypeView must be set before AddDataByTypeRow
            /// or the add throws.
            /// </summary>
            public DataByTypeRow NewDataByTypeRow() {
                return ((DataByTypeRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Makes each row built by this table, new or loaded, a DataByTypeRow, which keeps the
            /// indexer's and FindByTypeView's casts valid.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DataByTypeRow(builder);
            }
            
            /// <summary>
            /// Reports DataByTypeRow as the row class the table builds arrays of.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(DataByTypeRow);
            }
        }
        
        [global::System.Serializable()]
        public partial class InvoHeadDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// Crid is a string and Invoice an int; nothing makes either unique, so the same
            /// invoice number may appear in several rows.
            /// </summary>
            private global::System.Data.DataColumn columnCrid;
            
            private global::System.Data.DataColumn columnInvoice;
            
            private global::System.Data.DataColumn columnTime;
            
            private global::System.Data.DataColumn columnCashier;
            
            private global::System.Data.DataColumn columnSales;
            
            private global::System.Data.DataColumn columnQuantity;
            
            private global::System.Data.DataColumn columnAmount;
            
            private global::System.Data.DataColumn columnApprove;
            
            private global::System.Data.DataColumn columnCard;
            
            private global::System.Data.DataColumn columnShop;
            
            public InvoHeadDataTable() {
                // Columns go in at indexes 0 (Crid) to 9 (Shop); Card and Shop come last, after
                // Approve.
                this.TableName = "InvoHead";
                this.columnCrid = new global::System.Data.DataColumn("Crid", typeof(string));
                base.Columns.Add(this.columnCrid);
                this.columnInvoice = new global::System.Data.DataColumn("Invoice", typeof(int));
                base.Columns.Add(this.columnInvoice);
                // Time holds a full DateTime, not only a date.
                this.columnTime = new global::System.Data.DataColumn("Time", typeof(System.DateTime));
                base.Columns.Add(this.columnTime);
                this.columnCashier = new global::System.Data.DataColumn("Cashier", typeof(string));
                base.Columns.Add(this.columnCashier);
                this.columnSales = new global::System.Data.DataColumn("Sales", typeof(string));
                base.Columns.Add(this.columnSales);
                this.columnQuantity = new global::System.Data.DataColumn("Quantity", typeof(int));
                base.Columns.Add(this.columnQuantity);
                // Amount is decimal, so sums over it keep exact decimal digits rather than
                // floating-point ones.
                this.columnAmount = new global::System.Data.DataColumn("Amount", typeof(decimal));
                base.Columns.Add(this.columnAmount);
                this.columnApprove = new global::System.Data.DataColumn("Approve", typeof(int));
                base.Columns.Add(this.columnApprove);
                this.columnCard = new global::System.Data.DataColumn("Card", typeof(string));
                base.Columns.Add(this.columnCard);
                this.columnShop = new global::System.Data.DataColumn("Shop", typeof(string));
                base.Columns.Add(this.columnShop);
                // Approve is the only column here with a default (1); Quantity and Amount of a new
                // row start as DBNull, unlike DataDetail, where Value and Count start at 0.
                this.columnApprove.DefaultValue = ((int)(1));
            }
            
            public global::System.Data.DataColumn CridColumn {
                get {
                    return this.columnCrid;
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
            
            public global::System.Data.DataColumn CardColumn {
                get {
                    return this.columnCard;
                }
            }
            
            public global::System.Data.DataColumn ShopColumn {
                get {
                    return this.columnShop;
                }
            }
            
            /// <summary>
            /// The cast holds because NewRowFromBuilder makes each row here an InvoHeadRow.
            /// </summary>
            public InvoHeadRow this[int index] {
                get {
                    return ((InvoHeadRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// No key on this table, so the add never rejects a duplicate invoice; it throws only
            /// for a row already in a table.
            /// </summary>
            public void AddInvoHeadRow(InvoHeadRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Every column but Approve reads as DBNull on the returned row until set.
            /// </summary>
            public InvoHeadRow NewInvoHeadRow() {
                return ((InvoHeadRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new InvoHeadRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(InvoHeadRow);
            }
        }
        
        [global::System.Serializable()]
        public partial class InvoDetailDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// Six of the nine columns are decimal; Quantity is int, Skun a string and Type a
            /// single char.
            /// </summary>
            private global::System.Data.DataColumn columnAmount;
            
            private global::System.Data.DataColumn columnDiscount;
            
            private global::System.Data.DataColumn columnPrice;
            
            private global::System.Data.DataColumn columnVata;
            
            private global::System.Data.DataColumn columnNDiscount;
            
            private global::System.Data.DataColumn columnCPrice;
            
            private global::System.Data.DataColumn columnQuantity;
            
            private global::System.Data.DataColumn columnSkun;
            
            private global::System.Data.DataColumn columnType;
            
            public InvoDetailDataTable() {
                // No column in this table has a default or a constraint, so a new row holds DBNull
                // in all nine columns.
                this.TableName = "InvoDetail";
                this.columnAmount = new global::System.Data.DataColumn("Amount", typeof(decimal));
                base.Columns.Add(this.columnAmount);
                this.columnDiscount = new global::System.Data.DataColumn("Discount", typeof(decimal));
                base.Columns.Add(this.columnDiscount);
                this.columnPrice = new global::System.Data.DataColumn("Price", typeof(decimal));
                base.Columns.Add(this.columnPrice);
                this.columnVata = new global::System.Data.DataColumn("Vata", typeof(decimal));
                base.Columns.Add(this.columnVata);
                this.columnNDiscount = new global::System.Data.DataColumn("NDiscount", typeof(decimal));
                base.Columns.Add(this.columnNDiscount);
                this.columnCPrice = new global::System.Data.DataColumn("CPrice", typeof(decimal));
                base.Columns.Add(this.columnCPrice);
                this.columnQuantity = new global::System.Data.DataColumn("Quantity", typeof(int));
                base.Columns.Add(this.columnQuantity);
                this.columnSkun = new global::System.Data.DataColumn("Skun", typeof(string));
                base.Columns.Add(this.columnSkun);
                // Type stores one char, not a string.
                this.columnType = new global::System.Data.DataColumn("Type", typeof(char));
                base.Columns.Add(this.columnType);
            }
            
            public global::System.Data.DataColumn AmountColumn {
                get {
                    return this.columnAmount;
                }
            }
            
            public global::System.Data.DataColumn DiscountColumn {
                get {
                    return this.columnDiscount;
                }
            }
            
            public global::System.Data.DataColumn PriceColumn {
                get {
                    return this.columnPrice;
                }
            }
            
            public global::System.Data.DataColumn VataColumn {
                get {
                    return this.columnVata;
                }
            }
            
            public global::System.Data.DataColumn NDiscountColumn {
                get {
                    return this.columnNDiscount;
                }
            }
            
            public global::System.Data.DataColumn CPriceColumn {
                get {
                    return this.columnCPrice;
                }
            }
            
            public global::System.Data.DataColumn QuantityColumn {
                get {
                    return this.columnQuantity;
                }
            }
            
            public global::System.Data.DataColumn SkunColumn {
                get {
                    return this.columnSkun;
                }
            }
            
            public global::System.Data.DataColumn TypeColumn {
                get {
                    return this.columnType;
                }
            }
            
            /// <summary>
            /// The cast holds because every row of this table is built by NewRowFromBuilder as an
            /// InvoDetailRow.
            /// </summary>
            public InvoDetailRow this[int index] {
                get {
                    return ((InvoDetailRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Rows may repeat freely; the add throws only for a row already in a table.
            /// </summary>
            public void AddInvoDetailRow(InvoDetailRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// All columns of the returned row are DBNull until set.
            /// </summary>
            public InvoDetailRow NewInvoDetailRow() {
                return ((InvoDetailRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Builds the typed row for new rows and loaded ones alike.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new InvoDetailRow(builder);
            }
            
            /// <summary>
            /// Reports InvoDetailRow as the row class this table builds arrays of.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(InvoDetailRow);
            }
        }
        
        public partial class DataDetailRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Cached once in the constructor so every property reaches its column through the
            /// typed table, not by name.
            /// </summary>
            private DataDetailDataTable tableDataDetail;
            
            /// <summary>
            /// Internal: only the table, through NewRowFromBuilder, creates these rows; code
            /// outside the assembly gets them from NewDataDetailRow.
            /// </summary>
            internal DataDetailRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDataDetail = ((DataDetailDataTable)(this.Table));
            }
            
            public string Card {
                get {
                    // A column still at DBNull makes this cast throw InvalidCastException; test
                    // IsNull(CardColumn) before reading a value that may be unset.
                    return ((string)(this[this.tableDataDetail.CardColumn]));
                }
                set {
                    // Writes through the DataRow indexer, so on an attached row in state Unchanged
                    // the write turns it to Modified.
                    this[this.tableDataDetail.CardColumn] = value;
                }
            }
            
            public string Shop {
                get {
                    return ((string)(this[this.tableDataDetail.ShopColumn]));
                }
                set {
                    this[this.tableDataDetail.ShopColumn] = value;
                }
            }
            
            public global::System.DateTime FromDate {
                get {
                    // FromDate has no default, so this unboxing throws InvalidCastException on a
                    // row where it was never set.
                    return ((global::System.DateTime)(this[this.tableDataDetail.FromDateColumn]));
                }
                set {
                    this[this.tableDataDetail.FromDateColumn] = value;
                }
            }
            
            public global::System.DateTime ToDate {
                get {
                    // Same as FromDate: unset means DBNull and the read throws.
                    return ((global::System.DateTime)(this[this.tableDataDetail.ToDateColumn]));
                }
                set {
                    this[this.tableDataDetail.ToDateColumn] = value;
                }
            }
            
            public int Value {
                get {
                    // Reads 0 on a new row from the column default, unless DBNull was stored
                    // later.
                    return ((int)(this[this.tableDataDetail.ValueColumn]));
                }
                set {
                    this[this.tableDataDetail.ValueColumn] = value;
                }
            }
            
            public int Approve {
                get {
                    // Reads 1 on a new row from the column default.
                    return ((int)(this[this.tableDataDetail.ApproveColumn]));
                }
                set {
                    this[this.tableDataDetail.ApproveColumn] = value;
                }
            }
            
            public int Count {
                get {
                    // Reads 0 on a new row from the column default.
                    return ((int)(this[this.tableDataDetail.CountColumn]));
                }
                set {
                    this[this.tableDataDetail.CountColumn] = value;
                }
            }
            
        }
        
        public partial class DataByTypeRow : global::System.Data.DataRow {
            
            private DataByTypeDataTable tableDataByType;
            
            internal DataByTypeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Same caching as DataDetailRow, so properties reach DataByType's columns by
                // object.
                this.tableDataByType = ((DataByTypeDataTable)(this.Table));
            }
            
            public string TypeView {
                get {
                    // Cannot be DBNull on a row that is in the table, since the column forbids
                    // null; on a detached new row it is DBNull and the read throws.
                    return ((string)(this[this.tableDataByType.TypeViewColumn]));
                }
                set {
                    // On an attached row, a value another row already holds throws
                    // ConstraintException, since TypeView is the primary key.
                    this[this.tableDataByType.TypeViewColumn] = value;
                }
            }
            
            public string Temp {
                get {
                    // Temp has no default; reading it unset throws InvalidCastException.
                    return ((string)(this[this.tableDataByType.TempColumn]));
                }
                set {
                    this[this.tableDataByType.TempColumn] = value;
                }
            }
            
            public int Value {
                get {
                    // 0 on a new row from the default.
                    return ((int)(this[this.tableDataByType.ValueColumn]));
                }
                set {
                    this[this.tableDataByType.ValueColumn] = value;
                }
            }
            
            public int Count {
                get {
                    return ((int)(this[this.tableDataByType.CountColumn]));
                }
                set {
                    this[this.tableDataByType.CountColumn] = value;
                }
            }
            
            public int Approve {
                get {
                    // 1 on a new row from the default.
                    return ((int)(this[this.tableDataByType.ApproveColumn]));
                }
                set {
                    this[this.tableDataByType.ApproveColumn] = value;
                }
            }
            
        }
        
        public partial class InvoHeadRow : global::System.Data.DataRow {
            
            private InvoHeadDataTable tableInvoHead;
            
            internal InvoHeadRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Cached so each property reaches InvoHead's columns by object.
                this.tableInvoHead = ((InvoHeadDataTable)(this.Table));
            }
            
            public string Crid {
                get {
                    return ((string)(this[this.tableInvoHead.CridColumn]));
                }
                set {
                    this[this.tableInvoHead.CridColumn] = value;
                }
            }
            
            public int Invoice {
                get {
                    // Invoice has no default; reading it before it is set throws
                    // InvalidCastException.
                    return ((int)(this[this.tableInvoHead.InvoiceColumn]));
                }
                set {
                    this[this.tableInvoHead.InvoiceColumn] = value;
                }
            }
            
            public global::System.DateTime Time {
                get {
                    // Time has no default; an unset Time makes this unboxing throw.
                    return ((global::System.DateTime)(this[this.tableInvoHead.TimeColumn]));
                }
                set {
                    this[this.tableInvoHead.TimeColumn] = value;
                }
            }
            
            public string Cashier {
                get {
                    return ((string)(this[this.tableInvoHead.CashierColumn]));
                }
                set {
                    this[this.tableInvoHead.CashierColumn] = value;
                }
            }
            
            public string Sales {
                get {
                    return ((string)(this[this.tableInvoHead.SalesColumn]));
                }
                set {
                    this[this.tableInvoHead.SalesColumn] = value;
                }
            }
            
            public int Quantity {
                get {
                    // Quantity has no default in InvoHead, so a new row's read throws until it is
                    // set.
                    return ((int)(this[this.tableInvoHead.QuantityColumn]));
                }
                set {
                    this[this.tableInvoHead.QuantityColumn] = value;
                }
            }
            
            public decimal Amount {
                get {
                    // Amount has no default either; unset means the read throws.
                    return ((decimal)(this[this.tableInvoHead.AmountColumn]));
                }
                set {
                    this[this.tableInvoHead.AmountColumn] = value;
                }
            }
            
            public int Approve {
                get {
                    // Reads 1 on a new row from the column's only default in this table.
                    return ((int)(this[this.tableInvoHead.ApproveColumn]));
                }
                set {
                    this[this.tableInvoHead.ApproveColumn] = value;
                }
            }
            
            public string Card {
                get {
                    // An unset Card throws here, as do the other string columns of this row.
                    return ((string)(this[this.tableInvoHead.CardColumn]));
                }
                set {
                    this[this.tableInvoHead.CardColumn] = value;
                }
            }
            
            public string Shop {
                get {
                    return ((string)(this[this.tableInvoHead.ShopColumn]));
                }
                set {
                    this[this.tableInvoHead.ShopColumn] = value;
                }
            }
            
        }
        
        public partial class InvoDetailRow : global::System.Data.DataRow {
            
            private InvoDetailDataTable tableInvoDetail;
            
            internal InvoDetailRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Cached so each property reaches InvoDetail's columns by object.
                this.tableInvoDetail = ((InvoDetailDataTable)(this.Table));
            }
            
            public decimal Amount {
                get {
                    // No column of this table has a default, so each getter of this row throws
                    // InvalidCastException until its column is set.
                    return ((decimal)(this[this.tableInvoDetail.AmountColumn]));
                }
                set {
                    this[this.tableInvoDetail.AmountColumn] = value;
                }
            }
            
            public decimal Discount {
                get {
                    return ((decimal)(this[this.tableInvoDetail.DiscountColumn]));
                }
                set {
                    this[this.tableInvoDetail.DiscountColumn] = value;
                }
            }
            
            public decimal Price {
                get {
                    return ((decimal)(this[this.tableInvoDetail.PriceColumn]));
                }
                set {
                    this[this.tableInvoDetail.PriceColumn] = value;
                }
            }
            
            public decimal Vata {
                get {
                    return ((decimal)(this[this.tableInvoDetail.VataColumn]));
                }
                set {
                    this[this.tableInvoDetail.VataColumn] = value;
                }
            }
            
            public decimal NDiscount {
                get {
                    return ((decimal)(this[this.tableInvoDetail.NDiscountColumn]));
                }
                set {
                    this[this.tableInvoDetail.NDiscountColumn] = value;
                }
            }
            
            public decimal CPrice {
                get {
                    return ((decimal)(this[this.tableInvoDetail.CPriceColumn]));
                }
                set {
                    this[this.tableInvoDetail.CPriceColumn] = value;
                }
            }
            
            public int Quantity {
                get {
                    // Quantity unboxes as int; an unset value throws.
                    return ((int)(this[this.tableInvoDetail.QuantityColumn]));
                }
                set {
                    this[this.tableInvoDetail.QuantityColumn] = value;
                }
            }
            
            public string Skun {
                get {
                    // Skun is a string; test IsNull(SkunColumn) before reading a value that may be
                    // unset.
                    return ((string)(this[this.tableInvoDetail.SkunColumn]));
                }
                set {
                    this[this.tableInvoDetail.SkunColumn] = value;
                }
            }
            
            public char Type {
                get {
                    // Unboxes the stored char; DBNull, the value of a new row, makes this throw.
                    return ((char)(this[this.tableInvoDetail.TypeColumn]));
                }
                set {
                    // Stores the char through the DataRow indexer, changing an attached Unchanged
                    // row to Modified.
                    this[this.tableInvoDetail.TypeColumn] = value;
                }
            }
            
        }
        
    }
}
