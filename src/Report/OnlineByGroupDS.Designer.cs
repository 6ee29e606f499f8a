namespace Ixdenex.Report {
    
    
    /// <summary>
    ///Sales and stock by shop group, by brand and by shop.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class OnlineByGroupDS : global::System.Data.DataSet {
        
        private TotalDataTable tableTotal;
        
        private GroupsDataTable tableGroups;
        
        private ShopsDataTable tableShops;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public OnlineByGroupDS() {
            this.BeginInit();
            this.DataSetName = "OnlineByGroupDS";
            this.tableTotal = new TotalDataTable();
            base.Tables.Add(this.tableTotal);
            this.tableGroups = new GroupsDataTable();
            base.Tables.Add(this.tableGroups);
            this.tableShops = new ShopsDataTable();
            base.Tables.Add(this.tableShops);
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected OnlineByGroupDS(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
            this.InitVars();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public TotalDataTable Total {
            get {
                return this.tableTotal;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public GroupsDataTable Groups {
            get {
                return this.tableGroups;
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
        public override global::System.Data.DataSet Clone() {
            OnlineByGroupDS cln = ((OnlineByGroupDS)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.tableTotal = ((TotalDataTable)(base.Tables["Total"]));
            if ((this.tableTotal != null)) {
                this.tableTotal.InitVars();
            }
            this.tableGroups = ((GroupsDataTable)(base.Tables["Groups"]));
            if ((this.tableGroups != null)) {
                this.tableGroups.InitVars();
            }
            this.tableShops = ((ShopsDataTable)(base.Tables["Shops"]));
            if ((this.tableShops != null)) {
                this.tableShops.InitVars();
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class TotalDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnBrand;
            
            private global::System.Data.DataColumn columnDescription;
            
            private global::System.Data.DataColumn columnQty;
            
            private global::System.Data.DataColumn columnOnHand;
            
            private global::System.Data.DataColumn columnInTransit;
            
            private global::System.Data.DataColumn columnSaleAvgQty;
            
            private global::System.Data.DataColumn columnShopCount;
            
            private global::System.Data.DataColumn columnAmount;
            
            private global::System.Data.DataColumn columnEAmount;
            
            private global::System.Data.DataColumn columnGP;
            
            private global::System.Data.DataColumn columnAmountPersent;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TotalDataTable() {
                this.TableName = "Total";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TotalDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BrandColumn {
                get {
                    return this.columnBrand;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DescriptionColumn {
                get {
                    return this.columnDescription;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn QtyColumn {
                get {
                    return this.columnQty;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OnHandColumn {
                get {
                    return this.columnOnHand;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn InTransitColumn {
                get {
                    return this.columnInTransit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SaleAvgQtyColumn {
                get {
                    return this.columnSaleAvgQty;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ShopCountColumn {
                get {
                    return this.columnShopCount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AmountColumn {
                get {
                    return this.columnAmount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EAmountColumn {
                get {
                    return this.columnEAmount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GPColumn {
                get {
                    return this.columnGP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AmountPersentColumn {
                get {
                    return this.columnAmountPersent;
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
            public TotalRow this[int index] {
                get {
                    return ((TotalRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddTotalRow(TotalRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TotalRow FindByBrand(string Brand) {
                return ((TotalRow)(this.Rows.Find(new object[] {
                            Brand})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                TotalDataTable cln = ((TotalDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new TotalDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnBrand = base.Columns["Brand"];
                this.columnDescription = base.Columns["Description"];
                this.columnQty = base.Columns["Qty"];
                this.columnOnHand = base.Columns["OnHand"];
                this.columnInTransit = base.Columns["InTransit"];
                this.columnSaleAvgQty = base.Columns["SaleAvgQty"];
                this.columnShopCount = base.Columns["ShopCount"];
                this.columnAmount = base.Columns["Amount"];
                this.columnEAmount = base.Columns["EAmount"];
                this.columnGP = base.Columns["GP"];
                this.columnAmountPersent = base.Columns["AmountPersent"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnBrand = new global::System.Data.DataColumn("Brand", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBrand);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnQty = new global::System.Data.DataColumn("Qty", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQty);
                this.columnOnHand = new global::System.Data.DataColumn("OnHand", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOnHand);
                this.columnInTransit = new global::System.Data.DataColumn("InTransit", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInTransit);
                this.columnSaleAvgQty = new global::System.Data.DataColumn("SaleAvgQty", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSaleAvgQty);
                this.columnShopCount = new global::System.Data.DataColumn("ShopCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShopCount);
                this.columnAmount = new global::System.Data.DataColumn("Amount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAmount);
                this.columnEAmount = new global::System.Data.DataColumn("EAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEAmount);
                this.columnGP = new global::System.Data.DataColumn("GP", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGP);
                this.columnAmountPersent = new global::System.Data.DataColumn("AmountPersent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAmountPersent);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnBrand}, true));
                this.columnBrand.AllowDBNull = false;
                this.columnQty.DefaultValue = ((object)(0));
                this.columnOnHand.DefaultValue = ((object)(0));
                this.columnInTransit.DefaultValue = ((object)(0));
                this.columnSaleAvgQty.DefaultValue = ((object)(0));
                this.columnShopCount.DefaultValue = ((object)(0));
                this.columnAmount.DefaultValue = ((object)(0m));
                this.columnEAmount.DefaultValue = ((object)(0m));
                this.columnGP.DefaultValue = ((object)(0m));
                this.columnAmountPersent.DefaultValue = ((object)(0m));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TotalRow NewTotalRow() {
                return ((TotalRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TotalRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(TotalRow);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class TotalRow : global::System.Data.DataRow {
            
            private TotalDataTable tableTotal;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TotalRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTotal = ((TotalDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Brand {
                get {
                    try {
                        return ((string)(this[this.tableTotal.BrandColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Brand\' in table \'Total\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTotal.BrandColumn] = value;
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
            public int OnHand {
                get {
                    return ((int)(this[this.tableTotal.OnHandColumn]));
                }
                set {
                    this[this.tableTotal.OnHandColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int InTransit {
                get {
                    return ((int)(this[this.tableTotal.InTransitColumn]));
                }
                set {
                    this[this.tableTotal.InTransitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SaleAvgQty {
                get {
                    return ((int)(this[this.tableTotal.SaleAvgQtyColumn]));
                }
                set {
                    this[this.tableTotal.SaleAvgQtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ShopCount {
                get {
                    return ((int)(this[this.tableTotal.ShopCountColumn]));
                }
                set {
                    this[this.tableTotal.ShopCountColumn] = value;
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
            public decimal EAmount {
                get {
                    return ((decimal)(this[this.tableTotal.EAmountColumn]));
                }
                set {
                    this[this.tableTotal.EAmountColumn] = value;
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
            public decimal AmountPersent {
                get {
                    return ((decimal)(this[this.tableTotal.AmountPersentColumn]));
                }
                set {
                    this[this.tableTotal.AmountPersentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBrandNull() {
                return this.IsNull(this.tableTotal.BrandColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescriptionNull() {
                return this.IsNull(this.tableTotal.DescriptionColumn);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class GroupsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnGroup;
            
            private global::System.Data.DataColumn columnEnglishDescription;
            
            private global::System.Data.DataColumn columnLocalDescription;
            
            private global::System.Data.DataColumn columnShopCount;
            
            private global::System.Data.DataColumn columnQty;
            
            private global::System.Data.DataColumn columnOnHand;
            
            private global::System.Data.DataColumn columnInTransit;
            
            private global::System.Data.DataColumn columnAmount;
            
            private global::System.Data.DataColumn columnGP;
            
            private global::System.Data.DataColumn columnEAmount;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GroupsDataTable() {
                this.TableName = "Groups";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal GroupsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GroupColumn {
                get {
                    return this.columnGroup;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EnglishDescriptionColumn {
                get {
                    return this.columnEnglishDescription;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LocalDescriptionColumn {
                get {
                    return this.columnLocalDescription;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ShopCountColumn {
                get {
                    return this.columnShopCount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn QtyColumn {
                get {
                    return this.columnQty;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OnHandColumn {
                get {
                    return this.columnOnHand;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn InTransitColumn {
                get {
                    return this.columnInTransit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AmountColumn {
                get {
                    return this.columnAmount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GPColumn {
                get {
                    return this.columnGP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EAmountColumn {
                get {
                    return this.columnEAmount;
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
            public GroupsRow this[int index] {
                get {
                    return ((GroupsRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddGroupsRow(GroupsRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GroupsRow FindByGroup(string Group) {
                return ((GroupsRow)(this.Rows.Find(new object[] {
                            Group})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                GroupsDataTable cln = ((GroupsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new GroupsDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnGroup = base.Columns["Group"];
                this.columnEnglishDescription = base.Columns["EnglishDescription"];
                this.columnLocalDescription = base.Columns["LocalDescription"];
                this.columnShopCount = base.Columns["ShopCount"];
                this.columnQty = base.Columns["Qty"];
                this.columnOnHand = base.Columns["OnHand"];
                this.columnInTransit = base.Columns["InTransit"];
                this.columnAmount = base.Columns["Amount"];
                this.columnGP = base.Columns["GP"];
                this.columnEAmount = base.Columns["EAmount"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnGroup = new global::System.Data.DataColumn("Group", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGroup);
                this.columnEnglishDescription = new global::System.Data.DataColumn("EnglishDescription", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEnglishDescription);
                this.columnLocalDescription = new global::System.Data.DataColumn("LocalDescription", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLocalDescription);
                this.columnShopCount = new global::System.Data.DataColumn("ShopCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShopCount);
                this.columnQty = new global::System.Data.DataColumn("Qty", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQty);
                this.columnOnHand = new global::System.Data.DataColumn("OnHand", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOnHand);
                this.columnInTransit = new global::System.Data.DataColumn("InTransit", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInTransit);
                this.columnAmount = new global::System.Data.DataColumn("Amount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAmount);
                this.columnGP = new global::System.Data.DataColumn("GP", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGP);
                this.columnEAmount = new global::System.Data.DataColumn("EAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEAmount);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnGroup}, true));
                this.columnGroup.AllowDBNull = false;
                this.columnShopCount.DefaultValue = ((object)(0));
                this.columnQty.DefaultValue = ((object)(0));
                this.columnOnHand.DefaultValue = ((object)(0));
                this.columnInTransit.DefaultValue = ((object)(0));
                this.columnAmount.DefaultValue = ((object)(0m));
                this.columnGP.DefaultValue = ((object)(0m));
                this.columnEAmount.DefaultValue = ((object)(0m));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GroupsRow NewGroupsRow() {
                return ((GroupsRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new GroupsRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(GroupsRow);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class GroupsRow : global::System.Data.DataRow {
            
            private GroupsDataTable tableGroups;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal GroupsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableGroups = ((GroupsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Group {
                get {
                    try {
                        return ((string)(this[this.tableGroups.GroupColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Group\' in table \'Groups\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGroups.GroupColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EnglishDescription {
                get {
                    try {
                        return ((string)(this[this.tableGroups.EnglishDescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EnglishDescription\' in table \'Groups\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGroups.EnglishDescriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LocalDescription {
                get {
                    try {
                        return ((string)(this[this.tableGroups.LocalDescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LocalDescription\' in table \'Groups\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGroups.LocalDescriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ShopCount {
                get {
                    return ((int)(this[this.tableGroups.ShopCountColumn]));
                }
                set {
                    this[this.tableGroups.ShopCountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Qty {
                get {
                    return ((int)(this[this.tableGroups.QtyColumn]));
                }
                set {
                    this[this.tableGroups.QtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int OnHand {
                get {
                    return ((int)(this[this.tableGroups.OnHandColumn]));
                }
                set {
                    this[this.tableGroups.OnHandColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int InTransit {
                get {
                    return ((int)(this[this.tableGroups.InTransitColumn]));
                }
                set {
                    this[this.tableGroups.InTransitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Amount {
                get {
                    return ((decimal)(this[this.tableGroups.AmountColumn]));
                }
                set {
                    this[this.tableGroups.AmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal GP {
                get {
                    return ((decimal)(this[this.tableGroups.GPColumn]));
                }
                set {
                    this[this.tableGroups.GPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal EAmount {
                get {
                    return ((decimal)(this[this.tableGroups.EAmountColumn]));
                }
                set {
                    this[this.tableGroups.EAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGroupNull() {
                return this.IsNull(this.tableGroups.GroupColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEnglishDescriptionNull() {
                return this.IsNull(this.tableGroups.EnglishDescriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLocalDescriptionNull() {
                return this.IsNull(this.tableGroups.LocalDescriptionColumn);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class ShopsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnGroup;
            
            private global::System.Data.DataColumn columnShop;
            
            private global::System.Data.DataColumn columnSubShop;
            
            private global::System.Data.DataColumn columnGroupLocalDescription;
            
            private global::System.Data.DataColumn columnGroupEnglishDescription;
            
            private global::System.Data.DataColumn columnShopLocalDescription;
            
            private global::System.Data.DataColumn columnShopEnglishDescription;
            
            private global::System.Data.DataColumn columnBrand;
            
            private global::System.Data.DataColumn columnQty;
            
            private global::System.Data.DataColumn columnOnHand;
            
            private global::System.Data.DataColumn columnInTransit;
            
            private global::System.Data.DataColumn columnSaleAvgQty;
            
            private global::System.Data.DataColumn columnBrandBit;
            
            private global::System.Data.DataColumn columnAmount;
            
            private global::System.Data.DataColumn columnGP;
            
            private global::System.Data.DataColumn columnEAmount;
            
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
            public global::System.Data.DataColumn GroupColumn {
                get {
                    return this.columnGroup;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ShopColumn {
                get {
                    return this.columnShop;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SubShopColumn {
                get {
                    return this.columnSubShop;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GroupLocalDescriptionColumn {
                get {
                    return this.columnGroupLocalDescription;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GroupEnglishDescriptionColumn {
                get {
                    return this.columnGroupEnglishDescription;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ShopLocalDescriptionColumn {
                get {
                    return this.columnShopLocalDescription;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ShopEnglishDescriptionColumn {
                get {
                    return this.columnShopEnglishDescription;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BrandColumn {
                get {
                    return this.columnBrand;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn QtyColumn {
                get {
                    return this.columnQty;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OnHandColumn {
                get {
                    return this.columnOnHand;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn InTransitColumn {
                get {
                    return this.columnInTransit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SaleAvgQtyColumn {
                get {
                    return this.columnSaleAvgQty;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BrandBitColumn {
                get {
                    return this.columnBrandBit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AmountColumn {
                get {
                    return this.columnAmount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GPColumn {
                get {
                    return this.columnGP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EAmountColumn {
                get {
                    return this.columnEAmount;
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
                this.columnGroup = base.Columns["Group"];
                this.columnShop = base.Columns["Shop"];
                this.columnSubShop = base.Columns["SubShop"];
                this.columnGroupLocalDescription = base.Columns["GroupLocalDescription"];
                this.columnGroupEnglishDescription = base.Columns["GroupEnglishDescription"];
                this.columnShopLocalDescription = base.Columns["ShopLocalDescription"];
                this.columnShopEnglishDescription = base.Columns["ShopEnglishDescription"];
                this.columnBrand = base.Columns["Brand"];
                this.columnQty = base.Columns["Qty"];
                this.columnOnHand = base.Columns["OnHand"];
                this.columnInTransit = base.Columns["InTransit"];
                this.columnSaleAvgQty = base.Columns["SaleAvgQty"];
                this.columnBrandBit = base.Columns["BrandBit"];
                this.columnAmount = base.Columns["Amount"];
                this.columnGP = base.Columns["GP"];
                this.columnEAmount = base.Columns["EAmount"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnGroup = new global::System.Data.DataColumn("Group", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGroup);
                this.columnShop = new global::System.Data.DataColumn("Shop", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShop);
                this.columnSubShop = new global::System.Data.DataColumn("SubShop", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSubShop);
                this.columnGroupLocalDescription = new global::System.Data.DataColumn("GroupLocalDescription", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGroupLocalDescription);
                this.columnGroupEnglishDescription = new global::System.Data.DataColumn("GroupEnglishDescription", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGroupEnglishDescription);
                this.columnShopLocalDescription = new global::System.Data.DataColumn("ShopLocalDescription", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShopLocalDescription);
                this.columnShopEnglishDescription = new global::System.Data.DataColumn("ShopEnglishDescription", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShopEnglishDescription);
                this.columnBrand = new global::System.Data.DataColumn("Brand", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBrand);
                this.columnQty = new global::System.Data.DataColumn("Qty", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQty);
                this.columnOnHand = new global::System.Data.DataColumn("OnHand", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOnHand);
                this.columnInTransit = new global::System.Data.DataColumn("InTransit", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInTransit);
                this.columnSaleAvgQty = new global::System.Data.DataColumn("SaleAvgQty", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSaleAvgQty);
                this.columnBrandBit = new global::System.Data.DataColumn("BrandBit", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBrandBit);
                this.columnAmount = new global::System.Data.DataColumn("Amount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAmount);
                this.columnGP = new global::System.Data.DataColumn("GP", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGP);
                this.columnEAmount = new global::System.Data.DataColumn("EAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEAmount);
                this.columnQty.DefaultValue = ((object)(0));
                this.columnOnHand.DefaultValue = ((object)(0));
                this.columnInTransit.DefaultValue = ((object)(0));
                this.columnSaleAvgQty.DefaultValue = ((object)(0));
                this.columnBrandBit.DefaultValue = ((object)(0));
                this.columnAmount.DefaultValue = ((object)(0m));
                this.columnGP.DefaultValue = ((object)(0m));
                this.columnEAmount.DefaultValue = ((object)(0m));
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
            public string Group {
                get {
                    try {
                        return ((string)(this[this.tableShops.GroupColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Group\' in table \'Shops\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShops.GroupColumn] = value;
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
            public string SubShop {
                get {
                    try {
                        return ((string)(this[this.tableShops.SubShopColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SubShop\' in table \'Shops\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShops.SubShopColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string GroupLocalDescription {
                get {
                    try {
                        return ((string)(this[this.tableShops.GroupLocalDescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GroupLocalDescription\' in table \'Shops\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShops.GroupLocalDescriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string GroupEnglishDescription {
                get {
                    try {
                        return ((string)(this[this.tableShops.GroupEnglishDescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GroupEnglishDescription\' in table \'Shops\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShops.GroupEnglishDescriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ShopLocalDescription {
                get {
                    try {
                        return ((string)(this[this.tableShops.ShopLocalDescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShopLocalDescription\' in table \'Shops\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShops.ShopLocalDescriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ShopEnglishDescription {
                get {
                    try {
                        return ((string)(this[this.tableShops.ShopEnglishDescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShopEnglishDescription\' in table \'Shops\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShops.ShopEnglishDescriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Brand {
                get {
                    try {
                        return ((string)(this[this.tableShops.BrandColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Brand\' in table \'Shops\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShops.BrandColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Qty {
                get {
                    return ((int)(this[this.tableShops.QtyColumn]));
                }
                set {
                    this[this.tableShops.QtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int OnHand {
                get {
                    return ((int)(this[this.tableShops.OnHandColumn]));
                }
                set {
                    this[this.tableShops.OnHandColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int InTransit {
                get {
                    return ((int)(this[this.tableShops.InTransitColumn]));
                }
                set {
                    this[this.tableShops.InTransitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SaleAvgQty {
                get {
                    return ((int)(this[this.tableShops.SaleAvgQtyColumn]));
                }
                set {
                    this[this.tableShops.SaleAvgQtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int BrandBit {
                get {
                    return ((int)(this[this.tableShops.BrandBitColumn]));
                }
                set {
                    this[this.tableShops.BrandBitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Amount {
                get {
                    return ((decimal)(this[this.tableShops.AmountColumn]));
                }
                set {
                    this[this.tableShops.AmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal GP {
                get {
                    return ((decimal)(this[this.tableShops.GPColumn]));
                }
                set {
                    this[this.tableShops.GPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal EAmount {
                get {
                    return ((decimal)(this[this.tableShops.EAmountColumn]));
                }
                set {
                    this[this.tableShops.EAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGroupNull() {
                return this.IsNull(this.tableShops.GroupColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsShopNull() {
                return this.IsNull(this.tableShops.ShopColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSubShopNull() {
                return this.IsNull(this.tableShops.SubShopColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGroupLocalDescriptionNull() {
                return this.IsNull(this.tableShops.GroupLocalDescriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGroupEnglishDescriptionNull() {
                return this.IsNull(this.tableShops.GroupEnglishDescriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsShopLocalDescriptionNull() {
                return this.IsNull(this.tableShops.ShopLocalDescriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsShopEnglishDescriptionNull() {
                return this.IsNull(this.tableShops.ShopEnglishDescriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBrandNull() {
                return this.IsNull(this.tableShops.BrandColumn);
            }
        }
    }
}
