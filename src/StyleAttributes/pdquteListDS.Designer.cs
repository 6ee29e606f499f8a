namespace Ixdenex.StyleAttributes {
    /// <summary>
    ///The quotation list (price sheet) of a brand, season and category with its look-up tables.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class pdquteListDS : global::System.Data.DataSet {
        public pdquteListDS() {
            this.DataSetName = "pdquteListDS";
            base.Tables.Add(new AgentCostDataTable());
            base.Tables.Add(new StyleColorDataTable());
            base.Tables.Add(new ColorFabricDataTable());
            base.Tables.Add(new SupplierDataTable());
            base.Tables.Add(new FabricTableDataTable());
            base.Tables.Add(new StyleDescDataTable());
            base.Tables.Add(new pdquteTabelDataTable());
        }


        public AgentCostDataTable AgentCost {
            get { return ((AgentCostDataTable)(base.Tables["AgentCost"])); }
        }

        public StyleColorDataTable StyleColor {
            get { return ((StyleColorDataTable)(base.Tables["StyleColor"])); }
        }

        public ColorFabricDataTable ColorFabric {
            get { return ((ColorFabricDataTable)(base.Tables["ColorFabric"])); }
        }

        public SupplierDataTable Supplier {
            get { return ((SupplierDataTable)(base.Tables["Supplier"])); }
        }

        public FabricTableDataTable FabricTable {
            get { return ((FabricTableDataTable)(base.Tables["FabricTable"])); }
        }

        public StyleDescDataTable StyleDesc {
            get { return ((StyleDescDataTable)(base.Tables["StyleDesc"])); }
        }

        public pdquteTabelDataTable pdquteTabel {
            get { return ((pdquteTabelDataTable)(base.Tables["pdquteTabel"])); }
        }

        public override global::System.Data.DataSet Clone() {
            return new pdquteListDS();
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class AgentCostDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            public AgentCostDataTable() {
                this.TableName = "AgentCost";
                this.Columns.Add("StyleCode", typeof(string));
                this.Columns.Add("Supplier", typeof(string));
                this.Columns.Add("MarketGroupID", typeof(int));
                this.Columns.Add("Color", typeof(string));
                this.Columns.Add("Cost", typeof(decimal));
                this.Columns.Add("Currency", typeof(string));
                this.Columns.Add("EffectiveDate", typeof(global::System.DateTime));
                this.PrimaryKey = new global::System.Data.DataColumn[] { this.Columns["StyleCode"], this.Columns["Color"], this.Columns["MarketGroupID"], this.Columns["Supplier"], this.Columns["EffectiveDate"] };
            }

            public int Count {
                get { return this.Rows.Count; }
            }

            public AgentCostRow this[int index] {
                get { return ((AgentCostRow)(this.Rows[index])); }
            }

            public void AddAgentCostRow(AgentCostRow row) {
                this.Rows.Add(row);
            }

            public AgentCostRow NewAgentCostRow() {
                return ((AgentCostRow)(this.NewRow()));
            }

            public AgentCostRow FindByStyleCodeColorMarketGroupIDSupplierEffectiveDate(string StyleCode, string Color, int MarketGroupID, string Supplier, global::System.DateTime EffectiveDate) {
                return ((AgentCostRow)(this.Rows.Find(new object[] { StyleCode, Color, MarketGroupID, Supplier, EffectiveDate })));
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new AgentCostDataTable();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new AgentCostRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(AgentCostRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class AgentCostRow : global::System.Data.DataRow {
            internal AgentCostRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }

            public string StyleCode {
                get { return ((string)(this["StyleCode"])); }
                set { this["StyleCode"] = value; }
            }

            public string Supplier {
                get { return ((string)(this["Supplier"])); }
                set { this["Supplier"] = value; }
            }

            public int MarketGroupID {
                get { return ((int)(this["MarketGroupID"])); }
                set { this["MarketGroupID"] = value; }
            }

            public string Color {
                get { return ((string)(this["Color"])); }
                set { this["Color"] = value; }
            }

            public decimal Cost {
                get { return ((decimal)(this["Cost"])); }
                set { this["Cost"] = value; }
            }

            public string Currency {
                get { return ((string)(this["Currency"])); }
                set { this["Currency"] = value; }
            }

            public global::System.DateTime EffectiveDate {
                get { return ((global::System.DateTime)(this["EffectiveDate"])); }
                set { this["EffectiveDate"] = value; }
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class StyleColorDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            public StyleColorDataTable() {
                this.TableName = "StyleColor";
                this.Columns.Add("StyleCode", typeof(string));
                this.Columns.Add("Color", typeof(string));
                this.Columns.Add("Desc", typeof(string));
            }

            public int Count {
                get { return this.Rows.Count; }
            }

            public StyleColorRow this[int index] {
                get { return ((StyleColorRow)(this.Rows[index])); }
            }

            public void AddStyleColorRow(StyleColorRow row) {
                this.Rows.Add(row);
            }

            public StyleColorRow NewStyleColorRow() {
                return ((StyleColorRow)(this.NewRow()));
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new StyleColorDataTable();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new StyleColorRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(StyleColorRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class StyleColorRow : global::System.Data.DataRow {
            internal StyleColorRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }

            public string StyleCode {
                get { return ((string)(this["StyleCode"])); }
                set { this["StyleCode"] = value; }
            }

            public string Color {
                get { return ((string)(this["Color"])); }
                set { this["Color"] = value; }
            }

            public string Desc {
                get { return ((string)(this["Desc"])); }
                set { this["Desc"] = value; }
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class ColorFabricDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            public ColorFabricDataTable() {
                this.TableName = "ColorFabric";
                this.Columns.Add("Color", typeof(string));
                this.Columns.Add("StyleCode", typeof(string));
                this.Columns.Add("StyleID", typeof(string));
                this.Columns.Add("FabricCode", typeof(string));
                this.PrimaryKey = new global::System.Data.DataColumn[] { this.Columns["StyleCode"], this.Columns["Color"] };
            }

            public int Count {
                get { return this.Rows.Count; }
            }

            public ColorFabricRow this[int index] {
                get { return ((ColorFabricRow)(this.Rows[index])); }
            }

            public void AddColorFabricRow(ColorFabricRow row) {
                this.Rows.Add(row);
            }

            public ColorFabricRow NewColorFabricRow() {
                return ((ColorFabricRow)(this.NewRow()));
            }

            public ColorFabricRow FindByStyleCodeColor(string StyleCode, string Color) {
                return ((ColorFabricRow)(this.Rows.Find(new object[] { StyleCode, Color })));
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new ColorFabricDataTable();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ColorFabricRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(ColorFabricRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ColorFabricRow : global::System.Data.DataRow {
            internal ColorFabricRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }

            public string Color {
                get { return ((string)(this["Color"])); }
                set { this["Color"] = value; }
            }

            public string StyleCode {
                get { return ((string)(this["StyleCode"])); }
                set { this["StyleCode"] = value; }
            }

            public string StyleID {
                get { return ((string)(this["StyleID"])); }
                set { this["StyleID"] = value; }
            }

            public string FabricCode {
                get { return ((string)(this["FabricCode"])); }
                set { this["FabricCode"] = value; }
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class SupplierDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            public SupplierDataTable() {
                this.TableName = "Supplier";
                this.Columns.Add("SupplierCode", typeof(string));
                this.Columns.Add("Payment", typeof(string));
                this.Columns.Add("Description", typeof(string));
                this.Columns.Add("LocalDesc", typeof(string));
            }

            public int Count {
                get { return this.Rows.Count; }
            }

            public SupplierRow this[int index] {
                get { return ((SupplierRow)(this.Rows[index])); }
            }

            public void AddSupplierRow(SupplierRow row) {
                this.Rows.Add(row);
            }

            public SupplierRow NewSupplierRow() {
                return ((SupplierRow)(this.NewRow()));
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new SupplierDataTable();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SupplierRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(SupplierRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class SupplierRow : global::System.Data.DataRow {
            internal SupplierRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }

            public string SupplierCode {
                get { return ((string)(this["SupplierCode"])); }
                set { this["SupplierCode"] = value; }
            }

            public string Payment {
                get { return ((string)(this["Payment"])); }
                set { this["Payment"] = value; }
            }

            public string Description {
                get { return ((string)(this["Description"])); }
                set { this["Description"] = value; }
            }

            public string LocalDesc {
                get { return ((string)(this["LocalDesc"])); }
                set { this["LocalDesc"] = value; }
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class FabricTableDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            public FabricTableDataTable() {
                this.TableName = "FabricTable";
                this.Columns.Add("FabricCode", typeof(string));
                this.Columns.Add("Content", typeof(string));
                this.Columns.Add("Detail", typeof(string));
                this.PrimaryKey = new global::System.Data.DataColumn[] { this.Columns["FabricCode"] };
            }

            public int Count {
                get { return this.Rows.Count; }
            }

            public FabricTableRow this[int index] {
                get { return ((FabricTableRow)(this.Rows[index])); }
            }

            public void AddFabricTableRow(FabricTableRow row) {
                this.Rows.Add(row);
            }

            public FabricTableRow NewFabricTableRow() {
                return ((FabricTableRow)(this.NewRow()));
            }

            public FabricTableRow FindByFabricCode(string FabricCode) {
                return ((FabricTableRow)(this.Rows.Find(new object[] { FabricCode })));
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new FabricTableDataTable();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new FabricTableRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(FabricTableRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class FabricTableRow : global::System.Data.DataRow {
            internal FabricTableRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }

            public string FabricCode {
                get { return ((string)(this["FabricCode"])); }
                set { this["FabricCode"] = value; }
            }

            public string Content {
                get { return ((string)(this["Content"])); }
                set { this["Content"] = value; }
            }

            public string Detail {
                get { return ((string)(this["Detail"])); }
                set { this["Detail"] = value; }
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class StyleDescDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            public StyleDescDataTable() {
                this.TableName = "StyleDesc";
                this.Columns.Add("StyleID", typeof(int));
                this.Columns.Add("StyleCode", typeof(string));
                this.Columns.Add("Desc", typeof(string));
                this.PrimaryKey = new global::System.Data.DataColumn[] { this.Columns["StyleID"] };
            }

            public int Count {
                get { return this.Rows.Count; }
            }

            public StyleDescRow this[int index] {
                get { return ((StyleDescRow)(this.Rows[index])); }
            }

            public void AddStyleDescRow(StyleDescRow row) {
                this.Rows.Add(row);
            }

            public StyleDescRow NewStyleDescRow() {
                return ((StyleDescRow)(this.NewRow()));
            }

            public StyleDescRow FindByStyleID(int StyleID) {
                return ((StyleDescRow)(this.Rows.Find(new object[] { StyleID })));
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new StyleDescDataTable();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new StyleDescRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(StyleDescRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class StyleDescRow : global::System.Data.DataRow {
            internal StyleDescRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }

            public int StyleID {
                get { return ((int)(this["StyleID"])); }
                set { this["StyleID"] = value; }
            }

            public string StyleCode {
                get { return ((string)(this["StyleCode"])); }
                set { this["StyleCode"] = value; }
            }

            public string Desc {
                get { return ((string)(this["Desc"])); }
                set { this["Desc"] = value; }
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class pdquteTabelDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            public pdquteTabelDataTable() {
                this.TableName = "pdquteTabel";
                this.Columns.Add("StyleID", typeof(int));
                this.Columns.Add("StyleCode", typeof(string));
                this.Columns.Add("SupplierCode", typeof(string));
                this.Columns.Add("OldSupplier", typeof(string));
                this.Columns.Add("Color", typeof(string));
                this.Columns.Add("YYPCQty", typeof(double));
                this.Columns.Add("YYPCUnit", typeof(string));
                this.Columns.Add("FabricCode", typeof(string));
                this.Columns.Add("FabricDetail", typeof(string));
                this.Columns.Add("Remark", typeof(string));
                this.Columns.Add("StyleDesc", typeof(string));
                this.Columns.Add("ActiveDate", typeof(global::System.DateTime));
                this.Columns.Add("EndDate", typeof(global::System.DateTime));
                this.Columns.Add("Market", typeof(string));
                this.Columns.Add("ActiveFob", typeof(string));
                this.Columns.Add("Second", typeof(double));
                this.Columns.Add("oldSecond", typeof(double));
                this.Columns.Add("AgentCost", typeof(string));
                this.Columns.Add("isFOB", typeof(bool));
            }

            public int Count {
                get { return this.Rows.Count; }
            }

            public pdquteTabelRow this[int index] {
                get { return ((pdquteTabelRow)(this.Rows[index])); }
            }

            public void AddpdquteTabelRow(pdquteTabelRow row) {
                this.Rows.Add(row);
            }

            public pdquteTabelRow NewpdquteTabelRow() {
                return ((pdquteTabelRow)(this.NewRow()));
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new pdquteTabelDataTable();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new pdquteTabelRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(pdquteTabelRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class pdquteTabelRow : global::System.Data.DataRow {
            internal pdquteTabelRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }

            public int StyleID {
                get { return ((int)(this["StyleID"])); }
                set { this["StyleID"] = value; }
            }

            public string StyleCode {
                get { return ((string)(this["StyleCode"])); }
                set { this["StyleCode"] = value; }
            }

            public string SupplierCode {
                get { return ((string)(this["SupplierCode"])); }
                set { this["SupplierCode"] = value; }
            }

            public string OldSupplier {
                get { return ((string)(this["OldSupplier"])); }
                set { this["OldSupplier"] = value; }
            }

            public string Color {
                get { return ((string)(this["Color"])); }
                set { this["Color"] = value; }
            }

            public double YYPCQty {
                get { return ((double)(this["YYPCQty"])); }
                set { this["YYPCQty"] = value; }
            }

            public string YYPCUnit {
                get { return ((string)(this["YYPCUnit"])); }
                set { this["YYPCUnit"] = value; }
            }

            public string FabricCode {
                get { return ((string)(this["FabricCode"])); }
                set { this["FabricCode"] = value; }
            }

            public string FabricDetail {
                get { return ((string)(this["FabricDetail"])); }
                set { this["FabricDetail"] = value; }
            }

            public string Remark {
                get { return ((string)(this["Remark"])); }
                set { this["Remark"] = value; }
            }

            public string StyleDesc {
                get { return ((string)(this["StyleDesc"])); }
                set { this["StyleDesc"] = value; }
            }

            public global::System.DateTime ActiveDate {
                get { return ((global::System.DateTime)(this["ActiveDate"])); }
                set { this["ActiveDate"] = value; }
            }

            public global::System.DateTime EndDate {
                get { return ((global::System.DateTime)(this["EndDate"])); }
                set { this["EndDate"] = value; }
            }

            public string Market {
                get { return ((string)(this["Market"])); }
                set { this["Market"] = value; }
            }

            public string ActiveFob {
                get { return ((string)(this["ActiveFob"])); }
                set { this["ActiveFob"] = value; }
            }

            public double Second {
                get { return ((double)(this["Second"])); }
                set { this["Second"] = value; }
            }

            public double oldSecond {
                get { return ((double)(this["oldSecond"])); }
                set { this["oldSecond"] = value; }
            }

            public string AgentCost {
                get { return ((string)(this["AgentCost"])); }
                set { this["AgentCost"] = value; }
            }

            public bool isFOB {
                get { return ((bool)(this["isFOB"])); }
                set { this["isFOB"] = value; }
            }
        }
    }
}
