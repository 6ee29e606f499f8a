/*
 * Carries the data of a purchase-order report in four typed tables: POHeader for the order head
 * with supplier, date, currency, quantity, cost, price, agent and status; PODetail for colour and
 * size lines; AssortedPack for the colour and size content of each pack code; and POEAN for the
 * EAN of each colour and size. Each table adapter fills one table from its own stored procedure,
 * keyed by market and order number, and the header and detail adapters also pass a cost flag and
 * an agent code. No relations or keys are declared, so the tables are tied only by equal OrderNo
 * values that callers must match themselves.
 */
namespace Ixdenex.LinePlanReport {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DSPOReportData : global::System.Data.DataSet {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DSPOReportData() {
            // Each table sets its own TableName in its constructor. The properties below find
            // tables by those names, so a table renamed in its constructor would make its property
            // return null.
            this.DataSetName = "DSPOReportData";
            base.Tables.Add(new POHeaderDataTable());
            base.Tables.Add(new PODetailDataTable());
            base.Tables.Add(new AssortedPackDataTable());
            base.Tables.Add(new POEANDataTable());
        }
        
        /// <summary>
        /// Each of these properties searches Tables by name on every call instead of holding a
        /// field. It returns whatever table currently carries that name, cast to the typed table.
        /// </summary>
        public POHeaderDataTable POHeader { get { return ((POHeaderDataTable)(base.Tables["POHeader"])); } }
        
        public PODetailDataTable PODetail { get { return ((PODetailDataTable)(base.Tables["PODetail"])); } }
        
        public AssortedPackDataTable AssortedPack { get { return ((AssortedPackDataTable)(base.Tables["AssortedPack"])); } }
        
        public POEANDataTable POEAN { get { return ((POEANDataTable)(base.Tables["POEAN"])); } }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class POHeaderDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public POHeaderDataTable() {
                this.TableName = "POHeader";
                // A filled table gets result columns matched to these columns by name, with each
                // value converted to the column type, for example a database datetime into
                // OrderDate. With the adapter's default schema handling, result columns with other
                // names are added as extra columns.
                this.Columns.Add("Market", typeof(string));
                this.Columns.Add("OrderNo", typeof(string));
                this.Columns.Add("Style", typeof(string));
                this.Columns.Add("Supplier", typeof(string));
                this.Columns.Add("SupplierName", typeof(string));
                this.Columns.Add("OrderDate", typeof(global::System.DateTime));
                this.Columns.Add("Currency", typeof(string));
                this.Columns.Add("Quantity", typeof(int));
                this.Columns.Add("Cost", typeof(decimal));
                this.Columns.Add("Price", typeof(decimal));
                this.Columns.Add("FromAgent", typeof(string));
                this.Columns.Add("Status", typeof(string));
            }

            /// <summary>
            /// Column properties look the column up by name on each call. An unknown name gives
            /// null, and the row indexer then throws when a property is read, so these names must
            /// stay in step with the constructor.
            /// </summary>
            public global::System.Data.DataColumn MarketColumn { get { return this.Columns["Market"]; } }
            public global::System.Data.DataColumn OrderNoColumn { get { return this.Columns["OrderNo"]; } }
            public global::System.Data.DataColumn StyleColumn { get { return this.Columns["Style"]; } }
            public global::System.Data.DataColumn SupplierColumn { get { return this.Columns["Supplier"]; } }
            public global::System.Data.DataColumn SupplierNameColumn { get { return this.Columns["SupplierName"]; } }
            public global::System.Data.DataColumn OrderDateColumn { get { return this.Columns["OrderDate"]; } }
            public global::System.Data.DataColumn CurrencyColumn { get { return this.Columns["Currency"]; } }
            public global::System.Data.DataColumn QuantityColumn { get { return this.Columns["Quantity"]; } }
            public global::System.Data.DataColumn CostColumn { get { return this.Columns["Cost"]; } }
            public global::System.Data.DataColumn PriceColumn { get { return this.Columns["Price"]; } }
            public global::System.Data.DataColumn FromAgentColumn { get { return this.Columns["FromAgent"]; } }
            public global::System.Data.DataColumn StatusColumn { get { return this.Columns["Status"]; } }

            /// <summary>
            /// Count is Rows.Count. It includes rows marked deleted until AcceptChanges removes
            /// them.
            /// </summary>
            public int Count { get { return this.Rows.Count; } }

