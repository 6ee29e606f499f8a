namespace Ixdenex.Report {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class OnlineByGroupSaleDS : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class TotalDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            internal TotalDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            protected TotalDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BrandColumn {
                get {
                    return this.columnBrand;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DescriptionColumn {
                get {
                    return this.columnDescription;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SequenceColumn {
                get {
                    return this.columnSequence;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ShopCountColumn {
                get {
                    return this.columnShopCount;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CShopCountColumn {
                get {
                    return this.columnCShopCount;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DPShopCountColumn {
                get {
                    return this.columnDPShopCount;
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

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TotalshopColumn {
                get {
                    return this.columnTotalshop;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CTotalshopColumn {
                get {
                    return this.columnCTotalshop;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TotalRow this[int index] {
                get {
                    return ((TotalRow)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddTotalRow(TotalRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TotalRow AddTotalRow(string Brand, string Description, int Sequence, int ShopCount, int CShopCount, decimal DPShopCount, int Qty, decimal Amount, decimal EAmount, decimal GP, int MTDQty, decimal MTDAmount, decimal MTDEAmount, decimal MTDGP, int YTDQty, decimal YTDAmount, decimal YTDEAmount, decimal YTDGP, decimal SalesTarget, decimal SalesTargetPercent, decimal GPTarget, decimal GPTargetPercent, int CQty, decimal CAmount, decimal CEAmount, decimal CGP, int CMTDQty, decimal CMTDAmount, decimal CMTDEAmount, decimal CMTDGP, int CYTDQty, decimal CYTDAmount, decimal CYTDEAmount, decimal CYTDGP, decimal CSalesTarget, decimal CSalesTargetPercent, decimal CGPTarget, decimal CGPTargetPercent, decimal DQtyPercent, decimal DAmountPercent, decimal DEAmountPercent, decimal DGPPercent, decimal DMTDQtyPercent, decimal DMTDAmountPercent, decimal DMTDEAmountPercent, decimal DMTDGPPercent, decimal DYTDQtyPercent, decimal DYTDAmountPercent, decimal DYTDEAmountPercent, decimal DYTDGP, decimal DSalesTarget, decimal DGPTarget, decimal DSalesTargetPercent, decimal DGPTargetPercent, int Totalshop, int CTotalshop) {
                TotalRow rowTotalRow = ((TotalRow)(this.NewRow()));
                rowTotalRow.ItemArray = new object[] {
                        Brand,
                        Description,
                        Sequence,
                        ShopCount,
                        CShopCount,
                        DPShopCount,
                        Qty,
                        Amount,
                        EAmount,
                        GP,
                        MTDQty,
                        MTDAmount,
                        MTDEAmount,
                        MTDGP,
                        YTDQty,
                        YTDAmount,
                        YTDEAmount,
                        YTDGP,
                        SalesTarget,
                        SalesTargetPercent,
                        GPTarget,
                        GPTargetPercent,
                        CQty,
                        CAmount,
                        CEAmount,
                        CGP,
                        CMTDQty,
                        CMTDAmount,
                        CMTDEAmount,
                        CMTDGP,
                        CYTDQty,
                        CYTDAmount,
                        CYTDEAmount,
                        CYTDGP,
                        CSalesTarget,
                        CSalesTargetPercent,
                        CGPTarget,
                        CGPTargetPercent,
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
                        DGPTargetPercent,
                        Totalshop,
                        CTotalshop};
                this.Rows.Add(rowTotalRow);
                return rowTotalRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TotalRow FindByBrand(string Brand) {
                return ((TotalRow)(this.Rows.Find(new object[] {
                            Brand})));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                TotalDataTable cln = ((TotalDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new TotalDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnBrand = base.Columns["Brand"];
                this.columnDescription = base.Columns["Description"];
                this.columnSequence = base.Columns["Sequence"];
                this.columnShopCount = base.Columns["ShopCount"];
                this.columnCShopCount = base.Columns["CShopCount"];
                this.columnDPShopCount = base.Columns["DPShopCount"];
                this.columnQty = base.Columns["Qty"];
                this.columnAmount = base.Columns["Amount"];
                this.columnEAmount = base.Columns["EAmount"];
                this.columnGP = base.Columns["GP"];
                this.columnMTDQty = base.Columns["MTDQty"];
                this.columnMTDAmount = base.Columns["MTDAmount"];
                this.columnMTDEAmount = base.Columns["MTDEAmount"];
                this.columnMTDGP = base.Columns["MTDGP"];
                this.columnYTDQty = base.Columns["YTDQty"];
                this.columnYTDAmount = base.Columns["YTDAmount"];
                this.columnYTDEAmount = base.Columns["YTDEAmount"];
                this.columnYTDGP = base.Columns["YTDGP"];
                this.columnSalesTarget = base.Columns["SalesTarget"];
                this.columnSalesTargetPercent = base.Columns["SalesTargetPercent"];
                this.columnGPTarget = base.Columns["GPTarget"];
                this.columnGPTargetPercent = base.Columns["GPTargetPercent"];
                this.columnCQty = base.Columns["CQty"];
                this.columnCAmount = base.Columns["CAmount"];
                this.columnCEAmount = base.Columns["CEAmount"];
                this.columnCGP = base.Columns["CGP"];
                this.columnCMTDQty = base.Columns["CMTDQty"];
                this.columnCMTDAmount = base.Columns["CMTDAmount"];
                this.columnCMTDEAmount = base.Columns["CMTDEAmount"];
                this.columnCMTDGP = base.Columns["CMTDGP"];
                this.columnCYTDQty = base.Columns["CYTDQty"];
                this.columnCYTDAmount = base.Columns["CYTDAmount"];
                this.columnCYTDEAmount = base.Columns["CYTDEAmount"];
                this.columnCYTDGP = base.Columns["CYTDGP"];
                this.columnCSalesTarget = base.Columns["CSalesTarget"];
                this.columnCSalesTargetPercent = base.Columns["CSalesTargetPercent"];
                this.columnCGPTarget = base.Columns["CGPTarget"];
                this.columnCGPTargetPercent = base.Columns["CGPTargetPercent"];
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
                this.columnTotalshop = base.Columns["Totalshop"];
                this.columnCTotalshop = base.Columns["CTotalshop"];
            }
        }
    }
}
