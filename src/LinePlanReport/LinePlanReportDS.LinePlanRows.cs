/*
 * Typed row classes over the report's DataSet: a row caches its owning typed table, and every
 * column read or write goes through that table's column objects with a cast to the column's CLR
 * type. Columns that allow null have guarded getters that turn the InvalidCastException from a
 * DBNull cell into a StrongTypingException naming column and table, and they come with Is…Null /
 * Set…Null pairs so callers can test first or clear a value. Getters for the other columns cast
 * directly, so DBNull in them surfaces as a bare InvalidCastException. Named DataRelations link
 * the tables: StyleDetail is parent to LinePlanStyle, StyleSupplier, StyleFabric, StyleFOB and
 * LeadTime rows, and LinePlanColor rows hang under both LinePlanStyle and StylePhase rows. Warning
 * 1591, missing XML comments on public members, is switched off for the whole file and restored at
 * its end.
 */
#pragma warning disable 1591

namespace Ixdenex.LinePlanReport {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class LinePlanReportDS : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class LinePlanColorRow : global::System.Data.DataRow {

            /// <summary>
            /// Clearing a quantity must go through this call rather than assigning 0, because 0 is
            /// a stored value and only DBNull makes IsNull report true; the column object comes
            /// from the row's cached tableLinePlanColor reference.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBalanceNull() {
                // Convert.DBNull is DBNull.Value; if the column were set to disallow nulls, the
                // table would reject this write with NoNullAllowedException.
                this[this.tableLinePlanColor.BalanceColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for typed reads of COrderQty: a cast from a DBNull cell fails, so callers ask
            /// here first and skip the read or use a fallback when it returns true.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCOrderQtyNull() {
                return this.IsNull(this.tableLinePlanColor.COrderQtyColumn);
            }
            
            /// <summary>
            /// After this runs, IsCOrderQtyNull returns true until a real value is assigned again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCOrderQtyNull() {
                this[this.tableLinePlanColor.COrderQtyColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True only for DBNull; a stored 0 counts as a value, so a balance of zero and an
            /// unknown balance stay distinguishable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCBalanceNull() {
                return this.IsNull(this.tableLinePlanColor.CBalanceColumn);
            }
            
            /// <summary>
            /// Marks CBalance as unknown rather than zero; reports that sum balances need to test
            /// IsCBalanceNull before reading.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCBalanceNull() {
                this[this.tableLinePlanColor.CBalanceColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Checks the CPOQty cell of the row's current values; combine with IsCPOBalanceNull
            /// when both figures are needed together, as each column is nulled independently.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCPOQtyNull() {
                return this.IsNull(this.tableLinePlanColor.CPOQtyColumn);
            }
            
            /// <summary>
            /// Nulls only CPOQty; CPOBalance keeps whatever it held, so the two columns can
            /// disagree until both are set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCPOQtyNull() {
                this[this.tableLinePlanColor.CPOQtyColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Same DBNull test as the other pairs in this class, applied to CPOBalance.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCPOBalanceNull() {
                return this.IsNull(this.tableLinePlanColor.CPOBalanceColumn);
            }
            
            /// <summary>
            /// Writes DBNull to CPOBalance; nothing here recomputes any other column in response.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCPOBalanceNull() {
                this[this.tableLinePlanColor.CPOBalanceColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class LinePlanStyleRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed view of the owning table, cast once in the constructor so every accessor can
            /// reach column objects such as RegionColumn without recasting this.Table; a row never
            /// changes tables, so the reference stays valid.
            /// </summary>
            private LinePlanStyleDataTable tableLinePlanStyle;

            /// <summary>
            /// Internal and fed a DataRowBuilder, so rows are created only by the owning table (for
            /// example through its NewRow); the base constructor attaches the row to its table
            /// before the cast below reads this.Table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal LinePlanStyleRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast throws InvalidCastException if the builder belongs to a table of
                // another type, so this row type can only live in a LinePlanStyleDataTable.
                this.tableLinePlanStyle = ((LinePlanStyleDataTable)(this.Table));
            }
            
            /// <summary>
            /// Unguarded: a DBNull Region makes the string cast throw InvalidCastException
            /// directly, and this class offers no IsRegionNull to test beforehand.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Region {
                get {
                    return ((string)(this[this.tableLinePlanStyle.RegionColumn]));
                }
                set {
                    this[this.tableLinePlanStyle.RegionColumn] = value;
                }
            }
            