            /// <summary>
            /// The cast succeeds because NewRowFromBuilder below makes every row of this table a
            /// POHeaderRow.
            /// </summary>
            public POHeaderRow this[int index] { get { return ((POHeaderRow)(this.Rows[index])); } }

            /// <summary>
            /// The row must come from NewPOHeaderRow on this same table. Adding a row that was
            /// created by another table, or that is already added, throws ArgumentException.
            /// </summary>
            public void AddPOHeaderRow(POHeaderRow row) { this.Rows.Add(row); }

            /// <summary>
            /// The new row is detached and every cell is DBNull, because no column sets a default.
            /// Typed getters on it throw until the cells are set, and it joins the table only after
            /// AddPOHeaderRow.
            /// </summary>
            public POHeaderRow NewPOHeaderRow() { return ((POHeaderRow)(this.NewRow())); }

            /// <summary>
            /// Enumerating yields the rows in Rows order. Each one is a POHeaderRow, so a foreach
            /// over the table can declare that type.
            /// </summary>
            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            /// <summary>
            /// DataTable calls CreateInstance when it clones or copies itself, so Clone and Copy
            /// return a POHeaderDataTable. Without this, the typed members would be lost on the
            /// copy.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() { return new POHeaderDataTable(); }

            /// <summary>
            /// Makes NewRow and adapter fills build POHeaderRow objects, which all the casts in
            /// this table and its rows rely on.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new POHeaderRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(POHeaderRow); }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class PODetailDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PODetailDataTable() {
                // One row per order, colour and size. No primary key or unique constraint is
                // declared, so duplicate colour and size pairs are kept exactly as the procedure
                // returns them.
                this.TableName = "PODetail";
                this.Columns.Add("OrderNo", typeof(string));
                this.Columns.Add("Color", typeof(string));
                this.Columns.Add("Size", typeof(string));
                this.Columns.Add("Quantity", typeof(int));
                this.Columns.Add("Cost", typeof(decimal));
                this.Columns.Add("Price", typeof(decimal));
            }

            public global::System.Data.DataColumn OrderNoColumn { get { return this.Columns["OrderNo"]; } }
            public global::System.Data.DataColumn ColorColumn { get { return this.Columns["Color"]; } }
            public global::System.Data.DataColumn SizeColumn { get { return this.Columns["Size"]; } }
            public global::System.Data.DataColumn QuantityColumn { get { return this.Columns["Quantity"]; } }
            public global::System.Data.DataColumn CostColumn { get { return this.Columns["Cost"]; } }
            public global::System.Data.DataColumn PriceColumn { get { return this.Columns["Price"]; } }

            /// <summary>
            /// Same pattern as POHeaderDataTable: Count includes rows marked deleted, and the
            /// indexer cast relies on NewRowFromBuilder below.
            /// </summary>
            public int Count { get { return this.Rows.Count; } }

            public PODetailRow this[int index] { get { return ((PODetailRow)(this.Rows[index])); } }

            /// <summary>
            /// The row must be created by NewPODetailRow on this table. Adding a row from another
            /// table throws ArgumentException.
            /// </summary>
            public void AddPODetailRow(PODetailRow row) { this.Rows.Add(row); }

            public PODetailRow NewPODetailRow() { return ((PODetailRow)(this.NewRow())); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            /// <summary>
            /// Keeps Clone and Copy returning the typed PODetailDataTable.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() { return new PODetailDataTable(); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new PODetailRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(PODetailRow); }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class AssortedPackDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AssortedPackDataTable() {
                // One row per order, pack code, colour and size. Quantity is the count of that
                // colour and size inside the pack. No key is declared, so rows stay as returned.
                this.TableName = "AssortedPack";
                this.Columns.Add("OrderNo", typeof(string));
                this.Columns.Add("PackCode", typeof(string));
                this.Columns.Add("Color", typeof(string));
                this.Columns.Add("Size", typeof(string));
                this.Columns.Add("Quantity", typeof(int));
            }

            public global::System.Data.DataColumn OrderNoColumn { get { return this.Columns["OrderNo"]; } }
            public global::System.Data.DataColumn PackCodeColumn { get { return this.Columns["PackCode"]; } }
            public global::System.Data.DataColumn ColorColumn { get { return this.Columns["Color"]; } }
            public global::System.Data.DataColumn SizeColumn { get { return this.Columns["Size"]; } }
            public global::System.Data.DataColumn QuantityColumn { get { return this.Columns["Quantity"]; } }

            /// <summary>
            /// Rows.Count, including rows marked deleted until AcceptChanges.
            /// </summary>
            public int Count { get { return this.Rows.Count; } }

