/*
 * Defines a typed DataSet holding two unrelated tables: CycleDate, with a FromDate and Todate
 * pair, and StyleCycle, whose twenty-five columns describe a style together with its dates, week
 * and image id. Both tables are created and added in the DataSet constructor and found again by
 * name through the CycleDate and StyleCycle properties. Each table overrides NewRowFromBuilder so
 * its rows come back as CycleDateRow or StyleCycleRow. The properties of those rows cast the
 * stored column values to int, string, decimal or DateTime. No relation or key links the two
 * tables.
 */
namespace Ixdenex.LinePlanReport {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class StyleLifeCycleDS : global::System.Data.DataSet {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public StyleLifeCycleDS() {
            this.DataSetName = "StyleLifeCycleDS";
            base.Tables.Add(new CycleDateDataTable());
            // Tables[0] is CycleDate and Tables[1] is StyleCycle because of this order of adds;
            // the two properties below look up by name and do not rely on it.
            base.Tables.Add(new StyleCycleDataTable());
        }
        
        /// <summary>
        /// Name lookup on each call; yields null if the CycleDate table has been removed.
        /// </summary>
        public CycleDateDataTable CycleDate { get { return ((CycleDateDataTable)(base.Tables["CycleDate"])); } }
        
        /// <summary>
        /// Name lookup on each call; yields null if the StyleCycle table has been removed from
        /// Tables.
        /// </summary>
        public StyleCycleDataTable StyleCycle { get { return ((StyleCycleDataTable)(base.Tables["StyleCycle"])); } }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class CycleDateDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CycleDateDataTable() {
                // The second column is spelled Todate here but ToDate in StyleCycle; each table's
                // accessor and row property use that table's own spelling.
                this.TableName = "CycleDate";
                // Nothing checks that FromDate is not later than Todate, and both columns allow
                // DBNull, so a half-filled range is accepted.
                this.Columns.Add("FromDate", typeof(global::System.DateTime));
                this.Columns.Add("Todate", typeof(global::System.DateTime));
            }

            public global::System.Data.DataColumn FromDateColumn { get { return this.Columns["FromDate"]; } }
            public global::System.Data.DataColumn TodateColumn { get { return this.Columns["Todate"]; } }

            /// <summary>
            /// Includes rows marked Deleted until AcceptChanges removes them.
            /// </summary>
            public int Count { get { return this.Rows.Count; } }

            /// <summary>
            /// The cast relies on NewRowFromBuilder creating every row; out-of-range indexes throw
            /// from Rows.
            /// </summary>
            public CycleDateRow this[int index] { get { return ((CycleDateRow)(this.Rows[index])); } }

            public void AddCycleDateRow(CycleDateRow row) { this.Rows.Add(row); }

            /// <summary>
            /// The new row is detached and both dates hold DBNull until set; add it with
            /// AddCycleDateRow.
            /// </summary>
            public CycleDateRow NewCycleDateRow() { return ((CycleDateRow)(this.NewRow())); }

            /// <summary>
            /// Enumerates Rows, so a foreach over the table yields each row typed as object, which
            /// must be cast to CycleDateRow.
            /// </summary>
            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            /// <summary>
            /// Lets DataTable routines that make a fresh table of the same kind, such as Clone, get
            /// a CycleDateDataTable.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() { return new CycleDateDataTable(); }

