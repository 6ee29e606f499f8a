/*
 * Wraps three tables of a report DataSet (Detail, Total and DetailByShop) in typed row classes
 * that expose each column as a property of the matching C# type. Each row reads and writes through
 * the DataRow indexer using a column object taken from its own typed table. That table is cached
 * once, when the row is built from a DataRowBuilder. Getters unbox the stored object directly, so
 * a DBNull or a value of the wrong boxed type throws InvalidCastException. For a few columns
 * (Totalshop, CTotalshop, BrandDescription, ShopType) the getter turns that failure into
 * StrongTypingException instead, and IsXNull/SetXNull pairs let callers test or clear a column
 * without catching exceptions.
 */
namespace Ixdenex.Report {
    using System;

    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class OnlineByGroupSaleDS : global::System.Data.DataSet {

        public partial class DetailRow : global::System.Data.DataRow {

            /// <summary>
            /// The getter unboxes the object stored in tableDetail's column straight to decimal. A
            /// DBNull there, or a boxed value of another numeric type, therefore reaches the caller
            /// as a plain InvalidCastException with no column name attached. DebuggerNonUserCode
            /// lets the debugger step over this accessor under Just My Code.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DYTDAmountPercent {
                get {
                    return ((decimal)(this[this.tableDetail.DYTDAmountPercentColumn]));
                }
                // Writing through the DataRow indexer boxes the decimal and fires the table's
                // column-changing and column-changed events. Inside BeginEdit the value is held as
                // the proposed version until EndEdit.
                set {
                    this[this.tableDetail.DYTDAmountPercentColumn] = value;
                }
            }

            /// <summary>
            /// This column is stored apart from DYTDAmountPercent. Nothing in the row derives one
            /// percentage from the other or from any amount, so whatever fills the row must set
            /// each of them itself.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DYTDEAmountPercent {
                get {
                    return ((decimal)(this[this.tableDetail.DYTDEAmountPercentColumn]));
                }
                set {
                    this[this.tableDetail.DYTDEAmountPercentColumn] = value;
                }
            }