            public AssortedPackRow this[int index] { get { return ((AssortedPackRow)(this.Rows[index])); } }

            public void AddAssortedPackRow(AssortedPackRow row) { this.Rows.Add(row); }

            public AssortedPackRow NewAssortedPackRow() { return ((AssortedPackRow)(this.NewRow())); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            /// <summary>
            /// Keeps Clone and Copy typed as AssortedPackDataTable.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() { return new AssortedPackDataTable(); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new AssortedPackRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(AssortedPackRow); }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class POEANDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public POEANDataTable() {
                // EAN is held as a string, so the code keeps any leading zeros and is never
                // treated as a number.
                this.TableName = "POEAN";
                this.Columns.Add("OrderNo", typeof(string));
                this.Columns.Add("Color", typeof(string));
                this.Columns.Add("Size", typeof(string));
                this.Columns.Add("EAN", typeof(string));
            }

            public global::System.Data.DataColumn OrderNoColumn { get { return this.Columns["OrderNo"]; } }
            public global::System.Data.DataColumn ColorColumn { get { return this.Columns["Color"]; } }
            public global::System.Data.DataColumn SizeColumn { get { return this.Columns["Size"]; } }
            public global::System.Data.DataColumn EANColumn { get { return this.Columns["EAN"]; } }

            public int Count { get { return this.Rows.Count; } }

            public POEANRow this[int index] { get { return ((POEANRow)(this.Rows[index])); } }

            public void AddPOEANRow(POEANRow row) { this.Rows.Add(row); }

            public POEANRow NewPOEANRow() { return ((POEANRow)(this.NewRow())); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            /// <summary>
            /// Keeps Clone and Copy typed as POEANDataTable. NewRowFromBuilder below does the same
            /// for new rows.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() { return new POEANDataTable(); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new POEANRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(POEANRow); }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class POHeaderRow : global::System.Data.DataRow {

            private POHeaderDataTable tablePOHeader;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal POHeaderRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The table is cached once when the row is built, so each property reaches its
                // column through the typed column property.
                this.tablePOHeader = ((POHeaderDataTable)(this.Table));
            }

            public string Market {
                // A DBNull cell makes this string cast throw InvalidCastException, and the same
                // holds for every getter of this row. Test IsNull on the column first when a value
                // may be missing.
                get { return ((string)(this[this.tablePOHeader.MarketColumn])); }
                set { this[this.tablePOHeader.MarketColumn] = value; }
            }

            public string OrderNo {
                get { return ((string)(this[this.tablePOHeader.OrderNoColumn])); }
                set { this[this.tablePOHeader.OrderNoColumn] = value; }
            }

            public string Style {
                get { return ((string)(this[this.tablePOHeader.StyleColumn])); }
                set { this[this.tablePOHeader.StyleColumn] = value; }
            }

            public string Supplier {
                get { return ((string)(this[this.tablePOHeader.SupplierColumn])); }
                set { this[this.tablePOHeader.SupplierColumn] = value; }
            }

            public string SupplierName {
                get { return ((string)(this[this.tablePOHeader.SupplierNameColumn])); }
                set { this[this.tablePOHeader.SupplierNameColumn] = value; }
            }

            public global::System.DateTime OrderDate {
                // Unboxes a DateTime, so an order with no date in the database throws here instead
                // of giving a default date.
                get { return ((global::System.DateTime)(this[this.tablePOHeader.OrderDateColumn])); }
                set { this[this.tablePOHeader.OrderDateColumn] = value; }
            }

            public string Currency {
                get { return ((string)(this[this.tablePOHeader.CurrencyColumn])); }
                set { this[this.tablePOHeader.CurrencyColumn] = value; }
            }

            public int Quantity {
                get { return ((int)(this[this.tablePOHeader.QuantityColumn])); }
                set { this[this.tablePOHeader.QuantityColumn] = value; }
            }

            public decimal Cost {
                // The cast holds because the column is typed decimal and converts any value stored
                // in it to decimal. An empty cell still throws.
                get { return ((decimal)(this[this.tablePOHeader.CostColumn])); }
                set { this[this.tablePOHeader.CostColumn] = value; }
            }

            public decimal Price {
                get { return ((decimal)(this[this.tablePOHeader.PriceColumn])); }
                set { this[this.tablePOHeader.PriceColumn] = value; }
            }

            public string FromAgent {
                get { return ((string)(this[this.tablePOHeader.FromAgentColumn])); }
                set { this[this.tablePOHeader.FromAgentColumn] = value; }
            }

