namespace Ixdenex.Report {
    
    
    /// <summary>
    ///Hourly sales of up to four region and date slots, by hour and by shop.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class OnlineHourlyDS : global::System.Data.DataSet {
        
        private HourlyDataTable tableHourly;
        
        private TotalDataTable tableTotal;
        
        private ColParameterDataTable tableColParameter;
        
        private HourlyByShopDataTable tableHourlyByShop;
        
        private ShopAmtDataTable tableShopAmt;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public OnlineHourlyDS() {
            this.BeginInit();
            this.DataSetName = "OnlineHourlyDS";
            this.tableHourly = new HourlyDataTable();
            base.Tables.Add(this.tableHourly);
            this.tableTotal = new TotalDataTable();
            base.Tables.Add(this.tableTotal);
            this.tableColParameter = new ColParameterDataTable();
            base.Tables.Add(this.tableColParameter);
            this.tableHourlyByShop = new HourlyByShopDataTable();
            base.Tables.Add(this.tableHourlyByShop);
            this.tableShopAmt = new ShopAmtDataTable();
            base.Tables.Add(this.tableShopAmt);
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected OnlineHourlyDS(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
            this.InitVars();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public HourlyDataTable Hourly {
            get {
                return this.tableHourly;
            }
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
        public ColParameterDataTable ColParameter {
            get {
                return this.tableColParameter;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public HourlyByShopDataTable HourlyByShop {
            get {
                return this.tableHourlyByShop;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public ShopAmtDataTable ShopAmt {
            get {
                return this.tableShopAmt;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            OnlineHourlyDS cln = ((OnlineHourlyDS)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.tableHourly = ((HourlyDataTable)(base.Tables["Hourly"]));
            if ((this.tableHourly != null)) {
                this.tableHourly.InitVars();
            }
            this.tableTotal = ((TotalDataTable)(base.Tables["Total"]));
            if ((this.tableTotal != null)) {
                this.tableTotal.InitVars();
            }
            this.tableColParameter = ((ColParameterDataTable)(base.Tables["ColParameter"]));
            if ((this.tableColParameter != null)) {
                this.tableColParameter.InitVars();
            }
            this.tableHourlyByShop = ((HourlyByShopDataTable)(base.Tables["HourlyByShop"]));
            if ((this.tableHourlyByShop != null)) {
                this.tableHourlyByShop.InitVars();
            }
            this.tableShopAmt = ((ShopAmtDataTable)(base.Tables["ShopAmt"]));
            if ((this.tableShopAmt != null)) {
                this.tableShopAmt.InitVars();
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class HourlyDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnHour;
            
            private global::System.Data.DataColumn columnSortHour;
            
            private global::System.Data.DataColumn columnAmount1;
            
            private global::System.Data.DataColumn columnAmount2;
            
            private global::System.Data.DataColumn columnAmount3;
            
            private global::System.Data.DataColumn columnAmount4;
            
            private global::System.Data.DataColumn columnGP1;
            
            private global::System.Data.DataColumn columnGP2;
            
            private global::System.Data.DataColumn columnGP3;
            
            private global::System.Data.DataColumn columnGP4;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public HourlyDataTable() {
                this.TableName = "Hourly";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal HourlyDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HourColumn {
                get {
                    return this.columnHour;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SortHourColumn {
                get {
                    return this.columnSortHour;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Amount1Column {
                get {
                    return this.columnAmount1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Amount2Column {
                get {
                    return this.columnAmount2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Amount3Column {
                get {
                    return this.columnAmount3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Amount4Column {
                get {
                    return this.columnAmount4;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GP1Column {
                get {
                    return this.columnGP1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GP2Column {
                get {
                    return this.columnGP2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GP3Column {
                get {
                    return this.columnGP3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GP4Column {
                get {
                    return this.columnGP4;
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
            public HourlyRow this[int index] {
                get {
                    return ((HourlyRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddHourlyRow(HourlyRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public HourlyRow FindBySortHour(int SortHour) {
                return ((HourlyRow)(this.Rows.Find(new object[] {
                            SortHour})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                HourlyDataTable cln = ((HourlyDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new HourlyDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnHour = base.Columns["Hour"];
                this.columnSortHour = base.Columns["SortHour"];
                this.columnAmount1 = base.Columns["Amount1"];
                this.columnAmount2 = base.Columns["Amount2"];
                this.columnAmount3 = base.Columns["Amount3"];
                this.columnAmount4 = base.Columns["Amount4"];
                this.columnGP1 = base.Columns["GP1"];
                this.columnGP2 = base.Columns["GP2"];
                this.columnGP3 = base.Columns["GP3"];
                this.columnGP4 = base.Columns["GP4"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnHour = new global::System.Data.DataColumn("Hour", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHour);
                this.columnSortHour = new global::System.Data.DataColumn("SortHour", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSortHour);
                this.columnAmount1 = new global::System.Data.DataColumn("Amount1", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAmount1);
                this.columnAmount2 = new global::System.Data.DataColumn("Amount2", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAmount2);
                this.columnAmount3 = new global::System.Data.DataColumn("Amount3", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAmount3);
                this.columnAmount4 = new global::System.Data.DataColumn("Amount4", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAmount4);
                this.columnGP1 = new global::System.Data.DataColumn("GP1", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGP1);
                this.columnGP2 = new global::System.Data.DataColumn("GP2", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGP2);
                this.columnGP3 = new global::System.Data.DataColumn("GP3", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGP3);
                this.columnGP4 = new global::System.Data.DataColumn("GP4", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGP4);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnSortHour}, true));
                this.columnHour.DefaultValue = ((object)(0));
                this.columnSortHour.AllowDBNull = false;
                this.columnSortHour.DefaultValue = ((object)(0));
                this.columnAmount1.DefaultValue = ((object)(0m));
                this.columnAmount2.DefaultValue = ((object)(0m));
                this.columnAmount3.DefaultValue = ((object)(0m));
                this.columnAmount4.DefaultValue = ((object)(0m));
                this.columnGP1.DefaultValue = ((object)(0m));
                this.columnGP2.DefaultValue = ((object)(0m));
                this.columnGP3.DefaultValue = ((object)(0m));
                this.columnGP4.DefaultValue = ((object)(0m));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public HourlyRow NewHourlyRow() {
                return ((HourlyRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new HourlyRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(HourlyRow);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class HourlyRow : global::System.Data.DataRow {
            
            private HourlyDataTable tableHourly;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal HourlyRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableHourly = ((HourlyDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Hour {
                get {
                    return ((int)(this[this.tableHourly.HourColumn]));
                }
                set {
                    this[this.tableHourly.HourColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SortHour {
                get {
                    return ((int)(this[this.tableHourly.SortHourColumn]));
                }
                set {
                    this[this.tableHourly.SortHourColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Amount1 {
                get {
                    return ((decimal)(this[this.tableHourly.Amount1Column]));
                }
                set {
                    this[this.tableHourly.Amount1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Amount2 {
                get {
                    return ((decimal)(this[this.tableHourly.Amount2Column]));
                }
                set {
                    this[this.tableHourly.Amount2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Amount3 {
                get {
                    return ((decimal)(this[this.tableHourly.Amount3Column]));
                }
                set {
                    this[this.tableHourly.Amount3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Amount4 {
                get {
                    return ((decimal)(this[this.tableHourly.Amount4Column]));
                }
                set {
                    this[this.tableHourly.Amount4Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal GP1 {
                get {
                    return ((decimal)(this[this.tableHourly.GP1Column]));
                }
                set {
                    this[this.tableHourly.GP1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal GP2 {
                get {
                    return ((decimal)(this[this.tableHourly.GP2Column]));
                }
                set {
                    this[this.tableHourly.GP2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal GP3 {
                get {
                    return ((decimal)(this[this.tableHourly.GP3Column]));
                }
                set {
                    this[this.tableHourly.GP3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal GP4 {
                get {
                    return ((decimal)(this[this.tableHourly.GP4Column]));
                }
                set {
                    this[this.tableHourly.GP4Column] = value;
                }
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class TotalDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnType;
            
            private global::System.Data.DataColumn columnAmount1;
            
            private global::System.Data.DataColumn columnAmount2;
            
            private global::System.Data.DataColumn columnAmount3;
            
            private global::System.Data.DataColumn columnAmount4;
            
            private global::System.Data.DataColumn columnGP1;
            
            private global::System.Data.DataColumn columnGP2;
            
            private global::System.Data.DataColumn columnGP3;
            
            private global::System.Data.DataColumn columnGP4;
            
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
            public global::System.Data.DataColumn TypeColumn {
                get {
                    return this.columnType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Amount1Column {
                get {
                    return this.columnAmount1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Amount2Column {
                get {
                    return this.columnAmount2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Amount3Column {
                get {
                    return this.columnAmount3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Amount4Column {
                get {
                    return this.columnAmount4;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GP1Column {
                get {
                    return this.columnGP1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GP2Column {
                get {
                    return this.columnGP2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GP3Column {
                get {
                    return this.columnGP3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GP4Column {
                get {
                    return this.columnGP4;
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
                this.columnType = base.Columns["Type"];
                this.columnAmount1 = base.Columns["Amount1"];
                this.columnAmount2 = base.Columns["Amount2"];
                this.columnAmount3 = base.Columns["Amount3"];
                this.columnAmount4 = base.Columns["Amount4"];
                this.columnGP1 = base.Columns["GP1"];
                this.columnGP2 = base.Columns["GP2"];
                this.columnGP3 = base.Columns["GP3"];
                this.columnGP4 = base.Columns["GP4"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnType = new global::System.Data.DataColumn("Type", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnType);
                this.columnAmount1 = new global::System.Data.DataColumn("Amount1", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAmount1);
                this.columnAmount2 = new global::System.Data.DataColumn("Amount2", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAmount2);
                this.columnAmount3 = new global::System.Data.DataColumn("Amount3", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAmount3);
                this.columnAmount4 = new global::System.Data.DataColumn("Amount4", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAmount4);
                this.columnGP1 = new global::System.Data.DataColumn("GP1", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGP1);
                this.columnGP2 = new global::System.Data.DataColumn("GP2", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGP2);
                this.columnGP3 = new global::System.Data.DataColumn("GP3", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGP3);
                this.columnGP4 = new global::System.Data.DataColumn("GP4", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGP4);
                this.columnAmount1.DefaultValue = ((object)(0m));
                this.columnAmount2.DefaultValue = ((object)(0m));
                this.columnAmount3.DefaultValue = ((object)(0m));
                this.columnAmount4.DefaultValue = ((object)(0m));
                this.columnGP1.DefaultValue = ((object)(0m));
                this.columnGP2.DefaultValue = ((object)(0m));
                this.columnGP3.DefaultValue = ((object)(0m));
                this.columnGP4.DefaultValue = ((object)(0m));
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
            public string Type {
                get {
                    try {
                        return ((string)(this[this.tableTotal.TypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Type\' in table \'Total\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTotal.TypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Amount1 {
                get {
                    return ((decimal)(this[this.tableTotal.Amount1Column]));
                }
                set {
                    this[this.tableTotal.Amount1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Amount2 {
                get {
                    return ((decimal)(this[this.tableTotal.Amount2Column]));
                }
                set {
                    this[this.tableTotal.Amount2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Amount3 {
                get {
                    return ((decimal)(this[this.tableTotal.Amount3Column]));
                }
                set {
                    this[this.tableTotal.Amount3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Amount4 {
                get {
                    return ((decimal)(this[this.tableTotal.Amount4Column]));
                }
                set {
                    this[this.tableTotal.Amount4Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal GP1 {
                get {
                    return ((decimal)(this[this.tableTotal.GP1Column]));
                }
                set {
                    this[this.tableTotal.GP1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal GP2 {
                get {
                    return ((decimal)(this[this.tableTotal.GP2Column]));
                }
                set {
                    this[this.tableTotal.GP2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal GP3 {
                get {
                    return ((decimal)(this[this.tableTotal.GP3Column]));
                }
                set {
                    this[this.tableTotal.GP3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal GP4 {
                get {
                    return ((decimal)(this[this.tableTotal.GP4Column]));
                }
                set {
                    this[this.tableTotal.GP4Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTypeNull() {
                return this.IsNull(this.tableTotal.TypeColumn);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class ColParameterDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnDate1;
            
            private global::System.Data.DataColumn columnDate2;
            
            private global::System.Data.DataColumn columnDate3;
            
            private global::System.Data.DataColumn columnDate4;
            
            private global::System.Data.DataColumn columnRegion1;
            
            private global::System.Data.DataColumn columnRegion2;
            
            private global::System.Data.DataColumn columnRegion3;
            
            private global::System.Data.DataColumn columnRegion4;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ColParameterDataTable() {
                this.TableName = "ColParameter";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ColParameterDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Date1Column {
                get {
                    return this.columnDate1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Date2Column {
                get {
                    return this.columnDate2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Date3Column {
                get {
                    return this.columnDate3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Date4Column {
                get {
                    return this.columnDate4;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Region1Column {
                get {
                    return this.columnRegion1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Region2Column {
                get {
                    return this.columnRegion2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Region3Column {
                get {
                    return this.columnRegion3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Region4Column {
                get {
                    return this.columnRegion4;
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
            public ColParameterRow this[int index] {
                get {
                    return ((ColParameterRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddColParameterRow(ColParameterRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ColParameterDataTable cln = ((ColParameterDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ColParameterDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnDate1 = base.Columns["Date1"];
                this.columnDate2 = base.Columns["Date2"];
                this.columnDate3 = base.Columns["Date3"];
                this.columnDate4 = base.Columns["Date4"];
                this.columnRegion1 = base.Columns["Region1"];
                this.columnRegion2 = base.Columns["Region2"];
                this.columnRegion3 = base.Columns["Region3"];
                this.columnRegion4 = base.Columns["Region4"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnDate1 = new global::System.Data.DataColumn("Date1", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDate1);
                this.columnDate2 = new global::System.Data.DataColumn("Date2", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDate2);
                this.columnDate3 = new global::System.Data.DataColumn("Date3", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDate3);
                this.columnDate4 = new global::System.Data.DataColumn("Date4", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDate4);
                this.columnRegion1 = new global::System.Data.DataColumn("Region1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRegion1);
                this.columnRegion2 = new global::System.Data.DataColumn("Region2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRegion2);
                this.columnRegion3 = new global::System.Data.DataColumn("Region3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRegion3);
                this.columnRegion4 = new global::System.Data.DataColumn("Region4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRegion4);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ColParameterRow NewColParameterRow() {
                return ((ColParameterRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ColParameterRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ColParameterRow);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ColParameterRow : global::System.Data.DataRow {
            
            private ColParameterDataTable tableColParameter;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ColParameterRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableColParameter = ((ColParameterDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.DateTime Date1 {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableColParameter.Date1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Date1\' in table \'ColParameter\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableColParameter.Date1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.DateTime Date2 {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableColParameter.Date2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Date2\' in table \'ColParameter\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableColParameter.Date2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.DateTime Date3 {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableColParameter.Date3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Date3\' in table \'ColParameter\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableColParameter.Date3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.DateTime Date4 {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableColParameter.Date4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Date4\' in table \'ColParameter\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableColParameter.Date4Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Region1 {
                get {
                    try {
                        return ((string)(this[this.tableColParameter.Region1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Region1\' in table \'ColParameter\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableColParameter.Region1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Region2 {
                get {
                    try {
                        return ((string)(this[this.tableColParameter.Region2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Region2\' in table \'ColParameter\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableColParameter.Region2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Region3 {
                get {
                    try {
                        return ((string)(this[this.tableColParameter.Region3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Region3\' in table \'ColParameter\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableColParameter.Region3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Region4 {
                get {
                    try {
                        return ((string)(this[this.tableColParameter.Region4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Region4\' in table \'ColParameter\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableColParameter.Region4Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDate1Null() {
                return this.IsNull(this.tableColParameter.Date1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDate2Null() {
                return this.IsNull(this.tableColParameter.Date2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDate3Null() {
                return this.IsNull(this.tableColParameter.Date3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDate4Null() {
                return this.IsNull(this.tableColParameter.Date4Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRegion1Null() {
                return this.IsNull(this.tableColParameter.Region1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRegion2Null() {
                return this.IsNull(this.tableColParameter.Region2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRegion3Null() {
                return this.IsNull(this.tableColParameter.Region3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRegion4Null() {
                return this.IsNull(this.tableColParameter.Region4Column);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class HourlyByShopDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnHour;
            
            private global::System.Data.DataColumn columnSortHour;
            
            private global::System.Data.DataColumn columnShop;
            
            private global::System.Data.DataColumn columnAmount1;
            
            private global::System.Data.DataColumn columnAmount2;
            
            private global::System.Data.DataColumn columnAmount3;
            
            private global::System.Data.DataColumn columnAmount4;
            
            private global::System.Data.DataColumn columnGP1;
            
            private global::System.Data.DataColumn columnGP2;
            
            private global::System.Data.DataColumn columnGP3;
            
            private global::System.Data.DataColumn columnGP4;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public HourlyByShopDataTable() {
                this.TableName = "HourlyByShop";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal HourlyByShopDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HourColumn {
                get {
                    return this.columnHour;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SortHourColumn {
                get {
                    return this.columnSortHour;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ShopColumn {
                get {
                    return this.columnShop;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Amount1Column {
                get {
                    return this.columnAmount1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Amount2Column {
                get {
                    return this.columnAmount2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Amount3Column {
                get {
                    return this.columnAmount3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Amount4Column {
                get {
                    return this.columnAmount4;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GP1Column {
                get {
                    return this.columnGP1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GP2Column {
                get {
                    return this.columnGP2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GP3Column {
                get {
                    return this.columnGP3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GP4Column {
                get {
                    return this.columnGP4;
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
            public HourlyByShopRow this[int index] {
                get {
                    return ((HourlyByShopRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddHourlyByShopRow(HourlyByShopRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public HourlyByShopRow FindBySortHourShop(int SortHour, string Shop) {
                return ((HourlyByShopRow)(this.Rows.Find(new object[] {
                            SortHour,
                            Shop})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                HourlyByShopDataTable cln = ((HourlyByShopDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new HourlyByShopDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnHour = base.Columns["Hour"];
                this.columnSortHour = base.Columns["SortHour"];
                this.columnShop = base.Columns["Shop"];
                this.columnAmount1 = base.Columns["Amount1"];
                this.columnAmount2 = base.Columns["Amount2"];
                this.columnAmount3 = base.Columns["Amount3"];
                this.columnAmount4 = base.Columns["Amount4"];
                this.columnGP1 = base.Columns["GP1"];
                this.columnGP2 = base.Columns["GP2"];
                this.columnGP3 = base.Columns["GP3"];
                this.columnGP4 = base.Columns["GP4"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnHour = new global::System.Data.DataColumn("Hour", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHour);
                this.columnSortHour = new global::System.Data.DataColumn("SortHour", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSortHour);
                this.columnShop = new global::System.Data.DataColumn("Shop", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShop);
                this.columnAmount1 = new global::System.Data.DataColumn("Amount1", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAmount1);
                this.columnAmount2 = new global::System.Data.DataColumn("Amount2", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAmount2);
                this.columnAmount3 = new global::System.Data.DataColumn("Amount3", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAmount3);
                this.columnAmount4 = new global::System.Data.DataColumn("Amount4", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAmount4);
                this.columnGP1 = new global::System.Data.DataColumn("GP1", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGP1);
                this.columnGP2 = new global::System.Data.DataColumn("GP2", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGP2);
                this.columnGP3 = new global::System.Data.DataColumn("GP3", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGP3);
                this.columnGP4 = new global::System.Data.DataColumn("GP4", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGP4);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnSortHour,
                                this.columnShop}, true));
                this.columnHour.DefaultValue = ((object)(0));
                this.columnSortHour.AllowDBNull = false;
                this.columnSortHour.DefaultValue = ((object)(0));
                this.columnShop.AllowDBNull = false;
                this.columnAmount1.DefaultValue = ((object)(0m));
                this.columnAmount2.DefaultValue = ((object)(0m));
                this.columnAmount3.DefaultValue = ((object)(0m));
                this.columnAmount4.DefaultValue = ((object)(0m));
                this.columnGP1.DefaultValue = ((object)(0m));
                this.columnGP2.DefaultValue = ((object)(0m));
                this.columnGP3.DefaultValue = ((object)(0m));
                this.columnGP4.DefaultValue = ((object)(0m));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public HourlyByShopRow NewHourlyByShopRow() {
                return ((HourlyByShopRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new HourlyByShopRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(HourlyByShopRow);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class HourlyByShopRow : global::System.Data.DataRow {
            
            private HourlyByShopDataTable tableHourlyByShop;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal HourlyByShopRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableHourlyByShop = ((HourlyByShopDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Hour {
                get {
                    return ((int)(this[this.tableHourlyByShop.HourColumn]));
                }
                set {
                    this[this.tableHourlyByShop.HourColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SortHour {
                get {
                    return ((int)(this[this.tableHourlyByShop.SortHourColumn]));
                }
                set {
                    this[this.tableHourlyByShop.SortHourColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Shop {
                get {
                    try {
                        return ((string)(this[this.tableHourlyByShop.ShopColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Shop\' in table \'HourlyByShop\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHourlyByShop.ShopColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Amount1 {
                get {
                    return ((decimal)(this[this.tableHourlyByShop.Amount1Column]));
                }
                set {
                    this[this.tableHourlyByShop.Amount1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Amount2 {
                get {
                    return ((decimal)(this[this.tableHourlyByShop.Amount2Column]));
                }
                set {
                    this[this.tableHourlyByShop.Amount2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Amount3 {
                get {
                    return ((decimal)(this[this.tableHourlyByShop.Amount3Column]));
                }
                set {
                    this[this.tableHourlyByShop.Amount3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Amount4 {
                get {
                    return ((decimal)(this[this.tableHourlyByShop.Amount4Column]));
                }
                set {
                    this[this.tableHourlyByShop.Amount4Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal GP1 {
                get {
                    return ((decimal)(this[this.tableHourlyByShop.GP1Column]));
                }
                set {
                    this[this.tableHourlyByShop.GP1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal GP2 {
                get {
                    return ((decimal)(this[this.tableHourlyByShop.GP2Column]));
                }
                set {
                    this[this.tableHourlyByShop.GP2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal GP3 {
                get {
                    return ((decimal)(this[this.tableHourlyByShop.GP3Column]));
                }
                set {
                    this[this.tableHourlyByShop.GP3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal GP4 {
                get {
                    return ((decimal)(this[this.tableHourlyByShop.GP4Column]));
                }
                set {
                    this[this.tableHourlyByShop.GP4Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsShopNull() {
                return this.IsNull(this.tableHourlyByShop.ShopColumn);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class ShopAmtDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnShop;
            
            private global::System.Data.DataColumn columnAmount1;
            
            private global::System.Data.DataColumn columnAmount2;
            
            private global::System.Data.DataColumn columnAmount3;
            
            private global::System.Data.DataColumn columnAmount4;
            
            private global::System.Data.DataColumn columnGP1;
            
            private global::System.Data.DataColumn columnGP2;
            
            private global::System.Data.DataColumn columnGP3;
            
            private global::System.Data.DataColumn columnGP4;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ShopAmtDataTable() {
                this.TableName = "ShopAmt";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ShopAmtDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
            public global::System.Data.DataColumn Amount1Column {
                get {
                    return this.columnAmount1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Amount2Column {
                get {
                    return this.columnAmount2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Amount3Column {
                get {
                    return this.columnAmount3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Amount4Column {
                get {
                    return this.columnAmount4;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GP1Column {
                get {
                    return this.columnGP1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GP2Column {
                get {
                    return this.columnGP2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GP3Column {
                get {
                    return this.columnGP3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GP4Column {
                get {
                    return this.columnGP4;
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
            public ShopAmtRow this[int index] {
                get {
                    return ((ShopAmtRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddShopAmtRow(ShopAmtRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ShopAmtRow FindByShop(string Shop) {
                return ((ShopAmtRow)(this.Rows.Find(new object[] {
                            Shop})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ShopAmtDataTable cln = ((ShopAmtDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ShopAmtDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnShop = base.Columns["Shop"];
                this.columnAmount1 = base.Columns["Amount1"];
                this.columnAmount2 = base.Columns["Amount2"];
                this.columnAmount3 = base.Columns["Amount3"];
                this.columnAmount4 = base.Columns["Amount4"];
                this.columnGP1 = base.Columns["GP1"];
                this.columnGP2 = base.Columns["GP2"];
                this.columnGP3 = base.Columns["GP3"];
                this.columnGP4 = base.Columns["GP4"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnShop = new global::System.Data.DataColumn("Shop", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShop);
                this.columnAmount1 = new global::System.Data.DataColumn("Amount1", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAmount1);
                this.columnAmount2 = new global::System.Data.DataColumn("Amount2", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAmount2);
                this.columnAmount3 = new global::System.Data.DataColumn("Amount3", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAmount3);
                this.columnAmount4 = new global::System.Data.DataColumn("Amount4", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAmount4);
                this.columnGP1 = new global::System.Data.DataColumn("GP1", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGP1);
                this.columnGP2 = new global::System.Data.DataColumn("GP2", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGP2);
                this.columnGP3 = new global::System.Data.DataColumn("GP3", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGP3);
                this.columnGP4 = new global::System.Data.DataColumn("GP4", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGP4);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnShop}, true));
                this.columnShop.AllowDBNull = false;
                this.columnAmount1.DefaultValue = ((object)(0m));
                this.columnAmount2.DefaultValue = ((object)(0m));
                this.columnAmount3.DefaultValue = ((object)(0m));
                this.columnAmount4.DefaultValue = ((object)(0m));
                this.columnGP1.DefaultValue = ((object)(0m));
                this.columnGP2.DefaultValue = ((object)(0m));
                this.columnGP3.DefaultValue = ((object)(0m));
                this.columnGP4.DefaultValue = ((object)(0m));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ShopAmtRow NewShopAmtRow() {
                return ((ShopAmtRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ShopAmtRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ShopAmtRow);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ShopAmtRow : global::System.Data.DataRow {
            
            private ShopAmtDataTable tableShopAmt;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ShopAmtRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableShopAmt = ((ShopAmtDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Shop {
                get {
                    try {
                        return ((string)(this[this.tableShopAmt.ShopColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Shop\' in table \'ShopAmt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShopAmt.ShopColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Amount1 {
                get {
                    return ((decimal)(this[this.tableShopAmt.Amount1Column]));
                }
                set {
                    this[this.tableShopAmt.Amount1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Amount2 {
                get {
                    return ((decimal)(this[this.tableShopAmt.Amount2Column]));
                }
                set {
                    this[this.tableShopAmt.Amount2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Amount3 {
                get {
                    return ((decimal)(this[this.tableShopAmt.Amount3Column]));
                }
                set {
                    this[this.tableShopAmt.Amount3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Amount4 {
                get {
                    return ((decimal)(this[this.tableShopAmt.Amount4Column]));
                }
                set {
                    this[this.tableShopAmt.Amount4Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal GP1 {
                get {
                    return ((decimal)(this[this.tableShopAmt.GP1Column]));
                }
                set {
                    this[this.tableShopAmt.GP1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal GP2 {
                get {
                    return ((decimal)(this[this.tableShopAmt.GP2Column]));
                }
                set {
                    this[this.tableShopAmt.GP2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal GP3 {
                get {
                    return ((decimal)(this[this.tableShopAmt.GP3Column]));
                }
                set {
                    this[this.tableShopAmt.GP3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal GP4 {
                get {
                    return ((decimal)(this[this.tableShopAmt.GP4Column]));
                }
                set {
                    this[this.tableShopAmt.GP4Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsShopNull() {
                return this.IsNull(this.tableShopAmt.ShopColumn);
            }
        }
    }
}
