namespace Ixdenex.Report {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class OnlineTop50DS : global::System.Data.DataSet {
        public partial class TotalRow : global::System.Data.DataRow {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CWWSAmountPercent {
                get {
                    return ((decimal)(
                            this[this.tableTotal.CWWSAmountPercentColumn]));
                }
                set {
                    this[this.tableTotal.CWWSAmountPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CWWSGP {
                get {
                    return ((decimal)(
                            this[this.tableTotal.CWWSGPColumn]));
                }
                set {
                    this[this.tableTotal.CWWSGPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CWWSGPPercent {
                get {
                    return ((decimal)(
                            this[this.tableTotal.CWWSGPPercentColumn]));
                }
                set {
                    this[this.tableTotal.CWWSGPPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CSurveyStyles {
                get {
                    return ((int)(
                            this[this.tableTotal.CSurveyStylesColumn]));
                }
                set {
                    this[this.tableTotal.CSurveyStylesColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float CScoresTotal {
                get {
                    return ((float)(
                            this[this.tableTotal.CScoresTotalColumn]));
                }
                set {
                    this[this.tableTotal.CScoresTotalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float CScores {
                get {
                    return ((float)(
                            this[this.tableTotal.CScoresColumn]));
                }
                set {
                    this[this.tableTotal.CScoresColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CSurveyCount {
                get {
                    return ((int)(
                            this[this.tableTotal.CSurveyCountColumn]));
                }
                set {
                    this[this.tableTotal.CSurveyCountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CPOUnCompleteQty {
                get {
                    try {
                        return ((int)(
                                this[this.tableTotal.CPOUnCompleteQtyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CPOUnCompleteQty\' in table \'Total\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTotal.CPOUnCompleteQtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CPOCompleteQty {
                get {
                    try {
                        return ((int)(
                                this[this.tableTotal.CPOCompleteQtyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CPOCompleteQty\' in table \'Total\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTotal.CPOCompleteQtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DQtyP {
                get {
                    return ((decimal)(
                            this[this.tableTotal.DQtyPColumn]));
                }
                set {
                    this[this.tableTotal.DQtyPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DQtyPortionP {
                get {
                    return ((decimal)(
                            this[this.tableTotal.DQtyPortionPColumn]));
                }
                set {
                    this[this.tableTotal.DQtyPortionPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DAmountP {
                get {
                    return ((decimal)(
                            this[this.tableTotal.DAmountPColumn]));
                }
                set {
                    this[this.tableTotal.DAmountPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DAmountPortionP {
                get {
                    return ((decimal)(
                            this[this.tableTotal.DAmountPortionPColumn]));
                }
                set {
                    this[this.tableTotal.DAmountPortionPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DAmountSGPortionP {
                get {
                    try {
                        return ((decimal)(
                                this[this.tableTotal.DAmountSGPortionPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DAmountSGPortionP\' in table \'Total\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTotal.DAmountSGPortionPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DAmountET {
                get {
                    return ((decimal)(
                            this[this.tableTotal.DAmountETColumn]));
                }
                set {
                    this[this.tableTotal.DAmountETColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DGPP {
                get {
                    return ((decimal)(
                            this[this.tableTotal.DGPPColumn]));
                }
                set {
                    this[this.tableTotal.DGPPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DGPPortionP {
                get {
                    return ((decimal)(
                            this[this.tableTotal.DGPPortionPColumn]));
                }
                set {
                    this[this.tableTotal.DGPPortionPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DGPPercentP {
                get {
                    return ((decimal)(
                            this[this.tableTotal.DGPPercentPColumn]));
                }
                set {
                    this[this.tableTotal.DGPPercentPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DASPP {
                get {
                    return ((decimal)(
                            this[this.tableTotal.DASPPColumn]));
                }
                set {
                    this[this.tableTotal.DASPPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DOnhandP {
                get {
                    return ((decimal)(
                            this[this.tableTotal.DOnhandPColumn]));
                }
                set {
                    this[this.tableTotal.DOnhandPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DTransitP {
                get {
                    return ((decimal)(
                            this[this.tableTotal.DTransitPColumn]));
                }
                set {
                    this[this.tableTotal.DTransitPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DAvgSalesQtyP {
                get {
                    return ((decimal)(
                            this[this.tableTotal.DAvgSalesQtyPColumn]));
                }
                set {
                    this[this.tableTotal.DAvgSalesQtyPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DITOCP {
                get {
                    return ((decimal)(
                            this[this.tableTotal.DITOCPColumn]));
                }
                set {
                    this[this.tableTotal.DITOCPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DWWSQtyPercent {
                get {
                    return ((decimal)(
                            this[this.tableTotal.DWWSQtyPercentColumn]));
                }
                set {
                    this[this.tableTotal.DWWSQtyPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DWWSQtyPercentP {
                get {
                    return ((decimal)(
                            this[this.tableTotal.DWWSQtyPercentPColumn]));
                }
                set {
                    this[this.tableTotal.DWWSQtyPercentPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DWWSAmountPercent {
                get {
                    return ((decimal)(
                            this[this.tableTotal.DWWSAmountPercentColumn]));
                }
                set {
                    this[this.tableTotal.DWWSAmountPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DWWSAmountETPercent {
                get {
                    return ((decimal)(
                            this[this.tableTotal.DWWSAmountETPercentColumn]));
                }
                set {
                    this[this.tableTotal.DWWSAmountETPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DWWSAmountPercentP {
                get {
                    return ((decimal)(
                            this[this.tableTotal.DWWSAmountPercentPColumn]));
                }
                set {
                    this[this.tableTotal.DWWSAmountPercentPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DWWSGPPercent {
                get {
                    return ((decimal)(
                            this[this.tableTotal.DWWSGPPercentColumn]));
                }
                set {
                    this[this.tableTotal.DWWSGPPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DWWSGPPercentP {
                get {
                    return ((decimal)(
                            this[this.tableTotal.DWWSGPPercentPColumn]));
                }
                set {
                    this[this.tableTotal.DWWSGPPercentPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DSurveyStylesPercent {
                get {
                    return ((decimal)(
                            this[this.tableTotal.DSurveyStylesPercentColumn]));
                }
                set {
                    this[this.tableTotal.DSurveyStylesPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DScoresPercent {
                get {
                    return ((decimal)(
                            this[this.tableTotal.DScoresPercentColumn]));
                }
                set {
                    this[this.tableTotal.DScoresPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DSurveyCountPercent {
                get {
                    return ((decimal)(
                            this[this.tableTotal.DSurveyCountPercentColumn]));
                }
                set {
                    this[this.tableTotal.DSurveyCountPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DPOUnCompleteQtyP {
                get {
                    try {
                        return ((decimal)(
                                this[this.tableTotal.DPOUnCompleteQtyPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DPOUnCompleteQtyP\' in table \'Total\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTotal.DPOUnCompleteQtyPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DPOCompleteQtyP {
                get {
                    try {
                        return ((decimal)(
                                this[this.tableTotal.DPOCompleteQtyPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DPOCompleteQtyP\' in table \'Total\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTotal.DPOCompleteQtyPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescriptionNull() {
                return this.IsNull(this.tableTotal.DescriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescriptionNull() {
                this[this.tableTotal.DescriptionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAmountSGPortionNull() {
                return this.IsNull(this.tableTotal.AmountSGPortionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAmountSGPortionNull() {
                this[this.tableTotal.AmountSGPortionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWWSAmountETNull() {
                return this.IsNull(this.tableTotal.WWSAmountETColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWWSAmountETNull() {
                this[this.tableTotal.WWSAmountETColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPOUnCompleteQtyNull() {
                return this.IsNull(this.tableTotal.POUnCompleteQtyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPOUnCompleteQtyNull() {
                this[this.tableTotal.POUnCompleteQtyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPOCompleteQtyNull() {
                return this.IsNull(this.tableTotal.POCompleteQtyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPOCompleteQtyNull() {
                this[this.tableTotal.POCompleteQtyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCAmountSGPortionNull() {
                return this.IsNull(this.tableTotal.CAmountSGPortionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCAmountSGPortionNull() {
                this[this.tableTotal.CAmountSGPortionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCPOUnCompleteQtyNull() {
                return this.IsNull(this.tableTotal.CPOUnCompleteQtyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCPOUnCompleteQtyNull() {
                this[this.tableTotal.CPOUnCompleteQtyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCPOCompleteQtyNull() {
                return this.IsNull(this.tableTotal.CPOCompleteQtyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCPOCompleteQtyNull() {
                this[this.tableTotal.CPOCompleteQtyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDAmountSGPortionPNull() {
                return this.IsNull(this.tableTotal.DAmountSGPortionPColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDAmountSGPortionPNull() {
                this[this.tableTotal.DAmountSGPortionPColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDPOUnCompleteQtyPNull() {
                return this.IsNull(this.tableTotal.DPOUnCompleteQtyPColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDPOUnCompleteQtyPNull() {
                this[this.tableTotal.DPOUnCompleteQtyPColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDPOCompleteQtyPNull() {
                return this.IsNull(this.tableTotal.DPOCompleteQtyPColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDPOCompleteQtyPNull() {
                this[this.tableTotal.DPOCompleteQtyPColumn] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class DesignRow : global::System.Data.DataRow {
            private DesignDataTable tableDesign;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DesignRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDesign = ((DesignDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Design {
                get {
                    return ((string)(
                            this[this.tableDesign.DesignColumn]));
                }
                set {
                    this[this.tableDesign.DesignColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    try {
                        return ((string)(
                                this[this.tableDesign.DescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Description\' in table \'Design\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDesign.DescriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Qty {
                get {
                    return ((int)(
                            this[this.tableDesign.QtyColumn]));
                }
                set {
                    this[this.tableDesign.QtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal QtyPortion {
                get {
                    return ((decimal)(
                            this[this.tableDesign.QtyPortionColumn]));
                }
                set {
                    this[this.tableDesign.QtyPortionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Amount {
                get {
                    return ((decimal)(
                            this[this.tableDesign.AmountColumn]));
                }
                set {
                    this[this.tableDesign.AmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal AmountPortion {
                get {
                    return ((decimal)(
                            this[this.tableDesign.AmountPortionColumn]));
                }
                set {
                    this[this.tableDesign.AmountPortionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal AmountSGPortion {
                get {
                    try {
                        return ((decimal)(
                                this[this.tableDesign.AmountSGPortionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AmountSGPortion\' in table \'Design\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDesign.AmountSGPortionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal AmountET {
                get {
                    return ((decimal)(
                            this[this.tableDesign.AmountETColumn]));
                }
                set {
                    this[this.tableDesign.AmountETColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal GP {
                get {
                    return ((decimal)(
                            this[this.tableDesign.GPColumn]));
                }
                set {
                    this[this.tableDesign.GPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal GPPortion {
                get {
                    return ((decimal)(
                            this[this.tableDesign.GPPortionColumn]));
                }
                set {
                    this[this.tableDesign.GPPortionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal GPPercent {
                get {
                    return ((decimal)(
                            this[this.tableDesign.GPPercentColumn]));
                }
                set {
                    this[this.tableDesign.GPPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal ASP {
                get {
                    return ((decimal)(
                            this[this.tableDesign.ASPColumn]));
                }
                set {
                    this[this.tableDesign.ASPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Onhand {
                get {
                    return ((int)(
                            this[this.tableDesign.OnhandColumn]));
                }
                set {
                    this[this.tableDesign.OnhandColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Transit {
                get {
                    return ((int)(
                            this[this.tableDesign.TransitColumn]));
                }
                set {
                    this[this.tableDesign.TransitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Last7DaysSalesQty {
                get {
                    return ((int)(
                            this[this.tableDesign.Last7DaysSalesQtyColumn]));
                }
                set {
                    this[this.tableDesign.Last7DaysSalesQtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AvgSalesQty {
                get {
                    return ((int)(
                            this[this.tableDesign.AvgSalesQtyColumn]));
                }
                set {
                    this[this.tableDesign.AvgSalesQtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ITOC {
                get {
                    return ((int)(
                            this[this.tableDesign.ITOCColumn]));
                }
                set {
                    this[this.tableDesign.ITOCColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal WWSQty {
                get {
                    return ((decimal)(
                            this[this.tableDesign.WWSQtyColumn]));
                }
                set {
                    this[this.tableDesign.WWSQtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal WWSQtyPercent {
                get {
                    return ((decimal)(
                            this[this.tableDesign.WWSQtyPercentColumn]));
                }
                set {
                    this[this.tableDesign.WWSQtyPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal WWSAmount {
                get {
                    return ((decimal)(
                            this[this.tableDesign.WWSAmountColumn]));
                }
                set {
                    this[this.tableDesign.WWSAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal WWSAmountET {
                get {
                    try {
                        return ((decimal)(
                                this[this.tableDesign.WWSAmountETColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WWSAmountET\' in table \'Design\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDesign.WWSAmountETColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal WWSAmountPercent {
                get {
                    return ((decimal)(
                            this[this.tableDesign.WWSAmountPercentColumn]));
                }
                set {
                    this[this.tableDesign.WWSAmountPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal WWSGP {
                get {
                    return ((decimal)(
                            this[this.tableDesign.WWSGPColumn]));
                }
                set {
                    this[this.tableDesign.WWSGPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal WWSGPPercent {
                get {
                    return ((decimal)(
                            this[this.tableDesign.WWSGPPercentColumn]));
                }
                set {
                    this[this.tableDesign.WWSGPPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SurveyStyles {
                get {
                    return ((int)(
                            this[this.tableDesign.SurveyStylesColumn]));
                }
                set {
                    this[this.tableDesign.SurveyStylesColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Scores {
                get {
                    return ((float)(
                            this[this.tableDesign.ScoresColumn]));
                }
                set {
                    this[this.tableDesign.ScoresColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float ScoresTotal {
                get {
                    return ((float)(
                            this[this.tableDesign.ScoresTotalColumn]));
                }
                set {
                    this[this.tableDesign.ScoresTotalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SurveyCount {
                get {
                    return ((int)(
                            this[this.tableDesign.SurveyCountColumn]));
                }
                set {
                    this[this.tableDesign.SurveyCountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int POUnCompleteQty {
                get {
                    try {
                        return ((int)(
                                this[this.tableDesign.POUnCompleteQtyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'POUnCompleteQty\' in table \'Design\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDesign.POUnCompleteQtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int POCompleteQty {
                get {
                    try {
                        return ((int)(
                                this[this.tableDesign.POCompleteQtyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'POCompleteQty\' in table \'Design\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDesign.POCompleteQtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CQty {
                get {
                    return ((int)(
                            this[this.tableDesign.CQtyColumn]));
                }
                set {
                    this[this.tableDesign.CQtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CQtyPortion {
                get {
                    return ((decimal)(
                            this[this.tableDesign.CQtyPortionColumn]));
                }
                set {
                    this[this.tableDesign.CQtyPortionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CAmount {
                get {
                    return ((decimal)(
                            this[this.tableDesign.CAmountColumn]));
                }
                set {
                    this[this.tableDesign.CAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CAmountPortion {
                get {
                    return ((decimal)(
                            this[this.tableDesign.CAmountPortionColumn]));
                }
                set {
                    this[this.tableDesign.CAmountPortionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CAmountSGPortion {
                get {
                    try {
                        return ((decimal)(
                                this[this.tableDesign.CAmountSGPortionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CAmountSGPortion\' in table \'Design\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDesign.CAmountSGPortionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CAmountET {
                get {
                    return ((decimal)(
                            this[this.tableDesign.CAmountETColumn]));
                }
                set {
                    this[this.tableDesign.CAmountETColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CGP {
                get {
                    return ((decimal)(
                            this[this.tableDesign.CGPColumn]));
                }
                set {
                    this[this.tableDesign.CGPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CGPPortion {
                get {
                    return ((decimal)(
                            this[this.tableDesign.CGPPortionColumn]));
                }
                set {
                    this[this.tableDesign.CGPPortionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CGPPercent {
                get {
                    return ((decimal)(
                            this[this.tableDesign.CGPPercentColumn]));
                }
                set {
                    this[this.tableDesign.CGPPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CASP {
                get {
                    return ((decimal)(
                            this[this.tableDesign.CASPColumn]));
                }
                set {
                    this[this.tableDesign.CASPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int COnhand {
                get {
                    return ((int)(
                            this[this.tableDesign.COnhandColumn]));
                }
                set {
                    this[this.tableDesign.COnhandColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CTransit {
                get {
                    return ((int)(
                            this[this.tableDesign.CTransitColumn]));
                }
                set {
                    this[this.tableDesign.CTransitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CLast7DaysSalesQty {
                get {
                    return ((int)(
                            this[this.tableDesign.CLast7DaysSalesQtyColumn]));
                }
                set {
                    this[this.tableDesign.CLast7DaysSalesQtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CAvgSalesQty {
                get {
                    return ((int)(
                            this[this.tableDesign.CAvgSalesQtyColumn]));
                }
                set {
                    this[this.tableDesign.CAvgSalesQtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CITOC {
                get {
                    return ((int)(
                            this[this.tableDesign.CITOCColumn]));
                }
                set {
                    this[this.tableDesign.CITOCColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CWWSQty {
                get {
                    return ((int)(
                            this[this.tableDesign.CWWSQtyColumn]));
                }
                set {
                    this[this.tableDesign.CWWSQtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CWWSQtyPercent {
                get {
                    return ((decimal)(
                            this[this.tableDesign.CWWSQtyPercentColumn]));
                }
                set {
                    this[this.tableDesign.CWWSQtyPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CWWSAmount {
                get {
                    return ((decimal)(
                            this[this.tableDesign.CWWSAmountColumn]));
                }
                set {
                    this[this.tableDesign.CWWSAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CWWSAmountET {
                get {
                    return ((decimal)(
                            this[this.tableDesign.CWWSAmountETColumn]));
                }
                set {
                    this[this.tableDesign.CWWSAmountETColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CWWSAmountPercent {
                get {
                    return ((decimal)(
                            this[this.tableDesign.CWWSAmountPercentColumn]));
                }
                set {
                    this[this.tableDesign.CWWSAmountPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CWWSGP {
                get {
                    return ((decimal)(
                            this[this.tableDesign.CWWSGPColumn]));
                }
                set {
                    this[this.tableDesign.CWWSGPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CWWSGPPercent {
                get {
                    return ((decimal)(
                            this[this.tableDesign.CWWSGPPercentColumn]));
                }
                set {
                    this[this.tableDesign.CWWSGPPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CSurveyStyles {
                get {
                    return ((int)(
                            this[this.tableDesign.CSurveyStylesColumn]));
                }
                set {
                    this[this.tableDesign.CSurveyStylesColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float CScores {
                get {
                    return ((float)(
                            this[this.tableDesign.CScoresColumn]));
                }
                set {
                    this[this.tableDesign.CScoresColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float CScoresTotal {
                get {
                    return ((float)(
                            this[this.tableDesign.CScoresTotalColumn]));
                }
                set {
                    this[this.tableDesign.CScoresTotalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CSurveyCount {
                get {
                    return ((int)(
                            this[this.tableDesign.CSurveyCountColumn]));
                }
                set {
                    this[this.tableDesign.CSurveyCountColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
