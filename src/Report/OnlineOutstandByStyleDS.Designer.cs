namespace Ixdenex.Report {
    
    
    /// <summary>
    ///Outstanding purchase orders by style: the rows of aspx_online_outstandByStyle.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class OnlineOutstandByStyleDS : global::System.Data.DataSet {
        
        private OutstandByStyleDataTable tableOutstandByStyle;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public OnlineOutstandByStyleDS() {
            this.BeginInit();
            this.DataSetName = "OnlineOutstandByStyleDS";
            this.tableOutstandByStyle = new OutstandByStyleDataTable();
            base.Tables.Add(this.tableOutstandByStyle);
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected OnlineOutstandByStyleDS(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
            this.InitVars();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public OutstandByStyleDataTable OutstandByStyle {
            get {
                return this.tableOutstandByStyle;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            OnlineOutstandByStyleDS cln = ((OnlineOutstandByStyleDS)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.tableOutstandByStyle = ((OutstandByStyleDataTable)(base.Tables["OutstandByStyle"]));
            if ((this.tableOutstandByStyle != null)) {
                this.tableOutstandByStyle.InitVars();
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class OutstandByStyleDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public OutstandByStyleDataTable() {
                this.TableName = "OutstandByStyle";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal OutstandByStyleDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public OutstandByStyleRow this[int index] {
                get {
                    return ((OutstandByStyleRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddOutstandByStyleRow(OutstandByStyleRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                OutstandByStyleDataTable cln = ((OutstandByStyleDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new OutstandByStyleDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public OutstandByStyleRow NewOutstandByStyleRow() {
                return ((OutstandByStyleRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new OutstandByStyleRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(OutstandByStyleRow);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class OutstandByStyleRow : global::System.Data.DataRow {
            
            private OutstandByStyleDataTable tableOutstandByStyle;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal OutstandByStyleRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableOutstandByStyle = ((OutstandByStyleDataTable)(this.Table));
            }
        }
    }
}