            /// <summary>
            /// NewRow calls this, so every row of this table is a CycleDateRow.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new CycleDateRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(CycleDateRow); }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class StyleCycleDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StyleCycleDataTable() {
                // Column ordinals follow this order, from StyleID at 0 through Gender at 24; no
                // column has a default value or a key.
                this.TableName = "StyleCycle";
                // StyleID, Season, ModuleID and Week are int, Price is decimal, FromDate and
                // ToDate are DateTime, and the other eighteen columns are strings.
                this.Columns.Add("StyleID", typeof(int));
                this.Columns.Add("StyleCode", typeof(string));
                this.Columns.Add("TempCode", typeof(string));
                this.Columns.Add("Brand", typeof(string));
                this.Columns.Add("Supplier", typeof(string));
                this.Columns.Add("Design", typeof(string));
                this.Columns.Add("Apply", typeof(string));
                this.Columns.Add("StandDesc", typeof(string));
                this.Columns.Add("Season", typeof(int));
                this.Columns.Add("FabricCode", typeof(string));
                this.Columns.Add("FabricDescription", typeof(string));
                this.Columns.Add("FabricConstruct", typeof(string));
                this.Columns.Add("FabricContect", typeof(string));
                this.Columns.Add("FabricType", typeof(string));
                this.Columns.Add("FabricYarn", typeof(string));
                this.Columns.Add("FabricWeight", typeof(string));
                this.Columns.Add("ModuleID", typeof(int));
                this.Columns.Add("ModuleDesc", typeof(string));
                this.Columns.Add("Special", typeof(string));
                this.Columns.Add("Price", typeof(decimal));
                // Each StyleCycle row carries its own FromDate and ToDate, kept separate from the
                // ranges stored in the CycleDate table.
                this.Columns.Add("FromDate", typeof(global::System.DateTime));
                this.Columns.Add("ToDate", typeof(global::System.DateTime));
                this.Columns.Add("Week", typeof(int));
                // ImageID is a string, with the same name and type as the ImageID column of POIMG
                // in POImageDS.
                this.Columns.Add("ImageID", typeof(string));
                this.Columns.Add("Gender", typeof(string));
            }

            /// <summary>
            /// Accessors find columns by name on each call, so renaming a column in the constructor
            /// without updating its accessor makes the accessor return null and the matching row
            /// property throw.
            /// </summary>
            public global::System.Data.DataColumn StyleIDColumn { get { return this.Columns["StyleID"]; } }
            public global::System.Data.DataColumn StyleCodeColumn { get { return this.Columns["StyleCode"]; } }
            public global::System.Data.DataColumn TempCodeColumn { get { return this.Columns["TempCode"]; } }
            public global::System.Data.DataColumn BrandColumn { get { return this.Columns["Brand"]; } }
            public global::System.Data.DataColumn SupplierColumn { get { return this.Columns["Supplier"]; } }
            public global::System.Data.DataColumn DesignColumn { get { return this.Columns["Design"]; } }
            public global::System.Data.DataColumn ApplyColumn { get { return this.Columns["Apply"]; } }
            public global::System.Data.DataColumn StandDescColumn { get { return this.Columns["StandDesc"]; } }
            public global::System.Data.DataColumn SeasonColumn { get { return this.Columns["Season"]; } }
            public global::System.Data.DataColumn FabricCodeColumn { get { return this.Columns["FabricCode"]; } }
            public global::System.Data.DataColumn FabricDescriptionColumn { get { return this.Columns["FabricDescription"]; } }
            public global::System.Data.DataColumn FabricConstructColumn { get { return this.Columns["FabricConstruct"]; } }
            public global::System.Data.DataColumn FabricContectColumn { get { return this.Columns["FabricContect"]; } }
            public global::System.Data.DataColumn FabricTypeColumn { get { return this.Columns["FabricType"]; } }
            public global::System.Data.DataColumn FabricYarnColumn { get { return this.Columns["FabricYarn"]; } }
            public global::System.Data.DataColumn FabricWeightColumn { get { return this.Columns["FabricWeight"]; } }
            public global::System.Data.DataColumn ModuleIDColumn { get { return this.Columns["ModuleID"]; } }
            public global::System.Data.DataColumn ModuleDescColumn { get { return this.Columns["ModuleDesc"]; } }
            public global::System.Data.DataColumn SpecialColumn { get { return this.Columns["Special"]; } }
            public global::System.Data.DataColumn PriceColumn { get { return this.Columns["Price"]; } }
            public global::System.Data.DataColumn FromDateColumn { get { return this.Columns["FromDate"]; } }
            public global::System.Data.DataColumn ToDateColumn { get { return this.Columns["ToDate"]; } }
            public global::System.Data.DataColumn WeekColumn { get { return this.Columns["Week"]; } }
            public global::System.Data.DataColumn ImageIDColumn { get { return this.Columns["ImageID"]; } }
            public global::System.Data.DataColumn GenderColumn { get { return this.Columns["Gender"]; } }

