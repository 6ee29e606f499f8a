/*
 * Gives typed access to the columns of two tables in the OnlineTop50DS data set, one row class for
 * the Gender table and one for the TopBottom table. Every property reads or writes the base
 * DataRow indexer with a DataColumn object taken from the row's own table, then unboxes the stored
 * object to a fixed CLR type such as decimal, int, float or string. Each accessor touches exactly
 * one column, so no value is copied or derived between columns here. Some getters turn the
 * InvalidCastException raised by a DBNull value into a StrongTypingException that names the column
 * and table, and GenderRow pairs an Is...Null test with a Set...Null writer per column. A row must
 * come from its table's row-creation path, which supplies the table reference all accessors use.
 */
namespace Ixdenex.Report {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class OnlineTop50DS : global::System.Data.DataSet {
        
        public partial class GenderRow : global::System.Data.DataRow {

            /// <summary>
            /// Reads DWWSGPPercent by unboxing to decimal; the cast succeeds only when the stored
            /// object is a boxed decimal, so a DBNull value throws a plain InvalidCastException
            /// here rather than a StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DWWSGPPercent {
                // The indexer returns the default row version: the proposed value while an edit is
                // open, otherwise the current one; reading a deleted row throws
                // DeletedRowInaccessibleException.
                get {
                    return ((decimal)(this[this.tableGender.DWWSGPPercentColumn]));
                }
                // Assigning goes through the DataRow indexer, which raises the table's
                // ColumnChanging and ColumnChanged events and, for an unchanged attached row
                // outside an edit, moves RowState to Modified.
                set {
                    this[this.tableGender.DWWSGPPercentColumn] = value;
                }
            }
            
            /// <summary>
            /// Because the getter unboxes to decimal, a column that stored a different numeric
            /// type, such as double, would fail this cast even though both hold numbers.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DWWSGPPercentP {
                get {
                    return ((decimal)(this[this.tableGender.DWWSGPPercentPColumn]));
                }
                set {
                    // The decimal is boxed before storing; the column converts it to its own data
                    // type if that differs, or the assignment throws ArgumentException when it
                    // cannot.
                    this[this.tableGender.DWWSGPPercentPColumn] = value;
                }
            }
            
