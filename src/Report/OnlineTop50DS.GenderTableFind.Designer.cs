#pragma warning disable 1591

namespace Ixdenex.Report {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class OnlineTop50DS : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class GenderDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public OnlineTop50DS.GenderRow FindByGender(string Gender) {
                return ((OnlineTop50DS.GenderRow)(this.Rows.Find(new object[] {
                            Gender})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                OnlineTop50DS.GenderDataTable cln = ((OnlineTop50DS.GenderDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new GenderDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnGender = base.Columns["Gender"];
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
