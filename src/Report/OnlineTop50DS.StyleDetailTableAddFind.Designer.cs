namespace Ixdenex.Report {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class OnlineTop50DS : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class StyleDetailDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public OnlineTop50DS.StyleDetailRow AddStyleDetailRow(int Index, string StyleCode, int BrandBit, string Brand, string Style, string StyleDesc, string GenderID, string GenderDesc, string TopBottomID, string TopBottomDesc, string GarmentID, string GarmentDesc, string Category, int Qty, decimal QtyPercent, decimal Amount, decimal AmountET, decimal ASP, decimal Cost, decimal GP, decimal GPPercent, decimal SalesPortion, decimal SalesSGPortion, int Onhand, decimal OnhandPercent, int Transit, int Last7DaysSalesQty, int AvgSalesQty, int ITOC, decimal WWSQty, decimal WWSQtyPercent, decimal WWSAmount, decimal WWSAmountET, decimal WWSAmountPercent, decimal WWSGP, decimal WWSGPPercent, float Scores, int SurveyCount, int POUnCompleteQty, int POCompleteQty, int CQty, decimal CQtyPercent, decimal CAmount, decimal CASP, decimal CCost, decimal CGP, decimal CAmountET, decimal CGPPercent, decimal CSalesPortion, decimal CSalesSGPortion, int COnhand, decimal COnhandPercent, int CTransit, int CLast7DaysSalesQty, int CAvgSalesQty, int CITOC, int CWWSQty, decimal CWWSQtyPercent, decimal CWWSAmount, decimal CWWSAmountET, decimal CWWSAmountPercent, decimal CWWSGP, decimal CWWSGPPercent, float CScores, int CSurveyCount, int CPOUnCompleteQty, int CPOCompleteQty, int DetailDescPosition, string StyleType, string DesignBy, System.DateTime ReceiveDate) {
                OnlineTop50DS.StyleDetailRow rowStyleDetailRow = ((OnlineTop50DS.StyleDetailRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Index,
                        StyleCode,
                        BrandBit,
                        Brand,
                        Style,
                        StyleDesc,
                        GenderID,
                        GenderDesc,
                        TopBottomID,
                        TopBottomDesc,
                        GarmentID,
                        GarmentDesc,
                        Category,
                        Qty,
                        QtyPercent,
                        Amount,
                        AmountET,
                        ASP,
                        Cost,
                        GP,
                        GPPercent,
                        SalesPortion,
                        SalesSGPortion,
                        Onhand,
                        OnhandPercent,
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
                        Scores,
                        SurveyCount,
                        POUnCompleteQty,
                        POCompleteQty,
                        CQty,
                        CQtyPercent,
                        CAmount,
                        CASP,
                        CCost,
                        CGP,
                        CAmountET,
                        CGPPercent,
                        CSalesPortion,
                        CSalesSGPortion,
                        COnhand,
                        COnhandPercent,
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
                        CScores,
                        CSurveyCount,
                        CPOUnCompleteQty,
                        CPOCompleteQty,
                        DetailDescPosition,
                        StyleType,
                        DesignBy,
                        ReceiveDate};
                rowStyleDetailRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowStyleDetailRow);
                return rowStyleDetailRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public OnlineTop50DS.StyleDetailRow AddStyleDetailRow(int Index, string StyleCode, int BrandBit, string Brand, string Style, string StyleDesc, string GenderID, string GenderDesc, string TopBottomID, string TopBottomDesc, string GarmentID, string GarmentDesc, string Category, int Qty, decimal QtyPercent, decimal Amount, decimal AmountET, decimal Cost, decimal GP, decimal GPPercent, decimal SalesPortion, decimal SalesSGPortion, int Onhand, decimal OnhandPercent, int Transit, int Last7DaysSalesQty, decimal WWSQty, decimal WWSAmount, decimal WWSAmountET, decimal WWSGP, float Scores, int SurveyCount, int POUnCompleteQty, int POCompleteQty, int CQty, decimal CQtyPercent, decimal CAmount, decimal CCost, decimal CGP, decimal CAmountET, decimal CGPPercent, decimal CSalesPortion, decimal CSalesSGPortion, int COnhand, decimal COnhandPercent, int CTransit, int CLast7DaysSalesQty, int CWWSQty, decimal CWWSAmount, decimal CWWSAmountET, decimal CWWSGP, float CScores, int CSurveyCount, int CPOUnCompleteQty, int CPOCompleteQty, int DetailDescPosition, string StyleType, string DesignBy, System.DateTime ReceiveDate) {
                OnlineTop50DS.StyleDetailRow rowStyleDetailRow = ((OnlineTop50DS.StyleDetailRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Index,
                        StyleCode,
                        BrandBit,
                        Brand,
                        Style,
                        StyleDesc,
                        GenderID,
                        GenderDesc,
                        TopBottomID,
                        TopBottomDesc,
                        GarmentID,
                        GarmentDesc,
                        Category,
                        Qty,
                        QtyPercent,
                        Amount,
                        AmountET,
                        null,
                        Cost,
                        GP,
                        GPPercent,
                        SalesPortion,
                        SalesSGPortion,
                        Onhand,
                        OnhandPercent,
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
                        Scores,
                        SurveyCount,
                        POUnCompleteQty,
                        POCompleteQty,
                        CQty,
                        CQtyPercent,
                        CAmount,
                        null,
                        CCost,
                        CGP,
                        CAmountET,
                        CGPPercent,
                        CSalesPortion,
                        CSalesSGPortion,
                        COnhand,
                        COnhandPercent,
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
                        CScores,
                        CSurveyCount,
                        CPOUnCompleteQty,
                        CPOCompleteQty,
                        DetailDescPosition,
                        StyleType,
                        DesignBy,
                        ReceiveDate};
                rowStyleDetailRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowStyleDetailRow);
                return rowStyleDetailRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public OnlineTop50DS.StyleDetailRow FindByStyle(string Style) {
                return ((OnlineTop50DS.StyleDetailRow)(this.Rows.Find(new object[] {
                            Style})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                OnlineTop50DS.StyleDetailDataTable cln = ((OnlineTop50DS.StyleDetailDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new StyleDetailDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnIndex = base.Columns["Index"];
                this.columnStyleCode = base.Columns["StyleCode"];
                this.columnBrandBit = base.Columns["BrandBit"];
                this.columnBrand = base.Columns["Brand"];
                this.columnStyle = base.Columns["Style"];
                this.columnStyleDesc = base.Columns["StyleDesc"];
                this.columnGenderID = base.Columns["GenderID"];
                this.columnGenderDesc = base.Columns["GenderDesc"];
                this.columnTopBottomID = base.Columns["TopBottomID"];
                this.columnTopBottomDesc = base.Columns["TopBottomDesc"];
                this.columnGarmentID = base.Columns["GarmentID"];
                this.columnGarmentDesc = base.Columns["GarmentDesc"];
                this.columnCategory = base.Columns["Category"];
                this.columnQty = base.Columns["Qty"];
                this.columnQtyPercent = base.Columns["QtyPercent"];
                this.columnAmount = base.Columns["Amount"];
                this.columnAmountET = base.Columns["AmountET"];
                this.columnASP = base.Columns["ASP"];
                this.columnCost = base.Columns["Cost"];
                this.columnGP = base.Columns["GP"];
                this.columnGPPercent = base.Columns["GPPercent"];
                this.columnSalesPortion = base.Columns["SalesPortion"];
                this.columnSalesSGPortion = base.Columns["SalesSGPortion"];
                this.columnOnhand = base.Columns["Onhand"];
                this.columnOnhandPercent = base.Columns["OnhandPercent"];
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
                this.columnScores = base.Columns["Scores"];
                this.columnSurveyCount = base.Columns["SurveyCount"];
                this.columnPOUnCompleteQty = base.Columns["POUnCompleteQty"];
                this.columnPOCompleteQty = base.Columns["POCompleteQty"];
                this.columnCQty = base.Columns["CQty"];
                this.columnCQtyPercent = base.Columns["CQtyPercent"];
                this.columnCAmount = base.Columns["CAmount"];
                this.columnCASP = base.Columns["CASP"];
                this.columnCCost = base.Columns["CCost"];
                this.columnCGP = base.Columns["CGP"];
                this.columnCAmountET = base.Columns["CAmountET"];
                this.columnCGPPercent = base.Columns["CGPPercent"];
                this.columnCSalesPortion = base.Columns["CSalesPortion"];
                this.columnCSalesSGPortion = base.Columns["CSalesSGPortion"];
                this.columnCOnhand = base.Columns["COnhand"];
                this.columnCOnhandPercent = base.Columns["COnhandPercent"];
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
                this.columnCScores = base.Columns["CScores"];
                this.columnCSurveyCount = base.Columns["CSurveyCount"];
                this.columnCPOUnCompleteQty = base.Columns["CPOUnCompleteQty"];
                this.columnCPOCompleteQty = base.Columns["CPOCompleteQty"];
                this.columnDetailDescPosition = base.Columns["DetailDescPosition"];
                this.columnStyleType = base.Columns["StyleType"];
                this.columnDesignBy = base.Columns["DesignBy"];
                this.columnReceiveDate = base.Columns["ReceiveDate"];
            }
        }
    }
}
