namespace Ixdenex.Report {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("OnlineByItemDS")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public class OnlineByItemDS : global::System.Data.DataSet {
        

        private itemDetailDataTable tableitemDetail;

        private ItemTotalDataTable tableItemTotal;

        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

        public OnlineByItemDS() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
            this.InitExpressions();
        }

        protected OnlineByItemDS(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["itemDetail"] != null)) {
                    base.Tables.Add(new itemDetailDataTable(ds.Tables["itemDetail"]));
                }
                if ((ds.Tables["ItemTotal"] != null)) {
                    base.Tables.Add(new ItemTotalDataTable(ds.Tables["ItemTotal"]));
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
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public itemDetailDataTable itemDetail {
            get {
                return this.tableitemDetail;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ItemTotalDataTable ItemTotal {
            get {
                return this.tableItemTotal;
            }
        }
        
        public override global::System.Data.SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }
        
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }
        
        [global::System.ComponentModel.DefaultValue(true)]
        public new bool EnforceConstraints {
            get {
                return base.EnforceConstraints;
            }
            set {
                base.EnforceConstraints = value;
            }
        }
        
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        public override global::System.Data.DataSet Clone() {
            OnlineByItemDS cln = ((OnlineByItemDS)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["itemDetail"] != null)) {
                    base.Tables.Add(new itemDetailDataTable(ds.Tables["itemDetail"]));
                }
                if ((ds.Tables["ItemTotal"] != null)) {
                    base.Tables.Add(new ItemTotalDataTable(ds.Tables["ItemTotal"]));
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

        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        internal void InitVars() {
            this.InitVars(true);
        }
        
        internal void InitVars(bool initTable) {
            this.tableitemDetail = ((itemDetailDataTable)(base.Tables["itemDetail"]));
            if ((initTable == true)) {
                if ((this.tableitemDetail != null)) {
                    this.tableitemDetail.InitVars();
                }
            }
            this.tableItemTotal = ((ItemTotalDataTable)(base.Tables["ItemTotal"]));
            if ((initTable == true)) {
                if ((this.tableItemTotal != null)) {
                    this.tableItemTotal.InitVars();
                }
            }
        }
        
        private void InitClass() {
            this.DataSetName = "OnlineByItemDS";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/OnlineByItemDS.xsd";
            this.EnforceConstraints = true;
            this.tableitemDetail = new itemDetailDataTable(false);
            base.Tables.Add(this.tableitemDetail);
            this.tableItemTotal = new ItemTotalDataTable(false);
            base.Tables.Add(this.tableItemTotal);
        }
        
        private bool ShouldSerializeitemDetail() {
            return false;
        }
        
        private bool ShouldSerializeItemTotal() {
            return false;
        }
        
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            OnlineByItemDS ds = new OnlineByItemDS();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            xs.Add(ds.GetSchemaSerializable());
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            return type;
        }

        private void InitExpressions() {
			
				this.itemDetail.Last7DayAvgQtyColumn.Expression = "Last7DaySalesQty / 7";
				this.itemDetail.ITOCColumn.Expression = "iif( Last7DayAvgQty<>0, onhand/Last7DayAvgQty, onhand )";
				this.ItemTotal.Last7DayAvgQtyColumn.Expression = "Last7DaySalesQty / 7";
				this.ItemTotal.GPpresentColumn.Expression = "iif( AmountET<>0, GP/AmountET*100, 0 )";
				this.ItemTotal.ITOCColumn.Expression = "iif( Last7DayAvgQty<>0, onhand/Last7DayAvgQty, onhand )";
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public class itemDetailDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnShopCode;

            private global::System.Data.DataColumn columnShop;

            private global::System.Data.DataColumn columnShopLocalName;

            private global::System.Data.DataColumn columnShopEnglishName;

            private global::System.Data.DataColumn columnQty;

            private global::System.Data.DataColumn columnAmount;

            private global::System.Data.DataColumn columnPrice;

            private global::System.Data.DataColumn columnGP;

            private global::System.Data.DataColumn columnGPPercent;

            private global::System.Data.DataColumn columnAP;

            private global::System.Data.DataColumn columnOnhand;

            private global::System.Data.DataColumn columnIntransit;

            private global::System.Data.DataColumn columnLast7DaySalesQty;

            private global::System.Data.DataColumn columnLast7DayAvgQty;

            private global::System.Data.DataColumn columnITOC;

            private itemDetailRowChangeEventHandler itemDetailRowChangedEvent;
            
            private itemDetailRowChangeEventHandler itemDetailRowChangingEvent;
            
            private itemDetailRowChangeEventHandler itemDetailRowDeletedEvent;
            
            private itemDetailRowChangeEventHandler itemDetailRowDeletingEvent;
            
            public itemDetailDataTable() : 
                    this(true) {
            }
            
            internal itemDetailDataTable(bool initExpressions) {
                this.TableName = "itemDetail";
                this.BeginInit();
                this.InitClass();
                if ((initExpressions == true)) {
                    this.InitExpressions();
                }
                this.EndInit();
            }
            
            internal itemDetailDataTable(global::System.Data.DataTable table) {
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
            
            protected itemDetailDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            public global::System.Data.DataColumn ShopCodeColumn {
                get {
                    return this.columnShopCode;
                }
            }
            
            public global::System.Data.DataColumn ShopColumn {
                get {
                    return this.columnShop;
                }
            }
            
            public global::System.Data.DataColumn ShopLocalNameColumn {
                get {
                    return this.columnShopLocalName;
                }
            }
            
            public global::System.Data.DataColumn ShopEnglishNameColumn {
                get {
                    return this.columnShopEnglishName;
                }
            }
            
            public global::System.Data.DataColumn QtyColumn {
                get {
                    return this.columnQty;
                }
            }
            
            public global::System.Data.DataColumn AmountColumn {
                get {
                    return this.columnAmount;
                }
            }
            
            public global::System.Data.DataColumn PriceColumn {
                get {
                    return this.columnPrice;
                }
            }
            
            public global::System.Data.DataColumn GPColumn {
                get {
                    return this.columnGP;
                }
            }
            
            public global::System.Data.DataColumn GPPercentColumn {
                get {
                    return this.columnGPPercent;
                }
            }
            
            public global::System.Data.DataColumn APColumn {
                get {
                    return this.columnAP;
                }
            }
            
            public global::System.Data.DataColumn OnhandColumn {
                get {
                    return this.columnOnhand;
                }
            }
            
            public global::System.Data.DataColumn IntransitColumn {
                get {
                    return this.columnIntransit;
                }
            }
            
            public global::System.Data.DataColumn Last7DaySalesQtyColumn {
                get {
                    return this.columnLast7DaySalesQty;
                }
            }
            
            public global::System.Data.DataColumn Last7DayAvgQtyColumn {
                get {
                    return this.columnLast7DayAvgQty;
                }
            }
            
            public global::System.Data.DataColumn ITOCColumn {
                get {
                    return this.columnITOC;
                }
            }
            
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public itemDetailRow this[int index] {
                get {
                    return ((itemDetailRow)(this.Rows[index]));
                }
            }
            
            public event itemDetailRowChangeEventHandler itemDetailRowChanged {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.itemDetailRowChangedEvent = ((itemDetailRowChangeEventHandler)(global::System.Delegate.Combine(this.itemDetailRowChangedEvent, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.itemDetailRowChangedEvent = ((itemDetailRowChangeEventHandler)(global::System.Delegate.Remove(this.itemDetailRowChangedEvent, value)));
                }
            }
            
            public event itemDetailRowChangeEventHandler itemDetailRowChanging {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.itemDetailRowChangingEvent = ((itemDetailRowChangeEventHandler)(global::System.Delegate.Combine(this.itemDetailRowChangingEvent, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.itemDetailRowChangingEvent = ((itemDetailRowChangeEventHandler)(global::System.Delegate.Remove(this.itemDetailRowChangingEvent, value)));
                }
            }
            
            public event itemDetailRowChangeEventHandler itemDetailRowDeleted {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.itemDetailRowDeletedEvent = ((itemDetailRowChangeEventHandler)(global::System.Delegate.Combine(this.itemDetailRowDeletedEvent, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.itemDetailRowDeletedEvent = ((itemDetailRowChangeEventHandler)(global::System.Delegate.Remove(this.itemDetailRowDeletedEvent, value)));
                }
            }
            
            public event itemDetailRowChangeEventHandler itemDetailRowDeleting {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.itemDetailRowDeletingEvent = ((itemDetailRowChangeEventHandler)(global::System.Delegate.Combine(this.itemDetailRowDeletingEvent, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.itemDetailRowDeletingEvent = ((itemDetailRowChangeEventHandler)(global::System.Delegate.Remove(this.itemDetailRowDeletingEvent, value)));
                }
            }
            
            public void AdditemDetailRow(itemDetailRow row) {
                this.Rows.Add(row);
            }
            
            public itemDetailRow AdditemDetailRow(string ShopCode, string Shop, string ShopLocalName, string ShopEnglishName, int Qty, decimal Amount, decimal Price, decimal GP, decimal GPPercent, decimal AP, int Onhand, int Intransit, int Last7DaySalesQty, int Last7DayAvgQty, int ITOC) {
                itemDetailRow rowitemDetailRow = ((itemDetailRow)(this.NewRow()));
                rowitemDetailRow.ItemArray = new object[] {
                        ShopCode,
                        Shop,
                        ShopLocalName,
                        ShopEnglishName,
                        Qty,
                        Amount,
                        Price,
                        GP,
                        GPPercent,
                        AP,
                        Onhand,
                        Intransit,
                        Last7DaySalesQty,
                        Last7DayAvgQty,
                        ITOC};
                this.Rows.Add(rowitemDetailRow);
                return rowitemDetailRow;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            public override global::System.Data.DataTable Clone() {
                itemDetailDataTable cln = ((itemDetailDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new itemDetailDataTable();
            }
            
            internal void InitVars() {
                this.columnShopCode = base.Columns["ShopCode"];
                this.columnShop = base.Columns["Shop"];
                this.columnShopLocalName = base.Columns["ShopLocalName"];
                this.columnShopEnglishName = base.Columns["ShopEnglishName"];
                this.columnQty = base.Columns["Qty"];
                this.columnAmount = base.Columns["Amount"];
                this.columnPrice = base.Columns["Price"];
                this.columnGP = base.Columns["GP"];
                this.columnGPPercent = base.Columns["GPPercent"];
                this.columnAP = base.Columns["AP"];
                this.columnOnhand = base.Columns["Onhand"];
                this.columnIntransit = base.Columns["Intransit"];
                this.columnLast7DaySalesQty = base.Columns["Last7DaySalesQty"];
                this.columnLast7DayAvgQty = base.Columns["Last7DayAvgQty"];
                this.columnITOC = base.Columns["ITOC"];
            }
            
            private void InitClass() {
                this.columnShopCode = new global::System.Data.DataColumn("ShopCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShopCode);
                this.columnShop = new global::System.Data.DataColumn("Shop", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShop);
                this.columnShopLocalName = new global::System.Data.DataColumn("ShopLocalName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShopLocalName);
                this.columnShopEnglishName = new global::System.Data.DataColumn("ShopEnglishName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShopEnglishName);
                this.columnQty = new global::System.Data.DataColumn("Qty", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQty);
                this.columnAmount = new global::System.Data.DataColumn("Amount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAmount);
                this.columnPrice = new global::System.Data.DataColumn("Price", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrice);
                this.columnGP = new global::System.Data.DataColumn("GP", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGP);
                this.columnGPPercent = new global::System.Data.DataColumn("GPPercent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGPPercent);
                this.columnAP = new global::System.Data.DataColumn("AP", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAP);
                this.columnOnhand = new global::System.Data.DataColumn("Onhand", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOnhand);
                this.columnIntransit = new global::System.Data.DataColumn("Intransit", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIntransit);
                this.columnLast7DaySalesQty = new global::System.Data.DataColumn("Last7DaySalesQty", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLast7DaySalesQty);
                this.columnLast7DayAvgQty = new global::System.Data.DataColumn("Last7DayAvgQty", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLast7DayAvgQty);
                this.columnITOC = new global::System.Data.DataColumn("ITOC", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnITOC);
                this.columnShopCode.AllowDBNull = false;
                this.columnShopCode.DefaultValue = "";
                this.columnShopCode.MaxLength = 5;
                this.columnShop.AllowDBNull = false;
                this.columnShop.DefaultValue = "";
                this.columnShop.MaxLength = 6;
                this.columnShopLocalName.AllowDBNull = false;
                this.columnShopLocalName.DefaultValue = "";
                this.columnShopLocalName.MaxLength = 20;
                this.columnShopEnglishName.AllowDBNull = false;
                this.columnShopEnglishName.DefaultValue = "";
                this.columnShopEnglishName.MaxLength = 20;
                this.columnQty.AllowDBNull = false;
                this.columnQty.DefaultValue = ((int)(0));
                this.columnAmount.AllowDBNull = false;
                this.columnAmount.DefaultValue = System.Decimal.Parse("0", global::System.Globalization.CultureInfo.InvariantCulture);
                this.columnPrice.AllowDBNull = false;
                this.columnPrice.DefaultValue = System.Decimal.Parse("0", global::System.Globalization.CultureInfo.InvariantCulture);
                this.columnGP.AllowDBNull = false;
                this.columnGP.DefaultValue = System.Decimal.Parse("0", global::System.Globalization.CultureInfo.InvariantCulture);
                this.columnGPPercent.AllowDBNull = false;
                this.columnGPPercent.DefaultValue = System.Decimal.Parse("0", global::System.Globalization.CultureInfo.InvariantCulture);
                this.columnAP.AllowDBNull = false;
                this.columnAP.DefaultValue = System.Decimal.Parse("0", global::System.Globalization.CultureInfo.InvariantCulture);
                this.columnOnhand.AllowDBNull = false;
                this.columnOnhand.DefaultValue = ((int)(0));
                this.columnIntransit.AllowDBNull = false;
                this.columnIntransit.DefaultValue = ((int)(0));
                this.columnLast7DaySalesQty.AllowDBNull = false;
                this.columnLast7DaySalesQty.DefaultValue = ((int)(0));
                this.columnLast7DayAvgQty.AllowDBNull = false;
                this.columnLast7DayAvgQty.ReadOnly = true;
                this.columnLast7DayAvgQty.DefaultValue = ((int)(0));
                this.columnITOC.AllowDBNull = false;
                this.columnITOC.ReadOnly = true;
                this.columnITOC.DefaultValue = ((int)(0));
            }
            
            public itemDetailRow NewitemDetailRow() {
                return ((itemDetailRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new itemDetailRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(itemDetailRow);
            }
            
            private void InitExpressions() {
				this.Last7DayAvgQtyColumn.Expression = "Last7DaySalesQty / 7";
				this.ITOCColumn.Expression = "iif( Last7DayAvgQty<>0, onhand/Last7DayAvgQty, onhand )";
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.itemDetailRowChangedEvent != null)) {
                    this.itemDetailRowChangedEvent(this, new itemDetailRowChangeEvent(((itemDetailRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.itemDetailRowChangingEvent != null)) {
                    this.itemDetailRowChangingEvent(this, new itemDetailRowChangeEvent(((itemDetailRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.itemDetailRowDeletedEvent != null)) {
                    this.itemDetailRowDeletedEvent(this, new itemDetailRowChangeEvent(((itemDetailRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.itemDetailRowDeletingEvent != null)) {
                    this.itemDetailRowDeletingEvent(this, new itemDetailRowChangeEvent(((itemDetailRow)(e.Row)), e.Action));
                }
            }
            
            public void RemoveitemDetailRow(itemDetailRow row) {
                this.Rows.Remove(row);
            }
            
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                OnlineByItemDS ds = new OnlineByItemDS();
                xs.Add(ds.GetSchemaSerializable());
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
                attribute2.FixedValue = "itemDetailDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                return type;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public class ItemTotalDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnShopCount;

            private global::System.Data.DataColumn columnAmount;

            private global::System.Data.DataColumn columnGP;

            private global::System.Data.DataColumn columnQty;

            private global::System.Data.DataColumn columnonhand;

            private global::System.Data.DataColumn columnintransit;

            private global::System.Data.DataColumn columnLast7daySalesQty;

            private global::System.Data.DataColumn columnLast7DayAvgQty;

            private global::System.Data.DataColumn columnAmountET;

            private global::System.Data.DataColumn columnGPpresent;

            private global::System.Data.DataColumn columnITOC;

            private ItemTotalRowChangeEventHandler ItemTotalRowChangedEvent;
            
            private ItemTotalRowChangeEventHandler ItemTotalRowChangingEvent;
            
            private ItemTotalRowChangeEventHandler ItemTotalRowDeletedEvent;
            
            private ItemTotalRowChangeEventHandler ItemTotalRowDeletingEvent;
            
            public ItemTotalDataTable() : 
                    this(true) {
            }
            
            internal ItemTotalDataTable(bool initExpressions) {
                this.TableName = "ItemTotal";
                this.BeginInit();
                this.InitClass();
                if ((initExpressions == true)) {
                    this.InitExpressions();
                }
                this.EndInit();
            }
            
            internal ItemTotalDataTable(global::System.Data.DataTable table) {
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
            
            protected ItemTotalDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            public global::System.Data.DataColumn ShopCountColumn {
                get {
                    return this.columnShopCount;
                }
            }
            
            public global::System.Data.DataColumn AmountColumn {
                get {
                    return this.columnAmount;
                }
            }
            
            public global::System.Data.DataColumn GPColumn {
                get {
                    return this.columnGP;
                }
            }
            
            public global::System.Data.DataColumn QtyColumn {
                get {
                    return this.columnQty;
                }
            }
            
            public global::System.Data.DataColumn onhandColumn {
                get {
                    return this.columnonhand;
                }
            }
            
            public global::System.Data.DataColumn intransitColumn {
                get {
                    return this.columnintransit;
                }
            }
            
            public global::System.Data.DataColumn Last7daySalesQtyColumn {
                get {
                    return this.columnLast7daySalesQty;
                }
            }
            
            public global::System.Data.DataColumn Last7DayAvgQtyColumn {
                get {
                    return this.columnLast7DayAvgQty;
                }
            }
            
            public global::System.Data.DataColumn AmountETColumn {
                get {
                    return this.columnAmountET;
                }
            }
            
            public global::System.Data.DataColumn GPpresentColumn {
                get {
                    return this.columnGPpresent;
                }
            }
            
            public global::System.Data.DataColumn ITOCColumn {
                get {
                    return this.columnITOC;
                }
            }
            
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public ItemTotalRow this[int index] {
                get {
                    return ((ItemTotalRow)(this.Rows[index]));
                }
            }
            
            public event ItemTotalRowChangeEventHandler ItemTotalRowChanged {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.ItemTotalRowChangedEvent = ((ItemTotalRowChangeEventHandler)(global::System.Delegate.Combine(this.ItemTotalRowChangedEvent, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.ItemTotalRowChangedEvent = ((ItemTotalRowChangeEventHandler)(global::System.Delegate.Remove(this.ItemTotalRowChangedEvent, value)));
                }
            }
            
            public event ItemTotalRowChangeEventHandler ItemTotalRowChanging {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.ItemTotalRowChangingEvent = ((ItemTotalRowChangeEventHandler)(global::System.Delegate.Combine(this.ItemTotalRowChangingEvent, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.ItemTotalRowChangingEvent = ((ItemTotalRowChangeEventHandler)(global::System.Delegate.Remove(this.ItemTotalRowChangingEvent, value)));
                }
            }
            
            public event ItemTotalRowChangeEventHandler ItemTotalRowDeleted {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.ItemTotalRowDeletedEvent = ((ItemTotalRowChangeEventHandler)(global::System.Delegate.Combine(this.ItemTotalRowDeletedEvent, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.ItemTotalRowDeletedEvent = ((ItemTotalRowChangeEventHandler)(global::System.Delegate.Remove(this.ItemTotalRowDeletedEvent, value)));
                }
            }
            
            public event ItemTotalRowChangeEventHandler ItemTotalRowDeleting {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.ItemTotalRowDeletingEvent = ((ItemTotalRowChangeEventHandler)(global::System.Delegate.Combine(this.ItemTotalRowDeletingEvent, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.ItemTotalRowDeletingEvent = ((ItemTotalRowChangeEventHandler)(global::System.Delegate.Remove(this.ItemTotalRowDeletingEvent, value)));
                }
            }
            
            public void AddItemTotalRow(ItemTotalRow row) {
                this.Rows.Add(row);
            }
            
            public ItemTotalRow AddItemTotalRow(int ShopCount, decimal Amount, decimal GP, decimal Qty, int onhand, int intransit, int Last7daySalesQty, int Last7DayAvgQty, decimal AmountET, decimal GPpresent, int ITOC) {
                ItemTotalRow rowItemTotalRow = ((ItemTotalRow)(this.NewRow()));
                rowItemTotalRow.ItemArray = new object[] {
                        ShopCount,
                        Amount,
                        GP,
                        Qty,
                        onhand,
                        intransit,
                        Last7daySalesQty,
                        Last7DayAvgQty,
                        AmountET,
                        GPpresent,
                        ITOC};
                this.Rows.Add(rowItemTotalRow);
                return rowItemTotalRow;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            public override global::System.Data.DataTable Clone() {
                ItemTotalDataTable cln = ((ItemTotalDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new ItemTotalDataTable();
            }
            
            internal void InitVars() {
                this.columnShopCount = base.Columns["ShopCount"];
                this.columnAmount = base.Columns["Amount"];
                this.columnGP = base.Columns["GP"];
                this.columnQty = base.Columns["Qty"];
                this.columnonhand = base.Columns["onhand"];
                this.columnintransit = base.Columns["intransit"];
                this.columnLast7daySalesQty = base.Columns["Last7daySalesQty"];
                this.columnLast7DayAvgQty = base.Columns["Last7DayAvgQty"];
                this.columnAmountET = base.Columns["AmountET"];
                this.columnGPpresent = base.Columns["GPpresent"];
                this.columnITOC = base.Columns["ITOC"];
            }
            
            private void InitClass() {
                this.columnShopCount = new global::System.Data.DataColumn("ShopCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShopCount);
                this.columnAmount = new global::System.Data.DataColumn("Amount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAmount);
                this.columnGP = new global::System.Data.DataColumn("GP", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGP);
                this.columnQty = new global::System.Data.DataColumn("Qty", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQty);
                this.columnonhand = new global::System.Data.DataColumn("onhand", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnonhand);
                this.columnintransit = new global::System.Data.DataColumn("intransit", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnintransit);
                this.columnLast7daySalesQty = new global::System.Data.DataColumn("Last7daySalesQty", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLast7daySalesQty);
                this.columnLast7DayAvgQty = new global::System.Data.DataColumn("Last7DayAvgQty", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLast7DayAvgQty);
                this.columnAmountET = new global::System.Data.DataColumn("AmountET", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAmountET);
                this.columnGPpresent = new global::System.Data.DataColumn("GPpresent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGPpresent);
                this.columnITOC = new global::System.Data.DataColumn("ITOC", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnITOC);
                this.columnShopCount.AllowDBNull = false;
                this.columnShopCount.DefaultValue = ((int)(0));
                this.columnAmount.AllowDBNull = false;
                this.columnAmount.DefaultValue = System.Decimal.Parse("0", global::System.Globalization.CultureInfo.InvariantCulture);
                this.columnGP.AllowDBNull = false;
                this.columnGP.DefaultValue = System.Decimal.Parse("0", global::System.Globalization.CultureInfo.InvariantCulture);
                this.columnQty.AllowDBNull = false;
                this.columnQty.DefaultValue = System.Decimal.Parse("0", global::System.Globalization.CultureInfo.InvariantCulture);
                this.columnonhand.AllowDBNull = false;
                this.columnonhand.DefaultValue = ((int)(0));
                this.columnintransit.AllowDBNull = false;
                this.columnintransit.DefaultValue = ((int)(0));
                this.columnLast7daySalesQty.AllowDBNull = false;
                this.columnLast7daySalesQty.DefaultValue = ((int)(0));
                this.columnLast7DayAvgQty.AllowDBNull = false;
                this.columnLast7DayAvgQty.ReadOnly = true;
                this.columnLast7DayAvgQty.DefaultValue = ((int)(0));
                this.columnAmountET.AllowDBNull = false;
                this.columnAmountET.DefaultValue = System.Decimal.Parse("0", global::System.Globalization.CultureInfo.InvariantCulture);
                this.columnGPpresent.AllowDBNull = false;
                this.columnGPpresent.ReadOnly = true;
                this.columnGPpresent.DefaultValue = System.Decimal.Parse("0", global::System.Globalization.CultureInfo.InvariantCulture);
                this.columnITOC.AllowDBNull = false;
                this.columnITOC.ReadOnly = true;
                this.columnITOC.DefaultValue = ((int)(0));
            }
            
            public ItemTotalRow NewItemTotalRow() {
                return ((ItemTotalRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ItemTotalRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(ItemTotalRow);
            }
            
            private void InitExpressions() {
				this.Last7DayAvgQtyColumn.Expression = "Last7DaySalesQty / 7";
				this.GPpresentColumn.Expression = "iif( AmountET<>0, GP/AmountET*100, 0 )";
				this.ITOCColumn.Expression = "iif( Last7DayAvgQty<>0, onhand/Last7DayAvgQty, onhand )";
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.ItemTotalRowChangedEvent != null)) {
                    this.ItemTotalRowChangedEvent(this, new ItemTotalRowChangeEvent(((ItemTotalRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.ItemTotalRowChangingEvent != null)) {
                    this.ItemTotalRowChangingEvent(this, new ItemTotalRowChangeEvent(((ItemTotalRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.ItemTotalRowDeletedEvent != null)) {
                    this.ItemTotalRowDeletedEvent(this, new ItemTotalRowChangeEvent(((ItemTotalRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.ItemTotalRowDeletingEvent != null)) {
                    this.ItemTotalRowDeletingEvent(this, new ItemTotalRowChangeEvent(((ItemTotalRow)(e.Row)), e.Action));
                }
            }
            
            public void RemoveItemTotalRow(ItemTotalRow row) {
                this.Rows.Remove(row);
            }
            
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                OnlineByItemDS ds = new OnlineByItemDS();
                xs.Add(ds.GetSchemaSerializable());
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
                attribute2.FixedValue = "ItemTotalDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                return type;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class itemDetailRow : global::System.Data.DataRow {
            
            private itemDetailDataTable tableitemDetail;
            
            internal itemDetailRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableitemDetail = ((itemDetailDataTable)(this.Table));
            }
            
            public string ShopCode {
                get {
                    return ((string)(this[this.tableitemDetail.ShopCodeColumn]));
                }
                set {
                    this[this.tableitemDetail.ShopCodeColumn] = value;
                }
            }
            
            public string Shop {
                get {
                    return ((string)(this[this.tableitemDetail.ShopColumn]));
                }
                set {
                    this[this.tableitemDetail.ShopColumn] = value;
                }
            }
            
            public string ShopLocalName {
                get {
                    return ((string)(this[this.tableitemDetail.ShopLocalNameColumn]));
                }
                set {
                    this[this.tableitemDetail.ShopLocalNameColumn] = value;
                }
            }
            
            public string ShopEnglishName {
                get {
                    return ((string)(this[this.tableitemDetail.ShopEnglishNameColumn]));
                }
                set {
                    this[this.tableitemDetail.ShopEnglishNameColumn] = value;
                }
            }
            
            public int Qty {
                get {
                    return ((int)(this[this.tableitemDetail.QtyColumn]));
                }
                set {
                    this[this.tableitemDetail.QtyColumn] = value;
                }
            }
            
            public decimal Amount {
                get {
                    return ((decimal)(this[this.tableitemDetail.AmountColumn]));
                }
                set {
                    this[this.tableitemDetail.AmountColumn] = value;
                }
            }
            
            public decimal Price {
                get {
                    return ((decimal)(this[this.tableitemDetail.PriceColumn]));
                }
                set {
                    this[this.tableitemDetail.PriceColumn] = value;
                }
            }
            
            public decimal GP {
                get {
                    return ((decimal)(this[this.tableitemDetail.GPColumn]));
                }
                set {
                    this[this.tableitemDetail.GPColumn] = value;
                }
            }
            
            public decimal GPPercent {
                get {
                    return ((decimal)(this[this.tableitemDetail.GPPercentColumn]));
                }
                set {
                    this[this.tableitemDetail.GPPercentColumn] = value;
                }
            }
            
            public decimal AP {
                get {
                    return ((decimal)(this[this.tableitemDetail.APColumn]));
                }
                set {
                    this[this.tableitemDetail.APColumn] = value;
                }
            }
            
            public int Onhand {
                get {
                    return ((int)(this[this.tableitemDetail.OnhandColumn]));
                }
                set {
                    this[this.tableitemDetail.OnhandColumn] = value;
                }
            }
            
            public int Intransit {
                get {
                    return ((int)(this[this.tableitemDetail.IntransitColumn]));
                }
                set {
                    this[this.tableitemDetail.IntransitColumn] = value;
                }
            }
            
            public int Last7DaySalesQty {
                get {
                    return ((int)(this[this.tableitemDetail.Last7DaySalesQtyColumn]));
                }
                set {
                    this[this.tableitemDetail.Last7DaySalesQtyColumn] = value;
                }
            }
            
            public int Last7DayAvgQty {
                get {
                    return ((int)(this[this.tableitemDetail.Last7DayAvgQtyColumn]));
                }
                set {
                    this[this.tableitemDetail.Last7DayAvgQtyColumn] = value;
                }
            }
            
            public int ITOC {
                get {
                    return ((int)(this[this.tableitemDetail.ITOCColumn]));
                }
                set {
                    this[this.tableitemDetail.ITOCColumn] = value;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class ItemTotalRow : global::System.Data.DataRow {
            
            private ItemTotalDataTable tableItemTotal;
            
            internal ItemTotalRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableItemTotal = ((ItemTotalDataTable)(this.Table));
            }
            
            public int ShopCount {
                get {
                    return ((int)(this[this.tableItemTotal.ShopCountColumn]));
                }
                set {
                    this[this.tableItemTotal.ShopCountColumn] = value;
                }
            }
            
            public decimal Amount {
                get {
                    return ((decimal)(this[this.tableItemTotal.AmountColumn]));
                }
                set {
                    this[this.tableItemTotal.AmountColumn] = value;
                }
            }
            
            public decimal GP {
                get {
                    return ((decimal)(this[this.tableItemTotal.GPColumn]));
                }
                set {
                    this[this.tableItemTotal.GPColumn] = value;
                }
            }
            
            public decimal Qty {
                get {
                    return ((decimal)(this[this.tableItemTotal.QtyColumn]));
                }
                set {
                    this[this.tableItemTotal.QtyColumn] = value;
                }
            }
            
            public int onhand {
                get {
                    return ((int)(this[this.tableItemTotal.onhandColumn]));
                }
                set {
                    this[this.tableItemTotal.onhandColumn] = value;
                }
            }
            
            public int intransit {
                get {
                    return ((int)(this[this.tableItemTotal.intransitColumn]));
                }
                set {
                    this[this.tableItemTotal.intransitColumn] = value;
                }
            }
            
            public int Last7daySalesQty {
                get {
                    return ((int)(this[this.tableItemTotal.Last7daySalesQtyColumn]));
                }
                set {
                    this[this.tableItemTotal.Last7daySalesQtyColumn] = value;
                }
            }
            
            public int Last7DayAvgQty {
                get {
                    return ((int)(this[this.tableItemTotal.Last7DayAvgQtyColumn]));
                }
                set {
                    this[this.tableItemTotal.Last7DayAvgQtyColumn] = value;
                }
            }
            
            public decimal AmountET {
                get {
                    return ((decimal)(this[this.tableItemTotal.AmountETColumn]));
                }
                set {
                    this[this.tableItemTotal.AmountETColumn] = value;
                }
            }
            
            public decimal GPpresent {
                get {
                    return ((decimal)(this[this.tableItemTotal.GPpresentColumn]));
                }
                set {
                    this[this.tableItemTotal.GPpresentColumn] = value;
                }
            }
            
            public int ITOC {
                get {
                    return ((int)(this[this.tableItemTotal.ITOCColumn]));
                }
                set {
                    this[this.tableItemTotal.ITOCColumn] = value;
                }
            }
        }
        
        /// <summary>
        ///Represents the method that handles itemDetail row change events.
        ///</summary>
        public delegate void itemDetailRowChangeEventHandler(object sender, itemDetailRowChangeEvent e);
        
        /// <summary>
        ///Represents strongly named DataRowChange event.
        ///</summary>
        public class itemDetailRowChangeEvent : global::System.EventArgs {
            
            private itemDetailRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            public itemDetailRowChangeEvent(itemDetailRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public itemDetailRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Represents the method that handles ItemTotal row change events.
        ///</summary>
        public delegate void ItemTotalRowChangeEventHandler(object sender, ItemTotalRowChangeEvent e);
        
        /// <summary>
        ///Represents strongly named DataRowChange event.
        ///</summary>
        public class ItemTotalRowChangeEvent : global::System.EventArgs {
            
            private ItemTotalRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            public ItemTotalRowChangeEvent(ItemTotalRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public ItemTotalRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
    }
}

#pragma warning restore 1591
