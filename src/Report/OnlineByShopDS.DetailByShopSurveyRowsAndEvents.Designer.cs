#pragma warning disable 1591

namespace Ixdenex.Report {
    
    
    public partial class OnlineByShopDS : global::System.Data.DataSet {
        public partial class DetailByShopRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CSalesTarget {
                get {
                    return ((decimal)(this[this.tableDetailByShop.CSalesTargetColumn]));
                }
                set {
                    this[this.tableDetailByShop.CSalesTargetColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CSalesTargetPercent {
                get {
                    return ((decimal)(this[this.tableDetailByShop.CSalesTargetPercentColumn]));
                }
                set {
                    this[this.tableDetailByShop.CSalesTargetPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CGPTarget {
                get {
                    return ((decimal)(this[this.tableDetailByShop.CGPTargetColumn]));
                }
                set {
                    this[this.tableDetailByShop.CGPTargetColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CGPTargetPercent {
                get {
                    return ((decimal)(this[this.tableDetailByShop.CGPTargetPercentColumn]));
                }
                set {
                    this[this.tableDetailByShop.CGPTargetPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CInvoiceCount {
                get {
                    return ((int)(this[this.tableDetailByShop.CInvoiceCountColumn]));
                }
                set {
                    this[this.tableDetailByShop.CInvoiceCountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CATV {
                get {
                    return ((decimal)(this[this.tableDetailByShop.CATVColumn]));
                }
                set {
                    this[this.tableDetailByShop.CATVColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CASP {
                get {
                    return ((decimal)(this[this.tableDetailByShop.CASPColumn]));
                }
                set {
                    this[this.tableDetailByShop.CASPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CSalesDay {
                get {
                    return ((int)(this[this.tableDetailByShop.CSalesDayColumn]));
                }
                set {
                    this[this.tableDetailByShop.CSalesDayColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CWWSQty {
                get {
                    return ((int)(this[this.tableDetailByShop.CWWSQtyColumn]));
                }
                set {
                    this[this.tableDetailByShop.CWWSQtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CWWSAmount {
                get {
                    return ((decimal)(this[this.tableDetailByShop.CWWSAmountColumn]));
                }
                set {
                    this[this.tableDetailByShop.CWWSAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CWWSAmountET {
                get {
                    return ((decimal)(this[this.tableDetailByShop.CWWSAmountETColumn]));
                }
                set {
                    this[this.tableDetailByShop.CWWSAmountETColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CWWSGP {
                get {
                    return ((decimal)(this[this.tableDetailByShop.CWWSGPColumn]));
                }
                set {
                    this[this.tableDetailByShop.CWWSGPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CWWSInvoiceCount {
                get {
                    return ((int)(this[this.tableDetailByShop.CWWSInvoiceCountColumn]));
                }
                set {
                    this[this.tableDetailByShop.CWWSInvoiceCountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CWWSATV {
                get {
                    return ((decimal)(this[this.tableDetailByShop.CWWSATVColumn]));
                }
                set {
                    this[this.tableDetailByShop.CWWSATVColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CWWSASP {
                get {
                    return ((decimal)(this[this.tableDetailByShop.CWWSASPColumn]));
                }
                set {
                    this[this.tableDetailByShop.CWWSASPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CNewWWSQty {
                get {
                    return ((int)(this[this.tableDetailByShop.CNewWWSQtyColumn]));
                }
                set {
                    this[this.tableDetailByShop.CNewWWSQtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CNewWWSCardCount {
                get {
                    return ((int)(this[this.tableDetailByShop.CNewWWSCardCountColumn]));
                }
                set {
                    this[this.tableDetailByShop.CNewWWSCardCountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CNewWWSAmount {
                get {
                    return ((decimal)(this[this.tableDetailByShop.CNewWWSAmountColumn]));
                }
                set {
                    this[this.tableDetailByShop.CNewWWSAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CNewWWSAmountET {
                get {
                    return ((decimal)(this[this.tableDetailByShop.CNewWWSAmountETColumn]));
                }
                set {
                    this[this.tableDetailByShop.CNewWWSAmountETColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CNewWWSGP {
                get {
                    return ((decimal)(this[this.tableDetailByShop.CNewWWSGPColumn]));
                }
                set {
                    this[this.tableDetailByShop.CNewWWSGPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DAmount {
                get {
                    return ((decimal)(this[this.tableDetailByShop.DAmountColumn]));
                }
                set {
                    this[this.tableDetailByShop.DAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DQty {
                get {
                    return ((decimal)(this[this.tableDetailByShop.DQtyColumn]));
                }
                set {
                    this[this.tableDetailByShop.DQtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DGP {
                get {
                    return ((decimal)(this[this.tableDetailByShop.DGPColumn]));
                }
                set {
                    this[this.tableDetailByShop.DGPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DGPPercent {
                get {
                    return ((decimal)(this[this.tableDetailByShop.DGPPercentColumn]));
                }
                set {
                    this[this.tableDetailByShop.DGPPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DSalesTarget {
                get {
                    return ((decimal)(this[this.tableDetailByShop.DSalesTargetColumn]));
                }
                set {
                    this[this.tableDetailByShop.DSalesTargetColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DSalesTargetPercent {
                get {
                    return ((decimal)(this[this.tableDetailByShop.DSalesTargetPercentColumn]));
                }
                set {
                    this[this.tableDetailByShop.DSalesTargetPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DGPTarget {
                get {
                    return ((decimal)(this[this.tableDetailByShop.DGPTargetColumn]));
                }
                set {
                    this[this.tableDetailByShop.DGPTargetColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DGPTargetPercent {
                get {
                    return ((decimal)(this[this.tableDetailByShop.DGPTargetPercentColumn]));
                }
                set {
                    this[this.tableDetailByShop.DGPTargetPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DInvoiceCount {
                get {
                    return ((int)(this[this.tableDetailByShop.DInvoiceCountColumn]));
                }
                set {
                    this[this.tableDetailByShop.DInvoiceCountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DATV {
                get {
                    return ((decimal)(this[this.tableDetailByShop.DATVColumn]));
                }
                set {
                    this[this.tableDetailByShop.DATVColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DASP {
                get {
                    return ((decimal)(this[this.tableDetailByShop.DASPColumn]));
                }
                set {
                    this[this.tableDetailByShop.DASPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DWWSAmount {
                get {
                    return ((decimal)(this[this.tableDetailByShop.DWWSAmountColumn]));
                }
                set {
                    this[this.tableDetailByShop.DWWSAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DWWSQty {
                get {
                    return ((int)(this[this.tableDetailByShop.DWWSQtyColumn]));
                }
                set {
                    this[this.tableDetailByShop.DWWSQtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DWWSGP {
                get {
                    return ((decimal)(this[this.tableDetailByShop.DWWSGPColumn]));
                }
                set {
                    this[this.tableDetailByShop.DWWSGPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DWWSATV {
                get {
                    return ((decimal)(this[this.tableDetailByShop.DWWSATVColumn]));
                }
                set {
                    this[this.tableDetailByShop.DWWSATVColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DWWSASP {
                get {
                    return ((decimal)(this[this.tableDetailByShop.DWWSASPColumn]));
                }
                set {
                    this[this.tableDetailByShop.DWWSASPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DPAmount {
                get {
                    return ((decimal)(this[this.tableDetailByShop.DPAmountColumn]));
                }
                set {
                    this[this.tableDetailByShop.DPAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DPQty {
                get {
                    return ((decimal)(this[this.tableDetailByShop.DPQtyColumn]));
                }
                set {
                    this[this.tableDetailByShop.DPQtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DPGP {
                get {
                    return ((decimal)(this[this.tableDetailByShop.DPGPColumn]));
                }
                set {
                    this[this.tableDetailByShop.DPGPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DPGPPercent {
                get {
                    return ((decimal)(this[this.tableDetailByShop.DPGPPercentColumn]));
                }
                set {
                    this[this.tableDetailByShop.DPGPPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DPSalesTarget {
                get {
                    return ((decimal)(this[this.tableDetailByShop.DPSalesTargetColumn]));
                }
                set {
                    this[this.tableDetailByShop.DPSalesTargetColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DPSalesTargetPercent {
                get {
                    return ((decimal)(this[this.tableDetailByShop.DPSalesTargetPercentColumn]));
                }
                set {
                    this[this.tableDetailByShop.DPSalesTargetPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DPGPTarget {
                get {
                    return ((decimal)(this[this.tableDetailByShop.DPGPTargetColumn]));
                }
                set {
                    this[this.tableDetailByShop.DPGPTargetColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DPGPTargetPercent {
                get {
                    return ((decimal)(this[this.tableDetailByShop.DPGPTargetPercentColumn]));
                }
                set {
                    this[this.tableDetailByShop.DPGPTargetPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DPInvoiceCount {
                get {
                    return ((decimal)(this[this.tableDetailByShop.DPInvoiceCountColumn]));
                }
                set {
                    this[this.tableDetailByShop.DPInvoiceCountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DPATV {
                get {
                    return ((decimal)(this[this.tableDetailByShop.DPATVColumn]));
                }
                set {
                    this[this.tableDetailByShop.DPATVColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DPASP {
                get {
                    return ((decimal)(this[this.tableDetailByShop.DPASPColumn]));
                }
                set {
                    this[this.tableDetailByShop.DPASPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DPWWSAmount {
                get {
                    return ((decimal)(this[this.tableDetailByShop.DPWWSAmountColumn]));
                }
                set {
                    this[this.tableDetailByShop.DPWWSAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DPWWSQty {
                get {
                    return ((decimal)(this[this.tableDetailByShop.DPWWSQtyColumn]));
                }
                set {
                    this[this.tableDetailByShop.DPWWSQtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DPWWSGP {
                get {
                    return ((decimal)(this[this.tableDetailByShop.DPWWSGPColumn]));
                }
                set {
                    this[this.tableDetailByShop.DPWWSGPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DPWWSATV {
                get {
                    return ((decimal)(this[this.tableDetailByShop.DPWWSATVColumn]));
                }
                set {
                    this[this.tableDetailByShop.DPWWSATVColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DPWWSASP {
                get {
                    return ((decimal)(this[this.tableDetailByShop.DPWWSASPColumn]));
                }
                set {
                    this[this.tableDetailByShop.DPWWSASPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int BrandSeq {
                get {
                    return ((int)(this[this.tableDetailByShop.BrandSeqColumn]));
                }
                set {
                    this[this.tableDetailByShop.BrandSeqColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BrandDesc {
                get {
                    return ((string)(this[this.tableDetailByShop.BrandDescColumn]));
                }
                set {
                    this[this.tableDetailByShop.BrandDescColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsShopBrandNull() {
                return this.IsNull(this.tableDetailByShop.ShopBrandColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetShopBrandNull() {
                this[this.tableDetailByShop.ShopBrandColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsShopCodeNull() {
                return this.IsNull(this.tableDetailByShop.ShopCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetShopCodeNull() {
                this[this.tableDetailByShop.ShopCodeColumn] = global::System.Convert.DBNull;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGPTargetPercentNull() {
                return this.IsNull(this.tableDetailByShop.GPTargetPercentColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGPTargetPercentNull() {
                this[this.tableDetailByShop.GPTargetPercentColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class SurveyRow : global::System.Data.DataRow {
            
            private SurveyDataTable tableSurvey;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SurveyRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSurvey = ((SurveyDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Shop {
                get {
                    return ((string)(this[this.tableSurvey.ShopColumn]));
                }
                set {
                    this[this.tableSurvey.ShopColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Scores {
                get {
                    return ((double)(this[this.tableSurvey.ScoresColumn]));
                }
                set {
                    this[this.tableSurvey.ScoresColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SurveyCount {
                get {
                    return ((int)(this[this.tableSurvey.SurveyCountColumn]));
                }
                set {
                    this[this.tableSurvey.SurveyCountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double CScores {
                get {
                    return ((double)(this[this.tableSurvey.CScoresColumn]));
                }
                set {
                    this[this.tableSurvey.CScoresColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CSurveyCount {
                get {
                    return ((int)(this[this.tableSurvey.CSurveyCountColumn]));
                }
                set {
                    this[this.tableSurvey.CSurveyCountColumn] = value;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class DetailRowChangeEvent : global::System.EventArgs {
            
            private DetailRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailRowChangeEvent(DetailRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TotalRowChangeEvent : global::System.EventArgs {
            
            private TotalRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TotalRowChangeEvent(TotalRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TotalRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class DetailByShopRowChangeEvent : global::System.EventArgs {
            
            private DetailByShopRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailByShopRowChangeEvent(DetailByShopRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailByShopRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class SurveyRowChangeEvent : global::System.EventArgs {
            
            private SurveyRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SurveyRowChangeEvent(SurveyRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SurveyRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        public delegate void DetailByShopRowChangeEventHandler(object sender, DetailByShopRowChangeEvent e);
        
        public delegate void DetailRowChangeEventHandler(object sender, DetailRowChangeEvent e);
        
        public delegate void SurveyRowChangeEventHandler(object sender, SurveyRowChangeEvent e);
        
        public delegate void TotalRowChangeEventHandler(object sender, TotalRowChangeEvent e);
    }
}

#pragma warning restore 1591
