namespace Ixdenex.Report {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class OnlineTop50DS : global::System.Data.DataSet {
        public partial class TopBottomRow : global::System.Data.DataRow {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DSurveyCountPercent {
                get {
                    return ((decimal)(this[this.tableTopBottom.DSurveyCountPercentColumn]));
                }
                set {
                    this[this.tableTopBottom.DSurveyCountPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DPOUnCompleteQtyP {
                get {
                    try {
                        return ((decimal)(this[this.tableTopBottom.DPOUnCompleteQtyPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DPOUnCompleteQtyP\' in table \'TopBottom\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTopBottom.DPOUnCompleteQtyPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DPOCompleteQtyP {
                get {
                    try {
                        return ((decimal)(this[this.tableTopBottom.DPOCompleteQtyPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DPOCompleteQtyP\' in table \'TopBottom\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTopBottom.DPOCompleteQtyPColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescriptionNull() {
                return this.IsNull(this.tableTopBottom.DescriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescriptionNull() {
                this[this.tableTopBottom.DescriptionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAmountSGPortionNull() {
                return this.IsNull(this.tableTopBottom.AmountSGPortionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAmountSGPortionNull() {
                this[this.tableTopBottom.AmountSGPortionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWWSAmountETNull() {
                return this.IsNull(this.tableTopBottom.WWSAmountETColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWWSAmountETNull() {
                this[this.tableTopBottom.WWSAmountETColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPOUnCompleteQtyNull() {
                return this.IsNull(this.tableTopBottom.POUnCompleteQtyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPOUnCompleteQtyNull() {
                this[this.tableTopBottom.POUnCompleteQtyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPOCompleteQtyNull() {
                return this.IsNull(this.tableTopBottom.POCompleteQtyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPOCompleteQtyNull() {
                this[this.tableTopBottom.POCompleteQtyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCAmountSGPortionNull() {
                return this.IsNull(this.tableTopBottom.CAmountSGPortionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCAmountSGPortionNull() {
                this[this.tableTopBottom.CAmountSGPortionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCPOUnCompleteQtyNull() {
                return this.IsNull(this.tableTopBottom.CPOUnCompleteQtyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCPOUnCompleteQtyNull() {
                this[this.tableTopBottom.CPOUnCompleteQtyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCPOCompleteQtyNull() {
                return this.IsNull(this.tableTopBottom.CPOCompleteQtyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCPOCompleteQtyNull() {
                this[this.tableTopBottom.CPOCompleteQtyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDAmountSGPortionPNull() {
                return this.IsNull(this.tableTopBottom.DAmountSGPortionPColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDAmountSGPortionPNull() {
                this[this.tableTopBottom.DAmountSGPortionPColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDPOUnCompleteQtyPNull() {
                return this.IsNull(this.tableTopBottom.DPOUnCompleteQtyPColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDPOUnCompleteQtyPNull() {
                this[this.tableTopBottom.DPOUnCompleteQtyPColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDPOCompleteQtyPNull() {
                return this.IsNull(this.tableTopBottom.DPOCompleteQtyPColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDPOCompleteQtyPNull() {
                this[this.tableTopBottom.DPOCompleteQtyPColumn] = global::System.Convert.DBNull;
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class GarmentRow : global::System.Data.DataRow {
            
            private GarmentDataTable tableGarment;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal GarmentRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableGarment = ((GarmentDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Garment {
                get {
                    return ((string)(this[this.tableGarment.GarmentColumn]));
                }
                set {
                    this[this.tableGarment.GarmentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    try {
                        return ((string)(this[this.tableGarment.DescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Description\' in table \'Garment\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGarment.DescriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Qty {
                get {
                    return ((int)(this[this.tableGarment.QtyColumn]));
                }
                set {
                    this[this.tableGarment.QtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal QtyPortion {
                get {
                    return ((decimal)(this[this.tableGarment.QtyPortionColumn]));
                }
                set {
                    this[this.tableGarment.QtyPortionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Amount {
                get {
                    return ((decimal)(this[this.tableGarment.AmountColumn]));
                }
                set {
                    this[this.tableGarment.AmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal AmountPortion {
                get {
                    return ((decimal)(this[this.tableGarment.AmountPortionColumn]));
                }
                set {
                    this[this.tableGarment.AmountPortionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal AmountSGPortion {
                get {
                    try {
                        return ((decimal)(this[this.tableGarment.AmountSGPortionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AmountSGPortion\' in table \'Garment\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGarment.AmountSGPortionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal AmountET {
                get {
                    return ((decimal)(this[this.tableGarment.AmountETColumn]));
                }
                set {
                    this[this.tableGarment.AmountETColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal GP {
                get {
                    return ((decimal)(this[this.tableGarment.GPColumn]));
                }
                set {
                    this[this.tableGarment.GPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal GPPortion {
                get {
                    return ((decimal)(this[this.tableGarment.GPPortionColumn]));
                }
                set {
                    this[this.tableGarment.GPPortionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal GPPercent {
                get {
                    return ((decimal)(this[this.tableGarment.GPPercentColumn]));
                }
                set {
                    this[this.tableGarment.GPPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal ASP {
                get {
                    return ((decimal)(this[this.tableGarment.ASPColumn]));
                }
                set {
                    this[this.tableGarment.ASPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Onhand {
                get {
                    return ((int)(this[this.tableGarment.OnhandColumn]));
                }
                set {
                    this[this.tableGarment.OnhandColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Transit {
                get {
                    return ((int)(this[this.tableGarment.TransitColumn]));
                }
                set {
                    this[this.tableGarment.TransitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Last7DaysSalesQty {
                get {
                    return ((int)(this[this.tableGarment.Last7DaysSalesQtyColumn]));
                }
                set {
                    this[this.tableGarment.Last7DaysSalesQtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AvgSalesQty {
                get {
                    return ((int)(this[this.tableGarment.AvgSalesQtyColumn]));
                }
                set {
                    this[this.tableGarment.AvgSalesQtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ITOC {
                get {
                    return ((int)(this[this.tableGarment.ITOCColumn]));
                }
                set {
                    this[this.tableGarment.ITOCColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal WWSQty {
                get {
                    return ((decimal)(this[this.tableGarment.WWSQtyColumn]));
                }
                set {
                    this[this.tableGarment.WWSQtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal WWSQtyPercent {
                get {
                    return ((decimal)(this[this.tableGarment.WWSQtyPercentColumn]));
                }
                set {
                    this[this.tableGarment.WWSQtyPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal WWSAmount {
                get {
                    return ((decimal)(this[this.tableGarment.WWSAmountColumn]));
                }
                set {
                    this[this.tableGarment.WWSAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal WWSAmountET {
                get {
                    try {
                        return ((decimal)(this[this.tableGarment.WWSAmountETColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WWSAmountET\' in table \'Garment\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGarment.WWSAmountETColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal WWSAmountPercent {
                get {
                    return ((decimal)(this[this.tableGarment.WWSAmountPercentColumn]));
                }
                set {
                    this[this.tableGarment.WWSAmountPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal WWSGP {
                get {
                    return ((decimal)(this[this.tableGarment.WWSGPColumn]));
                }
                set {
                    this[this.tableGarment.WWSGPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal WWSGPPercent {
                get {
                    return ((decimal)(this[this.tableGarment.WWSGPPercentColumn]));
                }
                set {
                    this[this.tableGarment.WWSGPPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SurveyStyles {
                get {
                    return ((int)(this[this.tableGarment.SurveyStylesColumn]));
                }
                set {
                    this[this.tableGarment.SurveyStylesColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float ScoresTotal {
                get {
                    return ((float)(this[this.tableGarment.ScoresTotalColumn]));
                }
                set {
                    this[this.tableGarment.ScoresTotalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Scores {
                get {
                    return ((float)(this[this.tableGarment.ScoresColumn]));
                }
                set {
                    this[this.tableGarment.ScoresColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SurveyCount {
                get {
                    return ((int)(this[this.tableGarment.SurveyCountColumn]));
                }
                set {
                    this[this.tableGarment.SurveyCountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int POUnCompleteQty {
                get {
                    try {
                        return ((int)(this[this.tableGarment.POUnCompleteQtyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'POUnCompleteQty\' in table \'Garment\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGarment.POUnCompleteQtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int POCompleteQty {
                get {
                    try {
                        return ((int)(this[this.tableGarment.POCompleteQtyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'POCompleteQty\' in table \'Garment\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGarment.POCompleteQtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CQty {
                get {
                    return ((int)(this[this.tableGarment.CQtyColumn]));
                }
                set {
                    this[this.tableGarment.CQtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CQtyPortion {
                get {
                    return ((decimal)(this[this.tableGarment.CQtyPortionColumn]));
                }
                set {
                    this[this.tableGarment.CQtyPortionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CAmount {
                get {
                    return ((decimal)(this[this.tableGarment.CAmountColumn]));
                }
                set {
                    this[this.tableGarment.CAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CAmountPortion {
                get {
                    return ((decimal)(this[this.tableGarment.CAmountPortionColumn]));
                }
                set {
                    this[this.tableGarment.CAmountPortionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CAmountSGPortion {
                get {
                    try {
                        return ((decimal)(this[this.tableGarment.CAmountSGPortionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CAmountSGPortion\' in table \'Garment\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGarment.CAmountSGPortionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CAmountET {
                get {
                    return ((decimal)(this[this.tableGarment.CAmountETColumn]));
                }
                set {
                    this[this.tableGarment.CAmountETColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CGP {
                get {
                    return ((decimal)(this[this.tableGarment.CGPColumn]));
                }
                set {
                    this[this.tableGarment.CGPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CGPPortion {
                get {
                    return ((decimal)(this[this.tableGarment.CGPPortionColumn]));
                }
                set {
                    this[this.tableGarment.CGPPortionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CGPPercent {
                get {
                    return ((decimal)(this[this.tableGarment.CGPPercentColumn]));
                }
                set {
                    this[this.tableGarment.CGPPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CASP {
                get {
                    return ((decimal)(this[this.tableGarment.CASPColumn]));
                }
                set {
                    this[this.tableGarment.CASPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int COnhand {
                get {
                    return ((int)(this[this.tableGarment.COnhandColumn]));
                }
                set {
                    this[this.tableGarment.COnhandColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CTransit {
                get {
                    return ((int)(this[this.tableGarment.CTransitColumn]));
                }
                set {
                    this[this.tableGarment.CTransitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CLast7DaysSalesQty {
                get {
                    return ((int)(this[this.tableGarment.CLast7DaysSalesQtyColumn]));
                }
                set {
                    this[this.tableGarment.CLast7DaysSalesQtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CAvgSalesQty {
                get {
                    return ((int)(this[this.tableGarment.CAvgSalesQtyColumn]));
                }
                set {
                    this[this.tableGarment.CAvgSalesQtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CITOC {
                get {
                    return ((decimal)(this[this.tableGarment.CITOCColumn]));
                }
                set {
                    this[this.tableGarment.CITOCColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CWWSQty {
                get {
                    return ((int)(this[this.tableGarment.CWWSQtyColumn]));
                }
                set {
                    this[this.tableGarment.CWWSQtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CWWSQtyPercent {
                get {
                    return ((decimal)(this[this.tableGarment.CWWSQtyPercentColumn]));
                }
                set {
                    this[this.tableGarment.CWWSQtyPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CWWSAmount {
                get {
                    return ((decimal)(this[this.tableGarment.CWWSAmountColumn]));
                }
                set {
                    this[this.tableGarment.CWWSAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CWWSAmountET {
                get {
                    return ((decimal)(this[this.tableGarment.CWWSAmountETColumn]));
                }
                set {
                    this[this.tableGarment.CWWSAmountETColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CWWSAmountPercent {
                get {
                    return ((decimal)(this[this.tableGarment.CWWSAmountPercentColumn]));
                }
                set {
                    this[this.tableGarment.CWWSAmountPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CWWSGP {
                get {
                    return ((decimal)(this[this.tableGarment.CWWSGPColumn]));
                }
                set {
                    this[this.tableGarment.CWWSGPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CWWSGPPercent {
                get {
                    return ((decimal)(this[this.tableGarment.CWWSGPPercentColumn]));
                }
                set {
                    this[this.tableGarment.CWWSGPPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CSurveyStyles {
                get {
                    return ((int)(this[this.tableGarment.CSurveyStylesColumn]));
                }
                set {
                    this[this.tableGarment.CSurveyStylesColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float CScoresTotal {
                get {
                    return ((float)(this[this.tableGarment.CScoresTotalColumn]));
                }
                set {
                    this[this.tableGarment.CScoresTotalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float CScores {
                get {
                    return ((float)(this[this.tableGarment.CScoresColumn]));
                }
                set {
                    this[this.tableGarment.CScoresColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CSurveyCount {
                get {
                    return ((int)(this[this.tableGarment.CSurveyCountColumn]));
                }
                set {
                    this[this.tableGarment.CSurveyCountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CPOUnCompleteQty {
                get {
                    try {
                        return ((int)(this[this.tableGarment.CPOUnCompleteQtyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CPOUnCompleteQty\' in table \'Garment\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGarment.CPOUnCompleteQtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CPOCompleteQty {
                get {
                    try {
                        return ((int)(this[this.tableGarment.CPOCompleteQtyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CPOCompleteQty\' in table \'Garment\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGarment.CPOCompleteQtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DQtyP {
                get {
                    return ((decimal)(this[this.tableGarment.DQtyPColumn]));
                }
                set {
                    this[this.tableGarment.DQtyPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DQtyPortionP {
                get {
                    return ((decimal)(this[this.tableGarment.DQtyPortionPColumn]));
                }
                set {
                    this[this.tableGarment.DQtyPortionPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DAmountP {
                get {
                    return ((decimal)(this[this.tableGarment.DAmountPColumn]));
                }
                set {
                    this[this.tableGarment.DAmountPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DAmountPortionP {
                get {
                    return ((decimal)(this[this.tableGarment.DAmountPortionPColumn]));
                }
                set {
                    this[this.tableGarment.DAmountPortionPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DAmountSGPortionP {
                get {
                    try {
                        return ((decimal)(this[this.tableGarment.DAmountSGPortionPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DAmountSGPortionP\' in table \'Garment\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGarment.DAmountSGPortionPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DAmountET {
                get {
                    return ((decimal)(this[this.tableGarment.DAmountETColumn]));
                }
                set {
                    this[this.tableGarment.DAmountETColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DGPP {
                get {
                    return ((decimal)(this[this.tableGarment.DGPPColumn]));
                }
                set {
                    this[this.tableGarment.DGPPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DGPPortionP {
                get {
                    return ((decimal)(this[this.tableGarment.DGPPortionPColumn]));
                }
                set {
                    this[this.tableGarment.DGPPortionPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DGPPercentP {
                get {
                    return ((decimal)(this[this.tableGarment.DGPPercentPColumn]));
                }
                set {
                    this[this.tableGarment.DGPPercentPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DASPP {
                get {
                    return ((decimal)(this[this.tableGarment.DASPPColumn]));
                }
                set {
                    this[this.tableGarment.DASPPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DOnhandP {
                get {
                    return ((decimal)(this[this.tableGarment.DOnhandPColumn]));
                }
                set {
                    this[this.tableGarment.DOnhandPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DTransitP {
                get {
                    return ((decimal)(this[this.tableGarment.DTransitPColumn]));
                }
                set {
                    this[this.tableGarment.DTransitPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DAvgSalesQtyP {
                get {
                    return ((decimal)(this[this.tableGarment.DAvgSalesQtyPColumn]));
                }
                set {
                    this[this.tableGarment.DAvgSalesQtyPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DITOCP {
                get {
                    return ((decimal)(this[this.tableGarment.DITOCPColumn]));
                }
                set {
                    this[this.tableGarment.DITOCPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DWWSQtyPercent {
                get {
                    return ((decimal)(this[this.tableGarment.DWWSQtyPercentColumn]));
                }
                set {
                    this[this.tableGarment.DWWSQtyPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DWWSQtyPercentP {
                get {
                    return ((decimal)(this[this.tableGarment.DWWSQtyPercentPColumn]));
                }
                set {
                    this[this.tableGarment.DWWSQtyPercentPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DWWSAmountPercent {
                get {
                    return ((decimal)(this[this.tableGarment.DWWSAmountPercentColumn]));
                }
                set {
                    this[this.tableGarment.DWWSAmountPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DWWSAmountETPercent {
                get {
                    return ((decimal)(this[this.tableGarment.DWWSAmountETPercentColumn]));
                }
                set {
                    this[this.tableGarment.DWWSAmountETPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DWWSAmountPercentP {
                get {
                    return ((decimal)(this[this.tableGarment.DWWSAmountPercentPColumn]));
                }
                set {
                    this[this.tableGarment.DWWSAmountPercentPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DWWSGPPercent {
                get {
                    return ((decimal)(this[this.tableGarment.DWWSGPPercentColumn]));
                }
                set {
                    this[this.tableGarment.DWWSGPPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DWWSGPPercentP {
                get {
                    return ((decimal)(this[this.tableGarment.DWWSGPPercentPColumn]));
                }
                set {
                    this[this.tableGarment.DWWSGPPercentPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DSurveyStylesPercent {
                get {
                    return ((decimal)(this[this.tableGarment.DSurveyStylesPercentColumn]));
                }
                set {
                    this[this.tableGarment.DSurveyStylesPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DScoresPercent {
                get {
                    return ((decimal)(this[this.tableGarment.DScoresPercentColumn]));
                }
                set {
                    this[this.tableGarment.DScoresPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DSurveyCountPercent {
                get {
                    return ((decimal)(this[this.tableGarment.DSurveyCountPercentColumn]));
                }
                set {
                    this[this.tableGarment.DSurveyCountPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DPOUnCompleteQtyP {
                get {
                    try {
                        return ((decimal)(this[this.tableGarment.DPOUnCompleteQtyPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DPOUnCompleteQtyP\' in table \'Garment\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGarment.DPOUnCompleteQtyPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DPOCompleteQtyP {
                get {
                    try {
                        return ((decimal)(this[this.tableGarment.DPOCompleteQtyPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DPOCompleteQtyP\' in table \'Garment\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGarment.DPOCompleteQtyPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescriptionNull() {
                return this.IsNull(this.tableGarment.DescriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescriptionNull() {
                this[this.tableGarment.DescriptionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAmountSGPortionNull() {
                return this.IsNull(this.tableGarment.AmountSGPortionColumn);
            }
        }
    }
}

#pragma warning restore 1591
