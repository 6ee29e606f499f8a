namespace Ixdenex.Report {
    
    
    /// <summary>
    ///Stock of an item in a shop by colour and size.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class OnlineByItemInvyDS : global::System.Data.DataSet {
        
        private ItemInvyDataTable tableItemInvy;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public OnlineByItemInvyDS() {
            this.BeginInit();
            this.DataSetName = "OnlineByItemInvyDS";
            this.tableItemInvy = new ItemInvyDataTable();
            base.Tables.Add(this.tableItemInvy);
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected OnlineByItemInvyDS(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
            this.InitVars();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public ItemInvyDataTable ItemInvy {
            get {
                return this.tableItemInvy;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            OnlineByItemInvyDS cln = ((OnlineByItemInvyDS)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.tableItemInvy = ((ItemInvyDataTable)(base.Tables["ItemInvy"]));
            if ((this.tableItemInvy != null)) {
                this.tableItemInvy.InitVars();
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class ItemInvyDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnColor;
            
            private global::System.Data.DataColumn columnSize;
            
            private global::System.Data.DataColumn columnColorDescription;
            
            private global::System.Data.DataColumn columnOnhand;
            
            private global::System.Data.DataColumn columnIntransit;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ItemInvyDataTable() {
                this.TableName = "ItemInvy";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ItemInvyDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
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
            public global::System.Data.DataColumn ColorDescriptionColumn {
                get {
                    return this.columnColorDescription;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OnhandColumn {
                get {
                    return this.columnOnhand;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IntransitColumn {
                get {
                    return this.columnIntransit;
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
            public ItemInvyRow this[int index] {
                get {
                    return ((ItemInvyRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddItemInvyRow(ItemInvyRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ItemInvyDataTable cln = ((ItemInvyDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ItemInvyDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnColor = base.Columns["Color"];
                this.columnSize = base.Columns["Size"];
                this.columnColorDescription = base.Columns["ColorDescription"];
                this.columnOnhand = base.Columns["Onhand"];
                this.columnIntransit = base.Columns["Intransit"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnColor = new global::System.Data.DataColumn("Color", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnColor);
                this.columnSize = new global::System.Data.DataColumn("Size", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSize);
                this.columnColorDescription = new global::System.Data.DataColumn("ColorDescription", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnColorDescription);
                this.columnOnhand = new global::System.Data.DataColumn("Onhand", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOnhand);
                this.columnIntransit = new global::System.Data.DataColumn("Intransit", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIntransit);
                this.columnOnhand.DefaultValue = ((object)(0));
                this.columnIntransit.DefaultValue = ((object)(0));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ItemInvyRow NewItemInvyRow() {
                return ((ItemInvyRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ItemInvyRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ItemInvyRow);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ItemInvyRow : global::System.Data.DataRow {
            
            private ItemInvyDataTable tableItemInvy;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ItemInvyRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableItemInvy = ((ItemInvyDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Color {
                get {
                    try {
                        return ((string)(this[this.tableItemInvy.ColorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Color\' in table \'ItemInvy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableItemInvy.ColorColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Size {
                get {
                    try {
                        return ((string)(this[this.tableItemInvy.SizeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Size\' in table \'ItemInvy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableItemInvy.SizeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ColorDescription {
                get {
                    try {
                        return ((string)(this[this.tableItemInvy.ColorDescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ColorDescription\' in table \'ItemInvy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableItemInvy.ColorDescriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Onhand {
                get {
                    return ((int)(this[this.tableItemInvy.OnhandColumn]));
                }
                set {
                    this[this.tableItemInvy.OnhandColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Intransit {
                get {
                    return ((int)(this[this.tableItemInvy.IntransitColumn]));
                }
                set {
                    this[this.tableItemInvy.IntransitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsColorNull() {
                return this.IsNull(this.tableItemInvy.ColorColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSizeNull() {
                return this.IsNull(this.tableItemInvy.SizeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsColorDescriptionNull() {
                return this.IsNull(this.tableItemInvy.ColorDescriptionColumn);
            }
        }
    }
}
