namespace Ixdenex.Report {
    public partial class OnlineByShopDS : global::System.Data.DataSet {
        public partial class TotalDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TotalRow AddTotalRow(string Brand, string Description, int Sequence, int ShopCount, decimal Amount, decimal AmountET, decimal AmtPortion, int Qty, decimal QtyPortion, decimal GP, decimal GPPortion, decimal GPPercent, decimal SalesTarget, decimal GPTarget, decimal SalesTargetAch, decimal GPTargetAch, decimal ATV, decimal ASP, int InvoiceCount, int WWSQty, int WWSInvoiceCount, decimal WWSInvoPercent, decimal WWSGPPercent, decimal WWSGP, decimal WWSAmountPercent, decimal WWSAmountET, decimal WWSAmount, decimal WWSQtyPercent, decimal WWSATV, decimal WWSASP, int NewWWSQty, int NewWWSCardCount, decimal NewWWSGP, decimal NewWWSAmountET, decimal NewWWSAmount, decimal NewWWSASP, decimal NewWWSGPPercent, decimal NewWWSAmountPercent, decimal NewWWSQtyPercent, int SumWWSQty, decimal SumWWSGPPercent, int SumWWSGP, decimal SumWWSAmountPercent, decimal SumWWSAmountET, decimal SumWWSAmount, decimal SumWWSQtyPercent, decimal SumWWSASP, int SurveyShops, float Scores, int SurveyCount, int CShopCount, decimal CAmount, decimal CAmountET, decimal CAmtPortion, int CQty, decimal CQtyPortion, decimal CGP, decimal CGPPortion, decimal CGPPercent, decimal CGPTarget, decimal CSalesTarget, decimal CSalesTargetAch, decimal CGPTargetAch, decimal CATV, decimal CASP, int CInvoiceCount, int CWWSQty, int CWWSInvoiceCount, decimal CWWSInvoPercent, decimal CWWSGPPercent, decimal CWWSGP, decimal CWWSAmountPercent, decimal CWWSAmountET, decimal CWWSAmount, decimal CWWSQtyPercent, decimal CWWSATV, decimal CWWSASP, int CNewWWSQty, int CNewWWSCardCount, decimal CNewWWSAmount, decimal CNewWWSAmountET, decimal CNewWWSGP, decimal CNewWWSASP, decimal CNewWWSGPPercent, decimal CNewWWSAmountPercent, decimal CNewWWSQtyPercent, decimal CSumWWSQty, decimal CSumWWSGPPercent, decimal CSumWWSGP, decimal CSumWWSAmountPercent, decimal CSumWWSAmountET, decimal CSumWWSAmount, decimal CSumWWSQtyPercent, decimal CSumWWSASP, int CSurveyShops, float CScores, int CSurveyCount, int DShopCount, decimal DAmount, decimal DAmtPortion, decimal DQty, decimal DGP, decimal DGPPercent, decimal DSalesTarget, decimal DSalesTargetAch, decimal DGPTarget, decimal DGPTargetAch, decimal DATV, decimal DASP, decimal DWWSAmount, decimal DWWSGPP, decimal DWWSGP, decimal DWWSQtyP, int DWWSQty, decimal DWWSAmountP, decimal DWWSATV, decimal DWWSInvoPercent, decimal DWWSASP, int DSurveyShops, float DScores, int DSurveyCount, decimal DPShopCount, decimal DPAmount, decimal DPAmtPortion, decimal DPQty, decimal DPGP, decimal DPGPPercent, decimal DPSalesTarget, decimal DPSalesTargetAch, decimal DPGPTarget, decimal DPGPTargetAch, decimal DPATV, decimal DPASP, decimal DPWWSAmount, decimal DPWWSAmountP, decimal DPWWSQty, decimal DPWWSQtyP, decimal DPWWSGP, decimal DPWWSGPP, decimal DPWWSATV, decimal DPWWSASP, decimal DPWWSInvoPercent, decimal DPNewWWSAmount, decimal DPNewWWSAmountP, decimal DPNewWWSQty, decimal DPNewWWSCardCount, decimal DPNewWWSQtyP, decimal DPNewWWSGP, decimal DPNewWWSGPP, decimal DPNewWWSASP, decimal DPSumWWSAmount, decimal DPSumWWSAmountP, decimal DPSumWWSQty, decimal DPSumWWSQtyP, decimal DPSumWWSGP, decimal DPSumWWSGPP, decimal DPSumWWSASP, decimal DPSurveyShops, float DPScores, decimal DPSurveyCount, int Totalshop, int CTotalshop) {
                TotalRow rowTotalRow = ((TotalRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Brand,
                        Description,
                        Sequence,
                        ShopCount,
                        Amount,
                        AmountET,
                        AmtPortion,
                        Qty,
                        QtyPortion,
                        GP,
                        GPPortion,
                        GPPercent,
                        SalesTarget,
                        GPTarget,
                        SalesTargetAch,
                        GPTargetAch,
                        ATV,
                        ASP,
                        InvoiceCount,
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
                        NewWWSGP,
                        NewWWSAmountET,
                        NewWWSAmount,
                        NewWWSASP,
                        NewWWSGPPercent,
                        NewWWSAmountPercent,
                        NewWWSQtyPercent,
                        SumWWSQty,
                        SumWWSGPPercent,
                        SumWWSGP,
                        SumWWSAmountPercent,
                        SumWWSAmountET,
                        SumWWSAmount,
                        SumWWSQtyPercent,
                        SumWWSASP,
                        SurveyShops,
                        Scores,
                        SurveyCount,
                        CShopCount,
                        CAmount,
                        CAmountET,
                        CAmtPortion,
                        CQty,
                        CQtyPortion,
                        CGP,
                        CGPPortion,
                        CGPPercent,
                        CGPTarget,
                        CSalesTarget,
                        CSalesTargetAch,
                        CGPTargetAch,
                        CATV,
                        CASP,
                        CInvoiceCount,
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
                        CNewWWSAmount,
                        CNewWWSAmountET,
                        CNewWWSGP,
                        CNewWWSASP,
                        CNewWWSGPPercent,
                        CNewWWSAmountPercent,
                        CNewWWSQtyPercent,
                        CSumWWSQty,
                        CSumWWSGPPercent,
                        CSumWWSGP,
                        CSumWWSAmountPercent,
                        CSumWWSAmountET,
                        CSumWWSAmount,
                        CSumWWSQtyPercent,
                        CSumWWSASP,
                        CSurveyShops,
                        CScores,
                        CSurveyCount,
                        DShopCount,
                        DAmount,
                        DAmtPortion,
                        DQty,
                        DGP,
                        DGPPercent,
                        DSalesTarget,
                        DSalesTargetAch,
                        DGPTarget,
                        DGPTargetAch,
                        DATV,
                        DASP,
                        DWWSAmount,
                        DWWSGPP,
                        DWWSGP,
                        DWWSQtyP,
                        DWWSQty,
                        DWWSAmountP,
                        DWWSATV,
                        DWWSInvoPercent,
                        DWWSASP,
                        DSurveyShops,
                        DScores,
                        DSurveyCount,
                        DPShopCount,
                        DPAmount,
                        DPAmtPortion,
                        DPQty,
                        DPGP,
                        DPGPPercent,
                        DPSalesTarget,
                        DPSalesTargetAch,
                        DPGPTarget,
                        DPGPTargetAch,
                        DPATV,
                        DPASP,
                        DPWWSAmount,
                        DPWWSAmountP,
                        DPWWSQty,
                        DPWWSQtyP,
                        DPWWSGP,
                        DPWWSGPP,
                        DPWWSATV,
                        DPWWSASP,
                        DPWWSInvoPercent,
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
                        DPSurveyShops,
                        DPScores,
                        DPSurveyCount,
                        Totalshop,
                        CTotalshop};
                rowTotalRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowTotalRow);
                return rowTotalRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TotalRow AddTotalRow(string Brand, string Description, int Sequence, int ShopCount, decimal Amount, decimal AmountET, decimal AmtPortion, int Qty, decimal QtyPortion, decimal GP, decimal GPPortion, decimal SalesTarget, decimal GPTarget, int InvoiceCount, int WWSQty, int WWSInvoiceCount, decimal WWSGP, decimal WWSAmountET, decimal WWSAmount, int NewWWSQty, int NewWWSCardCount, decimal NewWWSGP, decimal NewWWSAmountET, decimal NewWWSAmount, int SurveyShops, float Scores, int SurveyCount, int CShopCount, decimal CAmount, decimal CAmountET, decimal CAmtPortion, int CQty, decimal CQtyPortion, decimal CGP, decimal CGPPortion, decimal CGPTarget, decimal CSalesTarget, int CInvoiceCount, int CWWSQty, int CWWSInvoiceCount, decimal CWWSGP, decimal CWWSAmountET, decimal CWWSAmount, int CNewWWSQty, int CNewWWSCardCount, decimal CNewWWSAmount, decimal CNewWWSAmountET, decimal CNewWWSGP, int CSurveyShops, float CScores, int CSurveyCount, decimal DAmtPortion, float DScores, decimal DPAmtPortion, int Totalshop, int CTotalshop) {
                TotalRow rowTotalRow = ((TotalRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Brand,
                        Description,
                        Sequence,
                        ShopCount,
                        Amount,
                        AmountET,
                        AmtPortion,
                        Qty,
                        QtyPortion,
                        GP,
                        GPPortion,
                        null,
                        SalesTarget,
                        GPTarget,
                        null,
                        null,
                        null,
                        null,
                        InvoiceCount,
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
                        NewWWSGP,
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
                        null,
                        null,
                        SurveyShops,
                        Scores,
                        SurveyCount,
                        CShopCount,
                        CAmount,
                        CAmountET,
                        CAmtPortion,
                        CQty,
                        CQtyPortion,
                        CGP,
                        CGPPortion,
                        null,
                        CGPTarget,
                        CSalesTarget,
                        null,
                        null,
                        null,
                        null,
                        CInvoiceCount,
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
                        CSurveyShops,
                        CScores,
                        CSurveyCount,
                        null,
                        null,
                        DAmtPortion,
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
                        DScores,
                        null,
                        null,
                        null,
                        DPAmtPortion,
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
                        Totalshop,
                        CTotalshop};
                rowTotalRow.ItemArray = columnValuesArray;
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
                this.columnAmount = base.Columns["Amount"];
                this.columnAmountET = base.Columns["AmountET"];
                this.columnAmtPortion = base.Columns["AmtPortion"];
                this.columnQty = base.Columns["Qty"];
                this.columnQtyPortion = base.Columns["QtyPortion"];
                this.columnGP = base.Columns["GP"];
                this.columnGPPortion = base.Columns["GPPortion"];
                this.columnGPPercent = base.Columns["GPPercent"];
                this.columnSalesTarget = base.Columns["SalesTarget"];
                this.columnGPTarget = base.Columns["GPTarget"];
                this.columnSalesTargetAch = base.Columns["SalesTargetAch"];
                this.columnGPTargetAch = base.Columns["GPTargetAch"];
                this.columnATV = base.Columns["ATV"];
                this.columnASP = base.Columns["ASP"];
                this.columnInvoiceCount = base.Columns["InvoiceCount"];
                this.columnWWSQty = base.Columns["WWSQty"];
                this.columnWWSInvoiceCount = base.Columns["WWSInvoiceCount"];
                this.columnWWSInvoPercent = base.Columns["WWSInvoPercent"];
                this.columnWWSGPPercent = base.Columns["WWSGPPercent"];
                this.columnWWSGP = base.Columns["WWSGP"];
                this.columnWWSAmountPercent = base.Columns["WWSAmountPercent"];
                this.columnWWSAmountET = base.Columns["WWSAmountET"];
                this.columnWWSAmount = base.Columns["WWSAmount"];
                this.columnWWSQtyPercent = base.Columns["WWSQtyPercent"];
                this.columnWWSATV = base.Columns["WWSATV"];
                this.columnWWSASP = base.Columns["WWSASP"];
                this.columnNewWWSQty = base.Columns["NewWWSQty"];
                this.columnNewWWSCardCount = base.Columns["NewWWSCardCount"];
                this.columnNewWWSGP = base.Columns["NewWWSGP"];
                this.columnNewWWSAmountET = base.Columns["NewWWSAmountET"];
                this.columnNewWWSAmount = base.Columns["NewWWSAmount"];
                this.columnNewWWSASP = base.Columns["NewWWSASP"];
                this.columnNewWWSGPPercent = base.Columns["NewWWSGPPercent"];
                this.columnNewWWSAmountPercent = base.Columns["NewWWSAmountPercent"];
                this.columnNewWWSQtyPercent = base.Columns["NewWWSQtyPercent"];
                this.columnSumWWSQty = base.Columns["SumWWSQty"];
                this.columnSumWWSGPPercent = base.Columns["SumWWSGPPercent"];
                this.columnSumWWSGP = base.Columns["SumWWSGP"];
                this.columnSumWWSAmountPercent = base.Columns["SumWWSAmountPercent"];
                this.columnSumWWSAmountET = base.Columns["SumWWSAmountET"];
                this.columnSumWWSAmount = base.Columns["SumWWSAmount"];
                this.columnSumWWSQtyPercent = base.Columns["SumWWSQtyPercent"];
                this.columnSumWWSASP = base.Columns["SumWWSASP"];
                this.columnSurveyShops = base.Columns["SurveyShops"];
                this.columnScores = base.Columns["Scores"];
                this.columnSurveyCount = base.Columns["SurveyCount"];
                this.columnCShopCount = base.Columns["CShopCount"];
                this.columnCAmount = base.Columns["CAmount"];
                this.columnCAmountET = base.Columns["CAmountET"];
                this.columnCAmtPortion = base.Columns["CAmtPortion"];
                this.columnCQty = base.Columns["CQty"];
                this.columnCQtyPortion = base.Columns["CQtyPortion"];
                this.columnCGP = base.Columns["CGP"];
                this.columnCGPPortion = base.Columns["CGPPortion"];
                this.columnCGPPercent = base.Columns["CGPPercent"];
                this.columnCGPTarget = base.Columns["CGPTarget"];
                this.columnCSalesTarget = base.Columns["CSalesTarget"];
                this.columnCSalesTargetAch = base.Columns["CSalesTargetAch"];
                this.columnCGPTargetAch = base.Columns["CGPTargetAch"];
                this.columnCATV = base.Columns["CATV"];
                this.columnCASP = base.Columns["CASP"];
                this.columnCInvoiceCount = base.Columns["CInvoiceCount"];
                this.columnCWWSQty = base.Columns["CWWSQty"];
                this.columnCWWSInvoiceCount = base.Columns["CWWSInvoiceCount"];
                this.columnCWWSInvoPercent = base.Columns["CWWSInvoPercent"];
                this.columnCWWSGPPercent = base.Columns["CWWSGPPercent"];
                this.columnCWWSGP = base.Columns["CWWSGP"];
                this.columnCWWSAmountPercent = base.Columns["CWWSAmountPercent"];
                this.columnCWWSAmountET = base.Columns["CWWSAmountET"];
                this.columnCWWSAmount = base.Columns["CWWSAmount"];
                this.columnCWWSQtyPercent = base.Columns["CWWSQtyPercent"];
                this.columnCWWSATV = base.Columns["CWWSATV"];
                this.columnCWWSASP = base.Columns["CWWSASP"];
                this.columnCNewWWSQty = base.Columns["CNewWWSQty"];
                this.columnCNewWWSCardCount = base.Columns["CNewWWSCardCount"];
                this.columnCNewWWSAmount = base.Columns["CNewWWSAmount"];
                this.columnCNewWWSAmountET = base.Columns["CNewWWSAmountET"];
                this.columnCNewWWSGP = base.Columns["CNewWWSGP"];
                this.columnCNewWWSASP = base.Columns["CNewWWSASP"];
                this.columnCNewWWSGPPercent = base.Columns["CNewWWSGPPercent"];
                this.columnCNewWWSAmountPercent = base.Columns["CNewWWSAmountPercent"];
                this.columnCNewWWSQtyPercent = base.Columns["CNewWWSQtyPercent"];
                this.columnCSumWWSQty = base.Columns["CSumWWSQty"];
                this.columnCSumWWSGPPercent = base.Columns["CSumWWSGPPercent"];
                this.columnCSumWWSGP = base.Columns["CSumWWSGP"];
                this.columnCSumWWSAmountPercent = base.Columns["CSumWWSAmountPercent"];
                this.columnCSumWWSAmountET = base.Columns["CSumWWSAmountET"];
                this.columnCSumWWSAmount = base.Columns["CSumWWSAmount"];
                this.columnCSumWWSQtyPercent = base.Columns["CSumWWSQtyPercent"];
                this.columnCSumWWSASP = base.Columns["CSumWWSASP"];
                this.columnCSurveyShops = base.Columns["CSurveyShops"];
                this.columnCScores = base.Columns["CScores"];
                this.columnCSurveyCount = base.Columns["CSurveyCount"];
                this.columnDShopCount = base.Columns["DShopCount"];
                this.columnDAmount = base.Columns["DAmount"];
                this.columnDAmtPortion = base.Columns["DAmtPortion"];
                this.columnDQty = base.Columns["DQty"];
                this.columnDGP = base.Columns["DGP"];
                this.columnDGPPercent = base.Columns["DGPPercent"];
                this.columnDSalesTarget = base.Columns["DSalesTarget"];
                this.columnDSalesTargetAch = base.Columns["DSalesTargetAch"];
                this.columnDGPTarget = base.Columns["DGPTarget"];
                this.columnDGPTargetAch = base.Columns["DGPTargetAch"];
                this.columnDATV = base.Columns["DATV"];
                this.columnDASP = base.Columns["DASP"];
                this.columnDWWSAmount = base.Columns["DWWSAmount"];
                this.columnDWWSGPP = base.Columns["DWWSGPP"];
                this.columnDWWSGP = base.Columns["DWWSGP"];
                this.columnDWWSQtyP = base.Columns["DWWSQtyP"];
                this.columnDWWSQty = base.Columns["DWWSQty"];
                this.columnDWWSAmountP = base.Columns["DWWSAmountP"];
                this.columnDWWSATV = base.Columns["DWWSATV"];
                this.columnDWWSInvoPercent = base.Columns["DWWSInvoPercent"];
                this.columnDWWSASP = base.Columns["DWWSASP"];
                this.columnDSurveyShops = base.Columns["DSurveyShops"];
                this.columnDScores = base.Columns["DScores"];
                this.columnDSurveyCount = base.Columns["DSurveyCount"];
                this.columnDPShopCount = base.Columns["DPShopCount"];
                this.columnDPAmount = base.Columns["DPAmount"];
                this.columnDPAmtPortion = base.Columns["DPAmtPortion"];
                this.columnDPQty = base.Columns["DPQty"];
                this.columnDPGP = base.Columns["DPGP"];
                this.columnDPGPPercent = base.Columns["DPGPPercent"];
                this.columnDPSalesTarget = base.Columns["DPSalesTarget"];
                this.columnDPSalesTargetAch = base.Columns["DPSalesTargetAch"];
                this.columnDPGPTarget = base.Columns["DPGPTarget"];
                this.columnDPGPTargetAch = base.Columns["DPGPTargetAch"];
                this.columnDPATV = base.Columns["DPATV"];
                this.columnDPASP = base.Columns["DPASP"];
                this.columnDPWWSAmount = base.Columns["DPWWSAmount"];
                this.columnDPWWSAmountP = base.Columns["DPWWSAmountP"];
                this.columnDPWWSQty = base.Columns["DPWWSQty"];
                this.columnDPWWSQtyP = base.Columns["DPWWSQtyP"];
                this.columnDPWWSGP = base.Columns["DPWWSGP"];
                this.columnDPWWSGPP = base.Columns["DPWWSGPP"];
                this.columnDPWWSATV = base.Columns["DPWWSATV"];
                this.columnDPWWSASP = base.Columns["DPWWSASP"];
                this.columnDPWWSInvoPercent = base.Columns["DPWWSInvoPercent"];
                this.columnDPNewWWSAmount = base.Columns["DPNewWWSAmount"];
                this.columnDPNewWWSAmountP = base.Columns["DPNewWWSAmountP"];
                this.columnDPNewWWSQty = base.Columns["DPNewWWSQty"];
                this.columnDPNewWWSCardCount = base.Columns["DPNewWWSCardCount"];
                this.columnDPNewWWSQtyP = base.Columns["DPNewWWSQtyP"];
                this.columnDPNewWWSGP = base.Columns["DPNewWWSGP"];
                this.columnDPNewWWSGPP = base.Columns["DPNewWWSGPP"];
                this.columnDPNewWWSASP = base.Columns["DPNewWWSASP"];
                this.columnDPSumWWSAmount = base.Columns["DPSumWWSAmount"];
                this.columnDPSumWWSAmountP = base.Columns["DPSumWWSAmountP"];
                this.columnDPSumWWSQty = base.Columns["DPSumWWSQty"];
                this.columnDPSumWWSQtyP = base.Columns["DPSumWWSQtyP"];
                this.columnDPSumWWSGP = base.Columns["DPSumWWSGP"];
                this.columnDPSumWWSGPP = base.Columns["DPSumWWSGPP"];
                this.columnDPSumWWSASP = base.Columns["DPSumWWSASP"];
                this.columnDPSurveyShops = base.Columns["DPSurveyShops"];
                this.columnDPScores = base.Columns["DPScores"];
                this.columnDPSurveyCount = base.Columns["DPSurveyCount"];
                this.columnTotalshop = base.Columns["Totalshop"];
                this.columnCTotalshop = base.Columns["CTotalshop"];
            }
        }
    }
}
