namespace Ixdenex.Report {
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.ToolboxItem(true)]
    [System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [System.Xml.Serialization.XmlRootAttribute("OnlineByShopDS")]
    [System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class OnlineByShopDS : System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class DetailRow : System.Data.DataRow {
            private DetailDataTable tableDetail;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal WWSATV {
                get {
                    return ((decimal)(this[this.tableDetail.WWSATVColumn]));
                }
                set {
                    this[this.tableDetail.WWSATVColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal WWSASP {
                get {
                    return ((decimal)(this[this.tableDetail.WWSASPColumn]));
                }
                set {
                    this[this.tableDetail.WWSASPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int NewWWSQty {
                get {
                    return ((int)(this[this.tableDetail.NewWWSQtyColumn]));
                }
                set {
                    this[this.tableDetail.NewWWSQtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int NewWWSCardCount {
                get {
                    return ((int)(this[this.tableDetail.NewWWSCardCountColumn]));
                }
                set {
                    this[this.tableDetail.NewWWSCardCountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal NewWWSGPPercent {
                get {
                    return ((decimal)(this[this.tableDetail.NewWWSGPPercentColumn]));
                }
                set {
                    this[this.tableDetail.NewWWSGPPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal NewWWSGP {
                get {
                    return ((decimal)(this[this.tableDetail.NewWWSGPColumn]));
                }
                set {
                    this[this.tableDetail.NewWWSGPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal NewWWSAmountPercent {
                get {
                    return ((decimal)(this[this.tableDetail.NewWWSAmountPercentColumn]));
                }
                set {
                    this[this.tableDetail.NewWWSAmountPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal NewWWSAmountET {
                get {
                    return ((decimal)(this[this.tableDetail.NewWWSAmountETColumn]));
                }
                set {
                    this[this.tableDetail.NewWWSAmountETColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal NewWWSAmount {
                get {
                    return ((decimal)(this[this.tableDetail.NewWWSAmountColumn]));
                }
                set {
                    this[this.tableDetail.NewWWSAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal NewWWSQtyPercent {
                get {
                    return ((decimal)(this[this.tableDetail.NewWWSQtyPercentColumn]));
                }
                set {
                    this[this.tableDetail.NewWWSQtyPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal NewWWSASP {
                get {
                    return ((decimal)(this[this.tableDetail.NewWWSASPColumn]));
                }
                set {
                    this[this.tableDetail.NewWWSASPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SumWWSQty {
                get {
                    return ((int)(this[this.tableDetail.SumWWSQtyColumn]));
                }
                set {
                    this[this.tableDetail.SumWWSQtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal SumWWSGPPercent {
                get {
                    return ((decimal)(this[this.tableDetail.SumWWSGPPercentColumn]));
                }
                set {
                    this[this.tableDetail.SumWWSGPPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal SumWWSGP {
                get {
                    return ((decimal)(this[this.tableDetail.SumWWSGPColumn]));
                }
                set {
                    this[this.tableDetail.SumWWSGPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal SumWWSAmountPercent {
                get {
                    return ((decimal)(this[this.tableDetail.SumWWSAmountPercentColumn]));
                }
                set {
                    this[this.tableDetail.SumWWSAmountPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal SumWWSAmountET {
                get {
                    return ((decimal)(this[this.tableDetail.SumWWSAmountETColumn]));
                }
                set {
                    this[this.tableDetail.SumWWSAmountETColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal SumWWSAmount {
                get {
                    return ((decimal)(this[this.tableDetail.SumWWSAmountColumn]));
                }
                set {
                    this[this.tableDetail.SumWWSAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal SumWWSQtyPercent {
                get {
                    return ((decimal)(this[this.tableDetail.SumWWSQtyPercentColumn]));
                }
                set {
                    this[this.tableDetail.SumWWSQtyPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal SumWWSASP {
                get {
                    return ((decimal)(this[this.tableDetail.SumWWSASPColumn]));
                }
                set {
                    this[this.tableDetail.SumWWSASPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Scores {
                get {
                    return ((float)(this[this.tableDetail.ScoresColumn]));
                }
                set {
                    this[this.tableDetail.ScoresColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SurveyCount {
                get {
                    return ((int)(this[this.tableDetail.SurveyCountColumn]));
                }
                set {
                    this[this.tableDetail.SurveyCountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CQty {
                get {
                    return ((int)(this[this.tableDetail.CQtyColumn]));
                }
                set {
                    this[this.tableDetail.CQtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CAmount {
                get {
                    return ((decimal)(this[this.tableDetail.CAmountColumn]));
                }
                set {
                    this[this.tableDetail.CAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CAmountET {
                get {
                    return ((decimal)(this[this.tableDetail.CAmountETColumn]));
                }
                set {
                    this[this.tableDetail.CAmountETColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CGP {
                get {
                    return ((decimal)(this[this.tableDetail.CGPColumn]));
                }
                set {
                    this[this.tableDetail.CGPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CGPPercent {
                get {
                    return ((decimal)(this[this.tableDetail.CGPPercentColumn]));
                }
                set {
                    this[this.tableDetail.CGPPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CSalesTarget {
                get {
                    return ((decimal)(this[this.tableDetail.CSalesTargetColumn]));
                }
                set {
                    this[this.tableDetail.CSalesTargetColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CSalesTargetPercent {
                get {
                    return ((decimal)(this[this.tableDetail.CSalesTargetPercentColumn]));
                }
                set {
                    this[this.tableDetail.CSalesTargetPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CGPTarget {
                get {
                    return ((decimal)(this[this.tableDetail.CGPTargetColumn]));
                }
                set {
                    this[this.tableDetail.CGPTargetColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CGPTargetPercent {
                get {
                    return ((decimal)(this[this.tableDetail.CGPTargetPercentColumn]));
                }
                set {
                    this[this.tableDetail.CGPTargetPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CInvoiceCount {
                get {
                    return ((int)(this[this.tableDetail.CInvoiceCountColumn]));
                }
                set {
                    this[this.tableDetail.CInvoiceCountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CATV {
                get {
                    return ((decimal)(this[this.tableDetail.CATVColumn]));
                }
                set {
                    this[this.tableDetail.CATVColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CASP {
                get {
                    return ((decimal)(this[this.tableDetail.CASPColumn]));
                }
                set {
                    this[this.tableDetail.CASPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CSalesDay {
                get {
                    return ((int)(this[this.tableDetail.CSalesDayColumn]));
                }
                set {
                    this[this.tableDetail.CSalesDayColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CWWSQty {
                get {
                    return ((int)(this[this.tableDetail.CWWSQtyColumn]));
                }
                set {
                    this[this.tableDetail.CWWSQtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CWWSInvoiceCount {
                get {
                    return ((int)(this[this.tableDetail.CWWSInvoiceCountColumn]));
                }
                set {
                    this[this.tableDetail.CWWSInvoiceCountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CWWSInvoPercent {
                get {
                    return ((decimal)(this[this.tableDetail.CWWSInvoPercentColumn]));
                }
                set {
                    this[this.tableDetail.CWWSInvoPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CWWSGPPercent {
                get {
                    try {
                        return ((decimal)(this[this.tableDetail.CWWSGPPercentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CWWSGPPercent\' in table \'Detail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDetail.CWWSGPPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CWWSGP {
                get {
                    return ((decimal)(this[this.tableDetail.CWWSGPColumn]));
                }
                set {
                    this[this.tableDetail.CWWSGPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CWWSAmountPercent {
                get {
                    return ((decimal)(this[this.tableDetail.CWWSAmountPercentColumn]));
                }
                set {
                    this[this.tableDetail.CWWSAmountPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CWWSAmountET {
                get {
                    return ((decimal)(this[this.tableDetail.CWWSAmountETColumn]));
                }
                set {
                    this[this.tableDetail.CWWSAmountETColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CWWSAmount {
                get {
                    return ((decimal)(this[this.tableDetail.CWWSAmountColumn]));
                }
                set {
                    this[this.tableDetail.CWWSAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CWWSQtyPercent {
                get {
                    return ((decimal)(this[this.tableDetail.CWWSQtyPercentColumn]));
                }
                set {
                    this[this.tableDetail.CWWSQtyPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CWWSATV {
                get {
                    return ((decimal)(this[this.tableDetail.CWWSATVColumn]));
                }
                set {
                    this[this.tableDetail.CWWSATVColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CWWSASP {
                get {
                    return ((decimal)(this[this.tableDetail.CWWSASPColumn]));
                }
                set {
                    this[this.tableDetail.CWWSASPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CNewWWSQty {
                get {
                    return ((int)(this[this.tableDetail.CNewWWSQtyColumn]));
                }
                set {
                    this[this.tableDetail.CNewWWSQtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CNewWWSCardCount {
                get {
                    return ((int)(this[this.tableDetail.CNewWWSCardCountColumn]));
                }
                set {
                    this[this.tableDetail.CNewWWSCardCountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CNewWWSGPPercent {
                get {
                    return ((decimal)(this[this.tableDetail.CNewWWSGPPercentColumn]));
                }
                set {
                    this[this.tableDetail.CNewWWSGPPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CNewWWSGP {
                get {
                    return ((decimal)(this[this.tableDetail.CNewWWSGPColumn]));
                }
                set {
                    this[this.tableDetail.CNewWWSGPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CNewWWSAmountPercent {
                get {
                    return ((decimal)(this[this.tableDetail.CNewWWSAmountPercentColumn]));
                }
                set {
                    this[this.tableDetail.CNewWWSAmountPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CNewWWSAmountET {
                get {
                    return ((decimal)(this[this.tableDetail.CNewWWSAmountETColumn]));
                }
                set {
                    this[this.tableDetail.CNewWWSAmountETColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CNewWWSAmount {
                get {
                    return ((decimal)(this[this.tableDetail.CNewWWSAmountColumn]));
                }
                set {
                    this[this.tableDetail.CNewWWSAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CNewWWSQtyPercent {
                get {
                    return ((decimal)(this[this.tableDetail.CNewWWSQtyPercentColumn]));
                }
                set {
                    this[this.tableDetail.CNewWWSQtyPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CNewWWSASP {
                get {
                    return ((decimal)(this[this.tableDetail.CNewWWSASPColumn]));
                }
                set {
                    this[this.tableDetail.CNewWWSASPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CSumWWSQty {
                get {
                    return ((int)(this[this.tableDetail.CSumWWSQtyColumn]));
                }
                set {
                    this[this.tableDetail.CSumWWSQtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CSumWWSGPPercent {
                get {
                    return ((decimal)(this[this.tableDetail.CSumWWSGPPercentColumn]));
                }
                set {
                    this[this.tableDetail.CSumWWSGPPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CSumWWSGP {
                get {
                    return ((decimal)(this[this.tableDetail.CSumWWSGPColumn]));
                }
                set {
                    this[this.tableDetail.CSumWWSGPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CSumWWSAmountPercent {
                get {
                    return ((decimal)(this[this.tableDetail.CSumWWSAmountPercentColumn]));
                }
                set {
                    this[this.tableDetail.CSumWWSAmountPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CSumWWSAmountET {
                get {
                    return ((decimal)(this[this.tableDetail.CSumWWSAmountETColumn]));
                }
                set {
                    this[this.tableDetail.CSumWWSAmountETColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CSumWWSAmount {
                get {
                    return ((decimal)(this[this.tableDetail.CSumWWSAmountColumn]));
                }
                set {
                    this[this.tableDetail.CSumWWSAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CSumWWSQtyPercent {
                get {
                    return ((decimal)(this[this.tableDetail.CSumWWSQtyPercentColumn]));
                }
                set {
                    this[this.tableDetail.CSumWWSQtyPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CSumWWSASP {
                get {
                    return ((decimal)(this[this.tableDetail.CSumWWSASPColumn]));
                }
                set {
                    this[this.tableDetail.CSumWWSASPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float CScores {
                get {
                    return ((float)(this[this.tableDetail.CScoresColumn]));
                }
                set {
                    this[this.tableDetail.CScoresColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CSurveyCount {
                get {
                    return ((int)(this[this.tableDetail.CSurveyCountColumn]));
                }
                set {
                    this[this.tableDetail.CSurveyCountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DAmount {
                get {
                    return ((decimal)(this[this.tableDetail.DAmountColumn]));
                }
                set {
                    this[this.tableDetail.DAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DQty {
                get {
                    return ((decimal)(this[this.tableDetail.DQtyColumn]));
                }
                set {
                    this[this.tableDetail.DQtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DGP {
                get {
                    return ((decimal)(this[this.tableDetail.DGPColumn]));
                }
                set {
                    this[this.tableDetail.DGPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DGPPercent {
                get {
                    return ((decimal)(this[this.tableDetail.DGPPercentColumn]));
                }
                set {
                    this[this.tableDetail.DGPPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DSalesTarget {
                get {
                    return ((decimal)(this[this.tableDetail.DSalesTargetColumn]));
                }
                set {
                    this[this.tableDetail.DSalesTargetColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DSalesTargetPercent {
                get {
                    return ((decimal)(this[this.tableDetail.DSalesTargetPercentColumn]));
                }
                set {
                    this[this.tableDetail.DSalesTargetPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DGPTarget {
                get {
                    return ((decimal)(this[this.tableDetail.DGPTargetColumn]));
                }
                set {
                    this[this.tableDetail.DGPTargetColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DGPTargetPercent {
                get {
                    return ((decimal)(this[this.tableDetail.DGPTargetPercentColumn]));
                }
                set {
                    this[this.tableDetail.DGPTargetPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DInvoiceCount {
                get {
                    return ((int)(this[this.tableDetail.DInvoiceCountColumn]));
                }
                set {
                    this[this.tableDetail.DInvoiceCountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DATV {
                get {
                    return ((decimal)(this[this.tableDetail.DATVColumn]));
                }
                set {
                    this[this.tableDetail.DATVColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DASP {
                get {
                    return ((decimal)(this[this.tableDetail.DASPColumn]));
                }
                set {
                    this[this.tableDetail.DASPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DWWSAmount {
                get {
                    return ((decimal)(this[this.tableDetail.DWWSAmountColumn]));
                }
                set {
                    this[this.tableDetail.DWWSAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DWWSAmountP {
                get {
                    return ((decimal)(this[this.tableDetail.DWWSAmountPColumn]));
                }
                set {
                    this[this.tableDetail.DWWSAmountPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DWWSQty {
                get {
                    return ((int)(this[this.tableDetail.DWWSQtyColumn]));
                }
                set {
                    this[this.tableDetail.DWWSQtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DWWSInvoiceCount {
                get {
                    return ((int)(this[this.tableDetail.DWWSInvoiceCountColumn]));
                }
                set {
                    this[this.tableDetail.DWWSInvoiceCountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DWWSInvoPercent {
                get {
                    return ((decimal)(this[this.tableDetail.DWWSInvoPercentColumn]));
                }
                set {
                    this[this.tableDetail.DWWSInvoPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DWWSQtyP {
                get {
                    return ((decimal)(this[this.tableDetail.DWWSQtyPColumn]));
                }
                set {
                    this[this.tableDetail.DWWSQtyPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DWWSGP {
                get {
                    return ((decimal)(this[this.tableDetail.DWWSGPColumn]));
                }
                set {
                    this[this.tableDetail.DWWSGPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DWWSGPP {
                get {
                    return ((decimal)(this[this.tableDetail.DWWSGPPColumn]));
                }
                set {
                    this[this.tableDetail.DWWSGPPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DWWSATV {
                get {
                    return ((decimal)(this[this.tableDetail.DWWSATVColumn]));
                }
                set {
                    this[this.tableDetail.DWWSATVColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DWWSASP {
                get {
                    return ((decimal)(this[this.tableDetail.DWWSASPColumn]));
                }
                set {
                    this[this.tableDetail.DWWSASPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float DScores {
                get {
                    return ((float)(this[this.tableDetail.DScoresColumn]));
                }
                set {
                    this[this.tableDetail.DScoresColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DSurveyCount {
                get {
                    return ((int)(this[this.tableDetail.DSurveyCountColumn]));
                }
                set {
                    this[this.tableDetail.DSurveyCountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DPAmount {
                get {
                    return ((decimal)(this[this.tableDetail.DPAmountColumn]));
                }
                set {
                    this[this.tableDetail.DPAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DPQty {
                get {
                    return ((decimal)(this[this.tableDetail.DPQtyColumn]));
                }
                set {
                    this[this.tableDetail.DPQtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DPGP {
                get {
                    return ((decimal)(this[this.tableDetail.DPGPColumn]));
                }
                set {
                    this[this.tableDetail.DPGPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DPGPPercent {
                get {
                    return ((decimal)(this[this.tableDetail.DPGPPercentColumn]));
                }
                set {
                    this[this.tableDetail.DPGPPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DPSalesTarget {
                get {
                    return ((decimal)(this[this.tableDetail.DPSalesTargetColumn]));
                }
                set {
                    this[this.tableDetail.DPSalesTargetColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DPSalesTargetPercent {
                get {
                    return ((decimal)(this[this.tableDetail.DPSalesTargetPercentColumn]));
                }
                set {
                    this[this.tableDetail.DPSalesTargetPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DPGPTarget {
                get {
                    return ((decimal)(this[this.tableDetail.DPGPTargetColumn]));
                }
                set {
                    this[this.tableDetail.DPGPTargetColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DPGPTargetPercent {
                get {
                    return ((decimal)(this[this.tableDetail.DPGPTargetPercentColumn]));
                }
                set {
                    this[this.tableDetail.DPGPTargetPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DPInvoiceCount {
                get {
                    return ((decimal)(this[this.tableDetail.DPInvoiceCountColumn]));
                }
                set {
                    this[this.tableDetail.DPInvoiceCountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DPATV {
                get {
                    return ((decimal)(this[this.tableDetail.DPATVColumn]));
                }
                set {
                    this[this.tableDetail.DPATVColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DPASP {
                get {
                    return ((decimal)(this[this.tableDetail.DPASPColumn]));
                }
                set {
                    this[this.tableDetail.DPASPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DPWWSAmount {
                get {
                    return ((decimal)(this[this.tableDetail.DPWWSAmountColumn]));
                }
                set {
                    this[this.tableDetail.DPWWSAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DPWWSAmountP {
                get {
                    return ((decimal)(this[this.tableDetail.DPWWSAmountPColumn]));
                }
                set {
                    this[this.tableDetail.DPWWSAmountPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DPWWSQty {
                get {
                    return ((decimal)(this[this.tableDetail.DPWWSQtyColumn]));
                }
                set {
                    this[this.tableDetail.DPWWSQtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DPWWSInvoiceCount {
                get {
                    return ((decimal)(this[this.tableDetail.DPWWSInvoiceCountColumn]));
                }
                set {
                    this[this.tableDetail.DPWWSInvoiceCountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DPWWSInvoPercent {
                get {
                    return ((decimal)(this[this.tableDetail.DPWWSInvoPercentColumn]));
                }
                set {
                    this[this.tableDetail.DPWWSInvoPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DPWWSQtyP {
                get {
                    return ((decimal)(this[this.tableDetail.DPWWSQtyPColumn]));
                }
                set {
                    this[this.tableDetail.DPWWSQtyPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DPWWSGP {
                get {
                    return ((decimal)(this[this.tableDetail.DPWWSGPColumn]));
                }
                set {
                    this[this.tableDetail.DPWWSGPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DPWWSGPP {
                get {
                    return ((decimal)(this[this.tableDetail.DPWWSGPPColumn]));
                }
                set {
                    this[this.tableDetail.DPWWSGPPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DPWWSATV {
                get {
                    return ((decimal)(this[this.tableDetail.DPWWSATVColumn]));
                }
                set {
                    this[this.tableDetail.DPWWSATVColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DPWWSASP {
                get {
                    return ((decimal)(this[this.tableDetail.DPWWSASPColumn]));
                }
                set {
                    this[this.tableDetail.DPWWSASPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DPNewWWSAmount {
                get {
                    return ((decimal)(this[this.tableDetail.DPNewWWSAmountColumn]));
                }
                set {
                    this[this.tableDetail.DPNewWWSAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DPNewWWSAmountP {
                get {
                    return ((decimal)(this[this.tableDetail.DPNewWWSAmountPColumn]));
                }
                set {
                    this[this.tableDetail.DPNewWWSAmountPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DPNewWWSQty {
                get {
                    return ((decimal)(this[this.tableDetail.DPNewWWSQtyColumn]));
                }
                set {
                    this[this.tableDetail.DPNewWWSQtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DPNewWWSCardCount {
                get {
                    return ((decimal)(this[this.tableDetail.DPNewWWSCardCountColumn]));
                }
                set {
                    this[this.tableDetail.DPNewWWSCardCountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DPNewWWSQtyP {
                get {
                    return ((decimal)(this[this.tableDetail.DPNewWWSQtyPColumn]));
                }
                set {
                    this[this.tableDetail.DPNewWWSQtyPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DPNewWWSGP {
                get {
                    return ((decimal)(this[this.tableDetail.DPNewWWSGPColumn]));
                }
                set {
                    this[this.tableDetail.DPNewWWSGPColumn] = value;
                }
            }
        }
    }
}
#pragma warning restore 1591