            public int Count { get { return this.Rows.Count; } }

            /// <summary>
            /// The cast is valid because every row here comes from NewRowFromBuilder.
            /// </summary>
            public StyleCycleRow this[int index] { get { return ((StyleCycleRow)(this.Rows[index])); } }

            /// <summary>
            /// Rows.Add throws if the row already belongs to a table.
            /// </summary>
            public void AddStyleCycleRow(StyleCycleRow row) { this.Rows.Add(row); }

            /// <summary>
            /// All twenty-five columns of the new row hold DBNull until set.
            /// </summary>
            public StyleCycleRow NewStyleCycleRow() { return ((StyleCycleRow)(this.NewRow())); }

            /// <summary>
            /// A foreach over this table walks Rows and yields each row as object, including rows
            /// marked Deleted.
            /// </summary>
            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            /// <summary>
            /// Lets DataTable routines that build a fresh table of this kind, such as Clone, create
            /// a StyleCycleDataTable.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() { return new StyleCycleDataTable(); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new StyleCycleRow(builder); }

            /// <summary>
            /// Reports StyleCycleRow as this table's row type to the DataTable base class.
            /// </summary>
            protected override global::System.Type GetRowType() { return typeof(StyleCycleRow); }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class CycleDateRow : global::System.Data.DataRow {

            private CycleDateDataTable tableCycleDate;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CycleDateRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Keeps the owning table, cast once, for the two date properties; rows come only
                // from CycleDateDataTable.NewRowFromBuilder because the constructor is internal.
                this.tableCycleDate = ((CycleDateDataTable)(this.Table));
            }

            public global::System.DateTime FromDate {
                // DateTime is a value type, so a DBNull FromDate makes this unboxing cast throw
                // InvalidCastException rather than return a default date.
                get { return ((global::System.DateTime)(this[this.tableCycleDate.FromDateColumn])); }
                set { this[this.tableCycleDate.FromDateColumn] = value; }
            }

