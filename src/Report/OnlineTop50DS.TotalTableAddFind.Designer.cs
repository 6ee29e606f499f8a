#pragma warning disable 1591

namespace Ixdenex.Report {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class OnlineTop50DS : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class TotalDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DPOUnCompleteQtyPColumn {
                get {
                    return this.columnDPOUnCompleteQtyP;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DPOCompleteQtyPColumn {
                get {
                    return this.columnDPOCompleteQtyP;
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
            public TotalRow AddTotalRow(string Rank, string Description, int Qty, decimal QtyPortion, decimal Amount, decimal AmountPortion, decimal AmountSGPortion, decimal AmountET, decimal GP, decimal GPPortion, decimal GPPercent, decimal ASP, int Onhand, int Transit, int Last7DaysSalesQty, int AvgSalesQty, int ITOC, decimal WWSQty, decimal WWSQtyPercent, decimal WWSAmount, decimal WWSAmountET, decimal WWSAmountPercent, decimal WWSGP, decimal WWSGPPercent, int SurveyStyles, float ScoresTotal, float Scores, int SurveyCount, int POUnCompleteQty, int POCompleteQty, int CQty, decimal CQtyPortion, decimal CAmount, decimal CAmountPortion, decimal CAmountSGPortion, decimal CAmountET, decimal CGP, decimal CGPPortion, decimal CGPPercent, decimal CASP, int COnhand, int CTransit, int CLast7DaysSalesQty, int CAvgSalesQty, decimal CITOC, int CWWSQty, decimal CWWSQtyPercent, decimal CWWSAmount, decimal CWWSAmountET, decimal CWWSAmountPercent, decimal CWWSGP, decimal CWWSGPPercent, int CSurveyStyles, float CScoresTotal, float CScores, int CSurveyCount, int CPOUnCompleteQty, int CPOCompleteQty, decimal DQtyP, decimal DQtyPortionP, decimal DAmountP, decimal DAmountPortionP, decimal DAmountSGPortionP, decimal DAmountET, decimal DGPP, decimal DGPPortionP, decimal DGPPercentP, decimal DASPP, decimal DOnhandP, decimal DTransitP, decimal DAvgSalesQtyP, decimal DITOCP, decimal DWWSQtyPercent, decimal DWWSQtyPercentP, decimal DWWSAmountPercent, decimal DWWSAmountETPercent, decimal DWWSAmountPercentP, decimal DWWSGPPercent, decimal DWWSGPPercentP, decimal DSurveyStylesPercent, decimal DScoresPercent, decimal DSurveyCountPercent, decimal DPOUnCompleteQtyP, decimal DPOCompleteQtyP) {
                TotalRow rowTotalRow = ((TotalRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Rank,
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
                        ScoresTotal,
                        Scores,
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
                        CScoresTotal,
                        CScores,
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
                        DOnhandP,
                        DTransitP,
                        DAvgSalesQtyP,
                        DITOCP,
                        DWWSQtyPercent,
                        DWWSQtyPercentP,
                        DWWSAmountPercent,
                        DWWSAmountETPercent,
                        DWWSAmountPercentP,
                        DWWSGPPercent,
                        DWWSGPPercentP,
                        DSurveyStylesPercent,
                        DScoresPercent,
                        DSurveyCountPercent,
                        DPOUnCompleteQtyP,
                        DPOCompleteQtyP};
                rowTotalRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowTotalRow);
                return rowTotalRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TotalRow AddTotalRow(string Rank, string Description, int Qty, decimal QtyPortion, decimal Amount, decimal AmountPortion, decimal AmountSGPortion, decimal AmountET, decimal GP, decimal GPPortion, int Onhand, int Transit, int Last7DaysSalesQty, decimal WWSQty, decimal WWSAmount, decimal WWSAmountET, decimal WWSGP, int SurveyStyles, float ScoresTotal, int SurveyCount, int POUnCompleteQty, int POCompleteQty, int CQty, decimal CQtyPortion, decimal CAmount, decimal CAmountPortion, decimal CAmountSGPortion, decimal CAmountET, decimal CGP, decimal CGPPortion, decimal CASP, int COnhand, int CTransit, int CLast7DaysSalesQty, int CWWSQty, decimal CWWSAmount, decimal CWWSAmountET, decimal CWWSGP, int CSurveyStyles, float CScoresTotal, int CSurveyCount, int CPOUnCompleteQty, int CPOCompleteQty) {
                TotalRow rowTotalRow = ((TotalRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Rank,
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
                        ScoresTotal,
                        null,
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
                        CScoresTotal,
                        null,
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
                rowTotalRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowTotalRow);
                return rowTotalRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TotalRow FindByRank(string Rank) {
                return ((TotalRow)(this.Rows.Find(new object[] {
                            Rank})));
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
                this.columnRank = base.Columns["Rank"];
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
                this.columnScoresTotal = base.Columns["ScoresTotal"];
                this.columnScores = base.Columns["Scores"];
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
                this.columnCScoresTotal = base.Columns["CScoresTotal"];
                this.columnCScores = base.Columns["CScores"];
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
                this.columnDOnhandP = base.Columns["DOnhandP"];
                this.columnDTransitP = base.Columns["DTransitP"];
                this.columnDAvgSalesQtyP = base.Columns["DAvgSalesQtyP"];
                this.columnDITOCP = base.Columns["DITOCP"];
                this.columnDWWSQtyPercent = base.Columns["DWWSQtyPercent"];
                this.columnDWWSQtyPercentP = base.Columns["DWWSQtyPercentP"];
                this.columnDWWSAmountPercent = base.Columns["DWWSAmountPercent"];
                this.columnDWWSAmountETPercent = base.Columns["DWWSAmountETPercent"];
                this.columnDWWSAmountPercentP = base.Columns["DWWSAmountPercentP"];
                this.columnDWWSGPPercent = base.Columns["DWWSGPPercent"];
                this.columnDWWSGPPercentP = base.Columns["DWWSGPPercentP"];
                this.columnDSurveyStylesPercent = base.Columns["DSurveyStylesPercent"];
                this.columnDScoresPercent = base.Columns["DScoresPercent"];
                this.columnDSurveyCountPercent = base.Columns["DSurveyCountPercent"];
                this.columnDPOUnCompleteQtyP = base.Columns["DPOUnCompleteQtyP"];
                this.columnDPOCompleteQtyP = base.Columns["DPOCompleteQtyP"];
            }
        }
    }
}

#pragma warning restore 1591
