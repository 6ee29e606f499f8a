namespace Ixdenex.Report {
    public partial class OnlineByGroupSaleDS : global::System.Data.DataSet {
        
        public partial class DetailByShopRow : global::System.Data.DataRow {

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
            public int CSaleDay {
                get {
                    return ((int)(this[this.tableDetailByShop.CSaleDayColumn]));
                }
                set {
                    this[this.tableDetailByShop.CSaleDayColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DQtyPercent {
                get {
                    return ((decimal)(this[this.tableDetailByShop.DQtyPercentColumn]));
                }
                set {
                    this[this.tableDetailByShop.DQtyPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DAmountPercent {
                get {
                    return ((decimal)(this[this.tableDetailByShop.DAmountPercentColumn]));
                }
                set {
                    this[this.tableDetailByShop.DAmountPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DEAmountPercent {
                get {
                    return ((decimal)(this[this.tableDetailByShop.DEAmountPercentColumn]));
                }
                set {
                    this[this.tableDetailByShop.DEAmountPercentColumn] = value;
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
            public decimal DMTDQtyPercent {
                get {
                    return ((decimal)(this[this.tableDetailByShop.DMTDQtyPercentColumn]));
                }
                set {
                    this[this.tableDetailByShop.DMTDQtyPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DMTDAmountPercent {
                get {
                    return ((decimal)(this[this.tableDetailByShop.DMTDAmountPercentColumn]));
                }
                set {
                    this[this.tableDetailByShop.DMTDAmountPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DMTDEAmountPercent {
                get {
                    return ((decimal)(this[this.tableDetailByShop.DMTDEAmountPercentColumn]));
                }
                set {
                    this[this.tableDetailByShop.DMTDEAmountPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DMTDGPPercent {
                get {
                    return ((decimal)(this[this.tableDetailByShop.DMTDGPPercentColumn]));
                }
                set {
                    this[this.tableDetailByShop.DMTDGPPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DYTDQtyPercent {
                get {
                    return ((decimal)(this[this.tableDetailByShop.DYTDQtyPercentColumn]));
                }
                set {
                    this[this.tableDetailByShop.DYTDQtyPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DYTDAmountPercent {
                get {
                    return ((decimal)(this[this.tableDetailByShop.DYTDAmountPercentColumn]));
                }
                set {
                    this[this.tableDetailByShop.DYTDAmountPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DYTDEAmountPercent {
                get {
                    return ((decimal)(this[this.tableDetailByShop.DYTDEAmountPercentColumn]));
                }
                set {
                    this[this.tableDetailByShop.DYTDEAmountPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DYTDGP {
                get {
                    return ((decimal)(this[this.tableDetailByShop.DYTDGPColumn]));
                }
                set {
                    this[this.tableDetailByShop.DYTDGPColumn] = value;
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
            public decimal DGPTarget {
                get {
                    return ((decimal)(this[this.tableDetailByShop.DGPTargetColumn]));
                }
                set {
                    this[this.tableDetailByShop.DGPTargetColumn] = value;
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
            public decimal DGPTargetPercent {
                get {
                    return ((decimal)(this[this.tableDetailByShop.DGPTargetPercentColumn]));
                }
                set {
                    this[this.tableDetailByShop.DGPTargetPercentColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBrandDescriptionNull() {
                return this.IsNull(this.tableDetailByShop.BrandDescriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBrandDescriptionNull() {
                this[this.tableDetailByShop.BrandDescriptionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsShopTypeNull() {
                return this.IsNull(this.tableDetailByShop.ShopTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetShopTypeNull() {
                this[this.tableDetailByShop.ShopTypeColumn] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class YTDDetailRow : global::System.Data.DataRow {
            
            private YTDDetailDataTable tableYTDDetail;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal YTDDetailRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableYTDDetail = ((YTDDetailDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Shop {
                get {
                    return ((string)(this[this.tableYTDDetail.ShopColumn]));
                }
                set {
                    this[this.tableYTDDetail.ShopColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SubShop {
                get {
                    return ((string)(this[this.tableYTDDetail.SubShopColumn]));
                }
                set {
                    this[this.tableYTDDetail.SubShopColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Month {
                get {
                    return ((int)(this[this.tableYTDDetail.MonthColumn]));
                }
                set {
                    this[this.tableYTDDetail.MonthColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int YTDQty {
                get {
                    return ((int)(this[this.tableYTDDetail.YTDQtyColumn]));
                }
                set {
                    this[this.tableYTDDetail.YTDQtyColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal YTDAmount {
                get {
                    return ((decimal)(this[this.tableYTDDetail.YTDAmountColumn]));
                }
                set {
                    this[this.tableYTDDetail.YTDAmountColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal YTDEAmount {
                get {
                    return ((decimal)(this[this.tableYTDDetail.YTDEAmountColumn]));
                }
                set {
                    this[this.tableYTDDetail.YTDEAmountColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal YTDGP {
                get {
                    return ((decimal)(this[this.tableYTDDetail.YTDGPColumn]));
                }
                set {
                    this[this.tableYTDDetail.YTDGPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int YSaleDay {
                get {
                    return ((int)(this[this.tableYTDDetail.YSaleDayColumn]));
                }
                set {
                    this[this.tableYTDDetail.YSaleDayColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ShopType {
                get {
                    try {
                        return ((string)(this[this.tableYTDDetail.ShopTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShopType\' in table \'YTDDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableYTDDetail.ShopTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CYTDQty {
                get {
                    return ((int)(this[this.tableYTDDetail.CYTDQtyColumn]));
                }
                set {
                    this[this.tableYTDDetail.CYTDQtyColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CYTDAmount {
                get {
                    return ((decimal)(this[this.tableYTDDetail.CYTDAmountColumn]));
                }
                set {
                    this[this.tableYTDDetail.CYTDAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CYTDEAmount {
                get {
                    return ((decimal)(this[this.tableYTDDetail.CYTDEAmountColumn]));
                }
                set {
                    this[this.tableYTDDetail.CYTDEAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CYTDGP {
                get {
                    return ((decimal)(this[this.tableYTDDetail.CYTDGPColumn]));
                }
                set {
                    this[this.tableYTDDetail.CYTDGPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CYSaleDay {
                get {
                    return ((int)(this[this.tableYTDDetail.CYSaleDayColumn]));
                }
                set {
                    this[this.tableYTDDetail.CYSaleDayColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Brand {
                get {
                    try {
                        return ((string)(this[this.tableYTDDetail.BrandColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Brand\' in table \'YTDDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableYTDDetail.BrandColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsShopTypeNull() {
                return this.IsNull(this.tableYTDDetail.ShopTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetShopTypeNull() {
                this[this.tableYTDDetail.ShopTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBrandNull() {
                return this.IsNull(this.tableYTDDetail.BrandColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBrandNull() {
                this[this.tableYTDDetail.BrandColumn] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ShopTypeRow : global::System.Data.DataRow {
            
            private ShopTypeDataTable tableShopType;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ShopTypeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableShopType = ((ShopTypeDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ShopType {
                get {
                    return ((string)(this[this.tableShopType.ShopTypeColumn]));
                }
                set {
                    this[this.tableShopType.ShopTypeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    return ((string)(this[this.tableShopType.DescriptionColumn]));
                }
                set {
                    this[this.tableShopType.DescriptionColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EDescription {
                get {
                    try {
                        return ((string)(this[this.tableShopType.EDescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EDescription\' in table \'ShopType\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShopType.EDescriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Sequence {
                get {
                    return ((int)(this[this.tableShopType.SequenceColumn]));
                }
                set {
                    this[this.tableShopType.SequenceColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ShopCount {
                get {
                    return ((int)(this[this.tableShopType.ShopCountColumn]));
                }
                set {
                    this[this.tableShopType.ShopCountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CShopCount {
                get {
                    return ((int)(this[this.tableShopType.CShopCountColumn]));
                }
                set {
                    this[this.tableShopType.CShopCountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DPShopCount {
                get {
                    return ((decimal)(this[this.tableShopType.DPShopCountColumn]));
                }
                set {
                    this[this.tableShopType.DPShopCountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Qty {
                get {
                    return ((int)(this[this.tableShopType.QtyColumn]));
                }
                set {
                    this[this.tableShopType.QtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Amount {
                get {
                    return ((decimal)(this[this.tableShopType.AmountColumn]));
                }
                set {
                    this[this.tableShopType.AmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal EAmount {
                get {
                    return ((decimal)(this[this.tableShopType.EAmountColumn]));
                }
                set {
                    this[this.tableShopType.EAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal GP {
                get {
                    return ((decimal)(this[this.tableShopType.GPColumn]));
                }
                set {
                    this[this.tableShopType.GPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int MTDQty {
                get {
                    return ((int)(this[this.tableShopType.MTDQtyColumn]));
                }
                set {
                    this[this.tableShopType.MTDQtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal MTDAmount {
                get {
                    return ((decimal)(this[this.tableShopType.MTDAmountColumn]));
                }
                set {
                    this[this.tableShopType.MTDAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal MTDEAmount {
                get {
                    return ((decimal)(this[this.tableShopType.MTDEAmountColumn]));
                }
                set {
                    this[this.tableShopType.MTDEAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal MTDGP {
                get {
                    return ((decimal)(this[this.tableShopType.MTDGPColumn]));
                }
                set {
                    this[this.tableShopType.MTDGPColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int YTDQty {
                get {
                    return ((int)(this[this.tableShopType.YTDQtyColumn]));
                }
                set {
                    this[this.tableShopType.YTDQtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal YTDAmount {
                get {
                    return ((decimal)(this[this.tableShopType.YTDAmountColumn]));
                }
                set {
                    this[this.tableShopType.YTDAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal YTDEAmount {
                get {
                    return ((decimal)(this[this.tableShopType.YTDEAmountColumn]));
                }
                set {
                    this[this.tableShopType.YTDEAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal YTDGP {
                get {
                    return ((decimal)(this[this.tableShopType.YTDGPColumn]));
                }
                set {
                    this[this.tableShopType.YTDGPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal SalesTarget {
                get {
                    return ((decimal)(this[this.tableShopType.SalesTargetColumn]));
                }
                set {
                    this[this.tableShopType.SalesTargetColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal SalesTargetPercent {
                get {
                    return ((decimal)(this[this.tableShopType.SalesTargetPercentColumn]));
                }
                set {
                    this[this.tableShopType.SalesTargetPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal GPTarget {
                get {
                    return ((decimal)(this[this.tableShopType.GPTargetColumn]));
                }
                set {
                    this[this.tableShopType.GPTargetColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal GPTargetPercent {
                get {
                    return ((decimal)(this[this.tableShopType.GPTargetPercentColumn]));
                }
                set {
                    this[this.tableShopType.GPTargetPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CQty {
                get {
                    return ((int)(this[this.tableShopType.CQtyColumn]));
                }
                set {
                    this[this.tableShopType.CQtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CAmount {
                get {
                    return ((decimal)(this[this.tableShopType.CAmountColumn]));
                }
                set {
                    this[this.tableShopType.CAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CEAmount {
                get {
                    return ((decimal)(this[this.tableShopType.CEAmountColumn]));
                }
                set {
                    this[this.tableShopType.CEAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CGP {
                get {
                    return ((decimal)(this[this.tableShopType.CGPColumn]));
                }
                set {
                    this[this.tableShopType.CGPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CMTDQty {
                get {
                    return ((int)(this[this.tableShopType.CMTDQtyColumn]));
                }
                set {
                    this[this.tableShopType.CMTDQtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CMTDAmount {
                get {
                    return ((decimal)(this[this.tableShopType.CMTDAmountColumn]));
                }
                set {
                    this[this.tableShopType.CMTDAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CMTDEAmount {
                get {
                    return ((decimal)(this[this.tableShopType.CMTDEAmountColumn]));
                }
                set {
                    this[this.tableShopType.CMTDEAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CMTDGP {
                get {
                    return ((decimal)(this[this.tableShopType.CMTDGPColumn]));
                }
                set {
                    this[this.tableShopType.CMTDGPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CYTDQty {
                get {
                    return ((int)(this[this.tableShopType.CYTDQtyColumn]));
                }
                set {
                    this[this.tableShopType.CYTDQtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CYTDAmount {
                get {
                    return ((decimal)(this[this.tableShopType.CYTDAmountColumn]));
                }
                set {
                    this[this.tableShopType.CYTDAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CYTDEAmount {
                get {
                    return ((decimal)(this[this.tableShopType.CYTDEAmountColumn]));
                }
                set {
                    this[this.tableShopType.CYTDEAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CYTDGP {
                get {
                    return ((decimal)(this[this.tableShopType.CYTDGPColumn]));
                }
                set {
                    this[this.tableShopType.CYTDGPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CSalesTarget {
                get {
                    return ((decimal)(this[this.tableShopType.CSalesTargetColumn]));
                }
                set {
                    this[this.tableShopType.CSalesTargetColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CSalesTargetPercent {
                get {
                    return ((decimal)(this[this.tableShopType.CSalesTargetPercentColumn]));
                }
                set {
                    this[this.tableShopType.CSalesTargetPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CGPTarget {
                get {
                    return ((decimal)(this[this.tableShopType.CGPTargetColumn]));
                }
                set {
                    this[this.tableShopType.CGPTargetColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CGPTargetPercent {
                get {
                    return ((decimal)(this[this.tableShopType.CGPTargetPercentColumn]));
                }
                set {
                    this[this.tableShopType.CGPTargetPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DQtyPercent {
                get {
                    return ((decimal)(this[this.tableShopType.DQtyPercentColumn]));
                }
                set {
                    this[this.tableShopType.DQtyPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DAmountPercent {
                get {
                    return ((decimal)(this[this.tableShopType.DAmountPercentColumn]));
                }
                set {
                    this[this.tableShopType.DAmountPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DEAmountPercent {
                get {
                    return ((decimal)(this[this.tableShopType.DEAmountPercentColumn]));
                }
                set {
                    this[this.tableShopType.DEAmountPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DGPPercent {
                get {
                    return ((decimal)(this[this.tableShopType.DGPPercentColumn]));
                }
                set {
                    this[this.tableShopType.DGPPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DMTDQtyPercent {
                get {
                    return ((decimal)(this[this.tableShopType.DMTDQtyPercentColumn]));
                }
                set {
                    this[this.tableShopType.DMTDQtyPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DMTDAmountPercent {
                get {
                    return ((decimal)(this[this.tableShopType.DMTDAmountPercentColumn]));
                }
                set {
                    this[this.tableShopType.DMTDAmountPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DMTDEAmountPercent {
                get {
                    return ((decimal)(this[this.tableShopType.DMTDEAmountPercentColumn]));
                }
                set {
                    this[this.tableShopType.DMTDEAmountPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DMTDGPPercent {
                get {
                    return ((decimal)(this[this.tableShopType.DMTDGPPercentColumn]));
                }
                set {
                    this[this.tableShopType.DMTDGPPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DYTDQtyPercent {
                get {
                    return ((decimal)(this[this.tableShopType.DYTDQtyPercentColumn]));
                }
                set {
                    this[this.tableShopType.DYTDQtyPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DYTDAmountPercent {
                get {
                    return ((decimal)(this[this.tableShopType.DYTDAmountPercentColumn]));
                }
                set {
                    this[this.tableShopType.DYTDAmountPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DYTDEAmountPercent {
                get {
                    return ((decimal)(this[this.tableShopType.DYTDEAmountPercentColumn]));
                }
                set {
                    this[this.tableShopType.DYTDEAmountPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DYTDGP {
                get {
                    return ((decimal)(this[this.tableShopType.DYTDGPColumn]));
                }
                set {
                    this[this.tableShopType.DYTDGPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DSalesTarget {
                get {
                    return ((decimal)(this[this.tableShopType.DSalesTargetColumn]));
                }
                set {
                    this[this.tableShopType.DSalesTargetColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DGPTarget {
                get {
                    return ((decimal)(this[this.tableShopType.DGPTargetColumn]));
                }
                set {
                    this[this.tableShopType.DGPTargetColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DSalesTargetPercent {
                get {
                    return ((decimal)(this[this.tableShopType.DSalesTargetPercentColumn]));
                }
                set {
                    this[this.tableShopType.DSalesTargetPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DGPTargetPercent {
                get {
                    return ((decimal)(this[this.tableShopType.DGPTargetPercentColumn]));
                }
                set {
                    this[this.tableShopType.DGPTargetPercentColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Totalshop {
                get {
                    try {
                        return ((int)(this[this.tableShopType.TotalshopColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Totalshop\' in table \'ShopType\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShopType.TotalshopColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CTotalshop {
                get {
                    try {
                        return ((int)(this[this.tableShopType.CTotalshopColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CTotalshop\' in table \'ShopType\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShopType.CTotalshopColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEDescriptionNull() {
                return this.IsNull(this.tableShopType.EDescriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEDescriptionNull() {
                this[this.tableShopType.EDescriptionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTotalshopNull() {
                return this.IsNull(this.tableShopType.TotalshopColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTotalshopNull() {
                this[this.tableShopType.TotalshopColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCTotalshopNull() {
                return this.IsNull(this.tableShopType.CTotalshopColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCTotalshopNull() {
                this[this.tableShopType.CTotalshopColumn] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class DetailRowChangeEvent : global::System.EventArgs {
            
            private DetailRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DetailRowChangeEvent(DetailRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DetailRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TotalRowChangeEvent : global::System.EventArgs {
            
            private TotalRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public TotalRowChangeEvent(TotalRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public TotalRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
    }
}
