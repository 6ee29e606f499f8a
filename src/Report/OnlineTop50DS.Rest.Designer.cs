#pragma warning disable 1591

namespace Ixdenex.Report {
    
    
    /// <summary>
    ///The members of OnlineTop50DS that no piece holds, written as the generator writes them from
    ///the pieces' InitClass, InitVars, InitExpressions and row code.
    ///</summary>
    public partial class OnlineTop50DS : global::System.Data.DataSet {
        
        private StyleDataTable tableStyle;
        
        private TotalDataTable tableTotal;
        
        private DesignDataTable tableDesign;
        
        private StyleTypeDataTable tableStyleType;
        
        private StyleDetailDataTable tableStyleDetail;
        
        private GenderDataTable tableGender;
        
        private TopBottomDataTable tableTopBottom;
        
        private GarmentDataTable tableGarment;
        
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public OnlineTop50DS() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
            this.InitExpressions();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected OnlineTop50DS(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
                if ((ds.Tables["Style"] != null)) {
                    base.Tables.Add(new StyleDataTable(ds.Tables["Style"]));
                }
                if ((ds.Tables["Total"] != null)) {
                    base.Tables.Add(new TotalDataTable(ds.Tables["Total"]));
                }
                if ((ds.Tables["Design"] != null)) {
                    base.Tables.Add(new DesignDataTable(ds.Tables["Design"]));
                }
                if ((ds.Tables["StyleType"] != null)) {
                    base.Tables.Add(new StyleTypeDataTable(ds.Tables["StyleType"]));
                }
                if ((ds.Tables["StyleDetail"] != null)) {
                    base.Tables.Add(new StyleDetailDataTable(ds.Tables["StyleDetail"]));
                }
                if ((ds.Tables["Gender"] != null)) {
                    base.Tables.Add(new GenderDataTable(ds.Tables["Gender"]));
                }
                if ((ds.Tables["TopBottom"] != null)) {
                    base.Tables.Add(new TopBottomDataTable(ds.Tables["TopBottom"]));
                }
                if ((ds.Tables["Garment"] != null)) {
                    base.Tables.Add(new GarmentDataTable(ds.Tables["Garment"]));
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
        public StyleDataTable Style {
            get {
                return this.tableStyle;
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
        public DesignDataTable Design {
            get {
                return this.tableDesign;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public StyleTypeDataTable StyleType {
            get {
                return this.tableStyleType;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public StyleDetailDataTable StyleDetail {
            get {
                return this.tableStyleDetail;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public GenderDataTable Gender {
            get {
                return this.tableGender;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TopBottomDataTable TopBottom {
            get {
                return this.tableTopBottom;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public GarmentDataTable Garment {
            get {
                return this.tableGarment;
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
            OnlineTop50DS cln = ((OnlineTop50DS)(base.Clone()));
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
                if ((ds.Tables["Style"] != null)) {
                    base.Tables.Add(new StyleDataTable(ds.Tables["Style"]));
                }
                if ((ds.Tables["Total"] != null)) {
                    base.Tables.Add(new TotalDataTable(ds.Tables["Total"]));
                }
                if ((ds.Tables["Design"] != null)) {
                    base.Tables.Add(new DesignDataTable(ds.Tables["Design"]));
                }
                if ((ds.Tables["StyleType"] != null)) {
                    base.Tables.Add(new StyleTypeDataTable(ds.Tables["StyleType"]));
                }
                if ((ds.Tables["StyleDetail"] != null)) {
                    base.Tables.Add(new StyleDetailDataTable(ds.Tables["StyleDetail"]));
                }
                if ((ds.Tables["Gender"] != null)) {
                    base.Tables.Add(new GenderDataTable(ds.Tables["Gender"]));
                }
                if ((ds.Tables["TopBottom"] != null)) {
                    base.Tables.Add(new TopBottomDataTable(ds.Tables["TopBottom"]));
                }
                if ((ds.Tables["Garment"] != null)) {
                    base.Tables.Add(new GarmentDataTable(ds.Tables["Garment"]));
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
            this.tableStyle = ((StyleDataTable)(base.Tables["Style"]));
            if ((initTable == true)) {
                if ((this.tableStyle != null)) {
                    this.tableStyle.InitVars();
                }
            }
            this.tableTotal = ((TotalDataTable)(base.Tables["Total"]));
            if ((initTable == true)) {
                if ((this.tableTotal != null)) {
                    this.tableTotal.InitVars();
                }
            }
            this.tableDesign = ((DesignDataTable)(base.Tables["Design"]));
            if ((initTable == true)) {
                if ((this.tableDesign != null)) {
                    this.tableDesign.InitVars();
                }
            }
            this.tableStyleType = ((StyleTypeDataTable)(base.Tables["StyleType"]));
            if ((initTable == true)) {
                if ((this.tableStyleType != null)) {
                    this.tableStyleType.InitVars();
                }
            }
            this.tableStyleDetail = ((StyleDetailDataTable)(base.Tables["StyleDetail"]));
            if ((initTable == true)) {
                if ((this.tableStyleDetail != null)) {
                    this.tableStyleDetail.InitVars();
                }
            }
            this.tableGender = ((GenderDataTable)(base.Tables["Gender"]));
            if ((initTable == true)) {
                if ((this.tableGender != null)) {
                    this.tableGender.InitVars();
                }
            }
            this.tableTopBottom = ((TopBottomDataTable)(base.Tables["TopBottom"]));
            if ((initTable == true)) {
                if ((this.tableTopBottom != null)) {
                    this.tableTopBottom.InitVars();
                }
            }
            this.tableGarment = ((GarmentDataTable)(base.Tables["Garment"]));
            if ((initTable == true)) {
                if ((this.tableGarment != null)) {
                    this.tableGarment.InitVars();
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "OnlineTop50DS";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/OnlineTop50DS.xsd";
            this.CaseSensitive = true;
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableStyle = new StyleDataTable(false);
            base.Tables.Add(this.tableStyle);
            this.tableTotal = new TotalDataTable(false);
            base.Tables.Add(this.tableTotal);
            this.tableDesign = new DesignDataTable(false);
            base.Tables.Add(this.tableDesign);
            this.tableStyleType = new StyleTypeDataTable(false);
            base.Tables.Add(this.tableStyleType);
            this.tableStyleDetail = new StyleDetailDataTable(false);
            base.Tables.Add(this.tableStyleDetail);
            this.tableGender = new GenderDataTable(false);
            base.Tables.Add(this.tableGender);
            this.tableTopBottom = new TopBottomDataTable(false);
            base.Tables.Add(this.tableTopBottom);
            this.tableGarment = new GarmentDataTable(false);
            base.Tables.Add(this.tableGarment);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeStyle() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeTotal() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeDesign() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeStyleType() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeStyleDetail() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeGender() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeTopBottom() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeGarment() {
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
            OnlineTop50DS ds = new OnlineTop50DS();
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
        
        public delegate void StyleRowChangeEventHandler(object sender, StyleRowChangeEvent e);
        
        public delegate void TotalRowChangeEventHandler(object sender, TotalRowChangeEvent e);
        
        public delegate void DesignRowChangeEventHandler(object sender, DesignRowChangeEvent e);
        
        public delegate void StyleTypeRowChangeEventHandler(object sender, StyleTypeRowChangeEvent e);
        
        public delegate void StyleDetailRowChangeEventHandler(object sender, StyleDetailRowChangeEvent e);
        
        public delegate void GenderRowChangeEventHandler(object sender, GenderRowChangeEvent e);
        
        public delegate void TopBottomRowChangeEventHandler(object sender, TopBottomRowChangeEvent e);
        
        public delegate void GarmentRowChangeEventHandler(object sender, GarmentRowChangeEvent e);
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class StyleDataTable {
            
            private global::System.Data.DataColumn columnIndex;
            
            private global::System.Data.DataColumn columnProduct;
            
            private global::System.Data.DataColumn columnStyleDesc;
            
            private global::System.Data.DataColumn columnStyleCode;
            
            private global::System.Data.DataColumn columnBrand;
            
            private global::System.Data.DataColumn columnBrandBit;
            
            private global::System.Data.DataColumn columnGenderID;
            
            private global::System.Data.DataColumn columnGenderDesc;
            
            private global::System.Data.DataColumn columnTopBottomID;
            
            private global::System.Data.DataColumn columnTopBottomDesc;
            
            private global::System.Data.DataColumn columnGarmentID;
            
            private global::System.Data.DataColumn columnGarmentDesc;
            
            private global::System.Data.DataColumn columnCategory;
            
            private global::System.Data.DataColumn columnItemCount;
            
            private global::System.Data.DataColumn columnQty;
            
            private global::System.Data.DataColumn columnQtyPercent;
            
            private global::System.Data.DataColumn columnAmount;
            
            private global::System.Data.DataColumn columnASP;
            
            private global::System.Data.DataColumn columnCostTotal;
            
            private global::System.Data.DataColumn columnCost;
            
            private global::System.Data.DataColumn columnGP;
            
            private global::System.Data.DataColumn columnGPPercent;
            
            private global::System.Data.DataColumn columnSalesPortion;
            
            private global::System.Data.DataColumn columnSalesSGPortion;
            
            private global::System.Data.DataColumn columnAmountET;
            
            private global::System.Data.DataColumn columnOnhand;
            
            private global::System.Data.DataColumn columnOnhandPercent;
            
            private global::System.Data.DataColumn columnTransit;
            
            private global::System.Data.DataColumn columnITOC;
            
            private global::System.Data.DataColumn columnAvgSalesQty;
            
            private global::System.Data.DataColumn columnLast7DaysSalesQty;
            
            private global::System.Data.DataColumn columnWWSQty;
            
            private global::System.Data.DataColumn columnWWSQtyPercent;
            
            private global::System.Data.DataColumn columnWWSAmount;
            
            private global::System.Data.DataColumn columnWWSAmountET;
            
            private global::System.Data.DataColumn columnWWSAmountPercent;
            
            private global::System.Data.DataColumn columnWWSGP;
            
            private global::System.Data.DataColumn columnWWSGPPercent;
            
            private global::System.Data.DataColumn columnScores;
            
            private global::System.Data.DataColumn columnScoresTotal;
            
            private global::System.Data.DataColumn columnSurveyItems;
            
            private global::System.Data.DataColumn columnSurveyCount;
            
            private global::System.Data.DataColumn columnPOUnCompleteQty;
            
            private global::System.Data.DataColumn columnPOCompleteQty;
            
            private global::System.Data.DataColumn columnCQty;
            
            private global::System.Data.DataColumn columnCQtyPercent;
            
            private global::System.Data.DataColumn columnCAmount;
            
            private global::System.Data.DataColumn columnCASP;
            
            private global::System.Data.DataColumn columnCCostTotal;
            
            private global::System.Data.DataColumn columnCCost;
            
            private global::System.Data.DataColumn columnCGP;
            
            private global::System.Data.DataColumn columnCGPPercent;
            
            private global::System.Data.DataColumn columnCSalesPortion;
            
            private global::System.Data.DataColumn columnCSalesSGPortion;
            
            private global::System.Data.DataColumn columnCAmountET;
            
            private global::System.Data.DataColumn columnCOnhand;
            
            private global::System.Data.DataColumn columnCOnhandPercent;
            
            private global::System.Data.DataColumn columnCTransit;
            
            private global::System.Data.DataColumn columnCITOC;
            
            private global::System.Data.DataColumn columnCAvgSalesQty;
            
            private global::System.Data.DataColumn columnCLast7DaysSalesQty;
            
            private global::System.Data.DataColumn columnCWWSQty;
            
            private global::System.Data.DataColumn columnCWWSQtyPercent;
            
            private global::System.Data.DataColumn columnCWWSAmount;
            
            private global::System.Data.DataColumn columnCWWSAmountET;
            
            private global::System.Data.DataColumn columnCWWSAmountPercent;
            
            private global::System.Data.DataColumn columnCWWSGP;
            
            private global::System.Data.DataColumn columnCWWSGPPercent;
            
            private global::System.Data.DataColumn columnCScores;
            
            private global::System.Data.DataColumn columnCScoresTotal;
            
            private global::System.Data.DataColumn columnCSurveyItems;
            
            private global::System.Data.DataColumn columnCSurveyCount;
            
            private global::System.Data.DataColumn columnCPOUnCompleteQty;
            
            private global::System.Data.DataColumn columnCPOCompleteQty;
            
            private global::System.Data.DataColumn columnDetailDescPosition;
            
            private global::System.Data.DataColumn columnStyleType;
            
            private global::System.Data.DataColumn columnDesignBy;
            
            private global::System.Data.DataColumn columnDQtyPercent;
            
            private global::System.Data.DataColumn columnDQtyPercentP;
            
            private global::System.Data.DataColumn columnDAmountPercent;
            
            private global::System.Data.DataColumn columnDAmountETPercent;
            
            private global::System.Data.DataColumn columnDASPPercent;
            
            private global::System.Data.DataColumn columnDCostPercent;
            
            private global::System.Data.DataColumn columnDGPPercent;
            
            private global::System.Data.DataColumn columnDGPPercntP;
            
            private global::System.Data.DataColumn columnDSalesPortionP;
            
            private global::System.Data.DataColumn columnDSalesSGPortionP;
            
            private global::System.Data.DataColumn columnDOnhandPercent;
            
            private global::System.Data.DataColumn columnDOnhandPercentP;
            
            private global::System.Data.DataColumn columnDTransitPercent;
            
            private global::System.Data.DataColumn columnDAvgSalesQtyPercent;
            
            private global::System.Data.DataColumn columnDWWSQtyPercent;
            
            private global::System.Data.DataColumn columnDWWSQtyPercentP;
            
            private global::System.Data.DataColumn columnDWWSAmountPercent;
            
            private global::System.Data.DataColumn columnDWWSAmountETPercent;
            
            private global::System.Data.DataColumn columnDWWSAmountPercentP;
            
            private global::System.Data.DataColumn columnDWWSGPPercent;
            
            private global::System.Data.DataColumn columnDWWSGPPercentP;
            
            private global::System.Data.DataColumn columnDScoresPercent;
            
            private global::System.Data.DataColumn columnDSurveyCountPercent;
            
            private global::System.Data.DataColumn columnDPOUnCompleteQtyP;
            
            private global::System.Data.DataColumn columnDPOCompleteQtyP;
            
            private global::System.Data.DataColumn columnCITOCPercent;
            
            private global::System.Data.DataColumn columnReceiveDate;
            
            public event StyleRowChangeEventHandler StyleRowChanging;
            
            public event StyleRowChangeEventHandler StyleRowChanged;
            
            public event StyleRowChangeEventHandler StyleRowDeleting;
            
            public event StyleRowChangeEventHandler StyleRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StyleDataTable() : 
                    this(false) {
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StyleDataTable(bool initExpressions) {
                this.TableName = "Style";
                this.BeginInit();
                this.InitClass();
                if ((initExpressions == true)) {
                    this.InitExpressions();
                }
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal StyleDataTable(global::System.Data.DataTable table) {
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
            protected StyleDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IndexColumn {
                get {
                    return this.columnIndex;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ProductColumn {
                get {
                    return this.columnProduct;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StyleDescColumn {
                get {
                    return this.columnStyleDesc;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StyleCodeColumn {
                get {
                    return this.columnStyleCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BrandColumn {
                get {
                    return this.columnBrand;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BrandBitColumn {
                get {
                    return this.columnBrandBit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GenderIDColumn {
                get {
                    return this.columnGenderID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GenderDescColumn {
                get {
                    return this.columnGenderDesc;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TopBottomIDColumn {
                get {
                    return this.columnTopBottomID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TopBottomDescColumn {
                get {
                    return this.columnTopBottomDesc;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GarmentIDColumn {
                get {
                    return this.columnGarmentID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GarmentDescColumn {
                get {
                    return this.columnGarmentDesc;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CategoryColumn {
                get {
                    return this.columnCategory;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ItemCountColumn {
                get {
                    return this.columnItemCount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn QtyColumn {
                get {
                    return this.columnQty;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn QtyPercentColumn {
                get {
                    return this.columnQtyPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AmountColumn {
                get {
                    return this.columnAmount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ASPColumn {
                get {
                    return this.columnASP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CostTotalColumn {
                get {
                    return this.columnCostTotal;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CostColumn {
                get {
                    return this.columnCost;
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
            public global::System.Data.DataColumn SalesPortionColumn {
                get {
                    return this.columnSalesPortion;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SalesSGPortionColumn {
                get {
                    return this.columnSalesSGPortion;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AmountETColumn {
                get {
                    return this.columnAmountET;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OnhandColumn {
                get {
                    return this.columnOnhand;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OnhandPercentColumn {
                get {
                    return this.columnOnhandPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TransitColumn {
                get {
                    return this.columnTransit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ITOCColumn {
                get {
                    return this.columnITOC;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AvgSalesQtyColumn {
                get {
                    return this.columnAvgSalesQty;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Last7DaysSalesQtyColumn {
                get {
                    return this.columnLast7DaysSalesQty;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WWSQtyColumn {
                get {
                    return this.columnWWSQty;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WWSQtyPercentColumn {
                get {
                    return this.columnWWSQtyPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WWSAmountColumn {
                get {
                    return this.columnWWSAmount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WWSAmountETColumn {
                get {
                    return this.columnWWSAmountET;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WWSAmountPercentColumn {
                get {
                    return this.columnWWSAmountPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WWSGPColumn {
                get {
                    return this.columnWWSGP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WWSGPPercentColumn {
                get {
                    return this.columnWWSGPPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ScoresColumn {
                get {
                    return this.columnScores;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ScoresTotalColumn {
                get {
                    return this.columnScoresTotal;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SurveyItemsColumn {
                get {
                    return this.columnSurveyItems;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SurveyCountColumn {
                get {
                    return this.columnSurveyCount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn POUnCompleteQtyColumn {
                get {
                    return this.columnPOUnCompleteQty;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn POCompleteQtyColumn {
                get {
                    return this.columnPOCompleteQty;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CQtyColumn {
                get {
                    return this.columnCQty;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CQtyPercentColumn {
                get {
                    return this.columnCQtyPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CAmountColumn {
                get {
                    return this.columnCAmount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CASPColumn {
                get {
                    return this.columnCASP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CCostTotalColumn {
                get {
                    return this.columnCCostTotal;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CCostColumn {
                get {
                    return this.columnCCost;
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
            public global::System.Data.DataColumn CSalesPortionColumn {
                get {
                    return this.columnCSalesPortion;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CSalesSGPortionColumn {
                get {
                    return this.columnCSalesSGPortion;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CAmountETColumn {
                get {
                    return this.columnCAmountET;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn COnhandColumn {
                get {
                    return this.columnCOnhand;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn COnhandPercentColumn {
                get {
                    return this.columnCOnhandPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CTransitColumn {
                get {
                    return this.columnCTransit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CITOCColumn {
                get {
                    return this.columnCITOC;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CAvgSalesQtyColumn {
                get {
                    return this.columnCAvgSalesQty;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CLast7DaysSalesQtyColumn {
                get {
                    return this.columnCLast7DaysSalesQty;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CWWSQtyColumn {
                get {
                    return this.columnCWWSQty;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CWWSQtyPercentColumn {
                get {
                    return this.columnCWWSQtyPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CWWSAmountColumn {
                get {
                    return this.columnCWWSAmount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CWWSAmountETColumn {
                get {
                    return this.columnCWWSAmountET;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CWWSAmountPercentColumn {
                get {
                    return this.columnCWWSAmountPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CWWSGPColumn {
                get {
                    return this.columnCWWSGP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CWWSGPPercentColumn {
                get {
                    return this.columnCWWSGPPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CScoresColumn {
                get {
                    return this.columnCScores;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CScoresTotalColumn {
                get {
                    return this.columnCScoresTotal;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CSurveyItemsColumn {
                get {
                    return this.columnCSurveyItems;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CSurveyCountColumn {
                get {
                    return this.columnCSurveyCount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CPOUnCompleteQtyColumn {
                get {
                    return this.columnCPOUnCompleteQty;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CPOCompleteQtyColumn {
                get {
                    return this.columnCPOCompleteQty;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DetailDescPositionColumn {
                get {
                    return this.columnDetailDescPosition;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StyleTypeColumn {
                get {
                    return this.columnStyleType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DesignByColumn {
                get {
                    return this.columnDesignBy;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DQtyPercentColumn {
                get {
                    return this.columnDQtyPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DQtyPercentPColumn {
                get {
                    return this.columnDQtyPercentP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DAmountPercentColumn {
                get {
                    return this.columnDAmountPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DAmountETPercentColumn {
                get {
                    return this.columnDAmountETPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DASPPercentColumn {
                get {
                    return this.columnDASPPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DCostPercentColumn {
                get {
                    return this.columnDCostPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DGPPercentColumn {
                get {
                    return this.columnDGPPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DGPPercntPColumn {
                get {
                    return this.columnDGPPercntP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DSalesPortionPColumn {
                get {
                    return this.columnDSalesPortionP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DSalesSGPortionPColumn {
                get {
                    return this.columnDSalesSGPortionP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DOnhandPercentColumn {
                get {
                    return this.columnDOnhandPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DOnhandPercentPColumn {
                get {
                    return this.columnDOnhandPercentP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DTransitPercentColumn {
                get {
                    return this.columnDTransitPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DAvgSalesQtyPercentColumn {
                get {
                    return this.columnDAvgSalesQtyPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DWWSQtyPercentColumn {
                get {
                    return this.columnDWWSQtyPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DWWSQtyPercentPColumn {
                get {
                    return this.columnDWWSQtyPercentP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DWWSAmountPercentColumn {
                get {
                    return this.columnDWWSAmountPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DWWSAmountETPercentColumn {
                get {
                    return this.columnDWWSAmountETPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DWWSAmountPercentPColumn {
                get {
                    return this.columnDWWSAmountPercentP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DWWSGPPercentColumn {
                get {
                    return this.columnDWWSGPPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DWWSGPPercentPColumn {
                get {
                    return this.columnDWWSGPPercentP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DScoresPercentColumn {
                get {
                    return this.columnDScoresPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DSurveyCountPercentColumn {
                get {
                    return this.columnDSurveyCountPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DPOUnCompleteQtyPColumn {
                get {
                    return this.columnDPOUnCompleteQtyP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DPOCompleteQtyPColumn {
                get {
                    return this.columnDPOCompleteQtyP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CITOCPercentColumn {
                get {
                    return this.columnCITOCPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ReceiveDateColumn {
                get {
                    return this.columnReceiveDate;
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
            public StyleRow this[int index] {
                get {
                    return ((StyleRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddStyleRow(StyleRow row) {
                this.Rows.Add(row);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class TotalDataTable {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitExpressions() {
                this.GPPercentColumn.Expression = "iif(AmountET<>0, GP/AmountET, 0)*100";
                this.ASPColumn.Expression = "iif(Qty<>0, Amount/Qty, 0)";
                this.AvgSalesQtyColumn.Expression = "Last7DaysSalesQty/7";
                this.ITOCColumn.Expression = "iif(AvgSalesQty<>0, Onhand/AvgSalesQty,Onhand)";
                this.WWSQtyPercentColumn.Expression = "iif(Qty<>0, WWSQty/Qty*100, 0)";
                this.WWSAmountPercentColumn.Expression = "iif(Amount<>0, WWSAmount/Amount*100, 0)";
                this.WWSGPPercentColumn.Expression = "iif(GP<>0, WWSGP/GP*100, 0)";
                this.ScoresColumn.Expression = "iif(SurveyStyles<>0, ScoresTotal/SurveyStyles,0)";
                this.CGPPercentColumn.Expression = "iif(CAmountET<>0, CGP/CAmountET, 0)*100";
                this.CAvgSalesQtyColumn.Expression = "CLast7DaysSalesQty/7";
                this.CITOCColumn.Expression = "iif(CAvgSalesQty<>0, COnhand/CAvgSalesQty,COnhand)";
                this.CWWSQtyPercentColumn.Expression = "iif(CQty<>0, CWWSQty/CQty*100, 0)";
                this.CWWSAmountPercentColumn.Expression = "iif(CAmount<>0,CWWSAmount/CAmount*100,0)";
                this.CWWSGPPercentColumn.Expression = "iif(CGP<>0, CWWSGP/CGP*100, 0)";
                this.CScoresColumn.Expression = "iif(CSurveyStyles<>0, CScoresTotal/CSurveyStyles,0)";
                this.DQtyPColumn.Expression = "iif(CQty<>0, (Qty-CQty)/CQty,0)";
                this.DQtyPortionPColumn.Expression = "(QtyPortion-CQtyPortion)";
                this.DAmountPColumn.Expression = "iif( CAmount<>0, (Amount-CAmount)/CAmount, 0 )";
                this.DAmountPortionPColumn.Expression = "(AmountPortion - CAmountPortion)";
                this.DAmountSGPortionPColumn.Expression = "(AmountSGPortion - CAmountSGPortion)";
                this.DAmountETColumn.Expression = "iif( CAmountET<>0, (AmountET-CAmountET)/CAmountET, 0 )";
                this.DGPPColumn.Expression = "iif(CGP<>0,(GP-CGP)/CGP,0)";
                this.DGPPortionPColumn.Expression = "(GPPortion-CGPPortion)";
                this.DGPPercentPColumn.Expression = "(GPPercent - CGPPercent)";
                this.DASPPColumn.Expression = "iif(CASP<>0, (ASP-CASP)/CASP, 0)";
                this.DOnhandPColumn.Expression = "iif( COnhand<>0, (Onhand-COnhand)/COnhand, 0 )";
                this.DTransitPColumn.Expression = "iif( CTransit<>0, (Transit-CTransit)/CTransit, 0 )";
                this.DAvgSalesQtyPColumn.Expression = "iif( CAvgSalesQty<>0, (AvgSalesQty-CAvgSalesQty)/CAvgSalesQty, 0 )";
                this.DITOCPColumn.Expression = "iif(CITOC<>0, (ITOC-CITOC)/CITOC, 0)";
                this.DWWSQtyPercentColumn.Expression = "iif(CWWSQty<>0,(WWSQty-CWWSQty)/CWWSQty,0)";
                this.DWWSQtyPercentPColumn.Expression = "(WWSQtyPercent-CWWSQtyPercent)";
                this.DWWSAmountPercentColumn.Expression = "iif( CWWSAmount<>0, (WWSAmount-CWWSAmount)/CWWSAmount,0 )";
                this.DWWSAmountETPercentColumn.Expression = "iif( CWWSAmountET<>0, (WWSAmountET-CWWSAmountET)/CWWSAmountET,0 )";
                this.DWWSAmountPercentPColumn.Expression = "WWSAmountPercent-CWWSAmountPercent";
                this.DWWSGPPercentColumn.Expression = "iif( CWWSGP<>0, (WWSGP-CWWSGP)/CWWSGP,0 )";
                this.DWWSGPPercentPColumn.Expression = "WWSGPPercent - CWWSGPPercent";
                this.DSurveyStylesPercentColumn.Expression = "iif( CSurveyStyles<>0, (SurveyStyles-CSurveyStyles)/CSurveyStyles,0 )";
                this.DScoresPercentColumn.Expression = "iif( CScores<>0, (Scores-CScores)/CScores,0 )";
                this.DSurveyCountPercentColumn.Expression = "iif( CSurveyCount<>0, (SurveyCount-CSurveyCount)/CSurveyCount,0 )";
                this.DPOUnCompleteQtyPColumn.Expression = "iif( CPOUnCompleteQty<>0, ( POUnCompleteQty-CPOUnCompleteQty)/ CPOUnCompleteQty,0 )";
                this.DPOCompleteQtyPColumn.Expression = "iif( CPOCompleteQty<>0, ( POCompleteQty-CPOCompleteQty)/ CPOCompleteQty,0 )";
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.TotalRowChanged != null)) {
                    this.TotalRowChanged(this, new TotalRowChangeEvent(((TotalRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.TotalRowChanging != null)) {
                    this.TotalRowChanging(this, new TotalRowChangeEvent(((TotalRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.TotalRowDeleted != null)) {
                    this.TotalRowDeleted(this, new TotalRowChangeEvent(((TotalRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.TotalRowDeleting != null)) {
                    this.TotalRowDeleting(this, new TotalRowChangeEvent(((TotalRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveTotalRow(TotalRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                OnlineTop50DS ds = new OnlineTop50DS();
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
                attribute2.FixedValue = "TotalDataTable";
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
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class DesignDataTable {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DesignDataTable() : 
                    this(false) {
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DesignDataTable(bool initExpressions) {
                this.TableName = "Design";
                this.BeginInit();
                this.InitClass();
                if ((initExpressions == true)) {
                    this.InitExpressions();
                }
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DesignDataTable(global::System.Data.DataTable table) {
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
            protected DesignDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DesignColumn {
                get {
                    return this.columnDesign;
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
            public global::System.Data.DataColumn QtyPortionColumn {
                get {
                    return this.columnQtyPortion;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AmountColumn {
                get {
                    return this.columnAmount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AmountPortionColumn {
                get {
                    return this.columnAmountPortion;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AmountSGPortionColumn {
                get {
                    return this.columnAmountSGPortion;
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
            public global::System.Data.DataColumn GPPortionColumn {
                get {
                    return this.columnGPPortion;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GPPercentColumn {
                get {
                    return this.columnGPPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ASPColumn {
                get {
                    return this.columnASP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OnhandColumn {
                get {
                    return this.columnOnhand;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TransitColumn {
                get {
                    return this.columnTransit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Last7DaysSalesQtyColumn {
                get {
                    return this.columnLast7DaysSalesQty;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AvgSalesQtyColumn {
                get {
                    return this.columnAvgSalesQty;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ITOCColumn {
                get {
                    return this.columnITOC;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WWSQtyColumn {
                get {
                    return this.columnWWSQty;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WWSQtyPercentColumn {
                get {
                    return this.columnWWSQtyPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WWSAmountColumn {
                get {
                    return this.columnWWSAmount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WWSAmountETColumn {
                get {
                    return this.columnWWSAmountET;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WWSAmountPercentColumn {
                get {
                    return this.columnWWSAmountPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WWSGPColumn {
                get {
                    return this.columnWWSGP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WWSGPPercentColumn {
                get {
                    return this.columnWWSGPPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SurveyStylesColumn {
                get {
                    return this.columnSurveyStyles;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ScoresColumn {
                get {
                    return this.columnScores;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ScoresTotalColumn {
                get {
                    return this.columnScoresTotal;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SurveyCountColumn {
                get {
                    return this.columnSurveyCount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn POUnCompleteQtyColumn {
                get {
                    return this.columnPOUnCompleteQty;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn POCompleteQtyColumn {
                get {
                    return this.columnPOCompleteQty;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CQtyColumn {
                get {
                    return this.columnCQty;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CQtyPortionColumn {
                get {
                    return this.columnCQtyPortion;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CAmountColumn {
                get {
                    return this.columnCAmount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CAmountPortionColumn {
                get {
                    return this.columnCAmountPortion;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CAmountSGPortionColumn {
                get {
                    return this.columnCAmountSGPortion;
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
            public global::System.Data.DataColumn CGPPortionColumn {
                get {
                    return this.columnCGPPortion;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CGPPercentColumn {
                get {
                    return this.columnCGPPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CASPColumn {
                get {
                    return this.columnCASP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn COnhandColumn {
                get {
                    return this.columnCOnhand;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CTransitColumn {
                get {
                    return this.columnCTransit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CLast7DaysSalesQtyColumn {
                get {
                    return this.columnCLast7DaysSalesQty;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CAvgSalesQtyColumn {
                get {
                    return this.columnCAvgSalesQty;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CITOCColumn {
                get {
                    return this.columnCITOC;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CWWSQtyColumn {
                get {
                    return this.columnCWWSQty;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CWWSQtyPercentColumn {
                get {
                    return this.columnCWWSQtyPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CWWSAmountColumn {
                get {
                    return this.columnCWWSAmount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CWWSAmountETColumn {
                get {
                    return this.columnCWWSAmountET;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CWWSAmountPercentColumn {
                get {
                    return this.columnCWWSAmountPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CWWSGPColumn {
                get {
                    return this.columnCWWSGP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CWWSGPPercentColumn {
                get {
                    return this.columnCWWSGPPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CSurveyStylesColumn {
                get {
                    return this.columnCSurveyStyles;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CScoresColumn {
                get {
                    return this.columnCScores;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CScoresTotalColumn {
                get {
                    return this.columnCScoresTotal;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CSurveyCountColumn {
                get {
                    return this.columnCSurveyCount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CPOUnCompleteQtyColumn {
                get {
                    return this.columnCPOUnCompleteQty;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CPOCompleteQtyColumn {
                get {
                    return this.columnCPOCompleteQty;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DQtyPColumn {
                get {
                    return this.columnDQtyP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DQtyPortionPColumn {
                get {
                    return this.columnDQtyPortionP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DAmountPColumn {
                get {
                    return this.columnDAmountP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DAmountPortionPColumn {
                get {
                    return this.columnDAmountPortionP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DAmountSGPortionPColumn {
                get {
                    return this.columnDAmountSGPortionP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DAmountETColumn {
                get {
                    return this.columnDAmountET;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DGPPColumn {
                get {
                    return this.columnDGPP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DGPPortionPColumn {
                get {
                    return this.columnDGPPortionP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DGPPercentPColumn {
                get {
                    return this.columnDGPPercentP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DASPPColumn {
                get {
                    return this.columnDASPP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DAvgSalesQtyPColumn {
                get {
                    return this.columnDAvgSalesQtyP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DTransitPColumn {
                get {
                    return this.columnDTransitP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DOnhandPColumn {
                get {
                    return this.columnDOnhandP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DITOCPColumn {
                get {
                    return this.columnDITOCP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DWWSQtyPercentColumn {
                get {
                    return this.columnDWWSQtyPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DWWSQtyPercentPColumn {
                get {
                    return this.columnDWWSQtyPercentP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DWWSAmountPercentColumn {
                get {
                    return this.columnDWWSAmountPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DWWSAmountETPercentColumn {
                get {
                    return this.columnDWWSAmountETPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DWWSAmountPercentPColumn {
                get {
                    return this.columnDWWSAmountPercentP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DWWSGPPercentColumn {
                get {
                    return this.columnDWWSGPPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DSurveyStylesPercentColumn {
                get {
                    return this.columnDSurveyStylesPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DScoresPercentColumn {
                get {
                    return this.columnDScoresPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DSurveyCountPercentColumn {
                get {
                    return this.columnDSurveyCountPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DWWSGPPercentPColumn {
                get {
                    return this.columnDWWSGPPercentP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DPOUnCompleteQtyPColumn {
                get {
                    return this.columnDPOUnCompleteQtyP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DPOCompleteQtyPColumn {
                get {
                    return this.columnDPOCompleteQtyP;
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
            public DesignRow this[int index] {
                get {
                    return ((DesignRow)(this.Rows[index]));
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class StyleRowChangeEvent : global::System.EventArgs {
            
            private StyleRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StyleRowChangeEvent(StyleRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StyleRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class TotalRowChangeEvent : global::System.EventArgs {
            
            private TotalRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TotalRowChangeEvent(TotalRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TotalRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class DesignRowChangeEvent : global::System.EventArgs {
            
            private DesignRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DesignRowChangeEvent(DesignRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DesignRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class StyleTypeRowChangeEvent : global::System.EventArgs {
            
            private StyleTypeRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StyleTypeRowChangeEvent(StyleTypeRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StyleTypeRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class StyleDetailRowChangeEvent : global::System.EventArgs {
            
            private StyleDetailRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StyleDetailRowChangeEvent(StyleDetailRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StyleDetailRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class GenderRowChangeEvent : global::System.EventArgs {
            
            private GenderRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GenderRowChangeEvent(GenderRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GenderRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class TopBottomRowChangeEvent : global::System.EventArgs {
            
            private TopBottomRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TopBottomRowChangeEvent(TopBottomRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TopBottomRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class GarmentRowChangeEvent : global::System.EventArgs {
            
            private GarmentRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GarmentRowChangeEvent(GarmentRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GarmentRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
    }
}
