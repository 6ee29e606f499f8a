namespace Ixdenex.Stock {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class ConsolidationDS : global::System.Data.DataSet {
        private StockDataTable tableStock;
        private UnitSortDataTable tableUnitSort;
        private ActionDataTable tableAction;
        private IndexDataTable tableIndex;

        public ConsolidationDS() {
            this.DataSetName = "ConsolidationDS";
            this.tableStock = new StockDataTable();
            base.Tables.Add(this.tableStock);
            this.tableUnitSort = new UnitSortDataTable();
            base.Tables.Add(this.tableUnitSort);
            this.tableAction = new ActionDataTable();
            base.Tables.Add(this.tableAction);
            this.tableIndex = new IndexDataTable();
            base.Tables.Add(this.tableIndex);
        }

        public StockDataTable Stock {
            get { return this.tableStock; }
        }

        public UnitSortDataTable UnitSort {
            get { return this.tableUnitSort; }
        }

        public ActionDataTable Action {
            get { return this.tableAction; }
        }

        public IndexDataTable Index {
            get { return this.tableIndex; }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class StockDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            public StockDataTable() {
                this.TableName = "Stock";
                this.Columns.Add("Shop", typeof(string));
                this.Columns.Add("ShopLevel", typeof(string));
                this.Columns.Add("Style", typeof(string));
                this.Columns.Add("Color", typeof(string));
                this.Columns.Add("Size", typeof(string));
                this.Columns.Add("SKU", typeof(string));
                this.Columns.Add("SalesQty", typeof(int)).DefaultValue = 0;
                this.Columns.Add("SalesDays", typeof(int)).DefaultValue = 0;
                this.Columns.Add("Onhand", typeof(int)).DefaultValue = 0;
                this.Columns.Add("ConOnhand", typeof(int)).DefaultValue = 0;
                this.Columns.Add("Proposal", typeof(int)).DefaultValue = 0;
                this.Columns.Add("ItemAmount", typeof(decimal)).DefaultValue = 0m;
                this.Columns.Add("TotalAmount", typeof(decimal)).DefaultValue = 0m;
                this.PrimaryKey = new global::System.Data.DataColumn[] { this.Columns["Shop"], this.Columns["SKU"] };
            }

            public int Count {
                get { return this.Rows.Count; }
            }

            public StockRow this[int index] {
                get { return ((StockRow)(this.Rows[index])); }
            }

            public StockRow NewStockRow() {
                return ((StockRow)(this.NewRow()));
            }

            public void AddStockRow(StockRow row) {
                this.Rows.Add(row);
            }

            public StockRow FindByShopSKU(string Shop, string SKU) {
                return ((StockRow)(this.Rows.Find(new object[] {Shop, SKU})));
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new StockDataTable();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new StockRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(StockRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class UnitSortDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            public UnitSortDataTable() {
                this.TableName = "UnitSort";
                this.Columns.Add("Shop", typeof(string));
                this.Columns.Add("ShopLevel", typeof(string));
                this.Columns.Add("Style", typeof(string));
                this.Columns.Add("Color", typeof(string));
                this.Columns.Add("Size", typeof(string));
                this.Columns.Add("SKU", typeof(string));
                this.Columns.Add("SalesQty", typeof(int)).DefaultValue = 0;
                this.Columns.Add("SalesDays", typeof(int)).DefaultValue = 0;
                this.Columns.Add("Onhand", typeof(int)).DefaultValue = 0;
                this.Columns.Add("Sequence", typeof(int)).DefaultValue = 0;
                this.Columns.Add("ItemAmount", typeof(decimal)).DefaultValue = 0m;
                this.Columns.Add("TotalAmount", typeof(decimal)).DefaultValue = 0m;
                // Average sales per day, and days of cover at that rate: the sort criteria AP and ITOC.
                this.Columns.Add("AP", typeof(double), "IIF(SalesDays = 0, 0, Convert(SalesQty, 'System.Double') / SalesDays)");
                this.Columns.Add("ITOC", typeof(double), "IIF(SalesQty = 0, 0, Convert(Onhand, 'System.Double') * SalesDays / SalesQty)");
                this.PrimaryKey = new global::System.Data.DataColumn[] { this.Columns["Shop"], this.Columns["Style"], this.Columns["Color"], this.Columns["Size"] };
            }

            public int Count {
                get { return this.Rows.Count; }
            }

            public UnitSortRow this[int index] {
                get { return ((UnitSortRow)(this.Rows[index])); }
            }

            public UnitSortRow NewUnitSortRow() {
                return ((UnitSortRow)(this.NewRow()));
            }

            public void AddUnitSortRow(UnitSortRow row) {
                this.Rows.Add(row);
            }

            public UnitSortRow FindByShopStyleColorSize(string Shop, string Style, string Color, string Size) {
                return ((UnitSortRow)(this.Rows.Find(new object[] {Shop, Style, Color, Size})));
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new UnitSortDataTable();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new UnitSortRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(UnitSortRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class ActionDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            public ActionDataTable() {
                this.TableName = "Action";
                this.Columns.Add("FromShop", typeof(string));
                this.Columns.Add("ToShop", typeof(string));
                this.Columns.Add("SKU", typeof(string));
                this.Columns.Add("Qty", typeof(int)).DefaultValue = 0;
                this.PrimaryKey = new global::System.Data.DataColumn[] { this.Columns["FromShop"], this.Columns["ToShop"], this.Columns["SKU"] };
            }

            public int Count {
                get { return this.Rows.Count; }
            }

            public ActionRow this[int index] {
                get { return ((ActionRow)(this.Rows[index])); }
            }

            public ActionRow NewActionRow() {
                return ((ActionRow)(this.NewRow()));
            }

            public void AddActionRow(ActionRow row) {
                this.Rows.Add(row);
            }

            public ActionRow FindByFromShopToShopSKU(string FromShop, string ToShop, string SKU) {
                return ((ActionRow)(this.Rows.Find(new object[] {FromShop, ToShop, SKU})));
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new ActionDataTable();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ActionRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(ActionRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class IndexDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            public IndexDataTable() {
                this.TableName = "Index";
                this.Columns.Add("Shop", typeof(string));
                this.Columns.Add("SKU", typeof(string));
                this.Columns.Add("Index", typeof(int)).DefaultValue = 0;
            }

            public int Count {
                get { return this.Rows.Count; }
            }

            public IndexRow this[int index] {
                get { return ((IndexRow)(this.Rows[index])); }
            }

            public IndexRow NewIndexRow() {
                return ((IndexRow)(this.NewRow()));
            }

            public void AddIndexRow(IndexRow row) {
                this.Rows.Add(row);
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new IndexDataTable();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new IndexRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(IndexRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class StockRow : global::System.Data.DataRow {
            internal StockRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public string Shop {
                get { return ((string)(this["Shop"])); }
                set { this["Shop"] = value; }
            }

            public string ShopLevel {
                get { return ((string)(this["ShopLevel"])); }
                set { this["ShopLevel"] = value; }
            }

            public string Style {
                get { return ((string)(this["Style"])); }
                set { this["Style"] = value; }
            }

            public string Color {
                get { return ((string)(this["Color"])); }
                set { this["Color"] = value; }
            }

            public string Size {
                get { return ((string)(this["Size"])); }
                set { this["Size"] = value; }
            }

            public string SKU {
                get { return ((string)(this["SKU"])); }
                set { this["SKU"] = value; }
            }

            public int SalesQty {
                get { return ((int)(this["SalesQty"])); }
                set { this["SalesQty"] = value; }
            }

            public int SalesDays {
                get { return ((int)(this["SalesDays"])); }
                set { this["SalesDays"] = value; }
            }

            public int Onhand {
                get { return ((int)(this["Onhand"])); }
                set { this["Onhand"] = value; }
            }

            public int ConOnhand {
                get { return ((int)(this["ConOnhand"])); }
                set { this["ConOnhand"] = value; }
            }

            public int Proposal {
                get { return ((int)(this["Proposal"])); }
                set { this["Proposal"] = value; }
            }

            public decimal ItemAmount {
                get { return ((decimal)(this["ItemAmount"])); }
                set { this["ItemAmount"] = value; }
            }

            public decimal TotalAmount {
                get { return ((decimal)(this["TotalAmount"])); }
                set { this["TotalAmount"] = value; }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class UnitSortRow : global::System.Data.DataRow {
            internal UnitSortRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public string Shop {
                get { return ((string)(this["Shop"])); }
                set { this["Shop"] = value; }
            }

            public string ShopLevel {
                get { return ((string)(this["ShopLevel"])); }
                set { this["ShopLevel"] = value; }
            }

            public string Style {
                get { return ((string)(this["Style"])); }
                set { this["Style"] = value; }
            }

            public string Color {
                get { return ((string)(this["Color"])); }
                set { this["Color"] = value; }
            }

            public string Size {
                get { return ((string)(this["Size"])); }
                set { this["Size"] = value; }
            }

            public string SKU {
                get { return ((string)(this["SKU"])); }
                set { this["SKU"] = value; }
            }

            public int SalesQty {
                get { return ((int)(this["SalesQty"])); }
                set { this["SalesQty"] = value; }
            }

            public int SalesDays {
                get { return ((int)(this["SalesDays"])); }
                set { this["SalesDays"] = value; }
            }

            public int Onhand {
                get { return ((int)(this["Onhand"])); }
                set { this["Onhand"] = value; }
            }

            public int Sequence {
                get { return ((int)(this["Sequence"])); }
                set { this["Sequence"] = value; }
            }

            public decimal ItemAmount {
                get { return ((decimal)(this["ItemAmount"])); }
                set { this["ItemAmount"] = value; }
            }

            public decimal TotalAmount {
                get { return ((decimal)(this["TotalAmount"])); }
                set { this["TotalAmount"] = value; }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ActionRow : global::System.Data.DataRow {
            internal ActionRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public string FromShop {
                get { return ((string)(this["FromShop"])); }
                set { this["FromShop"] = value; }
            }

            public string ToShop {
                get { return ((string)(this["ToShop"])); }
                set { this["ToShop"] = value; }
            }

            public string SKU {
                get { return ((string)(this["SKU"])); }
                set { this["SKU"] = value; }
            }

            public int Qty {
                get { return ((int)(this["Qty"])); }
                set { this["Qty"] = value; }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class IndexRow : global::System.Data.DataRow {
            internal IndexRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public string Shop {
                get { return ((string)(this["Shop"])); }
                set { this["Shop"] = value; }
            }

            public string SKU {
                get { return ((string)(this["SKU"])); }
                set { this["SKU"] = value; }
            }

            public int Index {
                get { return ((int)(this["Index"])); }
                set { this["Index"] = value; }
            }
        }
    }
}
