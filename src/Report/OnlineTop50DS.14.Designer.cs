#pragma warning disable 1591

namespace Ixdenex.Report {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("OnlineTop50DS")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class OnlineTop50DS : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class GenderDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnGender;
            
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
            
            private global::System.Data.DataColumn columnScoresTotal;
            
            private global::System.Data.DataColumn columnScores;
            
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
            
            private global::System.Data.DataColumn columnCScoresTotal;
            
            private global::System.Data.DataColumn columnCScores;
            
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
            
            private global::System.Data.DataColumn columnDOnhandP;
            
            private global::System.Data.DataColumn columnDTransitP;
            
            private global::System.Data.DataColumn columnDAvgSalesQtyP;
            
            private global::System.Data.DataColumn columnDITOCP;
            
            private global::System.Data.DataColumn columnDWWSQtyPercent;

            private global::System.Data.DataColumn columnDWWSQtyPercentP;

            private global::System.Data.DataColumn columnDWWSAmountPercent;

            private global::System.Data.DataColumn columnDWWSAmountETPercent;

            private global::System.Data.DataColumn columnDWWSAmountPercentP;

            private global::System.Data.DataColumn columnDWWSGPPercent;
            
            private global::System.Data.DataColumn columnDWWSGPPercentP;
            
            private global::System.Data.DataColumn columnDSurveyStylesPercent;
            
            private global::System.Data.DataColumn columnDScoresPercent;
            
            private global::System.Data.DataColumn columnDSurveyCountPercent;
            
            private global::System.Data.DataColumn columnDPOUnCompleteQtyP;
            
            private global::System.Data.DataColumn columnDPOCompleteQtyP;
            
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