            /// <summary>
            /// Getter and setter are symmetric, so when the column stores decimals a value reads
            /// back exactly as written, for example 12.5m in and 12.5m out.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DSurveyStylesPercent {
                get {
                    return ((decimal)(this[this.tableGender.DSurveyStylesPercentColumn]));
                }
                set {
                    this[this.tableGender.DSurveyStylesPercentColumn] = value;
                }
            }
            
            /// <summary>
            /// Callers that may meet DBNull must test row.IsNull with this column first, since the
            /// unboxing cast is the only check made before returning.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DScoresPercent {
                get {
                    return ((decimal)(this[this.tableGender.DScoresPercentColumn]));
                }
                set {
                    this[this.tableGender.DScoresPercentColumn] = value;
                }
            }
            
            /// <summary>
            /// Nothing here scales or bounds the value, so whatever decimal is stored, such as 150
            /// or -3, is returned as is.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DSurveyCountPercent {
                get {
                    return ((decimal)(this[this.tableGender.DSurveyCountPercentColumn]));
                }
                set {
                    this[this.tableGender.DSurveyCountPercentColumn] = value;
                }
            }
            
            /// <summary>
            /// The try block catches only InvalidCastException, so other failures, such as reading
            /// a deleted row, pass through to the caller unchanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DPOUnCompleteQtyP {
                get {
                    try {
                        return ((decimal)(this[this.tableGender.DPOUnCompleteQtyPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // Every InvalidCastException from the cast lands here and is reported with
                        // this DBNull message; the original exception is kept as InnerException.
                        throw new global::System.Data.StrongTypingException("The value for column \'DPOUnCompleteQtyP\' in table \'Gender\' is DBNull.", e);
                    }
                }
                // Assigning a decimal replaces any DBNull; a decimal cannot carry DBNull, so
                // storing null again needs SetDPOUnCompleteQtyPNull.
                set {
                    this[this.tableGender.DPOUnCompleteQtyPColumn] = value;
                }
            }
            
            /// <summary>
            /// Check IsDPOCompleteQtyPNull before reading, because on DBNull this getter throws
            /// StrongTypingException rather than returning a default such as 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DPOCompleteQtyP {
                get {
                    try {
                        return ((decimal)(this[this.tableGender.DPOCompleteQtyPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DPOCompleteQtyP\' in table \'Gender\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGender.DPOCompleteQtyPColumn] = value;
                }
            }
            
            /// <summary>
            /// DataRow.IsNull returns true only for DBNull, so testing here lets a caller skip
            /// reading the column instead of handling an exception.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescriptionNull() {
                return this.IsNull(this.tableGender.DescriptionColumn);
            }
            
            /// <summary>
            /// Convert.DBNull is the same object as DBNull.Value; writing it through the indexer
            /// fires the same change events and RowState update as an ordinary set, and a column
            /// that disallows nulls rejects it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescriptionNull() {
                this[this.tableGender.DescriptionColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// A stored zero is not null: 0m gives false and DBNull gives true, so zero and missing
            /// stay distinguishable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAmountSGPortionNull() {
                return this.IsNull(this.tableGender.AmountSGPortionColumn);
            }
            
            /// <summary>
            /// Inside an open edit the DBNull is only proposed, so CancelEdit restores the earlier
            /// value and IsAmountSGPortionNull reports the restored state.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAmountSGPortionNull() {
                this[this.tableGender.AmountSGPortionColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Reads the default version, so during BeginEdit this reports on the proposed value,
            /// not the stored current one.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWWSAmountETNull() {
                return this.IsNull(this.tableGender.WWSAmountETColumn);
            }
            
            /// <summary>
            /// After this call IsWWSAmountETNull returns true until a value is written to the
            /// column again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWWSAmountETNull() {
                this[this.tableGender.WWSAmountETColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Passes the DataColumn object from tableGender rather than a column name, so no
            /// lookup by string is made on each call.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPOUnCompleteQtyNull() {
                return this.IsNull(this.tableGender.POUnCompleteQtyColumn);
            }
            
            /// <summary>
            /// Clears only POUnCompleteQty; no other column, including POCompleteQty, is touched.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPOUnCompleteQtyNull() {
                this[this.tableGender.POUnCompleteQtyColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Like the other Is...Null helpers, this only reads, so it never changes RowState or
            /// raises events.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPOCompleteQtyNull() {
                return this.IsNull(this.tableGender.POCompleteQtyColumn);
            }
            
            /// <summary>
            /// Clearing is recorded like any edit: an unchanged row becomes Modified, and
            /// AcceptChanges or RejectChanges later decides whether the null is kept.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPOCompleteQtyNull() {
                this[this.tableGender.POCompleteQtyColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns true for DBNull in CAmountSGPortion only; the unprefixed AmountSGPortion
            /// column is tested separately by IsAmountSGPortionNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCAmountSGPortionNull() {
                return this.IsNull(this.tableGender.CAmountSGPortionColumn);
            }
            
            /// <summary>
            /// Writes DBNull to CAmountSGPortion, which afterwards reads as null through
            /// IsCAmountSGPortionNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCAmountSGPortionNull() {
                this[this.tableGender.CAmountSGPortionColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Checks CPOUnCompleteQty; a negative or zero quantity still returns false, since only
            /// DBNull counts as null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCPOUnCompleteQtyNull() {
                return this.IsNull(this.tableGender.CPOUnCompleteQtyColumn);
            }
            
            /// <summary>
            /// Clears CPOUnCompleteQty through the indexer, so handlers on ColumnChanging can
            /// inspect or veto the DBNull before it is stored.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCPOUnCompleteQtyNull() {
                this[this.tableGender.CPOUnCompleteQtyColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests the CPOCompleteQty column in the default version of this row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCPOCompleteQtyNull() {
                return this.IsNull(this.tableGender.CPOCompleteQtyColumn);
            }
            
            /// <summary>
            /// Stores DBNull in CPOCompleteQty; calling it twice leaves the same state as calling
            /// it once.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCPOCompleteQtyNull() {
                this[this.tableGender.CPOCompleteQtyColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests DAmountSGPortionP for DBNull without any cast, so it cannot throw
            /// InvalidCastException the way a getter would.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDAmountSGPortionPNull() {
                return this.IsNull(this.tableGender.DAmountSGPortionPColumn);
            }
            
            /// <summary>
            /// Clears DAmountSGPortionP; reading that column afterwards through a typed getter
            /// would fail on DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDAmountSGPortionPNull() {
                this[this.tableGender.DAmountSGPortionPColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guards DPOUnCompleteQtyP: when this returns false the wrapped getter above can be
            /// read without its StrongTypingException path.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDPOUnCompleteQtyPNull() {
                return this.IsNull(this.tableGender.DPOUnCompleteQtyPColumn);
            }
            
            /// <summary>
            /// After this, reading DPOUnCompleteQtyP throws StrongTypingException until a decimal
            /// is assigned again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDPOUnCompleteQtyPNull() {
                this[this.tableGender.DPOUnCompleteQtyPColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guards the DPOCompleteQtyP getter in the same way as the test above guards
            /// DPOUnCompleteQtyP.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDPOCompleteQtyPNull() {
                return this.IsNull(this.tableGender.DPOCompleteQtyPColumn);
            }
            
            /// <summary>
            /// Writes DBNull to DPOCompleteQtyP, the last of the nullable columns handled in this
            /// row class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDPOCompleteQtyPNull() {
                this[this.tableGender.DPOCompleteQtyPColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TopBottomRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed reference to the owning table, set once in the constructor; it comes from
            /// this.Table, so every column object used below belongs to this row's own table and
            /// the indexer accepts it.
            /// </summary>
            private TopBottomDataTable tableTopBottom;
            
            /// <summary>
            /// Only table code can call this, because DataRowBuilder instances come from the
            /// DataTable row-creation path; if that table is not a TopBottomDataTable the cast
            /// throws InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TopBottomRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Casting once here lets each property read typed column fields without recasting
                // Table on every access.
                this.tableTopBottom = ((TopBottomDataTable)(this.Table));
            }
            
            /// <summary>
            /// String getter without DBNull handling: DBNull is not a string, so a null column
            /// value makes the cast throw InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TopBottom {
                get {
                    return ((string)(this[this.tableTopBottom.TopBottomColumn]));
                }
                set {
                    this[this.tableTopBottom.TopBottomColumn] = value;
                }
            }
            
            /// <summary>
            /// Unlike TopBottom, this getter converts the DBNull failure into a
            /// StrongTypingException naming the Description column and the TopBottom table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    try {
                        return ((string)(this[this.tableTopBottom.DescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Description\' in table \'TopBottom\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTopBottom.DescriptionColumn] = value;
                }
            }

            /// <summary>
            /// Unboxes to int, so the stored object must be a boxed Int32; a value boxed as long or
            /// decimal fails even when its number fits, for example 5L.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Qty {
                get {
                    return ((int)(this[this.tableTopBottom.QtyColumn]));
                }
                set {
                    this[this.tableTopBottom.QtyColumn] = value;
                }
            }
            
            /// <summary>
            /// Unboxes QtyPortion as decimal, independent of Qty; this class never computes one
            /// from the other.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal QtyPortion {
                get {
                    return ((decimal)(this[this.tableTopBottom.QtyPortionColumn]));
                }
                set {
                    this[this.tableTopBottom.QtyPortionColumn] = value;
                }
            }
            
            /// <summary>
            /// An integer literal works here because C# converts it to decimal before boxing:
            /// Amount = 100 stores 100m.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Amount {
                get {
                    return ((decimal)(this[this.tableTopBottom.AmountColumn]));
                }
                set {
                    this[this.tableTopBottom.AmountColumn] = value;
                }
            }
            
            /// <summary>
            /// AmountPortion is read and written as stored, with no rounding, so 0.333333m keeps
            /// all its digits.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal AmountPortion {
                get {
                    return ((decimal)(this[this.tableTopBottom.AmountPortionColumn]));
                }
                set {
                    this[this.tableTopBottom.AmountPortionColumn] = value;
                }
            }
            
            /// <summary>
            /// Wrapped getter: DBNull in AmountSGPortion surfaces as StrongTypingException, so
            /// check row.IsNull with this column before reading.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal AmountSGPortion {
                get {
                    try {
                        return ((decimal)(this[this.tableTopBottom.AmountSGPortionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AmountSGPortion\' in table \'TopBottom\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTopBottom.AmountSGPortionColumn] = value;
                }
            }
            
            /// <summary>
            /// AmountET has no DBNull wrapping, unlike WWSAmountET further down, so a null here
            /// throws a bare InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal AmountET {
                get {
                    return ((decimal)(this[this.tableTopBottom.AmountETColumn]));
                }
                set {
                    this[this.tableTopBottom.AmountETColumn] = value;
                }
            }
            
            /// <summary>
            /// GP is stored as given; a negative decimal is returned unchanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal GP {
                get {
                    return ((decimal)(this[this.tableTopBottom.GPColumn]));
                }
                set {
                    this[this.tableTopBottom.GPColumn] = value;
                }
            }
            
            /// <summary>
            /// GPPortion comes straight from its own column, not from GP or Amount.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal GPPortion {
                get {
                    return ((decimal)(this[this.tableTopBottom.GPPortionColumn]));
                }
                set {
                    this[this.tableTopBottom.GPPortionColumn] = value;
                }
            }
            
            /// <summary>
            /// GPPercent is not range-checked, so values above 100 or below 0 pass through.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal GPPercent {
                get {
                    return ((decimal)(this[this.tableTopBottom.GPPercentColumn]));
                }
                set {
                    this[this.tableTopBottom.GPPercentColumn] = value;
                }
            }
            
            /// <summary>
            /// Reads the ASP column as decimal; assigning an int converts implicitly, for example
            /// ASP = 20 stores 20m.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal ASP {
                get {
                    return ((decimal)(this[this.tableTopBottom.ASPColumn]));
                }
                set {
                    this[this.tableTopBottom.ASPColumn] = value;
                }
            }
            
            /// <summary>
            /// The setter takes int, so a total computed as long needs an explicit cast, which in
            /// an unchecked context wraps silently: 2147483648L becomes -2147483648.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Onhand {
                get {
                    return ((int)(this[this.tableTopBottom.OnhandColumn]));
                }
                set {
                    this[this.tableTopBottom.OnhandColumn] = value;
                }
            }
            
            /// <summary>
            /// Transit unboxes as int; DBNull throws InvalidCastException with no column name in
            /// the message.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Transit {
                get {
                    return ((int)(this[this.tableTopBottom.TransitColumn]));
                }
                set {
                    this[this.tableTopBottom.TransitColumn] = value;
                }
            }

            /// <summary>
            /// Last7DaysSalesQty is an int column read like Qty, with no DBNull wrapping.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Last7DaysSalesQty {
                get {
                    return ((int)(this[this.tableTopBottom.Last7DaysSalesQtyColumn]));
                }
                set {
                    this[this.tableTopBottom.Last7DaysSalesQtyColumn] = value;
                }
            }
            
            /// <summary>
            /// Being int, an average must be rounded or truncated by the caller before assignment;
            /// casting 7.8m to int gives 7 because decimal-to-int conversion truncates toward zero.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AvgSalesQty {
                get {
                    return ((int)(this[this.tableTopBottom.AvgSalesQtyColumn]));
                }
                set {
                    this[this.tableTopBottom.AvgSalesQtyColumn] = value;
                }
            }
            
            /// <summary>
            /// ITOC is read as int, so fractional values cannot be stored through this property.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ITOC {
                get {
                    return ((int)(this[this.tableTopBottom.ITOCColumn]));
                }
                set {
                    this[this.tableTopBottom.ITOCColumn] = value;
                }
            }
            
            /// <summary>
            /// WWSQty is decimal even though Qty is int, so assigning between them needs a
            /// conversion in one direction: decimal to int is explicit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal WWSQty {
                get {
                    return ((decimal)(this[this.tableTopBottom.WWSQtyColumn]));
                }
                set {
                    this[this.tableTopBottom.WWSQtyColumn] = value;
                }
            }
            
            /// <summary>
            /// WWSQtyPercent is returned exactly as stored, with no scaling.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal WWSQtyPercent {
                get {
                    return ((decimal)(this[this.tableTopBottom.WWSQtyPercentColumn]));
                }
                set {
                    this[this.tableTopBottom.WWSQtyPercentColumn] = value;
                }
            }
            
            /// <summary>
            /// WWSAmount has no null guard; DBNull throws InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal WWSAmount {
                get {
                    return ((decimal)(this[this.tableTopBottom.WWSAmountColumn]));
                }
                set {
                    this[this.tableTopBottom.WWSAmountColumn] = value;
                }
            }
            
            /// <summary>
            /// Wrapped getter: a DBNull in WWSAmountET becomes StrongTypingException with the
            /// original cast failure as InnerException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal WWSAmountET {
                get {
                    try {
                        return ((decimal)(this[this.tableTopBottom.WWSAmountETColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WWSAmountET\' in table \'TopBottom\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTopBottom.WWSAmountETColumn] = value;
                }
            }
            
            /// <summary>
            /// WWSAmountPercent is read from its own column and never recomputed from WWSAmount.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal WWSAmountPercent {
                get {
                    return ((decimal)(this[this.tableTopBottom.WWSAmountPercentColumn]));
                }
                set {
                    this[this.tableTopBottom.WWSAmountPercentColumn] = value;
                }
            }
            
            /// <summary>
            /// WWSGP unboxes as decimal, like GP.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal WWSGP {
                get {
                    return ((decimal)(this[this.tableTopBottom.WWSGPColumn]));
                }
                set {
                    this[this.tableTopBottom.WWSGPColumn] = value;
                }
            }
            
            /// <summary>
            /// WWSGPPercent is not bounded, so whatever decimal was stored is returned.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal WWSGPPercent {
                get {
                    return ((decimal)(this[this.tableTopBottom.WWSGPPercentColumn]));
                }
                set {
                    this[this.tableTopBottom.WWSGPPercentColumn] = value;
                }
            }
            
            /// <summary>
            /// SurveyStyles is an int count; a boxed long would fail this cast.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SurveyStyles {
                get {
                    return ((int)(this[this.tableTopBottom.SurveyStylesColumn]));
                }
                set {
                    this[this.tableTopBottom.SurveyStylesColumn] = value;
                }
            }
            
            /// <summary>
            /// Unboxes to float, so a column holding double values fails the cast; float keeps
            /// about seven significant digits, so large totals lose precision.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float ScoresTotal {
                get {
                    return ((float)(this[this.tableTopBottom.ScoresTotalColumn]));
                }
                set {
                    this[this.tableTopBottom.ScoresTotalColumn] = value;
                }
            }
            
            /// <summary>
            /// Scores is float; assigning a double requires an explicit cast, which rounds to the
            /// nearest float, for example 0.1 becomes 0.100000001.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Scores {
                get {
                    return ((float)(this[this.tableTopBottom.ScoresColumn]));
                }
                set {
                    this[this.tableTopBottom.ScoresColumn] = value;
                }
            }
            
            /// <summary>
            /// SurveyCount is int, read without DBNull wrapping.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SurveyCount {
                get {
                    return ((int)(this[this.tableTopBottom.SurveyCountColumn]));
                }
                set {
                    this[this.tableTopBottom.SurveyCountColumn] = value;
                }
            }
            
            /// <summary>
            /// Wrapped int getter: on DBNull it throws StrongTypingException instead of returning
            /// 0, so zero and missing stay distinct.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int POUnCompleteQty {
                get {
                    try {
                        return ((int)(this[this.tableTopBottom.POUnCompleteQtyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'POUnCompleteQty\' in table \'TopBottom\' is DBNull.", e);
                    }
                }
                // Assigning an int stores it boxed as Int32, which the getter then unboxes without
                // conversion.
                set {
                    this[this.tableTopBottom.POUnCompleteQtyColumn] = value;
                }
            }
            
            /// <summary>
            /// POCompleteQty follows the same guarded pattern as POUnCompleteQty but reads its own
            /// column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int POCompleteQty {
                get {
                    try {
                        return ((int)(this[this.tableTopBottom.POCompleteQtyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'POCompleteQty\' in table \'TopBottom\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTopBottom.POCompleteQtyColumn] = value;
                }
            }
            
            /// <summary>
            /// CQty is a separate int column; this class never copies between it and Qty.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CQty {
                get {
                    return ((int)(this[this.tableTopBottom.CQtyColumn]));
                }
                set {
                    this[this.tableTopBottom.CQtyColumn] = value;
                }
            }
            
            /// <summary>
            /// CQtyPortion unboxes as decimal from its own column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CQtyPortion {
                get {
                    return ((decimal)(this[this.tableTopBottom.CQtyPortionColumn]));
                }
                set {
                    this[this.tableTopBottom.CQtyPortionColumn] = value;
                }
            }
            
            /// <summary>
            /// CAmount is read and written independently of Amount.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CAmount {
                get {
                    return ((decimal)(this[this.tableTopBottom.CAmountColumn]));
                }
                set {
                    this[this.tableTopBottom.CAmountColumn] = value;
                }
            }
            
            /// <summary>
            /// CAmountPortion is stored without rounding or bounds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CAmountPortion {
                get {
                    return ((decimal)(this[this.tableTopBottom.CAmountPortionColumn]));
                }
                set {
                    this[this.tableTopBottom.CAmountPortionColumn] = value;
                }
            }
            
            /// <summary>
            /// Wrapped getter: DBNull in CAmountSGPortion surfaces as StrongTypingException naming
            /// the column and table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CAmountSGPortion {
                get {
                    try {
                        return ((decimal)(this[this.tableTopBottom.CAmountSGPortionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CAmountSGPortion\' in table \'TopBottom\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTopBottom.CAmountSGPortionColumn] = value;
                }
            }
            
            /// <summary>
            /// CAmountET has no DBNull wrapping, so a null throws a bare InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CAmountET {
                get {
                    return ((decimal)(this[this.tableTopBottom.CAmountETColumn]));
                }
                set {
                    this[this.tableTopBottom.CAmountETColumn] = value;
                }
            }
            
            /// <summary>
            /// CGP unboxes as decimal.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CGP {
                get {
                    return ((decimal)(this[this.tableTopBottom.CGPColumn]));
                }
                set {
                    this[this.tableTopBottom.CGPColumn] = value;
                }
            }
            
            /// <summary>
            /// CGPPortion is taken straight from its own column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CGPPortion {
                get {
                    return ((decimal)(this[this.tableTopBottom.CGPPortionColumn]));
                }
                set {
                    this[this.tableTopBottom.CGPPortionColumn] = value;
                }
            }
            
            /// <summary>
            /// CGPPercent is not range-checked.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CGPPercent {
                get {
                    return ((decimal)(this[this.tableTopBottom.CGPPercentColumn]));
                }
                set {
                    this[this.tableTopBottom.CGPPercentColumn] = value;
                }
            }
            
            /// <summary>
            /// CASP accepts int values through implicit conversion to decimal before boxing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CASP {
                get {
                    return ((decimal)(this[this.tableTopBottom.CASPColumn]));
                }
                set {
                    this[this.tableTopBottom.CASPColumn] = value;
                }
            }
            
            /// <summary>
            /// COnhand is int; as with Onhand, larger totals must be narrowed by the caller before
            /// assignment.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int COnhand {
                get {
                    return ((int)(this[this.tableTopBottom.COnhandColumn]));
                }
                set {
                    this[this.tableTopBottom.COnhandColumn] = value;
                }
            }
            
            /// <summary>
            /// CTransit unboxes as int with no null handling.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CTransit {
                get {
                    return ((int)(this[this.tableTopBottom.CTransitColumn]));
                }
                set {
                    this[this.tableTopBottom.CTransitColumn] = value;
                }
            }

            /// <summary>
            /// CLast7DaysSalesQty is int, so a boxed long or decimal fails to read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CLast7DaysSalesQty {
                get {
                    return ((int)(this[this.tableTopBottom.CLast7DaysSalesQtyColumn]));
                }
                set {
                    this[this.tableTopBottom.CLast7DaysSalesQtyColumn] = value;
                }
            }
            
            /// <summary>
            /// CAvgSalesQty is int; averages must be made whole before assignment.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CAvgSalesQty {
                get {
                    return ((int)(this[this.tableTopBottom.CAvgSalesQtyColumn]));
                }
                set {
                    this[this.tableTopBottom.CAvgSalesQtyColumn] = value;
                }
            }
            
            /// <summary>
            /// CITOC is decimal, so unlike ITOC it accepts fractional values such as 2.5m.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CITOC {
                get {
                    return ((decimal)(this[this.tableTopBottom.CITOCColumn]));
                }
                set {
                    this[this.tableTopBottom.CITOCColumn] = value;
                }
            }
            
            /// <summary>
            /// CWWSQty is int, unlike WWSQty, which is decimal; reading unboxes strictly as Int32.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CWWSQty {
                get {
                    return ((int)(this[this.tableTopBottom.CWWSQtyColumn]));
                }
                set {
                    this[this.tableTopBottom.CWWSQtyColumn] = value;
                }
            }
            
            /// <summary>
            /// CWWSQtyPercent unboxes as decimal, with no scaling or bounds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CWWSQtyPercent {
                get {
                    return ((decimal)(this[this.tableTopBottom.CWWSQtyPercentColumn]));
                }
                set {
                    this[this.tableTopBottom.CWWSQtyPercentColumn] = value;
                }
            }
            
            /// <summary>
            /// CWWSAmount reads its own column, with no DBNull wrapping.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CWWSAmount {
                get {
                    return ((decimal)(this[this.tableTopBottom.CWWSAmountColumn]));
                }
                set {
                    this[this.tableTopBottom.CWWSAmountColumn] = value;
                }
            }
            
            /// <summary>
            /// CWWSAmountET has no try/catch, so DBNull throws InvalidCastException rather than the
            /// StrongTypingException that WWSAmountET raises.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CWWSAmountET {
                get {
                    return ((decimal)(this[this.tableTopBottom.CWWSAmountETColumn]));
                }
                set {
                    this[this.tableTopBottom.CWWSAmountETColumn] = value;
                }
            }
            
            /// <summary>
            /// CWWSAmountPercent is returned exactly as stored.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CWWSAmountPercent {
                get {
                    return ((decimal)(this[this.tableTopBottom.CWWSAmountPercentColumn]));
                }
                set {
                    this[this.tableTopBottom.CWWSAmountPercentColumn] = value;
                }
            }
            
            /// <summary>
            /// CWWSGP unboxes as decimal.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CWWSGP {
                get {
                    return ((decimal)(this[this.tableTopBottom.CWWSGPColumn]));
                }
                set {
                    this[this.tableTopBottom.CWWSGPColumn] = value;
                }
            }
            
            /// <summary>
            /// CWWSGPPercent is not bounded.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CWWSGPPercent {
                get {
                    return ((decimal)(this[this.tableTopBottom.CWWSGPPercentColumn]));
                }
                set {
                    this[this.tableTopBottom.CWWSGPPercentColumn] = value;
                }
            }
            
            /// <summary>
            /// CSurveyStyles is an int count.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CSurveyStyles {
                get {
                    return ((int)(this[this.tableTopBottom.CSurveyStylesColumn]));
                }
                set {
                    this[this.tableTopBottom.CSurveyStylesColumn] = value;
                }
            }
            
            /// <summary>
            /// CScoresTotal is float, with the same precision limits as ScoresTotal.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float CScoresTotal {
                get {
                    return ((float)(this[this.tableTopBottom.CScoresTotalColumn]));
                }
                set {
                    this[this.tableTopBottom.CScoresTotalColumn] = value;
                }
            }
            
            /// <summary>
            /// CScores unboxes as float; a double stored in the column would fail the cast.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float CScores {
                get {
                    return ((float)(this[this.tableTopBottom.CScoresColumn]));
                }
                set {
                    this[this.tableTopBottom.CScoresColumn] = value;
                }
            }
            
            /// <summary>
            /// CSurveyCount is int, read without DBNull wrapping.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CSurveyCount {
                get {
                    return ((int)(this[this.tableTopBottom.CSurveyCountColumn]));
                }
                set {
                    this[this.tableTopBottom.CSurveyCountColumn] = value;
                }
            }
            
            /// <summary>
            /// Wrapped int getter: on DBNull it throws StrongTypingException with the cast failure
            /// kept as InnerException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CPOUnCompleteQty {
                get {
                    try {
                        return ((int)(this[this.tableTopBottom.CPOUnCompleteQtyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CPOUnCompleteQty\' in table \'TopBottom\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTopBottom.CPOUnCompleteQtyColumn] = value;
                }
            }
            
            /// <summary>
            /// CPOCompleteQty is guarded like CPOUnCompleteQty but reads its own column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CPOCompleteQty {
                get {
                    try {
                        return ((int)(this[this.tableTopBottom.CPOCompleteQtyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CPOCompleteQty\' in table \'TopBottom\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTopBottom.CPOCompleteQtyColumn] = value;
                }
            }
            
            /// <summary>
            /// DQtyP is decimal even though the Qty and CQty columns are int.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DQtyP {
                get {
                    return ((decimal)(this[this.tableTopBottom.DQtyPColumn]));
                }
                set {
                    this[this.tableTopBottom.DQtyPColumn] = value;
                }
            }
            
            /// <summary>
            /// DQtyPortionP is read from its own column and is not derived from QtyPortion or
            /// CQtyPortion here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DQtyPortionP {
                get {
                    return ((decimal)(this[this.tableTopBottom.DQtyPortionPColumn]));
                }
                set {
                    this[this.tableTopBottom.DQtyPortionPColumn] = value;
                }
            }
            
            /// <summary>
            /// DAmountP unboxes as decimal with no null handling.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DAmountP {
                get {
                    return ((decimal)(this[this.tableTopBottom.DAmountPColumn]));
                }
                set {
                    this[this.tableTopBottom.DAmountPColumn] = value;
                }
            }
            
            /// <summary>
            /// DAmountPortionP is stored without rounding.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DAmountPortionP {
                get {
                    return ((decimal)(this[this.tableTopBottom.DAmountPortionPColumn]));
                }
                set {
                    this[this.tableTopBottom.DAmountPortionPColumn] = value;
                }
            }
            
            /// <summary>
            /// Wrapped getter: a DBNull in DAmountSGPortionP becomes StrongTypingException, so test
            /// row.IsNull with this column first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DAmountSGPortionP {
                get {
                    try {
                        return ((decimal)(this[this.tableTopBottom.DAmountSGPortionPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DAmountSGPortionP\' in table \'TopBottom\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTopBottom.DAmountSGPortionPColumn] = value;
                }
            }
            
            /// <summary>
            /// DAmountET has no DBNull wrapping.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DAmountET {
                get {
                    return ((decimal)(this[this.tableTopBottom.DAmountETColumn]));
                }
                set {
                    this[this.tableTopBottom.DAmountETColumn] = value;
                }
            }
            
            /// <summary>
            /// DGPP is decimal and is returned unchanged, including when negative.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DGPP {
                get {
                    return ((decimal)(this[this.tableTopBottom.DGPPColumn]));
                }
                set {
                    this[this.tableTopBottom.DGPPColumn] = value;
                }
            }
            
            /// <summary>
            /// DGPPortionP reads its own column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DGPPortionP {
                get {
                    return ((decimal)(this[this.tableTopBottom.DGPPortionPColumn]));
                }
                set {
                    this[this.tableTopBottom.DGPPortionPColumn] = value;
                }
            }
            
            /// <summary>
            /// DGPPercentP is not range-checked.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DGPPercentP {
                get {
                    return ((decimal)(this[this.tableTopBottom.DGPPercentPColumn]));
                }
                set {
                    this[this.tableTopBottom.DGPPercentPColumn] = value;
                }
            }
            
            /// <summary>
            /// DASPP unboxes as decimal.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DASPP {
                get {
                    return ((decimal)(this[this.tableTopBottom.DASPPColumn]));
                }
                set {
                    this[this.tableTopBottom.DASPPColumn] = value;
                }
            }
            
            /// <summary>
            /// DOnhandP is decimal, though Onhand and COnhand are int, so fractional values can be
            /// stored here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DOnhandP {
                get {
                    return ((decimal)(this[this.tableTopBottom.DOnhandPColumn]));
                }
                set {
                    this[this.tableTopBottom.DOnhandPColumn] = value;
                }
            }
            
            /// <summary>
            /// DTransitP is decimal, read like DOnhandP.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DTransitP {
                get {
                    return ((decimal)(this[this.tableTopBottom.DTransitPColumn]));
                }
                set {
                    this[this.tableTopBottom.DTransitPColumn] = value;
                }
            }
            
            /// <summary>
            /// DAvgSalesQtyP is decimal and can hold fractions that AvgSalesQty cannot.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DAvgSalesQtyP {
                get {
                    return ((decimal)(this[this.tableTopBottom.DAvgSalesQtyPColumn]));
                }
                set {
                    this[this.tableTopBottom.DAvgSalesQtyPColumn] = value;
                }
            }
            
            /// <summary>
            /// DITOCP unboxes as decimal.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DITOCP {
                get {
                    return ((decimal)(this[this.tableTopBottom.DITOCPColumn]));
                }
                set {
                    this[this.tableTopBottom.DITOCPColumn] = value;
                }
            }
            
            /// <summary>
            /// DWWSQtyPercent is returned exactly as stored.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DWWSQtyPercent {
                get {
                    return ((decimal)(this[this.tableTopBottom.DWWSQtyPercentColumn]));
                }
                set {
                    this[this.tableTopBottom.DWWSQtyPercentColumn] = value;
                }
            }
            
            /// <summary>
            /// DWWSQtyPercentP is a separate column from DWWSQtyPercent; setting one leaves the
            /// other unchanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DWWSQtyPercentP {
                get {
                    return ((decimal)(this[this.tableTopBottom.DWWSQtyPercentPColumn]));
                }
                set {
                    this[this.tableTopBottom.DWWSQtyPercentPColumn] = value;
                }
            }
            
            /// <summary>
            /// DWWSAmountPercent has no null guard.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DWWSAmountPercent {
                get {
                    return ((decimal)(this[this.tableTopBottom.DWWSAmountPercentColumn]));
                }
                set {
                    this[this.tableTopBottom.DWWSAmountPercentColumn] = value;
                }
            }
            
            /// <summary>
            /// DWWSAmountETPercent reads its own column with no DBNull wrapping, unlike the wrapped
            /// getter for WWSAmountET.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DWWSAmountETPercent {
                get {
                    return ((decimal)(this[this.tableTopBottom.DWWSAmountETPercentColumn]));
                }
                set {
                    this[this.tableTopBottom.DWWSAmountETPercentColumn] = value;
                }
            }
            
            /// <summary>
            /// DWWSAmountPercentP is decimal and not bounded.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DWWSAmountPercentP {
                get {
                    return ((decimal)(this[this.tableTopBottom.DWWSAmountPercentPColumn]));
                }
                set {
                    this[this.tableTopBottom.DWWSAmountPercentPColumn] = value;
                }
            }
            
            /// <summary>
            /// DWWSGPPercent here reads the TopBottom table's column of the same name, not the
            /// Gender column that GenderRow reads.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DWWSGPPercent {
                get {
                    return ((decimal)(this[this.tableTopBottom.DWWSGPPercentColumn]));
                }
                set {
                    this[this.tableTopBottom.DWWSGPPercentColumn] = value;
                }
            }
            
            /// <summary>
            /// DWWSGPPercentP is stored and returned without scaling.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DWWSGPPercentP {
                get {
                    return ((decimal)(this[this.tableTopBottom.DWWSGPPercentPColumn]));
                }
                set {
                    this[this.tableTopBottom.DWWSGPPercentPColumn] = value;
                }
            }
            
            /// <summary>
            /// DSurveyStylesPercent is decimal even though SurveyStyles is int.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DSurveyStylesPercent {
                get {
                    return ((decimal)(this[this.tableTopBottom.DSurveyStylesPercentColumn]));
                }
                set {
                    this[this.tableTopBottom.DSurveyStylesPercentColumn] = value;
                }
            }
            
            /// <summary>
            /// DScoresPercent unboxes as decimal, while Scores and CScores are float, so values
            /// move between them only through explicit conversion.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DScoresPercent {
                get {
                    return ((decimal)(this[this.tableTopBottom.DScoresPercentColumn]));
                }
                set {
                    this[this.tableTopBottom.DScoresPercentColumn] = value;
                }
            }
        }
    }
}
#pragma warning restore 1591
