namespace Ixdenex.Report {
    using System;
    
    
    public partial class OnlineTop50DS : global::System.Data.DataSet {
        
        public partial class StyleDetailRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CWWSGPPercent {
                get {
                    return ((decimal)(this[this.tableStyleDetail.CWWSGPPercentColumn]));
                }
                set {
                    this[this.tableStyleDetail.CWWSGPPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float CScores {
                get {
                    return ((float)(this[this.tableStyleDetail.CScoresColumn]));
                }
                set {
                    this[this.tableStyleDetail.CScoresColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CSurveyCount {
                get {
                    return ((int)(this[this.tableStyleDetail.CSurveyCountColumn]));
                }
                set {
                    this[this.tableStyleDetail.CSurveyCountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CPOUnCompleteQty {
                get {
                    try {
                        return ((int)(this[this.tableStyleDetail.CPOUnCompleteQtyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CPOUnCompleteQty\' in table \'StyleDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStyleDetail.CPOUnCompleteQtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CPOCompleteQty {
                get {
                    try {
                        return ((int)(this[this.tableStyleDetail.CPOCompleteQtyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CPOCompleteQty\' in table \'StyleDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStyleDetail.CPOCompleteQtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DetailDescPosition {
                get {
                    try {
                        return ((int)(this[this.tableStyleDetail.DetailDescPositionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DetailDescPosition\' in table \'StyleDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStyleDetail.DetailDescPositionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StyleType {
                get {
                    return ((string)(this[this.tableStyleDetail.StyleTypeColumn]));
                }
                set {
                    this[this.tableStyleDetail.StyleTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DesignBy {
                get {
                    return ((string)(this[this.tableStyleDetail.DesignByColumn]));
                }
                set {
                    this[this.tableStyleDetail.DesignByColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime ReceiveDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableStyleDetail.ReceiveDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ReceiveDate\' in table \'StyleDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStyleDetail.ReceiveDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGenderIDNull() {
                return this.IsNull(this.tableStyleDetail.GenderIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGenderIDNull() {
                this[this.tableStyleDetail.GenderIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGenderDescNull() {
                return this.IsNull(this.tableStyleDetail.GenderDescColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGenderDescNull() {
                this[this.tableStyleDetail.GenderDescColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTopBottomIDNull() {
                return this.IsNull(this.tableStyleDetail.TopBottomIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTopBottomIDNull() {
                this[this.tableStyleDetail.TopBottomIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTopBottomDescNull() {
                return this.IsNull(this.tableStyleDetail.TopBottomDescColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTopBottomDescNull() {
                this[this.tableStyleDetail.TopBottomDescColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGarmentIDNull() {
                return this.IsNull(this.tableStyleDetail.GarmentIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGarmentIDNull() {
                this[this.tableStyleDetail.GarmentIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGarmentDescNull() {
                return this.IsNull(this.tableStyleDetail.GarmentDescColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGarmentDescNull() {
                this[this.tableStyleDetail.GarmentDescColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSalesSGPortionNull() {
                return this.IsNull(this.tableStyleDetail.SalesSGPortionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSalesSGPortionNull() {
                this[this.tableStyleDetail.SalesSGPortionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWWSAmountETNull() {
                return this.IsNull(this.tableStyleDetail.WWSAmountETColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWWSAmountETNull() {
                this[this.tableStyleDetail.WWSAmountETColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPOUnCompleteQtyNull() {
                return this.IsNull(this.tableStyleDetail.POUnCompleteQtyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPOUnCompleteQtyNull() {
                this[this.tableStyleDetail.POUnCompleteQtyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPOCompleteQtyNull() {
                return this.IsNull(this.tableStyleDetail.POCompleteQtyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPOCompleteQtyNull() {
                this[this.tableStyleDetail.POCompleteQtyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCSalesSGPortionNull() {
                return this.IsNull(this.tableStyleDetail.CSalesSGPortionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCSalesSGPortionNull() {
                this[this.tableStyleDetail.CSalesSGPortionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCPOUnCompleteQtyNull() {
                return this.IsNull(this.tableStyleDetail.CPOUnCompleteQtyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCPOUnCompleteQtyNull() {
                this[this.tableStyleDetail.CPOUnCompleteQtyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCPOCompleteQtyNull() {
                return this.IsNull(this.tableStyleDetail.CPOCompleteQtyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCPOCompleteQtyNull() {
                this[this.tableStyleDetail.CPOCompleteQtyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDetailDescPositionNull() {
                return this.IsNull(this.tableStyleDetail.DetailDescPositionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDetailDescPositionNull() {
                this[this.tableStyleDetail.DetailDescPositionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReceiveDateNull() {
                return this.IsNull(this.tableStyleDetail.ReceiveDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReceiveDateNull() {
                this[this.tableStyleDetail.ReceiveDateColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class GenderRow : global::System.Data.DataRow {
            
            private GenderDataTable tableGender;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal GenderRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableGender = ((GenderDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Gender {
                get {
                    return ((string)(this[this.tableGender.GenderColumn]));
                }
                set {
                    this[this.tableGender.GenderColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    try {
                        return ((string)(this[this.tableGender.DescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Description\' in table \'Gender\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGender.DescriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Qty {
                get {
                    return ((int)(this[this.tableGender.QtyColumn]));
                }
                set {
                    this[this.tableGender.QtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal QtyPortion {
                get {
                    return ((decimal)(this[this.tableGender.QtyPortionColumn]));
                }
                set {
                    this[this.tableGender.QtyPortionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Amount {
                get {
                    return ((decimal)(this[this.tableGender.AmountColumn]));
                }
                set {
                    this[this.tableGender.AmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal AmountPortion {
                get {
                    return ((decimal)(this[this.tableGender.AmountPortionColumn]));
                }
                set {
                    this[this.tableGender.AmountPortionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal AmountSGPortion {
                get {
                    try {
                        return ((decimal)(this[this.tableGender.AmountSGPortionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AmountSGPortion\' in table \'Gender\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGender.AmountSGPortionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal AmountET {
                get {
                    return ((decimal)(this[this.tableGender.AmountETColumn]));
                }
                set {
                    this[this.tableGender.AmountETColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal GP {
                get {
                    return ((decimal)(this[this.tableGender.GPColumn]));
                }
                set {
                    this[this.tableGender.GPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal GPPortion {
                get {
                    return ((decimal)(this[this.tableGender.GPPortionColumn]));
                }
                set {
                    this[this.tableGender.GPPortionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal GPPercent {
                get {
                    return ((decimal)(this[this.tableGender.GPPercentColumn]));
                }
                set {
                    this[this.tableGender.GPPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal ASP {
                get {
                    return ((decimal)(this[this.tableGender.ASPColumn]));
                }
                set {
                    this[this.tableGender.ASPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Onhand {
                get {
                    return ((int)(this[this.tableGender.OnhandColumn]));
                }
                set {
                    this[this.tableGender.OnhandColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Transit {
                get {
                    return ((int)(this[this.tableGender.TransitColumn]));
                }
                set {
                    this[this.tableGender.TransitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Last7DaysSalesQty {
                get {
                    return ((int)(this[this.tableGender.Last7DaysSalesQtyColumn]));
                }
                set {
                    this[this.tableGender.Last7DaysSalesQtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AvgSalesQty {
                get {
                    return ((int)(this[this.tableGender.AvgSalesQtyColumn]));
                }
                set {
                    this[this.tableGender.AvgSalesQtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ITOC {
                get {
                    return ((int)(this[this.tableGender.ITOCColumn]));
                }
                set {
                    this[this.tableGender.ITOCColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal WWSQty {
                get {
                    return ((decimal)(this[this.tableGender.WWSQtyColumn]));
                }
                set {
                    this[this.tableGender.WWSQtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal WWSQtyPercent {
                get {
                    return ((decimal)(this[this.tableGender.WWSQtyPercentColumn]));
                }
                set {
                    this[this.tableGender.WWSQtyPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal WWSAmount {
                get {
                    return ((decimal)(this[this.tableGender.WWSAmountColumn]));
                }
                set {
                    this[this.tableGender.WWSAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal WWSAmountET {
                get {
                    try {
                        return ((decimal)(this[this.tableGender.WWSAmountETColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WWSAmountET\' in table \'Gender\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGender.WWSAmountETColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal WWSAmountPercent {
                get {
                    return ((decimal)(this[this.tableGender.WWSAmountPercentColumn]));
                }
                set {
                    this[this.tableGender.WWSAmountPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal WWSGP {
                get {
                    return ((decimal)(this[this.tableGender.WWSGPColumn]));
                }
                set {
                    this[this.tableGender.WWSGPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal WWSGPPercent {
                get {
                    return ((decimal)(this[this.tableGender.WWSGPPercentColumn]));
                }
                set {
                    this[this.tableGender.WWSGPPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SurveyStyles {
                get {
                    return ((int)(this[this.tableGender.SurveyStylesColumn]));
                }
                set {
                    this[this.tableGender.SurveyStylesColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float ScoresTotal {
                get {
                    return ((float)(this[this.tableGender.ScoresTotalColumn]));
                }
                set {
                    this[this.tableGender.ScoresTotalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Scores {
                get {
                    return ((float)(this[this.tableGender.ScoresColumn]));
                }
                set {
                    this[this.tableGender.ScoresColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SurveyCount {
                get {
                    return ((int)(this[this.tableGender.SurveyCountColumn]));
                }
                set {
                    this[this.tableGender.SurveyCountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int POUnCompleteQty {
                get {
                    try {
                        return ((int)(this[this.tableGender.POUnCompleteQtyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'POUnCompleteQty\' in table \'Gender\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGender.POUnCompleteQtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int POCompleteQty {
                get {
                    try {
                        return ((int)(this[this.tableGender.POCompleteQtyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'POCompleteQty\' in table \'Gender\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGender.POCompleteQtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CQty {
                get {
                    return ((int)(this[this.tableGender.CQtyColumn]));
                }
                set {
                    this[this.tableGender.CQtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CQtyPortion {
                get {
                    return ((decimal)(this[this.tableGender.CQtyPortionColumn]));
                }
                set {
                    this[this.tableGender.CQtyPortionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CAmount {
                get {
                    return ((decimal)(this[this.tableGender.CAmountColumn]));
                }
                set {
                    this[this.tableGender.CAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CAmountPortion {
                get {
                    return ((decimal)(this[this.tableGender.CAmountPortionColumn]));
                }
                set {
                    this[this.tableGender.CAmountPortionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CAmountSGPortion {
                get {
                    try {
                        return ((decimal)(this[this.tableGender.CAmountSGPortionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CAmountSGPortion\' in table \'Gender\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGender.CAmountSGPortionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CAmountET {
                get {
                    return ((decimal)(this[this.tableGender.CAmountETColumn]));
                }
                set {
                    this[this.tableGender.CAmountETColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CGP {
                get {
                    return ((decimal)(this[this.tableGender.CGPColumn]));
                }
                set {
                    this[this.tableGender.CGPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CGPPortion {
                get {
                    return ((decimal)(this[this.tableGender.CGPPortionColumn]));
                }
                set {
                    this[this.tableGender.CGPPortionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CGPPercent {
                get {
                    return ((decimal)(this[this.tableGender.CGPPercentColumn]));
                }
                set {
                    this[this.tableGender.CGPPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CASP {
                get {
                    return ((decimal)(this[this.tableGender.CASPColumn]));
                }
                set {
                    this[this.tableGender.CASPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int COnhand {
                get {
                    return ((int)(this[this.tableGender.COnhandColumn]));
                }
                set {
                    this[this.tableGender.COnhandColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CTransit {
                get {
                    return ((int)(this[this.tableGender.CTransitColumn]));
                }
                set {
                    this[this.tableGender.CTransitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CLast7DaysSalesQty {
                get {
                    return ((int)(this[this.tableGender.CLast7DaysSalesQtyColumn]));
                }
                set {
                    this[this.tableGender.CLast7DaysSalesQtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CAvgSalesQty {
                get {
                    return ((int)(this[this.tableGender.CAvgSalesQtyColumn]));
                }
                set {
                    this[this.tableGender.CAvgSalesQtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CITOC {
                get {
                    return ((decimal)(this[this.tableGender.CITOCColumn]));
                }
                set {
                    this[this.tableGender.CITOCColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CWWSQty {
                get {
                    return ((int)(this[this.tableGender.CWWSQtyColumn]));
                }
                set {
                    this[this.tableGender.CWWSQtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CWWSQtyPercent {
                get {
                    return ((decimal)(this[this.tableGender.CWWSQtyPercentColumn]));
                }
                set {
                    this[this.tableGender.CWWSQtyPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CWWSAmount {
                get {
                    return ((decimal)(this[this.tableGender.CWWSAmountColumn]));
                }
                set {
                    this[this.tableGender.CWWSAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CWWSAmountET {
                get {
                    return ((decimal)(this[this.tableGender.CWWSAmountETColumn]));
                }
                set {
                    this[this.tableGender.CWWSAmountETColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CWWSAmountPercent {
                get {
                    return ((decimal)(this[this.tableGender.CWWSAmountPercentColumn]));
                }
                set {
                    this[this.tableGender.CWWSAmountPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CWWSGP {
                get {
                    return ((decimal)(this[this.tableGender.CWWSGPColumn]));
                }
                set {
                    this[this.tableGender.CWWSGPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CWWSGPPercent {
                get {
                    return ((decimal)(this[this.tableGender.CWWSGPPercentColumn]));
                }
                set {
                    this[this.tableGender.CWWSGPPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CSurveyStyles {
                get {
                    return ((int)(this[this.tableGender.CSurveyStylesColumn]));
                }
                set {
                    this[this.tableGender.CSurveyStylesColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float CScoresTotal {
                get {
                    return ((float)(this[this.tableGender.CScoresTotalColumn]));
                }
                set {
                    this[this.tableGender.CScoresTotalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float CScores {
                get {
                    return ((float)(this[this.tableGender.CScoresColumn]));
                }
                set {
                    this[this.tableGender.CScoresColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CSurveyCount {
                get {
                    return ((int)(this[this.tableGender.CSurveyCountColumn]));
                }
                set {
                    this[this.tableGender.CSurveyCountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CPOUnCompleteQty {
                get {
                    try {
                        return ((int)(this[this.tableGender.CPOUnCompleteQtyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CPOUnCompleteQty\' in table \'Gender\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGender.CPOUnCompleteQtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CPOCompleteQty {
                get {
                    try {
                        return ((int)(this[this.tableGender.CPOCompleteQtyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CPOCompleteQty\' in table \'Gender\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGender.CPOCompleteQtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DQtyP {
                get {
                    return ((decimal)(this[this.tableGender.DQtyPColumn]));
                }
                set {
                    this[this.tableGender.DQtyPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DQtyPortionP {
                get {
                    return ((decimal)(this[this.tableGender.DQtyPortionPColumn]));
                }
                set {
                    this[this.tableGender.DQtyPortionPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DAmountP {
                get {
                    return ((decimal)(this[this.tableGender.DAmountPColumn]));
                }
                set {
                    this[this.tableGender.DAmountPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DAmountPortionP {
                get {
                    return ((decimal)(this[this.tableGender.DAmountPortionPColumn]));
                }
                set {
                    this[this.tableGender.DAmountPortionPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DAmountSGPortionP {
                get {
                    try {
                        return ((decimal)(this[this.tableGender.DAmountSGPortionPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DAmountSGPortionP\' in table \'Gender\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGender.DAmountSGPortionPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DAmountET {
                get {
                    return ((decimal)(this[this.tableGender.DAmountETColumn]));
                }
                set {
                    this[this.tableGender.DAmountETColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DGPP {
                get {
                    return ((decimal)(this[this.tableGender.DGPPColumn]));
                }
                set {
                    this[this.tableGender.DGPPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DGPPortionP {
                get {
                    return ((decimal)(this[this.tableGender.DGPPortionPColumn]));
                }
                set {
                    this[this.tableGender.DGPPortionPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DGPPercentP {
                get {
                    return ((decimal)(this[this.tableGender.DGPPercentPColumn]));
                }
                set {
                    this[this.tableGender.DGPPercentPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DASPP {
                get {
                    return ((decimal)(this[this.tableGender.DASPPColumn]));
                }
                set {
                    this[this.tableGender.DASPPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DOnhandP {
                get {
                    return ((decimal)(this[this.tableGender.DOnhandPColumn]));
                }
                set {
                    this[this.tableGender.DOnhandPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DTransitP {
                get {
                    return ((decimal)(this[this.tableGender.DTransitPColumn]));
                }
                set {
                    this[this.tableGender.DTransitPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DAvgSalesQtyP {
                get {
                    return ((decimal)(this[this.tableGender.DAvgSalesQtyPColumn]));
                }
                set {
                    this[this.tableGender.DAvgSalesQtyPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DITOCP {
                get {
                    return ((decimal)(this[this.tableGender.DITOCPColumn]));
                }
                set {
                    this[this.tableGender.DITOCPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DWWSQtyPercent {
                get {
                    return ((decimal)(this[this.tableGender.DWWSQtyPercentColumn]));
                }
                set {
                    this[this.tableGender.DWWSQtyPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DWWSQtyPercentP {
                get {
                    return ((decimal)(this[this.tableGender.DWWSQtyPercentPColumn]));
                }
                set {
                    this[this.tableGender.DWWSQtyPercentPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DWWSAmountPercent {
                get {
                    return ((decimal)(this[this.tableGender.DWWSAmountPercentColumn]));
                }
                set {
                    this[this.tableGender.DWWSAmountPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DWWSAmountETPercent {
                get {
                    return ((decimal)(this[this.tableGender.DWWSAmountETPercentColumn]));
                }
                set {
                    this[this.tableGender.DWWSAmountETPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DWWSAmountPercentP {
                get {
                    return ((decimal)(this[this.tableGender.DWWSAmountPercentPColumn]));
                }
                set {
                    this[this.tableGender.DWWSAmountPercentPColumn] = value;
                }
            }
        }
    }
}
