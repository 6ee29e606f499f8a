/*
 * Holds rows of a fixed 27-column schema in memory as a typed ADO.NET DataSet with a single table
 * named Podata. The DataSet constructor creates the table, and the table constructor defines every
 * column with its CLR type. The table builds rows through NewRowFromBuilder, so every row it
 * creates is a PodataRow. Each row keeps a reference to its table and reads and writes cells
 * through that table's column objects. Callers get a row from NewPodataRow, set its properties,
 * then pass it to AddPodataRow. They read rows back through the Podata property, the indexer or
 * foreach.
 */
namespace Ixdenex.LinePlanReport {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DSpodata : global::System.Data.DataSet {
        
        /// <summary>
        /// Sets the DataSet name and adds the one Podata table, so Podata is usable as soon as
        /// construction ends. No relations, keys or constraints are set up.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DSpodata() {
            this.DataSetName = "DSpodata";
            base.Tables.Add(new PodataDataTable());
        }
        
        /// <summary>
        /// Looks the table up by name on each call and casts it. If the table has been removed this
        /// returns null. If a table of another type is stored under the name "Podata", the cast
        /// throws InvalidCastException.
        /// </summary>
        public PodataDataTable Podata { get { return ((PodataDataTable)(base.Tables["Podata"])); } }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class PodataDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            /// <summary>
            /// Defines the table's 27 columns in a fixed order. The order decides each column's
            /// ordinal, so code that reads cells by position depends on it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PodataDataTable() {
                this.TableName = "Podata";
                // Every column is added with the default settings, so each one allows nulls and
                // has no default value. A new row therefore holds DBNull.Value in every cell until
                // the caller sets it.
                this.Columns.Add("Market", typeof(string));
                this.Columns.Add("Supplier", typeof(string));
                this.Columns.Add("Txnt", typeof(string));
                this.Columns.Add("OrderDate", typeof(global::System.DateTime));
                this.Columns.Add("ReceiveMarket", typeof(string));
                this.Columns.Add("Style", typeof(string));
                this.Columns.Add("OrderQty", typeof(int));
                // Cost and Price are single-precision float, unlike the decimal amount columns
                // below. For example, 1234567.89 is stored as 1234567.875, because floats near
                // that size are spaced 0.125 apart.
                this.Columns.Add("Cost", typeof(float));
                this.Columns.Add("Status", typeof(string));
                this.Columns.Add("OrderUser", typeof(string));
                this.Columns.Add("Price", typeof(float));
                this.Columns.Add("ReceiveDate", typeof(global::System.DateTime));
                this.Columns.Add("StyleDesc", typeof(string));
                this.Columns.Add("BeforeQty", typeof(int));
                this.Columns.Add("PreOrderQty", typeof(int));
                this.Columns.Add("Remark", typeof(string));
                // These column names are kept exactly as stored, and the row properties below
                // reuse the same spellings.
                this.Columns.Add("thregn", typeof(string));
                this.Columns.Add("thcate", typeof(string));
                // The amount columns from here on use decimal, which keeps exact base-10 values,
                // unlike Cost and Price.
                this.Columns.Add("tbpoamt", typeof(decimal));
                this.Columns.Add("tbbdely", typeof(global::System.DateTime));
                this.Columns.Add("tbbstat", typeof(int));
                this.Columns.Add("tbpcamt", typeof(decimal));
                this.Columns.Add("tbpmamt", typeof(decimal));
                this.Columns.Add("tbacamt", typeof(decimal));
                this.Columns.Add("tbamamt", typeof(decimal));
                this.Columns.Add("tbbcamt", typeof(decimal));
                this.Columns.Add("tbbmamt", typeof(decimal));
            }

            /// <summary>
            /// Each accessor finds its column by name on every call instead of caching it. If a
            /// column is renamed or removed, that accessor returns null and the matching row
            /// property stops working.
            /// </summary>
            public global::System.Data.DataColumn MarketColumn { get { return this.Columns["Market"]; } }
            public global::System.Data.DataColumn SupplierColumn { get { return this.Columns["Supplier"]; } }
            public global::System.Data.DataColumn TxntColumn { get { return this.Columns["Txnt"]; } }
            public global::System.Data.DataColumn OrderDateColumn { get { return this.Columns["OrderDate"]; } }
            public global::System.Data.DataColumn ReceiveMarketColumn { get { return this.Columns["ReceiveMarket"]; } }
            public global::System.Data.DataColumn StyleColumn { get { return this.Columns["Style"]; } }
            public global::System.Data.DataColumn OrderQtyColumn { get { return this.Columns["OrderQty"]; } }
            public global::System.Data.DataColumn CostColumn { get { return this.Columns["Cost"]; } }
            public global::System.Data.DataColumn StatusColumn { get { return this.Columns["Status"]; } }
            public global::System.Data.DataColumn OrderUserColumn { get { return this.Columns["OrderUser"]; } }
            public global::System.Data.DataColumn PriceColumn { get { return this.Columns["Price"]; } }
            public global::System.Data.DataColumn ReceiveDateColumn { get { return this.Columns["ReceiveDate"]; } }
            public global::System.Data.DataColumn StyleDescColumn { get { return this.Columns["StyleDesc"]; } }
            public global::System.Data.DataColumn BeforeQtyColumn { get { return this.Columns["BeforeQty"]; } }
            public global::System.Data.DataColumn PreOrderQtyColumn { get { return this.Columns["PreOrderQty"]; } }
            public global::System.Data.DataColumn RemarkColumn { get { return this.Columns["Remark"]; } }
            public global::System.Data.DataColumn thregnColumn { get { return this.Columns["thregn"]; } }
            public global::System.Data.DataColumn thcateColumn { get { return this.Columns["thcate"]; } }
            public global::System.Data.DataColumn tbpoamtColumn { get { return this.Columns["tbpoamt"]; } }
            public global::System.Data.DataColumn tbbdelyColumn { get { return this.Columns["tbbdely"]; } }
            public global::System.Data.DataColumn tbbstatColumn { get { return this.Columns["tbbstat"]; } }
            public global::System.Data.DataColumn tbpcamtColumn { get { return this.Columns["tbpcamt"]; } }
            public global::System.Data.DataColumn tbpmamtColumn { get { return this.Columns["tbpmamt"]; } }
            public global::System.Data.DataColumn tbacamtColumn { get { return this.Columns["tbacamt"]; } }
            public global::System.Data.DataColumn tbamamtColumn { get { return this.Columns["tbamamt"]; } }
            public global::System.Data.DataColumn tbbcamtColumn { get { return this.Columns["tbbcamt"]; } }
            public global::System.Data.DataColumn tbbmamtColumn { get { return this.Columns["tbbmamt"]; } }

            /// <summary>
            /// Mirrors Rows.Count, including rows that are added but whose changes are not yet
            /// accepted.
            /// </summary>
            public int Count { get { return this.Rows.Count; } }

            /// <summary>
            /// Casts the stored row to PodataRow. An index outside 0 to Count minus 1 throws, just
            /// as Rows[index] does.
            /// </summary>
            public PodataRow this[int index] { get { return ((PodataRow)(this.Rows[index])); } }

            /// <summary>
            /// The row must come from this table's NewPodataRow and must not already be in the
            /// table. Otherwise DataRowCollection.Add throws ArgumentException.
            /// </summary>
            public void AddPodataRow(PodataRow row) { this.Rows.Add(row); }

            /// <summary>
            /// NewRow calls the NewRowFromBuilder override, which is why this cast always succeeds.
            /// The returned row stays detached, and is not counted, until AddPodataRow is called.
            /// </summary>
            public PodataRow NewPodataRow() { return ((PodataRow)(this.NewRow())); }

            /// <summary>
            /// Lets callers use foreach on the table directly. Items come back typed as object and
            /// can be cast to PodataRow.
            /// </summary>
            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            /// <summary>
            /// The base class calls this when it copies or clones the table, so the copy stays a
            /// PodataDataTable instead of a plain DataTable.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() { return new PodataDataTable(); }

            /// <summary>
            /// This is the single point where the base DataTable builds rows, so each row of this
            /// table is a PodataRow.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new PodataRow(builder); }

            /// <summary>
            /// Tells the base class the row type to use when it creates arrays of rows for this
            /// table.
            /// </summary>
            protected override global::System.Type GetRowType() { return typeof(PodataRow); }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class PodataRow : global::System.Data.DataRow {

            /// <summary>
            /// Cached in the constructor so each property can reach its column without a lookup
            /// through the DataSet.
            /// </summary>
            private PodataDataTable tablePodata;

            /// <summary>
            /// This constructor is internal and is reached through NewRowFromBuilder, so Table is
            /// always a PodataDataTable when it runs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PodataRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePodata = ((PodataDataTable)(this.Table));
            }

            /// <summary>
            /// The getter's cast throws InvalidCastException when the cell still holds
            /// DBNull.Value. For example, reading Market on a fresh NewPodataRow() throws. This
            /// holds for every property below.
            /// </summary>
            public string Market {
                get { return ((string)(this[this.tablePodata.MarketColumn])); }
                set { this[this.tablePodata.MarketColumn] = value; }
            }

            public string Supplier {
                get { return ((string)(this[this.tablePodata.SupplierColumn])); }
                set { this[this.tablePodata.SupplierColumn] = value; }
            }

            public string Txnt {
                get { return ((string)(this[this.tablePodata.TxntColumn])); }
                set { this[this.tablePodata.TxntColumn] = value; }
            }

            /// <summary>
            /// A DateTime cell has no null form here, so an unset OrderDate throws on read instead
            /// of returning DateTime.MinValue.
            /// </summary>
            public global::System.DateTime OrderDate {
                get { return ((global::System.DateTime)(this[this.tablePodata.OrderDateColumn])); }
                set { this[this.tablePodata.OrderDateColumn] = value; }
            }

            public string ReceiveMarket {
                get { return ((string)(this[this.tablePodata.ReceiveMarketColumn])); }
                set { this[this.tablePodata.ReceiveMarketColumn] = value; }
            }

            public string Style {
                get { return ((string)(this[this.tablePodata.StyleColumn])); }
                set { this[this.tablePodata.StyleColumn] = value; }
            }

            /// <summary>
            /// The int cast unboxes the stored value, so the cell must hold an Int32 or the read
            /// throws.
            /// </summary>
            public int OrderQty {
                get { return ((int)(this[this.tablePodata.OrderQtyColumn])); }
                set { this[this.tablePodata.OrderQtyColumn] = value; }
            }

            /// <summary>
            /// Returns the stored float exactly as held, with any precision already lost when the
            /// value was written.
            /// </summary>
            public float Cost {
                get { return ((float)(this[this.tablePodata.CostColumn])); }
                set { this[this.tablePodata.CostColumn] = value; }
            }

            public string Status {
                get { return ((string)(this[this.tablePodata.StatusColumn])); }
                set { this[this.tablePodata.StatusColumn] = value; }
            }

            public string OrderUser {
                get { return ((string)(this[this.tablePodata.OrderUserColumn])); }
                set { this[this.tablePodata.OrderUserColumn] = value; }
            }

            public float Price {
                get { return ((float)(this[this.tablePodata.PriceColumn])); }
                set { this[this.tablePodata.PriceColumn] = value; }
            }

            public global::System.DateTime ReceiveDate {
                get { return ((global::System.DateTime)(this[this.tablePodata.ReceiveDateColumn])); }
                set { this[this.tablePodata.ReceiveDateColumn] = value; }
            }

            public string StyleDesc {
                get { return ((string)(this[this.tablePodata.StyleDescColumn])); }
                set { this[this.tablePodata.StyleDescColumn] = value; }
            }

            public int BeforeQty {
                get { return ((int)(this[this.tablePodata.BeforeQtyColumn])); }
                set { this[this.tablePodata.BeforeQtyColumn] = value; }
            }

            public int PreOrderQty {
                get { return ((int)(this[this.tablePodata.PreOrderQtyColumn])); }
                set { this[this.tablePodata.PreOrderQtyColumn] = value; }
            }

            public string Remark {
                get { return ((string)(this[this.tablePodata.RemarkColumn])); }
                set { this[this.tablePodata.RemarkColumn] = value; }
            }

            public string thregn {
                get { return ((string)(this[this.tablePodata.thregnColumn])); }
                set { this[this.tablePodata.thregnColumn] = value; }
            }

            public string thcate {
                get { return ((string)(this[this.tablePodata.thcateColumn])); }
                set { this[this.tablePodata.thcateColumn] = value; }
            }

            /// <summary>
            /// Decimal amounts come back exactly as stored, with no float rounding.
            /// </summary>
            public decimal tbpoamt {
                get { return ((decimal)(this[this.tablePodata.tbpoamtColumn])); }
                set { this[this.tablePodata.tbpoamtColumn] = value; }
            }

            public global::System.DateTime tbbdely {
                get { return ((global::System.DateTime)(this[this.tablePodata.tbbdelyColumn])); }
                set { this[this.tablePodata.tbbdelyColumn] = value; }
            }

            /// <summary>
            /// The tbbstat column holds an int, unlike Status above, which is a string.
            /// </summary>
            public int tbbstat {
                get { return ((int)(this[this.tablePodata.tbbstatColumn])); }
                set { this[this.tablePodata.tbbstatColumn] = value; }
            }

            public decimal tbpcamt {
                get { return ((decimal)(this[this.tablePodata.tbpcamtColumn])); }
                set { this[this.tablePodata.tbpcamtColumn] = value; }
            }

            public decimal tbpmamt {
                get { return ((decimal)(this[this.tablePodata.tbpmamtColumn])); }
                set { this[this.tablePodata.tbpmamtColumn] = value; }
            }

            public decimal tbacamt {
                get { return ((decimal)(this[this.tablePodata.tbacamtColumn])); }
                set { this[this.tablePodata.tbacamtColumn] = value; }
            }

            public decimal tbamamt {
                get { return ((decimal)(this[this.tablePodata.tbamamtColumn])); }
                set { this[this.tablePodata.tbamamtColumn] = value; }
            }

            public decimal tbbcamt {
                get { return ((decimal)(this[this.tablePodata.tbbcamtColumn])); }
                set { this[this.tablePodata.tbbcamtColumn] = value; }
            }

            /// <summary>
            /// This is the last of the 27 typed properties, matching the final column added in the
            /// table constructor.
            /// </summary>
            public decimal tbbmamt {
                get { return ((decimal)(this[this.tablePodata.tbbmamtColumn])); }
                set { this[this.tablePodata.tbbmamtColumn] = value; }
            }
        }

    }
}
