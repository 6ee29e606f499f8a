namespace Ixdenex.Report {
    public partial class OnlineTop50DS : global::System.Data.DataSet {
        public partial class StyleRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CPOUnCompleteQty {
                get {
                    try {
                        return ((int)(this[this.tableStyle.CPOUnCompleteQtyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CPOUnCompleteQty\' in table \'Style\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStyle.CPOUnCompleteQtyColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CPOCompleteQty {
                get {
                    try {
                        return ((int)(this[this.tableStyle.CPOCompleteQtyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CPOCompleteQty\' in table \'Style\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStyle.CPOCompleteQtyColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DetailDescPosition {
                get {
                    return ((int)(this[this.tableStyle.DetailDescPositionColumn]));
                }
                set {
                    this[this.tableStyle.DetailDescPositionColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StyleType {
                get {
                    return ((string)(this[this.tableStyle.StyleTypeColumn]));
                }
                set {
                    this[this.tableStyle.StyleTypeColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DesignBy {
                get {
                    return ((string)(this[this.tableStyle.DesignByColumn]));
                }
                set {
                    this[this.tableStyle.DesignByColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DQtyPercent {
                get {
                    return ((decimal)(this[this.tableStyle.DQtyPercentColumn]));
                }
                set {
                    this[this.tableStyle.DQtyPercentColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DQtyPercentP {
                get {
                    return ((decimal)(this[this.tableStyle.DQtyPercentPColumn]));
                }
                set {
                    this[this.tableStyle.DQtyPercentPColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DAmountPercent {
                get {
                    return ((decimal)(this[this.tableStyle.DAmountPercentColumn]));
                }
                set {
                    this[this.tableStyle.DAmountPercentColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DAmountETPercent {
                get {
                    return ((decimal)(this[this.tableStyle.DAmountETPercentColumn]));
                }
                set {
                    this[this.tableStyle.DAmountETPercentColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DASPPercent {
                get {
                    return ((decimal)(this[this.tableStyle.DASPPercentColumn]));
                }
                set {
                    this[this.tableStyle.DASPPercentColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DCostPercent {
                get {
                    return ((decimal)(this[this.tableStyle.DCostPercentColumn]));
                }
                set {
                    this[this.tableStyle.DCostPercentColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DGPPercent {
                get {
                    return ((decimal)(this[this.tableStyle.DGPPercentColumn]));
                }
                set {
                    this[this.tableStyle.DGPPercentColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DGPPercntP {
                get {
                    return ((decimal)(this[this.tableStyle.DGPPercntPColumn]));
                }
                set {
                    this[this.tableStyle.DGPPercntPColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DSalesPortionP {
                get {
                    return ((decimal)(this[this.tableStyle.DSalesPortionPColumn]));
                }
                set {
                    this[this.tableStyle.DSalesPortionPColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DSalesSGPortionP {
                get {
                    try {
                        return ((decimal)(this[this.tableStyle.DSalesSGPortionPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DSalesSGPortionP\' in table \'Style\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStyle.DSalesSGPortionPColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DOnhandPercent {
                get {
                    return ((decimal)(this[this.tableStyle.DOnhandPercentColumn]));
                }
                set {
                    this[this.tableStyle.DOnhandPercentColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DOnhandPercentP {
                get {
                    return ((decimal)(this[this.tableStyle.DOnhandPercentPColumn]));
                }
                set {
                    this[this.tableStyle.DOnhandPercentPColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DTransitPercent {
                get {
                    return ((decimal)(this[this.tableStyle.DTransitPercentColumn]));
                }
                set {
                    this[this.tableStyle.DTransitPercentColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DAvgSalesQtyPercent {
                get {
                    return ((decimal)(this[this.tableStyle.DAvgSalesQtyPercentColumn]));
                }
                set {
                    this[this.tableStyle.DAvgSalesQtyPercentColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DWWSQtyPercent {
                get {
                    return ((decimal)(this[this.tableStyle.DWWSQtyPercentColumn]));
                }
                set {
                    this[this.tableStyle.DWWSQtyPercentColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DWWSQtyPercentP {
                get {
                    return ((decimal)(this[this.tableStyle.DWWSQtyPercentPColumn]));
                }
                set {
                    this[this.tableStyle.DWWSQtyPercentPColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DWWSAmountPercent {
                get {
                    return ((decimal)(this[this.tableStyle.DWWSAmountPercentColumn]));
                }
                set {
                    this[this.tableStyle.DWWSAmountPercentColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DWWSAmountETPercent {
                get {
                    return ((decimal)(this[this.tableStyle.DWWSAmountETPercentColumn]));
                }
                set {
                    this[this.tableStyle.DWWSAmountETPercentColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DWWSAmountPercentP {
                get {
                    return ((decimal)(this[this.tableStyle.DWWSAmountPercentPColumn]));
                }
                set {
                    this[this.tableStyle.DWWSAmountPercentPColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DWWSGPPercent {
                get {
                    return ((decimal)(this[this.tableStyle.DWWSGPPercentColumn]));
                }
                set {
                    this[this.tableStyle.DWWSGPPercentColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DWWSGPPercentP {
                get {
                    return ((decimal)(this[this.tableStyle.DWWSGPPercentPColumn]));
                }
                set {
                    this[this.tableStyle.DWWSGPPercentPColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DScoresPercent {
                get {
                    return ((decimal)(this[this.tableStyle.DScoresPercentColumn]));
                }
                set {
                    this[this.tableStyle.DScoresPercentColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DSurveyCountPercent {
                get {
                    return ((decimal)(this[this.tableStyle.DSurveyCountPercentColumn]));
                }
                set {
                    this[this.tableStyle.DSurveyCountPercentColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DPOUnCompleteQtyP {
                get {
                    try {
                        return ((decimal)(this[this.tableStyle.DPOUnCompleteQtyPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DPOUnCompleteQtyP\' in table \'Style\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStyle.DPOUnCompleteQtyPColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DPOCompleteQtyP {
                get {
                    try {
                        return ((decimal)(this[this.tableStyle.DPOCompleteQtyPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DPOCompleteQtyP\' in table \'Style\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStyle.DPOCompleteQtyPColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CITOCPercent {
                get {
                    return ((decimal)(this[this.tableStyle.CITOCPercentColumn]));
                }
                set {
                    this[this.tableStyle.CITOCPercentColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime ReceiveDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableStyle.ReceiveDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ReceiveDate\' in table \'Style\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStyle.ReceiveDateColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGenderIDNull() {
                return this.IsNull(this.tableStyle.GenderIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGenderIDNull() {
                this[this.tableStyle.GenderIDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGenderDescNull() {
                return this.IsNull(this.tableStyle.GenderDescColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGenderDescNull() {
                this[this.tableStyle.GenderDescColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTopBottomIDNull() {
                return this.IsNull(this.tableStyle.TopBottomIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTopBottomIDNull() {
                this[this.tableStyle.TopBottomIDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTopBottomDescNull() {
                return this.IsNull(this.tableStyle.TopBottomDescColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTopBottomDescNull() {
                this[this.tableStyle.TopBottomDescColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGarmentIDNull() {
                return this.IsNull(this.tableStyle.GarmentIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGarmentIDNull() {
                this[this.tableStyle.GarmentIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGarmentDescNull() {
                return this.IsNull(this.tableStyle.GarmentDescColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGarmentDescNull() {
                this[this.tableStyle.GarmentDescColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSalesSGPortionNull() {
                return this.IsNull(this.tableStyle.SalesSGPortionColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSalesSGPortionNull() {
                this[this.tableStyle.SalesSGPortionColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWWSAmountETNull() {
                return this.IsNull(this.tableStyle.WWSAmountETColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWWSAmountETNull() {
                this[this.tableStyle.WWSAmountETColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPOUnCompleteQtyNull() {
                return this.IsNull(this.tableStyle.POUnCompleteQtyColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPOUnCompleteQtyNull() {
                this[this.tableStyle.POUnCompleteQtyColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPOCompleteQtyNull() {
                return this.IsNull(this.tableStyle.POCompleteQtyColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPOCompleteQtyNull() {
                this[this.tableStyle.POCompleteQtyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCSalesSGPortionNull() {
                return this.IsNull(this.tableStyle.CSalesSGPortionColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCSalesSGPortionNull() {
                this[this.tableStyle.CSalesSGPortionColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCOnhandPercentNull() {
                return this.IsNull(this.tableStyle.COnhandPercentColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCOnhandPercentNull() {
                this[this.tableStyle.COnhandPercentColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCPOUnCompleteQtyNull() {
                return this.IsNull(this.tableStyle.CPOUnCompleteQtyColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCPOUnCompleteQtyNull() {
                this[this.tableStyle.CPOUnCompleteQtyColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCPOCompleteQtyNull() {
                return this.IsNull(this.tableStyle.CPOCompleteQtyColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCPOCompleteQtyNull() {
                this[this.tableStyle.CPOCompleteQtyColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDSalesSGPortionPNull() {
                return this.IsNull(this.tableStyle.DSalesSGPortionPColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDSalesSGPortionPNull() {
                this[this.tableStyle.DSalesSGPortionPColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDPOUnCompleteQtyPNull() {
                return this.IsNull(this.tableStyle.DPOUnCompleteQtyPColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDPOUnCompleteQtyPNull() {
                this[this.tableStyle.DPOUnCompleteQtyPColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDPOCompleteQtyPNull() {
                return this.IsNull(this.tableStyle.DPOCompleteQtyPColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDPOCompleteQtyPNull() {
                this[this.tableStyle.DPOCompleteQtyPColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReceiveDateNull() {
                return this.IsNull(this.tableStyle.ReceiveDateColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReceiveDateNull() {
                this[this.tableStyle.ReceiveDateColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TotalRow : global::System.Data.DataRow {
            
            private TotalDataTable tableTotal;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TotalRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTotal = ((TotalDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Rank {
                get {
                    return ((string)(this[this.tableTotal.RankColumn]));
                }
                set {
                    this[this.tableTotal.RankColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    try {
                        return ((string)(this[this.tableTotal.DescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Description\' in table \'Total\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTotal.DescriptionColumn] = value;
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
            public decimal Amount {
                get {
                    return ((decimal)(this[this.tableTotal.AmountColumn]));
                }
                set {
                    this[this.tableTotal.AmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal AmountPortion {
                get {
                    return ((decimal)(this[this.tableTotal.AmountPortionColumn]));
                }
                set {
                    this[this.tableTotal.AmountPortionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal AmountSGPortion {
                get {
                    try {
                        return ((decimal)(this[this.tableTotal.AmountSGPortionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AmountSGPortion\' in table \'Total\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTotal.AmountSGPortionColumn] = value;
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
            public decimal ASP {
                get {
                    return ((decimal)(this[this.tableTotal.ASPColumn]));
                }
                set {
                    this[this.tableTotal.ASPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Onhand {
                get {
                    return ((int)(this[this.tableTotal.OnhandColumn]));
                }
                set {
                    this[this.tableTotal.OnhandColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Transit {
                get {
                    return ((int)(this[this.tableTotal.TransitColumn]));
                }
                set {
                    this[this.tableTotal.TransitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Last7DaysSalesQty {
                get {
                    return ((int)(this[this.tableTotal.Last7DaysSalesQtyColumn]));
                }
                set {
                    this[this.tableTotal.Last7DaysSalesQtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AvgSalesQty {
                get {
                    return ((int)(this[this.tableTotal.AvgSalesQtyColumn]));
                }
                set {
                    this[this.tableTotal.AvgSalesQtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ITOC {
                get {
                    return ((int)(this[this.tableTotal.ITOCColumn]));
                }
                set {
                    this[this.tableTotal.ITOCColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal WWSQty {
                get {
                    return ((decimal)(this[this.tableTotal.WWSQtyColumn]));
                }
                set {
                    this[this.tableTotal.WWSQtyColumn] = value;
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
            public decimal WWSAmount {
                get {
                    return ((decimal)(this[this.tableTotal.WWSAmountColumn]));
                }
                set {
                    this[this.tableTotal.WWSAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal WWSAmountET {
                get {
                    try {
                        return ((decimal)(this[this.tableTotal.WWSAmountETColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WWSAmountET\' in table \'Total\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTotal.WWSAmountETColumn] = value;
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
            public decimal WWSGP {
                get {
                    return ((decimal)(this[this.tableTotal.WWSGPColumn]));
                }
                set {
                    this[this.tableTotal.WWSGPColumn] = value;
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
            public int SurveyStyles {
                get {
                    return ((int)(this[this.tableTotal.SurveyStylesColumn]));
                }
                set {
                    this[this.tableTotal.SurveyStylesColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float ScoresTotal {
                get {
                    return ((float)(this[this.tableTotal.ScoresTotalColumn]));
                }
                set {
                    this[this.tableTotal.ScoresTotalColumn] = value;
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
            public int POUnCompleteQty {
                get {
                    try {
                        return ((int)(this[this.tableTotal.POUnCompleteQtyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'POUnCompleteQty\' in table \'Total\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTotal.POUnCompleteQtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int POCompleteQty {
                get {
                    try {
                        return ((int)(this[this.tableTotal.POCompleteQtyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'POCompleteQty\' in table \'Total\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTotal.POCompleteQtyColumn] = value;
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
            public decimal CAmount {
                get {
                    return ((decimal)(this[this.tableTotal.CAmountColumn]));
                }
                set {
                    this[this.tableTotal.CAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CAmountPortion {
                get {
                    return ((decimal)(this[this.tableTotal.CAmountPortionColumn]));
                }
                set {
                    this[this.tableTotal.CAmountPortionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CAmountSGPortion {
                get {
                    try {
                        return ((decimal)(this[this.tableTotal.CAmountSGPortionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CAmountSGPortion\' in table \'Total\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTotal.CAmountSGPortionColumn] = value;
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
            public decimal CASP {
                get {
                    return ((decimal)(this[this.tableTotal.CASPColumn]));
                }
                set {
                    this[this.tableTotal.CASPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int COnhand {
                get {
                    return ((int)(this[this.tableTotal.COnhandColumn]));
                }
                set {
                    this[this.tableTotal.COnhandColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CTransit {
                get {
                    return ((int)(this[this.tableTotal.CTransitColumn]));
                }
                set {
                    this[this.tableTotal.CTransitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CLast7DaysSalesQty {
                get {
                    return ((int)(this[this.tableTotal.CLast7DaysSalesQtyColumn]));
                }
                set {
                    this[this.tableTotal.CLast7DaysSalesQtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CAvgSalesQty {
                get {
                    return ((int)(this[this.tableTotal.CAvgSalesQtyColumn]));
                }
                set {
                    this[this.tableTotal.CAvgSalesQtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CITOC {
                get {
                    return ((decimal)(this[this.tableTotal.CITOCColumn]));
                }
                set {
                    this[this.tableTotal.CITOCColumn] = value;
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
            public decimal CWWSQtyPercent {
                get {
                    return ((decimal)(this[this.tableTotal.CWWSQtyPercentColumn]));
                }
                set {
                    this[this.tableTotal.CWWSQtyPercentColumn] = value;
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
            public decimal CWWSAmountET {
                get {
                    return ((decimal)(this[this.tableTotal.CWWSAmountETColumn]));
                }
                set {
                    this[this.tableTotal.CWWSAmountETColumn] = value;
                }
            }
        }
    }
}
