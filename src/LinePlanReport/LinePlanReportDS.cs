/*
 * Gives typed access to the rows of a line plan report DataSet. Each row class wraps one table,
 * exposing its columns as typed properties and its relations as parent or child accessors.
 * StyleDetail rows sit at the top and reach StyleDesc, ColorDetail, SizeDetail, LinePlanStyle,
 * StyleSupplier, StyleFabric, StyleFOB, LeadTime and LinePlanColor rows through relations looked
 * up by name. ColorDetail and SizeDetail rows go one level further, to their ColorDesc and
 * SizeDesc rows. A LinePlanColor row can be reached from three parents: StylePhase, LinePlanStyle
 * and StyleDetail. Each row caches its typed table when built and reads its columns through that
 * cache.
 */
namespace Ixdenex.LinePlanReport {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class LinePlanReportDS : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class StyleDetailRow : global::System.Data.DataRow {
            /// <summary>
            /// Finds the relation by its exact name in the owning table's ChildRelations. If the
            /// relation in the schema is renamed, this string must change with it or the lookup
            /// fails. The array holds every StyleDesc row whose key values match this row's, and it
            /// is empty when there are none.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StyleDescRow[] GetStyleDescRows() {
                // The cast to StyleDescRow[] succeeds because the child table builds its row
                // arrays with its own typed row class. A relation of that name pointing at a table
                // of another row type would make this cast throw.
                return ((StyleDescRow[])(this.GetChildRows(this.Table.ChildRelations["StyleDetail_StyleDesc"])));
            }
            /// <summary>
            /// Same lookup over StyleDetail_ColorDetail. Each ColorDetail row returned can lead on
            /// to its ColorDesc rows through GetColorDescRows, giving a three-level walk from style
            /// to colour description.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ColorDetailRow[] GetColorDetailRows() {
                return ((ColorDetailRow[])(this.GetChildRows(this.Table.ChildRelations["StyleDetail_ColorDetail"])));
            }
            /// <summary>
            /// Same lookup over StyleDetail_SizeDetail. The returned SizeDetail rows lead on to
            /// SizeDesc rows, so size data is two levels below the style, just like colour data.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SizeDetailRow[] GetSizeDetailRows() {
                return ((SizeDetailRow[])(this.GetChildRows(this.Table.ChildRelations["StyleDetail_SizeDetail"])));
            }
            /// <summary>
            /// The LinePlanStyle rows found here are themselves parents of LinePlanColor rows
            /// through LinePlanStyle_LinePlanColor. A LinePlanColor row can therefore be reached
            /// either directly through GetLinePlanColorRows or by way of one of these rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LinePlanStyleRow[] GetLinePlanStyleRows() {
                return ((LinePlanStyleRow[])(this.GetChildRows(this.Table.ChildRelations["StyleDetail_LinePlanStyle"])));
            }
            /// <summary>
            /// Returns the StyleSupplier rows linked through StyleDetail_StyleSupplier. An empty
            /// array means no supplier row matches this style's keys; it does not mean the relation
            /// is missing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StyleSupplierRow[] GetStyleSupplierRows() {
                return ((StyleSupplierRow[])(this.GetChildRows(this.Table.ChildRelations["StyleDetail_StyleSupplier"])));
            }
            /// <summary>
            /// Returns the StyleFabric rows linked through StyleDetail_StyleFabric. Like the other
            /// child lookups, this filters rows already loaded in the DataSet and issues no
            /// database query.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StyleFabricRow[] GetStyleFabricRows() {
                return ((StyleFabricRow[])(this.GetChildRows(this.Table.ChildRelations["StyleDetail_StyleFabric"])));
            }
            /// <summary>
            /// Returns the StyleFOB rows linked through StyleDetail_StyleFOB. The order of the
            /// array follows the child table's rows, not any sort on price.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StyleFOBRow[] GetStyleFOBRows() {
                return ((StyleFOBRow[])(this.GetChildRows(this.Table.ChildRelations["StyleDetail_StyleFOB"])));
            }
            /// <summary>
            /// Returns the LeadTime rows linked through StyleDetail_LeadTime, using the same
            /// name-based relation lookup and typed-array cast as the methods above.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LeadTimeRow[] GetLeadTimeRows() {
                return ((LeadTimeRow[])(this.GetChildRows(this.Table.ChildRelations["StyleDetail_LeadTime"])));
            }
            /// <summary>
            /// Direct path from a style to its LinePlanColor rows, which skips LinePlanStyle. The
            /// rows returned point back to this row through LinePlanColorRow.StyleDetailRowParent.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LinePlanColorRow[] GetLinePlanColorRows() {
                return ((LinePlanColorRow[])(this.GetChildRows(this.Table.ChildRelations["StyleDetail_LinePlanColor"])));
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class StyleDescRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed table this row belongs to, cached once so each property can reach its
            /// DataColumn object without casting Table every time.
            /// </summary>
            private StyleDescDataTable tableStyleDesc;
            
            /// <summary>
            /// Internal, so rows come only from the DataRowBuilder the table supplies when it
            /// creates a row. The cast of Table to StyleDescDataTable throws if the row belongs to
            /// a table of another type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal StyleDescRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableStyleDesc = ((StyleDescDataTable)(this.Table));
            }
            
            /// <summary>
            /// Read without a DBNull guard. If the cell holds DBNull, the unboxing cast throws a
            /// plain InvalidCastException, not the StrongTypingException that the guarded columns
            /// raise.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int StyleID {
                get {
                    return ((int)(this[this.tableStyleDesc.StyleIDColumn]));
                }
                // Stores the value through DataRow's indexer, so the column's type conversion,
                // change events and any constraint checks on StyleID apply when it is set.
                set {
                    this[this.tableStyleDesc.StyleIDColumn] = value;
                }
            }
            
            /// <summary>
            /// Unguarded like StyleID, so a DBNull LangID surfaces as InvalidCastException, and no
            /// IsLangIDNull check is offered.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int LangID {
                get {
                    return ((int)(this[this.tableStyleDesc.LangIDColumn]));
                }
                set {
                    this[this.tableStyleDesc.LangIDColumn] = value;
                }
            }
            
            /// <summary>
            /// Guarded read. The InvalidCastException that a DBNull cell produces is rethrown as
            /// StrongTypingException, with the original kept as the inner exception. Call
            /// IsDescriptionNull first to avoid it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    try {
                        return ((string)(this[this.tableStyleDesc.DescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Description\' in table \'StyleDesc\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStyleDesc.DescriptionColumn] = value;
                }
            }
            
            /// <summary>
            /// Finds the parent through StyleDetail_StyleDesc and returns null when no StyleDetail
            /// row matches this row's key values. Setting it copies the parent's key values into
            /// this row's columns; it does not store a reference to the parent.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StyleDetailRow StyleDetailRow {
                get {
                    return ((StyleDetailRow)(this.GetParentRow(this.Table.ParentRelations["StyleDetail_StyleDesc"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["StyleDetail_StyleDesc"]);
                }
            }
            
            /// <summary>
            /// Checks the cell's null state without reading its value, so it never raises the cast
            /// error that the Description getter does.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescriptionNull() {
                return this.IsNull(this.tableStyleDesc.DescriptionColumn);
            }
            
            /// <summary>
            /// Stores Convert.DBNull, which is DBNull.Value. After this, IsDescriptionNull returns
            /// true and reading Description throws StrongTypingException until a string is assigned
            /// again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescriptionNull() {
                this[this.tableStyleDesc.DescriptionColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ColorDetailRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Cached ColorDetailDataTable, used by every property and null helper below to find
            /// its column.
            /// </summary>
            private ColorDetailDataTable tableColorDetail;
            
            /// <summary>
            /// Internal constructor driven by the table's row builder. The cast fails unless the
            /// row belongs to a ColorDetailDataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ColorDetailRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableColorDetail = ((ColorDetailDataTable)(this.Table));
            }
            
            /// <summary>
            /// Unguarded int read. A DBNull StyleID throws InvalidCastException directly.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int StyleID {
                get {
                    return ((int)(this[this.tableColorDetail.StyleIDColumn]));
                }
                set {
                    this[this.tableColorDetail.StyleIDColumn] = value;
                }
            }
            
            /// <summary>
            /// Unguarded string read. Unlike Description-style columns, a DBNull ColorCode fails
            /// the cast with InvalidCastException, and no IsColorCodeNull check is offered.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ColorCode {
                get {
                    return ((string)(this[this.tableColorDetail.ColorCodeColumn]));
                }
                set {
                    this[this.tableColorDetail.ColorCodeColumn] = value;
                }
            }
            
            /// <summary>
            /// PhaseID is read the same unguarded way as ColorCode, as a string rather than a
            /// number.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PhaseID {
                get {
                    return ((string)(this[this.tableColorDetail.PhaseIDColumn]));
                }
                set {
                    this[this.tableColorDetail.PhaseIDColumn] = value;
                }
            }
            
            /// <summary>
            /// Guarded DateTime read. If the cell is DBNull, the getter throws
            /// StrongTypingException instead of returning a default date such as DateTime.MinValue.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime FromDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableColorDetail.FromDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FromDate\' in table \'ColorDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableColorDetail.FromDateColumn] = value;
                }
            }
            
            /// <summary>
            /// Read independently of FromDate. This row keeps no ordering rule between the two
            /// dates, so any range check belongs to the caller.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime ToDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableColorDetail.ToDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ToDate\' in table \'ColorDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableColorDetail.ToDateColumn] = value;
                }
            }
            
            /// <summary>
            /// Guarded int read. Check IsWeekNull before reading when the data source can leave the
            /// week empty.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Week {
                get {
                    try {
                        return ((int)(this[this.tableColorDetail.WeekColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Week\' in table \'ColorDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableColorDetail.WeekColumn] = value;
                }
            }
            
            /// <summary>
            /// For example, if a row is filled with OrderQty 500 and a DBNull ReceiveQty, this
            /// getter returns 500 while reading ReceiveQty throws StrongTypingException.
            /// IsReceiveQtyNull then returns true.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int OrderQty {
                get {
                    try {
                        return ((int)(this[this.tableColorDetail.OrderQtyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OrderQty\' in table \'ColorDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableColorDetail.OrderQtyColumn] = value;
                }
            }
            
            /// <summary>
            /// Stored value only. The getter does no arithmetic against OrderQty, so whatever the
            /// data source put here is returned unchanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ReceiveQty {
                get {
                    try {
                        return ((int)(this[this.tableColorDetail.ReceiveQtyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ReceiveQty\' in table \'ColorDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableColorDetail.ReceiveQtyColumn] = value;
                }
            }
            
            /// <summary>
            /// Guarded string read. For an empty cell, IsImageIDNull tells DBNull apart from an
            /// empty string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ImageID {
                get {
                    try {
                        return ((string)(this[this.tableColorDetail.ImageIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ImageID\' in table \'ColorDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableColorDetail.ImageIDColumn] = value;
                }
            }
            
            /// <summary>
            /// Returns the value stored in the Index column, not the row's position in the table's
            /// Rows collection. Setting it does not move the row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Index {
                get {
                    try {
                        return ((int)(this[this.tableColorDetail.IndexColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Index\' in table \'ColorDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableColorDetail.IndexColumn] = value;
                }
            }
            
            /// <summary>
            /// Parent lookup through StyleDetail_ColorDetail. Returns null when the row's key
            /// values match no StyleDetail row in the DataSet.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StyleDetailRow StyleDetailRow {
                get {
                    return ((StyleDetailRow)(this.GetParentRow(this.Table.ParentRelations["StyleDetail_ColorDetail"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["StyleDetail_ColorDetail"]);
                }
            }
            
            /// <summary>
            /// Each Is...Null method below reads the cell's null state through the cached column,
            /// and each Set...Null method stores DBNull there. The two together let callers test
            /// and clear a cell without touching the guarded getter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFromDateNull() {
                return this.IsNull(this.tableColorDetail.FromDateColumn);
            }
            
            /// <summary>
            /// Clears FromDate. Reading FromDate afterwards throws StrongTypingException until a
            /// DateTime is assigned.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFromDateNull() {
                this[this.tableColorDetail.FromDateColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Call this before reading ToDate whenever the end date may be unset.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsToDateNull() {
                return this.IsNull(this.tableColorDetail.ToDateColumn);
            }
            
            /// <summary>
            /// Clears ToDate by storing DBNull through the indexer, so column change events still
            /// fire.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetToDateNull() {
                this[this.tableColorDetail.ToDateColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when the Week cell holds DBNull, the one case in which the Week getter throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWeekNull() {
                return this.IsNull(this.tableColorDetail.WeekColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWeekNull() {
                this[this.tableColorDetail.WeekColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Lets callers skip an empty OrderQty instead of catching StrongTypingException when
            /// summing quantities.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderQtyNull() {
                return this.IsNull(this.tableColorDetail.OrderQtyColumn);
            }
            
            /// <summary>
            /// Clears OrderQty. Totals built from these rows should test IsOrderQtyNull rather than
            /// read the value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderQtyNull() {
                this[this.tableColorDetail.OrderQtyColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when ReceiveQty is DBNull, as in the 500 and DBNull example above.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReceiveQtyNull() {
                return this.IsNull(this.tableColorDetail.ReceiveQtyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReceiveQtyNull() {
                this[this.tableColorDetail.ReceiveQtyColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Distinguishes a DBNull ImageID from an empty string, which the getter returns
            /// without error.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsImageIDNull() {
                return this.IsNull(this.tableColorDetail.ImageIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetImageIDNull() {
                this[this.tableColorDetail.ImageIDColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when Index is DBNull, the one case in which the Index getter throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIndexNull() {
                return this.IsNull(this.tableColorDetail.IndexColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIndexNull() {
                this[this.tableColorDetail.IndexColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns the ColorDesc rows linked through ColorDetail_ColorDesc. Each returned row
            /// points back here through ColorDescRow.ColorDetailRowParent.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ColorDescRow[] GetColorDescRows() {
                return ((ColorDescRow[])(this.GetChildRows(this.Table.ChildRelations["ColorDetail_ColorDesc"])));
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ColorDescRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Cached ColorDescDataTable, used for every column lookup on this row.
            /// </summary>
            private ColorDescDataTable tableColorDesc;
            
            /// <summary>
            /// Built only through the table's row builder. The cast to ColorDescDataTable throws if
            /// the row belongs to any other table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ColorDescRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableColorDesc = ((ColorDescDataTable)(this.Table));
            }
            
            /// <summary>
            /// Unguarded int read. DBNull raises InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int StyleID {
                get {
                    return ((int)(this[this.tableColorDesc.StyleIDColumn]));
                }
                set {
                    this[this.tableColorDesc.StyleIDColumn] = value;
                }
            }
            
            /// <summary>
            /// Unguarded string read, matching ColorDetailRow.ColorCode in name and type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ColorCode {
                get {
                    return ((string)(this[this.tableColorDesc.ColorCodeColumn]));
                }
                set {
                    this[this.tableColorDesc.ColorCodeColumn] = value;
                }
            }
            
            /// <summary>
            /// Unguarded int read. No IsLangIDNull check exists.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int LangID {
                get {
                    return ((int)(this[this.tableColorDesc.LangIDColumn]));
                }
                set {
                    this[this.tableColorDesc.LangIDColumn] = value;
                }
            }
            
            /// <summary>
            /// Guarded read. DBNull becomes StrongTypingException naming the ColorDesc table; test
            /// IsDescriptionNull first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    try {
                        return ((string)(this[this.tableColorDesc.DescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Description\' in table \'ColorDesc\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableColorDesc.DescriptionColumn] = value;
                }
            }
            
            /// <summary>
            /// Takes a Parent suffix, unlike StyleDescRow.StyleDetailRow. Returns null when no
            /// ColorDetail row matches, and setting it copies that row's key values into this one.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ColorDetailRow ColorDetailRowParent {
                get {
                    return ((ColorDetailRow)(this.GetParentRow(this.Table.ParentRelations["ColorDetail_ColorDesc"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["ColorDetail_ColorDesc"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescriptionNull() {
                return this.IsNull(this.tableColorDesc.DescriptionColumn);
            }
            
            /// <summary>
            /// Stores DBNull in Description. Reading Description afterwards throws until a string
            /// is assigned.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescriptionNull() {
                this[this.tableColorDesc.DescriptionColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SizeDetailRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Cached SizeDetailDataTable, used by every accessor on this row.
            /// </summary>
            private SizeDetailDataTable tableSizeDetail;
            
            /// <summary>
            /// Built only through the table's row builder. The cast to SizeDetailDataTable throws
            /// if the row belongs to another table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SizeDetailRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSizeDetail = ((SizeDetailDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int StyleID {
                get {
                    return ((int)(this[this.tableSizeDetail.StyleIDColumn]));
                }
                set {
                    this[this.tableSizeDetail.StyleIDColumn] = value;
                }
            }
            
            /// <summary>
            /// Unguarded string read. A DBNull SizeCode throws InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SizeCode {
                get {
                    return ((string)(this[this.tableSizeDetail.SizeCodeColumn]));
                }
                set {
                    this[this.tableSizeDetail.SizeCodeColumn] = value;
                }
            }
            
            /// <summary>
            /// Guarded int holding the stored Index value. Check IsIndexNull before reading when it
            /// may be empty.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Index {
                get {
                    try {
                        return ((int)(this[this.tableSizeDetail.IndexColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Index\' in table \'SizeDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSizeDetail.IndexColumn] = value;
                }
            }
            
            /// <summary>
            /// Parent lookup through StyleDetail_SizeDetail. Returns null when no style row
            /// matches.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StyleDetailRow StyleDetailRow {
                get {
                    return ((StyleDetailRow)(this.GetParentRow(this.Table.ParentRelations["StyleDetail_SizeDetail"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["StyleDetail_SizeDetail"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIndexNull() {
                return this.IsNull(this.tableSizeDetail.IndexColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIndexNull() {
                this[this.tableSizeDetail.IndexColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns the SizeDesc rows linked through SizeDetail_SizeDesc. Each returned row
            /// reaches back here through SizeDescRow.SizeDetailRowParent.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SizeDescRow[] GetSizeDescRows() {
                return ((SizeDescRow[])(this.GetChildRows(this.Table.ChildRelations["SizeDetail_SizeDesc"])));
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SizeDescRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Cached SizeDescDataTable, used for every column lookup on this row.
            /// </summary>
            private SizeDescDataTable tableSizeDesc;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SizeDescRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSizeDesc = ((SizeDescDataTable)(this.Table));
            }
            
            /// <summary>
            /// Unguarded int read. A DBNull StyleID throws InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int StyleID {
                get {
                    return ((int)(this[this.tableSizeDesc.StyleIDColumn]));
                }
                set {
                    this[this.tableSizeDesc.StyleIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SizeCode {
                get {
                    return ((string)(this[this.tableSizeDesc.SizeCodeColumn]));
                }
                set {
                    this[this.tableSizeDesc.SizeCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int LangID {
                get {
                    return ((int)(this[this.tableSizeDesc.LangIDColumn]));
                }
                set {
                    this[this.tableSizeDesc.LangIDColumn] = value;
                }
            }
            
            /// <summary>
            /// Guarded read. DBNull becomes StrongTypingException naming the SizeDesc table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    try {
                        return ((string)(this[this.tableSizeDesc.DescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Description\' in table \'SizeDesc\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSizeDesc.DescriptionColumn] = value;
                }
            }
            
            /// <summary>
            /// Returns null when no SizeDetail row matches. Setting it copies that row's key values
            /// into this row's related columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SizeDetailRow SizeDetailRowParent {
                get {
                    return ((SizeDetailRow)(this.GetParentRow(this.Table.ParentRelations["SizeDetail_SizeDesc"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["SizeDetail_SizeDesc"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescriptionNull() {
                return this.IsNull(this.tableSizeDesc.DescriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescriptionNull() {
                this[this.tableSizeDesc.DescriptionColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class LinePlanColorRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Cached LinePlanColorDataTable, used by the many quantity and date accessors below.
            /// </summary>
            private LinePlanColorDataTable tableLinePlanColor;
            
            /// <summary>
            /// Built only through the table's row builder. The cast to LinePlanColorDataTable
            /// throws if the row belongs to another table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal LinePlanColorRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableLinePlanColor = ((LinePlanColorDataTable)(this.Table));
            }
            
            /// <summary>
            /// Unguarded string read. A DBNull Region throws InvalidCastException, and no
            /// IsRegionNull check is offered.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Region {
                get {
                    return ((string)(this[this.tableLinePlanColor.RegionColumn]));
                }
                set {
                    this[this.tableLinePlanColor.RegionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int StyleID {
                get {
                    return ((int)(this[this.tableLinePlanColor.StyleIDColumn]));
                }
                set {
                    this[this.tableLinePlanColor.StyleIDColumn] = value;
                }
            }
            
            /// <summary>
            /// Colour is held as a plain string here, not as a link to ColorDetail. The row is tied
            /// to its style only through the three parent relations below.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Color {
                get {
                    return ((string)(this[this.tableLinePlanColor.ColorColumn]));
                }
                set {
                    this[this.tableLinePlanColor.ColorColumn] = value;
                }
            }
            
            /// <summary>
            /// Guarded read. Test IsOrderQtyNull first; OrderQty is one of several quantities here,
            /// next to POQty, ReceiveQty and the C-prefixed columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int OrderQty {
                get {
                    try {
                        return ((int)(this[this.tableLinePlanColor.OrderQtyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OrderQty\' in table \'LinePlanColor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLinePlanColor.OrderQtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PhaseID {
                get {
                    return ((string)(this[this.tableLinePlanColor.PhaseIDColumn]));
                }
                set {
                    this[this.tableLinePlanColor.PhaseIDColumn] = value;
                }
            }
            
            /// <summary>
            /// Guarded string read. Unlike Region, a DBNull Market surfaces as
            /// StrongTypingException, and IsMarketNull can test for it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Market {
                get {
                    try {
                        return ((string)(this[this.tableLinePlanColor.MarketColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Market\' in table \'LinePlanColor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLinePlanColor.MarketColumn] = value;
                }
            }
            
            /// <summary>
            /// Guarded DateTime read, paired with IsFromDateNull and SetFromDateNull below.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime FromDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableLinePlanColor.FromDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FromDate\' in table \'LinePlanColor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLinePlanColor.FromDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime ToDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableLinePlanColor.ToDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ToDate\' in table \'LinePlanColor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLinePlanColor.ToDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Index {
                get {
                    try {
                        return ((int)(this[this.tableLinePlanColor.IndexColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Index\' in table \'LinePlanColor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLinePlanColor.IndexColumn] = value;
                }
            }
            
            /// <summary>
            /// Guarded int read. Test IsPOQtyNull before reading when the quantity may be empty.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int POQty {
                get {
                    try {
                        return ((int)(this[this.tableLinePlanColor.POQtyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'POQty\' in table \'LinePlanColor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLinePlanColor.POQtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ReceiveQty {
                get {
                    try {
                        return ((int)(this[this.tableLinePlanColor.ReceiveQtyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ReceiveQty\' in table \'LinePlanColor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLinePlanColor.ReceiveQtyColumn] = value;
                }
            }
            
            /// <summary>
            /// Returns the stored value; nothing here computes it. If a row is filled with OrderQty
            /// 1000, ReceiveQty 400 and Balance 600, Balance still reads 600 after OrderQty is set
            /// to 1200, until the caller writes a new Balance.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Balance {
                get {
                    try {
                        return ((int)(this[this.tableLinePlanColor.BalanceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Balance\' in table \'LinePlanColor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLinePlanColor.BalanceColumn] = value;
                }
            }
            
            /// <summary>
            /// Guarded like the other quantities, but has no IsCOrderQtyNull helper. Test the row
            /// with IsNull on the COrderQty column before reading.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int COrderQty {
                get {
                    try {
                        return ((int)(this[this.tableLinePlanColor.COrderQtyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'COrderQty\' in table \'LinePlanColor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLinePlanColor.COrderQtyColumn] = value;
                }
            }
            
            /// <summary>
            /// Guarded read of a stored value, not derived from COrderQty. No Is...Null helper is
            /// offered, so use IsNull with the column name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CBalance {
                get {
                    try {
                        return ((int)(this[this.tableLinePlanColor.CBalanceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CBalance\' in table \'LinePlanColor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLinePlanColor.CBalanceColumn] = value;
                }
            }
            
            /// <summary>
            /// Guarded read with no matching null helper. A DBNull here throws
            /// StrongTypingException naming CPOQty.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CPOQty {
                get {
                    try {
                        return ((int)(this[this.tableLinePlanColor.CPOQtyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CPOQty\' in table \'LinePlanColor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLinePlanColor.CPOQtyColumn] = value;
                }
            }
            
            /// <summary>
            /// Stored value with no null helper. As with Balance, it is not recalculated when
            /// CPOQty changes.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CPOBalance {
                get {
                    try {
                        return ((int)(this[this.tableLinePlanColor.CPOBalanceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CPOBalance\' in table \'LinePlanColor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLinePlanColor.CPOBalanceColumn] = value;
                }
            }
            
            /// <summary>
            /// First of three parent lookups, this one through StylePhase_LinePlanColor. Returns
            /// null when no StylePhase row matches this row's key values.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StylePhaseRow StylePhaseRow {
                get {
                    return ((StylePhaseRow)(this.GetParentRow(this.Table.ParentRelations["StylePhase_LinePlanColor"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["StylePhase_LinePlanColor"]);
                }
            }
            
            /// <summary>
            /// Parent through LinePlanStyle_LinePlanColor. Setting it copies the LinePlanStyle
            /// row's key values into this row's columns for that relation.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LinePlanStyleRow LinePlanStyleRowParent {
                get {
                    return ((LinePlanStyleRow)(this.GetParentRow(this.Table.ParentRelations["LinePlanStyle_LinePlanColor"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["LinePlanStyle_LinePlanColor"]);
                }
            }
            
            /// <summary>
            /// Parent through StyleDetail_LinePlanColor, the same link that
            /// StyleDetailRow.GetLinePlanColorRows follows from the other side.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StyleDetailRow StyleDetailRowParent {
                get {
                    return ((StyleDetailRow)(this.GetParentRow(this.Table.ParentRelations["StyleDetail_LinePlanColor"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["StyleDetail_LinePlanColor"]);
                }
            }
            
            /// <summary>
            /// True when OrderQty is DBNull. Test this before reading OrderQty to avoid
            /// StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderQtyNull() {
                return this.IsNull(this.tableLinePlanColor.OrderQtyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderQtyNull() {
                this[this.tableLinePlanColor.OrderQtyColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when Market is DBNull, which sets it apart from an empty Market string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMarketNull() {
                return this.IsNull(this.tableLinePlanColor.MarketColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMarketNull() {
                this[this.tableLinePlanColor.MarketColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for FromDate, using the same cached-column pattern as ColorDetailRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFromDateNull() {
                return this.IsNull(this.tableLinePlanColor.FromDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFromDateNull() {
                this[this.tableLinePlanColor.FromDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsToDateNull() {
                return this.IsNull(this.tableLinePlanColor.ToDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetToDateNull() {
                this[this.tableLinePlanColor.ToDateColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when Index is DBNull. The stored Index is unrelated to the row's position in
            /// the table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIndexNull() {
                return this.IsNull(this.tableLinePlanColor.IndexColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIndexNull() {
                this[this.tableLinePlanColor.IndexColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Test this before reading POQty; the getter throws for a DBNull value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPOQtyNull() {
                return this.IsNull(this.tableLinePlanColor.POQtyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPOQtyNull() {
                this[this.tableLinePlanColor.POQtyColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when ReceiveQty is DBNull, the one case in which that getter throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReceiveQtyNull() {
                return this.IsNull(this.tableLinePlanColor.ReceiveQtyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReceiveQtyNull() {
                this[this.tableLinePlanColor.ReceiveQtyColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Only null test among the balance columns. CBalance and CPOBalance have none, so use
            /// IsNull on those columns directly.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBalanceNull() {
                return this.IsNull(this.tableLinePlanColor.BalanceColumn);
            }
        }
    }
}
