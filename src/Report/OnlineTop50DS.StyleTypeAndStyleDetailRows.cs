/*
 * Gives typed access to the cells of rows in two tables of the OnlineTop50DS DataSet, StyleType
 * and StyleDetail, by exposing each column as a property that reads and writes through the DataRow
 * indexer with the owning table's column objects. Getters cast the stored object to the property's
 * CLR type, so a value-type cell must hold exactly that boxed type, and a DBNull cell always ends
 * in an exception. For most properties that exception is a bare InvalidCastException; the guarded
 * ones rethrow it as a StrongTypingException that names the column and table. In StyleTypeRow,
 * Is...Null and Set...Null pairs let callers test a cell for DBNull before reading it and store
 * DBNull, which the typed setters cannot do. The only state is the row's own cell values plus a
 * reference to the typed parent table: StyleTypeRow reads through tableStyleType, and
 * StyleDetailRow fills tableStyleDetail in its constructor.
 */
namespace Ixdenex.Report {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class OnlineTop50DS : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class StyleTypeRow : global::System.Data.DataRow {

            /// <summary>
            /// Reads and writes the DAmountPortionP cell through the StyleType table's column
            /// object. DebuggerNonUserCode makes the debugger step over these accessors, so
            /// breakpoints belong in the calling code.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DAmountPortionP {
                get {
                    // The cast is an unbox, which only succeeds when the cell holds a boxed
                    // decimal. A DBNull cell surfaces as a bare InvalidCastException because this
                    // getter has no guard.
                    return ((decimal)(this[this.tableStyleType.DAmountPortionPColumn]));
                }
                set {
                    // Assigning through the indexer raises the table's ColumnChanging and
                    // ColumnChanged events. If the row was Unchanged, its RowState moves to
                    // Modified.
                    this[this.tableStyleType.DAmountPortionPColumn] = value;
                }
            }
            
            /// <summary>
            /// Guarded getter: it catches the InvalidCastException from unboxing a DBNull cell and
            /// rethrows it as a StrongTypingException, keeping the original as InnerException.
            /// Check IsDAmountSGPortionPNull first whenever the cell may be empty.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DAmountSGPortionP {
                get {
                    try {
                        return ((decimal)(this[this.tableStyleType.DAmountSGPortionPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // Example: after SetDAmountSGPortionPNull the cell holds DBNull, the unbox
                        // fails, and the caller receives this message. The catch takes every
                        // InvalidCastException from the cast, so any failed unbox on this column
                        // reports the same DBNull text.
                        throw new global::System.Data.StrongTypingException("The value for column \'DAmountSGPortionP\' in table \'StyleType\' is DBNull.", e);
                    }
                }
                set {
                    // Writing any decimal replaces a DBNull left by SetDAmountSGPortionPNull,
                    // after which IsDAmountSGPortionPNull returns false and the getter succeeds.
                    this[this.tableStyleType.DAmountSGPortionPColumn] = value;
                }
            }
            
            /// <summary>
            /// Unguarded decimal accessor for DAmountET. Reading it while the cell holds DBNull
            /// throws InvalidCastException directly to the caller.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DAmountET {
                get {
                    // (decimal) applied to an object needs an exact boxed decimal. A boxed int or
                    // double in the cell would also throw here rather than be converted.
                    return ((decimal)(this[this.tableStyleType.DAmountETColumn]));
                }
                set {
                    this[this.tableStyleType.DAmountETColumn] = value;
                }
            }
            
            /// <summary>
            /// Same unguarded decimal pattern as DAmountPortionP, keyed by DGPPColumn. If the
            /// column's DataType changed, this cast would fail at run time rather than at compile
            /// time.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DGPP {
                get {
                    return ((decimal)(this[this.tableStyleType.DGPPColumn]));
                }
                set {
                    this[this.tableStyleType.DGPPColumn] = value;
                }
            }
            