            public string Status {
                get { return ((string)(this[this.tablePOHeader.StatusColumn])); }
                set { this[this.tablePOHeader.StatusColumn] = value; }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class PODetailRow : global::System.Data.DataRow {

            private PODetailDataTable tablePODetail;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PODetailRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Same cached-table pattern as POHeaderRow. Every getter here throws on a DBNull
                // cell.
                this.tablePODetail = ((PODetailDataTable)(this.Table));
            }

            public string OrderNo {
                get { return ((string)(this[this.tablePODetail.OrderNoColumn])); }
                set { this[this.tablePODetail.OrderNoColumn] = value; }
            }

            public string Color {
                get { return ((string)(this[this.tablePODetail.ColorColumn])); }
                set { this[this.tablePODetail.ColorColumn] = value; }
            }

            public string Size {
                get { return ((string)(this[this.tablePODetail.SizeColumn])); }
                set { this[this.tablePODetail.SizeColumn] = value; }
            }

            public int Quantity {
                get { return ((int)(this[this.tablePODetail.QuantityColumn])); }
                set { this[this.tablePODetail.QuantityColumn] = value; }
            }

            public decimal Cost {
                get { return ((decimal)(this[this.tablePODetail.CostColumn])); }
                set { this[this.tablePODetail.CostColumn] = value; }
            }

            public decimal Price {
                get { return ((decimal)(this[this.tablePODetail.PriceColumn])); }
                set { this[this.tablePODetail.PriceColumn] = value; }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class AssortedPackRow : global::System.Data.DataRow {

            private AssortedPackDataTable tableAssortedPack;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal AssortedPackRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Caches the owning AssortedPackDataTable for the column lookups in the properties
                // below.
                this.tableAssortedPack = ((AssortedPackDataTable)(this.Table));
            }

            public string OrderNo {
                get { return ((string)(this[this.tableAssortedPack.OrderNoColumn])); }
                set { this[this.tableAssortedPack.OrderNoColumn] = value; }
            }

            public string PackCode {
                get { return ((string)(this[this.tableAssortedPack.PackCodeColumn])); }
                set { this[this.tableAssortedPack.PackCodeColumn] = value; }
            }

            public string Color {
                get { return ((string)(this[this.tableAssortedPack.ColorColumn])); }
                set { this[this.tableAssortedPack.ColorColumn] = value; }
            }

            public string Size {
                get { return ((string)(this[this.tableAssortedPack.SizeColumn])); }
                set { this[this.tableAssortedPack.SizeColumn] = value; }
            }

            public int Quantity {
                // Unboxes an int. A pack line with no quantity throws here rather than reading as
                // zero.
                get { return ((int)(this[this.tableAssortedPack.QuantityColumn])); }
                set { this[this.tableAssortedPack.QuantityColumn] = value; }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class POEANRow : global::System.Data.DataRow {

            private POEANDataTable tablePOEAN;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal POEANRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Caches the owning POEANDataTable for the column lookups in the properties below.
                this.tablePOEAN = ((POEANDataTable)(this.Table));
            }

            public string OrderNo {
                get { return ((string)(this[this.tablePOEAN.OrderNoColumn])); }
                set { this[this.tablePOEAN.OrderNoColumn] = value; }
            }

            public string Color {
                get { return ((string)(this[this.tablePOEAN.ColorColumn])); }
                set { this[this.tablePOEAN.ColorColumn] = value; }
            }

            public string Size {
                get { return ((string)(this[this.tablePOEAN.SizeColumn])); }
                set { this[this.tablePOEAN.SizeColumn] = value; }
            }

            public string EAN {
                get { return ((string)(this[this.tablePOEAN.EANColumn])); }
                set { this[this.tablePOEAN.EANColumn] = value; }
            }
        }

    }
}
namespace Ixdenex.LinePlanReport.DSPOReportDataTableAdapters {
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class POHeaderTableAdapter : global::System.ComponentModel.Component {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual int Fill(DSPOReportData.POHeaderDataTable dataTable, string market, string po, string showCost, string fromAgent) {
            // The adapter is built from the procedure name and the connection string. It creates
            // its own connection, and because that connection starts closed, Fill opens it and
            // closes it again.
            global::System.Data.SqlClient.SqlDataAdapter adapter = new global::System.Data.SqlClient.SqlDataAdapter("aspx_POReport_POHeader", global::Ixdenex.Properties.Settings.Default.IxdenexConnectionString);
            adapter.SelectCommand.CommandType = global::System.Data.CommandType.StoredProcedure;
            // The parameters are fixed-length Char. SqlParameter cuts a longer value to the
            // declared size, so a 12-character order number would be sent as its first 10
            // characters, and SQL Server pads shorter values with spaces.
            adapter.SelectCommand.Parameters.Add("@pcmakt", global::System.Data.SqlDbType.Char, 2).Value = market;
            adapter.SelectCommand.Parameters.Add("@pcordn", global::System.Data.SqlDbType.Char, 10).Value = po;
            // showCost is a one-character flag passed through unchanged. What its values select is
            // decided inside the stored procedure.
            adapter.SelectCommand.Parameters.Add("@pccost", global::System.Data.SqlDbType.Char, 1).Value = showCost;
            adapter.SelectCommand.Parameters.Add("@pcfragnt", global::System.Data.SqlDbType.Char, 5).Value = fromAgent;
            // Returns the number of rows added. With no declared primary key, filling the same
            // table again appends a second copy of the rows instead of merging them, so pass a
            // fresh or cleared table.
            return adapter.Fill(dataTable);
        }
    }
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PODetailTableAdapter : global::System.ComponentModel.Component {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual int Fill(DSPOReportData.PODetailDataTable dataTable, string market, string po, string showCost, string fromAgent) {
            // Takes the same four arguments as the header fill, so a caller can pass identical
            // values to both and get the header and lines of one order.
            global::System.Data.SqlClient.SqlDataAdapter adapter = new global::System.Data.SqlClient.SqlDataAdapter("aspx_POReport_PODetail", global::Ixdenex.Properties.Settings.Default.IxdenexConnectionString);
            adapter.SelectCommand.CommandType = global::System.Data.CommandType.StoredProcedure;
            adapter.SelectCommand.Parameters.Add("@pcmakt", global::System.Data.SqlDbType.Char, 2).Value = market;
            adapter.SelectCommand.Parameters.Add("@pcordn", global::System.Data.SqlDbType.Char, 10).Value = po;
            adapter.SelectCommand.Parameters.Add("@pccost", global::System.Data.SqlDbType.Char, 1).Value = showCost;
            adapter.SelectCommand.Parameters.Add("@pcfragnt", global::System.Data.SqlDbType.Char, 5).Value = fromAgent;
            // Returns the count of detail rows added. That count is 0 when the order has no lines,
            // and the table is left unchanged.
            return adapter.Fill(dataTable);
        }
    }
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AssortedPackTableAdapter : global::System.ComponentModel.Component {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual int Fill(DSPOReportData.AssortedPackDataTable dataTable, string market, string po) {
            // Pack rows are selected by market and order number alone. The cost flag and agent
            // code play no part in this call.
            global::System.Data.SqlClient.SqlDataAdapter adapter = new global::System.Data.SqlClient.SqlDataAdapter("aspx_POReport_AssortedPack", global::Ixdenex.Properties.Settings.Default.IxdenexConnectionString);
            adapter.SelectCommand.CommandType = global::System.Data.CommandType.StoredProcedure;
            adapter.SelectCommand.Parameters.Add("@pcmakt", global::System.Data.SqlDbType.Char, 2).Value = market;
            adapter.SelectCommand.Parameters.Add("@pcordn", global::System.Data.SqlDbType.Char, 10).Value = po;
            // Appends to the rows already in the table, like the other fills, and returns how many
            // rows were added.
            return adapter.Fill(dataTable);
        }
    }
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class POEANTableAdapter : global::System.ComponentModel.Component {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual int Fill(DSPOReportData.POEANDataTable dataTable, string market, string po) {
            // EAN rows are selected by market and order number only. They are matched to PODetail
            // rows by OrderNo, Color and Size in the caller.
            global::System.Data.SqlClient.SqlDataAdapter adapter = new global::System.Data.SqlClient.SqlDataAdapter("aspx_POReport_POEAN", global::Ixdenex.Properties.Settings.Default.IxdenexConnectionString);
            adapter.SelectCommand.CommandType = global::System.Data.CommandType.StoredProcedure;
            adapter.SelectCommand.Parameters.Add("@pcmakt", global::System.Data.SqlDbType.Char, 2).Value = market;
            adapter.SelectCommand.Parameters.Add("@pcordn", global::System.Data.SqlDbType.Char, 10).Value = po;
            // Returns the number of EAN rows added. Repeated calls on one table append duplicates.
            return adapter.Fill(dataTable);
        }
    }

}