            /// <summary>
            /// No Percent suffix, but the same decimal pattern applies. On a freshly created row
            /// whose column has no default value, the cell holds DBNull, so reading this before
            /// assigning it throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DYTDGP {
                get {
                    return ((decimal)(this[this.tableDetail.DYTDGPColumn]));
                }
                set {
                    this[this.tableDetail.DYTDGPColumn] = value;
                }
            }

            /// <summary>
            /// Target values are plain stored decimals. No comparison with any achieved figure
            /// happens here, so DSalesTargetPercent must be written separately if the two are meant
            /// to agree.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DSalesTarget {
                get {
                    return ((decimal)(this[this.tableDetail.DSalesTargetColumn]));
                }
                set {
                    this[this.tableDetail.DSalesTargetColumn] = value;
                }
            }

            /// <summary>
            /// Paired with DGPTargetPercent below. Changing the target alone leaves that percentage
            /// as it was, because the row keeps no link between the two columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DGPTarget {
                get {
                    return ((decimal)(this[this.tableDetail.DGPTargetColumn]));
                }
                set {
                    this[this.tableDetail.DGPTargetColumn] = value;
                }
            }

            /// <summary>
            /// Worked example of the stored-only rule: set DSalesTarget to 200 and leave this at 0,
            /// and the getter returns 0, because it returns the column value without dividing
            /// anything.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DSalesTargetPercent {
                get {
                    return ((decimal)(this[this.tableDetail.DSalesTargetPercentColumn]));
                }
                set {
                    this[this.tableDetail.DSalesTargetPercentColumn] = value;
                }
            }

            /// <summary>
            /// A zero written here reads back as 0, not as null. Only an explicit DBNull in the
            /// column makes this getter throw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DGPTargetPercent {
                get {
                    return ((decimal)(this[this.tableDetail.DGPTargetPercentColumn]));
                }
                set {
                    this[this.tableDetail.DGPTargetPercentColumn] = value;
                }
            }

            /// <summary>
            /// DataRow.IsNull is called with the cached BrandDescriptionColumn and returns true
            /// when the cell holds DBNull. Checking it first lets a caller tell a missing
            /// description from a stored one without catching an exception.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBrandDescriptionNull() {
                return this.IsNull(this.tableDetail.BrandDescriptionColumn);
            }

            /// <summary>
            /// Writes Convert.DBNull, the same object as DBNull.Value, through the indexer, so the
            /// change is tracked like any other edit. The column must allow DBNull, or DataRow
            /// rejects the write with NoNullAllowedException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBrandDescriptionNull() {
                this[this.tableDetail.BrandDescriptionColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// The same DBNull test as IsBrandDescriptionNull, applied to ShopTypeColumn. After
            /// SetShopTypeNull it returns true until a non-null value is assigned again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsShopTypeNull() {
                return this.IsNull(this.tableDetail.ShopTypeColumn);
            }

            /// <summary>
            /// For a row attached to a table in the Unchanged state, clearing ShopType this way
            /// moves it to Modified. A later AcceptChanges or RejectChanges then decides whether
            /// the null is kept.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetShopTypeNull() {
                this[this.tableDetail.ShopTypeColumn] = global::System.Convert.DBNull;
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TotalRow : global::System.Data.DataRow {

            /// <summary>
            /// The typed table captured once in the constructor. Every accessor below fetches its
            /// DataColumn from this field instead of looking columns up by name, so lookups stay
            /// cheap. Renaming a column changes nothing here as long as the column object stays in
            /// the table.
            /// </summary>
            private TotalDataTable tableTotal;

            /// <summary>
            /// DataRowBuilder can only be obtained from a DataTable that is creating a row.
            /// TotalRow instances therefore come from the table's new-row path, not from direct
            /// construction, and the constructor is internal as well.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TotalRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // this.Table is the table that built the row. The cast throws InvalidCastException
                // if that table is not a TotalDataTable, so no accessor can run against a
                // different schema.
                this.tableTotal = ((TotalDataTable)(this.Table));
            }

            /// <summary>
            /// Casting DBNull to string throws InvalidCastException, and this getter does not
            /// translate it. Any code reading Brand expects the column to hold a value on every
            /// Total row it touches.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Brand {
                get {
                    return ((string)(this[this.tableTotal.BrandColumn]));
                }
                set {
                    this[this.tableTotal.BrandColumn] = value;
                }
            }

            /// <summary>
            /// Read as it is stored. Unlike Totalshop further down, there is no try/catch, so a
            /// DBNull description reaches the caller as InvalidCastException rather than
            /// StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    return ((string)(this[this.tableTotal.DescriptionColumn]));
                }
                set {
                    this[this.tableTotal.DescriptionColumn] = value;
                }
            }

            /// <summary>
            /// Unboxing to int succeeds only when the stored object is exactly an Int32. A column
            /// typed as another integer width would make this cast throw even for non-null values.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Sequence {
                get {
                    return ((int)(this[this.tableTotal.SequenceColumn]));
                }
                set {
                    this[this.tableTotal.SequenceColumn] = value;
                }
            }

            /// <summary>
            /// Stored as int like Sequence. The setter accepts any int, including negatives,
            /// because no range check is made here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ShopCount {
                get {
                    return ((int)(this[this.tableTotal.ShopCountColumn]));
                }
                set {
                    this[this.tableTotal.ShopCountColumn] = value;
                }
            }

            /// <summary>
            /// Same int layout as ShopCount but in its own column. Neither value is derived from
            /// the other inside the row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CShopCount {
                get {
                    return ((int)(this[this.tableTotal.CShopCountColumn]));
                }
                set {
                    this[this.tableTotal.CShopCountColumn] = value;
                }
            }

            /// <summary>
            /// Declared decimal while the neighbouring shop counts are int, so it can hold
            /// fractional values. The getter's cast is to decimal and would fail if the column
            /// stored Int32.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DPShopCount {
                get {
                    return ((decimal)(this[this.tableTotal.DPShopCountColumn]));
                }
                set {
                    this[this.tableTotal.DPShopCountColumn] = value;
                }
            }

            /// <summary>
            /// Qty opens a four-column group (Qty, Amount, EAmount, GP). The same group repeats
            /// with MTD, YTD, C, CMTD and CYTD prefixes, always as one int followed by three
            /// decimals.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Qty {
                get {
                    return ((int)(this[this.tableTotal.QtyColumn]));
                }
                set {
                    this[this.tableTotal.QtyColumn] = value;
                }
            }

            /// <summary>
            /// Decimal cell read and written without rounding. Whatever scale the caller stores,
            /// for example 1234.50m, comes back unchanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Amount {
                get {
                    return ((decimal)(this[this.tableTotal.AmountColumn]));
                }
                set {
                    this[this.tableTotal.AmountColumn] = value;
                }
            }

            /// <summary>
            /// Independent of Amount. The row does not compute one from the other, so both must be
            /// filled explicitly.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal EAmount {
                get {
                    return ((decimal)(this[this.tableTotal.EAmountColumn]));
                }
                set {
                    this[this.tableTotal.EAmountColumn] = value;
                }
            }

            /// <summary>
            /// Last column of the first group. Like Amount and EAmount it is a decimal cast that
            /// throws on DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal GP {
                get {
                    return ((decimal)(this[this.tableTotal.GPColumn]));
                }
                set {
                    this[this.tableTotal.GPColumn] = value;
                }
            }

            /// <summary>
            /// The MTD group mirrors Qty, Amount, EAmount and GP with the same types, so code that
            /// copies values between groups needs no conversion.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int MTDQty {
                get {
                    return ((int)(this[this.tableTotal.MTDQtyColumn]));
                }
                set {
                    this[this.tableTotal.MTDQtyColumn] = value;
                }
            }

            /// <summary>
            /// Stored separately from Amount. Setting MTDAmount to 500 leaves Amount at whatever it
            /// held before.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal MTDAmount {
                get {
                    return ((decimal)(this[this.tableTotal.MTDAmountColumn]));
                }
                set {
                    this[this.tableTotal.MTDAmountColumn] = value;
                }
            }

            /// <summary>
            /// A decimal unboxed on read. A DBNull here surfaces as InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal MTDEAmount {
                get {
                    return ((decimal)(this[this.tableTotal.MTDEAmountColumn]));
                }
                set {
                    this[this.tableTotal.MTDEAmountColumn] = value;
                }
            }

            /// <summary>
            /// Closes the MTD group. No total across groups is kept in the row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal MTDGP {
                get {
                    return ((decimal)(this[this.tableTotal.MTDGPColumn]));
                }
                set {
                    this[this.tableTotal.MTDGPColumn] = value;
                }
            }

            /// <summary>
            /// The YTD group repeats the same int-then-three-decimals layout. The int cast has the
            /// exact-Int32 requirement described for Sequence.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int YTDQty {
                get {
                    return ((int)(this[this.tableTotal.YTDQtyColumn]));
                }
                set {
                    this[this.tableTotal.YTDQtyColumn] = value;
                }
            }

            /// <summary>
            /// Independent decimal storage. Values here are not summed from the MTD columns by
            /// anything in this row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal YTDAmount {
                get {
                    return ((decimal)(this[this.tableTotal.YTDAmountColumn]));
                }
                set {
                    this[this.tableTotal.YTDAmountColumn] = value;
                }
            }

            /// <summary>
            /// Read and written directly through tableTotal's column object.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal YTDEAmount {
                get {
                    return ((decimal)(this[this.tableTotal.YTDEAmountColumn]));
                }
                set {
                    this[this.tableTotal.YTDEAmountColumn] = value;
                }
            }

            /// <summary>
            /// Last column of the YTD group. The D-prefixed percentage group further down has a
            /// column of the same base name, DYTDGP.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal YTDGP {
                get {
                    return ((decimal)(this[this.tableTotal.YTDGPColumn]));
                }
                set {
                    this[this.tableTotal.YTDGPColumn] = value;
                }
            }

            /// <summary>
            /// SalesTarget and SalesTargetPercent are separate columns. Setting the target does not
            /// recompute the percent, and the percent can be written without any target.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal SalesTarget {
                get {
                    return ((decimal)(this[this.tableTotal.SalesTargetColumn]));
                }
                set {
                    this[this.tableTotal.SalesTargetColumn] = value;
                }
            }

            /// <summary>
            /// Stored as given. Writing 85m reads back 85m, and this row never checks it against
            /// SalesTarget.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal SalesTargetPercent {
                get {
                    return ((decimal)(this[this.tableTotal.SalesTargetPercentColumn]));
                }
                set {
                    this[this.tableTotal.SalesTargetPercentColumn] = value;
                }
            }

            /// <summary>
            /// Decimal target column, handled the same way as SalesTarget.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal GPTarget {
                get {
                    return ((decimal)(this[this.tableTotal.GPTargetColumn]));
                }
                set {
                    this[this.tableTotal.GPTargetColumn] = value;
                }
            }

            /// <summary>
            /// Paired with GPTarget but not derived from it. Each has its own DataColumn.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal GPTargetPercent {
                get {
                    return ((decimal)(this[this.tableTotal.GPTargetPercentColumn]));
                }
                set {
                    this[this.tableTotal.GPTargetPercentColumn] = value;
                }
            }

            /// <summary>
            /// The C-prefixed columns repeat the Qty/Amount/EAmount/GP layout with identical types.
            /// The same int and decimal casts therefore apply to every member of the group.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CQty {
                get {
                    return ((int)(this[this.tableTotal.CQtyColumn]));
                }
                set {
                    this[this.tableTotal.CQtyColumn] = value;
                }
            }

            /// <summary>
            /// Decimal cast on read. A DBNull in CAmount throws rather than returning zero.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CAmount {
                get {
                    return ((decimal)(this[this.tableTotal.CAmountColumn]));
                }
                set {
                    this[this.tableTotal.CAmountColumn] = value;
                }
            }

            /// <summary>
            /// Stored independently of both CAmount and EAmount.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CEAmount {
                get {
                    return ((decimal)(this[this.tableTotal.CEAmountColumn]));
                }
                set {
                    this[this.tableTotal.CEAmountColumn] = value;
                }
            }

            /// <summary>
            /// Closes the first C group.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CGP {
                get {
                    return ((decimal)(this[this.tableTotal.CGPColumn]));
                }
                set {
                    this[this.tableTotal.CGPColumn] = value;
                }
            }

            /// <summary>
            /// CMTD group: an int quantity followed by three decimals, matching the MTD layout.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CMTDQty {
                get {
                    return ((int)(this[this.tableTotal.CMTDQtyColumn]));
                }
                set {
                    this[this.tableTotal.CMTDQtyColumn] = value;
                }
            }

            /// <summary>
            /// Plain decimal accessor on the cached column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CMTDAmount {
                get {
                    return ((decimal)(this[this.tableTotal.CMTDAmountColumn]));
                }
                set {
                    this[this.tableTotal.CMTDAmountColumn] = value;
                }
            }

            /// <summary>
            /// No link to MTDEAmount. Each prefix group has its own storage.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CMTDEAmount {
                get {
                    return ((decimal)(this[this.tableTotal.CMTDEAmountColumn]));
                }
                set {
                    this[this.tableTotal.CMTDEAmountColumn] = value;
                }
            }

            /// <summary>
            /// Last of the CMTD group.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CMTDGP {
                get {
                    return ((decimal)(this[this.tableTotal.CMTDGPColumn]));
                }
                set {
                    this[this.tableTotal.CMTDGPColumn] = value;
                }
            }

            /// <summary>
            /// CYTD group with the same shape. The int unboxing needs an Int32 in the cell.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CYTDQty {
                get {
                    return ((int)(this[this.tableTotal.CYTDQtyColumn]));
                }
                set {
                    this[this.tableTotal.CYTDQtyColumn] = value;
                }
            }

            /// <summary>
            /// Decimal read and write through tableTotal.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CYTDAmount {
                get {
                    return ((decimal)(this[this.tableTotal.CYTDAmountColumn]));
                }
                set {
                    this[this.tableTotal.CYTDAmountColumn] = value;
                }
            }

            /// <summary>
            /// Stored as given, with no rounding or validation.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CYTDEAmount {
                get {
                    return ((decimal)(this[this.tableTotal.CYTDEAmountColumn]));
                }
                set {
                    this[this.tableTotal.CYTDEAmountColumn] = value;
                }
            }

            /// <summary>
            /// Closes the CYTD group.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CYTDGP {
                get {
                    return ((decimal)(this[this.tableTotal.CYTDGPColumn]));
                }
                set {
                    this[this.tableTotal.CYTDGPColumn] = value;
                }
            }

            /// <summary>
            /// A C-prefixed counterpart of SalesTarget. It is a separate column with the same
            /// decimal type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CSalesTarget {
                get {
                    return ((decimal)(this[this.tableTotal.CSalesTargetColumn]));
                }
                set {
                    this[this.tableTotal.CSalesTargetColumn] = value;
                }
            }

            /// <summary>
            /// Not computed from CSalesTarget. Whatever value is written is what the getter
            /// returns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CSalesTargetPercent {
                get {
                    return ((decimal)(this[this.tableTotal.CSalesTargetPercentColumn]));
                }
                set {
                    this[this.tableTotal.CSalesTargetPercentColumn] = value;
                }
            }

            /// <summary>
            /// Decimal target column for the C set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CGPTarget {
                get {
                    return ((decimal)(this[this.tableTotal.CGPTargetColumn]));
                }
                set {
                    this[this.tableTotal.CGPTargetColumn] = value;
                }
            }

            /// <summary>
            /// Last of the C target columns. Same rules as GPTargetPercent.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CGPTargetPercent {
                get {
                    return ((decimal)(this[this.tableTotal.CGPTargetPercentColumn]));
                }
                set {
                    this[this.tableTotal.CGPTargetPercentColumn] = value;
                }
            }

            /// <summary>
            /// D-prefixed percentage columns are decimals stored as given. For example, 12.5m reads
            /// back as 12.5m, and whether that means 12.5 or 1250 percent is fixed by the code that
            /// fills the row, not here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DQtyPercent {
                get {
                    return ((decimal)(this[this.tableTotal.DQtyPercentColumn]));
                }
                set {
                    this[this.tableTotal.DQtyPercentColumn] = value;
                }
            }

            /// <summary>
            /// Independent of Amount and CAmount. The row never divides one by the other.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DAmountPercent {
                get {
                    return ((decimal)(this[this.tableTotal.DAmountPercentColumn]));
                }
                set {
                    this[this.tableTotal.DAmountPercentColumn] = value;
                }
            }

            /// <summary>
            /// Stored decimal, read with a direct cast.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DEAmountPercent {
                get {
                    return ((decimal)(this[this.tableTotal.DEAmountPercentColumn]));
                }
                set {
                    this[this.tableTotal.DEAmountPercentColumn] = value;
                }
            }

            /// <summary>
            /// Ends the first D percentage group.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DGPPercent {
                get {
                    return ((decimal)(this[this.tableTotal.DGPPercentColumn]));
                }
                set {
                    this[this.tableTotal.DGPPercentColumn] = value;
                }
            }

            /// <summary>
            /// D percentages for the MTD columns, one decimal each.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DMTDQtyPercent {
                get {
                    return ((decimal)(this[this.tableTotal.DMTDQtyPercentColumn]));
                }
                set {
                    this[this.tableTotal.DMTDQtyPercentColumn] = value;
                }
            }

            /// <summary>
            /// Plain decimal accessor.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DMTDAmountPercent {
                get {
                    return ((decimal)(this[this.tableTotal.DMTDAmountPercentColumn]));
                }
                set {
                    this[this.tableTotal.DMTDAmountPercentColumn] = value;
                }
            }

            /// <summary>
            /// Stored as given, with no range limit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DMTDEAmountPercent {
                get {
                    return ((decimal)(this[this.tableTotal.DMTDEAmountPercentColumn]));
                }
                set {
                    this[this.tableTotal.DMTDEAmountPercentColumn] = value;
                }
            }

            /// <summary>
            /// Closes the DMTD percentage group.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DMTDGPPercent {
                get {
                    return ((decimal)(this[this.tableTotal.DMTDGPPercentColumn]));
                }
                set {
                    this[this.tableTotal.DMTDGPPercentColumn] = value;
                }
            }

            /// <summary>
            /// Start of the DYTD group. The fourth member, DYTDGP, carries no Percent suffix.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DYTDQtyPercent {
                get {
                    return ((decimal)(this[this.tableTotal.DYTDQtyPercentColumn]));
                }
                set {
                    this[this.tableTotal.DYTDQtyPercentColumn] = value;
                }
            }

            /// <summary>
            /// Shares its name with DetailRow.DYTDAmountPercent but reads tableTotal's column. A
            /// Total row and a Detail row therefore hold separate values.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DYTDAmountPercent {
                get {
                    return ((decimal)(this[this.tableTotal.DYTDAmountPercentColumn]));
                }
                set {
                    this[this.tableTotal.DYTDAmountPercentColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DYTDEAmountPercent {
                get {
                    return ((decimal)(this[this.tableTotal.DYTDEAmountPercentColumn]));
                }
                set {
                    this[this.tableTotal.DYTDEAmountPercentColumn] = value;
                }
            }

            /// <summary>
            /// The same name and decimal type as the DetailRow property. It has no Percent suffix
            /// but follows the same accessor pattern as its DYTD neighbours.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DYTDGP {
                get {
                    return ((decimal)(this[this.tableTotal.DYTDGPColumn]));
                }
                set {
                    this[this.tableTotal.DYTDGPColumn] = value;
                }
            }

            /// <summary>
            /// A D-prefixed target stored on the Total row, separate from SalesTarget and
            /// CSalesTarget.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DSalesTarget {
                get {
                    return ((decimal)(this[this.tableTotal.DSalesTargetColumn]));
                }
                set {
                    this[this.tableTotal.DSalesTargetColumn] = value;
                }
            }

            /// <summary>
            /// Decimal target column, handled the same way as DSalesTarget.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DGPTarget {
                get {
                    return ((decimal)(this[this.tableTotal.DGPTargetColumn]));
                }
                set {
                    this[this.tableTotal.DGPTargetColumn] = value;
                }
            }

            /// <summary>
            /// Not computed from DSalesTarget. Callers set both if they need them to agree.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DSalesTargetPercent {
                get {
                    return ((decimal)(this[this.tableTotal.DSalesTargetPercentColumn]));
                }
                set {
                    this[this.tableTotal.DSalesTargetPercentColumn] = value;
                }
            }

            /// <summary>
            /// The last plain decimal column of TotalRow before the two nullable int columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DGPTargetPercent {
                get {
                    return ((decimal)(this[this.tableTotal.DGPTargetPercentColumn]));
                }
                set {
                    this[this.tableTotal.DGPTargetPercentColumn] = value;
                }
            }

            /// <summary>
            /// One of the two TotalRow columns whose getter is guarded. It has matching
            /// IsTotalshopNull and SetTotalshopNull methods below, so callers can test for null
            /// instead of handling an exception.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Totalshop {
                get {
                    // Only InvalidCastException is caught, which is what unboxing DBNull to int
                    // throws. Any other exception from the indexer, such as ArgumentException for
                    // a column outside the table, passes through unchanged.
                    try {
                        return ((int)(this[this.tableTotal.TotalshopColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // Example: for a row whose Totalshop cell is DBNull, the (int) cast
                        // throws, and the caller gets StrongTypingException with that cast failure
                        // kept as InnerException.
                        throw new global::System.Data.StrongTypingException("The value for column \'Totalshop\' in table \'Total\' is DBNull.", e);
                    }
                }
                // Assigning any int replaces a DBNull, so IsTotalshopNull returns false
                // afterwards.
                set {
                    this[this.tableTotal.TotalshopColumn] = value;
                }
            }

            /// <summary>
            /// Guarded the same way as Totalshop, against CTotalshopColumn.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CTotalshop {
                get {
                    try {
                        return ((int)(this[this.tableTotal.CTotalshopColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The original cast failure travels on as the inner exception, so the
                        // cause stays visible in a stack trace.
                        throw new global::System.Data.StrongTypingException("The value for column \'CTotalshop\' in table \'Total\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTotal.CTotalshopColumn] = value;
                }
            }

            /// <summary>
            /// Test this first and read Totalshop only when it returns false. That avoids the
            /// StrongTypingException path entirely.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTotalshopNull() {
                return this.IsNull(this.tableTotal.TotalshopColumn);
            }

            /// <summary>
            /// Writes DBNull through the indexer. A following read of Totalshop then throws
            /// StrongTypingException until a value is set again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTotalshopNull() {
                this[this.tableTotal.TotalshopColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// DBNull test for CTotalshop, mirroring IsTotalshopNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCTotalshopNull() {
                return this.IsNull(this.tableTotal.CTotalshopColumn);
            }

            /// <summary>
            /// Clears CTotalshop to DBNull. This needs the column to allow nulls, or the write is
            /// rejected.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCTotalshopNull() {
                this[this.tableTotal.CTotalshopColumn] = global::System.Convert.DBNull;
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class DetailByShopRow : global::System.Data.DataRow {

            /// <summary>
            /// The typed DetailByShop table, cached at construction. Every property below reads its
            /// column object from this field.
            /// </summary>
            private DetailByShopDataTable tableDetailByShop;

            /// <summary>
            /// As with TotalRow, the DataRowBuilder argument ties each instance to the table that
            /// creates it, so rows are not constructed directly.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DetailByShopRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast fails if the creating table is not a DetailByShopDataTable. A row
                // therefore never pairs with the wrong column set.
                this.tableDetailByShop = ((DetailByShopDataTable)(this.Table));
            }

            /// <summary>
            /// String getter with no guard. A DBNull Shop raises InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Shop {
                get {
                    return ((string)(this[this.tableDetailByShop.ShopColumn]));
                }
                set {
                    this[this.tableDetailByShop.ShopColumn] = value;
                }
            }

            /// <summary>
            /// Read the same way as Shop and stored in its own column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SubShop {
                get {
                    return ((string)(this[this.tableDetailByShop.SubShopColumn]));
                }
                set {
                    this[this.tableDetailByShop.SubShopColumn] = value;
                }
            }

            /// <summary>
            /// LocalName and EnglishName are separate string columns. Neither falls back to the
            /// other when empty or null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LocalName {
                get {
                    return ((string)(this[this.tableDetailByShop.LocalNameColumn]));
                }
                set {
                    this[this.tableDetailByShop.LocalNameColumn] = value;
                }
            }

            /// <summary>
            /// Unguarded string cast. A DBNull here throws InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EnglishName {
                get {
                    return ((string)(this[this.tableDetailByShop.EnglishNameColumn]));
                }
                set {
                    this[this.tableDetailByShop.EnglishNameColumn] = value;
                }
            }

            /// <summary>
            /// Same name as TotalRow.Brand, but it reads tableDetailByShop's column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Brand {
                get {
                    return ((string)(this[this.tableDetailByShop.BrandColumn]));
                }
                set {
                    this[this.tableDetailByShop.BrandColumn] = value;
                }
            }

            /// <summary>
            /// Int column with the exact-Int32 unboxing rule. Sorting or comparing by it uses the
            /// stored value directly.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int BrandSequence {
                get {
                    return ((int)(this[this.tableDetailByShop.BrandSequenceColumn]));
                }
                set {
                    this[this.tableDetailByShop.BrandSequenceColumn] = value;
                }
            }

            /// <summary>
            /// Guarded like TotalRow.Totalshop. A DBNull here becomes StrongTypingException naming
            /// the BrandDescription column and the DetailByShop table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BrandDescription {
                get {
                    // The only expected failure is the string cast on DBNull, which is why
                    // InvalidCastException is the one exception caught.
                    try {
                        return ((string)(this[this.tableDetailByShop.BrandDescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BrandDescription\' in table \'DetailByShop\' is DBNull.", e);
                    }
                }
                // The setter has no guard. It writes the string through the indexer, and a DBNull
                // can be written through the indexer directly.
                set {
                    this[this.tableDetailByShop.BrandDescriptionColumn] = value;
                }
            }

            /// <summary>
            /// The Qty group of DetailByShopRow follows the same int-then-decimals layout as
            /// TotalRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Qty {
                get {
                    return ((int)(this[this.tableDetailByShop.QtyColumn]));
                }
                set {
                    this[this.tableDetailByShop.QtyColumn] = value;
                }
            }

            /// <summary>
            /// Decimal read with a direct cast. A DBNull throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Amount {
                get {
                    return ((decimal)(this[this.tableDetailByShop.AmountColumn]));
                }
                set {
                    this[this.tableDetailByShop.AmountColumn] = value;
                }
            }

            /// <summary>
            /// Independent decimal storage.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal EAmount {
                get {
                    return ((decimal)(this[this.tableDetailByShop.EAmountColumn]));
                }
                set {
                    this[this.tableDetailByShop.EAmountColumn] = value;
                }
            }

            /// <summary>
            /// Closes the first group of this row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal GP {
                get {
                    return ((decimal)(this[this.tableDetailByShop.GPColumn]));
                }
                set {
                    this[this.tableDetailByShop.GPColumn] = value;
                }
            }

            /// <summary>
            /// MTD group, with the same types as in TotalRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int MTDQty {
                get {
                    return ((int)(this[this.tableDetailByShop.MTDQtyColumn]));
                }
                set {
                    this[this.tableDetailByShop.MTDQtyColumn] = value;
                }
            }

            /// <summary>
            /// Plain decimal accessor.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal MTDAmount {
                get {
                    return ((decimal)(this[this.tableDetailByShop.MTDAmountColumn]));
                }
                set {
                    this[this.tableDetailByShop.MTDAmountColumn] = value;
                }
            }

            /// <summary>
            /// Stored as given.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal MTDEAmount {
                get {
                    return ((decimal)(this[this.tableDetailByShop.MTDEAmountColumn]));
                }
                set {
                    this[this.tableDetailByShop.MTDEAmountColumn] = value;
                }
            }

            /// <summary>
            /// Ends the MTD group. MSaleDay follows it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal MTDGP {
                get {
                    return ((decimal)(this[this.tableDetailByShop.MTDGPColumn]));
                }
                set {
                    this[this.tableDetailByShop.MTDGPColumn] = value;
                }
            }

            /// <summary>
            /// Int column placed after the MTD group. It is a stored value, not computed from the
            /// other columns in this row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int MSaleDay {
                get {
                    return ((int)(this[this.tableDetailByShop.MSaleDayColumn]));
                }
                set {
                    this[this.tableDetailByShop.MSaleDayColumn] = value;
                }
            }

            /// <summary>
            /// YTD group, starting with the int quantity.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int YTDQty {
                get {
                    return ((int)(this[this.tableDetailByShop.YTDQtyColumn]));
                }
                set {
                    this[this.tableDetailByShop.YTDQtyColumn] = value;
                }
            }

            /// <summary>
            /// Decimal read and write through the cached column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal YTDAmount {
                get {
                    return ((decimal)(this[this.tableDetailByShop.YTDAmountColumn]));
                }
                set {
                    this[this.tableDetailByShop.YTDAmountColumn] = value;
                }
            }

            /// <summary>
            /// Stored as given, with no link to MTDEAmount.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal YTDEAmount {
                get {
                    return ((decimal)(this[this.tableDetailByShop.YTDEAmountColumn]));
                }
                set {
                    this[this.tableDetailByShop.YTDEAmountColumn] = value;
                }
            }

            /// <summary>
            /// Closes the YTD group. YSaleDay follows it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal YTDGP {
                get {
                    return ((decimal)(this[this.tableDetailByShop.YTDGPColumn]));
                }
                set {
                    this[this.tableDetailByShop.YTDGPColumn] = value;
                }
            }

            /// <summary>
            /// Int column placed after the YTD group. It is stored directly like MSaleDay.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int YSaleDay {
                get {
                    return ((int)(this[this.tableDetailByShop.YSaleDayColumn]));
                }
                set {
                    this[this.tableDetailByShop.YSaleDayColumn] = value;
                }
            }

            /// <summary>
            /// Stored target. SalesTargetPercent is not recomputed when this changes.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal SalesTarget {
                get {
                    return ((decimal)(this[this.tableDetailByShop.SalesTargetColumn]));
                }
                set {
                    this[this.tableDetailByShop.SalesTargetColumn] = value;
                }
            }

            /// <summary>
            /// Returned exactly as written. This row does not check it against SalesTarget.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal SalesTargetPercent {
                get {
                    return ((decimal)(this[this.tableDetailByShop.SalesTargetPercentColumn]));
                }
                set {
                    this[this.tableDetailByShop.SalesTargetPercentColumn] = value;
                }
            }

            /// <summary>
            /// Decimal target column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal GPTarget {
                get {
                    return ((decimal)(this[this.tableDetailByShop.GPTargetColumn]));
                }
                set {
                    this[this.tableDetailByShop.GPTargetColumn] = value;
                }
            }

            /// <summary>
            /// Independent of GPTarget.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal GPTargetPercent {
                get {
                    return ((decimal)(this[this.tableDetailByShop.GPTargetPercentColumn]));
                }
                set {
                    this[this.tableDetailByShop.GPTargetPercentColumn] = value;
                }
            }

            /// <summary>
            /// A third day-style int column with no prefix. Its value is never related to MSaleDay
            /// or YSaleDay in this row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SaleDay {
                get {
                    return ((int)(this[this.tableDetailByShop.SaleDayColumn]));
                }
                set {
                    this[this.tableDetailByShop.SaleDayColumn] = value;
                }
            }

            /// <summary>
            /// Guarded like BrandDescription. A DBNull ShopType surfaces as StrongTypingException
            /// naming this column and table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ShopType {
                get {
                    try {
                        return ((string)(this[this.tableDetailByShop.ShopTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The message and inner exception identify the column, so callers can tell
                        // this failure apart from an unguarded cast elsewhere in the row.
                        throw new global::System.Data.StrongTypingException("The value for column \'ShopType\' in table \'DetailByShop\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDetailByShop.ShopTypeColumn] = value;
                }
            }

            /// <summary>
            /// C group of DetailByShopRow, with the Total layout repeated.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CQty {
                get {
                    return ((int)(this[this.tableDetailByShop.CQtyColumn]));
                }
                set {
                    this[this.tableDetailByShop.CQtyColumn] = value;
                }
            }

            /// <summary>
            /// Decimal accessor. A DBNull throws InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CAmount {
                get {
                    return ((decimal)(this[this.tableDetailByShop.CAmountColumn]));
                }
                set {
                    this[this.tableDetailByShop.CAmountColumn] = value;
                }
            }

            /// <summary>
            /// Independent of CAmount.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CEAmount {
                get {
                    return ((decimal)(this[this.tableDetailByShop.CEAmountColumn]));
                }
                set {
                    this[this.tableDetailByShop.CEAmountColumn] = value;
                }
            }

            /// <summary>
            /// Closes the C group.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CGP {
                get {
                    return ((decimal)(this[this.tableDetailByShop.CGPColumn]));
                }
                set {
                    this[this.tableDetailByShop.CGPColumn] = value;
                }
            }

            /// <summary>
            /// CMTD group quantity, an int.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CMTDQty {
                get {
                    return ((int)(this[this.tableDetailByShop.CMTDQtyColumn]));
                }
                set {
                    this[this.tableDetailByShop.CMTDQtyColumn] = value;
                }
            }

            /// <summary>
            /// Plain decimal read and write.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CMTDAmount {
                get {
                    return ((decimal)(this[this.tableDetailByShop.CMTDAmountColumn]));
                }
                set {
                    this[this.tableDetailByShop.CMTDAmountColumn] = value;
                }
            }

            /// <summary>
            /// Stored as given.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CMTDEAmount {
                get {
                    return ((decimal)(this[this.tableDetailByShop.CMTDEAmountColumn]));
                }
                set {
                    this[this.tableDetailByShop.CMTDEAmountColumn] = value;
                }
            }

            /// <summary>
            /// Ends the CMTD group. CMSaleDay follows it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CMTDGP {
                get {
                    return ((decimal)(this[this.tableDetailByShop.CMTDGPColumn]));
                }
                set {
                    this[this.tableDetailByShop.CMTDGPColumn] = value;
                }
            }

            /// <summary>
            /// The C counterpart of MSaleDay, held in its own int column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CMSaleDay {
                get {
                    return ((int)(this[this.tableDetailByShop.CMSaleDayColumn]));
                }
                set {
                    this[this.tableDetailByShop.CMSaleDayColumn] = value;
                }
            }

            /// <summary>
            /// CYTD group quantity, with the exact-Int32 unboxing rule.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CYTDQty {
                get {
                    return ((int)(this[this.tableDetailByShop.CYTDQtyColumn]));
                }
                set {
                    this[this.tableDetailByShop.CYTDQtyColumn] = value;
                }
            }

            /// <summary>
            /// Decimal accessor on the cached column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CYTDAmount {
                get {
                    return ((decimal)(this[this.tableDetailByShop.CYTDAmountColumn]));
                }
                set {
                    this[this.tableDetailByShop.CYTDAmountColumn] = value;
                }
            }

            /// <summary>
            /// Stored as given.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CYTDEAmount {
                get {
                    return ((decimal)(this[this.tableDetailByShop.CYTDEAmountColumn]));
                }
                set {
                    this[this.tableDetailByShop.CYTDEAmountColumn] = value;
                }
            }

            /// <summary>
            /// Closes the CYTD group.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CYTDGP {
                get {
                    return ((decimal)(this[this.tableDetailByShop.CYTDGPColumn]));
                }
                set {
                    this[this.tableDetailByShop.CYTDGPColumn] = value;
                }
            }

            /// <summary>
            /// The C counterpart of YSaleDay, stored as an int.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CYSaleDay {
                get {
                    return ((int)(this[this.tableDetailByShop.CYSaleDayColumn]));
                }
                set {
                    this[this.tableDetailByShop.CYSaleDayColumn] = value;
                }
            }

            /// <summary>
            /// Last accessor in DetailByShopRow. It uses the same decimal unboxing and indexer
            /// write as SalesTarget, against a column of its own.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CSalesTarget {
                get {
                    return ((decimal)(this[this.tableDetailByShop.CSalesTargetColumn]));
                }
                set {
                    this[this.tableDetailByShop.CSalesTargetColumn] = value;
                }
            }
        }
    }
}
