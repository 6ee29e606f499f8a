/*
 * Defines a typed dataset holding one staff sales table, keyed by staff code, with quantity and
 * amount columns and two percentage columns computed by expressions from each row's share of the
 * column total. Every path that builds or rebuilds the dataset (the public constructor,
 * deserialization, Clone and XML reading) ends by pointing the cached table and column fields at
 * the live objects through InitVars, because the typed row properties reach their columns through
 * those fields. Expressions are attached only after the table is in the dataset, and a
 * schema-change handler re-binds the fields when a table is removed.
 */
namespace Ixdenex.Report {
    using System;
    using System.Data;
    using System.Xml;
    using System.Xml.Serialization;
    using System.IO;
    using System.Xml.Schema;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Collections;
    using System.Runtime.Serialization;

    [Serializable()]
    [DesignerCategoryAttribute("code")]
    [ToolboxItem(true)]
    [XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [XmlRootAttribute("OnlineByStaffDS")]
    [HelpKeywordAttribute("vs.data.DataSet")]
    public class OnlineByStaffDS : DataSet {
        private StaffSalesDataTable tableStaffSales;

        /// <summary>
        /// Defaults to IncludeSchema, so serialized output carries the full schema and
        /// deserialization rebuilds the typed table from it.
        /// </summary>
        private SchemaSerializationMode _schemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;

        /// <summary>
        /// Builds the table without expressions inside BeginInit/EndInit, hooks SchemaChanged onto
        /// table and relation changes, and only then sets the percentage expressions through
        /// InitExpressions.
        /// </summary>
        public OnlineByStaffDS() {
            this.BeginInit();
            this.InitClass();
            CollectionChangeEventHandler schemaChangedHandler1 = new CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
            this.InitExpressions();
        }

        /// <summary>
        /// On the binary path the base constructor has already restored the tables, so only the
        /// dataset's table field is re-bound, without touching the column fields. On the XML path
        /// the schema string is read back: in IncludeSchema mode it is parsed into a plain dataset
        /// whose table is wrapped in a typed table and merged in, and otherwise it is read straight
        /// into this dataset and the expressions are set again. GetSerializationData then loads the
        /// rows.
        /// </summary>
        protected OnlineByStaffDS(SerializationInfo info, StreamingContext context) : 
                base(info, context, false) {
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                CollectionChangeEventHandler schemaChangedHandler1 = new CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == SchemaSerializationMode.IncludeSchema)) {
                DataSet ds = new DataSet();
                ds.ReadXmlSchema(new XmlTextReader(new System.IO.StringReader(strSchema)));
                if ((ds.Tables["StaffSales"] != null)) {
                    // The wrapping constructor adds no columns; the Merge with
                    // MissingSchemaAction.Add below brings them in, and InitVars afterwards binds
                    // the column fields.
                    base.Tables.Add(new StaffSalesDataTable(ds.Tables["StaffSales"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXmlSchema(new XmlTextReader(new System.IO.StringReader(strSchema)));
                this.InitExpressions();
            }
            this.GetSerializationData(info, context);
            CollectionChangeEventHandler schemaChangedHandler = new CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Browsable(false)]
        public StaffSalesDataTable StaffSales {
            get {
                return this.tableStaffSales;
            }
        }

        public override SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }

        [DefaultValue(true)]
        public new bool EnforceConstraints {
            get {
                return base.EnforceConstraints;
            }
            set {
                base.EnforceConstraints = value;
            }
        }

        /// <summary>
        /// Sets up the table inside BeginInit/EndInit but, unlike the public constructor, sets no
        /// expressions and attaches no schema-change handler.
        /// </summary>
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        /// <summary>
        /// InitVars re-binds the clone's fields to the table it actually holds rather than to
        /// whatever they pointed at before base.Clone filled it.
        /// </summary>
        public override DataSet Clone() {
            OnlineByStaffDS cln = ((OnlineByStaffDS)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        /// <summary>
        /// Returning false keeps the designer from writing out the table and relation collections,
        /// since the dataset builds them itself.
        /// </summary>
        protected override bool ShouldSerializeTables() {
            return false;
        }

        protected override bool ShouldSerializeRelations() {
            return false;
        }

        /// <summary>
        /// Mirrors the XML half of the serialization constructor. With an inline schema, Reset
        /// clears this dataset and the XML is read into a plain dataset whose table is wrapped and
        /// merged in; otherwise the XML is read directly. Both paths re-bind the fields with
        /// InitVars.
        /// </summary>
        protected override void ReadXmlSerializable(XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                DataSet ds = new DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["StaffSales"] != null)) {
                    base.Tables.Add(new StaffSalesDataTable(ds.Tables["StaffSales"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        protected override XmlSchema GetSchemaSerializable() {
            // The schema is written to a memory stream and read back as an XmlSchema; Position
            // must be reset to 0 between the two, or the reader would start at the end of the
            // stream and find nothing.
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            this.WriteXmlSchema(new XmlTextWriter(stream, null));
            stream.Position = 0;
            return XmlSchema.Read(new XmlTextReader(stream), null);
        }

        internal void InitVars() {
            this.InitVars(true);
        }

        /// <summary>
        /// With initTable false, only the dataset's table field is re-bound; with true, the table's
        /// column fields are re-bound as well. If no table named StaffSales exists, the field
        /// becomes null and the column step is skipped. A StaffSales table of another type makes
        /// the cast throw.
        /// </summary>
        internal void InitVars(bool initTable) {
            this.tableStaffSales = ((StaffSalesDataTable)(base.Tables["StaffSales"]));
            if ((initTable == true)) {
                if ((this.tableStaffSales != null)) {
                    this.tableStaffSales.InitVars();
                }
            }
        }

        /// <summary>
        /// GetTypedTableSchema copies the namespace set here into its fixed namespace attribute.
        /// </summary>
        private void InitClass() {
            this.DataSetName = "OnlineByStaffDS";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/OnlineByStaffDS.xsd";
            this.EnforceConstraints = true;
            // Created with false so no expressions are set here; the public constructor sets them
            // through InitExpressions after EndInit.
            this.tableStaffSales = new StaffSalesDataTable(false);
            base.Tables.Add(this.tableStaffSales);
        }

        private bool ShouldSerializeStaffSales() {
            return false;
        }

        /// <summary>
        /// Only removals matter: removing the StaffSales table turns the cached field to null, so
        /// StaffSales stops returning a table the dataset no longer holds. Additions are ignored.
        /// </summary>
        private void SchemaChanged(object sender, System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }

        /// <summary>
        /// Registers the full dataset schema in the set and describes the dataset element as a
        /// sequence that accepts any element from the dataset namespace.
        /// </summary>
        public static XmlSchemaComplexType GetTypedDataSetSchema(XmlSchemaSet xs) {
            OnlineByStaffDS ds = new OnlineByStaffDS();
            XmlSchemaComplexType type = new XmlSchemaComplexType();
            XmlSchemaSequence sequence = new XmlSchemaSequence();
            xs.Add(ds.GetSchemaSerializable());
            XmlSchemaAny any = new XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            return type;
        }

        /// <summary>
        /// Example: Amount values 200 and 600 sum to 800, giving 200/800*100 = 25 and 600/800*100 =
        /// 75. When the column sum is 0, the iif yields 0 instead of dividing by zero. Sum covers
        /// every row in the table, so adding, removing or changing any row changes every row's
        /// percentage.
        /// </summary>
        private void InitExpressions() {
            this.StaffSales.QtyPersentColumn.Expression = "iif( sum(Qty)<>0, Qty/Sum(Qty)*100, 0 )";
            this.StaffSales.AmountPersentColumn.Expression = "iif( sum(Amount)<>0, Amount/sum(Amount)*100, 0 )";
        }
        
        /// <summary>
        /// Typed table that caches its column fields so row properties can index columns without
        /// looking them up by name. A constructor that skips InitClass must be followed by InitVars
        /// before row properties are used.
        /// </summary>
        [Serializable()]
        [XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public class StaffSalesDataTable : DataTable, System.Collections.IEnumerable {
            private DataColumn columnStaffCode;
            private DataColumn columnStaffName;
            private DataColumn columnQty;
            private DataColumn columnQtyPersent;
            private DataColumn columnAmount;
            private DataColumn columnAmountPersent;

            /// <summary>
            /// Builds the columns and sets the expressions at once, so a table created on its own,
            /// as CreateInstance does, computes percentages without a dataset.
            /// </summary>
            public StaffSalesDataTable() {
                this.TableName = "StaffSales";
                this.BeginInit();
                this.InitClass();
                this.InitExpressions();
                this.EndInit();
            }

            internal StaffSalesDataTable(bool initExpressions) {
                this.TableName = "StaffSales";
                this.BeginInit();
                this.InitClass();
                if ((initExpressions == true)) {
                    this.InitExpressions();
                }
                this.EndInit();
            }

            /// <summary>
            /// Used to wrap a table read from a schema. It copies case sensitivity, locale and
            /// namespace only where the source differs from its dataset, so inherited values stay
            /// inherited, and it creates no columns. A source table with no DataSet makes it throw.
            /// </summary>
            internal StaffSalesDataTable(DataTable table) {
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

            /// <summary>
            /// The base constructor restores columns and rows; InitVars then binds the column
            /// fields to them.
            /// </summary>
            protected StaffSalesDataTable(SerializationInfo info, StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            public DataColumn StaffCodeColumn {
                get {
                    return this.columnStaffCode;
                }
            }

            public DataColumn StaffNameColumn {
                get {
                    return this.columnStaffName;
                }
            }

            public DataColumn QtyColumn {
                get {
                    return this.columnQty;
                }
            }

            public DataColumn QtyPersentColumn {
                get {
                    return this.columnQtyPersent;
                }
            }

            public DataColumn AmountColumn {
                get {
                    return this.columnAmount;
                }
            }

            public DataColumn AmountPersentColumn {
                get {
                    return this.columnAmountPersent;
                }
            }

            /// <summary>
            /// Count and the indexer go straight to Rows; the indexer throws for an index outside
            /// 0..Count-1.
            /// </summary>
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            public StaffSalesRow this[int index] {
                get {
                    return ((StaffSalesRow)(this.Rows[index]));
                }
            }

            public event StaffSalesRowChangeEventHandler StaffSalesRowChanged;

            public event StaffSalesRowChangeEventHandler StaffSalesRowChanging;

            public event StaffSalesRowChangeEventHandler StaffSalesRowDeleted;

            public event StaffSalesRowChangeEventHandler StaffSalesRowDeleting;

            public void AddStaffSalesRow(StaffSalesRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Values are placed by column position in the order StaffCode, StaffName, Qty,
            /// QtyPersent, Amount, AmountPersent, so this order must stay in step with the column
            /// order InitClass creates. A duplicate StaffCode is rejected by the primary key while
            /// constraints are enforced.
            /// </summary>
            public StaffSalesRow AddStaffSalesRow(string StaffCode, string StaffName, int Qty, decimal QtyPersent, decimal Amount, string AmountPersent) {
                StaffSalesRow rowStaffSalesRow = ((StaffSalesRow)(this.NewRow()));
                rowStaffSalesRow.ItemArray = new object[] {
                        StaffCode,
                        StaffName,
                        Qty,
                        QtyPersent,
                        Amount,
                        AmountPersent};
                this.Rows.Add(rowStaffSalesRow);
                return rowStaffSalesRow;
            }

            /// <summary>
            /// Rows.Find needs a primary key, which exists because InitClass marks the StaffCode
            /// unique constraint as the primary key. Returns null when no row has that code.
            /// </summary>
            public StaffSalesRow FindByStaffCode(string StaffCode) {
                return ((StaffSalesRow)(this.Rows.Find(new object[] {
                            StaffCode})));
            }

            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// base.Clone builds the copy starting from CreateInstance; InitVars then binds the
            /// clone's column fields to its own columns.
            /// </summary>
            public override DataTable Clone() {
                StaffSalesDataTable cln = ((StaffSalesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() {
                return new StaffSalesDataTable();
            }

            internal void InitVars() {
                this.columnStaffCode = base.Columns["StaffCode"];
                this.columnStaffName = base.Columns["StaffName"];
                this.columnQty = base.Columns["Qty"];
                this.columnQtyPersent = base.Columns["QtyPersent"];
                this.columnAmount = base.Columns["Amount"];
                this.columnAmountPersent = base.Columns["AmountPersent"];
            }

            /// <summary>
            /// Defines the six columns in the order AddStaffSalesRow relies on. Non-null columns
            /// get defaults ('' or 0) so a new row is valid before its fields are set, and
            /// StaffCode is unique and the primary key. The two percentage columns are read-only
            /// because their values come from expressions, and AmountPersent is the only column
            /// that allows null.
            /// </summary>
            private void InitClass() {
                this.columnStaffCode = new DataColumn("StaffCode", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnStaffCode);
                this.columnStaffName = new DataColumn("StaffName", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnStaffName);
                this.columnQty = new DataColumn("Qty", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnQty);
                this.columnQtyPersent = new DataColumn("QtyPersent", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnQtyPersent);
                this.columnAmount = new DataColumn("Amount", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnAmount);
                this.columnAmountPersent = new DataColumn("AmountPersent", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnAmountPersent);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                                this.columnStaffCode}, true));
                this.columnStaffCode.AllowDBNull = false;
                this.columnStaffCode.Unique = true;
                this.columnStaffCode.Caption = "StuffCode";
                this.columnStaffCode.DefaultValue = ((object)(""));
                this.columnStaffName.AllowDBNull = false;
                this.columnStaffName.Caption = "StuffName";
                this.columnStaffName.DefaultValue = ((object)(""));
                this.columnQty.AllowDBNull = false;
                this.columnQty.DefaultValue = ((object)(0));
                this.columnQtyPersent.AllowDBNull = false;
                this.columnQtyPersent.ReadOnly = true;
                this.columnQtyPersent.DefaultValue = ((object)(0m));
                this.columnAmount.AllowDBNull = false;
                this.columnAmount.DefaultValue = ((object)(0m));
                this.columnAmountPersent.ReadOnly = true;
                // Locale sets the culture this table uses to compare, sort and filter strings.
                this.Locale = new System.Globalization.CultureInfo("zh-CN");
            }

            public StaffSalesRow NewStaffSalesRow() {
                return ((StaffSalesRow)(this.NewRow()));
            }

            /// <summary>
            /// Makes NewRow and the row collection produce StaffSalesRow objects, which the casts
            /// in the indexer and NewStaffSalesRow rely on.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new StaffSalesRow(builder);
            }

            protected override System.Type GetRowType() {
                return typeof(StaffSalesRow);
            }

            private void InitExpressions() {
                this.QtyPersentColumn.Expression = "iif( sum(Qty)<>0, Qty/Sum(Qty)*100, 0 )";
                this.AmountPersentColumn.Expression = "iif( sum(Amount)<>0, Amount/sum(Amount)*100, 0 )";
            }

            /// <summary>
            /// Each row event override lets the base raise the untyped event first, then raises the
            /// typed event with the row cast to StaffSalesRow; the typed event fires only when it
            /// has subscribers.
            /// </summary>
            protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.StaffSalesRowChanged != null)) {
                    this.StaffSalesRowChanged(this, new StaffSalesRowChangeEvent(((StaffSalesRow)(e.Row)), e.Action));
                }
            }

            protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.StaffSalesRowChanging != null)) {
                    this.StaffSalesRowChanging(this, new StaffSalesRowChangeEvent(((StaffSalesRow)(e.Row)), e.Action));
                }
            }

            protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.StaffSalesRowDeleted != null)) {
                    this.StaffSalesRowDeleted(this, new StaffSalesRowChangeEvent(((StaffSalesRow)(e.Row)), e.Action));
                }
            }

            protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.StaffSalesRowDeleting != null)) {
                    this.StaffSalesRowDeleting(this, new StaffSalesRowChangeEvent(((StaffSalesRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Rows.Remove takes the row out at once rather than marking it deleted, so no pending
            /// change is kept for a later update.
            /// </summary>
            public void RemoveStaffSalesRow(StaffSalesRow row) {
                this.Rows.Remove(row);
            }

            /// <summary>
            /// Describes the table element for schema export: any number of optional inline XML
            /// Schema elements, at least one diffgram element, and fixed attributes naming the
            /// dataset namespace and the typed table class. It builds a whole dataset only to
            /// obtain its schema and namespace.
            /// </summary>
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs) {
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                OnlineByStaffDS ds = new OnlineByStaffDS();
                xs.Add(ds.GetSchemaSerializable());
                XmlSchemaAny any1 = new XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                XmlSchemaAny any2 = new XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "StaffSalesDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                return type;
            }
        }

        /// <summary>
        /// Typed row whose properties read and write through the column fields of the owning table,
        /// which is captured at construction.
        /// </summary>
        public class StaffSalesRow : System.Data.DataRow {
            private StaffSalesDataTable tableStaffSales;

            internal StaffSalesRow(System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableStaffSales = ((StaffSalesDataTable)(base.Table));
            }

            /// <summary>
            /// Getters cast directly, so a column holding DBNull would throw InvalidCastException;
            /// the non-null columns avoid this through AllowDBNull false and their defaults.
            /// </summary>
            public string StaffCode {
                get {
                    return ((string)(this[this.tableStaffSales.StaffCodeColumn]));
                }
                set {
                    this[this.tableStaffSales.StaffCodeColumn] = value;
                }
            }

            public string StaffName {
                get {
                    return ((string)(this[this.tableStaffSales.StaffNameColumn]));
                }
                set {
                    this[this.tableStaffSales.StaffNameColumn] = value;
                }
            }

            public int Qty {
                get {
                    return ((int)(this[this.tableStaffSales.QtyColumn]));
                }
                set {
                    this[this.tableStaffSales.QtyColumn] = value;
                }
            }

            public decimal QtyPersent {
                get {
                    return ((decimal)(this[this.tableStaffSales.QtyPersentColumn]));
                }
                set {
                    this[this.tableStaffSales.QtyPersentColumn] = value;
                }
            }

            public decimal Amount {
                get {
                    return ((decimal)(this[this.tableStaffSales.AmountColumn]));
                }
                set {
                    this[this.tableStaffSales.AmountColumn] = value;
                }
            }

            /// <summary>
            /// AmountPersent is the column that may hold null, so its getter turns the failed cast
            /// into StrongTypingException; call IsAmountPersentNull first to avoid it.
            /// </summary>
            public string AmountPersent {
                get {
                    try {
                        return ((string)(this[this.tableStaffSales.AmountPersentColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'AmountPersent\' in table \'StaffSales\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaffSales.AmountPersentColumn] = value;
                }
            }

            public bool IsAmountPersentNull() {
                return this.IsNull(this.tableStaffSales.AmountPersentColumn);
            }

            public void SetAmountPersentNull() {
                this[this.tableStaffSales.AmountPersentColumn] = System.Convert.DBNull;
            }
        }

        /// <summary>
        /// Carries the typed row and the action from the underlying DataRowChangeEventArgs into the
        /// typed row events.
        /// </summary>
        public class StaffSalesRowChangeEvent : System.EventArgs {
            private StaffSalesRow eventRow;
            private System.Data.DataRowAction eventAction;

            public StaffSalesRowChangeEvent(StaffSalesRow row, System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public StaffSalesRow Row {
                get {
                    return this.eventRow;
                }
            }

            public System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        public delegate void StaffSalesRowChangeEventHandler(object sender, StaffSalesRowChangeEvent e);
    }
}
