namespace Ixdenex.Report {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class OnlineTop50DS : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class DesignDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnDesign;
            
            private global::System.Data.DataColumn columnDescription;
            
            private global::System.Data.DataColumn columnQty;
            
            private global::System.Data.DataColumn columnQtyPortion;
            
            private global::System.Data.DataColumn columnAmount;
            
            private global::System.Data.DataColumn columnAmountPortion;

            private global::System.Data.DataColumn columnAmountSGPortion;
            
            private global::System.Data.DataColumn columnAmountET;

            private global::System.Data.DataColumn columnGP;
            
            private global::System.Data.DataColumn columnGPPortion;
            
            private global::System.Data.DataColumn columnGPPercent;
            
            private global::System.Data.DataColumn columnASP;
            
            private global::System.Data.DataColumn columnOnhand;

            private global::System.Data.DataColumn columnTransit;
            
            private global::System.Data.DataColumn columnLast7DaysSalesQty;
            
            private global::System.Data.DataColumn columnAvgSalesQty;
            
            private global::System.Data.DataColumn columnITOC;
            
            private global::System.Data.DataColumn columnWWSQty;
            
            private global::System.Data.DataColumn columnWWSQtyPercent;
            
            private global::System.Data.DataColumn columnWWSAmount;

            private global::System.Data.DataColumn columnWWSAmountET;

            private global::System.Data.DataColumn columnWWSAmountPercent;

            private global::System.Data.DataColumn columnWWSGP;
            
            private global::System.Data.DataColumn columnWWSGPPercent;
            
            private global::System.Data.DataColumn columnSurveyStyles;
            
            private global::System.Data.DataColumn columnScores;
            
            private global::System.Data.DataColumn columnScoresTotal;
            
            private global::System.Data.DataColumn columnSurveyCount;
            
            private global::System.Data.DataColumn columnPOUnCompleteQty;
            
            private global::System.Data.DataColumn columnPOCompleteQty;
            
            private global::System.Data.DataColumn columnCQty;

            private global::System.Data.DataColumn columnCQtyPortion;

            private global::System.Data.DataColumn columnCAmount;

            private global::System.Data.DataColumn columnCAmountPortion;

            private global::System.Data.DataColumn columnCAmountSGPortion;

            private global::System.Data.DataColumn columnCAmountET;

            private global::System.Data.DataColumn columnCGP;

            private global::System.Data.DataColumn columnCGPPortion;

            private global::System.Data.DataColumn columnCGPPercent;

            private global::System.Data.DataColumn columnCASP;

            private global::System.Data.DataColumn columnCOnhand;

            private global::System.Data.DataColumn columnCTransit;

            private global::System.Data.DataColumn columnCLast7DaysSalesQty;

            private global::System.Data.DataColumn columnCAvgSalesQty;

            private global::System.Data.DataColumn columnCITOC;

            private global::System.Data.DataColumn columnCWWSQty;

            private global::System.Data.DataColumn columnCWWSQtyPercent;

            private global::System.Data.DataColumn columnCWWSAmount;

            private global::System.Data.DataColumn columnCWWSAmountET;

            private global::System.Data.DataColumn columnCWWSAmountPercent;

            private global::System.Data.DataColumn columnCWWSGP;

            private global::System.Data.DataColumn columnCWWSGPPercent;

            private global::System.Data.DataColumn columnCSurveyStyles;

            private global::System.Data.DataColumn columnCScores;

            private global::System.Data.DataColumn columnCScoresTotal;

            private global::System.Data.DataColumn columnCSurveyCount;

            private global::System.Data.DataColumn columnCPOUnCompleteQty;

            private global::System.Data.DataColumn columnCPOCompleteQty;

            private global::System.Data.DataColumn columnDQtyP;

            private global::System.Data.DataColumn columnDQtyPortionP;

            private global::System.Data.DataColumn columnDAmountP;

            private global::System.Data.DataColumn columnDAmountPortionP;

            private global::System.Data.DataColumn columnDAmountSGPortionP;

            private global::System.Data.DataColumn columnDAmountET;

            private global::System.Data.DataColumn columnDGPP;

            private global::System.Data.DataColumn columnDGPPortionP;

            private global::System.Data.DataColumn columnDGPPercentP;

            private global::System.Data.DataColumn columnDASPP;

            private global::System.Data.DataColumn columnDAvgSalesQtyP;

            private global::System.Data.DataColumn columnDTransitP;

            private global::System.Data.DataColumn columnDOnhandP;

            private global::System.Data.DataColumn columnDITOCP;

            private global::System.Data.DataColumn columnDWWSQtyPercent;

            private global::System.Data.DataColumn columnDWWSQtyPercentP;

            private global::System.Data.DataColumn columnDWWSAmountPercent;

