namespace Ixdenex.Report {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class OnlineTop50DS : global::System.Data.DataSet {
        public partial class StyleDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StyleRow AddStyleRow(int Index, string Product, string StyleDesc, string StyleCode, string Brand, int BrandBit, string GenderID, 
                        string GenderDesc, string TopBottomID, string TopBottomDesc, string GarmentID, string GarmentDesc, string Category, 
                        int ItemCount, int Qty, decimal QtyPercent, decimal Amount, decimal ASP, decimal CostTotal, decimal Cost, decimal GP, 
                        decimal GPPercent, decimal SalesPortion, decimal SalesSGPortion, decimal AmountET, int Onhand, decimal OnhandPercent, 
                        int Transit, int ITOC, int AvgSalesQty, int Last7DaysSalesQty, decimal WWSQty, decimal WWSQtyPercent, decimal WWSAmount, 
                        decimal WWSAmountET, decimal WWSAmountPercent, decimal WWSGP, decimal WWSGPPercent, float Scores, float ScoresTotal, 
                        int SurveyItems, int SurveyCount, int POUnCompleteQty, int POCompleteQty, int CQty, decimal CQtyPercent, decimal CAmount, 
                        decimal CASP, decimal CCostTotal, decimal CCost, decimal CGP, decimal CGPPercent, decimal CSalesPortion, decimal CSalesSGPortion, 
                        decimal CAmountET, int COnhand, decimal COnhandPercent, int CTransit, int CITOC, int CAvgSalesQty, int CLast7DaysSalesQty, 
                        int CWWSQty, decimal CWWSQtyPercent, decimal CWWSAmount, decimal CWWSAmountET, decimal CWWSAmountPercent, decimal CWWSGP, 
                        decimal CWWSGPPercent, float CScores, float CScoresTotal, int CSurveyItems, int CSurveyCount, int CPOUnCompleteQty, int CPOCompleteQty, 
                        int DetailDescPosition, string StyleType, string DesignBy, decimal DQtyPercent, decimal DQtyPercentP, decimal DAmountPercent, 
                        decimal DAmountETPercent, decimal DASPPercent, decimal DCostPercent, decimal DGPPercent, decimal DGPPercntP, decimal DSalesPortionP, 
                        decimal DSalesSGPortionP, decimal DOnhandPercent, decimal DOnhandPercentP, decimal DTransitPercent, decimal DAvgSalesQtyPercent, 
                        decimal DWWSQtyPercent, decimal DWWSQtyPercentP, decimal DWWSAmountPercent, decimal DWWSAmountETPercent, decimal DWWSAmountPercentP, 
                        decimal DWWSGPPercent, decimal DWWSGPPercentP, decimal DScoresPercent, decimal DSurveyCountPercent, decimal DPOUnCompleteQtyP, 
                        decimal DPOCompleteQtyP, decimal CITOCPercent, System.DateTime ReceiveDate) {
                StyleRow rowStyleRow = ((StyleRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Index,
                        Product,
                        StyleDesc,
                        StyleCode,
                        Brand,
                        BrandBit,
                        GenderID,
                        GenderDesc,
                        TopBottomID,
                        TopBottomDesc,
                        GarmentID,
                        GarmentDesc,
                        Category,
                        ItemCount,
                        Qty,
                        QtyPercent,
                        Amount,
                        ASP,
                        CostTotal,
                        Cost,
                        GP,
                        GPPercent,
                        SalesPortion,
                        SalesSGPortion,
                        AmountET,
                        Onhand,
                        OnhandPercent,
                        Transit,
                        ITOC,
                        AvgSalesQty,
                        Last7DaysSalesQty,
                        WWSQty,
                        WWSQtyPercent,
                        WWSAmount,
                        WWSAmountET,
                        WWSAmountPercent,
                        WWSGP,
                        WWSGPPercent,
                        Scores,
                        ScoresTotal,
                        SurveyItems,
                        SurveyCount,
                        POUnCompleteQty,
                        POCompleteQty,
                        CQty,
                        CQtyPercent,
                        CAmount,
                        CASP,
                        CCostTotal,
                        CCost,
                        CGP,
                        CGPPercent,
                        CSalesPortion,
                        CSalesSGPortion,
                        CAmountET,
                        COnhand,
                        COnhandPercent,
                        CTransit,
                        CITOC,
                        CAvgSalesQty,
                        CLast7DaysSalesQty,
                        CWWSQty,
                        CWWSQtyPercent,
                        CWWSAmount,
                        CWWSAmountET,
                        CWWSAmountPercent,
                        CWWSGP,
                        CWWSGPPercent,
                        CScores,
                        CScoresTotal,
                        CSurveyItems,
                        CSurveyCount,
                        CPOUnCompleteQty,
                        CPOCompleteQty,
                        DetailDescPosition,
                        StyleType,
                        DesignBy,
                        DQtyPercent,
                        DQtyPercentP,
                        DAmountPercent,
                        DAmountETPercent,
                        DASPPercent,
                        DCostPercent,
                        DGPPercent,
                        DGPPercntP,
                        DSalesPortionP,
                        DSalesSGPortionP,
                        DOnhandPercent,
                        DOnhandPercentP,
                        DTransitPercent,
                        DAvgSalesQtyPercent,
                        DWWSQtyPercent,
                        DWWSQtyPercentP,
                        DWWSAmountPercent,
                        DWWSAmountETPercent,
                        DWWSAmountPercentP,
                        DWWSGPPercent,
                        DWWSGPPercentP,
                        DScoresPercent,
                        DSurveyCountPercent,
                        DPOUnCompleteQtyP,
                        DPOCompleteQtyP,
                        CITOCPercent,
                        ReceiveDate};
                rowStyleRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowStyleRow);
                return rowStyleRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StyleRow AddStyleRow(
                        int Index,
                        string Product,
                        string StyleDesc,
                        string StyleCode,
                        string Brand,
                        int BrandBit,
                        string GenderID,
                        string GenderDesc,
                        string TopBottomID,
                        string TopBottomDesc,
                        string GarmentID,
                        string GarmentDesc,
                        string Category,
                        int ItemCount,
                        int Qty,
                        decimal QtyPercent,
                        decimal Amount,
                        decimal CostTotal,
                        decimal GP,
                        decimal GPPercent,
                        decimal SalesPortion,
                        decimal SalesSGPortion,
                        decimal AmountET,
                        int Onhand,
                        decimal OnhandPercent,
                        int Transit,
                        int Last7DaysSalesQty,
                        decimal WWSQty,
                        decimal WWSAmount,
                        decimal WWSAmountET,
                        decimal WWSGP,
                        float ScoresTotal,
                        int SurveyItems,
                        int SurveyCount,
                        int POUnCompleteQty,
                        int POCompleteQty,
                        int CQty,
                        decimal CQtyPercent,
                        decimal CAmount,
                        decimal CCostTotal,
                        decimal CGP,
                        decimal CGPPercent,
                        decimal CSalesPortion,
                        decimal CSalesSGPortion,
                        decimal CAmountET,
                        int COnhand,
                        decimal COnhandPercent,
                        int CTransit,
                        int CLast7DaysSalesQty,
                        int CWWSQty,
                        decimal CWWSAmount,
                        decimal CWWSAmountET,
                        decimal CWWSGP,
                        float CScoresTotal,
                        int CSurveyItems,
                        int CSurveyCount,
                        int CPOUnCompleteQty,
                        int CPOCompleteQty,
                        int DetailDescPosition,
                        string StyleType,
                        string DesignBy,
                        System.DateTime ReceiveDate) {
                StyleRow rowStyleRow = ((StyleRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Index,
                        Product,
                        StyleDesc,
                        StyleCode,
                        Brand,
                        BrandBit,
                        GenderID,
                        GenderDesc,
                        TopBottomID,
                        TopBottomDesc,
                        GarmentID,
                        GarmentDesc,
                        Category,
                        ItemCount,
                        Qty,
                        QtyPercent,
                        Amount,
                        null,
                        CostTotal,
                        null,
                        GP,
                        GPPercent,
                        SalesPortion,
                        SalesSGPortion,
                        AmountET,
                        Onhand,
                        OnhandPercent,
                        Transit,
                        null,
                        null,
                        Last7DaysSalesQty,
                        WWSQty,
                        null,
                        WWSAmount,
                        WWSAmountET,
                        null,
                        WWSGP,
                        null,
                        null,
                        ScoresTotal,
                        SurveyItems,
                        SurveyCount,
                        POUnCompleteQty,
                        POCompleteQty,
                        CQty,
                        CQtyPercent,
                        CAmount,
                        null,
                        CCostTotal,
                        null,
                        CGP,
                        CGPPercent,
                        CSalesPortion,
                        CSalesSGPortion,
                        CAmountET,
                        COnhand,
                        COnhandPercent,
                        CTransit,
                        null,
                        null,
                        CLast7DaysSalesQty,
                        CWWSQty,
                        null,
                        CWWSAmount,
                        CWWSAmountET,
                        null,
                        CWWSGP,
                        null,
                        null,
                        CScoresTotal,
                        CSurveyItems,
                        CSurveyCount,
                        CPOUnCompleteQty,
                        CPOCompleteQty,
                        DetailDescPosition,
                        StyleType,
                        DesignBy,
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
                        ReceiveDate};
                rowStyleRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowStyleRow);
                return rowStyleRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StyleRow FindByProduct(string Product) {
                return ((StyleRow)(this.Rows.Find(new object[] {
                            Product})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                StyleDataTable cln = ((StyleDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new StyleDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnIndex = base.Columns["Index"];
                this.columnProduct = base.Columns["Product"];
                this.columnStyleDesc = base.Columns["StyleDesc"];
                this.columnStyleCode = base.Columns["StyleCode"];
                this.columnBrand = base.Columns["Brand"];
                this.columnBrandBit = base.Columns["BrandBit"];
                this.columnGenderID = base.Columns["GenderID"];
                this.columnGenderDesc = base.Columns["GenderDesc"];
                this.columnTopBottomID = base.Columns["TopBottomID"];
                this.columnTopBottomDesc = base.Columns["TopBottomDesc"];
                this.columnGarmentID = base.Columns["GarmentID"];
                this.columnGarmentDesc = base.Columns["GarmentDesc"];
                this.columnCategory = base.Columns["Category"];
                this.columnItemCount = base.Columns["ItemCount"];
                this.columnQty = base.Columns["Qty"];
                this.columnQtyPercent = base.Columns["QtyPercent"];
                this.columnAmount = base.Columns["Amount"];
                this.columnASP = base.Columns["ASP"];
                this.columnCostTotal = base.Columns["CostTotal"];
                this.columnCost = base.Columns["Cost"];
                this.columnGP = base.Columns["GP"];
                this.columnGPPercent = base.Columns["GPPercent"];
                this.columnSalesPortion = base.Columns["SalesPortion"];
                this.columnSalesSGPortion = base.Columns["SalesSGPortion"];
                this.columnAmountET = base.Columns["AmountET"];
                this.columnOnhand = base.Columns["Onhand"];
                this.columnOnhandPercent = base.Columns["OnhandPercent"];
                this.columnTransit = base.Columns["Transit"];
                this.columnITOC = base.Columns["ITOC"];
                this.columnAvgSalesQty = base.Columns["AvgSalesQty"];
                this.columnLast7DaysSalesQty = base.Columns["Last7DaysSalesQty"];
                this.columnWWSQty = base.Columns["WWSQty"];
                this.columnWWSQtyPercent = base.Columns["WWSQtyPercent"];
                this.columnWWSAmount = base.Columns["WWSAmount"];
                this.columnWWSAmountET = base.Columns["WWSAmountET"];
                this.columnWWSAmountPercent = base.Columns["WWSAmountPercent"];
                this.columnWWSGP = base.Columns["WWSGP"];
                this.columnWWSGPPercent = base.Columns["WWSGPPercent"];
                this.columnScores = base.Columns["Scores"];
                this.columnScoresTotal = base.Columns["ScoresTotal"];
                this.columnSurveyItems = base.Columns["SurveyItems"];
                this.columnSurveyCount = base.Columns["SurveyCount"];
                this.columnPOUnCompleteQty = base.Columns["POUnCompleteQty"];
                this.columnPOCompleteQty = base.Columns["POCompleteQty"];
                this.columnCQty = base.Columns["CQty"];
                this.columnCQtyPercent = base.Columns["CQtyPercent"];
                this.columnCAmount = base.Columns["CAmount"];
                this.columnCASP = base.Columns["CASP"];
                this.columnCCostTotal = base.Columns["CCostTotal"];
                this.columnCCost = base.Columns["CCost"];
                this.columnCGP = base.Columns["CGP"];
                this.columnCGPPercent = base.Columns["CGPPercent"];
                this.columnCSalesPortion = base.Columns["CSalesPortion"];
                this.columnCSalesSGPortion = base.Columns["CSalesSGPortion"];
                this.columnCAmountET = base.Columns["CAmountET"];
                this.columnCOnhand = base.Columns["COnhand"];
                this.columnCOnhandPercent = base.Columns["COnhandPercent"];
                this.columnCTransit = base.Columns["CTransit"];
                this.columnCITOC = base.Columns["CITOC"];
                this.columnCAvgSalesQty = base.Columns["CAvgSalesQty"];
                this.columnCLast7DaysSalesQty = base.Columns["CLast7DaysSalesQty"];
                this.columnCWWSQty = base.Columns["CWWSQty"];
                this.columnCWWSQtyPercent = base.Columns["CWWSQtyPercent"];
                this.columnCWWSAmount = base.Columns["CWWSAmount"];
                this.columnCWWSAmountET = base.Columns["CWWSAmountET"];
                this.columnCWWSAmountPercent = base.Columns["CWWSAmountPercent"];
                this.columnCWWSGP = base.Columns["CWWSGP"];
                this.columnCWWSGPPercent = base.Columns["CWWSGPPercent"];
                this.columnCScores = base.Columns["CScores"];
                this.columnCScoresTotal = base.Columns["CScoresTotal"];
                this.columnCSurveyItems = base.Columns["CSurveyItems"];
                this.columnCSurveyCount = base.Columns["CSurveyCount"];
                this.columnCPOUnCompleteQty = base.Columns["CPOUnCompleteQty"];
                this.columnCPOCompleteQty = base.Columns["CPOCompleteQty"];
                this.columnDetailDescPosition = base.Columns["DetailDescPosition"];
                this.columnStyleType = base.Columns["StyleType"];
                this.columnDesignBy = base.Columns["DesignBy"];
                this.columnDQtyPercent = base.Columns["DQtyPercent"];
                this.columnDQtyPercentP = base.Columns["DQtyPercentP"];
                this.columnDAmountPercent = base.Columns["DAmountPercent"];
                this.columnDAmountETPercent = base.Columns["DAmountETPercent"];
                this.columnDASPPercent = base.Columns["DASPPercent"];
                this.columnDCostPercent = base.Columns["DCostPercent"];
                this.columnDGPPercent = base.Columns["DGPPercent"];
                this.columnDGPPercntP = base.Columns["DGPPercntP"];
                this.columnDSalesPortionP = base.Columns["DSalesPortionP"];
                this.columnDSalesSGPortionP = base.Columns["DSalesSGPortionP"];
                this.columnDOnhandPercent = base.Columns["DOnhandPercent"];
                this.columnDOnhandPercentP = base.Columns["DOnhandPercentP"];
                this.columnDTransitPercent = base.Columns["DTransitPercent"];
                this.columnDAvgSalesQtyPercent = base.Columns["DAvgSalesQtyPercent"];
                this.columnDWWSQtyPercent = base.Columns["DWWSQtyPercent"];
                this.columnDWWSQtyPercentP = base.Columns["DWWSQtyPercentP"];
                this.columnDWWSAmountPercent = base.Columns["DWWSAmountPercent"];
                this.columnDWWSAmountETPercent = base.Columns["DWWSAmountETPercent"];
                this.columnDWWSAmountPercentP = base.Columns["DWWSAmountPercentP"];
                this.columnDWWSGPPercent = base.Columns["DWWSGPPercent"];
                this.columnDWWSGPPercentP = base.Columns["DWWSGPPercentP"];
                this.columnDScoresPercent = base.Columns["DScoresPercent"];
                this.columnDSurveyCountPercent = base.Columns["DSurveyCountPercent"];
                this.columnDPOUnCompleteQtyP = base.Columns["DPOUnCompleteQtyP"];
                this.columnDPOCompleteQtyP = base.Columns["DPOCompleteQtyP"];
                this.columnCITOCPercent = base.Columns["CITOCPercent"];
                this.columnReceiveDate = base.Columns["ReceiveDate"];
            }
        }
    }
}