            public global::System.DateTime Todate {
                get { return ((global::System.DateTime)(this[this.tableCycleDate.TodateColumn])); }
                set { this[this.tableCycleDate.TodateColumn] = value; }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class StyleCycleRow : global::System.Data.DataRow {

            private StyleCycleDataTable tableStyleCycle;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal StyleCycleRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Stores the owning table so each of the twenty-five properties can reach its
                // column accessor; the internal constructor limits creation to NewRowFromBuilder.
                this.tableStyleCycle = ((StyleCycleDataTable)(this.Table));
            }

            public int StyleID {
                // Unboxes to int; a DBNull StyleID throws InvalidCastException, and the same holds
                // for Season, ModuleID and Week.
                get { return ((int)(this[this.tableStyleCycle.StyleIDColumn])); }
                set { this[this.tableStyleCycle.StyleIDColumn] = value; }
            }

            public string StyleCode {
                // String getters also throw on DBNull, since DBNull cannot be cast to string; an
                // empty string is returned as is.
                get { return ((string)(this[this.tableStyleCycle.StyleCodeColumn])); }
                set { this[this.tableStyleCycle.StyleCodeColumn] = value; }
            }

            public string TempCode {
                get { return ((string)(this[this.tableStyleCycle.TempCodeColumn])); }
                set { this[this.tableStyleCycle.TempCodeColumn] = value; }
            }

            public string Brand {
                get { return ((string)(this[this.tableStyleCycle.BrandColumn])); }
                set { this[this.tableStyleCycle.BrandColumn] = value; }
            }

            public string Supplier {
                get { return ((string)(this[this.tableStyleCycle.SupplierColumn])); }
                set { this[this.tableStyleCycle.SupplierColumn] = value; }
            }

            public string Design {
                get { return ((string)(this[this.tableStyleCycle.DesignColumn])); }
                set { this[this.tableStyleCycle.DesignColumn] = value; }
            }

            public string Apply {
                get { return ((string)(this[this.tableStyleCycle.ApplyColumn])); }
                set { this[this.tableStyleCycle.ApplyColumn] = value; }
            }

            public string StandDesc {
                get { return ((string)(this[this.tableStyleCycle.StandDescColumn])); }
                set { this[this.tableStyleCycle.StandDescColumn] = value; }
            }

            public int Season {
                get { return ((int)(this[this.tableStyleCycle.SeasonColumn])); }
                set { this[this.tableStyleCycle.SeasonColumn] = value; }
            }

            public string FabricCode {
                get { return ((string)(this[this.tableStyleCycle.FabricCodeColumn])); }
                set { this[this.tableStyleCycle.FabricCodeColumn] = value; }
            }

            public string FabricDescription {
                get { return ((string)(this[this.tableStyleCycle.FabricDescriptionColumn])); }
                set { this[this.tableStyleCycle.FabricDescriptionColumn] = value; }
            }

            public string FabricConstruct {
                get { return ((string)(this[this.tableStyleCycle.FabricConstructColumn])); }
                set { this[this.tableStyleCycle.FabricConstructColumn] = value; }
            }

            public string FabricContect {
                get { return ((string)(this[this.tableStyleCycle.FabricContectColumn])); }
                set { this[this.tableStyleCycle.FabricContectColumn] = value; }
            }

            public string FabricType {
                get { return ((string)(this[this.tableStyleCycle.FabricTypeColumn])); }
                set { this[this.tableStyleCycle.FabricTypeColumn] = value; }
            }

            public string FabricYarn {
                get { return ((string)(this[this.tableStyleCycle.FabricYarnColumn])); }
                set { this[this.tableStyleCycle.FabricYarnColumn] = value; }
            }

            public string FabricWeight {
                get { return ((string)(this[this.tableStyleCycle.FabricWeightColumn])); }
                set { this[this.tableStyleCycle.FabricWeightColumn] = value; }
            }

            public int ModuleID {
                get { return ((int)(this[this.tableStyleCycle.ModuleIDColumn])); }
                set { this[this.tableStyleCycle.ModuleIDColumn] = value; }
            }

            public string ModuleDesc {
                get { return ((string)(this[this.tableStyleCycle.ModuleDescColumn])); }
                set { this[this.tableStyleCycle.ModuleDescColumn] = value; }
            }

            public string Special {
                get { return ((string)(this[this.tableStyleCycle.SpecialColumn])); }
                set { this[this.tableStyleCycle.SpecialColumn] = value; }
            }

            public decimal Price {
                // Price unboxes to decimal and throws on DBNull like the other value-type columns.
                get { return ((decimal)(this[this.tableStyleCycle.PriceColumn])); }
                set { this[this.tableStyleCycle.PriceColumn] = value; }
            }

            public global::System.DateTime FromDate {
                // This row's FromDate and ToDate come from StyleCycle's own columns, not from
                // CycleDate, even though CycleDate has a column of the same FromDate name.
                get { return ((global::System.DateTime)(this[this.tableStyleCycle.FromDateColumn])); }
                set { this[this.tableStyleCycle.FromDateColumn] = value; }
            }

            public global::System.DateTime ToDate {
                get { return ((global::System.DateTime)(this[this.tableStyleCycle.ToDateColumn])); }
                set { this[this.tableStyleCycle.ToDateColumn] = value; }
            }

            public int Week {
                // Week is an int, and nothing in the table ties it to FromDate or ToDate, so
                // keeping them consistent is up to whatever fills the row.
                get { return ((int)(this[this.tableStyleCycle.WeekColumn])); }
                set { this[this.tableStyleCycle.WeekColumn] = value; }
            }

            public string ImageID {
                // A DBNull ImageID throws on this cast, as with the other text columns.
                get { return ((string)(this[this.tableStyleCycle.ImageIDColumn])); }
                set { this[this.tableStyleCycle.ImageIDColumn] = value; }
            }

            public string Gender {
                // Gender is the last column, ordinal 24, and like the other strings it throws on
                // DBNull.
                get { return ((string)(this[this.tableStyleCycle.GenderColumn])); }
                set { this[this.tableStyleCycle.GenderColumn] = value; }
            }
        }

    }
}
