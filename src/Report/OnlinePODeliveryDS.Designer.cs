namespace Ixdenex.Report {
    
    
    /// <summary>
    ///Purchase orders of a buyer region by delivery day and by month.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class OnlinePODeliveryDS : global::System.Data.DataSet {
        
        private PODayDataTable tablePODay;
        
        private POMonthDataTable tablePOMonth;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public OnlinePODeliveryDS() {
            this.BeginInit();
            this.DataSetName = "OnlinePODeliveryDS";
            this.tablePODay = new PODayDataTable();
            base.Tables.Add(this.tablePODay);
            this.tablePOMonth = new POMonthDataTable();
            base.Tables.Add(this.tablePOMonth);
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected OnlinePODeliveryDS(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
            this.InitVars();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public PODayDataTable PODay {
            get {
                return this.tablePODay;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public POMonthDataTable POMonth {
            get {
                return this.tablePOMonth;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            OnlinePODeliveryDS cln = ((OnlinePODeliveryDS)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.tablePODay = ((PODayDataTable)(base.Tables["PODay"]));
            if ((this.tablePODay != null)) {
                this.tablePODay.InitVars();
            }
            this.tablePOMonth = ((POMonthDataTable)(base.Tables["POMonth"]));
            if ((this.tablePOMonth != null)) {
                this.tablePOMonth.InitVars();
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class PODayDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnMarket;
            
            private global::System.Data.DataColumn columnPO;
            
            private global::System.Data.DataColumn columnStyle;
            
            private global::System.Data.DataColumn columnCurrency;
            
            private global::System.Data.DataColumn columnRowColor;
            
            private global::System.Data.DataColumn columnSupplier;
            
            private global::System.Data.DataColumn columnBuyer;
            
            private global::System.Data.DataColumn columnFOB;
            
            private global::System.Data.DataColumn columnAmount;
            
            private global::System.Data.DataColumn columnCost;
            
            private global::System.Data.DataColumn columnDeliveryDate;
            
            private global::System.Data.DataColumn columnOrderDate;
            
            private global::System.Data.DataColumn columnSentQty;
            
            private global::System.Data.DataColumn columnOrderQty;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PODayDataTable() {
                this.TableName = "PODay";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PODayDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MarketColumn {
                get {
                    return this.columnMarket;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn POColumn {
                get {
                    return this.columnPO;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StyleColumn {
                get {
                    return this.columnStyle;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CurrencyColumn {
                get {
                    return this.columnCurrency;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RowColorColumn {
                get {
                    return this.columnRowColor;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SupplierColumn {
                get {
                    return this.columnSupplier;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BuyerColumn {
                get {
                    return this.columnBuyer;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FOBColumn {
                get {
                    return this.columnFOB;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AmountColumn {
                get {
                    return this.columnAmount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CostColumn {
                get {
                    return this.columnCost;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DeliveryDateColumn {
                get {
                    return this.columnDeliveryDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OrderDateColumn {
                get {
                    return this.columnOrderDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SentQtyColumn {
                get {
                    return this.columnSentQty;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OrderQtyColumn {
                get {
                    return this.columnOrderQty;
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
            public PODayRow this[int index] {
                get {
                    return ((PODayRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddPODayRow(PODayRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PODayRow FindByMarketPO(string Market, string PO) {
                return ((PODayRow)(this.Rows.Find(new object[] {
                            Market,
                            PO})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                PODayDataTable cln = ((PODayDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new PODayDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnMarket = base.Columns["Market"];
                this.columnPO = base.Columns["PO"];
                this.columnStyle = base.Columns["Style"];
                this.columnCurrency = base.Columns["Currency"];
                this.columnRowColor = base.Columns["RowColor"];
                this.columnSupplier = base.Columns["Supplier"];
                this.columnBuyer = base.Columns["Buyer"];
                this.columnFOB = base.Columns["FOB"];
                this.columnAmount = base.Columns["Amount"];
                this.columnCost = base.Columns["Cost"];
                this.columnDeliveryDate = base.Columns["DeliveryDate"];
                this.columnOrderDate = base.Columns["OrderDate"];
                this.columnSentQty = base.Columns["SentQty"];
                this.columnOrderQty = base.Columns["OrderQty"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnMarket = new global::System.Data.DataColumn("Market", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMarket);
                this.columnPO = new global::System.Data.DataColumn("PO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPO);
                this.columnStyle = new global::System.Data.DataColumn("Style", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStyle);
                this.columnCurrency = new global::System.Data.DataColumn("Currency", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCurrency);
                this.columnRowColor = new global::System.Data.DataColumn("RowColor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRowColor);
                this.columnSupplier = new global::System.Data.DataColumn("Supplier", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSupplier);
                this.columnBuyer = new global::System.Data.DataColumn("Buyer", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBuyer);
                this.columnFOB = new global::System.Data.DataColumn("FOB", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFOB);
                this.columnAmount = new global::System.Data.DataColumn("Amount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAmount);
                this.columnCost = new global::System.Data.DataColumn("Cost", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCost);
                this.columnDeliveryDate = new global::System.Data.DataColumn("DeliveryDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeliveryDate);
                this.columnOrderDate = new global::System.Data.DataColumn("OrderDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderDate);
                this.columnSentQty = new global::System.Data.DataColumn("SentQty", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSentQty);
                this.columnOrderQty = new global::System.Data.DataColumn("OrderQty", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderQty);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnMarket,
                                this.columnPO}, true));
                this.columnMarket.AllowDBNull = false;
                this.columnPO.AllowDBNull = false;
                this.columnFOB.DefaultValue = ((object)(0m));
                this.columnAmount.DefaultValue = ((object)(0m));
                this.columnCost.DefaultValue = ((object)(0m));
                this.columnSentQty.DefaultValue = ((object)(0));
                this.columnOrderQty.DefaultValue = ((object)(0));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PODayRow NewPODayRow() {
                return ((PODayRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PODayRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(PODayRow);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class PODayRow : global::System.Data.DataRow {
            
            private PODayDataTable tablePODay;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PODayRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePODay = ((PODayDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Market {
                get {
                    try {
                        return ((string)(this[this.tablePODay.MarketColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Market\' in table \'PODay\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePODay.MarketColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PO {
                get {
                    try {
                        return ((string)(this[this.tablePODay.POColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PO\' in table \'PODay\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePODay.POColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Style {
                get {
                    try {
                        return ((string)(this[this.tablePODay.StyleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Style\' in table \'PODay\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePODay.StyleColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Currency {
                get {
                    try {
                        return ((string)(this[this.tablePODay.CurrencyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Currency\' in table \'PODay\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePODay.CurrencyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RowColor {
                get {
                    try {
                        return ((string)(this[this.tablePODay.RowColorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RowColor\' in table \'PODay\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePODay.RowColorColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Supplier {
                get {
                    try {
                        return ((string)(this[this.tablePODay.SupplierColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Supplier\' in table \'PODay\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePODay.SupplierColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Buyer {
                get {
                    try {
                        return ((string)(this[this.tablePODay.BuyerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Buyer\' in table \'PODay\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePODay.BuyerColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal FOB {
                get {
                    return ((decimal)(this[this.tablePODay.FOBColumn]));
                }
                set {
                    this[this.tablePODay.FOBColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Amount {
                get {
                    return ((decimal)(this[this.tablePODay.AmountColumn]));
                }
                set {
                    this[this.tablePODay.AmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Cost {
                get {
                    return ((decimal)(this[this.tablePODay.CostColumn]));
                }
                set {
                    this[this.tablePODay.CostColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.DateTime DeliveryDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tablePODay.DeliveryDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DeliveryDate\' in table \'PODay\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePODay.DeliveryDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.DateTime OrderDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tablePODay.OrderDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OrderDate\' in table \'PODay\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePODay.OrderDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SentQty {
                get {
                    return ((int)(this[this.tablePODay.SentQtyColumn]));
                }
                set {
                    this[this.tablePODay.SentQtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int OrderQty {
                get {
                    return ((int)(this[this.tablePODay.OrderQtyColumn]));
                }
                set {
                    this[this.tablePODay.OrderQtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMarketNull() {
                return this.IsNull(this.tablePODay.MarketColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPONull() {
                return this.IsNull(this.tablePODay.POColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStyleNull() {
                return this.IsNull(this.tablePODay.StyleColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCurrencyNull() {
                return this.IsNull(this.tablePODay.CurrencyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRowColorNull() {
                return this.IsNull(this.tablePODay.RowColorColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSupplierNull() {
                return this.IsNull(this.tablePODay.SupplierColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBuyerNull() {
                return this.IsNull(this.tablePODay.BuyerColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDeliveryDateNull() {
                return this.IsNull(this.tablePODay.DeliveryDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderDateNull() {
                return this.IsNull(this.tablePODay.OrderDateColumn);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class POMonthDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnMarket;
            
            private global::System.Data.DataColumn columnCate;
            
            private global::System.Data.DataColumn columnBrand;
            
            private global::System.Data.DataColumn columnCurrency;
            
            private global::System.Data.DataColumn columnMonth;
            
            private global::System.Data.DataColumn columnOrderQty;
            
            private global::System.Data.DataColumn columnSentQty;
            
            private global::System.Data.DataColumn columnCateBudget;
            
            private global::System.Data.DataColumn columnAmount;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public POMonthDataTable() {
                this.TableName = "POMonth";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal POMonthDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MarketColumn {
                get {
                    return this.columnMarket;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CateColumn {
                get {
                    return this.columnCate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BrandColumn {
                get {
                    return this.columnBrand;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CurrencyColumn {
                get {
                    return this.columnCurrency;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MonthColumn {
                get {
                    return this.columnMonth;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OrderQtyColumn {
                get {
                    return this.columnOrderQty;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SentQtyColumn {
                get {
                    return this.columnSentQty;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CateBudgetColumn {
                get {
                    return this.columnCateBudget;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AmountColumn {
                get {
                    return this.columnAmount;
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
            public POMonthRow this[int index] {
                get {
                    return ((POMonthRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddPOMonthRow(POMonthRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public POMonthRow FindByMarketCateMonthBrand(string Market, string Cate, int Month, string Brand) {
                return ((POMonthRow)(this.Rows.Find(new object[] {
                            Market,
                            Cate,
                            Month,
                            Brand})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                POMonthDataTable cln = ((POMonthDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new POMonthDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnMarket = base.Columns["Market"];
                this.columnCate = base.Columns["Cate"];
                this.columnBrand = base.Columns["Brand"];
                this.columnCurrency = base.Columns["Currency"];
                this.columnMonth = base.Columns["Month"];
                this.columnOrderQty = base.Columns["OrderQty"];
                this.columnSentQty = base.Columns["SentQty"];
                this.columnCateBudget = base.Columns["CateBudget"];
                this.columnAmount = base.Columns["Amount"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnMarket = new global::System.Data.DataColumn("Market", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMarket);
                this.columnCate = new global::System.Data.DataColumn("Cate", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCate);
                this.columnBrand = new global::System.Data.DataColumn("Brand", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBrand);
                this.columnCurrency = new global::System.Data.DataColumn("Currency", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCurrency);
                this.columnMonth = new global::System.Data.DataColumn("Month", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMonth);
                this.columnOrderQty = new global::System.Data.DataColumn("OrderQty", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderQty);
                this.columnSentQty = new global::System.Data.DataColumn("SentQty", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSentQty);
                this.columnCateBudget = new global::System.Data.DataColumn("CateBudget", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCateBudget);
                this.columnAmount = new global::System.Data.DataColumn("Amount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAmount);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnMarket,
                                this.columnCate,
                                this.columnMonth,
                                this.columnBrand}, true));
                this.columnMarket.AllowDBNull = false;
                this.columnCate.AllowDBNull = false;
                this.columnBrand.AllowDBNull = false;
                this.columnMonth.AllowDBNull = false;
                this.columnMonth.DefaultValue = ((object)(0));
                this.columnOrderQty.DefaultValue = ((object)(0));
                this.columnSentQty.DefaultValue = ((object)(0));
                this.columnCateBudget.DefaultValue = ((object)(0m));
                this.columnAmount.DefaultValue = ((object)(0m));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public POMonthRow NewPOMonthRow() {
                return ((POMonthRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new POMonthRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(POMonthRow);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class POMonthRow : global::System.Data.DataRow {
            
            private POMonthDataTable tablePOMonth;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal POMonthRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePOMonth = ((POMonthDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Market {
                get {
                    try {
                        return ((string)(this[this.tablePOMonth.MarketColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Market\' in table \'POMonth\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePOMonth.MarketColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Cate {
                get {
                    try {
                        return ((string)(this[this.tablePOMonth.CateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Cate\' in table \'POMonth\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePOMonth.CateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Brand {
                get {
                    try {
                        return ((string)(this[this.tablePOMonth.BrandColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Brand\' in table \'POMonth\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePOMonth.BrandColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Currency {
                get {
                    try {
                        return ((string)(this[this.tablePOMonth.CurrencyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Currency\' in table \'POMonth\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePOMonth.CurrencyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Month {
                get {
                    return ((int)(this[this.tablePOMonth.MonthColumn]));
                }
                set {
                    this[this.tablePOMonth.MonthColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int OrderQty {
                get {
                    return ((int)(this[this.tablePOMonth.OrderQtyColumn]));
                }
                set {
                    this[this.tablePOMonth.OrderQtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SentQty {
                get {
                    return ((int)(this[this.tablePOMonth.SentQtyColumn]));
                }
                set {
                    this[this.tablePOMonth.SentQtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CateBudget {
                get {
                    return ((decimal)(this[this.tablePOMonth.CateBudgetColumn]));
                }
                set {
                    this[this.tablePOMonth.CateBudgetColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Amount {
                get {
                    return ((decimal)(this[this.tablePOMonth.AmountColumn]));
                }
                set {
                    this[this.tablePOMonth.AmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMarketNull() {
                return this.IsNull(this.tablePOMonth.MarketColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCateNull() {
                return this.IsNull(this.tablePOMonth.CateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBrandNull() {
                return this.IsNull(this.tablePOMonth.BrandColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCurrencyNull() {
                return this.IsNull(this.tablePOMonth.CurrencyColumn);
            }
        }
    }
}
