/*
 * Defines a typed table, nested in the OnlineByGroupSaleDS data set, that holds rows of per-shop
 * sales figures with lookup by Shop. Each row carries identity and brand fields, then quantity,
 * amount, GP, day-count and target columns in an unprefixed group, a C-prefixed group and a
 * D-prefixed group. Each column is held in a private field that InitVars fills by name from the
 * base Columns collection, and public accessor properties return those fields. Rows enter through
 * AddDetailRow, either as a ready row or as 61 values placed by position. FindByShop, the indexer,
 * Count and the enumerator read rows back, while Clone and CreateInstance make copies come back as
 * this type with their column fields rebound.
 */
namespace Ixdenex.Report {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class OnlineByGroupSaleDS : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.Serializable()]
        public partial class DetailDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// Shop is at position 0 in the value array AddDetailRow builds, and it is the single
            /// value FindByShop hands to the key search. AddDetailRow takes it as a string.
            /// </summary>
            private global::System.Data.DataColumn columnShop;
            
            /// <summary>
            /// LocalName, EnglishName, Brand, BrandSequence and BrandDescription fill positions 1
            /// to 5 after Shop. BrandSequence is the only int among them; AddDetailRow takes the
            /// other four as strings.
            /// </summary>
            private global::System.Data.DataColumn columnLocalName;
            
            private global::System.Data.DataColumn columnEnglishName;
            
            private global::System.Data.DataColumn columnBrand;
            
            private global::System.Data.DataColumn columnBrandSequence;
            
            private global::System.Data.DataColumn columnBrandDescription;
            
            /// <summary>
            /// The unprefixed measure group starts here at position 6. It runs Qty, Amount, EAmount
            /// and GP, then MTD and YTD variants of each closed by a day count, then target and
            /// target-percent columns, and ends with SaleDay at position 24. AddDetailRow takes
            /// quantities and day counts as int and money and percentages as decimal.
            /// </summary>
            private global::System.Data.DataColumn columnQty;
            
            private global::System.Data.DataColumn columnAmount;
            
            private global::System.Data.DataColumn columnEAmount;
            
            private global::System.Data.DataColumn columnGP;
            
            private global::System.Data.DataColumn columnMTDQty;
            
            private global::System.Data.DataColumn columnMTDAmount;
            
            private global::System.Data.DataColumn columnMTDEAmount;
            
            private global::System.Data.DataColumn columnMTDGP;
            
            /// <summary>
            /// MSaleDay ends the MTD set at position 14, and YSaleDay at position 19 ends the YTD
            /// set. Both are passed as int, unlike the decimal amount columns beside them.
            /// </summary>
            private global::System.Data.DataColumn columnMSaleDay;
            
            private global::System.Data.DataColumn columnYTDQty;
            
            private global::System.Data.DataColumn columnYTDAmount;
            
            private global::System.Data.DataColumn columnYTDEAmount;
            
            private global::System.Data.DataColumn columnYTDGP;
            
            private global::System.Data.DataColumn columnYSaleDay;
            
            private global::System.Data.DataColumn columnSalesTarget;
            
            private global::System.Data.DataColumn columnSalesTargetPercent;
            
            private global::System.Data.DataColumn columnGPTarget;
            
            private global::System.Data.DataColumn columnGPTargetPercent;
            
            private global::System.Data.DataColumn columnSaleDay;
            
            /// <summary>
            /// ShopType sits between the unprefixed and C-prefixed groups at position 25. It is the
            /// only string value after the five identity fields.
            /// </summary>
            private global::System.Data.DataColumn columnShopType;
            
            /// <summary>
            /// The C-prefixed group, positions 26 to 44, repeats the unprefixed measure columns
            /// name for name and in the same order, from CQty through CSaleDay. Each C value uses
            /// the same int or decimal type as its unprefixed twin.
            /// </summary>
            private global::System.Data.DataColumn columnCQty;
            
            private global::System.Data.DataColumn columnCAmount;
            
            private global::System.Data.DataColumn columnCEAmount;
            
            private global::System.Data.DataColumn columnCGP;
            
            private global::System.Data.DataColumn columnCMTDQty;
            
            private global::System.Data.DataColumn columnCMTDAmount;
            
            private global::System.Data.DataColumn columnCMTDEAmount;
            
            private global::System.Data.DataColumn columnCMTDGP;
            
            private global::System.Data.DataColumn columnCMSaleDay;
            
            private global::System.Data.DataColumn columnCYTDQty;
            
            private global::System.Data.DataColumn columnCYTDAmount;
            
            private global::System.Data.DataColumn columnCYTDEAmount;
            
            private global::System.Data.DataColumn columnCYTDGP;
            
            private global::System.Data.DataColumn columnCYSaleDay;
            
            private global::System.Data.DataColumn columnCSalesTarget;
            
            private global::System.Data.DataColumn columnCSalesTargetPercent;
            
            private global::System.Data.DataColumn columnCGPTarget;
            
            private global::System.Data.DataColumn columnCGPTargetPercent;
            
            private global::System.Data.DataColumn columnCSaleDay;
            
            /// <summary>
            /// The D-prefixed group, positions 45 to 60, takes only decimal values and has no
            /// day-count columns. Most names end in Percent, but DYTDGP, DSalesTarget and DGPTarget
            /// do not, so any name built from a pattern has to match these three exactly.
            /// </summary>
            private global::System.Data.DataColumn columnDQtyPercent;
            
            private global::System.Data.DataColumn columnDAmountPercent;
            
            private global::System.Data.DataColumn columnDEAmountPercent;
            
            private global::System.Data.DataColumn columnDGPPercent;
            
            private global::System.Data.DataColumn columnDMTDQtyPercent;
            
            private global::System.Data.DataColumn columnDMTDAmountPercent;
            
            private global::System.Data.DataColumn columnDMTDEAmountPercent;
            
            private global::System.Data.DataColumn columnDMTDGPPercent;
            
            private global::System.Data.DataColumn columnDYTDQtyPercent;
            
            private global::System.Data.DataColumn columnDYTDAmountPercent;
            
            private global::System.Data.DataColumn columnDYTDEAmountPercent;
            
            private global::System.Data.DataColumn columnDYTDGP;
            
            private global::System.Data.DataColumn columnDSalesTarget;
            
            private global::System.Data.DataColumn columnDGPTarget;
            
            private global::System.Data.DataColumn columnDSalesTargetPercent;
            
            /// <summary>
            /// DGPTargetPercent is the last position, 60, which gives 61 columns in all. That count
            /// matches the 61 parameters of AddDetailRow, the 61 entries of its value array and the
            /// 61 lookups in InitVars, so a column added or removed has to be changed in all three
            /// places.
            /// </summary>
            private global::System.Data.DataColumn columnDGPTargetPercent;

            /// <summary>
            /// Each Column property returns the field that InitVars last assigned, without checking
            /// it. The result is null until InitVars has run, and it stays null if no column with
            /// the looked-up name existed then. The returned DataColumn can index a row or supply
            /// column metadata without repeating the name string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LocalNameColumn {
                get {
                    return this.columnLocalName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EnglishNameColumn {
                get {
                    return this.columnEnglishName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BrandColumn {
                get {
                    return this.columnBrand;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BrandSequenceColumn {
                get {
                    return this.columnBrandSequence;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BrandDescriptionColumn {
                get {
                    return this.columnBrandDescription;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn QtyColumn {
                get {
                    return this.columnQty;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AmountColumn {
                get {
                    return this.columnAmount;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EAmountColumn {
                get {
                    return this.columnEAmount;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GPColumn {
                get {
                    return this.columnGP;
                }
            }

            /// <summary>
            /// The MTD accessors, from here through MSaleDayColumn, expose positions 10 to 14.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MTDQtyColumn {
                get {
                    return this.columnMTDQty;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MTDAmountColumn {
                get {
                    return this.columnMTDAmount;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MTDEAmountColumn {
                get {
                    return this.columnMTDEAmount;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MTDGPColumn {
                get {
                    return this.columnMTDGP;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MSaleDayColumn {
                get {
                    return this.columnMSaleDay;
                }
            }

            /// <summary>
            /// The YTD accessors cover positions 15 to 19, and YSaleDayColumn is the int day count
            /// of that set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn YTDQtyColumn {
                get {
                    return this.columnYTDQty;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn YTDAmountColumn {
                get {
                    return this.columnYTDAmount;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn YTDEAmountColumn {
                get {
                    return this.columnYTDEAmount;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn YTDGPColumn {
                get {
                    return this.columnYTDGP;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn YSaleDayColumn {
                get {
                    return this.columnYSaleDay;
                }
            }

            /// <summary>
            /// The target accessors cover positions 20 to 23. SaleDayColumn at 24 and
            /// ShopTypeColumn at 25 follow them.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SalesTargetColumn {
                get {
                    return this.columnSalesTarget;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SalesTargetPercentColumn {
                get {
                    return this.columnSalesTargetPercent;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GPTargetColumn {
                get {
                    return this.columnGPTarget;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GPTargetPercentColumn {
                get {
                    return this.columnGPTargetPercent;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SaleDayColumn {
                get {
                    return this.columnSaleDay;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ShopTypeColumn {
                get {
                    return this.columnShopType;
                }
            }

            /// <summary>
            /// The C-prefixed accessors, positions 26 to 44, follow the same order as the
            /// unprefixed accessors above, so CQtyColumn pairs with QtyColumn and CSaleDayColumn
            /// with SaleDayColumn.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CQtyColumn {
                get {
                    return this.columnCQty;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CAmountColumn {
                get {
                    return this.columnCAmount;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CEAmountColumn {
                get {
                    return this.columnCEAmount;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CGPColumn {
                get {
                    return this.columnCGP;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CMTDQtyColumn {
                get {
                    return this.columnCMTDQty;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CMTDAmountColumn {
                get {
                    return this.columnCMTDAmount;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CMTDEAmountColumn {
                get {
                    return this.columnCMTDEAmount;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CMTDGPColumn {
                get {
                    return this.columnCMTDGP;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CMSaleDayColumn {
                get {
                    return this.columnCMSaleDay;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CYTDQtyColumn {
                get {
                    return this.columnCYTDQty;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CYTDAmountColumn {
                get {
                    return this.columnCYTDAmount;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CYTDEAmountColumn {
                get {
                    return this.columnCYTDEAmount;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CYTDGPColumn {
                get {
                    return this.columnCYTDGP;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CYSaleDayColumn {
                get {
                    return this.columnCYSaleDay;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CSalesTargetColumn {
                get {
                    return this.columnCSalesTarget;
                }
            }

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

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CGPTargetPercentColumn {
                get {
                    return this.columnCGPTargetPercent;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CSaleDayColumn {
                get {
                    return this.columnCSaleDay;
                }
            }

            /// <summary>
            /// The D-prefixed accessors cover positions 45 to 60. Their names follow the fields
            /// exactly, so DYTDGPColumn, DSalesTargetColumn and DGPTargetColumn carry no Percent
            /// suffix.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DQtyPercentColumn {
                get {
                    return this.columnDQtyPercent;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DAmountPercentColumn {
                get {
                    return this.columnDAmountPercent;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DEAmountPercentColumn {
                get {
                    return this.columnDEAmountPercent;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DGPPercentColumn {
                get {
                    return this.columnDGPPercent;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DMTDQtyPercentColumn {
                get {
                    return this.columnDMTDQtyPercent;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DMTDAmountPercentColumn {
                get {
                    return this.columnDMTDAmountPercent;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DMTDEAmountPercentColumn {
                get {
                    return this.columnDMTDEAmountPercent;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DMTDGPPercentColumn {
                get {
                    return this.columnDMTDGPPercent;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DYTDQtyPercentColumn {
                get {
                    return this.columnDYTDQtyPercent;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DYTDAmountPercentColumn {
                get {
                    return this.columnDYTDAmountPercent;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DYTDEAmountPercentColumn {
                get {
                    return this.columnDYTDEAmountPercent;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DYTDGPColumn {
                get {
                    return this.columnDYTDGP;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DSalesTargetColumn {
                get {
                    return this.columnDSalesTarget;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DGPTargetColumn {
                get {
                    return this.columnDGPTarget;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DSalesTargetPercentColumn {
                get {
                    return this.columnDSalesTargetPercent;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DGPTargetPercentColumn {
                get {
                    return this.columnDGPTargetPercent;
                }
            }

            /// <summary>
            /// Count returns Rows.Count, which is 0 for an empty table. Browsable(false) keeps it
            /// out of property grids and designers, where it would otherwise show beside the column
            /// accessors.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// The index is zero-based and goes straight to Rows[index], which throws
            /// IndexOutOfRangeException when index is negative or not less than Count. The cast to
            /// DetailRow throws InvalidCastException if the stored row is of another type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailRow this[int index] {
                get {
                    return ((DetailRow)(this.Rows[index]));
                }
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public event DetailRowChangeEventHandler DetailRowChanging;

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public event DetailRowChangeEventHandler DetailRowChanged;

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public event DetailRowChangeEventHandler DetailRowDeleting;

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public event DetailRowChangeEventHandler DetailRowDeleted;

            /// <summary>
            /// Attaches a row that the caller has already built, normally from this table's NewRow
            /// and then filled. Rows.Add throws if the row is null, already belongs to this table
            /// or to another table, or breaks a constraint such as a unique key. On any failure the
            /// row is not added.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddDetailRow(DetailRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Builds and attaches a row from one argument per column and returns it. It is the
            /// usual way to add a fully populated row in a single call.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailRow AddDetailRow(string Shop, string LocalName, string EnglishName, string Brand, int BrandSequence, string BrandDescription, int Qty, decimal Amount, decimal EAmount, decimal GP, int MTDQty, decimal MTDAmount, decimal MTDEAmount, decimal MTDGP, int MSaleDay, int YTDQty, decimal YTDAmount, decimal YTDEAmount, decimal YTDGP, int YSaleDay, decimal SalesTarget, decimal SalesTargetPercent, decimal GPTarget, decimal GPTargetPercent, int SaleDay, string ShopType, int CQty, decimal CAmount, decimal CEAmount, decimal CGP, int CMTDQty, decimal CMTDAmount, decimal CMTDEAmount, decimal CMTDGP, int CMSaleDay, int CYTDQty, decimal CYTDAmount, decimal CYTDEAmount, decimal CYTDGP, int CYSaleDay, decimal CSalesTarget, decimal CSalesTargetPercent, decimal CGPTarget, decimal CGPTargetPercent, int CSaleDay, decimal DQtyPercent, decimal DAmountPercent, decimal DEAmountPercent, decimal DGPPercent, decimal DMTDQtyPercent, decimal DMTDAmountPercent, decimal DMTDEAmountPercent, decimal DMTDGPPercent, decimal DYTDQtyPercent, decimal DYTDAmountPercent, decimal DYTDEAmountPercent, decimal DYTDGP, decimal DSalesTarget, decimal DGPTarget, decimal DSalesTargetPercent, decimal DGPTargetPercent) {
                // NewRow creates a detached row that already carries this table's schema and
                // column defaults. The cast assumes this table produces DetailRow instances.
                DetailRow rowDetailRow = ((DetailRow)(this.NewRow()));
                // The array is assigned by ordinal, so its order must equal the column order in
                // Columns, not the order of the fields or of InitVars. For example, Amount sits at
                // index 7, so it lands in whichever column has ordinal 7. If two decimal columns
                // were swapped in the schema, their values would swap silently with no error.
                object[] columnValuesArray = new object[] {
                        Shop,
                        LocalName,
                        EnglishName,
                        Brand,
                        BrandSequence,
                        BrandDescription,
                        Qty,
                        Amount,
                        EAmount,
                        GP,
                        MTDQty,
                        MTDAmount,
                        MTDEAmount,
                        MTDGP,
                        MSaleDay,
                        YTDQty,
                        YTDAmount,
                        YTDEAmount,
                        YTDGP,
                        YSaleDay,
                        SalesTarget,
                        SalesTargetPercent,
                        GPTarget,
                        GPTargetPercent,
                        SaleDay,
                        ShopType,
                        CQty,
                        CAmount,
                        CEAmount,
                        CGP,
                        CMTDQty,
                        CMTDAmount,
                        CMTDEAmount,
                        CMTDGP,
                        CMSaleDay,
                        CYTDQty,
                        CYTDAmount,
                        CYTDEAmount,
                        CYTDGP,
                        CYSaleDay,
                        CSalesTarget,
                        CSalesTargetPercent,
                        CGPTarget,
                        CGPTargetPercent,
                        CSaleDay,
                        DQtyPercent,
                        DAmountPercent,
                        DEAmountPercent,
                        DGPPercent,
                        DMTDQtyPercent,
                        DMTDAmountPercent,
                        DMTDEAmountPercent,
                        DMTDGPPercent,
                        DYTDQtyPercent,
                        DYTDAmountPercent,
                        DYTDEAmountPercent,
                        DYTDGP,
                        DSalesTarget,
                        DGPTarget,
                        DSalesTargetPercent,
                        DGPTargetPercent};
                // Setting ItemArray converts each value to its column's DataType. It throws if the
                // array has more entries than the table has columns, or if a value cannot be
                // converted. Since the values are set before Rows.Add, constraints are checked
                // once, against the complete row.
                rowDetailRow.ItemArray = columnValuesArray;
                // Rows.Add validates the finished row against the table's constraints. A duplicate
                // key value, for example a second row with the same Shop when Shop is the key,
                // throws here, and in that case the method neither adds nor returns the row.
                this.Rows.Add(rowDetailRow);
                return rowDetailRow;
            }

            /// <summary>
            /// Looks up the row whose key equals Shop. It returns null when nothing matches.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailRow FindByShop(string Shop) {
                // Rows.Find searches the table's primary key. It throws MissingPrimaryKeyException
                // if no primary key is set, and it throws ArgumentException if that key has more
                // than one column, because only the Shop value is supplied.
                return ((DetailRow)(this.Rows.Find(new object[] {
                            Shop})));
            }

            /// <summary>
            /// Supports foreach over the table itself by delegating to the Rows enumerator. The
            /// items come back typed as object, so each must be cast to DetailRow to use the typed
            /// row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// base.Clone copies the schema but no rows, and it obtains the new instance through
            /// CreateInstance, which is why the cast to DetailDataTable succeeds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                DetailDataTable cln = ((DetailDataTable)(base.Clone()));
                // The copied columns are new DataColumn objects, so InitVars must rebind the
                // clone's fields to them. Otherwise the clone's accessor properties would not
                // point at the clone's own columns.
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// DataTable uses CreateInstance when it clones or copies itself. Returning a
            /// DetailDataTable here keeps those copies of this type; without this override the cast
            /// in Clone would fail.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new DetailDataTable();
            }

            /// <summary>
            /// Fills every column field by looking up its name in the base Columns collection. It
            /// must run after the columns exist and again whenever they are replaced, as Clone
            /// does. It is internal, so the enclosing data set can call it too.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                // The string indexer of DataColumnCollection returns null instead of throwing when
                // no column has the name. A renamed or missing column therefore leaves its field
                // null here, and the failure only shows up later when the accessor's result is
                // used.
                this.columnShop = base.Columns["Shop"];
                this.columnLocalName = base.Columns["LocalName"];
                this.columnEnglishName = base.Columns["EnglishName"];
                this.columnBrand = base.Columns["Brand"];
                this.columnBrandSequence = base.Columns["BrandSequence"];
                this.columnBrandDescription = base.Columns["BrandDescription"];
                this.columnQty = base.Columns["Qty"];
                this.columnAmount = base.Columns["Amount"];
                this.columnEAmount = base.Columns["EAmount"];
                this.columnGP = base.Columns["GP"];
                this.columnMTDQty = base.Columns["MTDQty"];
                this.columnMTDAmount = base.Columns["MTDAmount"];
                this.columnMTDEAmount = base.Columns["MTDEAmount"];
                this.columnMTDGP = base.Columns["MTDGP"];
                this.columnMSaleDay = base.Columns["MSaleDay"];
                this.columnYTDQty = base.Columns["YTDQty"];
                this.columnYTDAmount = base.Columns["YTDAmount"];
                this.columnYTDEAmount = base.Columns["YTDEAmount"];
                this.columnYTDGP = base.Columns["YTDGP"];
                this.columnYSaleDay = base.Columns["YSaleDay"];
                this.columnSalesTarget = base.Columns["SalesTarget"];
                this.columnSalesTargetPercent = base.Columns["SalesTargetPercent"];
                this.columnGPTarget = base.Columns["GPTarget"];
                this.columnGPTargetPercent = base.Columns["GPTargetPercent"];
                this.columnSaleDay = base.Columns["SaleDay"];
                this.columnShopType = base.Columns["ShopType"];
                // The C-prefixed lookups follow the same order as the unprefixed lookups above,
                // one for one from CQty to CSaleDay.
                this.columnCQty = base.Columns["CQty"];
                this.columnCAmount = base.Columns["CAmount"];
                this.columnCEAmount = base.Columns["CEAmount"];
                this.columnCGP = base.Columns["CGP"];
                this.columnCMTDQty = base.Columns["CMTDQty"];
                this.columnCMTDAmount = base.Columns["CMTDAmount"];
                this.columnCMTDEAmount = base.Columns["CMTDEAmount"];
                this.columnCMTDGP = base.Columns["CMTDGP"];
                this.columnCMSaleDay = base.Columns["CMSaleDay"];
                this.columnCYTDQty = base.Columns["CYTDQty"];
                this.columnCYTDAmount = base.Columns["CYTDAmount"];
                this.columnCYTDEAmount = base.Columns["CYTDEAmount"];
                this.columnCYTDGP = base.Columns["CYTDGP"];
                this.columnCYSaleDay = base.Columns["CYSaleDay"];
                this.columnCSalesTarget = base.Columns["CSalesTarget"];
                this.columnCSalesTargetPercent = base.Columns["CSalesTargetPercent"];
                this.columnCGPTarget = base.Columns["CGPTarget"];
                this.columnCGPTargetPercent = base.Columns["CGPTargetPercent"];
                this.columnCSaleDay = base.Columns["CSaleDay"];
                // The D-prefixed lookups must use the exact names, including DYTDGP, DSalesTarget
                // and DGPTarget without the Percent suffix. A wrong name here gives no error and
                // only leaves the matching field null.
                this.columnDQtyPercent = base.Columns["DQtyPercent"];
                this.columnDAmountPercent = base.Columns["DAmountPercent"];
                this.columnDEAmountPercent = base.Columns["DEAmountPercent"];
                this.columnDGPPercent = base.Columns["DGPPercent"];
                this.columnDMTDQtyPercent = base.Columns["DMTDQtyPercent"];
                this.columnDMTDAmountPercent = base.Columns["DMTDAmountPercent"];
                this.columnDMTDEAmountPercent = base.Columns["DMTDEAmountPercent"];
                this.columnDMTDGPPercent = base.Columns["DMTDGPPercent"];
                this.columnDYTDQtyPercent = base.Columns["DYTDQtyPercent"];
                this.columnDYTDAmountPercent = base.Columns["DYTDAmountPercent"];
                this.columnDYTDEAmountPercent = base.Columns["DYTDEAmountPercent"];
                this.columnDYTDGP = base.Columns["DYTDGP"];
                this.columnDSalesTarget = base.Columns["DSalesTarget"];
                this.columnDGPTarget = base.Columns["DGPTarget"];
                this.columnDSalesTargetPercent = base.Columns["DSalesTargetPercent"];
                this.columnDGPTargetPercent = base.Columns["DGPTargetPercent"];
            }
        }

    }
}