            /// <summary>
            /// Unboxes the cell as int; DBNull or a differently typed boxed value throws
            /// InvalidCastException. The setter boxes the int and the table checks it against the
            /// column type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int StyleID {
                get {
                    return ((int)(this[this.tableLinePlanStyle.StyleIDColumn]));
                }
                set {
                    this[this.tableLinePlanStyle.StyleIDColumn] = value;
                }
            }
            
            /// <summary>
            /// Guarded read: a Price of 12.50 returns 12.50m, but after SetPriceNull the cast from
            /// DBNull fails and a StrongTypingException carrying the original error as its inner
            /// exception is thrown, so call IsPriceNull first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Price {
                get {
                    // Only InvalidCastException is translated; other indexer errors, such as
                    // DeletedRowInaccessibleException on a deleted row, pass through unchanged.
                    try {
                        return ((decimal)(this[this.tableLinePlanStyle.PriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Price\' in table \'LinePlanStyle\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLinePlanStyle.PriceColumn] = value;
                }
            }
            
            /// <summary>
            /// Name follows the same guarded pattern as Price: a DBNull cell gives
            /// StrongTypingException, a stored empty string is returned as is.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tableLinePlanStyle.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'LinePlanStyle\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLinePlanStyle.NameColumn] = value;
                }
            }

            /// <summary>
            /// Unlike StylePhaseRow.Market, this Market getter has no guard and no IsMarketNull
            /// pair, so DBNull here surfaces as a plain InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Market
            {
                get
                {
                    return ((string)(this[this.tableLinePlanStyle.MarketColumn]));
                }
                set
                {
                    this[this.tableLinePlanStyle.MarketColumn] = value;
                }
            }
            
            /// <summary>
            /// Navigates the StyleDetail_LinePlanStyle relation, looked up by its string name on
            /// every access, so renaming the relation breaks this at run time rather than at build
            /// time.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LinePlanReportDS.StyleDetailRow StyleDetailRow {
                get {
                    // GetParentRow returns null when no StyleDetail row has key values matching
                    // this row's foreign-key columns, so callers must handle a null parent.
                    return ((LinePlanReportDS.StyleDetailRow)(this.GetParentRow(this.Table.ParentRelations["StyleDetail_LinePlanStyle"])));
                }
                set {
                    // Assigning a parent copies that StyleDetail row's key values into this row's
                    // foreign-key columns; the link is by value, not by reference.
                    this.SetParentRow(value, this.Table.ParentRelations["StyleDetail_LinePlanStyle"]);
                }
            }
            
