using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Ixdenex.Report {
    [Serializable]
    [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [ToolboxItem(true)]
    [XmlSchemaProvider("GetTypedDataSetSchema")]
    [HelpKeyword("vs.data.DataSet")]
    [DesignerCategory("code")]
    [XmlRoot("OnlinePOInfoDS")]
    public class OnlinePOInfoDS : DataSet {
        private POTableDataTable tablePOTable;
        private POStyleDataTable tablePOStyle;
        private SchemaSerializationMode _schemaSerializationMode = SchemaSerializationMode.IncludeSchema;

        [DebuggerNonUserCode]
        public OnlinePOInfoDS() {
            this.BeginInit();
            this.InitClass();
            CollectionChangeEventHandler schemaChangedHandler = new CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
            this.InitExpressions();
        }

        [DebuggerNonUserCode]
        protected OnlinePOInfoDS(SerializationInfo info, StreamingContext context) : base(info, context, false) {
            if (this.IsBinarySerialized(info, context)) {
                this.InitVars(false);
                CollectionChangeEventHandler schemaChangedHandler1 = new CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
            } else {
                string strSchema = (string)info.GetValue("XmlSchema", typeof(string));
                if (this.DetermineSchemaSerializationMode(info, context) == SchemaSerializationMode.IncludeSchema) {
                    DataSet ds = new DataSet();
                    ds.ReadXmlSchema(new XmlTextReader(new StringReader(strSchema)));
                    if (ds.Tables["POTable"] != null) {
                        base.Tables.Add(new POTableDataTable(ds.Tables["POTable"]));
                    }
                    if (ds.Tables["POStyle"] != null) {
                        base.Tables.Add(new POStyleDataTable(ds.Tables["POStyle"]));
                    }
                    this.DataSetName = ds.DataSetName;
                    this.Prefix = ds.Prefix;
                    this.Namespace = ds.Namespace;
                    this.Locale = ds.Locale;
                    this.CaseSensitive = ds.CaseSensitive;
                    this.EnforceConstraints = ds.EnforceConstraints;
                    this.Merge(ds, false, MissingSchemaAction.Add);
                    this.InitVars();
                } else {
                    this.ReadXmlSchema(new XmlTextReader(new StringReader(strSchema)));
                    this.InitExpressions();
                }
                this.GetSerializationData(info, context);
                CollectionChangeEventHandler schemaChangedHandler = new CollectionChangeEventHandler(this.SchemaChanged);
                base.Tables.CollectionChanged += schemaChangedHandler;
                this.Relations.CollectionChanged += schemaChangedHandler;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Browsable(false)]
        [DebuggerNonUserCode]
        public POTableDataTable POTable {
            get {
                return this.tablePOTable;
            }
        }

        [DebuggerNonUserCode]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Browsable(false)]
        public POStyleDataTable POStyle {
            get {
                return this.tablePOStyle;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [DebuggerNonUserCode]
        [Browsable(true)]
        public override SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }

        [DebuggerNonUserCode]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DebuggerNonUserCode]
        public new DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }

        [DebuggerNonUserCode]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [DebuggerNonUserCode]
        public override DataSet Clone() {
            OnlinePOInfoDS cln = (OnlinePOInfoDS)base.Clone();
            cln.InitVars();
            cln.InitExpressions();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }

        [DebuggerNonUserCode]
        protected override bool ShouldSerializeTables() {
            return false;
        }

        [DebuggerNonUserCode]
        protected override bool ShouldSerializeRelations() {
            return false;
        }

        [DebuggerNonUserCode]
        protected override void ReadXmlSerializable(XmlReader reader) {
            if (this.DetermineSchemaSerializationMode(reader) == SchemaSerializationMode.IncludeSchema) {
                this.Reset();
                DataSet ds = new DataSet();
                ds.ReadXml(reader);
                if (ds.Tables["POTable"] != null) {
                    base.Tables.Add(new POTableDataTable(ds.Tables["POTable"]));
                }
                if (ds.Tables["POStyle"] != null) {
                    base.Tables.Add(new POStyleDataTable(ds.Tables["POStyle"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, MissingSchemaAction.Add);
                this.InitVars();
            } else {
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        [DebuggerNonUserCode]
        protected override XmlSchema GetSchemaSerializable() {
            MemoryStream stream = new MemoryStream();
            this.WriteXmlSchema(new XmlTextWriter(stream, null));
            stream.Position = 0;
            return XmlSchema.Read(new XmlTextReader(stream), null);
        }

        [DebuggerNonUserCode]
        internal void InitVars() {
            this.InitVars(true);
        }

        [DebuggerNonUserCode]
        internal void InitVars(bool initTable) {
            this.tablePOTable = (POTableDataTable)base.Tables["POTable"];
            if (initTable) {
                if (this.tablePOTable != null) {
                    this.tablePOTable.InitVars();
                }
            }
            this.tablePOStyle = (POStyleDataTable)base.Tables["POStyle"];
            if (initTable) {
                if (this.tablePOStyle != null) {
                    this.tablePOStyle.InitVars();
                }
            }
        }

        [DebuggerNonUserCode]
        private void InitClass() {
            this.DataSetName = "OnlinePOInfoDS";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/OnlinePOInfoDS.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            this.tablePOTable = new POTableDataTable();
            base.Tables.Add(this.tablePOTable);
            this.tablePOStyle = new POStyleDataTable(false);
            base.Tables.Add(this.tablePOStyle);
        }

        [DebuggerNonUserCode]
        private bool ShouldSerializePOTable() {
            return false;
        }

        [DebuggerNonUserCode]
        private bool ShouldSerializePOStyle() {
            return false;
        }

        [DebuggerNonUserCode]
        private void SchemaChanged(object sender, CollectionChangeEventArgs e) {
            if (e.Action == CollectionChangeAction.Remove) {
                this.InitVars();
            }
        }

        [DebuggerNonUserCode]
        public static XmlSchemaComplexType GetTypedDataSetSchema(XmlSchemaSet xs) {
            OnlinePOInfoDS ds = new OnlinePOInfoDS();
            XmlSchemaComplexType type = new XmlSchemaComplexType();
            XmlSchemaSequence sequence = new XmlSchemaSequence();
            xs.Add(ds.GetSchemaSerializable());
            XmlSchemaAny any = new XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            return type;
        }

        [DebuggerNonUserCode]
        private void InitExpressions() {
            this.POStyle.LeftQtyColumn.Expression = "OrderQty - SentQty";
            this.POStyle.OrderQtyColumn.Expression = "OrderQty0 + OrderQty1 + OrderQty2";
        }

        public delegate void POStyleRowChangeEventHandler(object sender, POStyleRowChangeEvent e);

        public delegate void POTableRowChangeEventHandler(object sender, POTableRowChangeEvent e);

        [Serializable]
        [XmlSchemaProvider("GetTypedTableSchema")]
        [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class POStyleDataTable : DataTable, IEnumerable {
            private DataColumn columnStyle;
            private DataColumn columnDescription;
            private DataColumn columnBuyer;
            private DataColumn columnOrderQty0;
            private DataColumn columnSentQty;
            private DataColumn columnLeftQty;
            private DataColumn columnFOB;
            private DataColumn columnCost;
            private DataColumn columnCurrency;
            private DataColumn columnOrderQty;
            private DataColumn columnOrderQty1;
            private DataColumn columnOrderQty2;

            [DebuggerNonUserCode]
            public POStyleDataTable() : this(false) {
            }

            [DebuggerNonUserCode]
            internal POStyleDataTable(bool initExpressions) {
                this.TableName = "POStyle";
                this.BeginInit();
                this.InitClass();
                if (initExpressions) {
                    this.InitExpressions();
                }
                this.EndInit();
            }

            [DebuggerNonUserCode]
            internal POStyleDataTable(DataTable table) {
                this.TableName = table.TableName;
                if (table.CaseSensitive != table.DataSet.CaseSensitive) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if (table.Locale.ToString() != table.DataSet.Locale.ToString()) {
                    this.Locale = table.Locale;
                }
                if (table.Namespace != table.DataSet.Namespace) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [DebuggerNonUserCode]
            protected POStyleDataTable(SerializationInfo info, StreamingContext context) : base(info, context) {
                this.InitVars();
            }

            [DebuggerNonUserCode]
            public DataColumn StyleColumn {
                get {
                    return this.columnStyle;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn DescriptionColumn {
                get {
                    return this.columnDescription;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn BuyerColumn {
                get {
                    return this.columnBuyer;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn OrderQty0Column {
                get {
                    return this.columnOrderQty0;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn SentQtyColumn {
                get {
                    return this.columnSentQty;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn LeftQtyColumn {
                get {
                    return this.columnLeftQty;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn FOBColumn {
                get {
                    return this.columnFOB;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn CostColumn {
                get {
                    return this.columnCost;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn CurrencyColumn {
                get {
                    return this.columnCurrency;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn OrderQtyColumn {
                get {
                    return this.columnOrderQty;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn OrderQty1Column {
                get {
                    return this.columnOrderQty1;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn OrderQty2Column {
                get {
                    return this.columnOrderQty2;
                }
            }

            [Browsable(false)]
            [DebuggerNonUserCode]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [DebuggerNonUserCode]
            public POStyleRow this[int index] {
                get {
                    return (POStyleRow)this.Rows[index];
                }
            }

            public event POStyleRowChangeEventHandler POStyleRowChanging;

            public event POStyleRowChangeEventHandler POStyleRowChanged;

            public event POStyleRowChangeEventHandler POStyleRowDeleting;

            public event POStyleRowChangeEventHandler POStyleRowDeleted;

            [DebuggerNonUserCode]
            public void AddPOStyleRow(POStyleRow row) {
                this.Rows.Add(row);
            }

            [DebuggerNonUserCode]
            public POStyleRow AddPOStyleRow(string Style, string Description, string Buyer, int OrderQty0, int SentQty, int LeftQty, decimal FOB, decimal Cost, string Currency, int OrderQty, int OrderQty1, int OrderQty2) {
                POStyleRow rowPOStyleRow = (POStyleRow)this.NewRow();
                object[] columnValuesArray = new object[] {
                        Style,
                        Description,
                        Buyer,
                        OrderQty0,
                        SentQty,
                        LeftQty,
                        FOB,
                        Cost,
                        Currency,
                        OrderQty,
                        OrderQty1,
                        OrderQty2};
                rowPOStyleRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowPOStyleRow);
                return rowPOStyleRow;
            }

            [DebuggerNonUserCode]
            public POStyleRow FindByStyle(string Style) {
                return (POStyleRow)this.Rows.Find(new object[] {
                            Style});
            }

            [DebuggerNonUserCode]
            public virtual IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [DebuggerNonUserCode]
            public override DataTable Clone() {
                POStyleDataTable cln = (POStyleDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            [DebuggerNonUserCode]
            protected override DataTable CreateInstance() {
                return new POStyleDataTable();
            }

            [DebuggerNonUserCode]
            internal void InitVars() {
                this.columnStyle = this.Columns["Style"];
                this.columnDescription = this.Columns["Description"];
                this.columnBuyer = this.Columns["Buyer"];
                this.columnOrderQty0 = this.Columns["OrderQty0"];
                this.columnSentQty = this.Columns["SentQty"];
                this.columnLeftQty = this.Columns["LeftQty"];
                this.columnFOB = this.Columns["FOB"];
                this.columnCost = this.Columns["Cost"];
                this.columnCurrency = this.Columns["Currency"];
                this.columnOrderQty = this.Columns["OrderQty"];
                this.columnOrderQty1 = this.Columns["OrderQty1"];
                this.columnOrderQty2 = this.Columns["OrderQty2"];
            }

            [DebuggerNonUserCode]
            private void InitClass() {
                this.columnStyle = new DataColumn("Style", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.columnStyle);
                this.columnDescription = new DataColumn("Description", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.columnDescription);
                this.columnBuyer = new DataColumn("Buyer", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.columnBuyer);
                this.columnOrderQty0 = new DataColumn("OrderQty0", typeof(int), null, MappingType.Element);
                this.Columns.Add(this.columnOrderQty0);
                this.columnSentQty = new DataColumn("SentQty", typeof(int), null, MappingType.Element);
                this.Columns.Add(this.columnSentQty);
                this.columnLeftQty = new DataColumn("LeftQty", typeof(int), null, MappingType.Element);
                this.Columns.Add(this.columnLeftQty);
                this.columnFOB = new DataColumn("FOB", typeof(decimal), null, MappingType.Element);
                this.Columns.Add(this.columnFOB);
                this.columnCost = new DataColumn("Cost", typeof(decimal), null, MappingType.Element);
                this.Columns.Add(this.columnCost);
                this.columnCurrency = new DataColumn("Currency", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.columnCurrency);
                this.columnOrderQty = new DataColumn("OrderQty", typeof(int), null, MappingType.Element);
                this.Columns.Add(this.columnOrderQty);
                this.columnOrderQty1 = new DataColumn("OrderQty1", typeof(int), null, MappingType.Element);
                this.Columns.Add(this.columnOrderQty1);
                this.columnOrderQty2 = new DataColumn("OrderQty2", typeof(int), null, MappingType.Element);
                this.Columns.Add(this.columnOrderQty2);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                                this.columnStyle}, true));
                this.columnStyle.AllowDBNull = false;
                this.columnStyle.Unique = true;
                this.columnStyle.MaxLength = 11;
                this.columnDescription.MaxLength = 50;
                this.columnBuyer.DefaultValue = "";
                this.columnOrderQty0.DefaultValue = 0;
                this.columnSentQty.DefaultValue = 0;
                this.columnLeftQty.ReadOnly = true;
                this.columnLeftQty.DefaultValue = 0;
                this.columnFOB.DefaultValue = 0m;
                this.columnCost.DefaultValue = 0m;
                this.columnOrderQty.ReadOnly = true;
                this.columnOrderQty.DefaultValue = 0;
                this.columnOrderQty1.DefaultValue = 0;
                this.columnOrderQty2.DefaultValue = 0;
            }

            [DebuggerNonUserCode]
            public POStyleRow NewPOStyleRow() {
                return (POStyleRow)this.NewRow();
            }

            [DebuggerNonUserCode]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new POStyleRow(builder);
            }

            [DebuggerNonUserCode]
            protected override Type GetRowType() {
                return typeof(POStyleRow);
            }

            [DebuggerNonUserCode]
            private void InitExpressions() {
                this.LeftQtyColumn.Expression = "OrderQty - SentQty";
                this.OrderQtyColumn.Expression = "OrderQty0 + OrderQty1 + OrderQty2";
            }

            [DebuggerNonUserCode]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if (this.POStyleRowChanged != null) {
                    this.POStyleRowChanged(this, new POStyleRowChangeEvent((POStyleRow)e.Row, e.Action));
                }
            }

            [DebuggerNonUserCode]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if (this.POStyleRowChanging != null) {
                    this.POStyleRowChanging(this, new POStyleRowChangeEvent((POStyleRow)e.Row, e.Action));
                }
            }

            [DebuggerNonUserCode]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if (this.POStyleRowDeleted != null) {
                    this.POStyleRowDeleted(this, new POStyleRowChangeEvent((POStyleRow)e.Row, e.Action));
                }
            }

            [DebuggerNonUserCode]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if (this.POStyleRowDeleting != null) {
                    this.POStyleRowDeleting(this, new POStyleRowChangeEvent((POStyleRow)e.Row, e.Action));
                }
            }

            [DebuggerNonUserCode]
            public void RemovePOStyleRow(POStyleRow row) {
                this.Rows.Remove(row);
            }

            [DebuggerNonUserCode]
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs) {
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                OnlinePOInfoDS ds = new OnlinePOInfoDS();
                xs.Add(ds.GetSchemaSerializable());
                XmlSchemaAny any1 = new XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = 0m;
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                XmlSchemaAny any2 = new XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = 1m;
                any2.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "POStyleDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                return type;
            }
        }

        [Serializable]
        [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [XmlSchemaProvider("GetTypedTableSchema")]
        public class POTableDataTable : DataTable, IEnumerable {
            private DataColumn columnMarket;
            private DataColumn columnPO;
            private DataColumn columnStyle;
            private DataColumn columnOrderDate;
            private DataColumn columnSupplier;
            private DataColumn columnSuppDesc;
            private DataColumn columnDelyDate;
            private DataColumn columnIsConfirm;
            private DataColumn columnOrderQty;
            private DataColumn columnSendQty;
            private DataColumn columnOrderQty0;
            private DataColumn columnFOB;
            private DataColumn columnBuyer;
            private DataColumn columnCost;
            private DataColumn columnStat;
            private DataColumn columnCurrency;
            private DataColumn columnOrderQty1;
            private DataColumn columnOrderQty2;

            [DebuggerNonUserCode]
            public POTableDataTable() {
                this.TableName = "POTable";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [DebuggerNonUserCode]
            internal POTableDataTable(DataTable table) {
                this.TableName = table.TableName;
                if (table.CaseSensitive != table.DataSet.CaseSensitive) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if (table.Locale.ToString() != table.DataSet.Locale.ToString()) {
                    this.Locale = table.Locale;
                }
                if (table.Namespace != table.DataSet.Namespace) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [DebuggerNonUserCode]
            protected POTableDataTable(SerializationInfo info, StreamingContext context) : base(info, context) {
                this.InitVars();
            }

            [DebuggerNonUserCode]
            public DataColumn MarketColumn {
                get {
                    return this.columnMarket;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn POColumn {
                get {
                    return this.columnPO;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn StyleColumn {
                get {
                    return this.columnStyle;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn OrderDateColumn {
                get {
                    return this.columnOrderDate;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn SupplierColumn {
                get {
                    return this.columnSupplier;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn SuppDescColumn {
                get {
                    return this.columnSuppDesc;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn DelyDateColumn {
                get {
                    return this.columnDelyDate;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn IsConfirmColumn {
                get {
                    return this.columnIsConfirm;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn OrderQtyColumn {
                get {
                    return this.columnOrderQty;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn SendQtyColumn {
                get {
                    return this.columnSendQty;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn OrderQty0Column {
                get {
                    return this.columnOrderQty0;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn FOBColumn {
                get {
                    return this.columnFOB;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn BuyerColumn {
                get {
                    return this.columnBuyer;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn CostColumn {
                get {
                    return this.columnCost;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn StatColumn {
                get {
                    return this.columnStat;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn CurrencyColumn {
                get {
                    return this.columnCurrency;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn OrderQty1Column {
                get {
                    return this.columnOrderQty1;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn OrderQty2Column {
                get {
                    return this.columnOrderQty2;
                }
            }

            [Browsable(false)]
            [DebuggerNonUserCode]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [DebuggerNonUserCode]
            public POTableRow this[int index] {
                get {
                    return (POTableRow)this.Rows[index];
                }
            }

            public event POTableRowChangeEventHandler POTableRowChanging;

            public event POTableRowChangeEventHandler POTableRowChanged;

            public event POTableRowChangeEventHandler POTableRowDeleting;

            public event POTableRowChangeEventHandler POTableRowDeleted;

            [DebuggerNonUserCode]
            public void AddPOTableRow(POTableRow row) {
                this.Rows.Add(row);
            }

            [DebuggerNonUserCode]
            public POTableRow AddPOTableRow(string Market, string PO, string Style, DateTime OrderDate, string Supplier, string SuppDesc, DateTime DelyDate, bool IsConfirm, int OrderQty, int SendQty, int OrderQty0, decimal FOB, string Buyer, decimal Cost, int Stat, string Currency, int OrderQty1, int OrderQty2) {
                POTableRow rowPOTableRow = (POTableRow)this.NewRow();
                object[] columnValuesArray = new object[] {
                        Market,
                        PO,
                        Style,
                        OrderDate,
                        Supplier,
                        SuppDesc,
                        DelyDate,
                        IsConfirm,
                        OrderQty,
                        SendQty,
                        OrderQty0,
                        FOB,
                        Buyer,
                        Cost,
                        Stat,
                        Currency,
                        OrderQty1,
                        OrderQty2};
                rowPOTableRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowPOTableRow);
                return rowPOTableRow;
            }

            [DebuggerNonUserCode]
            public POTableRow FindByMarketPO(string Market, string PO) {
                return (POTableRow)this.Rows.Find(new object[] {
                            Market,
                            PO});
            }

            [DebuggerNonUserCode]
            public virtual IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [DebuggerNonUserCode]
            public override DataTable Clone() {
                POTableDataTable cln = (POTableDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            [DebuggerNonUserCode]
            protected override DataTable CreateInstance() {
                return new POTableDataTable();
            }

            [DebuggerNonUserCode]
            internal void InitVars() {
                this.columnMarket = this.Columns["Market"];
                this.columnPO = this.Columns["PO"];
                this.columnStyle = this.Columns["Style"];
                this.columnOrderDate = this.Columns["OrderDate"];
                this.columnSupplier = this.Columns["Supplier"];
                this.columnSuppDesc = this.Columns["SuppDesc"];
                this.columnDelyDate = this.Columns["DelyDate"];
                this.columnIsConfirm = this.Columns["IsConfirm"];
                this.columnOrderQty = this.Columns["OrderQty"];
                this.columnSendQty = this.Columns["SendQty"];
                this.columnOrderQty0 = this.Columns["OrderQty0"];
                this.columnFOB = this.Columns["FOB"];
                this.columnBuyer = this.Columns["Buyer"];
                this.columnCost = this.Columns["Cost"];
                this.columnStat = this.Columns["Stat"];
                this.columnCurrency = this.Columns["Currency"];
                this.columnOrderQty1 = this.Columns["OrderQty1"];
                this.columnOrderQty2 = this.Columns["OrderQty2"];
            }

            [DebuggerNonUserCode]
            private void InitClass() {
                this.columnMarket = new DataColumn("Market", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.columnMarket);
                this.columnPO = new DataColumn("PO", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.columnPO);
                this.columnStyle = new DataColumn("Style", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.columnStyle);
                this.columnOrderDate = new DataColumn("OrderDate", typeof(DateTime), null, MappingType.Element);
                this.Columns.Add(this.columnOrderDate);
                this.columnSupplier = new DataColumn("Supplier", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.columnSupplier);
                this.columnSuppDesc = new DataColumn("SuppDesc", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.columnSuppDesc);
                this.columnDelyDate = new DataColumn("DelyDate", typeof(DateTime), null, MappingType.Element);
                this.Columns.Add(this.columnDelyDate);
                this.columnIsConfirm = new DataColumn("IsConfirm", typeof(bool), null, MappingType.Element);
                this.Columns.Add(this.columnIsConfirm);
                this.columnOrderQty = new DataColumn("OrderQty", typeof(int), null, MappingType.Element);
                this.Columns.Add(this.columnOrderQty);
                this.columnSendQty = new DataColumn("SendQty", typeof(int), null, MappingType.Element);
                this.Columns.Add(this.columnSendQty);
                this.columnOrderQty0 = new DataColumn("OrderQty0", typeof(int), null, MappingType.Element);
                this.Columns.Add(this.columnOrderQty0);
                this.columnFOB = new DataColumn("FOB", typeof(decimal), null, MappingType.Element);
                this.Columns.Add(this.columnFOB);
                this.columnBuyer = new DataColumn("Buyer", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.columnBuyer);
                this.columnCost = new DataColumn("Cost", typeof(decimal), null, MappingType.Element);
                this.Columns.Add(this.columnCost);
                this.columnStat = new DataColumn("Stat", typeof(int), null, MappingType.Element);
                this.Columns.Add(this.columnStat);
                this.columnCurrency = new DataColumn("Currency", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.columnCurrency);
                this.columnOrderQty1 = new DataColumn("OrderQty1", typeof(int), null, MappingType.Element);
                this.Columns.Add(this.columnOrderQty1);
                this.columnOrderQty2 = new DataColumn("OrderQty2", typeof(int), null, MappingType.Element);
                this.Columns.Add(this.columnOrderQty2);
                this.Constraints.Add(new UniqueConstraint("POTableKey1", new DataColumn[] {
                                this.columnMarket,
                                this.columnPO}, true));
                this.columnMarket.AllowDBNull = false;
                this.columnMarket.MaxLength = 2;
                this.columnPO.AllowDBNull = false;
                this.columnPO.MaxLength = 10;
                this.columnStyle.MaxLength = 11;
                this.columnSupplier.MaxLength = 8;
                this.columnOrderQty0.ReadOnly = true;
                this.columnOrderQty0.DefaultValue = 0;
                this.columnFOB.DefaultValue = 0m;
                this.columnBuyer.DefaultValue = "";
                this.columnCost.DefaultValue = 0m;
                this.columnStat.DefaultValue = 0;
                this.columnOrderQty1.DefaultValue = 0;
                this.columnOrderQty2.DefaultValue = 0;
            }

            [DebuggerNonUserCode]
            public POTableRow NewPOTableRow() {
                return (POTableRow)this.NewRow();
            }

            [DebuggerNonUserCode]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new POTableRow(builder);
            }

            [DebuggerNonUserCode]
            protected override Type GetRowType() {
                return typeof(POTableRow);
            }

            [DebuggerNonUserCode]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if (this.POTableRowChanged != null) {
                    this.POTableRowChanged(this, new POTableRowChangeEvent((POTableRow)e.Row, e.Action));
                }
            }

            [DebuggerNonUserCode]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if (this.POTableRowChanging != null) {
                    this.POTableRowChanging(this, new POTableRowChangeEvent((POTableRow)e.Row, e.Action));
                }
            }

            [DebuggerNonUserCode]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if (this.POTableRowDeleted != null) {
                    this.POTableRowDeleted(this, new POTableRowChangeEvent((POTableRow)e.Row, e.Action));
                }
            }

            [DebuggerNonUserCode]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if (this.POTableRowDeleting != null) {
                    this.POTableRowDeleting(this, new POTableRowChangeEvent((POTableRow)e.Row, e.Action));
                }
            }

            [DebuggerNonUserCode]
            public void RemovePOTableRow(POTableRow row) {
                this.Rows.Remove(row);
            }

            [DebuggerNonUserCode]
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs) {
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                OnlinePOInfoDS ds = new OnlinePOInfoDS();
                xs.Add(ds.GetSchemaSerializable());
                XmlSchemaAny any1 = new XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = 0m;
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                XmlSchemaAny any2 = new XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = 1m;
                any2.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "POTableDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                return type;
            }
        }

        [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class POTableRow : DataRow {
            private POTableDataTable tablePOTable;

            [DebuggerNonUserCode]
            internal POTableRow(DataRowBuilder rb) : base(rb) {
                this.tablePOTable = (POTableDataTable)this.Table;
            }

            [DebuggerNonUserCode]
            public string Market {
                get {
                    return (string)this[this.tablePOTable.MarketColumn];
                }
                set {
                    this[this.tablePOTable.MarketColumn] = value;
                }
            }

            [DebuggerNonUserCode]
            public string PO {
                get {
                    return (string)this[this.tablePOTable.POColumn];
                }
                set {
                    this[this.tablePOTable.POColumn] = value;
                }
            }

            [DebuggerNonUserCode]
            public string Style {
                get {
                    try {
                        return (string)this[this.tablePOTable.StyleColumn];
                    } catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column 'Style' in table 'POTable' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePOTable.StyleColumn] = value;
                }
            }

            [DebuggerNonUserCode]
            public DateTime OrderDate {
                get {
                    try {
                        return (DateTime)this[this.tablePOTable.OrderDateColumn];
                    } catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column 'OrderDate' in table 'POTable' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePOTable.OrderDateColumn] = value;
                }
            }

            [DebuggerNonUserCode]
            public string Supplier {
                get {
                    try {
                        return (string)this[this.tablePOTable.SupplierColumn];
                    } catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column 'Supplier' in table 'POTable' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePOTable.SupplierColumn] = value;
                }
            }

            [DebuggerNonUserCode]
            public string SuppDesc {
                get {
                    try {
                        return (string)this[this.tablePOTable.SuppDescColumn];
                    } catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column 'SuppDesc' in table 'POTable' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePOTable.SuppDescColumn] = value;
                }
            }

            [DebuggerNonUserCode]
            public DateTime DelyDate {
                get {
                    try {
                        return (DateTime)this[this.tablePOTable.DelyDateColumn];
                    } catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column 'DelyDate' in table 'POTable' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePOTable.DelyDateColumn] = value;
                }
            }

            [DebuggerNonUserCode]
            public bool IsConfirm {
                get {
                    try {
                        return (bool)this[this.tablePOTable.IsConfirmColumn];
                    } catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column 'IsConfirm' in table 'POTable' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePOTable.IsConfirmColumn] = value;
                }
            }

            [DebuggerNonUserCode]
            public int OrderQty {
                get {
                    try {
                        return (int)this[this.tablePOTable.OrderQtyColumn];
                    } catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column 'OrderQty' in table 'POTable' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePOTable.OrderQtyColumn] = value;
                }
            }

            [DebuggerNonUserCode]
            public int SendQty {
                get {
                    try {
                        return (int)this[this.tablePOTable.SendQtyColumn];
                    } catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column 'SendQty' in table 'POTable' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePOTable.SendQtyColumn] = value;
                }
            }

            [DebuggerNonUserCode]
            public int OrderQty0 {
                get {
                    try {
                        return (int)this[this.tablePOTable.OrderQty0Column];
                    } catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column 'OrderQty0' in table 'POTable' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePOTable.OrderQty0Column] = value;
                }
            }

            [DebuggerNonUserCode]
            public decimal FOB {
                get {
                    try {
                        return (decimal)this[this.tablePOTable.FOBColumn];
                    } catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column 'FOB' in table 'POTable' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePOTable.FOBColumn] = value;
                }
            }

            [DebuggerNonUserCode]
            public string Buyer {
                get {
                    try {
                        return (string)this[this.tablePOTable.BuyerColumn];
                    } catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column 'Buyer' in table 'POTable' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePOTable.BuyerColumn] = value;
                }
            }

            [DebuggerNonUserCode]
            public decimal Cost {
                get {
                    try {
                        return (decimal)this[this.tablePOTable.CostColumn];
                    } catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column 'Cost' in table 'POTable' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePOTable.CostColumn] = value;
                }
            }

            [DebuggerNonUserCode]
            public int Stat {
                get {
                    try {
                        return (int)this[this.tablePOTable.StatColumn];
                    } catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column 'Stat' in table 'POTable' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePOTable.StatColumn] = value;
                }
            }

            [DebuggerNonUserCode]
            public string Currency {
                get {
                    try {
                        return (string)this[this.tablePOTable.CurrencyColumn];
                    } catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column 'Currency' in table 'POTable' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePOTable.CurrencyColumn] = value;
                }
            }

            [DebuggerNonUserCode]
            public int OrderQty1 {
                get {
                    try {
                        return (int)this[this.tablePOTable.OrderQty1Column];
                    } catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column 'OrderQty1' in table 'POTable' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePOTable.OrderQty1Column] = value;
                }
            }

            [DebuggerNonUserCode]
            public int OrderQty2 {
                get {
                    try {
                        return (int)this[this.tablePOTable.OrderQty2Column];
                    } catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column 'OrderQty2' in table 'POTable' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePOTable.OrderQty2Column] = value;
                }
            }

            [DebuggerNonUserCode]
            public bool IsStyleNull() {
                return this.IsNull(this.tablePOTable.StyleColumn);
            }

            [DebuggerNonUserCode]
            public void SetStyleNull() {
                this[this.tablePOTable.StyleColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsOrderDateNull() {
                return this.IsNull(this.tablePOTable.OrderDateColumn);
            }

            [DebuggerNonUserCode]
            public void SetOrderDateNull() {
                this[this.tablePOTable.OrderDateColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsSupplierNull() {
                return this.IsNull(this.tablePOTable.SupplierColumn);
            }

            [DebuggerNonUserCode]
            public void SetSupplierNull() {
                this[this.tablePOTable.SupplierColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsSuppDescNull() {
                return this.IsNull(this.tablePOTable.SuppDescColumn);
            }

            [DebuggerNonUserCode]
            public void SetSuppDescNull() {
                this[this.tablePOTable.SuppDescColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsDelyDateNull() {
                return this.IsNull(this.tablePOTable.DelyDateColumn);
            }

            [DebuggerNonUserCode]
            public void SetDelyDateNull() {
                this[this.tablePOTable.DelyDateColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsIsConfirmNull() {
                return this.IsNull(this.tablePOTable.IsConfirmColumn);
            }

            [DebuggerNonUserCode]
            public void SetIsConfirmNull() {
                this[this.tablePOTable.IsConfirmColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsOrderQtyNull() {
                return this.IsNull(this.tablePOTable.OrderQtyColumn);
            }

            [DebuggerNonUserCode]
            public void SetOrderQtyNull() {
                this[this.tablePOTable.OrderQtyColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsSendQtyNull() {
                return this.IsNull(this.tablePOTable.SendQtyColumn);
            }

            [DebuggerNonUserCode]
            public void SetSendQtyNull() {
                this[this.tablePOTable.SendQtyColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsOrderQty0Null() {
                return this.IsNull(this.tablePOTable.OrderQty0Column);
            }

            [DebuggerNonUserCode]
            public void SetOrderQty0Null() {
                this[this.tablePOTable.OrderQty0Column] = Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsFOBNull() {
                return this.IsNull(this.tablePOTable.FOBColumn);
            }

            [DebuggerNonUserCode]
            public void SetFOBNull() {
                this[this.tablePOTable.FOBColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsBuyerNull() {
                return this.IsNull(this.tablePOTable.BuyerColumn);
            }

            [DebuggerNonUserCode]
            public void SetBuyerNull() {
                this[this.tablePOTable.BuyerColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsCostNull() {
                return this.IsNull(this.tablePOTable.CostColumn);
            }

            [DebuggerNonUserCode]
            public void SetCostNull() {
                this[this.tablePOTable.CostColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsStatNull() {
                return this.IsNull(this.tablePOTable.StatColumn);
            }

            [DebuggerNonUserCode]
            public void SetStatNull() {
                this[this.tablePOTable.StatColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsCurrencyNull() {
                return this.IsNull(this.tablePOTable.CurrencyColumn);
            }

            [DebuggerNonUserCode]
            public void SetCurrencyNull() {
                this[this.tablePOTable.CurrencyColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsOrderQty1Null() {
                return this.IsNull(this.tablePOTable.OrderQty1Column);
            }

            [DebuggerNonUserCode]
            public void SetOrderQty1Null() {
                this[this.tablePOTable.OrderQty1Column] = Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsOrderQty2Null() {
                return this.IsNull(this.tablePOTable.OrderQty2Column);
            }

            [DebuggerNonUserCode]
            public void SetOrderQty2Null() {
                this[this.tablePOTable.OrderQty2Column] = Convert.DBNull;
            }
        }

        [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class POStyleRow : DataRow {
            private POStyleDataTable tablePOStyle;

            [DebuggerNonUserCode]
            internal POStyleRow(DataRowBuilder rb) : base(rb) {
                this.tablePOStyle = (POStyleDataTable)this.Table;
            }

            [DebuggerNonUserCode]
            public string Style {
                get {
                    return (string)this[this.tablePOStyle.StyleColumn];
                }
                set {
                    this[this.tablePOStyle.StyleColumn] = value;
                }
            }

            [DebuggerNonUserCode]
            public string Description {
                get {
                    try {
                        return (string)this[this.tablePOStyle.DescriptionColumn];
                    } catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column 'Description' in table 'POStyle' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePOStyle.DescriptionColumn] = value;
                }
            }

            [DebuggerNonUserCode]
            public string Buyer {
                get {
                    try {
                        return (string)this[this.tablePOStyle.BuyerColumn];
                    } catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column 'Buyer' in table 'POStyle' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePOStyle.BuyerColumn] = value;
                }
            }

            [DebuggerNonUserCode]
            public int OrderQty0 {
                get {
                    try {
                        return (int)this[this.tablePOStyle.OrderQty0Column];
                    } catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column 'OrderQty0' in table 'POStyle' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePOStyle.OrderQty0Column] = value;
                }
            }

            [DebuggerNonUserCode]
            public int SentQty {
                get {
                    try {
                        return (int)this[this.tablePOStyle.SentQtyColumn];
                    } catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column 'SentQty' in table 'POStyle' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePOStyle.SentQtyColumn] = value;
                }
            }

            [DebuggerNonUserCode]
            public int LeftQty {
                get {
                    try {
                        return (int)this[this.tablePOStyle.LeftQtyColumn];
                    } catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column 'LeftQty' in table 'POStyle' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePOStyle.LeftQtyColumn] = value;
                }
            }

            [DebuggerNonUserCode]
            public decimal FOB {
                get {
                    try {
                        return (decimal)this[this.tablePOStyle.FOBColumn];
                    } catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column 'FOB' in table 'POStyle' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePOStyle.FOBColumn] = value;
                }
            }

            [DebuggerNonUserCode]
            public decimal Cost {
                get {
                    try {
                        return (decimal)this[this.tablePOStyle.CostColumn];
                    } catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column 'Cost' in table 'POStyle' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePOStyle.CostColumn] = value;
                }
            }

            [DebuggerNonUserCode]
            public string Currency {
                get {
                    try {
                        return (string)this[this.tablePOStyle.CurrencyColumn];
                    } catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column 'Currency' in table 'POStyle' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePOStyle.CurrencyColumn] = value;
                }
            }

            [DebuggerNonUserCode]
            public int OrderQty {
                get {
                    try {
                        return (int)this[this.tablePOStyle.OrderQtyColumn];
                    } catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column 'OrderQty' in table 'POStyle' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePOStyle.OrderQtyColumn] = value;
                }
            }

            [DebuggerNonUserCode]
            public int OrderQty1 {
                get {
                    try {
                        return (int)this[this.tablePOStyle.OrderQty1Column];
                    } catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column 'OrderQty1' in table 'POStyle' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePOStyle.OrderQty1Column] = value;
                }
            }

            [DebuggerNonUserCode]
            public int OrderQty2 {
                get {
                    try {
                        return (int)this[this.tablePOStyle.OrderQty2Column];
                    } catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column 'OrderQty2' in table 'POStyle' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePOStyle.OrderQty2Column] = value;
                }
            }

            [DebuggerNonUserCode]
            public bool IsDescriptionNull() {
                return this.IsNull(this.tablePOStyle.DescriptionColumn);
            }

            [DebuggerNonUserCode]
            public void SetDescriptionNull() {
                this[this.tablePOStyle.DescriptionColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsBuyerNull() {
                return this.IsNull(this.tablePOStyle.BuyerColumn);
            }

            [DebuggerNonUserCode]
            public void SetBuyerNull() {
                this[this.tablePOStyle.BuyerColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsOrderQty0Null() {
                return this.IsNull(this.tablePOStyle.OrderQty0Column);
            }

            [DebuggerNonUserCode]
            public void SetOrderQty0Null() {
                this[this.tablePOStyle.OrderQty0Column] = Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsSentQtyNull() {
                return this.IsNull(this.tablePOStyle.SentQtyColumn);
            }

            [DebuggerNonUserCode]
            public void SetSentQtyNull() {
                this[this.tablePOStyle.SentQtyColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsLeftQtyNull() {
                return this.IsNull(this.tablePOStyle.LeftQtyColumn);
            }

            [DebuggerNonUserCode]
            public void SetLeftQtyNull() {
                this[this.tablePOStyle.LeftQtyColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsFOBNull() {
                return this.IsNull(this.tablePOStyle.FOBColumn);
            }

            [DebuggerNonUserCode]
            public void SetFOBNull() {
                this[this.tablePOStyle.FOBColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsCostNull() {
                return this.IsNull(this.tablePOStyle.CostColumn);
            }

            [DebuggerNonUserCode]
            public void SetCostNull() {
                this[this.tablePOStyle.CostColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsCurrencyNull() {
                return this.IsNull(this.tablePOStyle.CurrencyColumn);
            }

            [DebuggerNonUserCode]
            public void SetCurrencyNull() {
                this[this.tablePOStyle.CurrencyColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsOrderQtyNull() {
                return this.IsNull(this.tablePOStyle.OrderQtyColumn);
            }

            [DebuggerNonUserCode]
            public void SetOrderQtyNull() {
                this[this.tablePOStyle.OrderQtyColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsOrderQty1Null() {
                return this.IsNull(this.tablePOStyle.OrderQty1Column);
            }

            [DebuggerNonUserCode]
            public void SetOrderQty1Null() {
                this[this.tablePOStyle.OrderQty1Column] = Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsOrderQty2Null() {
                return this.IsNull(this.tablePOStyle.OrderQty2Column);
            }

            [DebuggerNonUserCode]
            public void SetOrderQty2Null() {
                this[this.tablePOStyle.OrderQty2Column] = Convert.DBNull;
            }
        }

        [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class POTableRowChangeEvent : EventArgs {
            private POTableRow eventRow;
            private DataRowAction eventAction;

            [DebuggerNonUserCode]
            public POTableRowChangeEvent(POTableRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [DebuggerNonUserCode]
            public POTableRow Row {
                get {
                    return this.eventRow;
                }
            }

            [DebuggerNonUserCode]
            public DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class POStyleRowChangeEvent : EventArgs {
            private POStyleRow eventRow;
            private DataRowAction eventAction;

            [DebuggerNonUserCode]
            public POStyleRowChangeEvent(POStyleRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [DebuggerNonUserCode]
            public POStyleRow Row {
                get {
                    return this.eventRow;
                }
            }

            [DebuggerNonUserCode]
            public DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
    }
}
