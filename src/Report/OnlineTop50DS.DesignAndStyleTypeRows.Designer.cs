namespace Ixdenex.Report {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class OnlineTop50DS : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class DesignRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CPOUnCompleteQty {
                get {
                    try {
                        return ((int)(this[this.tableDesign.CPOUnCompleteQtyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CPOUnCompleteQty\' in table \'Design\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDesign.CPOUnCompleteQtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CPOCompleteQty {
                get {
                    try {
                        return ((int)(this[this.tableDesign.CPOCompleteQtyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CPOCompleteQty\' in table \'Design\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDesign.CPOCompleteQtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DQtyP {
                get {
                    return ((decimal)(this[this.tableDesign.DQtyPColumn]));
                }
                set {
                    this[this.tableDesign.DQtyPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DQtyPortionP {
                get {
                    return ((decimal)(this[this.tableDesign.DQtyPortionPColumn]));
                }
                set {
                    this[this.tableDesign.DQtyPortionPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DAmountP {
                get {
                    return ((decimal)(this[this.tableDesign.DAmountPColumn]));
                }
                set {
                    this[this.tableDesign.DAmountPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DAmountPortionP {
                get {
                    return ((decimal)(this[this.tableDesign.DAmountPortionPColumn]));
                }
                set {
                    this[this.tableDesign.DAmountPortionPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DAmountSGPortionP {
                get {
                    try {
                        return ((decimal)(this[this.tableDesign.DAmountSGPortionPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DAmountSGPortionP\' in table \'Design\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDesign.DAmountSGPortionPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DAmountET {
                get {
                    return ((decimal)(this[this.tableDesign.DAmountETColumn]));
                }
                set {
                    this[this.tableDesign.DAmountETColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DGPP {
                get {
                    return ((decimal)(this[this.tableDesign.DGPPColumn]));
                }
                set {
                    this[this.tableDesign.DGPPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DGPPortionP {
                get {
                    return ((decimal)(this[this.tableDesign.DGPPortionPColumn]));
                }
                set {
                    this[this.tableDesign.DGPPortionPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DGPPercentP {
                get {
                    return ((decimal)(this[this.tableDesign.DGPPercentPColumn]));
                }
                set {
                    this[this.tableDesign.DGPPercentPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DASPP {
                get {
                    return ((decimal)(this[this.tableDesign.DASPPColumn]));
                }
                set {
                    this[this.tableDesign.DASPPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DAvgSalesQtyP {
                get {
                    return ((decimal)(this[this.tableDesign.DAvgSalesQtyPColumn]));
                }
                set {
                    this[this.tableDesign.DAvgSalesQtyPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DTransitP {
                get {
                    return ((decimal)(this[this.tableDesign.DTransitPColumn]));
                }
                set {
                    this[this.tableDesign.DTransitPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DOnhandP {
                get {
                    return ((decimal)(this[this.tableDesign.DOnhandPColumn]));
                }
                set {
                    this[this.tableDesign.DOnhandPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DITOCP {
                get {
                    return ((decimal)(this[this.tableDesign.DITOCPColumn]));
                }
                set {
                    this[this.tableDesign.DITOCPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DWWSQtyPercent {
                get {
                    return ((decimal)(this[this.tableDesign.DWWSQtyPercentColumn]));
                }
                set {
                    this[this.tableDesign.DWWSQtyPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DWWSQtyPercentP {
                get {
                    return ((decimal)(this[this.tableDesign.DWWSQtyPercentPColumn]));
                }
                set {
                    this[this.tableDesign.DWWSQtyPercentPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DWWSAmountPercent {
                get {
                    return ((decimal)(this[this.tableDesign.DWWSAmountPercentColumn]));
                }
                set {
                    this[this.tableDesign.DWWSAmountPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DWWSAmountETPercent {
                get {
                    return ((decimal)(this[this.tableDesign.DWWSAmountETPercentColumn]));
                }
                set {
                    this[this.tableDesign.DWWSAmountETPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DWWSAmountPercentP {
                get {
                    return ((decimal)(this[this.tableDesign.DWWSAmountPercentPColumn]));
                }
                set {
                    this[this.tableDesign.DWWSAmountPercentPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DWWSGPPercent {
                get {
                    return ((decimal)(this[this.tableDesign.DWWSGPPercentColumn]));
                }
                set {
                    this[this.tableDesign.DWWSGPPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DSurveyStylesPercent {
                get {
                    return ((decimal)(this[this.tableDesign.DSurveyStylesPercentColumn]));
                }
                set {
                    this[this.tableDesign.DSurveyStylesPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DScoresPercent {
                get {
                    return ((decimal)(this[this.tableDesign.DScoresPercentColumn]));
                }
                set {
                    this[this.tableDesign.DScoresPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DSurveyCountPercent {
                get {
                    return ((decimal)(this[this.tableDesign.DSurveyCountPercentColumn]));
                }
                set {
                    this[this.tableDesign.DSurveyCountPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DWWSGPPercentP {
                get {
                    return ((decimal)(this[this.tableDesign.DWWSGPPercentPColumn]));
                }
                set {
                    this[this.tableDesign.DWWSGPPercentPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DPOUnCompleteQtyP {
                get {
                    try {
                        return ((decimal)(this[this.tableDesign.DPOUnCompleteQtyPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DPOUnCompleteQtyP\' in table \'Design\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDesign.DPOUnCompleteQtyPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DPOCompleteQtyP {
                get {
                    try {
                        return ((decimal)(this[this.tableDesign.DPOCompleteQtyPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DPOCompleteQtyP\' in table \'Design\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDesign.DPOCompleteQtyPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescriptionNull() {
                return this.IsNull(this.tableDesign.DescriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescriptionNull() {
                this[this.tableDesign.DescriptionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAmountSGPortionNull() {
                return this.IsNull(this.tableDesign.AmountSGPortionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAmountSGPortionNull() {
                this[this.tableDesign.AmountSGPortionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWWSAmountETNull() {
                return this.IsNull(this.tableDesign.WWSAmountETColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWWSAmountETNull() {
                this[this.tableDesign.WWSAmountETColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPOUnCompleteQtyNull() {
                return this.IsNull(this.tableDesign.POUnCompleteQtyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPOUnCompleteQtyNull() {
                this[this.tableDesign.POUnCompleteQtyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPOCompleteQtyNull() {
                return this.IsNull(this.tableDesign.POCompleteQtyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPOCompleteQtyNull() {
                this[this.tableDesign.POCompleteQtyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCAmountSGPortionNull() {
                return this.IsNull(this.tableDesign.CAmountSGPortionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCAmountSGPortionNull() {
                this[this.tableDesign.CAmountSGPortionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCPOUnCompleteQtyNull() {
                return this.IsNull(this.tableDesign.CPOUnCompleteQtyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCPOUnCompleteQtyNull() {
                this[this.tableDesign.CPOUnCompleteQtyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCPOCompleteQtyNull() {
                return this.IsNull(this.tableDesign.CPOCompleteQtyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCPOCompleteQtyNull() {
                this[this.tableDesign.CPOCompleteQtyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDAmountSGPortionPNull() {
                return this.IsNull(this.tableDesign.DAmountSGPortionPColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDAmountSGPortionPNull() {
                this[this.tableDesign.DAmountSGPortionPColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDPOUnCompleteQtyPNull() {
                return this.IsNull(this.tableDesign.DPOUnCompleteQtyPColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDPOUnCompleteQtyPNull() {
                this[this.tableDesign.DPOUnCompleteQtyPColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDPOCompleteQtyPNull() {
                return this.IsNull(this.tableDesign.DPOCompleteQtyPColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDPOCompleteQtyPNull() {
                this[this.tableDesign.DPOCompleteQtyPColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class StyleTypeRow : global::System.Data.DataRow {
            
            private StyleTypeDataTable tableStyleType;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal StyleTypeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableStyleType = ((StyleTypeDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StyleType {
                get {
                    return ((string)(this[this.tableStyleType.StyleTypeColumn]));
                }
                set {
                    this[this.tableStyleType.StyleTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    try {
                        return ((string)(this[this.tableStyleType.DescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Description\' in table \'StyleType\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStyleType.DescriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Qty {
                get {
                    return ((int)(this[this.tableStyleType.QtyColumn]));
                }
                set {
                    this[this.tableStyleType.QtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal QtyPortion {
                get {
                    return ((decimal)(this[this.tableStyleType.QtyPortionColumn]));
                }
                set {
                    this[this.tableStyleType.QtyPortionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Amount {
                get {
                    return ((decimal)(this[this.tableStyleType.AmountColumn]));
                }
                set {
                    this[this.tableStyleType.AmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal AmountPortion {
                get {
                    return ((decimal)(this[this.tableStyleType.AmountPortionColumn]));
                }
                set {
                    this[this.tableStyleType.AmountPortionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal AmountSGPortion {
                get {
                    try {
                        return ((decimal)(this[this.tableStyleType.AmountSGPortionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AmountSGPortion\' in table \'StyleType\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStyleType.AmountSGPortionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal AmountET {
                get {
                    return ((decimal)(this[this.tableStyleType.AmountETColumn]));
                }
                set {
                    this[this.tableStyleType.AmountETColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal GP {
                get {
                    return ((decimal)(this[this.tableStyleType.GPColumn]));
                }
                set {
                    this[this.tableStyleType.GPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal GPPortion {
                get {
                    return ((decimal)(this[this.tableStyleType.GPPortionColumn]));
                }
                set {
                    this[this.tableStyleType.GPPortionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal GPPercent {
                get {
                    return ((decimal)(this[this.tableStyleType.GPPercentColumn]));
                }
                set {
                    this[this.tableStyleType.GPPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal ASP {
                get {
                    return ((decimal)(this[this.tableStyleType.ASPColumn]));
                }
                set {
                    this[this.tableStyleType.ASPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Onhand {
                get {
                    return ((int)(this[this.tableStyleType.OnhandColumn]));
                }
                set {
                    this[this.tableStyleType.OnhandColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Transit {
                get {
                    return ((int)(this[this.tableStyleType.TransitColumn]));
                }
                set {
                    this[this.tableStyleType.TransitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Last7DaysSalesQty {
                get {
                    return ((int)(this[this.tableStyleType.Last7DaysSalesQtyColumn]));
                }
                set {
                    this[this.tableStyleType.Last7DaysSalesQtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AvgSalesQty {
                get {
                    return ((int)(this[this.tableStyleType.AvgSalesQtyColumn]));
                }
                set {
                    this[this.tableStyleType.AvgSalesQtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ITOC {
                get {
                    return ((int)(this[this.tableStyleType.ITOCColumn]));
                }
                set {
                    this[this.tableStyleType.ITOCColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal WWSQty {
                get {
                    return ((decimal)(this[this.tableStyleType.WWSQtyColumn]));
                }
                set {
                    this[this.tableStyleType.WWSQtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal WWSQtyPercent {
                get {
                    return ((decimal)(this[this.tableStyleType.WWSQtyPercentColumn]));
                }
                set {
                    this[this.tableStyleType.WWSQtyPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal WWSAmount {
                get {
                    return ((decimal)(this[this.tableStyleType.WWSAmountColumn]));
                }
                set {
                    this[this.tableStyleType.WWSAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal WWSAmountET {
                get {
                    try {
                        return ((decimal)(this[this.tableStyleType.WWSAmountETColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WWSAmountET\' in table \'StyleType\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStyleType.WWSAmountETColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal WWSAmountPercent {
                get {
                    return ((decimal)(this[this.tableStyleType.WWSAmountPercentColumn]));
                }
                set {
                    this[this.tableStyleType.WWSAmountPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal WWSGP {
                get {
                    return ((decimal)(this[this.tableStyleType.WWSGPColumn]));
                }
                set {
                    this[this.tableStyleType.WWSGPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal WWSGPPercent {
                get {
                    return ((decimal)(this[this.tableStyleType.WWSGPPercentColumn]));
                }
                set {
                    this[this.tableStyleType.WWSGPPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SurveyStyles {
                get {
                    return ((int)(this[this.tableStyleType.SurveyStylesColumn]));
                }
                set {
                    this[this.tableStyleType.SurveyStylesColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float ScoresTotal {
                get {
                    return ((float)(this[this.tableStyleType.ScoresTotalColumn]));
                }
                set {
                    this[this.tableStyleType.ScoresTotalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Scores {
                get {
                    return ((float)(this[this.tableStyleType.ScoresColumn]));
                }
                set {
                    this[this.tableStyleType.ScoresColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SurveyCount {
                get {
                    return ((int)(this[this.tableStyleType.SurveyCountColumn]));
                }
                set {
                    this[this.tableStyleType.SurveyCountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int POUnCompleteQty {
                get {
                    try {
                        return ((int)(this[this.tableStyleType.POUnCompleteQtyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'POUnCompleteQty\' in table \'StyleType\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStyleType.POUnCompleteQtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int POCompleteQty {
                get {
                    try {
                        return ((int)(this[this.tableStyleType.POCompleteQtyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'POCompleteQty\' in table \'StyleType\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStyleType.POCompleteQtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CQty {
                get {
                    return ((int)(this[this.tableStyleType.CQtyColumn]));
                }
                set {
                    this[this.tableStyleType.CQtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CQtyPortion {
                get {
                    return ((decimal)(this[this.tableStyleType.CQtyPortionColumn]));
                }
                set {
                    this[this.tableStyleType.CQtyPortionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CAmount {
                get {
                    return ((decimal)(this[this.tableStyleType.CAmountColumn]));
                }
                set {
                    this[this.tableStyleType.CAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CAmountPortion {
                get {
                    return ((decimal)(this[this.tableStyleType.CAmountPortionColumn]));
                }
                set {
                    this[this.tableStyleType.CAmountPortionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CAmountSGPortion {
                get {
                    try {
                        return ((decimal)(this[this.tableStyleType.CAmountSGPortionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CAmountSGPortion\' in table \'StyleType\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStyleType.CAmountSGPortionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CAmountET {
                get {
                    return ((decimal)(this[this.tableStyleType.CAmountETColumn]));
                }
                set {
                    this[this.tableStyleType.CAmountETColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CGP {
                get {
                    return ((decimal)(this[this.tableStyleType.CGPColumn]));
                }
                set {
                    this[this.tableStyleType.CGPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CGPPortion {
                get {
                    return ((decimal)(this[this.tableStyleType.CGPPortionColumn]));
                }
                set {
                    this[this.tableStyleType.CGPPortionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CGPPercent {
                get {
                    return ((decimal)(this[this.tableStyleType.CGPPercentColumn]));
                }
                set {
                    this[this.tableStyleType.CGPPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CASP {
                get {
                    return ((decimal)(this[this.tableStyleType.CASPColumn]));
                }
                set {
                    this[this.tableStyleType.CASPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int COnhand {
                get {
                    return ((int)(this[this.tableStyleType.COnhandColumn]));
                }
                set {
                    this[this.tableStyleType.COnhandColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CTransit {
                get {
                    return ((int)(this[this.tableStyleType.CTransitColumn]));
                }
                set {
                    this[this.tableStyleType.CTransitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CLast7DaysSalesQty {
                get {
                    return ((int)(this[this.tableStyleType.CLast7DaysSalesQtyColumn]));
                }
                set {
                    this[this.tableStyleType.CLast7DaysSalesQtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CAvgSalesqty {
                get {
                    return ((int)(this[this.tableStyleType.CAvgSalesqtyColumn]));
                }
                set {
                    this[this.tableStyleType.CAvgSalesqtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CITOC {
                get {
                    return ((int)(this[this.tableStyleType.CITOCColumn]));
                }
                set {
                    this[this.tableStyleType.CITOCColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CWWSQty {
                get {
                    return ((int)(this[this.tableStyleType.CWWSQtyColumn]));
                }
                set {
                    this[this.tableStyleType.CWWSQtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CWWSQtyPercent {
                get {
                    return ((decimal)(this[this.tableStyleType.CWWSQtyPercentColumn]));
                }
                set {
                    this[this.tableStyleType.CWWSQtyPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CWWSAmount {
                get {
                    return ((decimal)(this[this.tableStyleType.CWWSAmountColumn]));
                }
                set {
                    this[this.tableStyleType.CWWSAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CWWSAmountET {
                get {
                    return ((decimal)(this[this.tableStyleType.CWWSAmountETColumn]));
                }
                set {
                    this[this.tableStyleType.CWWSAmountETColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CWWSAmountPercent {
                get {
                    return ((decimal)(this[this.tableStyleType.CWWSAmountPercentColumn]));
                }
                set {
                    this[this.tableStyleType.CWWSAmountPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CWWSGP {
                get {
                    return ((decimal)(this[this.tableStyleType.CWWSGPColumn]));
                }
                set {
                    this[this.tableStyleType.CWWSGPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CWWSGPPercent {
                get {
                    return ((decimal)(this[this.tableStyleType.CWWSGPPercentColumn]));
                }
                set {
                    this[this.tableStyleType.CWWSGPPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CSurveyStyles {
                get {
                    return ((int)(this[this.tableStyleType.CSurveyStylesColumn]));
                }
                set {
                    this[this.tableStyleType.CSurveyStylesColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float CScores {
                get {
                    return ((float)(this[this.tableStyleType.CScoresColumn]));
                }
                set {
                    this[this.tableStyleType.CScoresColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float CScoresTotal {
                get {
                    return ((float)(this[this.tableStyleType.CScoresTotalColumn]));
                }
                set {
                    this[this.tableStyleType.CScoresTotalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CSurveyCount {
                get {
                    return ((int)(this[this.tableStyleType.CSurveyCountColumn]));
                }
                set {
                    this[this.tableStyleType.CSurveyCountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CPOUnCompleteQty {
                get {
                    try {
                        return ((int)(this[this.tableStyleType.CPOUnCompleteQtyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CPOUnCompleteQty\' in table \'StyleType\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStyleType.CPOUnCompleteQtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CPOCompleteQty {
                get {
                    try {
                        return ((int)(this[this.tableStyleType.CPOCompleteQtyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CPOCompleteQty\' in table \'StyleType\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStyleType.CPOCompleteQtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DQtyP {
                get {
                    return ((decimal)(this[this.tableStyleType.DQtyPColumn]));
                }
                set {
                    this[this.tableStyleType.DQtyPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DQtyPortionP {
                get {
                    return ((decimal)(this[this.tableStyleType.DQtyPortionPColumn]));
                }
                set {
                    this[this.tableStyleType.DQtyPortionPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DAmountP {
                get {
                    return ((decimal)(this[this.tableStyleType.DAmountPColumn]));
                }
                set {
                    this[this.tableStyleType.DAmountPColumn] = value;
                }
            }
        }
    }
}
#pragma warning restore 1591
