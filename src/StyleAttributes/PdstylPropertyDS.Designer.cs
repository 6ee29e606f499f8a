namespace Ixdenex.StyleAttributes {
    /// <summary>
    ///The lists of the style attribute and quotation screens: seasons, the style properties by type, categories, designers, market groups and brands.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PdstylPropertyDS : global::System.Data.DataSet {
        public PdstylPropertyDS() {
            this.DataSetName = "PdstylPropertyDS";
            base.Tables.Add(new SeasonsDataTable());
            base.Tables.Add(new GenderDataTable());
            base.Tables.Add(new ComposeDataTable());
            base.Tables.Add(new ConstructDataTable());
            base.Tables.Add(new NecklineDataTable());
            base.Tables.Add(new SleeveDataTable());
            base.Tables.Add(new FitDataTable());
            base.Tables.Add(new DetailDataTable());
            base.Tables.Add(new FinishDataTable());
            base.Tables.Add(new GarmentDataTable());
            base.Tables.Add(new TopbottomDataTable());
            base.Tables.Add(new SubCateDataTable());
            base.Tables.Add(new CategoriesDataTable());
            base.Tables.Add(new DesignersDataTable());
            base.Tables.Add(new MarketGroupDataTable());
            base.Tables.Add(new BrandsDataTable());
        }


        public SeasonsDataTable Seasons {
            get { return ((SeasonsDataTable)(base.Tables["Seasons"])); }
        }

        public GenderDataTable Gender {
            get { return ((GenderDataTable)(base.Tables["Gender"])); }
        }

        public ComposeDataTable Compose {
            get { return ((ComposeDataTable)(base.Tables["Compose"])); }
        }

        public ConstructDataTable Construct {
            get { return ((ConstructDataTable)(base.Tables["Construct"])); }
        }

        public NecklineDataTable Neckline {
            get { return ((NecklineDataTable)(base.Tables["Neckline"])); }
        }

        public SleeveDataTable Sleeve {
            get { return ((SleeveDataTable)(base.Tables["Sleeve"])); }
        }

        public FitDataTable Fit {
            get { return ((FitDataTable)(base.Tables["Fit"])); }
        }

        public DetailDataTable Detail {
            get { return ((DetailDataTable)(base.Tables["Detail"])); }
        }

        public FinishDataTable Finish {
            get { return ((FinishDataTable)(base.Tables["Finish"])); }
        }

        public GarmentDataTable Garment {
            get { return ((GarmentDataTable)(base.Tables["Garment"])); }
        }

        public TopbottomDataTable Topbottom {
            get { return ((TopbottomDataTable)(base.Tables["Topbottom"])); }
        }

        public SubCateDataTable SubCate {
            get { return ((SubCateDataTable)(base.Tables["SubCate"])); }
        }

        public CategoriesDataTable Categories {
            get { return ((CategoriesDataTable)(base.Tables["Categories"])); }
        }

        public DesignersDataTable Designers {
            get { return ((DesignersDataTable)(base.Tables["Designers"])); }
        }

        public MarketGroupDataTable MarketGroup {
            get { return ((MarketGroupDataTable)(base.Tables["MarketGroup"])); }
        }

        public BrandsDataTable Brands {
            get { return ((BrandsDataTable)(base.Tables["Brands"])); }
        }

        public override global::System.Data.DataSet Clone() {
            return new PdstylPropertyDS();
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class SeasonsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            public SeasonsDataTable() {
                this.TableName = "Seasons";
                this.Columns.Add("ID", typeof(string));
                this.Columns.Add("Description", typeof(string));
            }

            public int Count {
                get { return this.Rows.Count; }
            }

            public SeasonsRow this[int index] {
                get { return ((SeasonsRow)(this.Rows[index])); }
            }

            public void AddSeasonsRow(SeasonsRow row) {
                this.Rows.Add(row);
            }

            public SeasonsRow NewSeasonsRow() {
                return ((SeasonsRow)(this.NewRow()));
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new SeasonsDataTable();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SeasonsRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(SeasonsRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class SeasonsRow : global::System.Data.DataRow {
            internal SeasonsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }

            public string ID {
                get { return ((string)(this["ID"])); }
                set { this["ID"] = value; }
            }

            public string Description {
                get { return ((string)(this["Description"])); }
                set { this["Description"] = value; }
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class GenderDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            public GenderDataTable() {
                this.TableName = "Gender";
                this.Columns.Add("ID", typeof(string));
                this.Columns.Add("Description", typeof(string));
            }

            public int Count {
                get { return this.Rows.Count; }
            }

            public GenderRow this[int index] {
                get { return ((GenderRow)(this.Rows[index])); }
            }

            public void AddGenderRow(GenderRow row) {
                this.Rows.Add(row);
            }

            public GenderRow NewGenderRow() {
                return ((GenderRow)(this.NewRow()));
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new GenderDataTable();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new GenderRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(GenderRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class GenderRow : global::System.Data.DataRow {
            internal GenderRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }

            public string ID {
                get { return ((string)(this["ID"])); }
                set { this["ID"] = value; }
            }

            public string Description {
                get { return ((string)(this["Description"])); }
                set { this["Description"] = value; }
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class ComposeDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            public ComposeDataTable() {
                this.TableName = "Compose";
                this.Columns.Add("ID", typeof(string));
                this.Columns.Add("Description", typeof(string));
            }

            public int Count {
                get { return this.Rows.Count; }
            }

            public ComposeRow this[int index] {
                get { return ((ComposeRow)(this.Rows[index])); }
            }

            public void AddComposeRow(ComposeRow row) {
                this.Rows.Add(row);
            }

            public ComposeRow NewComposeRow() {
                return ((ComposeRow)(this.NewRow()));
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new ComposeDataTable();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ComposeRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(ComposeRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ComposeRow : global::System.Data.DataRow {
            internal ComposeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }

            public string ID {
                get { return ((string)(this["ID"])); }
                set { this["ID"] = value; }
            }

            public string Description {
                get { return ((string)(this["Description"])); }
                set { this["Description"] = value; }
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class ConstructDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            public ConstructDataTable() {
                this.TableName = "Construct";
                this.Columns.Add("ID", typeof(string));
                this.Columns.Add("Description", typeof(string));
            }

            public int Count {
                get { return this.Rows.Count; }
            }

            public ConstructRow this[int index] {
                get { return ((ConstructRow)(this.Rows[index])); }
            }

            public void AddConstructRow(ConstructRow row) {
                this.Rows.Add(row);
            }

            public ConstructRow NewConstructRow() {
                return ((ConstructRow)(this.NewRow()));
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new ConstructDataTable();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ConstructRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(ConstructRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ConstructRow : global::System.Data.DataRow {
            internal ConstructRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }

            public string ID {
                get { return ((string)(this["ID"])); }
                set { this["ID"] = value; }
            }

            public string Description {
                get { return ((string)(this["Description"])); }
                set { this["Description"] = value; }
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class NecklineDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            public NecklineDataTable() {
                this.TableName = "Neckline";
                this.Columns.Add("ID", typeof(string));
                this.Columns.Add("Description", typeof(string));
            }

            public int Count {
                get { return this.Rows.Count; }
            }

            public NecklineRow this[int index] {
                get { return ((NecklineRow)(this.Rows[index])); }
            }

            public void AddNecklineRow(NecklineRow row) {
                this.Rows.Add(row);
            }

            public NecklineRow NewNecklineRow() {
                return ((NecklineRow)(this.NewRow()));
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new NecklineDataTable();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new NecklineRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(NecklineRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class NecklineRow : global::System.Data.DataRow {
            internal NecklineRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }

            public string ID {
                get { return ((string)(this["ID"])); }
                set { this["ID"] = value; }
            }

            public string Description {
                get { return ((string)(this["Description"])); }
                set { this["Description"] = value; }
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class SleeveDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            public SleeveDataTable() {
                this.TableName = "Sleeve";
                this.Columns.Add("ID", typeof(string));
                this.Columns.Add("Description", typeof(string));
            }

            public int Count {
                get { return this.Rows.Count; }
            }

            public SleeveRow this[int index] {
                get { return ((SleeveRow)(this.Rows[index])); }
            }

            public void AddSleeveRow(SleeveRow row) {
                this.Rows.Add(row);
            }

            public SleeveRow NewSleeveRow() {
                return ((SleeveRow)(this.NewRow()));
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new SleeveDataTable();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SleeveRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(SleeveRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class SleeveRow : global::System.Data.DataRow {
            internal SleeveRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }

            public string ID {
                get { return ((string)(this["ID"])); }
                set { this["ID"] = value; }
            }

            public string Description {
                get { return ((string)(this["Description"])); }
                set { this["Description"] = value; }
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class FitDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            public FitDataTable() {
                this.TableName = "Fit";
                this.Columns.Add("ID", typeof(string));
                this.Columns.Add("Description", typeof(string));
            }

            public int Count {
                get { return this.Rows.Count; }
            }

            public FitRow this[int index] {
                get { return ((FitRow)(this.Rows[index])); }
            }

            public void AddFitRow(FitRow row) {
                this.Rows.Add(row);
            }

            public FitRow NewFitRow() {
                return ((FitRow)(this.NewRow()));
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new FitDataTable();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new FitRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(FitRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class FitRow : global::System.Data.DataRow {
            internal FitRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }

            public string ID {
                get { return ((string)(this["ID"])); }
                set { this["ID"] = value; }
            }

            public string Description {
                get { return ((string)(this["Description"])); }
                set { this["Description"] = value; }
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class DetailDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            public DetailDataTable() {
                this.TableName = "Detail";
                this.Columns.Add("ID", typeof(string));
                this.Columns.Add("Description", typeof(string));
            }

            public int Count {
                get { return this.Rows.Count; }
            }

            public DetailRow this[int index] {
                get { return ((DetailRow)(this.Rows[index])); }
            }

            public void AddDetailRow(DetailRow row) {
                this.Rows.Add(row);
            }

            public DetailRow NewDetailRow() {
                return ((DetailRow)(this.NewRow()));
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new DetailDataTable();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DetailRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(DetailRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class DetailRow : global::System.Data.DataRow {
            internal DetailRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }

            public string ID {
                get { return ((string)(this["ID"])); }
                set { this["ID"] = value; }
            }

            public string Description {
                get { return ((string)(this["Description"])); }
                set { this["Description"] = value; }
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class FinishDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            public FinishDataTable() {
                this.TableName = "Finish";
                this.Columns.Add("ID", typeof(string));
                this.Columns.Add("Description", typeof(string));
            }

            public int Count {
                get { return this.Rows.Count; }
            }

            public FinishRow this[int index] {
                get { return ((FinishRow)(this.Rows[index])); }
            }

            public void AddFinishRow(FinishRow row) {
                this.Rows.Add(row);
            }

            public FinishRow NewFinishRow() {
                return ((FinishRow)(this.NewRow()));
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new FinishDataTable();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new FinishRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(FinishRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class FinishRow : global::System.Data.DataRow {
            internal FinishRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }

            public string ID {
                get { return ((string)(this["ID"])); }
                set { this["ID"] = value; }
            }

            public string Description {
                get { return ((string)(this["Description"])); }
                set { this["Description"] = value; }
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class GarmentDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            public GarmentDataTable() {
                this.TableName = "Garment";
                this.Columns.Add("ID", typeof(string));
                this.Columns.Add("Description", typeof(string));
            }

            public int Count {
                get { return this.Rows.Count; }
            }

            public GarmentRow this[int index] {
                get { return ((GarmentRow)(this.Rows[index])); }
            }

            public void AddGarmentRow(GarmentRow row) {
                this.Rows.Add(row);
            }

            public GarmentRow NewGarmentRow() {
                return ((GarmentRow)(this.NewRow()));
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new GarmentDataTable();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new GarmentRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(GarmentRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class GarmentRow : global::System.Data.DataRow {
            internal GarmentRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }

            public string ID {
                get { return ((string)(this["ID"])); }
                set { this["ID"] = value; }
            }

            public string Description {
                get { return ((string)(this["Description"])); }
                set { this["Description"] = value; }
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class TopbottomDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            public TopbottomDataTable() {
                this.TableName = "Topbottom";
                this.Columns.Add("ID", typeof(string));
                this.Columns.Add("Description", typeof(string));
            }

            public int Count {
                get { return this.Rows.Count; }
            }

            public TopbottomRow this[int index] {
                get { return ((TopbottomRow)(this.Rows[index])); }
            }

            public void AddTopbottomRow(TopbottomRow row) {
                this.Rows.Add(row);
            }

            public TopbottomRow NewTopbottomRow() {
                return ((TopbottomRow)(this.NewRow()));
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new TopbottomDataTable();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TopbottomRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(TopbottomRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class TopbottomRow : global::System.Data.DataRow {
            internal TopbottomRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }

            public string ID {
                get { return ((string)(this["ID"])); }
                set { this["ID"] = value; }
            }

            public string Description {
                get { return ((string)(this["Description"])); }
                set { this["Description"] = value; }
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class SubCateDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            public SubCateDataTable() {
                this.TableName = "SubCate";
                this.Columns.Add("ID", typeof(string));
                this.Columns.Add("Description", typeof(string));
            }

            public int Count {
                get { return this.Rows.Count; }
            }

            public SubCateRow this[int index] {
                get { return ((SubCateRow)(this.Rows[index])); }
            }

            public void AddSubCateRow(SubCateRow row) {
                this.Rows.Add(row);
            }

            public SubCateRow NewSubCateRow() {
                return ((SubCateRow)(this.NewRow()));
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new SubCateDataTable();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SubCateRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(SubCateRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class SubCateRow : global::System.Data.DataRow {
            internal SubCateRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }

            public string ID {
                get { return ((string)(this["ID"])); }
                set { this["ID"] = value; }
            }

            public string Description {
                get { return ((string)(this["Description"])); }
                set { this["Description"] = value; }
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class CategoriesDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            public CategoriesDataTable() {
                this.TableName = "Categories";
                this.Columns.Add("ID", typeof(string));
                this.Columns.Add("Description", typeof(string));
            }

            public int Count {
                get { return this.Rows.Count; }
            }

            public CategoriesRow this[int index] {
                get { return ((CategoriesRow)(this.Rows[index])); }
            }

            public void AddCategoriesRow(CategoriesRow row) {
                this.Rows.Add(row);
            }

            public CategoriesRow NewCategoriesRow() {
                return ((CategoriesRow)(this.NewRow()));
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new CategoriesDataTable();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CategoriesRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(CategoriesRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class CategoriesRow : global::System.Data.DataRow {
            internal CategoriesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }

            public string ID {
                get { return ((string)(this["ID"])); }
                set { this["ID"] = value; }
            }

            public string Description {
                get { return ((string)(this["Description"])); }
                set { this["Description"] = value; }
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class DesignersDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            public DesignersDataTable() {
                this.TableName = "Designers";
                this.Columns.Add("ID", typeof(string));
                this.Columns.Add("Description", typeof(string));
                this.Columns.Add("isMarket", typeof(string));
            }

            public int Count {
                get { return this.Rows.Count; }
            }

            public DesignersRow this[int index] {
                get { return ((DesignersRow)(this.Rows[index])); }
            }

            public void AddDesignersRow(DesignersRow row) {
                this.Rows.Add(row);
            }

            public DesignersRow NewDesignersRow() {
                return ((DesignersRow)(this.NewRow()));
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new DesignersDataTable();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DesignersRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(DesignersRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class DesignersRow : global::System.Data.DataRow {
            internal DesignersRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }

            public string ID {
                get { return ((string)(this["ID"])); }
                set { this["ID"] = value; }
            }

            public string Description {
                get { return ((string)(this["Description"])); }
                set { this["Description"] = value; }
            }

            public string isMarket {
                get { return ((string)(this["isMarket"])); }
                set { this["isMarket"] = value; }
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class MarketGroupDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            public MarketGroupDataTable() {
                this.TableName = "MarketGroup";
                this.Columns.Add("Market", typeof(string));
                this.Columns.Add("MarketGroupID", typeof(string));
                this.Columns.Add("Currency", typeof(string));
                this.Columns.Add("Desc", typeof(string));
                this.Columns.Add("Type", typeof(string));
                this.Columns.Add("Default", typeof(bool));
                this.Columns.Add("Tax", typeof(decimal));
            }

            public int Count {
                get { return this.Rows.Count; }
            }

            public MarketGroupRow this[int index] {
                get { return ((MarketGroupRow)(this.Rows[index])); }
            }

            public void AddMarketGroupRow(MarketGroupRow row) {
                this.Rows.Add(row);
            }

            public MarketGroupRow NewMarketGroupRow() {
                return ((MarketGroupRow)(this.NewRow()));
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new MarketGroupDataTable();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new MarketGroupRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(MarketGroupRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class MarketGroupRow : global::System.Data.DataRow {
            internal MarketGroupRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }

            public string Market {
                get { return ((string)(this["Market"])); }
                set { this["Market"] = value; }
            }

            public string MarketGroupID {
                get { return ((string)(this["MarketGroupID"])); }
                set { this["MarketGroupID"] = value; }
            }

            public string Currency {
                get { return ((string)(this["Currency"])); }
                set { this["Currency"] = value; }
            }

            public string Desc {
                get { return ((string)(this["Desc"])); }
                set { this["Desc"] = value; }
            }

            public string Type {
                get { return ((string)(this["Type"])); }
                set { this["Type"] = value; }
            }

            public bool Default {
                get { return ((bool)(this["Default"])); }
                set { this["Default"] = value; }
            }

            public decimal Tax {
                get { return ((decimal)(this["Tax"])); }
                set { this["Tax"] = value; }
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class BrandsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            public BrandsDataTable() {
                this.TableName = "Brands";
                this.Columns.Add("Id", typeof(string));
                this.Columns.Add("Description", typeof(string));
                this.Columns.Add("StylePrefix", typeof(string));
            }

            public int Count {
                get { return this.Rows.Count; }
            }

            public BrandsRow this[int index] {
                get { return ((BrandsRow)(this.Rows[index])); }
            }

            public void AddBrandsRow(BrandsRow row) {
                this.Rows.Add(row);
            }

            public BrandsRow NewBrandsRow() {
                return ((BrandsRow)(this.NewRow()));
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new BrandsDataTable();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new BrandsRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(BrandsRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class BrandsRow : global::System.Data.DataRow {
            internal BrandsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }

            public string Id {
                get { return ((string)(this["Id"])); }
                set { this["Id"] = value; }
            }

            public string Description {
                get { return ((string)(this["Description"])); }
                set { this["Description"] = value; }
            }

            public string StylePrefix {
                get { return ((string)(this["StylePrefix"])); }
                set { this["StylePrefix"] = value; }
            }
        }
    }
}

namespace Ixdenex.StyleAttributes.PdstylPropertyDSTableAdapters {
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class SeasonsTableAdapter : global::System.ComponentModel.Component {
        public virtual int Fill(PdstylPropertyDS.SeasonsDataTable dataTable) {
            global::System.Data.SqlClient.SqlCommand cmd = new global::System.Data.SqlClient.SqlCommand("PdstylPropertyDS_Seasons", new global::System.Data.SqlClient.SqlConnection(global::Ixdenex.Properties.Settings.Default.IxdenexConnectionString));
            cmd.CommandType = global::System.Data.CommandType.StoredProcedure;
            return new global::System.Data.SqlClient.SqlDataAdapter(cmd).Fill(dataTable);
        }
    }

    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class GenderTableAdapter : global::System.ComponentModel.Component {
        public virtual int Fill(PdstylPropertyDS.GenderDataTable dataTable, string typeName) {
            global::System.Data.SqlClient.SqlCommand cmd = new global::System.Data.SqlClient.SqlCommand("PdstylPropertyDS_Properties", new global::System.Data.SqlClient.SqlConnection(global::Ixdenex.Properties.Settings.Default.IxdenexConnectionString));
            cmd.CommandType = global::System.Data.CommandType.StoredProcedure;
            cmd.Parameters.Add("@pcType", global::System.Data.SqlDbType.Char, 10).Value = typeName;
            return new global::System.Data.SqlClient.SqlDataAdapter(cmd).Fill(dataTable);
        }
    }

    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class ComposeTableAdapter : global::System.ComponentModel.Component {
        public virtual int Fill(PdstylPropertyDS.ComposeDataTable dataTable, string typeName) {
            global::System.Data.SqlClient.SqlCommand cmd = new global::System.Data.SqlClient.SqlCommand("PdstylPropertyDS_Properties", new global::System.Data.SqlClient.SqlConnection(global::Ixdenex.Properties.Settings.Default.IxdenexConnectionString));
            cmd.CommandType = global::System.Data.CommandType.StoredProcedure;
            cmd.Parameters.Add("@pcType", global::System.Data.SqlDbType.Char, 10).Value = typeName;
            return new global::System.Data.SqlClient.SqlDataAdapter(cmd).Fill(dataTable);
        }
    }

    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class ConstructTableAdapter : global::System.ComponentModel.Component {
        public virtual int Fill(PdstylPropertyDS.ConstructDataTable dataTable, string typeName) {
            global::System.Data.SqlClient.SqlCommand cmd = new global::System.Data.SqlClient.SqlCommand("PdstylPropertyDS_Properties", new global::System.Data.SqlClient.SqlConnection(global::Ixdenex.Properties.Settings.Default.IxdenexConnectionString));
            cmd.CommandType = global::System.Data.CommandType.StoredProcedure;
            cmd.Parameters.Add("@pcType", global::System.Data.SqlDbType.Char, 10).Value = typeName;
            return new global::System.Data.SqlClient.SqlDataAdapter(cmd).Fill(dataTable);
        }
    }

    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class NecklineTableAdapter : global::System.ComponentModel.Component {
        public virtual int Fill(PdstylPropertyDS.NecklineDataTable dataTable, string typeName) {
            global::System.Data.SqlClient.SqlCommand cmd = new global::System.Data.SqlClient.SqlCommand("PdstylPropertyDS_Properties", new global::System.Data.SqlClient.SqlConnection(global::Ixdenex.Properties.Settings.Default.IxdenexConnectionString));
            cmd.CommandType = global::System.Data.CommandType.StoredProcedure;
            cmd.Parameters.Add("@pcType", global::System.Data.SqlDbType.Char, 10).Value = typeName;
            return new global::System.Data.SqlClient.SqlDataAdapter(cmd).Fill(dataTable);
        }
    }

    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class SleeveTableAdapter : global::System.ComponentModel.Component {
        public virtual int Fill(PdstylPropertyDS.SleeveDataTable dataTable, string typeName) {
            global::System.Data.SqlClient.SqlCommand cmd = new global::System.Data.SqlClient.SqlCommand("PdstylPropertyDS_Properties", new global::System.Data.SqlClient.SqlConnection(global::Ixdenex.Properties.Settings.Default.IxdenexConnectionString));
            cmd.CommandType = global::System.Data.CommandType.StoredProcedure;
            cmd.Parameters.Add("@pcType", global::System.Data.SqlDbType.Char, 10).Value = typeName;
            return new global::System.Data.SqlClient.SqlDataAdapter(cmd).Fill(dataTable);
        }
    }

    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class FitTableAdapter : global::System.ComponentModel.Component {
        public virtual int Fill(PdstylPropertyDS.FitDataTable dataTable, string typeName) {
            global::System.Data.SqlClient.SqlCommand cmd = new global::System.Data.SqlClient.SqlCommand("PdstylPropertyDS_Properties", new global::System.Data.SqlClient.SqlConnection(global::Ixdenex.Properties.Settings.Default.IxdenexConnectionString));
            cmd.CommandType = global::System.Data.CommandType.StoredProcedure;
            cmd.Parameters.Add("@pcType", global::System.Data.SqlDbType.Char, 10).Value = typeName;
            return new global::System.Data.SqlClient.SqlDataAdapter(cmd).Fill(dataTable);
        }
    }

    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class DetailTableAdapter : global::System.ComponentModel.Component {
        public virtual int Fill(PdstylPropertyDS.DetailDataTable dataTable, string typeName) {
            global::System.Data.SqlClient.SqlCommand cmd = new global::System.Data.SqlClient.SqlCommand("PdstylPropertyDS_Properties", new global::System.Data.SqlClient.SqlConnection(global::Ixdenex.Properties.Settings.Default.IxdenexConnectionString));
            cmd.CommandType = global::System.Data.CommandType.StoredProcedure;
            cmd.Parameters.Add("@pcType", global::System.Data.SqlDbType.Char, 10).Value = typeName;
            return new global::System.Data.SqlClient.SqlDataAdapter(cmd).Fill(dataTable);
        }
    }

    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class FinishTableAdapter : global::System.ComponentModel.Component {
        public virtual int Fill(PdstylPropertyDS.FinishDataTable dataTable, string typeName) {
            global::System.Data.SqlClient.SqlCommand cmd = new global::System.Data.SqlClient.SqlCommand("PdstylPropertyDS_Properties", new global::System.Data.SqlClient.SqlConnection(global::Ixdenex.Properties.Settings.Default.IxdenexConnectionString));
            cmd.CommandType = global::System.Data.CommandType.StoredProcedure;
            cmd.Parameters.Add("@pcType", global::System.Data.SqlDbType.Char, 10).Value = typeName;
            return new global::System.Data.SqlClient.SqlDataAdapter(cmd).Fill(dataTable);
        }
    }

    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class GarmentTableAdapter : global::System.ComponentModel.Component {
        public virtual int Fill(PdstylPropertyDS.GarmentDataTable dataTable, string typeName) {
            global::System.Data.SqlClient.SqlCommand cmd = new global::System.Data.SqlClient.SqlCommand("PdstylPropertyDS_Properties", new global::System.Data.SqlClient.SqlConnection(global::Ixdenex.Properties.Settings.Default.IxdenexConnectionString));
            cmd.CommandType = global::System.Data.CommandType.StoredProcedure;
            cmd.Parameters.Add("@pcType", global::System.Data.SqlDbType.Char, 10).Value = typeName;
            return new global::System.Data.SqlClient.SqlDataAdapter(cmd).Fill(dataTable);
        }
    }

    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class TopbottomTableAdapter : global::System.ComponentModel.Component {
        public virtual int Fill(PdstylPropertyDS.TopbottomDataTable dataTable, string typeName) {
            global::System.Data.SqlClient.SqlCommand cmd = new global::System.Data.SqlClient.SqlCommand("PdstylPropertyDS_Properties", new global::System.Data.SqlClient.SqlConnection(global::Ixdenex.Properties.Settings.Default.IxdenexConnectionString));
            cmd.CommandType = global::System.Data.CommandType.StoredProcedure;
            cmd.Parameters.Add("@pcType", global::System.Data.SqlDbType.Char, 10).Value = typeName;
            return new global::System.Data.SqlClient.SqlDataAdapter(cmd).Fill(dataTable);
        }
    }

    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class SubCateTableAdapter : global::System.ComponentModel.Component {
        public virtual int Fill(PdstylPropertyDS.SubCateDataTable dataTable, string typeName) {
            global::System.Data.SqlClient.SqlCommand cmd = new global::System.Data.SqlClient.SqlCommand("PdstylPropertyDS_Properties", new global::System.Data.SqlClient.SqlConnection(global::Ixdenex.Properties.Settings.Default.IxdenexConnectionString));
            cmd.CommandType = global::System.Data.CommandType.StoredProcedure;
            cmd.Parameters.Add("@pcType", global::System.Data.SqlDbType.Char, 10).Value = typeName;
            return new global::System.Data.SqlClient.SqlDataAdapter(cmd).Fill(dataTable);
        }
    }

    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class CategoriesTableAdapter : global::System.ComponentModel.Component {
        public virtual int Fill(PdstylPropertyDS.CategoriesDataTable dataTable) {
            global::System.Data.SqlClient.SqlCommand cmd = new global::System.Data.SqlClient.SqlCommand("PdstylPropertyDS_Categories", new global::System.Data.SqlClient.SqlConnection(global::Ixdenex.Properties.Settings.Default.IxdenexConnectionString));
            cmd.CommandType = global::System.Data.CommandType.StoredProcedure;
            return new global::System.Data.SqlClient.SqlDataAdapter(cmd).Fill(dataTable);
        }
    }
}
