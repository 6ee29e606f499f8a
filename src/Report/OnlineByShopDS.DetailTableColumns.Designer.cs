namespace Ixdenex.Report {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class OnlineByShopDS : System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class DetailDataTable : System.Data.DataTable, System.Collections.IEnumerable {
            
            private System.Data.DataColumn columnDPGPPercent;
            private System.Data.DataColumn columnDPSalesTarget;
            private System.Data.DataColumn columnDPSalesTargetPercent;
            private System.Data.DataColumn columnDPGPTarget;
            private System.Data.DataColumn columnDPGPTargetPercent;
            private System.Data.DataColumn columnDPInvoiceCount;
            private System.Data.DataColumn columnDPATV;
            private System.Data.DataColumn columnDPASP;
            private System.Data.DataColumn columnDPWWSAmount;
            private System.Data.DataColumn columnDPWWSAmountP;
            private System.Data.DataColumn columnDPWWSQty;
            private System.Data.DataColumn columnDPWWSInvoiceCount;
            private System.Data.DataColumn columnDPWWSInvoPercent;
            private System.Data.DataColumn columnDPWWSQtyP;
            private System.Data.DataColumn columnDPWWSGP;
            private System.Data.DataColumn columnDPWWSGPP;
            private System.Data.DataColumn columnDPWWSATV;
            private System.Data.DataColumn columnDPWWSASP;
            private System.Data.DataColumn columnDPNewWWSAmount;
            private System.Data.DataColumn columnDPNewWWSAmountP;
            private System.Data.DataColumn columnDPNewWWSQty;
            private System.Data.DataColumn columnDPNewWWSCardCount;
            private System.Data.DataColumn columnDPNewWWSQtyP;
            private System.Data.DataColumn columnDPNewWWSGP;
            private System.Data.DataColumn columnDPNewWWSGPP;
            private System.Data.DataColumn columnDPNewWWSASP;
            private System.Data.DataColumn columnDPSumWWSAmount;
            private System.Data.DataColumn columnDPSumWWSAmountP;
            private System.Data.DataColumn columnDPSumWWSQty;
            private System.Data.DataColumn columnDPSumWWSQtyP;
            private System.Data.DataColumn columnDPSumWWSGP;
            private System.Data.DataColumn columnDPSumWWSGPP;
            private System.Data.DataColumn columnDPSumWWSASP;
            private System.Data.DataColumn columnDPScores;
            private System.Data.DataColumn columnDPSurveyCount;
            private System.Data.DataColumn columnBrandSeq;
            private System.Data.DataColumn columnBrandDesc;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn DPGPPercentColumn {
                get {
                    return this.columnDPGPPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn DPSalesTargetColumn {
                get {
                    return this.columnDPSalesTarget;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn DPSalesTargetPercentColumn {
                get {
                    return this.columnDPSalesTargetPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn DPGPTargetColumn {
                get {
                    return this.columnDPGPTarget;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn DPGPTargetPercentColumn {
                get {
                    return this.columnDPGPTargetPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn DPInvoiceCountColumn {
                get {
                    return this.columnDPInvoiceCount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn DPATVColumn {
                get {
                    return this.columnDPATV;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn DPASPColumn {
                get {
                    return this.columnDPASP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn DPWWSAmountColumn {
                get {
                    return this.columnDPWWSAmount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn DPWWSAmountPColumn {
                get {
                    return this.columnDPWWSAmountP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn DPWWSQtyColumn {
                get {
                    return this.columnDPWWSQty;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn DPWWSInvoiceCountColumn {
                get {
                    return this.columnDPWWSInvoiceCount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn DPWWSInvoPercentColumn {
                get {
                    return this.columnDPWWSInvoPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn DPWWSQtyPColumn {
                get {
                    return this.columnDPWWSQtyP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn DPWWSGPColumn {
                get {
                    return this.columnDPWWSGP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn DPWWSGPPColumn {
                get {
                    return this.columnDPWWSGPP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn DPWWSATVColumn {
                get {
                    return this.columnDPWWSATV;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn DPWWSASPColumn {
                get {
                    return this.columnDPWWSASP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn DPNewWWSAmountColumn {
                get {
                    return this.columnDPNewWWSAmount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn DPNewWWSAmountPColumn {
                get {
                    return this.columnDPNewWWSAmountP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn DPNewWWSQtyColumn {
                get {
                    return this.columnDPNewWWSQty;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn DPNewWWSCardCountColumn {
                get {
                    return this.columnDPNewWWSCardCount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn DPNewWWSQtyPColumn {
                get {
                    return this.columnDPNewWWSQtyP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn DPNewWWSGPColumn {
                get {
                    return this.columnDPNewWWSGP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn DPNewWWSGPPColumn {
                get {
                    return this.columnDPNewWWSGPP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn DPNewWWSASPColumn {
                get {
                    return this.columnDPNewWWSASP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn DPSumWWSAmountColumn {
                get {
                    return this.columnDPSumWWSAmount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn DPSumWWSAmountPColumn {
                get {
                    return this.columnDPSumWWSAmountP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn DPSumWWSQtyColumn {
                get {
                    return this.columnDPSumWWSQty;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn DPSumWWSQtyPColumn {
                get {
                    return this.columnDPSumWWSQtyP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn DPSumWWSGPColumn {
                get {
                    return this.columnDPSumWWSGP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn DPSumWWSGPPColumn {
                get {
                    return this.columnDPSumWWSGPP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn DPSumWWSASPColumn {
                get {
                    return this.columnDPSumWWSASP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn DPScoresColumn {
                get {
                    return this.columnDPScores;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn DPSurveyCountColumn {
                get {
                    return this.columnDPSurveyCount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn BrandSeqColumn {
                get {
                    return this.columnBrandSeq;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn BrandDescColumn {
                get {
                    return this.columnBrandDesc;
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
            public DetailRow this[int index] {
                get {
                    return ((DetailRow)(this.Rows[index]));
                }
            }
            
            public event DetailRowChangeEventHandler DetailRowChanging;
            
            public event DetailRowChangeEventHandler DetailRowChanged;
            
            public event DetailRowChangeEventHandler DetailRowDeleting;
            
            public event DetailRowChangeEventHandler DetailRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddDetailRow(DetailRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailRow AddDetailRow(string Shop, bool ExistsWebCam, string WebCamUrl, int WebCamCount, string LocalName, string EnglishName, string Brand, int Qty, decimal Amount, decimal AmountET, decimal GP, decimal GPPercent, decimal SalesTarget, decimal SalesTargetPercent, decimal GPTarget, decimal GPTargetPercent, int InvoiceCount, decimal ATV, decimal ASP, int SalesDay, int WWSQty, int WWSInvoiceCount, decimal WWSInvoPercent, decimal WWSGPPercent, decimal WWSGP, decimal WWSAmountPercent, decimal WWSAmountET, decimal WWSAmount, decimal WWSQtyPercent, decimal WWSATV, decimal WWSASP, int NewWWSQty, int NewWWSCardCount, decimal NewWWSGPPercent, decimal NewWWSGP, decimal NewWWSAmountPercent, decimal NewWWSAmountET, decimal NewWWSAmount, decimal NewWWSQtyPercent, decimal NewWWSASP, int SumWWSQty, decimal SumWWSGPPercent, decimal SumWWSGP, decimal SumWWSAmountPercent, decimal SumWWSAmountET, decimal SumWWSAmount, decimal SumWWSQtyPercent, decimal SumWWSASP, float Scores, int SurveyCount, int CQty, decimal CAmount, decimal CAmountET, decimal CGP, decimal CGPPercent, decimal CSalesTarget, decimal CSalesTargetPercent, decimal CGPTarget, decimal CGPTargetPercent, int CInvoiceCount, decimal CATV, decimal CASP, int CSalesDay, int CWWSQty, int CWWSInvoiceCount, decimal CWWSInvoPercent, decimal CWWSGPPercent, decimal CWWSGP, decimal CWWSAmountPercent, decimal CWWSAmountET, decimal CWWSAmount, decimal CWWSQtyPercent, decimal CWWSATV, decimal CWWSASP, int CNewWWSQty, int CNewWWSCardCount, decimal CNewWWSGPPercent, decimal CNewWWSGP, decimal CNewWWSAmountPercent, decimal CNewWWSAmountET, decimal CNewWWSAmount, decimal CNewWWSQtyPercent, decimal CNewWWSASP, int CSumWWSQty, decimal CSumWWSGPPercent, decimal CSumWWSGP, decimal CSumWWSAmountPercent, decimal CSumWWSAmountET, decimal CSumWWSAmount, decimal CSumWWSQtyPercent, decimal CSumWWSASP, float CScores, int CSurveyCount, decimal DAmount, decimal DQty, decimal DGP, decimal DGPPercent, decimal DSalesTarget, decimal DSalesTargetPercent, decimal DGPTarget, decimal DGPTargetPercent, int DInvoiceCount, decimal DATV, decimal DASP, decimal DWWSAmount, decimal DWWSAmountP, int DWWSQty, int DWWSInvoiceCount, decimal DWWSInvoPercent, decimal DWWSQtyP, decimal DWWSGP, decimal DWWSGPP, decimal DWWSATV, decimal DWWSASP, float DScores, int DSurveyCount, decimal DPAmount, decimal DPQty, decimal DPGP, decimal DPGPPercent, decimal DPSalesTarget, decimal DPSalesTargetPercent, decimal DPGPTarget, decimal DPGPTargetPercent, decimal DPInvoiceCount, decimal DPATV, decimal DPASP, decimal DPWWSAmount, decimal DPWWSAmountP, decimal DPWWSQty, decimal DPWWSInvoiceCount, decimal DPWWSInvoPercent, decimal DPWWSQtyP, decimal DPWWSGP, decimal DPWWSGPP, decimal DPWWSATV, decimal DPWWSASP, decimal DPNewWWSAmount, decimal DPNewWWSAmountP, decimal DPNewWWSQty, decimal DPNewWWSCardCount, decimal DPNewWWSQtyP, decimal DPNewWWSGP, decimal DPNewWWSGPP, decimal DPNewWWSASP, decimal DPSumWWSAmount, decimal DPSumWWSAmountP, decimal DPSumWWSQty, decimal DPSumWWSQtyP, decimal DPSumWWSGP, decimal DPSumWWSGPP, decimal DPSumWWSASP, decimal DPScores, decimal DPSurveyCount, int BrandSeq, string BrandDesc) {
                DetailRow rowDetailRow = ((DetailRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Shop,
                        ExistsWebCam,
                        WebCamUrl,
                        WebCamCount,
                        LocalName,
                        EnglishName,
                        Brand,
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
                        WWSInvoiceCount,
                        WWSInvoPercent,
                        WWSGPPercent,
                        WWSGP,
                        WWSAmountPercent,
                        WWSAmountET,
                        WWSAmount,
                        WWSQtyPercent,
                        WWSATV,
                        WWSASP,
                        NewWWSQty,
                        NewWWSCardCount,
                        NewWWSGPPercent,
                        NewWWSGP,
                        NewWWSAmountPercent,
                        NewWWSAmountET,
                        NewWWSAmount,
                        NewWWSQtyPercent,
                        NewWWSASP,
                        SumWWSQty,
                        SumWWSGPPercent,
                        SumWWSGP,
                        SumWWSAmountPercent,
                        SumWWSAmountET,
                        SumWWSAmount,
                        SumWWSQtyPercent,
                        SumWWSASP,
                        Scores,
                        SurveyCount,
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
                        CWWSInvoiceCount,
                        CWWSInvoPercent,
                        CWWSGPPercent,
                        CWWSGP,
                        CWWSAmountPercent,
                        CWWSAmountET,
                        CWWSAmount,
                        CWWSQtyPercent,
                        CWWSATV,
                        CWWSASP,
                        CNewWWSQty,
                        CNewWWSCardCount,
                        CNewWWSGPPercent,
                        CNewWWSGP,
                        CNewWWSAmountPercent,
                        CNewWWSAmountET,
                        CNewWWSAmount,
                        CNewWWSQtyPercent,
                        CNewWWSASP,
                        CSumWWSQty,
                        CSumWWSGPPercent,
                        CSumWWSGP,
                        CSumWWSAmountPercent,
                        CSumWWSAmountET,
                        CSumWWSAmount,
                        CSumWWSQtyPercent,
                        CSumWWSASP,
                        CScores,
                        CSurveyCount,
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
                        DWWSAmountP,
                        DWWSQty,
                        DWWSInvoiceCount,
                        DWWSInvoPercent,
                        DWWSQtyP,
                        DWWSGP,
                        DWWSGPP,
                        DWWSATV,
                        DWWSASP,
                        DScores,
                        DSurveyCount,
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
                        DPWWSAmountP,
                        DPWWSQty,
                        DPWWSInvoiceCount,
                        DPWWSInvoPercent,
                        DPWWSQtyP,
                        DPWWSGP,
                        DPWWSGPP,
                        DPWWSATV,
                        DPWWSASP,
                        DPNewWWSAmount,
                        DPNewWWSAmountP,
                        DPNewWWSQty,
                        DPNewWWSCardCount,
                        DPNewWWSQtyP,
                        DPNewWWSGP,
                        DPNewWWSGPP,
                        DPNewWWSASP,
                        DPSumWWSAmount,
                        DPSumWWSAmountP,
                        DPSumWWSQty,
                        DPSumWWSQtyP,
                        DPSumWWSGP,
                        DPSumWWSGPP,
                        DPSumWWSASP,
                        DPScores,
                        DPSurveyCount,
                        BrandSeq,
                        BrandDesc};
                rowDetailRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowDetailRow);
                return rowDetailRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailRow AddDetailRow(string Shop, bool ExistsWebCam, string WebCamUrl, int WebCamCount, string LocalName, string EnglishName, string Brand, int Qty, decimal Amount, decimal AmountET, decimal GP, decimal SalesTarget, decimal GPTarget, int InvoiceCount, int SalesDay, int WWSQty, int WWSInvoiceCount, decimal WWSGP, decimal WWSAmountET, decimal WWSAmount, int NewWWSQty, int NewWWSCardCount, decimal NewWWSGP, decimal NewWWSAmountET, decimal NewWWSAmount, float Scores, int SurveyCount, int CQty, decimal CAmount, decimal CAmountET, decimal CGP, decimal CSalesTarget, decimal CGPTarget, int CInvoiceCount, int CSalesDay, int CWWSQty, int CWWSInvoiceCount, decimal CWWSGP, decimal CWWSAmountET, decimal CWWSAmount, int CNewWWSQty, int CNewWWSCardCount, decimal CNewWWSGP, decimal CNewWWSAmountET, decimal CNewWWSAmount, float CScores, int CSurveyCount, int BrandSeq, string BrandDesc) {
                DetailRow rowDetailRow = ((DetailRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Shop,
                        ExistsWebCam,
                        WebCamUrl,
                        WebCamCount,
                        LocalName,
                        EnglishName,
                        Brand,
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
                        WWSInvoiceCount,
                        null,
                        null,
                        WWSGP,
                        null,
                        WWSAmountET,
                        WWSAmount,
                        null,
                        null,
                        null,
                        NewWWSQty,
                        NewWWSCardCount,
                        null,
                        NewWWSGP,
                        null,
                        NewWWSAmountET,
                        NewWWSAmount,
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
                        Scores,
                        SurveyCount,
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
                        CWWSInvoiceCount,
                        null,
                        null,
                        CWWSGP,
                        null,
                        CWWSAmountET,
                        CWWSAmount,
                        null,
                        null,
                        null,
                        CNewWWSQty,
                        CNewWWSCardCount,
                        null,
                        CNewWWSGP,
                        null,
                        CNewWWSAmountET,
                        CNewWWSAmount,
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
                        CScores,
                        CSurveyCount,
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
                rowDetailRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowDetailRow);
                return rowDetailRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailRow FindByShop(string Shop) {
                return ((DetailRow)(this.Rows.Find(new object[] {
                            Shop})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override System.Data.DataTable Clone() {
                DetailDataTable cln = ((DetailDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Data.DataTable CreateInstance() {
                return new DetailDataTable();
            }
        }
    }
}

#pragma warning restore 1591
