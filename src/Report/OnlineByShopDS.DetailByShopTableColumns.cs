/*
 * Gives typed access to the DetailByShop table of OnlineByShopDS. It exposes one DataColumn
 * property per column, a row count, a typed row indexer, two ways to add a row, a lookup on the
 * Shop and SubShop key, and the overrides that DataTable cloning relies on. The column properties
 * only return fields that InitVars fills by looking up each column by name, so InitVars must run
 * against the current column set before those properties are useful. Clone runs it again on each
 * copy. Both add overloads build a 94-element value array whose positions must follow the column
 * order.
 */
namespace Ixdenex.Report {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class OnlineByShopDS : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class DetailByShopDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            /// <summary>
            /// Returns the field that InitVars cached for the CAmount column and does no lookup of
            /// its own. If InitVars has not run, or found no column named CAmount, this returns
            /// null. Every Column property below follows the same pattern for its own column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CAmountColumn {
                get {
                    return this.columnCAmount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CAmountETColumn {
                get {
                    return this.columnCAmountET;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CGPColumn {
                get {
                    return this.columnCGP;
                }
            }
            
            /// <summary>
            /// CGPPercent is one of the columns the shorter AddDetailByShopRow overload never
            /// receives a value for. That overload passes null in its slot, so rows added through
            /// it keep this column's default value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CGPPercentColumn {
                get {
                    return this.columnCGPPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CSalesTargetColumn {
                get {
                    return this.columnCSalesTarget;
                }
            }
            
            /// <summary>
            /// Like CGPPercent, CSalesTargetPercent gets null from the shorter AddDetailByShopRow
            /// overload and is only filled by the full overload or by direct assignment.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CSalesTargetPercentColumn {
                get {
                    return this.columnCSalesTargetPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CGPTargetColumn {
                get {
                    return this.columnCGPTarget;
                }
            }
            
            /// <summary>
            /// CGPTargetPercent is the third C-prefixed percent column that the shorter overload
            /// leaves at its default value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CGPTargetPercentColumn {
                get {
                    return this.columnCGPTargetPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CInvoiceCountColumn {
                get {
                    return this.columnCInvoiceCount;
                }
            }
            
            /// <summary>
            /// CATV and CASP below are also passed as null by the shorter overload. Only the full
            /// overload, which takes them as decimal parameters, sets them when the row is added.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CATVColumn {
                get {
                    return this.columnCATV;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CASPColumn {
                get {
                    return this.columnCASP;
                }
            }
            
            /// <summary>
            /// CSalesDay is set by both add overloads from an int parameter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CSalesDayColumn {
                get {
                    return this.columnCSalesDay;
                }
            }
            
            /// <summary>
            /// Starts the CWWS group of accessors. Both add overloads set CWWSQty, CWWSAmount,
            /// CWWSAmountET, CWWSGP and CWWSInvoiceCount. CWWSATV and CWWSASP are set only by the
            /// full overload.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CWWSQtyColumn {
                get {
                    return this.columnCWWSQty;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CWWSAmountColumn {
                get {
                    return this.columnCWWSAmount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CWWSAmountETColumn {
                get {
                    return this.columnCWWSAmountET;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CWWSGPColumn {
                get {
                    return this.columnCWWSGP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CWWSInvoiceCountColumn {
                get {
                    return this.columnCWWSInvoiceCount;
                }
            }
            
            /// <summary>
            /// CWWSATV and CWWSASP sit in array slots that the shorter overload fills with null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CWWSATVColumn {
                get {
                    return this.columnCWWSATV;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CWWSASPColumn {
                get {
                    return this.columnCWWSASP;
                }
            }
            
            /// <summary>
            /// Starts the CNewWWS group. In both value arrays these columns are listed as Qty,
            /// CardCount, Amount, AmountET, GP, whereas the NewWWS group lists GP before AmountET
            /// and Amount. Because ItemArray assigns by position, each array's order has to match
            /// the order of the table's columns, whatever the parameter names say.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CNewWWSQtyColumn {
                get {
                    return this.columnCNewWWSQty;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CNewWWSCardCountColumn {
                get {
                    return this.columnCNewWWSCardCount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CNewWWSAmountColumn {
                get {
                    return this.columnCNewWWSAmount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CNewWWSAmountETColumn {
                get {
                    return this.columnCNewWWSAmountET;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CNewWWSGPColumn {
                get {
                    return this.columnCNewWWSGP;
                }
            }
            
            /// <summary>
            /// Starts the D-prefixed accessors. The shorter AddDetailByShopRow overload takes no D
            /// parameters and passes null for all 16 D columns, so such rows hold only default
            /// values here until something assigns them.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DAmountColumn {
                get {
                    return this.columnDAmount;
                }
            }
            
            /// <summary>
            /// The full overload takes DQty as decimal but DWWSQty as int. Setting ItemArray
            /// converts each value to its column's DataType and throws ArgumentException when a
            /// value cannot be converted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DQtyColumn {
                get {
                    return this.columnDQty;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DGPColumn {
                get {
                    return this.columnDGP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DGPPercentColumn {
                get {
                    return this.columnDGPPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DSalesTargetColumn {
                get {
                    return this.columnDSalesTarget;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DSalesTargetPercentColumn {
                get {
                    return this.columnDSalesTargetPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DGPTargetColumn {
                get {
                    return this.columnDGPTarget;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DGPTargetPercentColumn {
                get {
                    return this.columnDGPTargetPercent;
                }
            }
            
            /// <summary>
            /// DInvoiceCount is an int parameter in the full overload, while its DP counterpart
            /// below is a decimal parameter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DInvoiceCountColumn {
                get {
                    return this.columnDInvoiceCount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DATVColumn {
                get {
                    return this.columnDATV;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DASPColumn {
                get {
                    return this.columnDASP;
                }
            }
            
            /// <summary>
            /// Starts the DWWS accessors: DWWSAmount, DWWSQty, DWWSGP, DWWSATV and DWWSASP, in that
            /// order in the full overload's array. Note that Amount comes before Qty here, unlike
            /// the CWWS group.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DWWSAmountColumn {
                get {
                    return this.columnDWWSAmount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DWWSQtyColumn {
                get {
                    return this.columnDWWSQty;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DWWSGPColumn {
                get {
                    return this.columnDWWSGP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DWWSATVColumn {
                get {
                    return this.columnDWWSATV;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DWWSASPColumn {
                get {
                    return this.columnDWWSASP;
                }
            }
            
            /// <summary>
            /// Starts the DP-prefixed accessors, which mirror the 16 D columns one for one. The
            /// shorter overload also passes null for all of them.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DPAmountColumn {
                get {
                    return this.columnDPAmount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DPQtyColumn {
                get {
                    return this.columnDPQty;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DPGPColumn {
                get {
                    return this.columnDPGP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DPGPPercentColumn {
                get {
                    return this.columnDPGPPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DPSalesTargetColumn {
                get {
                    return this.columnDPSalesTarget;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DPSalesTargetPercentColumn {
                get {
                    return this.columnDPSalesTargetPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DPGPTargetColumn {
                get {
                    return this.columnDPGPTarget;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DPGPTargetPercentColumn {
                get {
                    return this.columnDPGPTargetPercent;
                }
            }
            
            /// <summary>
            /// DPInvoiceCount arrives as decimal in the full overload even though DInvoiceCount
            /// arrives as int. The value stored is whatever the column's DataType converts it to.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DPInvoiceCountColumn {
                get {
                    return this.columnDPInvoiceCount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DPATVColumn {
                get {
                    return this.columnDPATV;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DPASPColumn {
                get {
                    return this.columnDPASP;
                }
            }
            
            /// <summary>
            /// Starts the DPWWS accessors, which run Amount, Qty, GP, ATV, ASP in the same order as
            /// the DWWS group.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DPWWSAmountColumn {
                get {
                    return this.columnDPWWSAmount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DPWWSQtyColumn {
                get {
                    return this.columnDPWWSQty;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DPWWSGPColumn {
                get {
                    return this.columnDPWWSGP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DPWWSATVColumn {
                get {
                    return this.columnDPWWSATV;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DPWWSASPColumn {
                get {
                    return this.columnDPWWSASP;
                }
            }
            
            /// <summary>
            /// BrandSeq and BrandDesc occupy the last two slots of both value arrays, and both
            /// overloads take them as parameters. In the shorter overload they therefore follow the
            /// 32 null D and DP slots directly.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BrandSeqColumn {
                get {
                    return this.columnBrandSeq;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BrandDescColumn {
                get {
                    return this.columnBrandDesc;
                }
            }
            
            /// <summary>
            /// Counts every row in the Rows collection, which includes rows marked Deleted but not
            /// yet removed by AcceptChanges. Browsable(false) keeps the property out of designer
            /// property grids.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Casts the row at this position to DetailByShopRow. An index outside zero to Count
            /// minus one makes the Rows indexer throw IndexOutOfRangeException. The cast succeeds
            /// only for rows of the typed row class, such as those created by NewRow on this table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailByShopRow this[int index] {
                get {
                    return ((DetailByShopRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// These four events use the typed DetailByShopRowChangeEventHandler delegate, so
            /// subscribers are given the DetailByShopRow type rather than a plain DataRow.
            /// </summary>
            public event DetailByShopRowChangeEventHandler DetailByShopRowChanging;
            
            public event DetailByShopRowChangeEventHandler DetailByShopRowChanged;
            
            public event DetailByShopRowChangeEventHandler DetailByShopRowDeleting;
            
            public event DetailByShopRowChangeEventHandler DetailByShopRowDeleted;
            
            /// <summary>
            /// Adds a row that the caller built, normally with NewRow on this table. Rows.Add
            /// throws ArgumentException if the row already belongs to this or another table. It
            /// throws ConstraintException if the row breaks a constraint, for example a duplicate
            /// primary key.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddDetailByShopRow(DetailByShopRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Builds and adds a row with every one of the 94 columns supplied. Parameters are
            /// matched to columns purely by their position in the array below, not by name. Any
            /// reordering of the columns must be mirrored in this list.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailByShopRow AddDetailByShopRow(string Shop, string SubShop, bool ExistsWebCam, string WebCamUrl, int WebCamCount, string LocalName, string EnglishName, string Brand, string ShopBrand, string ShopCode, int Qty, decimal Amount, decimal AmountET, decimal GP, decimal GPPercent, decimal SalesTarget, decimal SalesTargetPercent, decimal GPTarget, decimal GPTargetPercent, int InvoiceCount, decimal ATV, decimal ASP, int SalesDay, int WWSQty, decimal WWSAmount, decimal WWSAmountET, decimal WWSGP, int WWSInvoiceCount, decimal WWSATV, decimal WWSASP, int NewWWSQty, int NewWWSCardCount, decimal NewWWSGP, decimal NewWWSAmountET, decimal NewWWSAmount, int CQty, decimal CAmount, decimal CAmountET, decimal CGP, decimal CGPPercent, decimal CSalesTarget, decimal CSalesTargetPercent, decimal CGPTarget, decimal CGPTargetPercent, int CInvoiceCount, decimal CATV, decimal CASP, int CSalesDay, int CWWSQty, decimal CWWSAmount, decimal CWWSAmountET, decimal CWWSGP, int CWWSInvoiceCount, decimal CWWSATV, decimal CWWSASP, int CNewWWSQty, int CNewWWSCardCount, decimal CNewWWSAmount, decimal CNewWWSAmountET, decimal CNewWWSGP, decimal DAmount, decimal DQty, decimal DGP, decimal DGPPercent, decimal DSalesTarget, decimal DSalesTargetPercent, decimal DGPTarget, decimal DGPTargetPercent, int DInvoiceCount, decimal DATV, decimal DASP, decimal DWWSAmount, int DWWSQty, decimal DWWSGP, decimal DWWSATV, decimal DWWSASP, decimal DPAmount, decimal DPQty, decimal DPGP, decimal DPGPPercent, decimal DPSalesTarget, decimal DPSalesTargetPercent, decimal DPGPTarget, decimal DPGPTargetPercent, decimal DPInvoiceCount, decimal DPATV, decimal DPASP, decimal DPWWSAmount, decimal DPWWSQty, decimal DPWWSGP, decimal DPWWSATV, decimal DPWWSASP, int BrandSeq, string BrandDesc) {
                // NewRow creates a detached row with this table's schema and default values. The
                // cast relies on the table producing DetailByShopRow instances.
                DetailByShopRow rowDetailByShopRow = ((DetailByShopRow)(this.NewRow()));
                // Holds one value per column in column order. For example, element 0 goes to the
                // first column, element 1 to the second, and BrandDesc, element 93, to the 94th
                // column.
                object[] columnValuesArray = new object[] {
                        Shop,
                        SubShop,
                        ExistsWebCam,
                        WebCamUrl,
                        WebCamCount,
                        LocalName,
                        EnglishName,
                        Brand,
                        ShopBrand,
                        ShopCode,
                        Qty,
                        Amount,
                        AmountET,
                        GP,
                        GPPercent,
                        SalesTarget,
                        SalesTargetPercent,
                        GPTarget,
                        GPTargetPercent,
                        InvoiceCount,
                        ATV,
                        ASP,
                        SalesDay,
                        WWSQty,
                        WWSAmount,
                        WWSAmountET,
                        WWSGP,
                        WWSInvoiceCount,
                        WWSATV,
                        WWSASP,
                        NewWWSQty,
                        NewWWSCardCount,
                        NewWWSGP,
                        NewWWSAmountET,
                        NewWWSAmount,
                        CQty,
                        CAmount,
                        CAmountET,
                        CGP,
                        CGPPercent,
                        CSalesTarget,
                        CSalesTargetPercent,
                        CGPTarget,
                        CGPTargetPercent,
                        CInvoiceCount,
                        CATV,
                        CASP,
                        CSalesDay,
                        CWWSQty,
                        CWWSAmount,
                        CWWSAmountET,
                        CWWSGP,
                        CWWSInvoiceCount,
                        CWWSATV,
                        CWWSASP,
                        CNewWWSQty,
                        CNewWWSCardCount,
                        CNewWWSAmount,
                        CNewWWSAmountET,
                        CNewWWSGP,
                        DAmount,
                        DQty,
                        DGP,
                        DGPPercent,
                        DSalesTarget,
                        DSalesTargetPercent,
                        DGPTarget,
                        DGPTargetPercent,
                        DInvoiceCount,
                        DATV,
                        DASP,
                        DWWSAmount,
                        DWWSQty,
                        DWWSGP,
                        DWWSATV,
                        DWWSASP,
                        DPAmount,
                        DPQty,
                        DPGP,
                        DPGPPercent,
                        DPSalesTarget,
                        DPSalesTargetPercent,
                        DPGPTarget,
                        DPGPTargetPercent,
                        DPInvoiceCount,
                        DPATV,
                        DPASP,
                        DPWWSAmount,
                        DPWWSQty,
                        DPWWSGP,
                        DPWWSATV,
                        DPWWSASP,
                        BrandSeq,
                        BrandDesc};
                // Writes all values at once. An array longer than the column count throws
                // ArgumentException. A value that cannot be converted to its column's type also
                // throws, and the row is then never added.
                rowDetailByShopRow.ItemArray = columnValuesArray;
                // Adding the row happens only after every value is in place, so constraints such
                // as the primary key or non-null columns are checked against the complete row.
                this.Rows.Add(rowDetailByShopRow);
                return rowDetailByShopRow;
            }
            
            /// <summary>
            /// Builds and adds a row from 48 values and leaves the other 46 columns unset. The 46
            /// unset columns are GPPercent, SalesTargetPercent, GPTargetPercent, ATV, ASP, WWSATV
            /// and WWSASP, their seven C-prefixed counterparts, and all 32 D and DP columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailByShopRow AddDetailByShopRow(string Shop, string SubShop, bool ExistsWebCam, string WebCamUrl, int WebCamCount, string LocalName, string EnglishName, string Brand, string ShopBrand, string ShopCode, int Qty, decimal Amount, decimal AmountET, decimal GP, decimal SalesTarget, decimal GPTarget, int InvoiceCount, int SalesDay, int WWSQty, decimal WWSAmount, decimal WWSAmountET, decimal WWSGP, int WWSInvoiceCount, int NewWWSQty, int NewWWSCardCount, decimal NewWWSGP, decimal NewWWSAmountET, decimal NewWWSAmount, int CQty, decimal CAmount, decimal CAmountET, decimal CGP, decimal CSalesTarget, decimal CGPTarget, int CInvoiceCount, int CSalesDay, int CWWSQty, decimal CWWSAmount, decimal CWWSAmountET, decimal CWWSGP, int CWWSInvoiceCount, int CNewWWSQty, int CNewWWSCardCount, decimal CNewWWSAmount, decimal CNewWWSAmountET, decimal CNewWWSGP, int BrandSeq, string BrandDesc) {
                DetailByShopRow rowDetailByShopRow = ((DetailByShopRow)(this.NewRow()));
                // Each null element tells ItemArray that no value was given, so that column keeps
                // its default value, such as DBNull or an auto-increment value. The count works
                // out to 48 parameters plus 7 + 7 + 32 nulls, which is 94 elements, matching the
                // column count.
                object[] columnValuesArray = new object[] {
                        Shop,
                        SubShop,
                        ExistsWebCam,
                        WebCamUrl,
                        WebCamCount,
                        LocalName,
                        EnglishName,
                        Brand,
                        ShopBrand,
                        ShopCode,
                        Qty,
                        Amount,
                        AmountET,
                        GP,
                        null,
                        SalesTarget,
                        null,
                        GPTarget,
                        null,
                        InvoiceCount,
                        null,
                        null,
                        SalesDay,
                        WWSQty,
                        WWSAmount,
                        WWSAmountET,
                        WWSGP,
                        WWSInvoiceCount,
                        null,
                        null,
                        NewWWSQty,
                        NewWWSCardCount,
                        NewWWSGP,
                        NewWWSAmountET,
                        NewWWSAmount,
                        CQty,
                        CAmount,
                        CAmountET,
                        CGP,
                        null,
                        CSalesTarget,
                        null,
                        CGPTarget,
                        null,
                        CInvoiceCount,
                        null,
                        null,
                        CSalesDay,
                        CWWSQty,
                        CWWSAmount,
                        CWWSAmountET,
                        CWWSGP,
                        CWWSInvoiceCount,
                        null,
                        null,
                        CNewWWSQty,
                        CNewWWSCardCount,
                        CNewWWSAmount,
                        CNewWWSAmountET,
                        CNewWWSGP,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        BrandSeq,
                        BrandDesc};
                // The array is the same length as the one in the full overload, so positions line
                // up. If the lengths differ from the column count, ItemArray throws before the row
                // reaches the table.
                rowDetailByShopRow.ItemArray = columnValuesArray;
                // A column that disallows null and still holds DBNull after the nulls above would
                // make this Add throw.
                this.Rows.Add(rowDetailByShopRow);
                return rowDetailByShopRow;
            }
            
            /// <summary>
            /// Rows.Find searches the table's primary key with Shop first and SubShop second, and
            /// returns null when no row matches. Find throws MissingPrimaryKeyException if the
            /// table has no primary key, and ArgumentException if the key does not have exactly two
            /// columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailByShopRow FindByShopSubShop(string Shop, string SubShop) {
                return ((DetailByShopRow)(this.Rows.Find(new object[] {
                            Shop,
                            SubShop})));
            }
            
            /// <summary>
            /// Lets foreach run directly over the table. Each item comes from the Rows collection,
            /// so it is a DataRow typed as object, and callers cast it to DetailByShopRow as the
            /// indexer does.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// DataTable.Clone copies the schema but not the data, and creates the new table
            /// through CreateInstance. That is why the cast to DetailByShopDataTable succeeds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                DetailByShopDataTable cln = ((DetailByShopDataTable)(base.Clone()));
                // Rebinds the cached column fields to the clone's own Columns collection. Without
                // this step, the clone's Column properties would not refer to the copy's columns.
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// DataTable calls this when it needs a fresh table of the same type, as in Clone.
            /// Returning the typed table keeps the cast in Clone from failing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new DetailByShopDataTable();
            }
            
            /// <summary>
            /// Looks up each column by name and stores it in the matching field that the Column
            /// properties return. The string indexer of DataColumnCollection returns null for a
            /// name it cannot find, so a renamed or missing column leaves its field null without
            /// any error.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                // Shop and SubShop are the two columns that FindByShopSubShop passes to Rows.Find,
                // in this order.
                this.columnShop = base.Columns["Shop"];
                this.columnSubShop = base.Columns["SubShop"];
                this.columnExistsWebCam = base.Columns["ExistsWebCam"];
                this.columnWebCamUrl = base.Columns["WebCamUrl"];
                this.columnWebCamCount = base.Columns["WebCamCount"];
                this.columnLocalName = base.Columns["LocalName"];
                this.columnEnglishName = base.Columns["EnglishName"];
                this.columnBrand = base.Columns["Brand"];
                this.columnShopBrand = base.Columns["ShopBrand"];
                this.columnShopCode = base.Columns["ShopCode"];
                this.columnQty = base.Columns["Qty"];
                this.columnAmount = base.Columns["Amount"];
                this.columnAmountET = base.Columns["AmountET"];
                this.columnGP = base.Columns["GP"];
                this.columnGPPercent = base.Columns["GPPercent"];
                this.columnSalesTarget = base.Columns["SalesTarget"];
                this.columnSalesTargetPercent = base.Columns["SalesTargetPercent"];
                this.columnGPTarget = base.Columns["GPTarget"];
                this.columnGPTargetPercent = base.Columns["GPTargetPercent"];
                this.columnInvoiceCount = base.Columns["InvoiceCount"];
                this.columnATV = base.Columns["ATV"];
                this.columnASP = base.Columns["ASP"];
                this.columnSalesDay = base.Columns["SalesDay"];
                this.columnWWSQty = base.Columns["WWSQty"];
                this.columnWWSAmount = base.Columns["WWSAmount"];
                this.columnWWSAmountET = base.Columns["WWSAmountET"];
                this.columnWWSGP = base.Columns["WWSGP"];
                this.columnWWSInvoiceCount = base.Columns["WWSInvoiceCount"];
                this.columnWWSATV = base.Columns["WWSATV"];
                this.columnWWSASP = base.Columns["WWSASP"];
                this.columnNewWWSQty = base.Columns["NewWWSQty"];
                this.columnNewWWSCardCount = base.Columns["NewWWSCardCount"];
                this.columnNewWWSGP = base.Columns["NewWWSGP"];
                this.columnNewWWSAmountET = base.Columns["NewWWSAmountET"];
                this.columnNewWWSAmount = base.Columns["NewWWSAmount"];
                // The C-prefixed fields begin here. These names must match the column names
                // exactly as stored in the table, for example CQty, or the lookup yields null.
                this.columnCQty = base.Columns["CQty"];
                this.columnCAmount = base.Columns["CAmount"];
                this.columnCAmountET = base.Columns["CAmountET"];
                this.columnCGP = base.Columns["CGP"];
                this.columnCGPPercent = base.Columns["CGPPercent"];
                this.columnCSalesTarget = base.Columns["CSalesTarget"];
                this.columnCSalesTargetPercent = base.Columns["CSalesTargetPercent"];
                this.columnCGPTarget = base.Columns["CGPTarget"];
                this.columnCGPTargetPercent = base.Columns["CGPTargetPercent"];
                this.columnCInvoiceCount = base.Columns["CInvoiceCount"];
                this.columnCATV = base.Columns["CATV"];
                this.columnCASP = base.Columns["CASP"];
                this.columnCSalesDay = base.Columns["CSalesDay"];
                this.columnCWWSQty = base.Columns["CWWSQty"];
                this.columnCWWSAmount = base.Columns["CWWSAmount"];
                this.columnCWWSAmountET = base.Columns["CWWSAmountET"];
                this.columnCWWSGP = base.Columns["CWWSGP"];
                this.columnCWWSInvoiceCount = base.Columns["CWWSInvoiceCount"];
                this.columnCWWSATV = base.Columns["CWWSATV"];
                this.columnCWWSASP = base.Columns["CWWSASP"];
                this.columnCNewWWSQty = base.Columns["CNewWWSQty"];
                this.columnCNewWWSCardCount = base.Columns["CNewWWSCardCount"];
                this.columnCNewWWSAmount = base.Columns["CNewWWSAmount"];
                this.columnCNewWWSAmountET = base.Columns["CNewWWSAmountET"];
                this.columnCNewWWSGP = base.Columns["CNewWWSGP"];
                // The D-prefixed fields begin here. These columns are filled only by the full
                // AddDetailByShopRow overload or by later assignment.
                this.columnDAmount = base.Columns["DAmount"];
                this.columnDQty = base.Columns["DQty"];
                this.columnDGP = base.Columns["DGP"];
                this.columnDGPPercent = base.Columns["DGPPercent"];
                this.columnDSalesTarget = base.Columns["DSalesTarget"];
                this.columnDSalesTargetPercent = base.Columns["DSalesTargetPercent"];
                this.columnDGPTarget = base.Columns["DGPTarget"];
                this.columnDGPTargetPercent = base.Columns["DGPTargetPercent"];
                this.columnDInvoiceCount = base.Columns["DInvoiceCount"];
                this.columnDATV = base.Columns["DATV"];
                this.columnDASP = base.Columns["DASP"];
                this.columnDWWSAmount = base.Columns["DWWSAmount"];
                this.columnDWWSQty = base.Columns["DWWSQty"];
                this.columnDWWSGP = base.Columns["DWWSGP"];
                this.columnDWWSATV = base.Columns["DWWSATV"];
                this.columnDWWSASP = base.Columns["DWWSASP"];
                // The DP-prefixed fields begin here, one for each D field above and in the same
                // order.
                this.columnDPAmount = base.Columns["DPAmount"];
                this.columnDPQty = base.Columns["DPQty"];
                this.columnDPGP = base.Columns["DPGP"];
                this.columnDPGPPercent = base.Columns["DPGPPercent"];
                this.columnDPSalesTarget = base.Columns["DPSalesTarget"];
                this.columnDPSalesTargetPercent = base.Columns["DPSalesTargetPercent"];
                this.columnDPGPTarget = base.Columns["DPGPTarget"];
                this.columnDPGPTargetPercent = base.Columns["DPGPTargetPercent"];
                this.columnDPInvoiceCount = base.Columns["DPInvoiceCount"];
                this.columnDPATV = base.Columns["DPATV"];
                this.columnDPASP = base.Columns["DPASP"];
                this.columnDPWWSAmount = base.Columns["DPWWSAmount"];
                this.columnDPWWSQty = base.Columns["DPWWSQty"];
                this.columnDPWWSGP = base.Columns["DPWWSGP"];
                this.columnDPWWSATV = base.Columns["DPWWSATV"];
                this.columnDPWWSASP = base.Columns["DPWWSASP"];
                // BrandSeq and BrandDesc are looked up last, matching their final place in both
                // value arrays.
                this.columnBrandSeq = base.Columns["BrandSeq"];
                this.columnBrandDesc = base.Columns["BrandDesc"];
            }
        }
    }
}
