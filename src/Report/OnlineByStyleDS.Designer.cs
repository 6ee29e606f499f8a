namespace Ixdenex.Report {
    
    
    /// <summary>
    ///Sales and stock of a style by SKU and shop.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class OnlineByStyleDS : global::System.Data.DataSet {
        
        private ItmesDataTable tableItmes;
        
        private ShopsDataTable tableShops;
        
        private SkunsDataTable tableSkuns;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public OnlineByStyleDS() {
            this.BeginInit();
            this.DataSetName = "OnlineByStyleDS";
            this.tableItmes = new ItmesDataTable();
            base.Tables.Add(this.tableItmes);
            this.tableShops = new ShopsDataTable();
            base.Tables.Add(this.tableShops);
            this.tableSkuns = new SkunsDataTable();
            base.Tables.Add(this.tableSkuns);
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected OnlineByStyleDS(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
            this.InitVars();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public ItmesDataTable Itmes {
            get {
                return this.tableItmes;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public ShopsDataTable Shops {
            get {
                return this.tableShops;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public SkunsDataTable Skuns {
            get {
                return this.tableSkuns;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            OnlineByStyleDS cln = ((OnlineByStyleDS)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.tableItmes = ((ItmesDataTable)(base.Tables["Itmes"]));
            if ((this.tableItmes != null)) {
                this.tableItmes.InitVars();
            }
            this.tableShops = ((ShopsDataTable)(base.Tables["Shops"]));
            if ((this.tableShops != null)) {
                this.tableShops.InitVars();
            }
            this.tableSkuns = ((SkunsDataTable)(base.Tables["Skuns"]));
            if ((this.tableSkuns != null)) {
                this.tableSkuns.InitVars();
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class ItmesDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnShop;
            
            private global::System.Data.DataColumn columnShopLocalName;
            
            private global::System.Data.DataColumn columnShopEnglishName;
            
            private global::System.Data.DataColumn columnSkun;
            
            private global::System.Data.DataColumn columnStyle;
            
            private global::System.Data.DataColumn columnColor;
            
            private global::System.Data.DataColumn columnSize;
            
            private global::System.Data.DataColumn columnSaleQty;
            
            private global::System.Data.DataColumn columnOnhand;
            
            private global::System.Data.DataColumn columnAP;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ItmesDataTable() {
                this.TableName = "Itmes";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ItmesDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ShopColumn {
                get {
                    return this.columnShop;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ShopLocalNameColumn {
                get {
                    return this.columnShopLocalName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ShopEnglishNameColumn {
                get {
                    return this.columnShopEnglishName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SkunColumn {
                get {
                    return this.columnSkun;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StyleColumn {
                get {
                    return this.columnStyle;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ColorColumn {
                get {
                    return this.columnColor;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SizeColumn {
                get {
                    return this.columnSize;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SaleQtyColumn {
                get {
                    return this.columnSaleQty;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OnhandColumn {
                get {
                    return this.columnOnhand;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn APColumn {
                get {
                    return this.columnAP;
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
            public ItmesRow this[int index] {
                get {
                    return ((ItmesRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddItmesRow(ItmesRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ItmesDataTable cln = ((ItmesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ItmesDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnShop = base.Columns["Shop"];
                this.columnShopLocalName = base.Columns["ShopLocalName"];
                this.columnShopEnglishName = base.Columns["ShopEnglishName"];
                this.columnSkun = base.Columns["Skun"];
                this.columnStyle = base.Columns["Style"];
                this.columnColor = base.Columns["Color"];
                this.columnSize = base.Columns["Size"];
                this.columnSaleQty = base.Columns["SaleQty"];
                this.columnOnhand = base.Columns["Onhand"];
                this.columnAP = base.Columns["AP"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnShop = new global::System.Data.DataColumn("Shop", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShop);
                this.columnShopLocalName = new global::System.Data.DataColumn("ShopLocalName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShopLocalName);
                this.columnShopEnglishName = new global::System.Data.DataColumn("ShopEnglishName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShopEnglishName);
                this.columnSkun = new global::System.Data.DataColumn("Skun", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSkun);
                this.columnStyle = new global::System.Data.DataColumn("Style", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStyle);
                this.columnColor = new global::System.Data.DataColumn("Color", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnColor);
                this.columnSize = new global::System.Data.DataColumn("Size", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSize);
                this.columnSaleQty = new global::System.Data.DataColumn("SaleQty", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSaleQty);
                this.columnOnhand = new global::System.Data.DataColumn("Onhand", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOnhand);
                this.columnAP = new global::System.Data.DataColumn("AP", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAP);
                this.columnSaleQty.DefaultValue = ((object)(0));
                this.columnOnhand.DefaultValue = ((object)(0));
                this.columnAP.DefaultValue = ((object)(0m));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ItmesRow NewItmesRow() {
                return ((ItmesRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ItmesRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ItmesRow);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ItmesRow : global::System.Data.DataRow {
            
            private ItmesDataTable tableItmes;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ItmesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableItmes = ((ItmesDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Shop {
                get {
                    try {
                        return ((string)(this[this.tableItmes.ShopColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Shop\' in table \'Itmes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableItmes.ShopColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ShopLocalName {
                get {
                    try {
                        return ((string)(this[this.tableItmes.ShopLocalNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShopLocalName\' in table \'Itmes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableItmes.ShopLocalNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ShopEnglishName {
                get {
                    try {
                        return ((string)(this[this.tableItmes.ShopEnglishNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShopEnglishName\' in table \'Itmes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableItmes.ShopEnglishNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Skun {
                get {
                    try {
                        return ((string)(this[this.tableItmes.SkunColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Skun\' in table \'Itmes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableItmes.SkunColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Style {
                get {
                    try {
                        return ((string)(this[this.tableItmes.StyleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Style\' in table \'Itmes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableItmes.StyleColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Color {
                get {
                    try {
                        return ((string)(this[this.tableItmes.ColorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Color\' in table \'Itmes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableItmes.ColorColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Size {
                get {
                    try {
                        return ((string)(this[this.tableItmes.SizeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Size\' in table \'Itmes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableItmes.SizeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SaleQty {
                get {
                    return ((int)(this[this.tableItmes.SaleQtyColumn]));
                }
                set {
                    this[this.tableItmes.SaleQtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Onhand {
                get {
                    return ((int)(this[this.tableItmes.OnhandColumn]));
                }
                set {
                    this[this.tableItmes.OnhandColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal AP {
                get {
                    return ((decimal)(this[this.tableItmes.APColumn]));
                }
                set {
                    this[this.tableItmes.APColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsShopNull() {
                return this.IsNull(this.tableItmes.ShopColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsShopLocalNameNull() {
                return this.IsNull(this.tableItmes.ShopLocalNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsShopEnglishNameNull() {
                return this.IsNull(this.tableItmes.ShopEnglishNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSkunNull() {
                return this.IsNull(this.tableItmes.SkunColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStyleNull() {
                return this.IsNull(this.tableItmes.StyleColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsColorNull() {
                return this.IsNull(this.tableItmes.ColorColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSizeNull() {
                return this.IsNull(this.tableItmes.SizeColumn);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class ShopsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnShopCode;
            
            private global::System.Data.DataColumn columnShop;
            
            private global::System.Data.DataColumn columnShopEnglishName;
            
            private global::System.Data.DataColumn columnShopLocalName;
            
            private global::System.Data.DataColumn columnShopOrder;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ShopsDataTable() {
                this.TableName = "Shops";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ShopsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ShopCodeColumn {
                get {
                    return this.columnShopCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ShopColumn {
                get {
                    return this.columnShop;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ShopEnglishNameColumn {
                get {
                    return this.columnShopEnglishName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ShopLocalNameColumn {
                get {
                    return this.columnShopLocalName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ShopOrderColumn {
                get {
                    return this.columnShopOrder;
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
            public ShopsRow this[int index] {
                get {
                    return ((ShopsRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddShopsRow(ShopsRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ShopsRow FindByShop(string Shop) {
                return ((ShopsRow)(this.Rows.Find(new object[] {
                            Shop})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ShopsDataTable cln = ((ShopsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ShopsDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnShopCode = base.Columns["ShopCode"];
                this.columnShop = base.Columns["Shop"];
                this.columnShopEnglishName = base.Columns["ShopEnglishName"];
                this.columnShopLocalName = base.Columns["ShopLocalName"];
                this.columnShopOrder = base.Columns["ShopOrder"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnShopCode = new global::System.Data.DataColumn("ShopCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShopCode);
                this.columnShop = new global::System.Data.DataColumn("Shop", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShop);
                this.columnShopEnglishName = new global::System.Data.DataColumn("ShopEnglishName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShopEnglishName);
                this.columnShopLocalName = new global::System.Data.DataColumn("ShopLocalName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShopLocalName);
                this.columnShopOrder = new global::System.Data.DataColumn("ShopOrder", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShopOrder);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnShop}, true));
                this.columnShop.AllowDBNull = false;
                this.columnShopOrder.DefaultValue = ((object)(0));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ShopsRow NewShopsRow() {
                return ((ShopsRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ShopsRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ShopsRow);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ShopsRow : global::System.Data.DataRow {
            
            private ShopsDataTable tableShops;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ShopsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableShops = ((ShopsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ShopCode {
                get {
                    try {
                        return ((string)(this[this.tableShops.ShopCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShopCode\' in table \'Shops\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShops.ShopCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Shop {
                get {
                    try {
                        return ((string)(this[this.tableShops.ShopColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Shop\' in table \'Shops\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShops.ShopColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ShopEnglishName {
                get {
                    try {
                        return ((string)(this[this.tableShops.ShopEnglishNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShopEnglishName\' in table \'Shops\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShops.ShopEnglishNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ShopLocalName {
                get {
                    try {
                        return ((string)(this[this.tableShops.ShopLocalNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShopLocalName\' in table \'Shops\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShops.ShopLocalNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ShopOrder {
                get {
                    return ((int)(this[this.tableShops.ShopOrderColumn]));
                }
                set {
                    this[this.tableShops.ShopOrderColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsShopCodeNull() {
                return this.IsNull(this.tableShops.ShopCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsShopNull() {
                return this.IsNull(this.tableShops.ShopColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsShopEnglishNameNull() {
                return this.IsNull(this.tableShops.ShopEnglishNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsShopLocalNameNull() {
                return this.IsNull(this.tableShops.ShopLocalNameColumn);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class SkunsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnSkun;
            
            private global::System.Data.DataColumn columnStyle;
            
            private global::System.Data.DataColumn columnColor;
            
            private global::System.Data.DataColumn columnSize;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SkunsDataTable() {
                this.TableName = "Skuns";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SkunsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SkunColumn {
                get {
                    return this.columnSkun;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StyleColumn {
                get {
                    return this.columnStyle;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ColorColumn {
                get {
                    return this.columnColor;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SizeColumn {
                get {
                    return this.columnSize;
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
            public SkunsRow this[int index] {
                get {
                    return ((SkunsRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSkunsRow(SkunsRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SkunsRow FindBySkun(string Skun) {
                return ((SkunsRow)(this.Rows.Find(new object[] {
                            Skun})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                SkunsDataTable cln = ((SkunsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SkunsDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnSkun = base.Columns["Skun"];
                this.columnStyle = base.Columns["Style"];
                this.columnColor = base.Columns["Color"];
                this.columnSize = base.Columns["Size"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnSkun = new global::System.Data.DataColumn("Skun", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSkun);
                this.columnStyle = new global::System.Data.DataColumn("Style", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStyle);
                this.columnColor = new global::System.Data.DataColumn("Color", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnColor);
                this.columnSize = new global::System.Data.DataColumn("Size", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSize);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnSkun}, true));
                this.columnSkun.AllowDBNull = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SkunsRow NewSkunsRow() {
                return ((SkunsRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SkunsRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(SkunsRow);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class SkunsRow : global::System.Data.DataRow {
            
            private SkunsDataTable tableSkuns;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SkunsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSkuns = ((SkunsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Skun {
                get {
                    try {
                        return ((string)(this[this.tableSkuns.SkunColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Skun\' in table \'Skuns\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSkuns.SkunColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Style {
                get {
                    try {
                        return ((string)(this[this.tableSkuns.StyleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Style\' in table \'Skuns\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSkuns.StyleColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Color {
                get {
                    try {
                        return ((string)(this[this.tableSkuns.ColorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Color\' in table \'Skuns\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSkuns.ColorColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Size {
                get {
                    try {
                        return ((string)(this[this.tableSkuns.SizeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Size\' in table \'Skuns\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSkuns.SizeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSkunNull() {
                return this.IsNull(this.tableSkuns.SkunColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStyleNull() {
                return this.IsNull(this.tableSkuns.StyleColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsColorNull() {
                return this.IsNull(this.tableSkuns.ColorColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSizeNull() {
                return this.IsNull(this.tableSkuns.SizeColumn);
            }
        }
    }
}