            /// <summary>
            /// Pair with the Price getter: true means reading Price would throw, false means a
            /// decimal is stored.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPriceNull() {
                return this.IsNull(this.tableLinePlanStyle.PriceColumn);
            }
            
            /// <summary>
            /// Stores DBNull in Price so that later reads of Price throw until a value is set
            /// again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPriceNull() {
                this[this.tableLinePlanStyle.PriceColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when Name holds DBNull; an empty string is not null and returns false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNameNull() {
                return this.IsNull(this.tableLinePlanStyle.NameColumn);
            }
            
            /// <summary>
            /// Clears Name to DBNull, after which the Name getter throws StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNameNull() {
                this[this.tableLinePlanStyle.NameColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Follows LinePlanStyle_LinePlanColor down from this row and returns an empty array,
            /// not null, when no LinePlanColor row matches. The same color rows also belong to a
            /// StylePhase parent, so they can be reached from either side.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LinePlanReportDS.LinePlanColorRow[] GetLinePlanColorRows() {
                // The cast to the typed array succeeds only because the child table's rows are
                // LinePlanColorRow instances; pointing the relation at another table would fail
                // here.
                return ((LinePlanReportDS.LinePlanColorRow[])(this.GetChildRows(this.Table.ChildRelations["LinePlanStyle_LinePlanColor"])));
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class CycleDateRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Cached CycleDateDataTable reference used by the date accessors below to locate
            /// FromDateColumn and TodateColumn.
            /// </summary>
            private CycleDateDataTable tableCycleDate;
            
            /// <summary>
            /// Row construction is left to the CycleDate table; the base constructor binds the row
            /// to it and the typed cast follows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CycleDateRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCycleDate = ((CycleDateDataTable)(this.Table));
            }
            
            /// <summary>
            /// Guarded date read: DBNull becomes StrongTypingException. Nothing in this row
            /// enforces FromDate ≤ Todate, so a row with FromDate later than Todate is stored
            /// without complaint.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime FromDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableCycleDate.FromDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FromDate\' in table \'CycleDate\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCycleDate.FromDateColumn] = value;
                }
            }
            
            /// <summary>
            /// The property and column are named Todate, with that casing; the
            /// StrongTypingException message and IsTodateNull use the same spelling.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime Todate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableCycleDate.TodateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Todate\' in table \'CycleDate\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCycleDate.TodateColumn] = value;
                }
            }
            
            /// <summary>
            /// Test before reading FromDate; an open-ended cycle can be represented by nulling one
            /// end and checking it here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFromDateNull() {
                return this.IsNull(this.tableCycleDate.FromDateColumn);
            }
            
            /// <summary>
            /// Nulls only FromDate; Todate is left as it was.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFromDateNull() {
                this[this.tableCycleDate.FromDateColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when Todate is DBNull, in which case the Todate getter would throw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTodateNull() {
                return this.IsNull(this.tableCycleDate.TodateColumn);
            }
            
            /// <summary>
            /// Writes DBNull into Todate; re-set it with a DateTime before the next typed read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTodateNull() {
                this[this.tableCycleDate.TodateColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class StyleSupplierRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Cached StyleSupplierDataTable reference, set once per row so the accessors can
            /// address columns by object rather than by name.
            /// </summary>
            private StyleSupplierDataTable tableStyleSupplier;
            
            /// <summary>
            /// Reachable only from inside the assembly; the StyleSupplier table supplies the
            /// DataRowBuilder when it creates rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal StyleSupplierRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableStyleSupplier = ((StyleSupplierDataTable)(this.Table));
            }
            
            /// <summary>
            /// StyleID is read without a guard, so DBNull here throws InvalidCastException; it is
            /// also the value a StyleDetail parent's key must match for StyleDetailRow to resolve.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int StyleID {
                get {
                    return ((int)(this[this.tableStyleSupplier.StyleIDColumn]));
                }
                set {
                    this[this.tableStyleSupplier.StyleIDColumn] = value;
                }
            }
            
            /// <summary>
            /// MarketID is an int here, whereas other tables carry market data as strings (Market,
            /// MarketGroup); joining them needs a conversion outside this class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int MarketID {
                get {
                    return ((int)(this[this.tableStyleSupplier.MarketIDColumn]));
                }
                set {
                    this[this.tableStyleSupplier.MarketIDColumn] = value;
                }
            }
            
            /// <summary>
            /// SupplierCode has no null guard; the same column name appears in StyleFOBRow and
            /// LeadTimeRow, where rows are matched to a supplier by value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SupplierCode {
                get {
                    return ((string)(this[this.tableStyleSupplier.SupplierCodeColumn]));
                }
                set {
                    this[this.tableStyleSupplier.SupplierCodeColumn] = value;
                }
            }
            
            /// <summary>
            /// Guarded string read: DBNull becomes StrongTypingException with the column named in
            /// the message.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SupplierName {
                get {
                    try {
                        return ((string)(this[this.tableStyleSupplier.SupplierNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SupplierName\' in table \'StyleSupplier\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStyleSupplier.SupplierNameColumn] = value;
                }
            }
            
            /// <summary>
            /// SupplierEName follows the same guarded pattern as SupplierName and can be null
            /// independently of it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SupplierEName {
                get {
                    try {
                        return ((string)(this[this.tableStyleSupplier.SupplierENameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SupplierEName\' in table \'StyleSupplier\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStyleSupplier.SupplierENameColumn] = value;
                }
            }
            
            /// <summary>
            /// Parent lookup through StyleDetail_StyleSupplier; null when no StyleDetail row shares
            /// this row's key values.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LinePlanReportDS.StyleDetailRow StyleDetailRow {
                get {
                    // The relation is looked up in ParentRelations by name on every call, so a
                    // misspelt name yields no relation and the lookup fails at run time.
                    return ((LinePlanReportDS.StyleDetailRow)(this.GetParentRow(this.Table.ParentRelations["StyleDetail_StyleSupplier"])));
                }
                set {
                    // Setting a parent writes the parent's key values into this row's linking
                    // columns, which may change StyleID.
                    this.SetParentRow(value, this.Table.ParentRelations["StyleDetail_StyleSupplier"]);
                }
            }
            
            /// <summary>
            /// Lets display code fall back, for example to SupplierEName or SupplierCode, when
            /// SupplierName holds DBNull instead of catching the exception.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSupplierNameNull() {
                return this.IsNull(this.tableStyleSupplier.SupplierNameColumn);
            }
            
            /// <summary>
            /// After this, IsSupplierNameNull returns true and reading SupplierName throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSupplierNameNull() {
                this[this.tableStyleSupplier.SupplierNameColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Independent of IsSupplierNameNull; either, both or neither supplier name can be
            /// null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSupplierENameNull() {
                return this.IsNull(this.tableStyleSupplier.SupplierENameColumn);
            }
            
            /// <summary>
            /// Writes DBNull into SupplierEName only.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSupplierENameNull() {
                this[this.tableStyleSupplier.SupplierENameColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class StyleFabricRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Cached StyleFabricDataTable used by the many fabric accessors below; without it
            /// every accessor would need to recast this.Table.
            /// </summary>
            private StyleFabricDataTable tableStyleFabric;
            
            /// <summary>
            /// The StyleFabric table builds these rows; the cast below ties the row to that table
            /// type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal StyleFabricRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableStyleFabric = ((StyleFabricDataTable)(this.Table));
            }
            
            /// <summary>
            /// StyleID, Color and FabricCode are read without guards, while the descriptive columns
            /// after them carry DBNull handling and Is/Set…Null pairs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int StyleID {
                get {
                    return ((int)(this[this.tableStyleFabric.StyleIDColumn]));
                }
                set {
                    this[this.tableStyleFabric.StyleIDColumn] = value;
                }
            }
            
            /// <summary>
            /// Color is a string key that also appears in StyleFOBRow and LeadTimeRow, where rows
            /// are matched by equal text.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Color {
                get {
                    return ((string)(this[this.tableStyleFabric.ColorColumn]));
                }
                set {
                    this[this.tableStyleFabric.ColorColumn] = value;
                }
            }
            
            /// <summary>
            /// Unguarded: DBNull in FabricCode throws InvalidCastException directly.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FabricCode {
                get {
                    return ((string)(this[this.tableStyleFabric.FabricCodeColumn]));
                }
                set {
                    this[this.tableStyleFabric.FabricCodeColumn] = value;
                }
            }
            
            /// <summary>
            /// First of the guarded descriptive columns; each can be null independently and reports
            /// a StrongTypingException naming itself when read as DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    try {
                        return ((string)(this[this.tableStyleFabric.DescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Description\' in table \'StyleFabric\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStyleFabric.DescriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Content {
                get {
                    try {
                        return ((string)(this[this.tableStyleFabric.ContentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Content\' in table \'StyleFabric\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStyleFabric.ContentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Construction {
                get {
                    try {
                        return ((string)(this[this.tableStyleFabric.ConstructionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Construction\' in table \'StyleFabric\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStyleFabric.ConstructionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Type {
                get {
                    try {
                        return ((string)(this[this.tableStyleFabric.TypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Type\' in table \'StyleFabric\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStyleFabric.TypeColumn] = value;
                }
            }
            
            /// <summary>
            /// YarnCount is stored as text, so a numeric count has to be parsed by the caller; a
            /// stored "" is returned as is, not treated as null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string YarnCount {
                get {
                    try {
                        return ((string)(this[this.tableStyleFabric.YarnCountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'YarnCount\' in table \'StyleFabric\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStyleFabric.YarnCountColumn] = value;
                }
            }
            
            /// <summary>
            /// Weight is also a string column, so units or formatting come back exactly as stored
            /// and arithmetic needs parsing first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Weight {
                get {
                    try {
                        return ((string)(this[this.tableStyleFabric.WeightColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Weight\' in table \'StyleFabric\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStyleFabric.WeightColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Finish {
                get {
                    try {
                        return ((string)(this[this.tableStyleFabric.FinishColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Finish\' in table \'StyleFabric\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStyleFabric.FinishColumn] = value;
                }
            }
            
            /// <summary>
            /// SuppFabric follows the same guarded string pattern as Finish.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SuppFabric {
                get {
                    try {
                        return ((string)(this[this.tableStyleFabric.SuppFabricColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SuppFabric\' in table \'StyleFabric\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStyleFabric.SuppFabricColumn] = value;
                }
            }
            
            /// <summary>
            /// Navigates StyleDetail_StyleFabric; null when no StyleDetail row matches this row's
            /// key values.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LinePlanReportDS.StyleDetailRow StyleDetailRow {
                get {
                    return ((LinePlanReportDS.StyleDetailRow)(this.GetParentRow(this.Table.ParentRelations["StyleDetail_StyleFabric"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["StyleDetail_StyleFabric"]);
                }
            }
            
            /// <summary>
            /// Guard for the Description getter; the Is/Set…Null pairs below follow the same shape
            /// for each guarded fabric column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescriptionNull() {
                return this.IsNull(this.tableStyleFabric.DescriptionColumn);
            }
            
            /// <summary>
            /// Stores DBNull in Description; the other fabric columns are untouched.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescriptionNull() {
                this[this.tableStyleFabric.DescriptionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsContentNull() {
                return this.IsNull(this.tableStyleFabric.ContentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetContentNull() {
                this[this.tableStyleFabric.ContentColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsConstructionNull() {
                return this.IsNull(this.tableStyleFabric.ConstructionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetConstructionNull() {
                this[this.tableStyleFabric.ConstructionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTypeNull() {
                return this.IsNull(this.tableStyleFabric.TypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTypeNull() {
                this[this.tableStyleFabric.TypeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Check before parsing YarnCount: a null cell throws on read, while an empty string
            /// reads back fine but will not parse as a number.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsYarnCountNull() {
                return this.IsNull(this.tableStyleFabric.YarnCountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetYarnCountNull() {
                this[this.tableStyleFabric.YarnCountColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when Weight is DBNull; test this before reading Weight and parsing it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWeightNull() {
                return this.IsNull(this.tableStyleFabric.WeightColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWeightNull() {
                this[this.tableStyleFabric.WeightColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFinishNull() {
                return this.IsNull(this.tableStyleFabric.FinishColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFinishNull() {
                this[this.tableStyleFabric.FinishColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Last pair in StyleFabricRow; like the others it checks the cell's current value for
            /// DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSuppFabricNull() {
                return this.IsNull(this.tableStyleFabric.SuppFabricColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSuppFabricNull() {
                this[this.tableStyleFabric.SuppFabricColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class StyleFOBRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Cached StyleFOBDataTable used by the cost accessors to address Cost1Column and
            /// Cost2Column.
            /// </summary>
            private StyleFOBDataTable tableStyleFOB;
            
            /// <summary>
            /// Created only through the StyleFOB table's builder; the base constructor attaches the
            /// row before the cast.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal StyleFOBRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableStyleFOB = ((StyleFOBDataTable)(this.Table));
            }
            
            /// <summary>
            /// StyleID, Color, SupplierCode, MarketGroup and FobType are unguarded, so DBNull in
            /// any of them throws InvalidCastException rather than StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int StyleID {
                get {
                    return ((int)(this[this.tableStyleFOB.StyleIDColumn]));
                }
                set {
                    this[this.tableStyleFOB.StyleIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Color {
                get {
                    return ((string)(this[this.tableStyleFOB.ColorColumn]));
                }
                set {
                    this[this.tableStyleFOB.ColorColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SupplierCode {
                get {
                    return ((string)(this[this.tableStyleFOB.SupplierCodeColumn]));
                }
                set {
                    this[this.tableStyleFOB.SupplierCodeColumn] = value;
                }
            }
            
            /// <summary>
            /// MarketGroup is free text here; no check ties it to the market values used elsewhere
            /// in the DataSet.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MarketGroup {
                get {
                    return ((string)(this[this.tableStyleFOB.MarketGroupColumn]));
                }
                set {
                    this[this.tableStyleFOB.MarketGroupColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FobType {
                get {
                    return ((string)(this[this.tableStyleFOB.FobTypeColumn]));
                }
                set {
                    this[this.tableStyleFOB.FobTypeColumn] = value;
                }
            }
            
            /// <summary>
            /// Guarded decimal read: with Cost1 = 10.25 the getter returns 10.25m, and after
            /// SetCost1Null it throws StrongTypingException, so test IsCost1Null first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Cost1 {
                get {
                    try {
                        return ((decimal)(this[this.tableStyleFOB.Cost1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Cost1\' in table \'StyleFOB\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStyleFOB.Cost1Column] = value;
                }
            }
            
            /// <summary>
            /// Cost2 is independent of Cost1; a row can hold one cost and a null for the other.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Cost2 {
                get {
                    try {
                        return ((decimal)(this[this.tableStyleFOB.Cost2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Cost2\' in table \'StyleFOB\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStyleFOB.Cost2Column] = value;
                }
            }
            
            /// <summary>
            /// Navigates StyleDetail_StyleFOB; null when no StyleDetail row matches this row's key
            /// values.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LinePlanReportDS.StyleDetailRow StyleDetailRow {
                get {
                    return ((LinePlanReportDS.StyleDetailRow)(this.GetParentRow(this.Table.ParentRelations["StyleDetail_StyleFOB"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["StyleDetail_StyleFOB"]);
                }
            }
            
            /// <summary>
            /// A null Cost1 means no value, distinct from a stored 0; sums that treat null as 0
            /// must do so explicitly after this check.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCost1Null() {
                return this.IsNull(this.tableStyleFOB.Cost1Column);
            }
            
            /// <summary>
            /// Writes DBNull to Cost1 without changing Cost2.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCost1Null() {
                this[this.tableStyleFOB.Cost1Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when Cost2 is DBNull, in which case the Cost2 getter throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCost2Null() {
                return this.IsNull(this.tableStyleFOB.Cost2Column);
            }
            
            /// <summary>
            /// Nulls Cost2 only; Cost1 keeps its value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCost2Null() {
                this[this.tableStyleFOB.Cost2Column] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class StylePhaseRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Cached StylePhaseDataTable reference behind the phase, market and module accessors.
            /// </summary>
            private StylePhaseDataTable tableStylePhase;
            
            /// <summary>
            /// Rows of this type come from the StylePhase table; the cast below assumes that table
            /// type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal StylePhaseRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableStylePhase = ((StylePhaseDataTable)(this.Table));
            }
            
            /// <summary>
            /// PhaseID is read without a guard; DBNull here throws InvalidCastException directly.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PhaseID {
                get {
                    return ((string)(this[this.tableStylePhase.PhaseIDColumn]));
                }
                set {
                    this[this.tableStylePhase.PhaseIDColumn] = value;
                }
            }
            
            /// <summary>
            /// This Market is guarded and has an IsMarketNull pair, unlike LinePlanStyleRow.Market,
            /// so DBNull yields StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Market {
                get {
                    try {
                        return ((string)(this[this.tableStylePhase.MarketColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Market\' in table \'StylePhase\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStylePhase.MarketColumn] = value;
                }
            }
            
            /// <summary>
            /// Module is an int, whereas its label ModuleDesc is a separate string; the two can be
            /// nulled independently.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Module {
                get {
                    try {
                        return ((int)(this[this.tableStylePhase.ModuleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Module\' in table \'StylePhase\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStylePhase.ModuleColumn] = value;
                }
            }
            
            /// <summary>
            /// PhaseDesc is guarded; a DBNull description throws StrongTypingException on read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PhaseDesc {
                get {
                    try {
                        return ((string)(this[this.tableStylePhase.PhaseDescColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PhaseDesc\' in table \'StylePhase\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStylePhase.PhaseDescColumn] = value;
                }
            }
            
            /// <summary>
            /// ModuleDesc is guarded in the same way and does not follow Module: nulling one leaves
            /// the other as it was.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ModuleDesc {
                get {
                    try {
                        return ((string)(this[this.tableStylePhase.ModuleDescColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ModuleDesc\' in table \'StylePhase\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStylePhase.ModuleDescColumn] = value;
                }
            }
            
            /// <summary>
            /// Guard for the Market getter; true means reading Market would throw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMarketNull() {
                return this.IsNull(this.tableStylePhase.MarketColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMarketNull() {
                this[this.tableStylePhase.MarketColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Check before reading Module, since unboxing DBNull as int would fail.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsModuleNull() {
                return this.IsNull(this.tableStylePhase.ModuleColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetModuleNull() {
                this[this.tableStylePhase.ModuleColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPhaseDescNull() {
                return this.IsNull(this.tableStylePhase.PhaseDescColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPhaseDescNull() {
                this[this.tableStylePhase.PhaseDescColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsModuleDescNull() {
                return this.IsNull(this.tableStylePhase.ModuleDescColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetModuleDescNull() {
                this[this.tableStylePhase.ModuleDescColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Children through StylePhase_LinePlanColor; returns an empty array when none match.
            /// These are the same kind of rows LinePlanStyleRow.GetLinePlanColorRows returns,
            /// reached through a second parent relation.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LinePlanReportDS.LinePlanColorRow[] GetLinePlanColorRows() {
                return ((LinePlanReportDS.LinePlanColorRow[])(this.GetChildRows(this.Table.ChildRelations["StylePhase_LinePlanColor"])));
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class LeadTimeRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Cached LeadTimeDataTable reference behind the lead-time accessors.
            /// </summary>
            private LeadTimeDataTable tableLeadTime;
            
            /// <summary>
            /// Built only by the LeadTime table's row factory, then cast to that table type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal LeadTimeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableLeadTime = ((LeadTimeDataTable)(this.Table));
            }
            
            /// <summary>
            /// The column here is StyleId, with a lower-case d, unlike StyleID in the other row
            /// classes; column lookups go through StyleIdColumn, so the spelling must stay in step
            /// with the table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int StyleId {
                get {
                    return ((int)(this[this.tableLeadTime.StyleIdColumn]));
                }
                set {
                    this[this.tableLeadTime.StyleIdColumn] = value;
                }
            }
            
            /// <summary>
            /// Color and SupplierCode are unguarded keys; together with StyleId they identify which
            /// style, color and supplier the lead times apply to.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Color {
                get {
                    return ((string)(this[this.tableLeadTime.ColorColumn]));
                }
                set {
                    this[this.tableLeadTime.ColorColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SupplierCode {
                get {
                    return ((string)(this[this.tableLeadTime.SupplierCodeColumn]));
                }
                set {
                    this[this.tableLeadTime.SupplierCodeColumn] = value;
                }
            }
            
            /// <summary>
            /// Guarded int read: DBNull gives StrongTypingException. A value of 0 is returned as 0
            /// and is not treated as missing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int FirstOrder {
                get {
                    try {
                        return ((int)(this[this.tableLeadTime.FirstOrderColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FirstOrder\' in table \'LeadTime\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLeadTime.FirstOrderColumn] = value;
                }
            }
            
            /// <summary>
            /// ReOrder is independent of FirstOrder; either may be null while the other holds a
            /// value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ReOrder {
                get {
                    try {
                        return ((int)(this[this.tableLeadTime.ReOrderColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ReOrder\' in table \'LeadTime\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLeadTime.ReOrderColumn] = value;
                }
            }
            
            /// <summary>
            /// Navigates StyleDetail_LeadTime by name; null when no StyleDetail row's key matches.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LinePlanReportDS.StyleDetailRow StyleDetailRow {
                get {
                    return ((LinePlanReportDS.StyleDetailRow)(this.GetParentRow(this.Table.ParentRelations["StyleDetail_LeadTime"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["StyleDetail_LeadTime"]);
                }
            }
            
            /// <summary>
            /// Test before reading FirstOrder to avoid the exception on DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFirstOrderNull() {
                return this.IsNull(this.tableLeadTime.FirstOrderColumn);
            }
            
            /// <summary>
            /// Stores DBNull in FirstOrder only.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFirstOrderNull() {
                this[this.tableLeadTime.FirstOrderColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when ReOrder holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReOrderNull() {
                return this.IsNull(this.tableLeadTime.ReOrderColumn);
            }
            
            /// <summary>
            /// Writes DBNull to ReOrder; FirstOrder is untouched.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReOrderNull() {
                this[this.tableLeadTime.ReOrderColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class LinePlanRegionRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Cached LinePlanRegionDataTable reference; its only use in this class is the Region
            /// accessor.
            /// </summary>
            private LinePlanRegionDataTable tableLinePlanRegion;
            
            /// <summary>
            /// As with the other rows, only the owning table constructs these, via its
            /// DataRowBuilder.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal LinePlanRegionRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableLinePlanRegion = ((LinePlanRegionDataTable)(this.Table));
            }
            
            /// <summary>
            /// The class's single column, read unguarded: DBNull makes the string cast throw
            /// InvalidCastException, and there is no IsRegionNull pair.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Region {
                get {
                    return ((string)(this[this.tableLinePlanRegion.RegionColumn]));
                }
                set {
                    this[this.tableLinePlanRegion.RegionColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