            private global::System.Data.DataColumn columnDWWSAmountETPercent;

            private global::System.Data.DataColumn columnDWWSAmountPercentP;

            private global::System.Data.DataColumn columnDWWSGPPercent;

            private global::System.Data.DataColumn columnDSurveyStylesPercent;

            private global::System.Data.DataColumn columnDScoresPercent;

            private global::System.Data.DataColumn columnDSurveyCountPercent;

            private global::System.Data.DataColumn columnDWWSGPPercentP;

            private global::System.Data.DataColumn columnDPOUnCompleteQtyP;

            private global::System.Data.DataColumn columnDPOCompleteQtyP;
            
            public event DesignRowChangeEventHandler DesignRowChanging;
            
            public event DesignRowChangeEventHandler DesignRowChanged;
            
            public event DesignRowChangeEventHandler DesignRowDeleting;
            
            public event DesignRowChangeEventHandler DesignRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddDesignRow(DesignRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DesignRow AddDesignRow(string Design, string Description, int Qty, decimal QtyPortion, decimal Amount, decimal AmountPortion, decimal AmountSGPortion, decimal AmountET, decimal GP, decimal GPPortion, decimal GPPercent, decimal ASP, int Onhand, int Transit, int Last7DaysSalesQty, int AvgSalesQty, int ITOC, decimal WWSQty, decimal WWSQtyPercent, decimal WWSAmount, decimal WWSAmountET, decimal WWSAmountPercent, decimal WWSGP, decimal WWSGPPercent, int SurveyStyles, float Scores, float ScoresTotal, int SurveyCount, int POUnCompleteQty, int POCompleteQty, int CQty, decimal CQtyPortion, decimal CAmount, decimal CAmountPortion, decimal CAmountSGPortion, decimal CAmountET, decimal CGP, decimal CGPPortion, decimal CGPPercent, decimal CASP, int COnhand, int CTransit, int CLast7DaysSalesQty, int CAvgSalesQty, int CITOC, int CWWSQty, decimal CWWSQtyPercent, decimal CWWSAmount, decimal CWWSAmountET, decimal CWWSAmountPercent, decimal CWWSGP, decimal CWWSGPPercent, int CSurveyStyles, float CScores, float CScoresTotal, int CSurveyCount, int CPOUnCompleteQty, int CPOCompleteQty, decimal DQtyP, decimal DQtyPortionP, decimal DAmountP, decimal DAmountPortionP, decimal DAmountSGPortionP, decimal DAmountET, decimal DGPP, decimal DGPPortionP, decimal DGPPercentP, decimal DASPP, decimal DAvgSalesQtyP, decimal DTransitP, decimal DOnhandP, decimal DITOCP, decimal DWWSQtyPercent, decimal DWWSQtyPercentP, decimal DWWSAmountPercent, decimal DWWSAmountETPercent, decimal DWWSAmountPercentP, decimal DWWSGPPercent, decimal DSurveyStylesPercent, decimal DScoresPercent, decimal DSurveyCountPercent, decimal DWWSGPPercentP, decimal DPOUnCompleteQtyP, decimal DPOCompleteQtyP) {
                DesignRow rowDesignRow = ((DesignRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Design,
                        Description,
                        Qty,
                        QtyPortion,
                        Amount,
                        AmountPortion,
                        AmountSGPortion,
                        AmountET,
                        GP,
                        GPPortion,
                        GPPercent,
                        ASP,
                        Onhand,
                        Transit,
                        Last7DaysSalesQty,
                        AvgSalesQty,
                        ITOC,
                        WWSQty,
                        WWSQtyPercent,
                        WWSAmount,
                        WWSAmountET,
                        WWSAmountPercent,
                        WWSGP,
                        WWSGPPercent,
                        SurveyStyles,
                        Scores,
                        ScoresTotal,
                        SurveyCount,
                        POUnCompleteQty,
                        POCompleteQty,
                        CQty,
                        CQtyPortion,
                        CAmount,
                        CAmountPortion,
                        CAmountSGPortion,
                        CAmountET,
                        CGP,
                        CGPPortion,
                        CGPPercent,
                        CASP,
                        COnhand,
                        CTransit,
                        CLast7DaysSalesQty,
                        CAvgSalesQty,
                        CITOC,
                        CWWSQty,
                        CWWSQtyPercent,
                        CWWSAmount,
                        CWWSAmountET,
                        CWWSAmountPercent,
                        CWWSGP,
                        CWWSGPPercent,
                        CSurveyStyles,
                        CScores,
                        CScoresTotal,
                        CSurveyCount,
                        CPOUnCompleteQty,
                        CPOCompleteQty,
                        DQtyP,
                        DQtyPortionP,
                        DAmountP,
                        DAmountPortionP,
                        DAmountSGPortionP,
                        DAmountET,
                        DGPP,
                        DGPPortionP,
                        DGPPercentP,
                        DASPP,
                        DAvgSalesQtyP,
                        DTransitP,
                        DOnhandP,
                        DITOCP,
                        DWWSQtyPercent,
                        DWWSQtyPercentP,
                        DWWSAmountPercent,
                        DWWSAmountETPercent,
                        DWWSAmountPercentP,
                        DWWSGPPercent,
                        DSurveyStylesPercent,
                        DScoresPercent,
                        DSurveyCountPercent,
                        DWWSGPPercentP,
                        DPOUnCompleteQtyP,
                        DPOCompleteQtyP};
                rowDesignRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowDesignRow);
                return rowDesignRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DesignRow AddDesignRow(string Design, string Description, int Qty, decimal QtyPortion, decimal Amount, decimal AmountPortion, decimal AmountSGPortion, decimal AmountET, decimal GP, decimal GPPortion, int Onhand, int Transit, int Last7DaysSalesQty, decimal WWSQty, decimal WWSAmount, decimal WWSAmountET, decimal WWSGP, int SurveyStyles, float ScoresTotal, int SurveyCount, int POUnCompleteQty, int POCompleteQty, int CQty, decimal CQtyPortion, decimal CAmount, decimal CAmountPortion, decimal CAmountSGPortion, decimal CAmountET, decimal CGP, decimal CGPPortion, decimal CASP, int COnhand, int CTransit, int CLast7DaysSalesQty, int CWWSQty, decimal CWWSAmount, decimal CWWSAmountET, decimal CWWSGP, int CSurveyStyles, float CScoresTotal, int CSurveyCount, int CPOUnCompleteQty, int CPOCompleteQty) {
                DesignRow rowDesignRow = ((DesignRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Design,
                        Description,
                        Qty,
                        QtyPortion,
                        Amount,
                        AmountPortion,
                        AmountSGPortion,
                        AmountET,
                        GP,
                        GPPortion,
                        null,
                        null,
                        Onhand,
                        Transit,
                        Last7DaysSalesQty,
                        null,
                        null,
                        WWSQty,
                        null,
                        WWSAmount,
                        WWSAmountET,
                        null,
                        WWSGP,
                        null,
                        SurveyStyles,
                        null,
                        ScoresTotal,
                        SurveyCount,
                        POUnCompleteQty,
                        POCompleteQty,
                        CQty,
                        CQtyPortion,
                        CAmount,
                        CAmountPortion,
                        CAmountSGPortion,
                        CAmountET,
                        CGP,
                        CGPPortion,
                        null,
                        CASP,
                        COnhand,
                        CTransit,
                        CLast7DaysSalesQty,
                        null,
                        null,
                        CWWSQty,
                        null,
                        CWWSAmount,
                        CWWSAmountET,
                        null,
                        CWWSGP,
                        null,
                        CSurveyStyles,
                        null,
                        CScoresTotal,
                        CSurveyCount,
                        CPOUnCompleteQty,
                        CPOCompleteQty,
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
                        null};
                rowDesignRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowDesignRow);
                return rowDesignRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DesignRow FindByDesign(string Design) {
                return ((DesignRow)(this.Rows.Find(new object[] {
                            Design})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                DesignDataTable cln = ((DesignDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new DesignDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnDesign = base.Columns["Design"];
                this.columnDescription = base.Columns["Description"];
                this.columnQty = base.Columns["Qty"];
                this.columnQtyPortion = base.Columns["QtyPortion"];
                this.columnAmount = base.Columns["Amount"];
                this.columnAmountPortion = base.Columns["AmountPortion"];
                this.columnAmountSGPortion = base.Columns["AmountSGPortion"];
                this.columnAmountET = base.Columns["AmountET"];
                this.columnGP = base.Columns["GP"];
                this.columnGPPortion = base.Columns["GPPortion"];
                this.columnGPPercent = base.Columns["GPPercent"];
                this.columnASP = base.Columns["ASP"];
                this.columnOnhand = base.Columns["Onhand"];
                this.columnTransit = base.Columns["Transit"];
                this.columnLast7DaysSalesQty = base.Columns["Last7DaysSalesQty"];
                this.columnAvgSalesQty = base.Columns["AvgSalesQty"];
                this.columnITOC = base.Columns["ITOC"];
                this.columnWWSQty = base.Columns["WWSQty"];
                this.columnWWSQtyPercent = base.Columns["WWSQtyPercent"];
                this.columnWWSAmount = base.Columns["WWSAmount"];
                this.columnWWSAmountET = base.Columns["WWSAmountET"];
                this.columnWWSAmountPercent = base.Columns["WWSAmountPercent"];
                this.columnWWSGP = base.Columns["WWSGP"];
                this.columnWWSGPPercent = base.Columns["WWSGPPercent"];
                this.columnSurveyStyles = base.Columns["SurveyStyles"];
                this.columnScores = base.Columns["Scores"];
                this.columnScoresTotal = base.Columns["ScoresTotal"];
                this.columnSurveyCount = base.Columns["SurveyCount"];
                this.columnPOUnCompleteQty = base.Columns["POUnCompleteQty"];
                this.columnPOCompleteQty = base.Columns["POCompleteQty"];
                this.columnCQty = base.Columns["CQty"];
                this.columnCQtyPortion = base.Columns["CQtyPortion"];
                this.columnCAmount = base.Columns["CAmount"];
                this.columnCAmountPortion = base.Columns["CAmountPortion"];
                this.columnCAmountSGPortion = base.Columns["CAmountSGPortion"];
                this.columnCAmountET = base.Columns["CAmountET"];
                this.columnCGP = base.Columns["CGP"];
                this.columnCGPPortion = base.Columns["CGPPortion"];
                this.columnCGPPercent = base.Columns["CGPPercent"];
                this.columnCASP = base.Columns["CASP"];
                this.columnCOnhand = base.Columns["COnhand"];
                this.columnCTransit = base.Columns["CTransit"];
                this.columnCLast7DaysSalesQty = base.Columns["CLast7DaysSalesQty"];
                this.columnCAvgSalesQty = base.Columns["CAvgSalesQty"];
                this.columnCITOC = base.Columns["CITOC"];
                this.columnCWWSQty = base.Columns["CWWSQty"];
                this.columnCWWSQtyPercent = base.Columns["CWWSQtyPercent"];
                this.columnCWWSAmount = base.Columns["CWWSAmount"];
                this.columnCWWSAmountET = base.Columns["CWWSAmountET"];
                this.columnCWWSAmountPercent = base.Columns["CWWSAmountPercent"];
                this.columnCWWSGP = base.Columns["CWWSGP"];
                this.columnCWWSGPPercent = base.Columns["CWWSGPPercent"];
                this.columnCSurveyStyles = base.Columns["CSurveyStyles"];
                this.columnCScores = base.Columns["CScores"];
                this.columnCScoresTotal = base.Columns["CScoresTotal"];
                this.columnCSurveyCount = base.Columns["CSurveyCount"];
                this.columnCPOUnCompleteQty = base.Columns["CPOUnCompleteQty"];
                this.columnCPOCompleteQty = base.Columns["CPOCompleteQty"];
                this.columnDQtyP = base.Columns["DQtyP"];
                this.columnDQtyPortionP = base.Columns["DQtyPortionP"];
                this.columnDAmountP = base.Columns["DAmountP"];
                this.columnDAmountPortionP = base.Columns["DAmountPortionP"];
                this.columnDAmountSGPortionP = base.Columns["DAmountSGPortionP"];
                this.columnDAmountET = base.Columns["DAmountET"];
                this.columnDGPP = base.Columns["DGPP"];
                this.columnDGPPortionP = base.Columns["DGPPortionP"];
                this.columnDGPPercentP = base.Columns["DGPPercentP"];
                this.columnDASPP = base.Columns["DASPP"];
                this.columnDAvgSalesQtyP = base.Columns["DAvgSalesQtyP"];
                this.columnDTransitP = base.Columns["DTransitP"];
                this.columnDOnhandP = base.Columns["DOnhandP"];
                this.columnDITOCP = base.Columns["DITOCP"];
                this.columnDWWSQtyPercent = base.Columns["DWWSQtyPercent"];
                this.columnDWWSQtyPercentP = base.Columns["DWWSQtyPercentP"];
                this.columnDWWSAmountPercent = base.Columns["DWWSAmountPercent"];
                this.columnDWWSAmountETPercent = base.Columns["DWWSAmountETPercent"];
                this.columnDWWSAmountPercentP = base.Columns["DWWSAmountPercentP"];
                this.columnDWWSGPPercent = base.Columns["DWWSGPPercent"];
                this.columnDSurveyStylesPercent = base.Columns["DSurveyStylesPercent"];
                this.columnDScoresPercent = base.Columns["DScoresPercent"];
                this.columnDSurveyCountPercent = base.Columns["DSurveyCountPercent"];
                this.columnDWWSGPPercentP = base.Columns["DWWSGPPercentP"];
                this.columnDPOUnCompleteQtyP = base.Columns["DPOUnCompleteQtyP"];
                this.columnDPOCompleteQtyP = base.Columns["DPOCompleteQtyP"];
            }
        }
    }
}
