#pragma warning disable 1591

namespace Ixdenex.Report {
    
    
    /// <summary>
    ///The members of OnlineByGroupSaleDS that no piece holds, written as the generator writes them from
    ///the pieces' InitClass, InitVars, InitExpressions and row code.
    ///</summary>
    public partial class OnlineByGroupSaleDS : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class DetailDataTable {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailDataTable() : 
                    this(false) {
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailDataTable(bool initExpressions) {
                this.TableName = "Detail";
                this.BeginInit();
                this.InitClass();
                if ((initExpressions == true)) {
                    this.InitExpressions();
                }
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DetailDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected DetailDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ShopColumn {
                get {
                    return this.columnShop;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class DetailRow {
            
            private DetailDataTable tableDetail;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DetailRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDetail = ((DetailDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Shop {
                get {
                    return ((string)(this[this.tableDetail.ShopColumn]));
                }
                set {
                    this[this.tableDetail.ShopColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LocalName {
                get {
                    return ((string)(this[this.tableDetail.LocalNameColumn]));
                }
                set {
                    this[this.tableDetail.LocalNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EnglishName {
                get {
                    return ((string)(this[this.tableDetail.EnglishNameColumn]));
                }
                set {
                    this[this.tableDetail.EnglishNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Brand {
                get {
                    return ((string)(this[this.tableDetail.BrandColumn]));
                }
                set {
                    this[this.tableDetail.BrandColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int BrandSequence {
                get {
                    return ((int)(this[this.tableDetail.BrandSequenceColumn]));
                }
                set {
                    this[this.tableDetail.BrandSequenceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BrandDescription {
                get {
                    try {
                        return ((string)(this[this.tableDetail.BrandDescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BrandDescription\' in table \'Detail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDetail.BrandDescriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Qty {
                get {
                    return ((int)(this[this.tableDetail.QtyColumn]));
                }
                set {
                    this[this.tableDetail.QtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Amount {
                get {
                    return ((decimal)(this[this.tableDetail.AmountColumn]));
                }
                set {
                    this[this.tableDetail.AmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal EAmount {
                get {
                    return ((decimal)(this[this.tableDetail.EAmountColumn]));
                }
                set {
                    this[this.tableDetail.EAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal GP {
                get {
                    return ((decimal)(this[this.tableDetail.GPColumn]));
                }
                set {
                    this[this.tableDetail.GPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int MTDQty {
                get {
                    return ((int)(this[this.tableDetail.MTDQtyColumn]));
                }
                set {
                    this[this.tableDetail.MTDQtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal MTDAmount {
                get {
                    return ((decimal)(this[this.tableDetail.MTDAmountColumn]));
                }
                set {
                    this[this.tableDetail.MTDAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal MTDEAmount {
                get {
                    return ((decimal)(this[this.tableDetail.MTDEAmountColumn]));
                }
                set {
                    this[this.tableDetail.MTDEAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal MTDGP {
                get {
                    return ((decimal)(this[this.tableDetail.MTDGPColumn]));
                }
                set {
                    this[this.tableDetail.MTDGPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int MSaleDay {
                get {
                    return ((int)(this[this.tableDetail.MSaleDayColumn]));
                }
                set {
                    this[this.tableDetail.MSaleDayColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int YTDQty {
                get {
                    return ((int)(this[this.tableDetail.YTDQtyColumn]));
                }
                set {
                    this[this.tableDetail.YTDQtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal YTDAmount {
                get {
                    return ((decimal)(this[this.tableDetail.YTDAmountColumn]));
                }
                set {
                    this[this.tableDetail.YTDAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal YTDEAmount {
                get {
                    return ((decimal)(this[this.tableDetail.YTDEAmountColumn]));
                }
                set {
                    this[this.tableDetail.YTDEAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal YTDGP {
                get {
                    return ((decimal)(this[this.tableDetail.YTDGPColumn]));
                }
                set {
                    this[this.tableDetail.YTDGPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int YSaleDay {
                get {
                    return ((int)(this[this.tableDetail.YSaleDayColumn]));
                }
                set {
                    this[this.tableDetail.YSaleDayColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal SalesTarget {
                get {
                    return ((decimal)(this[this.tableDetail.SalesTargetColumn]));
                }
                set {
                    this[this.tableDetail.SalesTargetColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal SalesTargetPercent {
                get {
                    return ((decimal)(this[this.tableDetail.SalesTargetPercentColumn]));
                }
                set {
                    this[this.tableDetail.SalesTargetPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal GPTarget {
                get {
                    return ((decimal)(this[this.tableDetail.GPTargetColumn]));
                }
                set {
                    this[this.tableDetail.GPTargetColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal GPTargetPercent {
                get {
                    return ((decimal)(this[this.tableDetail.GPTargetPercentColumn]));
                }
                set {
                    this[this.tableDetail.GPTargetPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SaleDay {
                get {
                    return ((int)(this[this.tableDetail.SaleDayColumn]));
                }
                set {
                    this[this.tableDetail.SaleDayColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ShopType {
                get {
                    try {
                        return ((string)(this[this.tableDetail.ShopTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShopType\' in table \'Detail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDetail.ShopTypeColumn] = value;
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
            public decimal CEAmount {
                get {
                    return ((decimal)(this[this.tableDetail.CEAmountColumn]));
                }
                set {
                    this[this.tableDetail.CEAmountColumn] = value;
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
            public int CMTDQty {
                get {
                    return ((int)(this[this.tableDetail.CMTDQtyColumn]));
                }
                set {
                    this[this.tableDetail.CMTDQtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CMTDAmount {
                get {
                    return ((decimal)(this[this.tableDetail.CMTDAmountColumn]));
                }
                set {
                    this[this.tableDetail.CMTDAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CMTDEAmount {
                get {
                    return ((decimal)(this[this.tableDetail.CMTDEAmountColumn]));
                }
                set {
                    this[this.tableDetail.CMTDEAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CMTDGP {
                get {
                    return ((decimal)(this[this.tableDetail.CMTDGPColumn]));
                }
                set {
                    this[this.tableDetail.CMTDGPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CMSaleDay {
                get {
                    return ((int)(this[this.tableDetail.CMSaleDayColumn]));
                }
                set {
                    this[this.tableDetail.CMSaleDayColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CYTDQty {
                get {
                    return ((int)(this[this.tableDetail.CYTDQtyColumn]));
                }
                set {
                    this[this.tableDetail.CYTDQtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CYTDAmount {
                get {
                    return ((decimal)(this[this.tableDetail.CYTDAmountColumn]));
                }
                set {
                    this[this.tableDetail.CYTDAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CYTDEAmount {
                get {
                    return ((decimal)(this[this.tableDetail.CYTDEAmountColumn]));
                }
                set {
                    this[this.tableDetail.CYTDEAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CYTDGP {
                get {
                    return ((decimal)(this[this.tableDetail.CYTDGPColumn]));
                }
                set {
                    this[this.tableDetail.CYTDGPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CYSaleDay {
                get {
                    return ((int)(this[this.tableDetail.CYSaleDayColumn]));
                }
                set {
                    this[this.tableDetail.CYSaleDayColumn] = value;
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
            public int CSaleDay {
                get {
                    return ((int)(this[this.tableDetail.CSaleDayColumn]));
                }
                set {
                    this[this.tableDetail.CSaleDayColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DQtyPercent {
                get {
                    return ((decimal)(this[this.tableDetail.DQtyPercentColumn]));
                }
                set {
                    this[this.tableDetail.DQtyPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DAmountPercent {
                get {
                    return ((decimal)(this[this.tableDetail.DAmountPercentColumn]));
                }
                set {
                    this[this.tableDetail.DAmountPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DEAmountPercent {
                get {
                    return ((decimal)(this[this.tableDetail.DEAmountPercentColumn]));
                }
                set {
                    this[this.tableDetail.DEAmountPercentColumn] = value;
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
            public decimal DMTDQtyPercent {
                get {
                    return ((decimal)(this[this.tableDetail.DMTDQtyPercentColumn]));
                }
                set {
                    this[this.tableDetail.DMTDQtyPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DMTDAmountPercent {
                get {
                    return ((decimal)(this[this.tableDetail.DMTDAmountPercentColumn]));
                }
                set {
                    this[this.tableDetail.DMTDAmountPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DMTDEAmountPercent {
                get {
                    return ((decimal)(this[this.tableDetail.DMTDEAmountPercentColumn]));
                }
                set {
                    this[this.tableDetail.DMTDEAmountPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DMTDGPPercent {
                get {
                    return ((decimal)(this[this.tableDetail.DMTDGPPercentColumn]));
                }
                set {
                    this[this.tableDetail.DMTDGPPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DYTDQtyPercent {
                get {
                    return ((decimal)(this[this.tableDetail.DYTDQtyPercentColumn]));
                }
                set {
                    this[this.tableDetail.DYTDQtyPercentColumn] = value;
                }
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class YTDDetailDataTable {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CYTDQtyColumn {
                get {
                    return this.columnCYTDQty;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CYTDAmountColumn {
                get {
                    return this.columnCYTDAmount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CYTDEAmountColumn {
                get {
                    return this.columnCYTDEAmount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CYTDGPColumn {
                get {
                    return this.columnCYTDGP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CYSaleDayColumn {
                get {
                    return this.columnCYSaleDay;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BrandColumn {
                get {
                    return this.columnBrand;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public YTDDetailRow this[int index] {
                get {
                    return ((YTDDetailRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddYTDDetailRow(YTDDetailRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public YTDDetailRow FindByShopSubShopMonth(string Shop, string SubShop, int Month) {
                return ((YTDDetailRow)(this.Rows.Find(new object[] {
                            Shop,
                            SubShop,
                            Month})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                YTDDetailDataTable cln = ((YTDDetailDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new YTDDetailDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnShop = base.Columns["Shop"];
                this.columnSubShop = base.Columns["SubShop"];
                this.columnMonth = base.Columns["Month"];
                this.columnYTDQty = base.Columns["YTDQty"];
                this.columnYTDAmount = base.Columns["YTDAmount"];
                this.columnYTDEAmount = base.Columns["YTDEAmount"];
                this.columnYTDGP = base.Columns["YTDGP"];
                this.columnYSaleDay = base.Columns["YSaleDay"];
                this.columnShopType = base.Columns["ShopType"];
                this.columnCYTDQty = base.Columns["CYTDQty"];
                this.columnCYTDAmount = base.Columns["CYTDAmount"];
                this.columnCYTDEAmount = base.Columns["CYTDEAmount"];
                this.columnCYTDGP = base.Columns["CYTDGP"];
                this.columnCYSaleDay = base.Columns["CYSaleDay"];
                this.columnBrand = base.Columns["Brand"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnShop = new global::System.Data.DataColumn("Shop", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShop);
                this.columnSubShop = new global::System.Data.DataColumn("SubShop", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSubShop);
                this.columnMonth = new global::System.Data.DataColumn("Month", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMonth);
                this.columnYTDQty = new global::System.Data.DataColumn("YTDQty", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnYTDQty);
                this.columnYTDAmount = new global::System.Data.DataColumn("YTDAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnYTDAmount);
                this.columnYTDEAmount = new global::System.Data.DataColumn("YTDEAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnYTDEAmount);
                this.columnYTDGP = new global::System.Data.DataColumn("YTDGP", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnYTDGP);
                this.columnYSaleDay = new global::System.Data.DataColumn("YSaleDay", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnYSaleDay);
                this.columnShopType = new global::System.Data.DataColumn("ShopType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShopType);
                this.columnCYTDQty = new global::System.Data.DataColumn("CYTDQty", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCYTDQty);
                this.columnCYTDAmount = new global::System.Data.DataColumn("CYTDAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCYTDAmount);
                this.columnCYTDEAmount = new global::System.Data.DataColumn("CYTDEAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCYTDEAmount);
                this.columnCYTDGP = new global::System.Data.DataColumn("CYTDGP", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCYTDGP);
                this.columnCYSaleDay = new global::System.Data.DataColumn("CYSaleDay", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCYSaleDay);
                this.columnBrand = new global::System.Data.DataColumn("Brand", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBrand);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnShop,
                                this.columnSubShop,
                                this.columnMonth}, true));
                this.columnShop.AllowDBNull = false;
                this.columnShop.DefaultValue = ((object)(""));
                this.columnShop.MaxLength = 6;
                this.columnSubShop.AllowDBNull = false;
                this.columnSubShop.DefaultValue = "";
                this.columnSubShop.MaxLength = 6;
                this.columnMonth.AllowDBNull = false;
                this.columnYTDQty.AllowDBNull = false;
                this.columnYTDQty.DefaultValue = ((object)(0));
                this.columnYTDAmount.AllowDBNull = false;
                this.columnYTDAmount.DefaultValue = ((object)(0));
                this.columnYTDEAmount.AllowDBNull = false;
                this.columnYTDEAmount.DefaultValue = ((object)(0));
                this.columnYTDGP.AllowDBNull = false;
                this.columnYTDGP.DefaultValue = ((object)(0));
                this.columnYSaleDay.AllowDBNull = false;
                this.columnYSaleDay.DefaultValue = ((object)(0));
                this.columnShopType.DefaultValue = ((object)(""));
                this.columnCYTDQty.AllowDBNull = false;
                this.columnCYTDQty.DefaultValue = ((object)(0));
                this.columnCYTDAmount.AllowDBNull = false;
                this.columnCYTDAmount.DefaultValue = ((object)(0));
                this.columnCYTDEAmount.AllowDBNull = false;
                this.columnCYTDEAmount.DefaultValue = ((object)(0));
                this.columnCYTDGP.AllowDBNull = false;
                this.columnCYTDGP.DefaultValue = ((object)(0));
                this.columnCYSaleDay.AllowDBNull = false;
                this.columnCYSaleDay.DefaultValue = ((object)(0));
                this.columnBrand.AllowDBNull = false;
                this.columnBrand.DefaultValue = ((object)(""));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public YTDDetailRow NewYTDDetailRow() {
                return ((YTDDetailRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new YTDDetailRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(YTDDetailRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.YTDDetailRowChanged != null)) {
                    this.YTDDetailRowChanged(this, new YTDDetailRowChangeEvent(((YTDDetailRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.YTDDetailRowChanging != null)) {
                    this.YTDDetailRowChanging(this, new YTDDetailRowChangeEvent(((YTDDetailRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.YTDDetailRowDeleted != null)) {
                    this.YTDDetailRowDeleted(this, new YTDDetailRowChangeEvent(((YTDDetailRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.YTDDetailRowDeleting != null)) {
                    this.YTDDetailRowDeleting(this, new YTDDetailRowChangeEvent(((YTDDetailRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveYTDDetailRow(YTDDetailRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                OnlineByGroupSaleDS ds = new OnlineByGroupSaleDS();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "YTDDetailDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class ShopTypeDataTable {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnShopType = new global::System.Data.DataColumn("ShopType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShopType);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnEDescription = new global::System.Data.DataColumn("EDescription", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEDescription);
                this.columnSequence = new global::System.Data.DataColumn("Sequence", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSequence);
                this.columnShopCount = new global::System.Data.DataColumn("ShopCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShopCount);
                this.columnCShopCount = new global::System.Data.DataColumn("CShopCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCShopCount);
                this.columnDPShopCount = new global::System.Data.DataColumn("DPShopCount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDPShopCount);
                this.columnQty = new global::System.Data.DataColumn("Qty", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQty);
                this.columnAmount = new global::System.Data.DataColumn("Amount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAmount);
                this.columnEAmount = new global::System.Data.DataColumn("EAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEAmount);
                this.columnGP = new global::System.Data.DataColumn("GP", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGP);
                this.columnMTDQty = new global::System.Data.DataColumn("MTDQty", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMTDQty);
                this.columnMTDAmount = new global::System.Data.DataColumn("MTDAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMTDAmount);
                this.columnMTDEAmount = new global::System.Data.DataColumn("MTDEAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMTDEAmount);
                this.columnMTDGP = new global::System.Data.DataColumn("MTDGP", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMTDGP);
                this.columnYTDQty = new global::System.Data.DataColumn("YTDQty", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnYTDQty);
                this.columnYTDAmount = new global::System.Data.DataColumn("YTDAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnYTDAmount);
                this.columnYTDEAmount = new global::System.Data.DataColumn("YTDEAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnYTDEAmount);
                this.columnYTDGP = new global::System.Data.DataColumn("YTDGP", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnYTDGP);
                this.columnSalesTarget = new global::System.Data.DataColumn("SalesTarget", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSalesTarget);
                this.columnSalesTargetPercent = new global::System.Data.DataColumn("SalesTargetPercent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSalesTargetPercent);
                this.columnGPTarget = new global::System.Data.DataColumn("GPTarget", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGPTarget);
                this.columnGPTargetPercent = new global::System.Data.DataColumn("GPTargetPercent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGPTargetPercent);
                this.columnCQty = new global::System.Data.DataColumn("CQty", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCQty);
                this.columnCAmount = new global::System.Data.DataColumn("CAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCAmount);
                this.columnCEAmount = new global::System.Data.DataColumn("CEAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCEAmount);
                this.columnCGP = new global::System.Data.DataColumn("CGP", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCGP);
                this.columnCMTDQty = new global::System.Data.DataColumn("CMTDQty", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCMTDQty);
                this.columnCMTDAmount = new global::System.Data.DataColumn("CMTDAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCMTDAmount);
                this.columnCMTDEAmount = new global::System.Data.DataColumn("CMTDEAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCMTDEAmount);
                this.columnCMTDGP = new global::System.Data.DataColumn("CMTDGP", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCMTDGP);
                this.columnCYTDQty = new global::System.Data.DataColumn("CYTDQty", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCYTDQty);
                this.columnCYTDAmount = new global::System.Data.DataColumn("CYTDAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCYTDAmount);
                this.columnCYTDEAmount = new global::System.Data.DataColumn("CYTDEAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCYTDEAmount);
                this.columnCYTDGP = new global::System.Data.DataColumn("CYTDGP", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCYTDGP);
                this.columnCSalesTarget = new global::System.Data.DataColumn("CSalesTarget", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCSalesTarget);
                this.columnCSalesTargetPercent = new global::System.Data.DataColumn("CSalesTargetPercent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCSalesTargetPercent);
                this.columnCGPTarget = new global::System.Data.DataColumn("CGPTarget", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCGPTarget);
                this.columnCGPTargetPercent = new global::System.Data.DataColumn("CGPTargetPercent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCGPTargetPercent);
                this.columnDQtyPercent = new global::System.Data.DataColumn("DQtyPercent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDQtyPercent);
                this.columnDAmountPercent = new global::System.Data.DataColumn("DAmountPercent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDAmountPercent);
                this.columnDEAmountPercent = new global::System.Data.DataColumn("DEAmountPercent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDEAmountPercent);
                this.columnDGPPercent = new global::System.Data.DataColumn("DGPPercent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDGPPercent);
                this.columnDMTDQtyPercent = new global::System.Data.DataColumn("DMTDQtyPercent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDMTDQtyPercent);
                this.columnDMTDAmountPercent = new global::System.Data.DataColumn("DMTDAmountPercent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDMTDAmountPercent);
                this.columnDMTDEAmountPercent = new global::System.Data.DataColumn("DMTDEAmountPercent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDMTDEAmountPercent);
                this.columnDMTDGPPercent = new global::System.Data.DataColumn("DMTDGPPercent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDMTDGPPercent);
                this.columnDYTDQtyPercent = new global::System.Data.DataColumn("DYTDQtyPercent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDYTDQtyPercent);
                this.columnDYTDAmountPercent = new global::System.Data.DataColumn("DYTDAmountPercent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDYTDAmountPercent);
                this.columnDYTDEAmountPercent = new global::System.Data.DataColumn("DYTDEAmountPercent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDYTDEAmountPercent);
                this.columnDYTDGP = new global::System.Data.DataColumn("DYTDGP", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDYTDGP);
                this.columnDSalesTarget = new global::System.Data.DataColumn("DSalesTarget", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDSalesTarget);
                this.columnDGPTarget = new global::System.Data.DataColumn("DGPTarget", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDGPTarget);
                this.columnDSalesTargetPercent = new global::System.Data.DataColumn("DSalesTargetPercent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDSalesTargetPercent);
                this.columnDGPTargetPercent = new global::System.Data.DataColumn("DGPTargetPercent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDGPTargetPercent);
                this.columnTotalshop = new global::System.Data.DataColumn("Totalshop", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalshop);
                this.columnCTotalshop = new global::System.Data.DataColumn("CTotalshop", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCTotalshop);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnShopType}, true));
                this.columnShopType.DefaultValue = ((object)(""));
                this.columnShopType.AllowDBNull = false;
                this.columnDescription.AllowDBNull = false;
                this.columnDescription.DefaultValue = "";
                this.columnSequence.AllowDBNull = false;
                this.columnSequence.DefaultValue = ((int)(0));
                this.columnShopCount.AllowDBNull = false;
                this.columnShopCount.DefaultValue = ((int)(0));
                this.columnCShopCount.AllowDBNull = false;
                this.columnCShopCount.DefaultValue = ((int)(0));
                this.columnDPShopCount.AllowDBNull = false;
                this.columnDPShopCount.ReadOnly = true;
                this.columnQty.AllowDBNull = false;
                this.columnQty.DefaultValue = ((object)(0));
                this.columnAmount.AllowDBNull = false;
                this.columnAmount.DefaultValue = ((object)(0));
                this.columnEAmount.AllowDBNull = false;
                this.columnEAmount.DefaultValue = ((object)(0));
                this.columnGP.AllowDBNull = false;
                this.columnGP.DefaultValue = ((object)(0));
                this.columnMTDQty.AllowDBNull = false;
                this.columnMTDQty.DefaultValue = ((object)(0));
                this.columnMTDAmount.AllowDBNull = false;
                this.columnMTDAmount.DefaultValue = ((object)(0));
                this.columnMTDEAmount.AllowDBNull = false;
                this.columnMTDEAmount.DefaultValue = ((object)(0));
                this.columnMTDGP.AllowDBNull = false;
                this.columnMTDGP.DefaultValue = ((object)(0));
                this.columnYTDQty.AllowDBNull = false;
                this.columnYTDQty.DefaultValue = ((object)(0));
                this.columnYTDAmount.AllowDBNull = false;
                this.columnYTDAmount.DefaultValue = ((object)(0));
                this.columnYTDEAmount.AllowDBNull = false;
                this.columnYTDEAmount.DefaultValue = ((object)(0));
                this.columnYTDGP.AllowDBNull = false;
                this.columnYTDGP.DefaultValue = ((object)(0));
                this.columnSalesTarget.AllowDBNull = false;
                this.columnSalesTarget.DefaultValue = ((object)(0));
                this.columnSalesTargetPercent.AllowDBNull = false;
                this.columnSalesTargetPercent.ReadOnly = true;
                this.columnSalesTargetPercent.DefaultValue = ((object)(0));
                this.columnGPTarget.AllowDBNull = false;
                this.columnGPTarget.DefaultValue = ((object)(0));
                this.columnGPTargetPercent.AllowDBNull = false;
                this.columnGPTargetPercent.ReadOnly = true;
                this.columnGPTargetPercent.DefaultValue = ((object)(0));
                this.columnCQty.AllowDBNull = false;
                this.columnCQty.DefaultValue = ((object)(0));
                this.columnCAmount.AllowDBNull = false;
                this.columnCAmount.DefaultValue = ((object)(0));
                this.columnCEAmount.AllowDBNull = false;
                this.columnCEAmount.DefaultValue = ((object)(0));
                this.columnCGP.AllowDBNull = false;
                this.columnCGP.DefaultValue = ((object)(0));
                this.columnCMTDQty.AllowDBNull = false;
                this.columnCMTDQty.DefaultValue = ((object)(0));
                this.columnCMTDAmount.AllowDBNull = false;
                this.columnCMTDAmount.DefaultValue = ((object)(0));
                this.columnCMTDEAmount.AllowDBNull = false;
                this.columnCMTDEAmount.DefaultValue = ((object)(0));
                this.columnCMTDGP.AllowDBNull = false;
                this.columnCMTDGP.DefaultValue = ((object)(0));
                this.columnCYTDQty.AllowDBNull = false;
                this.columnCYTDQty.DefaultValue = ((object)(0));
                this.columnCYTDAmount.AllowDBNull = false;
                this.columnCYTDAmount.DefaultValue = ((object)(0));
                this.columnCYTDEAmount.AllowDBNull = false;
                this.columnCYTDEAmount.DefaultValue = ((object)(0));
                this.columnCYTDGP.AllowDBNull = false;
                this.columnCYTDGP.DefaultValue = ((object)(0));
                this.columnCSalesTarget.AllowDBNull = false;
                this.columnCSalesTarget.DefaultValue = ((object)(0));
                this.columnCSalesTargetPercent.AllowDBNull = false;
                this.columnCSalesTargetPercent.ReadOnly = true;
                this.columnCSalesTargetPercent.DefaultValue = ((object)(0));
                this.columnCGPTarget.AllowDBNull = false;
                this.columnCGPTarget.DefaultValue = ((object)(0));
                this.columnCGPTargetPercent.AllowDBNull = false;
                this.columnCGPTargetPercent.ReadOnly = true;
                this.columnCGPTargetPercent.DefaultValue = ((object)(0));
                this.columnDQtyPercent.AllowDBNull = false;
                this.columnDQtyPercent.ReadOnly = true;
                this.columnDQtyPercent.DefaultValue = ((object)(0));
                this.columnDAmountPercent.AllowDBNull = false;
                this.columnDAmountPercent.ReadOnly = true;
                this.columnDAmountPercent.DefaultValue = ((object)(0));
                this.columnDEAmountPercent.AllowDBNull = false;
                this.columnDEAmountPercent.ReadOnly = true;
                this.columnDEAmountPercent.DefaultValue = ((object)(0));
                this.columnDGPPercent.AllowDBNull = false;
                this.columnDGPPercent.ReadOnly = true;
                this.columnDGPPercent.DefaultValue = ((object)(0));
                this.columnDMTDQtyPercent.AllowDBNull = false;
                this.columnDMTDQtyPercent.ReadOnly = true;
                this.columnDMTDQtyPercent.DefaultValue = ((object)(0));
                this.columnDMTDAmountPercent.AllowDBNull = false;
                this.columnDMTDAmountPercent.ReadOnly = true;
                this.columnDMTDAmountPercent.DefaultValue = ((object)(0));
                this.columnDMTDEAmountPercent.AllowDBNull = false;
                this.columnDMTDEAmountPercent.ReadOnly = true;
                this.columnDMTDEAmountPercent.DefaultValue = ((object)(0));
                this.columnDMTDGPPercent.AllowDBNull = false;
                this.columnDMTDGPPercent.ReadOnly = true;
                this.columnDMTDGPPercent.DefaultValue = ((object)(0));
                this.columnDYTDQtyPercent.AllowDBNull = false;
                this.columnDYTDQtyPercent.ReadOnly = true;
                this.columnDYTDQtyPercent.DefaultValue = ((object)(0));
                this.columnDYTDAmountPercent.AllowDBNull = false;
                this.columnDYTDAmountPercent.ReadOnly = true;
                this.columnDYTDAmountPercent.DefaultValue = ((object)(0));
                this.columnDYTDEAmountPercent.AllowDBNull = false;
                this.columnDYTDEAmountPercent.ReadOnly = true;
                this.columnDYTDEAmountPercent.DefaultValue = ((object)(0));
                this.columnDYTDGP.AllowDBNull = false;
                this.columnDYTDGP.ReadOnly = true;
                this.columnDYTDGP.DefaultValue = ((object)(0));
                this.columnDSalesTarget.AllowDBNull = false;
                this.columnDSalesTarget.ReadOnly = true;
                this.columnDSalesTarget.DefaultValue = ((object)(0));
                this.columnDGPTarget.AllowDBNull = false;
                this.columnDGPTarget.ReadOnly = true;
                this.columnDGPTarget.DefaultValue = ((object)(0));
                this.columnDSalesTargetPercent.AllowDBNull = false;
                this.columnDSalesTargetPercent.ReadOnly = true;
                this.columnDSalesTargetPercent.DefaultValue = ((object)(0));
                this.columnDGPTargetPercent.AllowDBNull = false;
                this.columnDGPTargetPercent.ReadOnly = true;
                this.columnDGPTargetPercent.DefaultValue = ((object)(0));
                this.columnTotalshop.DefaultValue = ((int)(0));
                this.columnCTotalshop.DefaultValue = ((int)(0));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ShopTypeRow NewShopTypeRow() {
                return ((ShopTypeRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ShopTypeRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ShopTypeRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitExpressions() {
                this.DPShopCountColumn.Expression = "iif(CShopCount<>0, (ShopCount-CShopCount)/CShopCount,0 )";
                this.SalesTargetPercentColumn.Expression = "iif(SalesTarget<>0, Amount/SalesTarget, 0)";
                this.GPTargetPercentColumn.Expression = "iif( GPTarget <> 0, GP/GPTarget, 0 )";
                this.CSalesTargetPercentColumn.Expression = "iif(CSalesTarget<>0, CAmount/CSalesTarget, 0)";
                this.CGPTargetPercentColumn.Expression = "iif(CGPTarget <> 0, CGP/CGPTarget, 0 )";
                this.DQtyPercentColumn.Expression = "iif(CQty<>0, ((Qty-CQty)/CQty), 0)";
                this.DAmountPercentColumn.Expression = "iif(CAmount<>0, ((Amount-CAmount)/CAmount), 0)";
                this.DEAmountPercentColumn.Expression = "iif(CEAmount<>0, ((EAmount-CEAmount)/CEAmount), 0)";
                this.DGPPercentColumn.Expression = "iif(CGP<>0, ((GP-CGP)/CGP), 0)";
                this.DMTDQtyPercentColumn.Expression = "iif(CMTDQty<>0, ((MTDQty-CMTDQty)/CMTDQty), 0)";
                this.DMTDAmountPercentColumn.Expression = "iif(CMTDAmount<>0, ((MTDAmount-CMTDAmount)/CMTDAmount), 0)";
                this.DMTDEAmountPercentColumn.Expression = "iif(CMTDEAmount<>0, ((MTDEAmount-CMTDEAmount)/CMTDEAmount), 0)";
                this.DMTDGPPercentColumn.Expression = "iif(CMTDGP<>0, ((MTDGP-CMTDGP)/CMTDGP), 0)";
                this.DYTDQtyPercentColumn.Expression = "iif(CYTDQty<>0, ((YTDQty-CYTDQty)/CYTDQty), 0)";
                this.DYTDAmountPercentColumn.Expression = "iif(CYTDAmount<>0, ((YTDAmount-CYTDAmount)/CYTDAmount), 0)";
                this.DYTDEAmountPercentColumn.Expression = "iif(CYTDEAmount<>0, ((YTDEAmount-CYTDEAmount)/CYTDEAmount), 0)";
                this.DYTDGPColumn.Expression = "iif(CYTDGP<>0, ((YTDGP-CYTDGP)/CYTDGP), 0)";
                this.DSalesTargetColumn.Expression = "iif(CSalesTarget<>0, ((SalesTarget-CSalesTarget)/CSalesTarget), 0)";
                this.DGPTargetColumn.Expression = "iif(CGPTarget<>0, ((GPTarget-CGPTarget)/CGPTarget), 0)";
                this.DSalesTargetPercentColumn.Expression = "SalesTargetPercent-CSalesTargetPercent";
                this.DGPTargetPercentColumn.Expression = "GPTargetPercent-CGPTargetPercent";
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.shopTypeRowChangedHandler != null)) {
                    this.shopTypeRowChangedHandler(this, new ShopTypeRowChangeEvent(((ShopTypeRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.shopTypeRowChangingHandler != null)) {
                    this.shopTypeRowChangingHandler(this, new ShopTypeRowChangeEvent(((ShopTypeRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.shopTypeRowDeletedHandler != null)) {
                    this.shopTypeRowDeletedHandler(this, new ShopTypeRowChangeEvent(((ShopTypeRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.shopTypeRowDeletingHandler != null)) {
                    this.shopTypeRowDeletingHandler(this, new ShopTypeRowChangeEvent(((ShopTypeRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveShopTypeRow(ShopTypeRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                OnlineByGroupSaleDS ds = new OnlineByGroupSaleDS();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "ShopTypeDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }
    }
}
