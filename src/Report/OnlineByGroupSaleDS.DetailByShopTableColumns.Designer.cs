#pragma warning disable 1591

namespace Ixdenex.Report {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class OnlineByGroupSaleDS : global::System.Data.DataSet {

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class DetailByShopDataTable : global::System.Data.DataTable, System.Collections.IEnumerable {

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
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailByShopRow this[int index] {
                get {
                    return ((DetailByShopRow)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddDetailByShopRow(DetailByShopRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailByShopRow AddDetailByShopRow(string Shop, string SubShop, string LocalName, string EnglishName, string Brand, int BrandSequence, string BrandDescription, int Qty, decimal Amount, decimal EAmount, decimal GP, int MTDQty, decimal MTDAmount, decimal MTDEAmount, decimal MTDGP, int MSaleDay, int YTDQty, decimal YTDAmount, decimal YTDEAmount, decimal YTDGP, int YSaleDay, decimal SalesTarget, decimal SalesTargetPercent, decimal GPTarget, decimal GPTargetPercent, int SaleDay, string ShopType, int CQty, decimal CAmount, decimal CEAmount, decimal CGP, int CMTDQty, decimal CMTDAmount, decimal CMTDEAmount, decimal CMTDGP, int CMSaleDay, int CYTDQty, decimal CYTDAmount, decimal CYTDEAmount, decimal CYTDGP, int CYSaleDay, decimal CSalesTarget, decimal CSalesTargetPercent, decimal CGPTarget, decimal CGPTargetPercent, int CSaleDay, decimal DQtyPercent, decimal DAmountPercent, decimal DEAmountPercent, decimal DGPPercent, decimal DMTDQtyPercent, decimal DMTDAmountPercent, decimal DMTDEAmountPercent, decimal DMTDGPPercent, decimal DYTDQtyPercent, decimal DYTDAmountPercent, decimal DYTDEAmountPercent, decimal DYTDGP, decimal DSalesTarget, decimal DGPTarget, decimal DSalesTargetPercent, decimal DGPTargetPercent) {
                DetailByShopRow rowDetailByShopRow = ((DetailByShopRow)(this.NewRow()));
                rowDetailByShopRow.ItemArray = new object[] {
                        Shop,
                        SubShop,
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
                this.Rows.Add(rowDetailByShopRow);
                return rowDetailByShopRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailByShopRow FindByShopSubShop(string Shop, string SubShop) {
                return ((DetailByShopRow)(this.Rows.Find(new object[] {
                            Shop,
                            SubShop})));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                DetailByShopDataTable cln = ((DetailByShopDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new DetailByShopDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnShop = base.Columns["Shop"];
                this.columnSubShop = base.Columns["SubShop"];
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
#pragma warning restore 1591
