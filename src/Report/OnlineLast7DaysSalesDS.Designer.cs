namespace Ixdenex.Report {
    
    
    /// <summary>
    ///Sales of an item over seven days: the rows of aspx_online_last7DaysSales.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class OnlineLast7DaysSalesDS : global::System.Data.DataSet {
        
        private Last7DaysSalesDataTable tableLast7DaysSales;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public OnlineLast7DaysSalesDS() {
            this.BeginInit();
            this.DataSetName = "OnlineLast7DaysSalesDS";
            this.tableLast7DaysSales = new Last7DaysSalesDataTable();
            base.Tables.Add(this.tableLast7DaysSales);
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected OnlineLast7DaysSalesDS(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
            this.InitVars();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public Last7DaysSalesDataTable Last7DaysSales {
            get {
                return this.tableLast7DaysSales;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            OnlineLast7DaysSalesDS cln = ((OnlineLast7DaysSalesDS)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.tableLast7DaysSales = ((Last7DaysSalesDataTable)(base.Tables["Last7DaysSales"]));
            if ((this.tableLast7DaysSales != null)) {
                this.tableLast7DaysSales.InitVars();
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class Last7DaysSalesDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Last7DaysSalesDataTable() {
                this.TableName = "Last7DaysSales";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Last7DaysSalesDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
            public Last7DaysSalesRow this[int index] {
                get {
                    return ((Last7DaysSalesRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddLast7DaysSalesRow(Last7DaysSalesRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                Last7DaysSalesDataTable cln = ((Last7DaysSalesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new Last7DaysSalesDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Last7DaysSalesRow NewLast7DaysSalesRow() {
                return ((Last7DaysSalesRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Last7DaysSalesRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(Last7DaysSalesRow);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class Last7DaysSalesRow : global::System.Data.DataRow {
            
            private Last7DaysSalesDataTable tableLast7DaysSales;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Last7DaysSalesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableLast7DaysSales = ((Last7DaysSalesDataTable)(this.Table));
            }
        }
    }
}
