namespace Ixdenex.Report {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class OnlineByShopDS : global::System.Data.DataSet {
        
        public partial class DetailRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DPNewWWSGPP {
                get {
                    return ((decimal)(this[this.tableDetail.DPNewWWSGPPColumn]));
                }
                set {
                    this[this.tableDetail.DPNewWWSGPPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DPNewWWSASP {
                get {
                    return ((decimal)(this[this.tableDetail.DPNewWWSASPColumn]));
                }
                set {
                    this[this.tableDetail.DPNewWWSASPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DPSumWWSAmount {
                get {
                    return ((decimal)(this[this.tableDetail.DPSumWWSAmountColumn]));
                }
                set {
                    this[this.tableDetail.DPSumWWSAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DPSumWWSAmountP {
                get {
                    return ((decimal)(this[this.tableDetail.DPSumWWSAmountPColumn]));
                }
                set {
                    this[this.tableDetail.DPSumWWSAmountPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DPSumWWSQty {
                get {
                    return ((decimal)(this[this.tableDetail.DPSumWWSQtyColumn]));
                }
                set {
                    this[this.tableDetail.DPSumWWSQtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DPSumWWSQtyP {
                get {
                    return ((decimal)(this[this.tableDetail.DPSumWWSQtyPColumn]));
                }
                set {
                    this[this.tableDetail.DPSumWWSQtyPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DPSumWWSGP {
                get {
                    return ((decimal)(this[this.tableDetail.DPSumWWSGPColumn]));
                }
                set {
                    this[this.tableDetail.DPSumWWSGPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DPSumWWSGPP {
                get {
                    return ((decimal)(this[this.tableDetail.DPSumWWSGPPColumn]));
                }
                set {
                    this[this.tableDetail.DPSumWWSGPPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DPSumWWSASP {
                get {
                    return ((decimal)(this[this.tableDetail.DPSumWWSASPColumn]));
                }
                set {
                    this[this.tableDetail.DPSumWWSASPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DPScores {
                get {
                    return ((decimal)(this[this.tableDetail.DPScoresColumn]));
                }
                set {
                    this[this.tableDetail.DPScoresColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DPSurveyCount {
                get {
                    return ((decimal)(this[this.tableDetail.DPSurveyCountColumn]));
                }
                set {
                    this[this.tableDetail.DPSurveyCountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int BrandSeq {
                get {
                    return ((int)(this[this.tableDetail.BrandSeqColumn]));
                }
                set {
                    this[this.tableDetail.BrandSeqColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BrandDesc {
                get {
                    return ((string)(this[this.tableDetail.BrandDescColumn]));
                }
                set {
                    this[this.tableDetail.BrandDescColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGPTargetPercentNull() {
                return this.IsNull(this.tableDetail.GPTargetPercentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGPTargetPercentNull() {
                this[this.tableDetail.GPTargetPercentColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCWWSGPPercentNull() {
                return this.IsNull(this.tableDetail.CWWSGPPercentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCWWSGPPercentNull() {
                this[this.tableDetail.CWWSGPPercentColumn] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TotalRow : global::System.Data.DataRow {
            
            private TotalDataTable tableTotal;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TotalRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTotal = ((TotalDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Brand {
                get {
                    return ((string)(this[this.tableTotal.BrandColumn]));
                }
                set {
                    this[this.tableTotal.BrandColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    return ((string)(this[this.tableTotal.DescriptionColumn]));
                }
                set {
                    this[this.tableTotal.DescriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Sequence {
                get {
                    return ((int)(this[this.tableTotal.SequenceColumn]));
                }
                set {
                    this[this.tableTotal.SequenceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ShopCount {
                get {
                    return ((int)(this[this.tableTotal.ShopCountColumn]));
                }
                set {
                    this[this.tableTotal.ShopCountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Amount {
                get {
                    return ((decimal)(this[this.tableTotal.AmountColumn]));
                }
                set {
                    this[this.tableTotal.AmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal AmountET {
                get {
                    return ((decimal)(this[this.tableTotal.AmountETColumn]));
                }
                set {
                    this[this.tableTotal.AmountETColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal AmtPortion {
                get {
                    return ((decimal)(this[this.tableTotal.AmtPortionColumn]));
                }
                set {
                    this[this.tableTotal.AmtPortionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Qty {
                get {
                    return ((int)(this[this.tableTotal.QtyColumn]));
                }
                set {
                    this[this.tableTotal.QtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal QtyPortion {
                get {
                    return ((decimal)(this[this.tableTotal.QtyPortionColumn]));
                }
                set {
                    this[this.tableTotal.QtyPortionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal GP {
                get {
                    return ((decimal)(this[this.tableTotal.GPColumn]));
                }
                set {
                    this[this.tableTotal.GPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal GPPortion {
                get {
                    return ((decimal)(this[this.tableTotal.GPPortionColumn]));
                }
                set {
                    this[this.tableTotal.GPPortionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal GPPercent {
                get {
                    return ((decimal)(this[this.tableTotal.GPPercentColumn]));
                }
                set {
                    this[this.tableTotal.GPPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal SalesTarget {
                get {
                    return ((decimal)(this[this.tableTotal.SalesTargetColumn]));
                }
                set {
                    this[this.tableTotal.SalesTargetColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal GPTarget {
                get {
                    return ((decimal)(this[this.tableTotal.GPTargetColumn]));
                }
                set {
                    this[this.tableTotal.GPTargetColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal SalesTargetAch {
                get {
                    return ((decimal)(this[this.tableTotal.SalesTargetAchColumn]));
                }
                set {
                    this[this.tableTotal.SalesTargetAchColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal GPTargetAch {
                get {
                    return ((decimal)(this[this.tableTotal.GPTargetAchColumn]));
                }
                set {
                    this[this.tableTotal.GPTargetAchColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal ATV {
                get {
                    return ((decimal)(this[this.tableTotal.ATVColumn]));
                }
                set {
                    this[this.tableTotal.ATVColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal ASP {
                get {
                    return ((decimal)(this[this.tableTotal.ASPColumn]));
                }
                set {
                    this[this.tableTotal.ASPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int InvoiceCount {
                get {
                    return ((int)(this[this.tableTotal.InvoiceCountColumn]));
                }
                set {
                    this[this.tableTotal.InvoiceCountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int WWSQty {
                get {
                    return ((int)(this[this.tableTotal.WWSQtyColumn]));
                }
                set {
                    this[this.tableTotal.WWSQtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int WWSInvoiceCount {
                get {
                    return ((int)(this[this.tableTotal.WWSInvoiceCountColumn]));
                }
                set {
                    this[this.tableTotal.WWSInvoiceCountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal WWSInvoPercent {
                get {
                    return ((decimal)(this[this.tableTotal.WWSInvoPercentColumn]));
                }
                set {
                    this[this.tableTotal.WWSInvoPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal WWSGPPercent {
                get {
                    return ((decimal)(this[this.tableTotal.WWSGPPercentColumn]));
                }
                set {
                    this[this.tableTotal.WWSGPPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal WWSGP {
                get {
                    return ((decimal)(this[this.tableTotal.WWSGPColumn]));
                }
                set {
                    this[this.tableTotal.WWSGPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal WWSAmountPercent {
                get {
                    return ((decimal)(this[this.tableTotal.WWSAmountPercentColumn]));
                }
                set {
                    this[this.tableTotal.WWSAmountPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal WWSAmountET {
                get {
                    return ((decimal)(this[this.tableTotal.WWSAmountETColumn]));
                }
                set {
                    this[this.tableTotal.WWSAmountETColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal WWSAmount {
                get {
                    return ((decimal)(this[this.tableTotal.WWSAmountColumn]));
                }
                set {
                    this[this.tableTotal.WWSAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal WWSQtyPercent {
                get {
                    return ((decimal)(this[this.tableTotal.WWSQtyPercentColumn]));
                }
                set {
                    this[this.tableTotal.WWSQtyPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal WWSATV {
                get {
                    return ((decimal)(this[this.tableTotal.WWSATVColumn]));
                }
                set {
                    this[this.tableTotal.WWSATVColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal WWSASP {
                get {
                    return ((decimal)(this[this.tableTotal.WWSASPColumn]));
                }
                set {
                    this[this.tableTotal.WWSASPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int NewWWSQty {
                get {
                    return ((int)(this[this.tableTotal.NewWWSQtyColumn]));
                }
                set {
                    this[this.tableTotal.NewWWSQtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int NewWWSCardCount {
                get {
                    return ((int)(this[this.tableTotal.NewWWSCardCountColumn]));
                }
                set {
                    this[this.tableTotal.NewWWSCardCountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal NewWWSGP {
                get {
                    return ((decimal)(this[this.tableTotal.NewWWSGPColumn]));
                }
                set {
                    this[this.tableTotal.NewWWSGPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal NewWWSAmountET {
                get {
                    return ((decimal)(this[this.tableTotal.NewWWSAmountETColumn]));
                }
                set {
                    this[this.tableTotal.NewWWSAmountETColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal NewWWSAmount {
                get {
                    return ((decimal)(this[this.tableTotal.NewWWSAmountColumn]));
                }
                set {
                    this[this.tableTotal.NewWWSAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal NewWWSASP {
                get {
                    return ((decimal)(this[this.tableTotal.NewWWSASPColumn]));
                }
                set {
                    this[this.tableTotal.NewWWSASPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal NewWWSGPPercent {
                get {
                    return ((decimal)(this[this.tableTotal.NewWWSGPPercentColumn]));
                }
                set {
                    this[this.tableTotal.NewWWSGPPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal NewWWSAmountPercent {
                get {
                    return ((decimal)(this[this.tableTotal.NewWWSAmountPercentColumn]));
                }
                set {
                    this[this.tableTotal.NewWWSAmountPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal NewWWSQtyPercent {
                get {
                    return ((decimal)(this[this.tableTotal.NewWWSQtyPercentColumn]));
                }
                set {
                    this[this.tableTotal.NewWWSQtyPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SumWWSQty {
                get {
                    return ((int)(this[this.tableTotal.SumWWSQtyColumn]));
                }
                set {
                    this[this.tableTotal.SumWWSQtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal SumWWSGPPercent {
                get {
                    return ((decimal)(this[this.tableTotal.SumWWSGPPercentColumn]));
                }
                set {
                    this[this.tableTotal.SumWWSGPPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal SumWWSGP {
                get {
                    return ((decimal)(this[this.tableTotal.SumWWSGPColumn]));
                }
                set {
                    this[this.tableTotal.SumWWSGPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal SumWWSAmountPercent {
                get {
                    return ((decimal)(this[this.tableTotal.SumWWSAmountPercentColumn]));
                }
                set {
                    this[this.tableTotal.SumWWSAmountPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal SumWWSAmountET {
                get {
                    return ((decimal)(this[this.tableTotal.SumWWSAmountETColumn]));
                }
                set {
                    this[this.tableTotal.SumWWSAmountETColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal SumWWSAmount {
                get {
                    return ((decimal)(this[this.tableTotal.SumWWSAmountColumn]));
                }
                set {
                    this[this.tableTotal.SumWWSAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal SumWWSQtyPercent {
                get {
                    return ((decimal)(this[this.tableTotal.SumWWSQtyPercentColumn]));
                }
                set {
                    this[this.tableTotal.SumWWSQtyPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal SumWWSASP {
                get {
                    return ((decimal)(this[this.tableTotal.SumWWSASPColumn]));
                }
                set {
                    this[this.tableTotal.SumWWSASPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SurveyShops {
                get {
                    return ((int)(this[this.tableTotal.SurveyShopsColumn]));
                }
                set {
                    this[this.tableTotal.SurveyShopsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Scores {
                get {
                    return ((float)(this[this.tableTotal.ScoresColumn]));
                }
                set {
                    this[this.tableTotal.ScoresColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SurveyCount {
                get {
                    return ((int)(this[this.tableTotal.SurveyCountColumn]));
                }
                set {
                    this[this.tableTotal.SurveyCountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CShopCount {
                get {
                    return ((int)(this[this.tableTotal.CShopCountColumn]));
                }
                set {
                    this[this.tableTotal.CShopCountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CAmount {
                get {
                    return ((decimal)(this[this.tableTotal.CAmountColumn]));
                }
                set {
                    this[this.tableTotal.CAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CAmountET {
                get {
                    return ((decimal)(this[this.tableTotal.CAmountETColumn]));
                }
                set {
                    this[this.tableTotal.CAmountETColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CAmtPortion {
                get {
                    return ((decimal)(this[this.tableTotal.CAmtPortionColumn]));
                }
                set {
                    this[this.tableTotal.CAmtPortionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CQty {
                get {
                    return ((int)(this[this.tableTotal.CQtyColumn]));
                }
                set {
                    this[this.tableTotal.CQtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CQtyPortion {
                get {
                    return ((decimal)(this[this.tableTotal.CQtyPortionColumn]));
                }
                set {
                    this[this.tableTotal.CQtyPortionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CGP {
                get {
                    return ((decimal)(this[this.tableTotal.CGPColumn]));
                }
                set {
                    this[this.tableTotal.CGPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CGPPortion {
                get {
                    return ((decimal)(this[this.tableTotal.CGPPortionColumn]));
                }
                set {
                    this[this.tableTotal.CGPPortionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CGPPercent {
                get {
                    return ((decimal)(this[this.tableTotal.CGPPercentColumn]));
                }
                set {
                    this[this.tableTotal.CGPPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CGPTarget {
                get {
                    return ((decimal)(this[this.tableTotal.CGPTargetColumn]));
                }
                set {
                    this[this.tableTotal.CGPTargetColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CSalesTarget {
                get {
                    return ((decimal)(this[this.tableTotal.CSalesTargetColumn]));
                }
                set {
                    this[this.tableTotal.CSalesTargetColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CSalesTargetAch {
                get {
                    return ((decimal)(this[this.tableTotal.CSalesTargetAchColumn]));
                }
                set {
                    this[this.tableTotal.CSalesTargetAchColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CGPTargetAch {
                get {
                    return ((decimal)(this[this.tableTotal.CGPTargetAchColumn]));
                }
                set {
                    this[this.tableTotal.CGPTargetAchColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CATV {
                get {
                    return ((decimal)(this[this.tableTotal.CATVColumn]));
                }
                set {
                    this[this.tableTotal.CATVColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CASP {
                get {
                    return ((decimal)(this[this.tableTotal.CASPColumn]));
                }
                set {
                    this[this.tableTotal.CASPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CInvoiceCount {
                get {
                    return ((int)(this[this.tableTotal.CInvoiceCountColumn]));
                }
                set {
                    this[this.tableTotal.CInvoiceCountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CWWSQty {
                get {
                    return ((int)(this[this.tableTotal.CWWSQtyColumn]));
                }
                set {
                    this[this.tableTotal.CWWSQtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CWWSInvoiceCount {
                get {
                    return ((int)(this[this.tableTotal.CWWSInvoiceCountColumn]));
                }
                set {
                    this[this.tableTotal.CWWSInvoiceCountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CWWSInvoPercent {
                get {
                    return ((decimal)(this[this.tableTotal.CWWSInvoPercentColumn]));
                }
                set {
                    this[this.tableTotal.CWWSInvoPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CWWSGPPercent {
                get {
                    try {
                        return ((decimal)(this[this.tableTotal.CWWSGPPercentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CWWSGPPercent\' in table \'Total\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTotal.CWWSGPPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CWWSGP {
                get {
                    return ((decimal)(this[this.tableTotal.CWWSGPColumn]));
                }
                set {
                    this[this.tableTotal.CWWSGPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CWWSAmountPercent {
                get {
                    return ((decimal)(this[this.tableTotal.CWWSAmountPercentColumn]));
                }
                set {
                    this[this.tableTotal.CWWSAmountPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CWWSAmountET {
                get {
                    return ((decimal)(this[this.tableTotal.CWWSAmountETColumn]));
                }
                set {
                    this[this.tableTotal.CWWSAmountETColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CWWSAmount {
                get {
                    return ((decimal)(this[this.tableTotal.CWWSAmountColumn]));
                }
                set {
                    this[this.tableTotal.CWWSAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CWWSQtyPercent {
                get {
                    return ((decimal)(this[this.tableTotal.CWWSQtyPercentColumn]));
                }
                set {
                    this[this.tableTotal.CWWSQtyPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CWWSATV {
                get {
                    return ((decimal)(this[this.tableTotal.CWWSATVColumn]));
                }
                set {
                    this[this.tableTotal.CWWSATVColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CWWSASP {
                get {
                    return ((decimal)(this[this.tableTotal.CWWSASPColumn]));
                }
                set {
                    this[this.tableTotal.CWWSASPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CNewWWSQty {
                get {
                    return ((int)(this[this.tableTotal.CNewWWSQtyColumn]));
                }
                set {
                    this[this.tableTotal.CNewWWSQtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CNewWWSCardCount {
                get {
                    return ((int)(this[this.tableTotal.CNewWWSCardCountColumn]));
                }
                set {
                    this[this.tableTotal.CNewWWSCardCountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CNewWWSAmount {
                get {
                    return ((decimal)(this[this.tableTotal.CNewWWSAmountColumn]));
                }
                set {
                    this[this.tableTotal.CNewWWSAmountColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CNewWWSAmountET {
                get {
                    return ((decimal)(this[this.tableTotal.CNewWWSAmountETColumn]));
                }
                set {
                    this[this.tableTotal.CNewWWSAmountETColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CNewWWSGP {
                get {
                    return ((decimal)(this[this.tableTotal.CNewWWSGPColumn]));
                }
                set {
                    this[this.tableTotal.CNewWWSGPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CNewWWSASP {
                get {
                    return ((decimal)(this[this.tableTotal.CNewWWSASPColumn]));
                }
                set {
                    this[this.tableTotal.CNewWWSASPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CNewWWSGPPercent {
                get {
                    return ((decimal)(this[this.tableTotal.CNewWWSGPPercentColumn]));
                }
                set {
                    this[this.tableTotal.CNewWWSGPPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CNewWWSAmountPercent {
                get {
                    return ((decimal)(this[this.tableTotal.CNewWWSAmountPercentColumn]));
                }
                set {
                    this[this.tableTotal.CNewWWSAmountPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CNewWWSQtyPercent {
                get {
                    return ((decimal)(this[this.tableTotal.CNewWWSQtyPercentColumn]));
                }
                set {
                    this[this.tableTotal.CNewWWSQtyPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CSumWWSQty {
                get {
                    return ((decimal)(this[this.tableTotal.CSumWWSQtyColumn]));
                }
                set {
                    this[this.tableTotal.CSumWWSQtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CSumWWSGPPercent {
                get {
                    return ((decimal)(this[this.tableTotal.CSumWWSGPPercentColumn]));
                }
                set {
                    this[this.tableTotal.CSumWWSGPPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CSumWWSGP {
                get {
                    return ((decimal)(this[this.tableTotal.CSumWWSGPColumn]));
                }
                set {
                    this[this.tableTotal.CSumWWSGPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CSumWWSAmountPercent {
                get {
                    return ((decimal)(this[this.tableTotal.CSumWWSAmountPercentColumn]));
                }
                set {
                    this[this.tableTotal.CSumWWSAmountPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CSumWWSAmountET {
                get {
                    return ((decimal)(this[this.tableTotal.CSumWWSAmountETColumn]));
                }
                set {
                    this[this.tableTotal.CSumWWSAmountETColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CSumWWSAmount {
                get {
                    return ((decimal)(this[this.tableTotal.CSumWWSAmountColumn]));
                }
                set {
                    this[this.tableTotal.CSumWWSAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CSumWWSQtyPercent {
                get {
                    return ((decimal)(this[this.tableTotal.CSumWWSQtyPercentColumn]));
                }
                set {
                    this[this.tableTotal.CSumWWSQtyPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CSumWWSASP {
                get {
                    return ((decimal)(this[this.tableTotal.CSumWWSASPColumn]));
                }
                set {
                    this[this.tableTotal.CSumWWSASPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CSurveyShops {
                get {
                    return ((int)(this[this.tableTotal.CSurveyShopsColumn]));
                }
                set {
                    this[this.tableTotal.CSurveyShopsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float CScores {
                get {
                    return ((float)(this[this.tableTotal.CScoresColumn]));
                }
                set {
                    this[this.tableTotal.CScoresColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CSurveyCount {
                get {
                    return ((int)(this[this.tableTotal.CSurveyCountColumn]));
                }
                set {
                    this[this.tableTotal.CSurveyCountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DShopCount {
                get {
                    return ((int)(this[this.tableTotal.DShopCountColumn]));
                }
                set {
                    this[this.tableTotal.DShopCountColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