            /// <summary>
            /// Decimal accessor for DGPPortionP. The setter boxes its decimal argument, so the
            /// stored object has exactly the type the getter later unboxes.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DGPPortionP {
                get {
                    return ((decimal)(this[this.tableStyleType.DGPPortionPColumn]));
                }
                set {
                    this[this.tableStyleType.DGPPortionPColumn] = value;
                }
            }
            
            /// <summary>
            /// Decimal accessor for DGPPercentP. The property stores the value as given, with no
            /// rounding or range check, so any limits must come from the column or from callers.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DGPPercentP {
                get {
                    return ((decimal)(this[this.tableStyleType.DGPPercentPColumn]));
                }
                set {
                    this[this.tableStyleType.DGPPercentPColumn] = value;
                }
            }
            
            /// <summary>
            /// Decimal accessor for DASPP, following the same path as the other StyleType
            /// properties: read by unbox, write through the indexer.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DASPP {
                get {
                    return ((decimal)(this[this.tableStyleType.DASPPColumn]));
                }
                set {
                    this[this.tableStyleType.DASPPColumn] = value;
                }
            }
            
            /// <summary>
            /// Decimal accessor for DOnhandP. A DBNull cell makes the getter throw
            /// InvalidCastException, so callers that allow gaps must fill this cell before reading
            /// it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DOnhandP {
                get {
                    return ((decimal)(this[this.tableStyleType.DOnhandPColumn]));
                }
                set {
                    this[this.tableStyleType.DOnhandPColumn] = value;
                }
            }
            
            /// <summary>
            /// Decimal accessor for DTransitP, with the same unguarded read and indexer-based write
            /// as DOnhandP.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DTransitP {
                get {
                    return ((decimal)(this[this.tableStyleType.DTransitPColumn]));
                }
                set {
                    this[this.tableStyleType.DTransitPColumn] = value;
                }
            }
            
            /// <summary>
            /// Decimal accessor for DAvgSalesQtyP. Its type differs from CAvgSalesQty, which is
            /// int, so values moved between the two need an explicit conversion.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DAvgSalesQtyP {
                get {
                    return ((decimal)(this[this.tableStyleType.DAvgSalesQtyPColumn]));
                }
                set {
                    this[this.tableStyleType.DAvgSalesQtyPColumn] = value;
                }
            }
            
            /// <summary>
            /// Decimal accessor for DITOCP. Reads fail with InvalidCastException on DBNull, as with
            /// the other unguarded members.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DITOCP {
                get {
                    return ((decimal)(this[this.tableStyleType.DITOCPColumn]));
                }
                set {
                    this[this.tableStyleType.DITOCPColumn] = value;
                }
            }
            
            /// <summary>
            /// The only int property among StyleTypeRow's accessors here. The getter unboxes to
            /// Int32, so the cell must hold a boxed int. Assigning a decimal result needs an
            /// explicit cast that truncates toward zero, for example (int)7.9m gives 7.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CAvgSalesQty {
                get {
                    return ((int)(this[this.tableStyleType.CAvgSalesQtyColumn]));
                }
                set {
                    this[this.tableStyleType.CAvgSalesQtyColumn] = value;
                }
            }
            
            /// <summary>
            /// Decimal accessor for DWWSQtyPercent. Unlike DWWSQtyPercentP below, it reads and
            /// writes a separate column object, so the two can hold different values.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DWWSQtyPercent {
                get {
                    return ((decimal)(this[this.tableStyleType.DWWSQtyPercentColumn]));
                }
                set {
                    this[this.tableStyleType.DWWSQtyPercentColumn] = value;
                }
            }
            
            /// <summary>
            /// Decimal accessor for DWWSQtyPercentP, keyed by its own column. It is unguarded, so
            /// DBNull reads throw InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DWWSQtyPercentP {
                get {
                    return ((decimal)(this[this.tableStyleType.DWWSQtyPercentPColumn]));
                }
                set {
                    this[this.tableStyleType.DWWSQtyPercentPColumn] = value;
                }
            }
            
            /// <summary>
            /// Decimal accessor for DWWSAmountPercent. Each write raises the column-change events,
            /// so setting many cells in a loop triggers those handlers once per assignment.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DWWSAmountPercent {
                get {
                    return ((decimal)(this[this.tableStyleType.DWWSAmountPercentColumn]));
                }
                set {
                    this[this.tableStyleType.DWWSAmountPercentColumn] = value;
                }
            }
            
            /// <summary>
            /// Decimal accessor for DWWSAmountETPercent, using the same read-by-unbox and
            /// write-through-indexer path.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DWWSAmountETPercent {
                get {
                    return ((decimal)(this[this.tableStyleType.DWWSAmountETPercentColumn]));
                }
                set {
                    this[this.tableStyleType.DWWSAmountETPercentColumn] = value;
                }
            }
            
            /// <summary>
            /// Decimal accessor for DWWSAmountPercentP. It is independent of DWWSAmountPercent;
            /// neither property updates the other.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DWWSAmountPercentP {
                get {
                    return ((decimal)(this[this.tableStyleType.DWWSAmountPercentPColumn]));
                }
                set {
                    this[this.tableStyleType.DWWSAmountPercentPColumn] = value;
                }
            }
            
            /// <summary>
            /// Decimal accessor for DWWSGPPercent, unguarded, so the cell must hold a boxed decimal
            /// when read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DWWSGPPercent {
                get {
                    return ((decimal)(this[this.tableStyleType.DWWSGPPercentColumn]));
                }
                set {
                    this[this.tableStyleType.DWWSGPPercentColumn] = value;
                }
            }
            
            /// <summary>
            /// Decimal accessor for DSurveyStylesPercent. Nothing in the property derives it from
            /// other cells; its value is whatever was last assigned or loaded.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DSurveyStylesPercent {
                get {
                    return ((decimal)(this[this.tableStyleType.DSurveyStylesPercentColumn]));
                }
                set {
                    this[this.tableStyleType.DSurveyStylesPercentColumn] = value;
                }
            }
            
            /// <summary>
            /// Decimal accessor for DScoresPercent. It is decimal even though the StyleDetail
            /// Scores property is float, so copying between them requires an explicit conversion.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DScoresPercent {
                get {
                    return ((decimal)(this[this.tableStyleType.DScoresPercentColumn]));
                }
                set {
                    this[this.tableStyleType.DScoresPercentColumn] = value;
                }
            }
            
            /// <summary>
            /// Decimal accessor for DSurveyCountPercent, following the same unguarded pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DSurveyCountPercent {
                get {
                    return ((decimal)(this[this.tableStyleType.DSurveyCountPercentColumn]));
                }
                set {
                    this[this.tableStyleType.DSurveyCountPercentColumn] = value;
                }
            }
            
            /// <summary>
            /// Decimal accessor for DWWSGPPercentP. It reads its own column and does not share a
            /// cell with DWWSGPPercent.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DWWSGPPercentP {
                get {
                    return ((decimal)(this[this.tableStyleType.DWWSGPPercentPColumn]));
                }
                set {
                    this[this.tableStyleType.DWWSGPPercentPColumn] = value;
                }
            }

            /// <summary>
            /// Guarded like DAmountSGPortionP: a DBNull cell yields a StrongTypingException.
            /// IsDPOUnCompleteQtyPNull and SetDPOUnCompleteQtyPNull are the matching test and clear
            /// methods.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DPOUnCompleteQtyP {
                get {
                    try {
                        return ((decimal)(this[this.tableStyleType.DPOUnCompleteQtyPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The original InvalidCastException travels as InnerException, so handlers
                        // that need the low-level cause can still reach it.
                        throw new global::System.Data.StrongTypingException("The value for column \'DPOUnCompleteQtyP\' in table \'StyleType\' is DBNull.", e);
                    }
                }
                set {
                    // Writing a decimal here clears any DBNull set earlier by
                    // SetDPOUnCompleteQtyPNull.
                    this[this.tableStyleType.DPOUnCompleteQtyPColumn] = value;
                }
            }

            /// <summary>
            /// Guarded decimal accessor for DPOCompleteQtyP. Test with IsDPOCompleteQtyPNull before
            /// reading a row whose cell may be empty.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DPOCompleteQtyP {
                get {
                    try {
                        return ((decimal)(this[this.tableStyleType.DPOCompleteQtyPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // Reported for any InvalidCastException from the unbox, with the column
                        // and table named in the text.
                        throw new global::System.Data.StrongTypingException("The value for column \'DPOCompleteQtyP\' in table \'StyleType\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStyleType.DPOCompleteQtyPColumn] = value;
                }
            }

            /// <summary>
            /// Tests the Description cell for DBNull through DataRow.IsNull. This is the check to
            /// make before reading a nullable column through a typed getter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescriptionNull() {
                return this.IsNull(this.tableStyleType.DescriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescriptionNull() {
                // Convert.DBNull is the same instance as DBNull.Value. Storing it empties the
                // cell, after which IsDescriptionNull returns true.
                this[this.tableStyleType.DescriptionColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns true only when the AmountSGPortion cell holds DBNull. A stored zero is a
            /// value, not a null, so it returns false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAmountSGPortionNull() {
                return this.IsNull(this.tableStyleType.AmountSGPortionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAmountSGPortionNull() {
                // Stores DBNull through the indexer, so it raises the same column-change events
                // and RowState change as an ordinary assignment.
                this[this.tableStyleType.AmountSGPortionColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Reports whether the WWSAmountET cell of this StyleType row is DBNull. It does not
            /// look at the StyleDetail column of the same name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWWSAmountETNull() {
                return this.IsNull(this.tableStyleType.WWSAmountETColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWWSAmountETNull() {
                // Empties the WWSAmountET cell. Call it instead of a typed setter, since a decimal
                // parameter cannot carry DBNull.
                this[this.tableStyleType.WWSAmountETColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Checks the POUnCompleteQty cell. It is independent of IsDPOUnCompleteQtyPNull and
            /// IsCPOUnCompleteQtyNull, which test their own columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPOUnCompleteQtyNull() {
                return this.IsNull(this.tableStyleType.POUnCompleteQtyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPOUnCompleteQtyNull() {
                // Marks POUnCompleteQty empty. Afterwards only IsPOUnCompleteQtyNull changes; the
                // related D- and C-prefixed cells keep their values.
                this[this.tableStyleType.POUnCompleteQtyColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Checks the POCompleteQty cell for DBNull without reading its value, so it never
            /// throws a cast exception.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPOCompleteQtyNull() {
                return this.IsNull(this.tableStyleType.POCompleteQtyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPOCompleteQtyNull() {
                // Empties POCompleteQty through the indexer. The cell becomes DBNull until a value
                // is written again.
                this[this.tableStyleType.POCompleteQtyColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests CAmountSGPortion for DBNull. Each pair of methods here addresses exactly one
            /// column object.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCAmountSGPortionNull() {
                return this.IsNull(this.tableStyleType.CAmountSGPortionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCAmountSGPortionNull() {
                // Sets CAmountSGPortion to DBNull. A later typed write of any value replaces it.
                this[this.tableStyleType.CAmountSGPortionColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests the CPOUnCompleteQty cell for DBNull before callers read it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCPOUnCompleteQtyNull() {
                return this.IsNull(this.tableStyleType.CPOUnCompleteQtyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCPOUnCompleteQtyNull() {
                // Clears CPOUnCompleteQty to DBNull. It has no effect on the other PO-related
                // columns.
                this[this.tableStyleType.CPOUnCompleteQtyColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests the CPOCompleteQty cell for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCPOCompleteQtyNull() {
                return this.IsNull(this.tableStyleType.CPOCompleteQtyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCPOCompleteQtyNull() {
                // Clears CPOCompleteQty by storing DBNull through the indexer.
                this[this.tableStyleType.CPOCompleteQtyColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Pairs with the guarded DAmountSGPortionP getter: when this returns true, reading
            /// that property throws a StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDAmountSGPortionPNull() {
                return this.IsNull(this.tableStyleType.DAmountSGPortionPColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDAmountSGPortionPNull() {
                // After this call, IsDAmountSGPortionPNull returns true until DAmountSGPortionP is
                // assigned again.
                this[this.tableStyleType.DAmountSGPortionPColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Pairs with the guarded DPOUnCompleteQtyP getter; it returns true exactly when that
            /// getter would throw because of DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDPOUnCompleteQtyPNull() {
                return this.IsNull(this.tableStyleType.DPOUnCompleteQtyPColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDPOUnCompleteQtyPNull() {
                // Stores DBNull so the DPOUnCompleteQtyP getter throws until a decimal is written
                // back.
                this[this.tableStyleType.DPOUnCompleteQtyPColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Pairs with the DPOCompleteQtyP getter. Read the property only when this returns
            /// false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDPOCompleteQtyPNull() {
                return this.IsNull(this.tableStyleType.DPOCompleteQtyPColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDPOCompleteQtyPNull() {
                // Empties DPOCompleteQtyP. The guarded getter then reports the DBNull message for
                // this column.
                this[this.tableStyleType.DPOCompleteQtyPColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class StyleDetailRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed reference to the owning table, set once in the constructor, so every property
            /// reaches its column objects without casting Table on each access.
            /// </summary>
            private StyleDetailDataTable tableStyleDetail;
            
            /// <summary>
            /// DataRowBuilder is supplied by the table when it creates a row, and the internal
            /// access keeps construction inside this assembly. New rows therefore come from the
            /// table rather than from a direct constructor call elsewhere.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal StyleDetailRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast assumes the builder belongs to a StyleDetailDataTable. A row built for
                // any other table type would fail here with InvalidCastException.
                this.tableStyleDetail = ((StyleDetailDataTable)(this.Table));
            }
            
            /// <summary>
            /// Int accessor for the Index column. It is an ordinary cell value that callers assign,
            /// not the row's position in the table's Rows collection.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Index {
                get {
                    return ((int)(this[this.tableStyleDetail.IndexColumn]));
                }
                set {
                    this[this.tableStyleDetail.IndexColumn] = value;
                }
            }
            
            /// <summary>
            /// Unguarded string accessor: casting a DBNull cell to string throws
            /// InvalidCastException, unlike the guarded GenderID family below.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StyleCode {
                get {
                    return ((string)(this[this.tableStyleDetail.StyleCodeColumn]));
                }
                set {
                    this[this.tableStyleDetail.StyleCodeColumn] = value;
                }
            }
            
            /// <summary>
            /// Int accessor for BrandBit. The cell must hold a boxed Int32 for the unbox to
            /// succeed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int BrandBit {
                get {
                    return ((int)(this[this.tableStyleDetail.BrandBitColumn]));
                }
                set {
                    this[this.tableStyleDetail.BrandBitColumn] = value;
                }
            }
            
            /// <summary>
            /// Unguarded string accessor for Brand. It is stored separately from BrandBit, and
            /// neither property updates the other.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Brand {
                get {
                    return ((string)(this[this.tableStyleDetail.BrandColumn]));
                }
                set {
                    this[this.tableStyleDetail.BrandColumn] = value;
                }
            }
            
            /// <summary>
            /// Unguarded string accessor for Style. It has its own cell, separate from StyleCode
            /// and StyleDesc.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Style {
                get {
                    return ((string)(this[this.tableStyleDetail.StyleColumn]));
                }
                set {
                    this[this.tableStyleDetail.StyleColumn] = value;
                }
            }
            
            /// <summary>
            /// Unguarded string accessor for StyleDesc. A DBNull cell throws InvalidCastException
            /// on read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StyleDesc {
                get {
                    return ((string)(this[this.tableStyleDetail.StyleDescColumn]));
                }
                set {
                    this[this.tableStyleDetail.StyleDescColumn] = value;
                }
            }
            
            /// <summary>
            /// Guarded string getter: a DBNull cell becomes a StrongTypingException naming GenderID
            /// and StyleDetail, with the InvalidCastException kept as InnerException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string GenderID {
                get {
                    try {
                        return ((string)(this[this.tableStyleDetail.GenderIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GenderID\' in table \'StyleDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStyleDetail.GenderIDColumn] = value;
                }
            }
            
            /// <summary>
            /// Guarded string accessor for GenderDesc, using the same catch-and-rethrow as
            /// GenderID.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string GenderDesc {
                get {
                    try {
                        return ((string)(this[this.tableStyleDetail.GenderDescColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GenderDesc\' in table \'StyleDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStyleDetail.GenderDescColumn] = value;
                }
            }
            
            /// <summary>
            /// Guarded string accessor for TopBottomID. Callers catching empties should expect
            /// StrongTypingException here rather than InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TopBottomID {
                get {
                    try {
                        return ((string)(this[this.tableStyleDetail.TopBottomIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TopBottomID\' in table \'StyleDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStyleDetail.TopBottomIDColumn] = value;
                }
            }
            
            /// <summary>
            /// Guarded string accessor for TopBottomDesc.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TopBottomDesc {
                get {
                    try {
                        return ((string)(this[this.tableStyleDetail.TopBottomDescColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TopBottomDesc\' in table \'StyleDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStyleDetail.TopBottomDescColumn] = value;
                }
            }
            
            /// <summary>
            /// Guarded string accessor for GarmentID. A failed cast is reported with the
            /// column-specific DBNull message.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string GarmentID {
                get {
                    try {
                        return ((string)(this[this.tableStyleDetail.GarmentIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GarmentID\' in table \'StyleDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStyleDetail.GarmentIDColumn] = value;
                }
            }
            
            /// <summary>
            /// Guarded string accessor for GarmentDesc, the last of the guarded descriptive string
            /// columns in this row type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string GarmentDesc {
                get {
                    try {
                        return ((string)(this[this.tableStyleDetail.GarmentDescColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GarmentDesc\' in table \'StyleDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStyleDetail.GarmentDescColumn] = value;
                }
            }

            /// <summary>
            /// Unguarded string accessor for Category. Unlike the Garment and Gender columns, a
            /// DBNull read escapes as InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Category {
                get {
                    return ((string)(this[this.tableStyleDetail.CategoryColumn]));
                }
                set {
                    this[this.tableStyleDetail.CategoryColumn] = value;
                }
            }


            /// <summary>
            /// Int accessor for Qty. For example, Qty = 12 stores a boxed Int32 12, and reading it
            /// returns 12.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Qty {
                get {
                    return ((int)(this[this.tableStyleDetail.QtyColumn]));
                }
                set {
                    this[this.tableStyleDetail.QtyColumn] = value;
                }
            }
            
            /// <summary>
            /// Decimal accessor for QtyPercent. The property does not compute it from Qty; it holds
            /// whatever was assigned or loaded.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal QtyPercent {
                get {
                    return ((decimal)(this[this.tableStyleDetail.QtyPercentColumn]));
                }
                set {
                    this[this.tableStyleDetail.QtyPercentColumn] = value;
                }
            }
            
            /// <summary>
            /// Decimal accessor for Amount, unguarded, so the cell must hold a boxed decimal.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Amount {
                get {
                    return ((decimal)(this[this.tableStyleDetail.AmountColumn]));
                }
                set {
                    this[this.tableStyleDetail.AmountColumn] = value;
                }
            }
            
            /// <summary>
            /// Decimal accessor for AmountET. It has no link to Amount inside this class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal AmountET {
                get {
                    return ((decimal)(this[this.tableStyleDetail.AmountETColumn]));
                }
                set {
                    this[this.tableStyleDetail.AmountETColumn] = value;
                }
            }
            
            /// <summary>
            /// Decimal accessor for ASP. It is a stored cell, not derived here from Amount and Qty.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal ASP {
                get {
                    return ((decimal)(this[this.tableStyleDetail.ASPColumn]));
                }
                set {
                    this[this.tableStyleDetail.ASPColumn] = value;
                }
            }
            
            /// <summary>
            /// Decimal accessor for Cost.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Cost {
                get {
                    return ((decimal)(this[this.tableStyleDetail.CostColumn]));
                }
                set {
                    this[this.tableStyleDetail.CostColumn] = value;
                }
            }
            
            /// <summary>
            /// Decimal accessor for GP. Any relation to Amount and Cost is maintained by whatever
            /// fills the row, not by this property.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal GP {
                get {
                    return ((decimal)(this[this.tableStyleDetail.GPColumn]));
                }
                set {
                    this[this.tableStyleDetail.GPColumn] = value;
                }
            }
            
            /// <summary>
            /// Decimal accessor for GPPercent, read by unbox and written through the indexer.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal GPPercent {
                get {
                    return ((decimal)(this[this.tableStyleDetail.GPPercentColumn]));
                }
                set {
                    this[this.tableStyleDetail.GPPercentColumn] = value;
                }
            }
            
            /// <summary>
            /// Decimal accessor for SalesPortion. It is unguarded, in contrast to SalesSGPortion.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal SalesPortion {
                get {
                    return ((decimal)(this[this.tableStyleDetail.SalesPortionColumn]));
                }
                set {
                    this[this.tableStyleDetail.SalesPortionColumn] = value;
                }
            }
            
            /// <summary>
            /// Guarded decimal accessor for SalesSGPortion. A DBNull cell raises a
            /// StrongTypingException that names this column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal SalesSGPortion {
                get {
                    try {
                        return ((decimal)(this[this.tableStyleDetail.SalesSGPortionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SalesSGPortion\' in table \'StyleDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStyleDetail.SalesSGPortionColumn] = value;
                }
            }
            
            /// <summary>
            /// Int accessor for Onhand. Its percentage lives in the separate decimal OnhandPercent
            /// cell.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Onhand {
                get {
                    return ((int)(this[this.tableStyleDetail.OnhandColumn]));
                }
                set {
                    this[this.tableStyleDetail.OnhandColumn] = value;
                }
            }
            
            /// <summary>
            /// Decimal accessor for OnhandPercent.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal OnhandPercent {
                get {
                    return ((decimal)(this[this.tableStyleDetail.OnhandPercentColumn]));
                }
                set {
                    this[this.tableStyleDetail.OnhandPercentColumn] = value;
                }
            }
            
            /// <summary>
            /// Int accessor for Transit. The cell must hold a boxed Int32.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Transit {
                get {
                    return ((int)(this[this.tableStyleDetail.TransitColumn]));
                }
                set {
                    this[this.tableStyleDetail.TransitColumn] = value;
                }
            }
            
            /// <summary>
            /// Int accessor for Last7DaysSalesQty. Assigning a long or decimal needs an explicit
            /// narrowing cast by the caller.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Last7DaysSalesQty {
                get {
                    return ((int)(this[this.tableStyleDetail.Last7DaysSalesQtyColumn]));
                }
                set {
                    this[this.tableStyleDetail.Last7DaysSalesQtyColumn] = value;
                }
            }
            
            /// <summary>
            /// Int accessor for AvgSalesQty. It is an integer, so any fractional average must be
            /// converted before it is stored.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AvgSalesQty {
                get {
                    return ((int)(this[this.tableStyleDetail.AvgSalesQtyColumn]));
                }
                set {
                    this[this.tableStyleDetail.AvgSalesQtyColumn] = value;
                }
            }
            
            /// <summary>
            /// Int accessor for ITOC.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ITOC {
                get {
                    return ((int)(this[this.tableStyleDetail.ITOCColumn]));
                }
                set {
                    this[this.tableStyleDetail.ITOCColumn] = value;
                }
            }
            
            /// <summary>
            /// Decimal accessor for WWSQty. Its C-prefixed counterpart CWWSQty is int, so copying
            /// between them needs a conversion.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal WWSQty {
                get {
                    return ((decimal)(this[this.tableStyleDetail.WWSQtyColumn]));
                }
                set {
                    this[this.tableStyleDetail.WWSQtyColumn] = value;
                }
            }
            
            /// <summary>
            /// Decimal accessor for WWSQtyPercent.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal WWSQtyPercent {
                get {
                    return ((decimal)(this[this.tableStyleDetail.WWSQtyPercentColumn]));
                }
                set {
                    this[this.tableStyleDetail.WWSQtyPercentColumn] = value;
                }
            }
            
            /// <summary>
            /// Decimal accessor for WWSAmount.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal WWSAmount {
                get {
                    return ((decimal)(this[this.tableStyleDetail.WWSAmountColumn]));
                }
                set {
                    this[this.tableStyleDetail.WWSAmountColumn] = value;
                }
            }
            
            /// <summary>
            /// Guarded decimal accessor for WWSAmountET. Empties surface as StrongTypingException
            /// rather than a bare cast failure.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal WWSAmountET {
                get {
                    try {
                        return ((decimal)(this[this.tableStyleDetail.WWSAmountETColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WWSAmountET\' in table \'StyleDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStyleDetail.WWSAmountETColumn] = value;
                }
            }
            
            /// <summary>
            /// Decimal accessor for WWSAmountPercent.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal WWSAmountPercent {
                get {
                    return ((decimal)(this[this.tableStyleDetail.WWSAmountPercentColumn]));
                }
                set {
                    this[this.tableStyleDetail.WWSAmountPercentColumn] = value;
                }
            }
            
            /// <summary>
            /// Decimal accessor for WWSGP.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal WWSGP {
                get {
                    return ((decimal)(this[this.tableStyleDetail.WWSGPColumn]));
                }
                set {
                    this[this.tableStyleDetail.WWSGPColumn] = value;
                }
            }
            
            /// <summary>
            /// Decimal accessor for WWSGPPercent.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal WWSGPPercent {
                get {
                    return ((decimal)(this[this.tableStyleDetail.WWSGPPercentColumn]));
                }
                set {
                    this[this.tableStyleDetail.WWSGPPercentColumn] = value;
                }
            }
            
            /// <summary>
            /// Float accessor for Scores. The unbox needs a boxed Single exactly, so a cell holding
            /// a boxed double or decimal throws InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Scores {
                get {
                    return ((float)(this[this.tableStyleDetail.ScoresColumn]));
                }
                set {
                    this[this.tableStyleDetail.ScoresColumn] = value;
                }
            }
            
            /// <summary>
            /// Int accessor for SurveyCount.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SurveyCount {
                get {
                    return ((int)(this[this.tableStyleDetail.SurveyCountColumn]));
                }
                set {
                    this[this.tableStyleDetail.SurveyCountColumn] = value;
                }
            }
            
            /// <summary>
            /// Guarded int accessor for POUnCompleteQty. A DBNull cell is reported through
            /// StrongTypingException with this column's name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int POUnCompleteQty {
                get {
                    try {
                        return ((int)(this[this.tableStyleDetail.POUnCompleteQtyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'POUnCompleteQty\' in table \'StyleDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStyleDetail.POUnCompleteQtyColumn] = value;
                }
            }
            
            /// <summary>
            /// Guarded int accessor for POCompleteQty, with the same catch-and-rethrow as
            /// POUnCompleteQty.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int POCompleteQty {
                get {
                    try {
                        return ((int)(this[this.tableStyleDetail.POCompleteQtyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'POCompleteQty\' in table \'StyleDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStyleDetail.POCompleteQtyColumn] = value;
                }
            }
            
            /// <summary>
            /// Int accessor for CQty. The C-prefixed members below mirror the unprefixed ones in
            /// name, each reading its own column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CQty {
                get {
                    return ((int)(this[this.tableStyleDetail.CQtyColumn]));
                }
                set {
                    this[this.tableStyleDetail.CQtyColumn] = value;
                }
            }
            
            /// <summary>
            /// Decimal accessor for CQtyPercent.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CQtyPercent {
                get {
                    return ((decimal)(this[this.tableStyleDetail.CQtyPercentColumn]));
                }
                set {
                    this[this.tableStyleDetail.CQtyPercentColumn] = value;
                }
            }
            
            /// <summary>
            /// Decimal accessor for CAmount.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CAmount {
                get {
                    return ((decimal)(this[this.tableStyleDetail.CAmountColumn]));
                }
                set {
                    this[this.tableStyleDetail.CAmountColumn] = value;
                }
            }
            
            /// <summary>
            /// Decimal accessor for CASP.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CASP {
                get {
                    return ((decimal)(this[this.tableStyleDetail.CASPColumn]));
                }
                set {
                    this[this.tableStyleDetail.CASPColumn] = value;
                }
            }
            
            /// <summary>
            /// Decimal accessor for CCost.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CCost {
                get {
                    return ((decimal)(this[this.tableStyleDetail.CCostColumn]));
                }
                set {
                    this[this.tableStyleDetail.CCostColumn] = value;
                }
            }
            
            /// <summary>
            /// Decimal accessor for CGP.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CGP {
                get {
                    return ((decimal)(this[this.tableStyleDetail.CGPColumn]));
                }
                set {
                    this[this.tableStyleDetail.CGPColumn] = value;
                }
            }
            
            /// <summary>
            /// Decimal accessor for CAmountET. Unlike WWSAmountET it is unguarded, so a DBNull read
            /// throws InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CAmountET {
                get {
                    return ((decimal)(this[this.tableStyleDetail.CAmountETColumn]));
                }
                set {
                    this[this.tableStyleDetail.CAmountETColumn] = value;
                }
            }
            
            /// <summary>
            /// Decimal accessor for CGPPercent.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CGPPercent {
                get {
                    return ((decimal)(this[this.tableStyleDetail.CGPPercentColumn]));
                }
                set {
                    this[this.tableStyleDetail.CGPPercentColumn] = value;
                }
            }
            
            /// <summary>
            /// Decimal accessor for CSalesPortion.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CSalesPortion {
                get {
                    return ((decimal)(this[this.tableStyleDetail.CSalesPortionColumn]));
                }
                set {
                    this[this.tableStyleDetail.CSalesPortionColumn] = value;
                }
            }
            
            /// <summary>
            /// Guarded decimal accessor for CSalesSGPortion. It is guarded in the same way as
            /// SalesSGPortion.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CSalesSGPortion {
                get {
                    try {
                        return ((decimal)(this[this.tableStyleDetail.CSalesSGPortionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CSalesSGPortion\' in table \'StyleDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStyleDetail.CSalesSGPortionColumn] = value;
                }
            }
            
            /// <summary>
            /// Int accessor for COnhand.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int COnhand {
                get {
                    return ((int)(this[this.tableStyleDetail.COnhandColumn]));
                }
                set {
                    this[this.tableStyleDetail.COnhandColumn] = value;
                }
            }
            
            /// <summary>
            /// Decimal accessor for COnhandPercent.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal COnhandPercent {
                get {
                    return ((decimal)(this[this.tableStyleDetail.COnhandPercentColumn]));
                }
                set {
                    this[this.tableStyleDetail.COnhandPercentColumn] = value;
                }
            }
            
            /// <summary>
            /// Int accessor for CTransit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CTransit {
                get {
                    return ((int)(this[this.tableStyleDetail.CTransitColumn]));
                }
                set {
                    this[this.tableStyleDetail.CTransitColumn] = value;
                }
            }
            
            /// <summary>
            /// Int accessor for CLast7DaysSalesQty.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CLast7DaysSalesQty {
                get {
                    return ((int)(this[this.tableStyleDetail.CLast7DaysSalesQtyColumn]));
                }
                set {
                    this[this.tableStyleDetail.CLast7DaysSalesQtyColumn] = value;
                }
            }
            
            /// <summary>
            /// Int accessor for CAvgSalesQty in StyleDetail. It is a different column from the
            /// same-named StyleType property.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CAvgSalesQty {
                get {
                    return ((int)(this[this.tableStyleDetail.CAvgSalesQtyColumn]));
                }
                set {
                    this[this.tableStyleDetail.CAvgSalesQtyColumn] = value;
                }
            }
            
            /// <summary>
            /// Int accessor for CITOC.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CITOC {
                get {
                    return ((int)(this[this.tableStyleDetail.CITOCColumn]));
                }
                set {
                    this[this.tableStyleDetail.CITOCColumn] = value;
                }
            }
            
            /// <summary>
            /// Int accessor for CWWSQty, while WWSQty is decimal. The getter requires a boxed
            /// Int32, and assigning WWSQty here needs an explicit cast that truncates, for example
            /// 3.6m becomes 3.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CWWSQty {
                get {
                    return ((int)(this[this.tableStyleDetail.CWWSQtyColumn]));
                }
                set {
                    this[this.tableStyleDetail.CWWSQtyColumn] = value;
                }
            }
            
            /// <summary>
            /// Decimal accessor for CWWSQtyPercent.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CWWSQtyPercent {
                get {
                    return ((decimal)(this[this.tableStyleDetail.CWWSQtyPercentColumn]));
                }
                set {
                    this[this.tableStyleDetail.CWWSQtyPercentColumn] = value;
                }
            }
            
            /// <summary>
            /// Decimal accessor for CWWSAmount.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CWWSAmount {
                get {
                    return ((decimal)(this[this.tableStyleDetail.CWWSAmountColumn]));
                }
                set {
                    this[this.tableStyleDetail.CWWSAmountColumn] = value;
                }
            }
            
            /// <summary>
            /// Decimal accessor for CWWSAmountET. It is unguarded, unlike the guarded WWSAmountET.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CWWSAmountET {
                get {
                    return ((decimal)(this[this.tableStyleDetail.CWWSAmountETColumn]));
                }
                set {
                    this[this.tableStyleDetail.CWWSAmountETColumn] = value;
                }
            }
            
            /// <summary>
            /// Decimal accessor for CWWSAmountPercent.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CWWSAmountPercent {
                get {
                    return ((decimal)(this[this.tableStyleDetail.CWWSAmountPercentColumn]));
                }
                set {
                    this[this.tableStyleDetail.CWWSAmountPercentColumn] = value;
                }
            }
            
            /// <summary>
            /// Decimal accessor for CWWSGP, read by unbox and written through the indexer like the
            /// rest of the row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CWWSGP {
                get {
                    return ((decimal)(this[this.tableStyleDetail.CWWSGPColumn]));
                }
                set {
                    this[this.tableStyleDetail.CWWSGPColumn] = value;
                }
            }
        }
    }
}
