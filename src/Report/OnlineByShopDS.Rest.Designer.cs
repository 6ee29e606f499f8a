#pragma warning disable 1591

namespace Ixdenex.Report {
    
    
    /// <summary>
    ///The members of OnlineByShopDS that no piece holds, written as the generator writes them from
    ///the pieces' InitClass, InitVars, InitExpressions and row code.
    ///</summary>
    public partial class OnlineByShopDS : global::System.Data.DataSet {
        
        private DetailDataTable tableDetail;
        
        private TotalDataTable tableTotal;
        
        private DetailByShopDataTable tableDetailByShop;
        
        private SurveyDataTable tableSurvey;
        
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public OnlineByShopDS() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
            this.InitExpressions();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected OnlineByShopDS(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.ExcludeSchema)) {
                    this.InitExpressions();
                }
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["Detail"] != null)) {
                    base.Tables.Add(new DetailDataTable(ds.Tables["Detail"]));
                }
                if ((ds.Tables["Total"] != null)) {
                    base.Tables.Add(new TotalDataTable(ds.Tables["Total"]));
                }
                if ((ds.Tables["DetailByShop"] != null)) {
                    base.Tables.Add(new DetailByShopDataTable(ds.Tables["DetailByShop"]));
                }
                if ((ds.Tables["Survey"] != null)) {
                    base.Tables.Add(new SurveyDataTable(ds.Tables["Survey"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                this.InitExpressions();
            }
            this.GetSerializationData(info, context);
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public DetailDataTable Detail {
            get {
                return this.tableDetail;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TotalDataTable Total {
            get {
                return this.tableTotal;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public DetailByShopDataTable DetailByShop {
            get {
                return this.tableDetailByShop;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SurveyDataTable Survey {
            get {
                return this.tableSurvey;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(true)]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public override global::System.Data.SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            OnlineByShopDS cln = ((OnlineByShopDS)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["Detail"] != null)) {
                    base.Tables.Add(new DetailDataTable(ds.Tables["Detail"]));
                }
                if ((ds.Tables["Total"] != null)) {
                    base.Tables.Add(new TotalDataTable(ds.Tables["Total"]));
                }
                if ((ds.Tables["DetailByShop"] != null)) {
                    base.Tables.Add(new DetailByShopDataTable(ds.Tables["DetailByShop"]));
                }
                if ((ds.Tables["Survey"] != null)) {
                    base.Tables.Add(new SurveyDataTable(ds.Tables["Survey"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXml(reader);
                this.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars(bool initTable) {
            this.tableDetail = ((DetailDataTable)(base.Tables["Detail"]));
            if ((initTable == true)) {
                if ((this.tableDetail != null)) {
                    this.tableDetail.InitVars();
                }
            }
            this.tableTotal = ((TotalDataTable)(base.Tables["Total"]));
            if ((initTable == true)) {
                if ((this.tableTotal != null)) {
                    this.tableTotal.InitVars();
                }
            }
            this.tableDetailByShop = ((DetailByShopDataTable)(base.Tables["DetailByShop"]));
            if ((initTable == true)) {
                if ((this.tableDetailByShop != null)) {
                    this.tableDetailByShop.InitVars();
                }
            }
            this.tableSurvey = ((SurveyDataTable)(base.Tables["Survey"]));
            if ((initTable == true)) {
                if ((this.tableSurvey != null)) {
                    this.tableSurvey.InitVars();
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "OnlineByShopDS";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/OnlineByShopDS.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableDetail = new DetailDataTable(false);
            base.Tables.Add(this.tableDetail);
            this.tableTotal = new TotalDataTable(false);
            base.Tables.Add(this.tableTotal);
            this.tableDetailByShop = new DetailByShopDataTable(false);
            base.Tables.Add(this.tableDetailByShop);
            this.tableSurvey = new SurveyDataTable();
            base.Tables.Add(this.tableSurvey);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeDetail() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeTotal() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeDetailByShop() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeSurvey() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            OnlineByShopDS ds = new OnlineByShopDS();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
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
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class DetailDataTable {
            
            private global::System.Data.DataColumn columnShop;
            
            private global::System.Data.DataColumn columnExistsWebCam;
            
            private global::System.Data.DataColumn columnWebCamUrl;
            
            private global::System.Data.DataColumn columnWebCamCount;
            
            private global::System.Data.DataColumn columnLocalName;
            
            private global::System.Data.DataColumn columnEnglishName;
            
            private global::System.Data.DataColumn columnBrand;
            
            private global::System.Data.DataColumn columnQty;
            
            private global::System.Data.DataColumn columnAmount;
            
            private global::System.Data.DataColumn columnAmountET;
            
            private global::System.Data.DataColumn columnGP;
            
            private global::System.Data.DataColumn columnGPPercent;
            
            private global::System.Data.DataColumn columnSalesTarget;
            
            private global::System.Data.DataColumn columnSalesTargetPercent;
            
            private global::System.Data.DataColumn columnGPTarget;
            
            private global::System.Data.DataColumn columnGPTargetPercent;
            
            private global::System.Data.DataColumn columnInvoiceCount;
            
            private global::System.Data.DataColumn columnATV;
            
            private global::System.Data.DataColumn columnASP;
            
            private global::System.Data.DataColumn columnSalesDay;
            
            private global::System.Data.DataColumn columnWWSQty;
            
            private global::System.Data.DataColumn columnWWSInvoiceCount;
            
            private global::System.Data.DataColumn columnWWSInvoPercent;
            
            private global::System.Data.DataColumn columnWWSGPPercent;
            
            private global::System.Data.DataColumn columnWWSGP;
            
            private global::System.Data.DataColumn columnWWSAmountPercent;
            
            private global::System.Data.DataColumn columnWWSAmountET;
            
            private global::System.Data.DataColumn columnWWSAmount;
            
            private global::System.Data.DataColumn columnWWSQtyPercent;
            
            private global::System.Data.DataColumn columnWWSATV;
            
            private global::System.Data.DataColumn columnWWSASP;
            
            private global::System.Data.DataColumn columnNewWWSQty;
            
            private global::System.Data.DataColumn columnNewWWSCardCount;
            
            private global::System.Data.DataColumn columnNewWWSGPPercent;
            
            private global::System.Data.DataColumn columnNewWWSGP;
            
            private global::System.Data.DataColumn columnNewWWSAmountPercent;
            
            private global::System.Data.DataColumn columnNewWWSAmountET;
            
            private global::System.Data.DataColumn columnNewWWSAmount;
            
            private global::System.Data.DataColumn columnNewWWSQtyPercent;
            
            private global::System.Data.DataColumn columnNewWWSASP;
            
            private global::System.Data.DataColumn columnSumWWSQty;
            
            private global::System.Data.DataColumn columnSumWWSGPPercent;
            
            private global::System.Data.DataColumn columnSumWWSGP;
            
            private global::System.Data.DataColumn columnSumWWSAmountPercent;
            
            private global::System.Data.DataColumn columnSumWWSAmountET;
            
            private global::System.Data.DataColumn columnSumWWSAmount;
            
            private global::System.Data.DataColumn columnSumWWSQtyPercent;
            
            private global::System.Data.DataColumn columnSumWWSASP;
            
            private global::System.Data.DataColumn columnScores;
            
            private global::System.Data.DataColumn columnSurveyCount;
            
            private global::System.Data.DataColumn columnCQty;
            
            private global::System.Data.DataColumn columnCAmount;
            
            private global::System.Data.DataColumn columnCAmountET;
            
            private global::System.Data.DataColumn columnCGP;
            
            private global::System.Data.DataColumn columnCGPPercent;
            
            private global::System.Data.DataColumn columnCSalesTarget;
            
            private global::System.Data.DataColumn columnCSalesTargetPercent;
            
            private global::System.Data.DataColumn columnCGPTarget;
            
            private global::System.Data.DataColumn columnCGPTargetPercent;
            
            private global::System.Data.DataColumn columnCInvoiceCount;
            
            private global::System.Data.DataColumn columnCATV;
            
            private global::System.Data.DataColumn columnCASP;
            
            private global::System.Data.DataColumn columnCSalesDay;
            
            private global::System.Data.DataColumn columnCWWSQty;
            
            private global::System.Data.DataColumn columnCWWSInvoiceCount;
            
            private global::System.Data.DataColumn columnCWWSInvoPercent;
            
            private global::System.Data.DataColumn columnCWWSGPPercent;
            
            private global::System.Data.DataColumn columnCWWSGP;
            
            private global::System.Data.DataColumn columnCWWSAmountPercent;
            
            private global::System.Data.DataColumn columnCWWSAmountET;
            
            private global::System.Data.DataColumn columnCWWSAmount;
            
            private global::System.Data.DataColumn columnCWWSQtyPercent;
            
            private global::System.Data.DataColumn columnCWWSATV;
            
            private global::System.Data.DataColumn columnCWWSASP;
            
            private global::System.Data.DataColumn columnCNewWWSQty;
            
            private global::System.Data.DataColumn columnCNewWWSCardCount;
            
            private global::System.Data.DataColumn columnCNewWWSGPPercent;
            
            private global::System.Data.DataColumn columnCNewWWSGP;
            
            private global::System.Data.DataColumn columnCNewWWSAmountPercent;
            
            private global::System.Data.DataColumn columnCNewWWSAmountET;
            
            private global::System.Data.DataColumn columnCNewWWSAmount;
            
            private global::System.Data.DataColumn columnCNewWWSQtyPercent;
            
            private global::System.Data.DataColumn columnCNewWWSASP;
            
            private global::System.Data.DataColumn columnCSumWWSQty;
            
            private global::System.Data.DataColumn columnCSumWWSGPPercent;
            
            private global::System.Data.DataColumn columnCSumWWSGP;
            
            private global::System.Data.DataColumn columnCSumWWSAmountPercent;
            
            private global::System.Data.DataColumn columnCSumWWSAmountET;
            
            private global::System.Data.DataColumn columnCSumWWSAmount;
            
            private global::System.Data.DataColumn columnCSumWWSQtyPercent;
            
            private global::System.Data.DataColumn columnCSumWWSASP;
            
            private global::System.Data.DataColumn columnCScores;
            
            private global::System.Data.DataColumn columnCSurveyCount;
            
            private global::System.Data.DataColumn columnDAmount;
            
            private global::System.Data.DataColumn columnDQty;
            
            private global::System.Data.DataColumn columnDGP;
            
            private global::System.Data.DataColumn columnDGPPercent;
            
            private global::System.Data.DataColumn columnDSalesTarget;
            
            private global::System.Data.DataColumn columnDSalesTargetPercent;
            
            private global::System.Data.DataColumn columnDGPTarget;
            
            private global::System.Data.DataColumn columnDGPTargetPercent;
            
            private global::System.Data.DataColumn columnDInvoiceCount;
            
            private global::System.Data.DataColumn columnDATV;
            
            private global::System.Data.DataColumn columnDASP;
            
            private global::System.Data.DataColumn columnDWWSAmount;
            
            private global::System.Data.DataColumn columnDWWSAmountP;
            
            private global::System.Data.DataColumn columnDWWSQty;
            
            private global::System.Data.DataColumn columnDWWSInvoiceCount;
            
            private global::System.Data.DataColumn columnDWWSInvoPercent;
            
            private global::System.Data.DataColumn columnDWWSQtyP;
            
            private global::System.Data.DataColumn columnDWWSGP;
            
            private global::System.Data.DataColumn columnDWWSGPP;
            
            private global::System.Data.DataColumn columnDWWSATV;
            
            private global::System.Data.DataColumn columnDWWSASP;
            
            private global::System.Data.DataColumn columnDScores;
            
            private global::System.Data.DataColumn columnDSurveyCount;
            
            private global::System.Data.DataColumn columnDPAmount;
            
            private global::System.Data.DataColumn columnDPQty;
            
            private global::System.Data.DataColumn columnDPGP;
            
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
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ExistsWebCamColumn {
                get {
                    return this.columnExistsWebCam;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WebCamUrlColumn {
                get {
                    return this.columnWebCamUrl;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WebCamCountColumn {
                get {
                    return this.columnWebCamCount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LocalNameColumn {
                get {
                    return this.columnLocalName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EnglishNameColumn {
                get {
                    return this.columnEnglishName;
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
            public global::System.Data.DataColumn AmountColumn {
                get {
                    return this.columnAmount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AmountETColumn {
                get {
                    return this.columnAmountET;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GPColumn {
                get {
                    return this.columnGP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GPPercentColumn {
                get {
                    return this.columnGPPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SalesTargetColumn {
                get {
                    return this.columnSalesTarget;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SalesTargetPercentColumn {
                get {
                    return this.columnSalesTargetPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GPTargetColumn {
                get {
                    return this.columnGPTarget;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GPTargetPercentColumn {
                get {
                    return this.columnGPTargetPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn InvoiceCountColumn {
                get {
                    return this.columnInvoiceCount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ATVColumn {
                get {
                    return this.columnATV;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ASPColumn {
                get {
                    return this.columnASP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SalesDayColumn {
                get {
                    return this.columnSalesDay;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WWSQtyColumn {
                get {
                    return this.columnWWSQty;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WWSInvoiceCountColumn {
                get {
                    return this.columnWWSInvoiceCount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WWSInvoPercentColumn {
                get {
                    return this.columnWWSInvoPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WWSGPPercentColumn {
                get {
                    return this.columnWWSGPPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WWSGPColumn {
                get {
                    return this.columnWWSGP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WWSAmountPercentColumn {
                get {
                    return this.columnWWSAmountPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WWSAmountETColumn {
                get {
                    return this.columnWWSAmountET;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WWSAmountColumn {
                get {
                    return this.columnWWSAmount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WWSQtyPercentColumn {
                get {
                    return this.columnWWSQtyPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WWSATVColumn {
                get {
                    return this.columnWWSATV;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WWSASPColumn {
                get {
                    return this.columnWWSASP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NewWWSQtyColumn {
                get {
                    return this.columnNewWWSQty;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NewWWSCardCountColumn {
                get {
                    return this.columnNewWWSCardCount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NewWWSGPPercentColumn {
                get {
                    return this.columnNewWWSGPPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NewWWSGPColumn {
                get {
                    return this.columnNewWWSGP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NewWWSAmountPercentColumn {
                get {
                    return this.columnNewWWSAmountPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NewWWSAmountETColumn {
                get {
                    return this.columnNewWWSAmountET;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NewWWSAmountColumn {
                get {
                    return this.columnNewWWSAmount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NewWWSQtyPercentColumn {
                get {
                    return this.columnNewWWSQtyPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NewWWSASPColumn {
                get {
                    return this.columnNewWWSASP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SumWWSQtyColumn {
                get {
                    return this.columnSumWWSQty;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SumWWSGPPercentColumn {
                get {
                    return this.columnSumWWSGPPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SumWWSGPColumn {
                get {
                    return this.columnSumWWSGP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SumWWSAmountPercentColumn {
                get {
                    return this.columnSumWWSAmountPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SumWWSAmountETColumn {
                get {
                    return this.columnSumWWSAmountET;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SumWWSAmountColumn {
                get {
                    return this.columnSumWWSAmount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SumWWSQtyPercentColumn {
                get {
                    return this.columnSumWWSQtyPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SumWWSASPColumn {
                get {
                    return this.columnSumWWSASP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ScoresColumn {
                get {
                    return this.columnScores;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SurveyCountColumn {
                get {
                    return this.columnSurveyCount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CQtyColumn {
                get {
                    return this.columnCQty;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CAmountColumn {
                get {
                    return this.columnCAmount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CAmountETColumn {
                get {
                    return this.columnCAmountET;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CGPColumn {
                get {
                    return this.columnCGP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CGPPercentColumn {
                get {
                    return this.columnCGPPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CSalesTargetColumn {
                get {
                    return this.columnCSalesTarget;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CSalesTargetPercentColumn {
                get {
                    return this.columnCSalesTargetPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CGPTargetColumn {
                get {
                    return this.columnCGPTarget;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CGPTargetPercentColumn {
                get {
                    return this.columnCGPTargetPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CInvoiceCountColumn {
                get {
                    return this.columnCInvoiceCount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CATVColumn {
                get {
                    return this.columnCATV;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CASPColumn {
                get {
                    return this.columnCASP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CSalesDayColumn {
                get {
                    return this.columnCSalesDay;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CWWSQtyColumn {
                get {
                    return this.columnCWWSQty;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CWWSInvoiceCountColumn {
                get {
                    return this.columnCWWSInvoiceCount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CWWSInvoPercentColumn {
                get {
                    return this.columnCWWSInvoPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CWWSGPPercentColumn {
                get {
                    return this.columnCWWSGPPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CWWSGPColumn {
                get {
                    return this.columnCWWSGP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CWWSAmountPercentColumn {
                get {
                    return this.columnCWWSAmountPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CWWSAmountETColumn {
                get {
                    return this.columnCWWSAmountET;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CWWSAmountColumn {
                get {
                    return this.columnCWWSAmount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CWWSQtyPercentColumn {
                get {
                    return this.columnCWWSQtyPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CWWSATVColumn {
                get {
                    return this.columnCWWSATV;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CWWSASPColumn {
                get {
                    return this.columnCWWSASP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CNewWWSQtyColumn {
                get {
                    return this.columnCNewWWSQty;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CNewWWSCardCountColumn {
                get {
                    return this.columnCNewWWSCardCount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CNewWWSGPPercentColumn {
                get {
                    return this.columnCNewWWSGPPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CNewWWSGPColumn {
                get {
                    return this.columnCNewWWSGP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CNewWWSAmountPercentColumn {
                get {
                    return this.columnCNewWWSAmountPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CNewWWSAmountETColumn {
                get {
                    return this.columnCNewWWSAmountET;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CNewWWSAmountColumn {
                get {
                    return this.columnCNewWWSAmount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CNewWWSQtyPercentColumn {
                get {
                    return this.columnCNewWWSQtyPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CNewWWSASPColumn {
                get {
                    return this.columnCNewWWSASP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CSumWWSQtyColumn {
                get {
                    return this.columnCSumWWSQty;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CSumWWSGPPercentColumn {
                get {
                    return this.columnCSumWWSGPPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CSumWWSGPColumn {
                get {
                    return this.columnCSumWWSGP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CSumWWSAmountPercentColumn {
                get {
                    return this.columnCSumWWSAmountPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CSumWWSAmountETColumn {
                get {
                    return this.columnCSumWWSAmountET;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CSumWWSAmountColumn {
                get {
                    return this.columnCSumWWSAmount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CSumWWSQtyPercentColumn {
                get {
                    return this.columnCSumWWSQtyPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CSumWWSASPColumn {
                get {
                    return this.columnCSumWWSASP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CScoresColumn {
                get {
                    return this.columnCScores;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CSurveyCountColumn {
                get {
                    return this.columnCSurveyCount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DAmountColumn {
                get {
                    return this.columnDAmount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DQtyColumn {
                get {
                    return this.columnDQty;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DGPColumn {
                get {
                    return this.columnDGP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DGPPercentColumn {
                get {
                    return this.columnDGPPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DSalesTargetColumn {
                get {
                    return this.columnDSalesTarget;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DSalesTargetPercentColumn {
                get {
                    return this.columnDSalesTargetPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DGPTargetColumn {
                get {
                    return this.columnDGPTarget;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DGPTargetPercentColumn {
                get {
                    return this.columnDGPTargetPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DInvoiceCountColumn {
                get {
                    return this.columnDInvoiceCount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DATVColumn {
                get {
                    return this.columnDATV;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DASPColumn {
                get {
                    return this.columnDASP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DWWSAmountColumn {
                get {
                    return this.columnDWWSAmount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DWWSAmountPColumn {
                get {
                    return this.columnDWWSAmountP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DWWSQtyColumn {
                get {
                    return this.columnDWWSQty;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DWWSInvoiceCountColumn {
                get {
                    return this.columnDWWSInvoiceCount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DWWSInvoPercentColumn {
                get {
                    return this.columnDWWSInvoPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DWWSQtyPColumn {
                get {
                    return this.columnDWWSQtyP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DWWSGPColumn {
                get {
                    return this.columnDWWSGP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DWWSGPPColumn {
                get {
                    return this.columnDWWSGPP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DWWSATVColumn {
                get {
                    return this.columnDWWSATV;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DWWSASPColumn {
                get {
                    return this.columnDWWSASP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DScoresColumn {
                get {
                    return this.columnDScores;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DSurveyCountColumn {
                get {
                    return this.columnDSurveyCount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DPAmountColumn {
                get {
                    return this.columnDPAmount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DPQtyColumn {
                get {
                    return this.columnDPQty;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DPGPColumn {
                get {
                    return this.columnDPGP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailRow NewDetailRow() {
                return ((DetailRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DetailRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(DetailRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitExpressions() {
                this.GPPercentColumn.Expression = "iif(AmountET<>0, GP/AmountET, 0)";
                this.SalesTargetPercentColumn.Expression = "iif(SalesTarget<>0, Amount/SalesTarget, 0)";
                this.GPTargetPercentColumn.Expression = "iif( GPTarget <> 0, GP/GPTarget, 0 )";
                this.ATVColumn.Expression = "iif( InvoiceCount<>0, Amount/InvoiceCount,0 )";
                this.ASPColumn.Expression = "iif(Qty<>0, Amount/Qty, 0)";
                this.WWSInvoPercentColumn.Expression = "iif(InvoiceCount<>0,WWSInvoiceCount/InvoiceCount,0)";
                this.WWSGPPercentColumn.Expression = "iif(GP<>0,WWSGP/GP,0)";
                this.WWSAmountPercentColumn.Expression = "iif(Amount<>0, WWSAmount/Amount, 0)";
                this.WWSQtyPercentColumn.Expression = "iif(Qty<>0, WWSQty/Qty, 0)";
                this.WWSATVColumn.Expression = "iif( WWSInvoiceCount<>0, WWSAmount/WWSInvoiceCount,0 )";
                this.WWSASPColumn.Expression = "iif(WWSQty<>0, WWSAmount/WWSQty, 0)";
                this.NewWWSGPPercentColumn.Expression = "iif(GP<>0,NewWWSGP/GP,0)";
                this.NewWWSAmountPercentColumn.Expression = "iif(Amount<>0, NewWWSAmount/Amount, 0)";
                this.NewWWSQtyPercentColumn.Expression = "iif(Qty<>0, NewWWSQty/Qty, 0)";
                this.NewWWSASPColumn.Expression = "iif(NewWWSQty<>0, NewWWSAmount/NewWWSQty, 0)";
                this.SumWWSQtyColumn.Expression = "WWSQty + NewWWSQty";
                this.SumWWSGPPercentColumn.Expression = "iif(GP<>0,(WWSGP+NewWWSGP)/GP,0)";
                this.SumWWSGPColumn.Expression = "WWSGP + NewWWSGP";
                this.SumWWSAmountPercentColumn.Expression = "iif(Amount<>0, (WWSAmount+NewWWSAmount)/Amount, 0)";
                this.SumWWSAmountETColumn.Expression = "WWSAmountET + NewWWSAmountET";
                this.SumWWSAmountColumn.Expression = "WWSAmount + NewWWSAmount";
                this.SumWWSQtyPercentColumn.Expression = "iif(Qty<>0, (WWSQty+NewWWSQty)/Qty, 0)";
                this.SumWWSASPColumn.Expression = "iif((WWSQty+NewWWSQty)<>0, (WWSAmount+NewWWSAmount)/(WWSQty+NewWWSQty), 0)";
                this.CGPPercentColumn.Expression = "iif(CAmountET<>0, CGP/CAmountET, 0)";
                this.CSalesTargetPercentColumn.Expression = "iif( cSalesTarget<>0, cAmount/cSalesTarget, 0 )";
                this.CGPTargetPercentColumn.Expression = "iif( CGPTarget<>0, CGP/CGPTarget,0 )";
                this.CATVColumn.Expression = "iif(CInvoiceCount<>0, CAmount/CInvoiceCount,0)";
                this.CASPColumn.Expression = "iif(CQty<>0, CAmount/CQty, 0)";
                this.CWWSInvoPercentColumn.Expression = "iif(CInvoiceCount<>0,CWWSInvoiceCount/CInvoiceCount,0)";
                this.CWWSGPPercentColumn.Expression = "iif(CGP<>0, CWWSGP/CGP, 0)";
                this.CWWSAmountPercentColumn.Expression = "iif(CAmount<>0, CWWSAmount/CAmount,0)";
                this.CWWSQtyPercentColumn.Expression = "iif(CQty<>0, CWWSQty/CQty, 0)";
                this.CWWSATVColumn.Expression = "iif( CWWSInvoiceCount<>0, CWWSAmount/CWWSInvoiceCount,0 )";
                this.CWWSASPColumn.Expression = "iif(CWWSQty<>0, CWWSAmount/CWWSQty, 0)";
                this.CNewWWSGPPercentColumn.Expression = "iif(CGP<>0, CNewWWSGP/CGP, 0)";
                this.CNewWWSAmountPercentColumn.Expression = "iif(CAmount<>0, CNewWWSAmount/CAmount,0)";
                this.CNewWWSQtyPercentColumn.Expression = "iif(CQty<>0, CNewWWSQty/CQty, 0)";
                this.CNewWWSASPColumn.Expression = "iif(CNewWWSQty<>0, CNewWWSAmount/CNewWWSQty, 0)";
                this.CSumWWSQtyColumn.Expression = "CWWSQty + CNewWWSQty";
                this.CSumWWSGPPercentColumn.Expression = "iif(CGP<>0, (CWWSGP+CNewWWSGP)/CGP, 0)";
                this.CSumWWSGPColumn.Expression = "CWWSGP + CNewWWSGP";
                this.CSumWWSAmountPercentColumn.Expression = "iif(CAmount<>0, (CWWSAmount+CNewWWSAmount)/CAmount,0)";
                this.CSumWWSAmountETColumn.Expression = "CWWSAmountET + CNewWWSAmountET";
                this.CSumWWSAmountColumn.Expression = "CWWSAmount + CNewWWSAmount";
                this.CSumWWSQtyPercentColumn.Expression = "iif(CQty<>0, (CWWSQty+CNewWWSQty)/CQty, 0)";
                this.CSumWWSASPColumn.Expression = "iif((CWWSQty+CNewWWSQty)<>0, (CWWSAmount+CNewWWSAmount)/(CWWSQty+CNewWWSQty), 0)";
                this.DAmountColumn.Expression = "Amount-CAmount";
                this.DQtyColumn.Expression = "Qty-CQty";
                this.DGPColumn.Expression = "GP - CGP";
                this.DGPPercentColumn.Expression = "GPPercent-CGPPercent";
                this.DSalesTargetColumn.Expression = "SalesTarget-CSalesTarget";
                this.DSalesTargetPercentColumn.Expression = "SalesTargetPercent - CSalesTargetPercent";
                this.DGPTargetColumn.Expression = "GPTarget - CGPTarget";
                this.DGPTargetPercentColumn.Expression = "GPTargetPercent - CGPTargetPercent";
                this.DInvoiceCountColumn.Expression = "InvoiceCount - CInvoiceCount";
                this.DATVColumn.Expression = "ATV-CATV";
                this.DASPColumn.Expression = "ASP-CASP";
                this.DWWSAmountColumn.Expression = "WWSAmount - CWWSAmount";
                this.DWWSAmountPColumn.Expression = "WWSAmountPercent-CWWSAmountPercent";
                this.DWWSQtyColumn.Expression = "WWSQty - CWWSQty";
                this.DWWSInvoiceCountColumn.Expression = "WWSInvoiceCount-CWWSInvoiceCount";
                this.DWWSInvoPercentColumn.Expression = "WWSInvoPercent - CWWSInvoPercent";
                this.DWWSQtyPColumn.Expression = "WWSQtyPercent - CWWSQtyPercent";
                this.DWWSGPColumn.Expression = "WWSGP - CWWSGP";
                this.DWWSGPPColumn.Expression = "WWSGPPercent - CWWSGPPercent";
                this.DWWSATVColumn.Expression = "WWSATV - CWWSATV";
                this.DWWSASPColumn.Expression = "WWSASP - CWWSASP";
                this.DScoresColumn.Expression = "Scores - CScores";
                this.DSurveyCountColumn.Expression = "SurveyCount - CSurveyCount";
                this.DPAmountColumn.Expression = "iif(CAmount<>0, (DAmount/CAmount), 0)";
                this.DPQtyColumn.Expression = "iif(CQty<>0,  DQty/CQty, 0)";
                this.DPGPColumn.Expression = "iif(CGP<>0, DGP/CGP, 0)";
                this.DPGPPercentColumn.Expression = "iif(DGPPercent<0, 0-DGPPercent, DGPPercent)";
                this.DPSalesTargetColumn.Expression = "iif(CSalesTarget<>0, DSalesTarget/CSalesTarget, 0)";
                this.DPSalesTargetPercentColumn.Expression = "iif(DSalesTargetPercent<0,0-DSalesTargetPercent,DSalesTargetPercent)";
                this.DPGPTargetColumn.Expression = "iif(CGPTarget<>0, DGPTarget/CGPTarget, 0)";
                this.DPGPTargetPercentColumn.Expression = "iif(DGPTargetPercent<0, 0-DGPTargetPercent,DGPTargetPercent)";
                this.DPInvoiceCountColumn.Expression = "iif(CInvoiceCount<>0,DInvoiceCount/CInvoiceCount, 0)";
                this.DPATVColumn.Expression = "iif(CATV<>0, DATV/CATV, 0)";
                this.DPASPColumn.Expression = "iif(CASP<>0, DASP/CASP, 0)";
                this.DPWWSAmountColumn.Expression = "iif(CWWSAmount<>0, (DWWSAmount/CWWSAmount), 0)";
                this.DPWWSAmountPColumn.Expression = "iif(DWWSAmountP<0, 0-DWWSAmountP, DWWSAmountP)";
                this.DPWWSQtyColumn.Expression = "iif(CWWSQty<>0,  DWWSQty/CWWSQty, 0)";
                this.DPWWSInvoiceCountColumn.Expression = "iif(CWWSInvoiceCount<>0,  DWWSInvoiceCount/CWWSInvoiceCount, 0)";
                this.DPWWSInvoPercentColumn.Expression = "iif(DWWSInvoPercent<0, 0-DWWSInvoPercent, DWWSInvoPercent)";
                this.DPWWSQtyPColumn.Expression = "iif(DWWSQtyP<0, 0-DWWSQtyP, DWWSQtyP)";
                this.DPWWSGPColumn.Expression = "iif(CWWSGP<>0, DWWSGP/CWWSGP, 0)";
                this.DPWWSGPPColumn.Expression = "iif(DWWSGPP<0, 0-DWWSGPP, DWWSGPP)";
                this.DPWWSATVColumn.Expression = "iif(CWWSATV<>0, DWWSATV/CWWSATV, 0)";
                this.DPWWSASPColumn.Expression = "iif(CWWSASP<>0, DWWSASP/CWWSASP, 0)";
                this.DPNewWWSAmountColumn.Expression = "iif(CNewWWSAmount<>0, ((NewWWSAmount-CNewWWSAmount)/CNewWWSAmount), 0)";
                this.DPNewWWSAmountPColumn.Expression = "iif( (NewWWSAmountPercent-CNewWWSAmountPercent)<0, 0-(NewWWSAmountPercent-CNewWWSAmo" +
                "untPercent), (NewWWSAmountPercent-CNewWWSAmountPercent))";
                this.DPNewWWSQtyColumn.Expression = "iif(CNewWWSQty<>0,  (NewWWSQty-CNewWWSQty)/CNewWWSQty, 0)";
                this.DPNewWWSCardCountColumn.Expression = "iif(CNewWWSCardCount<>0,  (NewWWSCardCount-CNewWWSCardCount)/CNewWWSCardCount, 0)";
                this.DPNewWWSQtyPColumn.Expression = "iif( (NewWWSQtyPercent-CNewWWSQtyPercent)<0, 0-(NewWWSQtyPercent-CNewWWSQtyPercent" +
                "), (NewWWSQtyPercent-CNewWWSQtyPercent))";
                this.DPNewWWSGPColumn.Expression = "iif(CNewWWSGP<>0, (NewWWSGP-CNewWWSGP)/CNewWWSGP, 0)";
                this.DPNewWWSGPPColumn.Expression = "iif( (NewWWSGPPercent-CNewWWSGPPercent)<0, 0-(NewWWSGPPercent-CNewWWSGPPercent), (" +
                "NewWWSGPPercent-CNewWWSGPPercent))";
                this.DPNewWWSASPColumn.Expression = "iif( CNewWWSASP<>0, (NewWWSASP-CNewWWSASP)/CNewWWSASP, 0)";
                this.DPSumWWSAmountColumn.Expression = "iif(CSumWWSAmount<>0, ((SumWWSAmount-CSumWWSAmount)/CSumWWSAmount), 0)";
                this.DPSumWWSAmountPColumn.Expression = "iif( (SumWWSAmountPercent-CSumWWSAmountPercent)<0, 0-(SumWWSAmountPercent-CSumWWSAmo" +
                "untPercent), (SumWWSAmountPercent-CSumWWSAmountPercent))";
                this.DPSumWWSQtyColumn.Expression = "iif(CSumWWSQty<>0,  (SumWWSQty-CSumWWSQty)/CSumWWSQty, 0)";
                this.DPSumWWSQtyPColumn.Expression = "iif( (SumWWSQtyPercent-CSumWWSQtyPercent)<0, 0-(SumWWSQtyPercent-CSumWWSQtyPercent" +
                "), (SumWWSQtyPercent-CSumWWSQtyPercent))";
                this.DPSumWWSGPColumn.Expression = "iif(CSumWWSGP<>0, (SumWWSGP-CSumWWSGP)/CSumWWSGP, 0)";
                this.DPSumWWSGPPColumn.Expression = "iif( (SumWWSGPPercent-CSumWWSGPPercent)<0, 0-(SumWWSGPPercent-CSumWWSGPPercent), (" +
                "SumWWSGPPercent-CSumWWSGPPercent))";
                this.DPSumWWSASPColumn.Expression = "iif( CSumWWSASP<>0, (SumWWSASP-CSumWWSASP)/CSumWWSASP, 0)";
                this.DPScoresColumn.Expression = "iif( CScores<>0, DScores/CScores, 0 )";
                this.DPSurveyCountColumn.Expression = "iif( CSurveyCount<>0, DSurveyCount/CSurveyCount, 0 )";
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.DetailRowChanged != null)) {
                    this.DetailRowChanged(this, new DetailRowChangeEvent(((DetailRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.DetailRowChanging != null)) {
                    this.DetailRowChanging(this, new DetailRowChangeEvent(((DetailRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.DetailRowDeleted != null)) {
                    this.DetailRowDeleted(this, new DetailRowChangeEvent(((DetailRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.DetailRowDeleting != null)) {
                    this.DetailRowDeleting(this, new DetailRowChangeEvent(((DetailRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveDetailRow(DetailRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                OnlineByShopDS ds = new OnlineByShopDS();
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
                attribute2.FixedValue = "DetailDataTable";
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
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class DetailRow {
            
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
            public bool ExistsWebCam {
                get {
                    return ((bool)(this[this.tableDetail.ExistsWebCamColumn]));
                }
                set {
                    this[this.tableDetail.ExistsWebCamColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string WebCamUrl {
                get {
                    return ((string)(this[this.tableDetail.WebCamUrlColumn]));
                }
                set {
                    this[this.tableDetail.WebCamUrlColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int WebCamCount {
                get {
                    return ((int)(this[this.tableDetail.WebCamCountColumn]));
                }
                set {
                    this[this.tableDetail.WebCamCountColumn] = value;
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
            public decimal AmountET {
                get {
                    return ((decimal)(this[this.tableDetail.AmountETColumn]));
                }
                set {
                    this[this.tableDetail.AmountETColumn] = value;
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
            public decimal GPPercent {
                get {
                    return ((decimal)(this[this.tableDetail.GPPercentColumn]));
                }
                set {
                    this[this.tableDetail.GPPercentColumn] = value;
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
                    try {
                        return ((decimal)(this[this.tableDetail.GPTargetPercentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GPTargetPercent\' in table \'Detail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDetail.GPTargetPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int InvoiceCount {
                get {
                    return ((int)(this[this.tableDetail.InvoiceCountColumn]));
                }
                set {
                    this[this.tableDetail.InvoiceCountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal ATV {
                get {
                    return ((decimal)(this[this.tableDetail.ATVColumn]));
                }
                set {
                    this[this.tableDetail.ATVColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal ASP {
                get {
                    return ((decimal)(this[this.tableDetail.ASPColumn]));
                }
                set {
                    this[this.tableDetail.ASPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SalesDay {
                get {
                    return ((int)(this[this.tableDetail.SalesDayColumn]));
                }
                set {
                    this[this.tableDetail.SalesDayColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int WWSQty {
                get {
                    return ((int)(this[this.tableDetail.WWSQtyColumn]));
                }
                set {
                    this[this.tableDetail.WWSQtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int WWSInvoiceCount {
                get {
                    return ((int)(this[this.tableDetail.WWSInvoiceCountColumn]));
                }
                set {
                    this[this.tableDetail.WWSInvoiceCountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal WWSInvoPercent {
                get {
                    return ((decimal)(this[this.tableDetail.WWSInvoPercentColumn]));
                }
                set {
                    this[this.tableDetail.WWSInvoPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal WWSGPPercent {
                get {
                    return ((decimal)(this[this.tableDetail.WWSGPPercentColumn]));
                }
                set {
                    this[this.tableDetail.WWSGPPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal WWSGP {
                get {
                    return ((decimal)(this[this.tableDetail.WWSGPColumn]));
                }
                set {
                    this[this.tableDetail.WWSGPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal WWSAmountPercent {
                get {
                    return ((decimal)(this[this.tableDetail.WWSAmountPercentColumn]));
                }
                set {
                    this[this.tableDetail.WWSAmountPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal WWSAmountET {
                get {
                    return ((decimal)(this[this.tableDetail.WWSAmountETColumn]));
                }
                set {
                    this[this.tableDetail.WWSAmountETColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal WWSAmount {
                get {
                    return ((decimal)(this[this.tableDetail.WWSAmountColumn]));
                }
                set {
                    this[this.tableDetail.WWSAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal WWSQtyPercent {
                get {
                    return ((decimal)(this[this.tableDetail.WWSQtyPercentColumn]));
                }
                set {
                    this[this.tableDetail.WWSQtyPercentColumn] = value;
                }
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class TotalDataTable {
            
            private global::System.Data.DataColumn columnBrand;
            
            private global::System.Data.DataColumn columnDescription;
            
            private global::System.Data.DataColumn columnSequence;
            
            private global::System.Data.DataColumn columnShopCount;
            
            private global::System.Data.DataColumn columnAmount;
            
            private global::System.Data.DataColumn columnAmountET;
            
            private global::System.Data.DataColumn columnAmtPortion;
            
            private global::System.Data.DataColumn columnQty;
            
            private global::System.Data.DataColumn columnQtyPortion;
            
            private global::System.Data.DataColumn columnGP;
            
            private global::System.Data.DataColumn columnGPPortion;
            
            private global::System.Data.DataColumn columnGPPercent;
            
            private global::System.Data.DataColumn columnSalesTarget;
            
            private global::System.Data.DataColumn columnGPTarget;
            
            private global::System.Data.DataColumn columnSalesTargetAch;
            
            private global::System.Data.DataColumn columnGPTargetAch;
            
            private global::System.Data.DataColumn columnATV;
            
            private global::System.Data.DataColumn columnASP;
            
            private global::System.Data.DataColumn columnInvoiceCount;
            
            private global::System.Data.DataColumn columnWWSQty;
            
            private global::System.Data.DataColumn columnWWSInvoiceCount;
            
            private global::System.Data.DataColumn columnWWSInvoPercent;
            
            private global::System.Data.DataColumn columnWWSGPPercent;
            
            private global::System.Data.DataColumn columnWWSGP;
            
            private global::System.Data.DataColumn columnWWSAmountPercent;
            
            private global::System.Data.DataColumn columnWWSAmountET;
            
            private global::System.Data.DataColumn columnWWSAmount;
            
            private global::System.Data.DataColumn columnWWSQtyPercent;
            
            private global::System.Data.DataColumn columnWWSATV;
            
            private global::System.Data.DataColumn columnWWSASP;
            
            private global::System.Data.DataColumn columnNewWWSQty;
            
            private global::System.Data.DataColumn columnNewWWSCardCount;
            
            private global::System.Data.DataColumn columnNewWWSGP;
            
            private global::System.Data.DataColumn columnNewWWSAmountET;
            
            private global::System.Data.DataColumn columnNewWWSAmount;
            
            private global::System.Data.DataColumn columnNewWWSASP;
            
            private global::System.Data.DataColumn columnNewWWSGPPercent;
            
            private global::System.Data.DataColumn columnNewWWSAmountPercent;
            
            private global::System.Data.DataColumn columnNewWWSQtyPercent;
            
            private global::System.Data.DataColumn columnSumWWSQty;
            
            private global::System.Data.DataColumn columnSumWWSGPPercent;
            
            private global::System.Data.DataColumn columnSumWWSGP;
            
            private global::System.Data.DataColumn columnSumWWSAmountPercent;
            
            private global::System.Data.DataColumn columnSumWWSAmountET;
            
            private global::System.Data.DataColumn columnSumWWSAmount;
            
            private global::System.Data.DataColumn columnSumWWSQtyPercent;
            
            private global::System.Data.DataColumn columnSumWWSASP;
            
            private global::System.Data.DataColumn columnSurveyShops;
            
            private global::System.Data.DataColumn columnScores;
            
            private global::System.Data.DataColumn columnSurveyCount;
            
            private global::System.Data.DataColumn columnCShopCount;
            
            private global::System.Data.DataColumn columnCAmount;
            
            private global::System.Data.DataColumn columnCAmountET;
            
            private global::System.Data.DataColumn columnCAmtPortion;
            
            private global::System.Data.DataColumn columnCQty;
            
            private global::System.Data.DataColumn columnCQtyPortion;
            
            private global::System.Data.DataColumn columnCGP;
            
            private global::System.Data.DataColumn columnCGPPortion;
            
            private global::System.Data.DataColumn columnCGPPercent;
            
            private global::System.Data.DataColumn columnCGPTarget;
            
            private global::System.Data.DataColumn columnCSalesTarget;
            
            private global::System.Data.DataColumn columnCSalesTargetAch;
            
            private global::System.Data.DataColumn columnCGPTargetAch;
            
            private global::System.Data.DataColumn columnCATV;
            
            private global::System.Data.DataColumn columnCASP;
            
            private global::System.Data.DataColumn columnCInvoiceCount;
            
            private global::System.Data.DataColumn columnCWWSQty;
            
            private global::System.Data.DataColumn columnCWWSInvoiceCount;
            
            private global::System.Data.DataColumn columnCWWSInvoPercent;
            
            private global::System.Data.DataColumn columnCWWSGPPercent;
            
            private global::System.Data.DataColumn columnCWWSGP;
            
            private global::System.Data.DataColumn columnCWWSAmountPercent;
            
            private global::System.Data.DataColumn columnCWWSAmountET;
            
            private global::System.Data.DataColumn columnCWWSAmount;
            
            private global::System.Data.DataColumn columnCWWSQtyPercent;
            
            private global::System.Data.DataColumn columnCWWSATV;
            
            private global::System.Data.DataColumn columnCWWSASP;
            
            private global::System.Data.DataColumn columnCNewWWSQty;
            
            private global::System.Data.DataColumn columnCNewWWSCardCount;
            
            private global::System.Data.DataColumn columnCNewWWSAmount;
            
            private global::System.Data.DataColumn columnCNewWWSAmountET;
            
            private global::System.Data.DataColumn columnCNewWWSGP;
            
            private global::System.Data.DataColumn columnCNewWWSASP;
            
            private global::System.Data.DataColumn columnCNewWWSGPPercent;
            
            private global::System.Data.DataColumn columnCNewWWSAmountPercent;
            
            private global::System.Data.DataColumn columnCNewWWSQtyPercent;
            
            private global::System.Data.DataColumn columnCSumWWSQty;
            
            private global::System.Data.DataColumn columnCSumWWSGPPercent;
            
            private global::System.Data.DataColumn columnCSumWWSGP;
            
            private global::System.Data.DataColumn columnCSumWWSAmountPercent;
            
            private global::System.Data.DataColumn columnCSumWWSAmountET;
            
            private global::System.Data.DataColumn columnCSumWWSAmount;
            
            private global::System.Data.DataColumn columnCSumWWSQtyPercent;
            
            private global::System.Data.DataColumn columnCSumWWSASP;
            
            private global::System.Data.DataColumn columnCSurveyShops;
            
            private global::System.Data.DataColumn columnCScores;
            
            private global::System.Data.DataColumn columnCSurveyCount;
            
            private global::System.Data.DataColumn columnDShopCount;
            
            private global::System.Data.DataColumn columnDAmount;
            
            private global::System.Data.DataColumn columnDAmtPortion;
            
            private global::System.Data.DataColumn columnDQty;
            
            private global::System.Data.DataColumn columnDGP;
            
            private global::System.Data.DataColumn columnDGPPercent;
            
            private global::System.Data.DataColumn columnDSalesTarget;
            
            private global::System.Data.DataColumn columnDSalesTargetAch;
            
            private global::System.Data.DataColumn columnDGPTarget;
            
            private global::System.Data.DataColumn columnDGPTargetAch;
            
            private global::System.Data.DataColumn columnDATV;
            
            private global::System.Data.DataColumn columnDASP;
            
            private global::System.Data.DataColumn columnDWWSAmount;
            
            private global::System.Data.DataColumn columnDWWSGPP;
            
            private global::System.Data.DataColumn columnDWWSGP;
            
            private global::System.Data.DataColumn columnDWWSQtyP;
            
            private global::System.Data.DataColumn columnDWWSQty;
            
            private global::System.Data.DataColumn columnDWWSAmountP;
            
            private global::System.Data.DataColumn columnDWWSATV;
            
            private global::System.Data.DataColumn columnDWWSInvoPercent;
            
            private global::System.Data.DataColumn columnDWWSASP;
            
            private global::System.Data.DataColumn columnDSurveyShops;
            
            private global::System.Data.DataColumn columnDScores;
            
            private global::System.Data.DataColumn columnDSurveyCount;
            
            private global::System.Data.DataColumn columnDPShopCount;
            
            private global::System.Data.DataColumn columnDPAmount;
            
            private global::System.Data.DataColumn columnDPAmtPortion;
            
            private global::System.Data.DataColumn columnDPQty;
            
            private global::System.Data.DataColumn columnDPGP;
            
            private global::System.Data.DataColumn columnDPGPPercent;
            
            private global::System.Data.DataColumn columnDPSalesTarget;
            
            private global::System.Data.DataColumn columnDPSalesTargetAch;
            
            private global::System.Data.DataColumn columnDPGPTarget;
            
            private global::System.Data.DataColumn columnDPGPTargetAch;
            
            private global::System.Data.DataColumn columnDPATV;
            
            private global::System.Data.DataColumn columnDPASP;
            
            private global::System.Data.DataColumn columnDPWWSAmount;
            
            private global::System.Data.DataColumn columnDPWWSAmountP;
            
            private global::System.Data.DataColumn columnDPWWSQty;
            
            private global::System.Data.DataColumn columnDPWWSQtyP;
            
            private global::System.Data.DataColumn columnDPWWSGP;
            
            private global::System.Data.DataColumn columnDPWWSGPP;
            
            private global::System.Data.DataColumn columnDPWWSATV;
            
            private global::System.Data.DataColumn columnDPWWSASP;
            
            private global::System.Data.DataColumn columnDPWWSInvoPercent;
            
            private global::System.Data.DataColumn columnDPNewWWSAmount;
            
            private global::System.Data.DataColumn columnDPNewWWSAmountP;
            
            private global::System.Data.DataColumn columnDPNewWWSQty;
            
            private global::System.Data.DataColumn columnDPNewWWSCardCount;
            
            private global::System.Data.DataColumn columnDPNewWWSQtyP;
            
            private global::System.Data.DataColumn columnDPNewWWSGP;
            
            private global::System.Data.DataColumn columnDPNewWWSGPP;
            
            private global::System.Data.DataColumn columnDPNewWWSASP;
            
            private global::System.Data.DataColumn columnDPSumWWSAmount;
            
            private global::System.Data.DataColumn columnDPSumWWSAmountP;
            
            private global::System.Data.DataColumn columnDPSumWWSQty;
            
            private global::System.Data.DataColumn columnDPSumWWSQtyP;
            
            private global::System.Data.DataColumn columnDPSumWWSGP;
            
            private global::System.Data.DataColumn columnDPSumWWSGPP;
            
            private global::System.Data.DataColumn columnDPSumWWSASP;
            
            private global::System.Data.DataColumn columnDPSurveyShops;
            
            private global::System.Data.DataColumn columnDPScores;
            
            private global::System.Data.DataColumn columnDPSurveyCount;
            
            private global::System.Data.DataColumn columnTotalshop;
            
            private global::System.Data.DataColumn columnCTotalshop;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TotalDataTable() : 
                    this(false) {
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TotalDataTable(bool initExpressions) {
                this.TableName = "Total";
                this.BeginInit();
                this.InitClass();
                if ((initExpressions == true)) {
                    this.InitExpressions();
                }
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TotalDataTable(global::System.Data.DataTable table) {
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
            protected TotalDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
            public global::System.Data.DataColumn SequenceColumn {
                get {
                    return this.columnSequence;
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
            public global::System.Data.DataColumn AmountETColumn {
                get {
                    return this.columnAmountET;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AmtPortionColumn {
                get {
                    return this.columnAmtPortion;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn QtyColumn {
                get {
                    return this.columnQty;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn QtyPortionColumn {
                get {
                    return this.columnQtyPortion;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GPColumn {
                get {
                    return this.columnGP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GPPortionColumn {
                get {
                    return this.columnGPPortion;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class TotalRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DAmount {
                get {
                    return ((decimal)(this[this.tableTotal.DAmountColumn]));
                }
                set {
                    this[this.tableTotal.DAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DAmtPortion {
                get {
                    return ((decimal)(this[this.tableTotal.DAmtPortionColumn]));
                }
                set {
                    this[this.tableTotal.DAmtPortionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DQty {
                get {
                    return ((decimal)(this[this.tableTotal.DQtyColumn]));
                }
                set {
                    this[this.tableTotal.DQtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DGP {
                get {
                    return ((decimal)(this[this.tableTotal.DGPColumn]));
                }
                set {
                    this[this.tableTotal.DGPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DGPPercent {
                get {
                    return ((decimal)(this[this.tableTotal.DGPPercentColumn]));
                }
                set {
                    this[this.tableTotal.DGPPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DSalesTarget {
                get {
                    return ((decimal)(this[this.tableTotal.DSalesTargetColumn]));
                }
                set {
                    this[this.tableTotal.DSalesTargetColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DSalesTargetAch {
                get {
                    return ((decimal)(this[this.tableTotal.DSalesTargetAchColumn]));
                }
                set {
                    this[this.tableTotal.DSalesTargetAchColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DGPTarget {
                get {
                    return ((decimal)(this[this.tableTotal.DGPTargetColumn]));
                }
                set {
                    this[this.tableTotal.DGPTargetColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DGPTargetAch {
                get {
                    return ((decimal)(this[this.tableTotal.DGPTargetAchColumn]));
                }
                set {
                    this[this.tableTotal.DGPTargetAchColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DATV {
                get {
                    return ((decimal)(this[this.tableTotal.DATVColumn]));
                }
                set {
                    this[this.tableTotal.DATVColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DASP {
                get {
                    return ((decimal)(this[this.tableTotal.DASPColumn]));
                }
                set {
                    this[this.tableTotal.DASPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DWWSAmount {
                get {
                    return ((decimal)(this[this.tableTotal.DWWSAmountColumn]));
                }
                set {
                    this[this.tableTotal.DWWSAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DWWSGPP {
                get {
                    return ((decimal)(this[this.tableTotal.DWWSGPPColumn]));
                }
                set {
                    this[this.tableTotal.DWWSGPPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DWWSGP {
                get {
                    return ((decimal)(this[this.tableTotal.DWWSGPColumn]));
                }
                set {
                    this[this.tableTotal.DWWSGPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DWWSQtyP {
                get {
                    return ((decimal)(this[this.tableTotal.DWWSQtyPColumn]));
                }
                set {
                    this[this.tableTotal.DWWSQtyPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DWWSQty {
                get {
                    return ((int)(this[this.tableTotal.DWWSQtyColumn]));
                }
                set {
                    this[this.tableTotal.DWWSQtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DWWSAmountP {
                get {
                    return ((decimal)(this[this.tableTotal.DWWSAmountPColumn]));
                }
                set {
                    this[this.tableTotal.DWWSAmountPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DWWSATV {
                get {
                    return ((decimal)(this[this.tableTotal.DWWSATVColumn]));
                }
                set {
                    this[this.tableTotal.DWWSATVColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DWWSInvoPercent {
                get {
                    return ((decimal)(this[this.tableTotal.DWWSInvoPercentColumn]));
                }
                set {
                    this[this.tableTotal.DWWSInvoPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DWWSASP {
                get {
                    return ((decimal)(this[this.tableTotal.DWWSASPColumn]));
                }
                set {
                    this[this.tableTotal.DWWSASPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DSurveyShops {
                get {
                    return ((int)(this[this.tableTotal.DSurveyShopsColumn]));
                }
                set {
                    this[this.tableTotal.DSurveyShopsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float DScores {
                get {
                    return ((float)(this[this.tableTotal.DScoresColumn]));
                }
                set {
                    this[this.tableTotal.DScoresColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DSurveyCount {
                get {
                    return ((int)(this[this.tableTotal.DSurveyCountColumn]));
                }
                set {
                    this[this.tableTotal.DSurveyCountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DPShopCount {
                get {
                    return ((decimal)(this[this.tableTotal.DPShopCountColumn]));
                }
                set {
                    this[this.tableTotal.DPShopCountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DPAmount {
                get {
                    return ((decimal)(this[this.tableTotal.DPAmountColumn]));
                }
                set {
                    this[this.tableTotal.DPAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DPAmtPortion {
                get {
                    return ((decimal)(this[this.tableTotal.DPAmtPortionColumn]));
                }
                set {
                    this[this.tableTotal.DPAmtPortionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DPQty {
                get {
                    return ((decimal)(this[this.tableTotal.DPQtyColumn]));
                }
                set {
                    this[this.tableTotal.DPQtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DPGP {
                get {
                    return ((decimal)(this[this.tableTotal.DPGPColumn]));
                }
                set {
                    this[this.tableTotal.DPGPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DPGPPercent {
                get {
                    return ((decimal)(this[this.tableTotal.DPGPPercentColumn]));
                }
                set {
                    this[this.tableTotal.DPGPPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DPSalesTarget {
                get {
                    return ((decimal)(this[this.tableTotal.DPSalesTargetColumn]));
                }
                set {
                    this[this.tableTotal.DPSalesTargetColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DPSalesTargetAch {
                get {
                    return ((decimal)(this[this.tableTotal.DPSalesTargetAchColumn]));
                }
                set {
                    this[this.tableTotal.DPSalesTargetAchColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DPGPTarget {
                get {
                    return ((decimal)(this[this.tableTotal.DPGPTargetColumn]));
                }
                set {
                    this[this.tableTotal.DPGPTargetColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DPGPTargetAch {
                get {
                    return ((decimal)(this[this.tableTotal.DPGPTargetAchColumn]));
                }
                set {
                    this[this.tableTotal.DPGPTargetAchColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DPATV {
                get {
                    return ((decimal)(this[this.tableTotal.DPATVColumn]));
                }
                set {
                    this[this.tableTotal.DPATVColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DPASP {
                get {
                    try {
                        return ((decimal)(this[this.tableTotal.DPASPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DPASP\' in table \'Total\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTotal.DPASPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DPWWSAmount {
                get {
                    return ((decimal)(this[this.tableTotal.DPWWSAmountColumn]));
                }
                set {
                    this[this.tableTotal.DPWWSAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DPWWSAmountP {
                get {
                    return ((decimal)(this[this.tableTotal.DPWWSAmountPColumn]));
                }
                set {
                    this[this.tableTotal.DPWWSAmountPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DPWWSQty {
                get {
                    return ((decimal)(this[this.tableTotal.DPWWSQtyColumn]));
                }
                set {
                    this[this.tableTotal.DPWWSQtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DPWWSQtyP {
                get {
                    return ((decimal)(this[this.tableTotal.DPWWSQtyPColumn]));
                }
                set {
                    this[this.tableTotal.DPWWSQtyPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DPWWSGP {
                get {
                    return ((decimal)(this[this.tableTotal.DPWWSGPColumn]));
                }
                set {
                    this[this.tableTotal.DPWWSGPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DPWWSGPP {
                get {
                    return ((decimal)(this[this.tableTotal.DPWWSGPPColumn]));
                }
                set {
                    this[this.tableTotal.DPWWSGPPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DPWWSATV {
                get {
                    return ((decimal)(this[this.tableTotal.DPWWSATVColumn]));
                }
                set {
                    this[this.tableTotal.DPWWSATVColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DPWWSASP {
                get {
                    return ((decimal)(this[this.tableTotal.DPWWSASPColumn]));
                }
                set {
                    this[this.tableTotal.DPWWSASPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DPWWSInvoPercent {
                get {
                    return ((decimal)(this[this.tableTotal.DPWWSInvoPercentColumn]));
                }
                set {
                    this[this.tableTotal.DPWWSInvoPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DPNewWWSAmount {
                get {
                    return ((decimal)(this[this.tableTotal.DPNewWWSAmountColumn]));
                }
                set {
                    this[this.tableTotal.DPNewWWSAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DPNewWWSAmountP {
                get {
                    return ((decimal)(this[this.tableTotal.DPNewWWSAmountPColumn]));
                }
                set {
                    this[this.tableTotal.DPNewWWSAmountPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DPNewWWSQty {
                get {
                    return ((decimal)(this[this.tableTotal.DPNewWWSQtyColumn]));
                }
                set {
                    this[this.tableTotal.DPNewWWSQtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DPNewWWSCardCount {
                get {
                    return ((decimal)(this[this.tableTotal.DPNewWWSCardCountColumn]));
                }
                set {
                    this[this.tableTotal.DPNewWWSCardCountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DPNewWWSQtyP {
                get {
                    return ((decimal)(this[this.tableTotal.DPNewWWSQtyPColumn]));
                }
                set {
                    this[this.tableTotal.DPNewWWSQtyPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DPNewWWSGP {
                get {
                    return ((decimal)(this[this.tableTotal.DPNewWWSGPColumn]));
                }
                set {
                    this[this.tableTotal.DPNewWWSGPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DPNewWWSGPP {
                get {
                    return ((decimal)(this[this.tableTotal.DPNewWWSGPPColumn]));
                }
                set {
                    this[this.tableTotal.DPNewWWSGPPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DPNewWWSASP {
                get {
                    return ((decimal)(this[this.tableTotal.DPNewWWSASPColumn]));
                }
                set {
                    this[this.tableTotal.DPNewWWSASPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DPSumWWSAmount {
                get {
                    return ((decimal)(this[this.tableTotal.DPSumWWSAmountColumn]));
                }
                set {
                    this[this.tableTotal.DPSumWWSAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DPSumWWSAmountP {
                get {
                    return ((decimal)(this[this.tableTotal.DPSumWWSAmountPColumn]));
                }
                set {
                    this[this.tableTotal.DPSumWWSAmountPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DPSumWWSQty {
                get {
                    return ((decimal)(this[this.tableTotal.DPSumWWSQtyColumn]));
                }
                set {
                    this[this.tableTotal.DPSumWWSQtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DPSumWWSQtyP {
                get {
                    return ((decimal)(this[this.tableTotal.DPSumWWSQtyPColumn]));
                }
                set {
                    this[this.tableTotal.DPSumWWSQtyPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DPSumWWSGP {
                get {
                    return ((decimal)(this[this.tableTotal.DPSumWWSGPColumn]));
                }
                set {
                    this[this.tableTotal.DPSumWWSGPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DPSumWWSGPP {
                get {
                    return ((decimal)(this[this.tableTotal.DPSumWWSGPPColumn]));
                }
                set {
                    this[this.tableTotal.DPSumWWSGPPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DPSumWWSASP {
                get {
                    return ((decimal)(this[this.tableTotal.DPSumWWSASPColumn]));
                }
                set {
                    this[this.tableTotal.DPSumWWSASPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DPSurveyShops {
                get {
                    return ((decimal)(this[this.tableTotal.DPSurveyShopsColumn]));
                }
                set {
                    this[this.tableTotal.DPSurveyShopsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float DPScores {
                get {
                    return ((float)(this[this.tableTotal.DPScoresColumn]));
                }
                set {
                    this[this.tableTotal.DPScoresColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DPSurveyCount {
                get {
                    return ((decimal)(this[this.tableTotal.DPSurveyCountColumn]));
                }
                set {
                    this[this.tableTotal.DPSurveyCountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Totalshop {
                get {
                    try {
                        return ((int)(this[this.tableTotal.TotalshopColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Totalshop\' in table \'Total\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTotal.TotalshopColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CTotalshop {
                get {
                    try {
                        return ((int)(this[this.tableTotal.CTotalshopColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CTotalshop\' in table \'Total\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTotal.CTotalshopColumn] = value;
                }
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class DetailByShopDataTable {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitExpressions() {
                this.GPPercentColumn.Expression = "iif(AmountET<>0, GP/AmountET, 0)";
                this.SalesTargetPercentColumn.Expression = "iif(SalesTarget<>0, Amount/SalesTarget, 0)";
                this.GPTargetPercentColumn.Expression = "iif( GPTarget <> 0, GP/GPTarget, 0 )";
                this.ATVColumn.Expression = "iif( InvoiceCount<>0, Amount/InvoiceCount,0 )";
                this.ASPColumn.Expression = "iif(Qty<>0, Amount/Qty, 0)";
                this.WWSATVColumn.Expression = "iif( WWSInvoiceCount<>0, WWSAmount/WWSInvoiceCount,0 )";
                this.WWSASPColumn.Expression = "iif(WWSQty<>0, WWSAmount/WWSQty, 0)";
                this.CGPPercentColumn.Expression = "iif(CAmountET<>0, CGP/CAmountET, 0)";
                this.CSalesTargetPercentColumn.Expression = "iif( cSalesTarget<>0, cAmount/cSalesTarget, 0 )";
                this.CGPTargetPercentColumn.Expression = "iif( CGPTarget<>0, CGP/CGPTarget,0 )";
                this.CATVColumn.Expression = "iif(CInvoiceCount<>0, CAmount/CInvoiceCount,0)";
                this.CASPColumn.Expression = "iif(CQty<>0, CAmount/CQty, 0)";
                this.CWWSATVColumn.Expression = "iif( CWWSInvoiceCount<>0, CWWSAmount/CWWSInvoiceCount,0 )";
                this.CWWSASPColumn.Expression = "iif(CWWSQty<>0, CWWSAmount/CWWSQty, 0)";
                this.DAmountColumn.Expression = "Amount-CAmount";
                this.DQtyColumn.Expression = "Qty-CQty";
                this.DGPColumn.Expression = "GP - CGP";
                this.DGPPercentColumn.Expression = "GPPercent-CGPPercent";
                this.DSalesTargetColumn.Expression = "SalesTarget-CSalesTarget";
                this.DSalesTargetPercentColumn.Expression = "SalesTargetPercent - CSalesTargetPercent";
                this.DGPTargetColumn.Expression = "GPTarget - CGPTarget";
                this.DGPTargetPercentColumn.Expression = "GPTargetPercent - CGPTargetPercent";
                this.DInvoiceCountColumn.Expression = "InvoiceCount - CInvoiceCount";
                this.DATVColumn.Expression = "ATV-CATV";
                this.DASPColumn.Expression = "ASP-CASP";
                this.DWWSAmountColumn.Expression = "WWSAmount - CWWSAmount";
                this.DWWSQtyColumn.Expression = "WWSQty - CWWSQty";
                this.DWWSGPColumn.Expression = "WWSGP - CWWSGP";
                this.DWWSATVColumn.Expression = "WWSATV - CWWSATV";
                this.DWWSASPColumn.Expression = "WWSASP - CWWSASP";
                this.DPAmountColumn.Expression = "iif(CAmount<>0, (DAmount/CAmount), 0)";
                this.DPQtyColumn.Expression = "iif(CQty<>0,  DQty/CQty, 0)";
                this.DPGPColumn.Expression = "iif(CGP<>0, DGP/CGP, 0)";
                this.DPGPPercentColumn.Expression = "iif(DGPPercent<0, 0-DGPPercent, DGPPercent)";
                this.DPSalesTargetColumn.Expression = "iif(CSalesTarget<>0, DSalesTarget/CSalesTarget, 0)";
                this.DPSalesTargetPercentColumn.Expression = "iif(DSalesTargetPercent<0,0-DSalesTargetPercent,DSalesTargetPercent)";
                this.DPGPTargetColumn.Expression = "iif(CGPTarget<>0, DGPTarget/CGPTarget, 0)";
                this.DPGPTargetPercentColumn.Expression = "iif(DGPTargetPercent<0, 0-DGPTargetPercent,DGPTargetPercent)";
                this.DPInvoiceCountColumn.Expression = "iif(CInvoiceCount<>0,DInvoiceCount/CInvoiceCount, 0)";
                this.DPATVColumn.Expression = "iif(CATV<>0, DATV/CATV, 0)";
                this.DPASPColumn.Expression = "iif(CASP<>0, DASP/CASP, 0)";
                this.DPWWSAmountColumn.Expression = "iif(CWWSAmount<>0, (DWWSAmount/CWWSAmount), 0)";
                this.DPWWSQtyColumn.Expression = "iif(CWWSQty<>0,  DWWSQty/CWWSQty, 0)";
                this.DPWWSGPColumn.Expression = "iif(CWWSGP<>0, DWWSGP/CWWSGP, 0)";
                this.DPWWSATVColumn.Expression = "iif(CWWSATV<>0, DWWSATV/CWWSATV, 0)";
                this.DPWWSASPColumn.Expression = "iif(CWWSASP<>0, DWWSASP/CWWSASP, 0)";
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.DetailByShopRowChanged != null)) {
                    this.DetailByShopRowChanged(this, new DetailByShopRowChangeEvent(((DetailByShopRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.DetailByShopRowChanging != null)) {
                    this.DetailByShopRowChanging(this, new DetailByShopRowChangeEvent(((DetailByShopRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.DetailByShopRowDeleted != null)) {
                    this.DetailByShopRowDeleted(this, new DetailByShopRowChangeEvent(((DetailByShopRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.DetailByShopRowDeleting != null)) {
                    this.DetailByShopRowDeleting(this, new DetailByShopRowChangeEvent(((DetailByShopRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveDetailByShopRow(DetailByShopRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                OnlineByShopDS ds = new OnlineByShopDS();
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
                attribute2.FixedValue = "DetailByShopDataTable";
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
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class DetailByShopRow {
            
            private DetailByShopDataTable tableDetailByShop;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DetailByShopRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDetailByShop = ((DetailByShopDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Shop {
                get {
                    return ((string)(this[this.tableDetailByShop.ShopColumn]));
                }
                set {
                    this[this.tableDetailByShop.ShopColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SubShop {
                get {
                    return ((string)(this[this.tableDetailByShop.SubShopColumn]));
                }
                set {
                    this[this.tableDetailByShop.SubShopColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool ExistsWebCam {
                get {
                    return ((bool)(this[this.tableDetailByShop.ExistsWebCamColumn]));
                }
                set {
                    this[this.tableDetailByShop.ExistsWebCamColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string WebCamUrl {
                get {
                    return ((string)(this[this.tableDetailByShop.WebCamUrlColumn]));
                }
                set {
                    this[this.tableDetailByShop.WebCamUrlColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int WebCamCount {
                get {
                    return ((int)(this[this.tableDetailByShop.WebCamCountColumn]));
                }
                set {
                    this[this.tableDetailByShop.WebCamCountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LocalName {
                get {
                    return ((string)(this[this.tableDetailByShop.LocalNameColumn]));
                }
                set {
                    this[this.tableDetailByShop.LocalNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EnglishName {
                get {
                    return ((string)(this[this.tableDetailByShop.EnglishNameColumn]));
                }
                set {
                    this[this.tableDetailByShop.EnglishNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Brand {
                get {
                    return ((string)(this[this.tableDetailByShop.BrandColumn]));
                }
                set {
                    this[this.tableDetailByShop.BrandColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ShopBrand {
                get {
                    try {
                        return ((string)(this[this.tableDetailByShop.ShopBrandColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShopBrand\' in table \'DetailByShop\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDetailByShop.ShopBrandColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ShopCode {
                get {
                    try {
                        return ((string)(this[this.tableDetailByShop.ShopCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShopCode\' in table \'DetailByShop\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDetailByShop.ShopCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Qty {
                get {
                    return ((int)(this[this.tableDetailByShop.QtyColumn]));
                }
                set {
                    this[this.tableDetailByShop.QtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Amount {
                get {
                    return ((decimal)(this[this.tableDetailByShop.AmountColumn]));
                }
                set {
                    this[this.tableDetailByShop.AmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal AmountET {
                get {
                    return ((decimal)(this[this.tableDetailByShop.AmountETColumn]));
                }
                set {
                    this[this.tableDetailByShop.AmountETColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal GP {
                get {
                    return ((decimal)(this[this.tableDetailByShop.GPColumn]));
                }
                set {
                    this[this.tableDetailByShop.GPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal GPPercent {
                get {
                    return ((decimal)(this[this.tableDetailByShop.GPPercentColumn]));
                }
                set {
                    this[this.tableDetailByShop.GPPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal SalesTarget {
                get {
                    return ((decimal)(this[this.tableDetailByShop.SalesTargetColumn]));
                }
                set {
                    this[this.tableDetailByShop.SalesTargetColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal SalesTargetPercent {
                get {
                    return ((decimal)(this[this.tableDetailByShop.SalesTargetPercentColumn]));
                }
                set {
                    this[this.tableDetailByShop.SalesTargetPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal GPTarget {
                get {
                    return ((decimal)(this[this.tableDetailByShop.GPTargetColumn]));
                }
                set {
                    this[this.tableDetailByShop.GPTargetColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal GPTargetPercent {
                get {
                    try {
                        return ((decimal)(this[this.tableDetailByShop.GPTargetPercentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GPTargetPercent\' in table \'DetailByShop\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDetailByShop.GPTargetPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int InvoiceCount {
                get {
                    return ((int)(this[this.tableDetailByShop.InvoiceCountColumn]));
                }
                set {
                    this[this.tableDetailByShop.InvoiceCountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal ATV {
                get {
                    return ((decimal)(this[this.tableDetailByShop.ATVColumn]));
                }
                set {
                    this[this.tableDetailByShop.ATVColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal ASP {
                get {
                    return ((decimal)(this[this.tableDetailByShop.ASPColumn]));
                }
                set {
                    this[this.tableDetailByShop.ASPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SalesDay {
                get {
                    return ((int)(this[this.tableDetailByShop.SalesDayColumn]));
                }
                set {
                    this[this.tableDetailByShop.SalesDayColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int WWSQty {
                get {
                    return ((int)(this[this.tableDetailByShop.WWSQtyColumn]));
                }
                set {
                    this[this.tableDetailByShop.WWSQtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal WWSAmount {
                get {
                    return ((decimal)(this[this.tableDetailByShop.WWSAmountColumn]));
                }
                set {
                    this[this.tableDetailByShop.WWSAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal WWSAmountET {
                get {
                    return ((decimal)(this[this.tableDetailByShop.WWSAmountETColumn]));
                }
                set {
                    this[this.tableDetailByShop.WWSAmountETColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal WWSGP {
                get {
                    return ((decimal)(this[this.tableDetailByShop.WWSGPColumn]));
                }
                set {
                    this[this.tableDetailByShop.WWSGPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int WWSInvoiceCount {
                get {
                    return ((int)(this[this.tableDetailByShop.WWSInvoiceCountColumn]));
                }
                set {
                    this[this.tableDetailByShop.WWSInvoiceCountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal WWSATV {
                get {
                    return ((decimal)(this[this.tableDetailByShop.WWSATVColumn]));
                }
                set {
                    this[this.tableDetailByShop.WWSATVColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal WWSASP {
                get {
                    return ((decimal)(this[this.tableDetailByShop.WWSASPColumn]));
                }
                set {
                    this[this.tableDetailByShop.WWSASPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int NewWWSQty {
                get {
                    return ((int)(this[this.tableDetailByShop.NewWWSQtyColumn]));
                }
                set {
                    this[this.tableDetailByShop.NewWWSQtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int NewWWSCardCount {
                get {
                    return ((int)(this[this.tableDetailByShop.NewWWSCardCountColumn]));
                }
                set {
                    this[this.tableDetailByShop.NewWWSCardCountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal NewWWSGP {
                get {
                    return ((decimal)(this[this.tableDetailByShop.NewWWSGPColumn]));
                }
                set {
                    this[this.tableDetailByShop.NewWWSGPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal NewWWSAmountET {
                get {
                    return ((decimal)(this[this.tableDetailByShop.NewWWSAmountETColumn]));
                }
                set {
                    this[this.tableDetailByShop.NewWWSAmountETColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal NewWWSAmount {
                get {
                    return ((decimal)(this[this.tableDetailByShop.NewWWSAmountColumn]));
                }
                set {
                    this[this.tableDetailByShop.NewWWSAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CQty {
                get {
                    return ((int)(this[this.tableDetailByShop.CQtyColumn]));
                }
                set {
                    this[this.tableDetailByShop.CQtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CAmount {
                get {
                    return ((decimal)(this[this.tableDetailByShop.CAmountColumn]));
                }
                set {
                    this[this.tableDetailByShop.CAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CAmountET {
                get {
                    return ((decimal)(this[this.tableDetailByShop.CAmountETColumn]));
                }
                set {
                    this[this.tableDetailByShop.CAmountETColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CGP {
                get {
                    return ((decimal)(this[this.tableDetailByShop.CGPColumn]));
                }
                set {
                    this[this.tableDetailByShop.CGPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CGPPercent {
                get {
                    return ((decimal)(this[this.tableDetailByShop.CGPPercentColumn]));
                }
                set {
                    this[this.tableDetailByShop.CGPPercentColumn] = value;
                }
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class SurveyDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnShop;
            
            private global::System.Data.DataColumn columnScores;
            
            private global::System.Data.DataColumn columnSurveyCount;
            
            private global::System.Data.DataColumn columnCScores;
            
            private global::System.Data.DataColumn columnCSurveyCount;
            
            public event SurveyRowChangeEventHandler SurveyRowChanging;
            
            public event SurveyRowChangeEventHandler SurveyRowChanged;
            
            public event SurveyRowChangeEventHandler SurveyRowDeleting;
            
            public event SurveyRowChangeEventHandler SurveyRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SurveyDataTable() {
                this.TableName = "Survey";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SurveyDataTable(global::System.Data.DataTable table) {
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
            protected SurveyDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
            public global::System.Data.DataColumn ScoresColumn {
                get {
                    return this.columnScores;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SurveyCountColumn {
                get {
                    return this.columnSurveyCount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CScoresColumn {
                get {
                    return this.columnCScores;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CSurveyCountColumn {
                get {
                    return this.columnCSurveyCount;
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
            public SurveyRow this[int index] {
                get {
                    return ((SurveyRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSurveyRow(SurveyRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                SurveyDataTable cln = ((SurveyDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SurveyDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnShop = base.Columns["Shop"];
                this.columnScores = base.Columns["Scores"];
                this.columnSurveyCount = base.Columns["SurveyCount"];
                this.columnCScores = base.Columns["CScores"];
                this.columnCSurveyCount = base.Columns["CSurveyCount"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnShop = new global::System.Data.DataColumn("Shop", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShop);
                this.columnScores = new global::System.Data.DataColumn("Scores", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnScores);
                this.columnSurveyCount = new global::System.Data.DataColumn("SurveyCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSurveyCount);
                this.columnCScores = new global::System.Data.DataColumn("CScores", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCScores);
                this.columnCSurveyCount = new global::System.Data.DataColumn("CSurveyCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCSurveyCount);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SurveyRow NewSurveyRow() {
                return ((SurveyRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SurveyRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(SurveyRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SurveyRowChanged != null)) {
                    this.SurveyRowChanged(this, new SurveyRowChangeEvent(((SurveyRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SurveyRowChanging != null)) {
                    this.SurveyRowChanging(this, new SurveyRowChangeEvent(((SurveyRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SurveyRowDeleted != null)) {
                    this.SurveyRowDeleted(this, new SurveyRowChangeEvent(((SurveyRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SurveyRowDeleting != null)) {
                    this.SurveyRowDeleting(this, new SurveyRowChangeEvent(((SurveyRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveSurveyRow(SurveyRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                OnlineByShopDS ds = new OnlineByShopDS();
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
                attribute2.FixedValue = "SurveyDataTable";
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
