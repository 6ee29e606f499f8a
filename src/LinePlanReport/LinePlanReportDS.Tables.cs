/*
 * Defines the typed DataSet that LinePlanReport and LinePlanColor fill. It holds sixteen tables of
 * styles, colours, sizes, line plan rows, phases, suppliers, fabrics, costs and lead times, linked
 * by thirteen relations. Each table class adds its columns in its constructor and exposes them
 * through accessor properties. Each also overrides DataTable's row and instance factories, so rows
 * from NewRow, Load or Clone are typed rows. Table order matters, because the report classes copy
 * result sets into Tables by index.
 */
namespace Ixdenex.LinePlanReport {
    
    
    public partial class LinePlanReportDS {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public LinePlanReportDS() {
            this.DataSetName = "LinePlanReportDS";
            // The report classes' FillData copies result set 0 into StyleDetail, 1 into StyleDesc,
            // 2 into ColorDetail and so on. Inserting or moving a table here would shift every
            // later result set into a different table.
            base.Tables.Add(new StyleDetailDataTable());
            base.Tables.Add(new StyleDescDataTable());
            base.Tables.Add(new ColorDetailDataTable());
            base.Tables.Add(new ColorDescDataTable());
            base.Tables.Add(new SizeDetailDataTable());
            base.Tables.Add(new SizeDescDataTable());
            // LinePlanColor is the seventh table, index 6, so it receives the procedure's seventh
            // result set.
            base.Tables.Add(new LinePlanColorDataTable());
            base.Tables.Add(new LinePlanStyleDataTable());
            base.Tables.Add(new CycleDateDataTable());
            base.Tables.Add(new StyleSupplierDataTable());
            base.Tables.Add(new StyleFabricDataTable());
            base.Tables.Add(new StyleFOBDataTable());
            base.Tables.Add(new StylePhaseDataTable());
            base.Tables.Add(new LeadTimeDataTable());
            // LinePlanRegion and the table after it take part in none of the relations below.
            base.Tables.Add(new LinePlanRegionDataTable());
            base.Tables.Add(new LinePlanStyleQtyDataTable());
            // Every relation passes false for createConstraints, so no unique or foreign-key
            // constraint is created. A StyleDesc row whose StyleID has no StyleDetail parent still
            // loads, and StyleDetail may hold repeated StyleIDs. The relations serve navigation
            // such as GetChildRows, and paired columns must share a type: int on both sides here.
            this.Relations.Add(new global::System.Data.DataRelation("StyleDetail_StyleDesc", new global::System.Data.DataColumn[] { this.StyleDetail.StyleIDColumn }, new global::System.Data.DataColumn[] { this.StyleDesc.StyleIDColumn }, false));
            this.Relations.Add(new global::System.Data.DataRelation("StyleDetail_ColorDetail", new global::System.Data.DataColumn[] { this.StyleDetail.StyleIDColumn }, new global::System.Data.DataColumn[] { this.ColorDetail.StyleIDColumn }, false));
            this.Relations.Add(new global::System.Data.DataRelation("StyleDetail_SizeDetail", new global::System.Data.DataColumn[] { this.StyleDetail.StyleIDColumn }, new global::System.Data.DataColumn[] { this.SizeDetail.StyleIDColumn }, false));
            this.Relations.Add(new global::System.Data.DataRelation("StyleDetail_LinePlanStyle", new global::System.Data.DataColumn[] { this.StyleDetail.StyleIDColumn }, new global::System.Data.DataColumn[] { this.LinePlanStyle.StyleIDColumn }, false));
            this.Relations.Add(new global::System.Data.DataRelation("StyleDetail_StyleSupplier", new global::System.Data.DataColumn[] { this.StyleDetail.StyleIDColumn }, new global::System.Data.DataColumn[] { this.StyleSupplier.StyleIDColumn }, false));
            this.Relations.Add(new global::System.Data.DataRelation("StyleDetail_StyleFabric", new global::System.Data.DataColumn[] { this.StyleDetail.StyleIDColumn }, new global::System.Data.DataColumn[] { this.StyleFabric.StyleIDColumn }, false));
            this.Relations.Add(new global::System.Data.DataRelation("StyleDetail_StyleFOB", new global::System.Data.DataColumn[] { this.StyleDetail.StyleIDColumn }, new global::System.Data.DataColumn[] { this.StyleFOB.StyleIDColumn }, false));
            // LeadTime spells its key column StyleId, so this relation takes StyleIdColumn.
            this.Relations.Add(new global::System.Data.DataRelation("StyleDetail_LeadTime", new global::System.Data.DataColumn[] { this.StyleDetail.StyleIDColumn }, new global::System.Data.DataColumn[] { this.LeadTime.StyleIdColumn }, false));
            this.Relations.Add(new global::System.Data.DataRelation("StyleDetail_LinePlanColor", new global::System.Data.DataColumn[] { this.StyleDetail.StyleIDColumn }, new global::System.Data.DataColumn[] { this.LinePlanColor.StyleIDColumn }, false));
            // This is a two-column relation: a ColorDesc row belongs to a ColorDetail row only
            // when both StyleID and ColorCode match. String keys follow the set's CaseSensitive
            // setting, left at its default of false, so colour code a matches A.
            this.Relations.Add(new global::System.Data.DataRelation("ColorDetail_ColorDesc", new global::System.Data.DataColumn[] { this.ColorDetail.StyleIDColumn, this.ColorDetail.ColorCodeColumn }, new global::System.Data.DataColumn[] { this.ColorDesc.StyleIDColumn, this.ColorDesc.ColorCodeColumn }, false));
            // Sizes follow the same pattern: SizeDesc rows hang off SizeDetail by StyleID and
            // SizeCode together.
            this.Relations.Add(new global::System.Data.DataRelation("SizeDetail_SizeDesc", new global::System.Data.DataColumn[] { this.SizeDetail.StyleIDColumn, this.SizeDetail.SizeCodeColumn }, new global::System.Data.DataColumn[] { this.SizeDesc.StyleIDColumn, this.SizeDesc.SizeCodeColumn }, false));
            // LinePlanColor has three parents: StyleDetail by style, LinePlanStyle by region and
            // style, and StylePhase here by the string pair PhaseID and Market.
            this.Relations.Add(new global::System.Data.DataRelation("StylePhase_LinePlanColor", new global::System.Data.DataColumn[] { this.StylePhase.PhaseIDColumn, this.StylePhase.MarketColumn }, new global::System.Data.DataColumn[] { this.LinePlanColor.PhaseIDColumn, this.LinePlanColor.MarketColumn }, false));
            // The column arrays pair by position. Swapping one side would pair Region with
            // StyleID, and adding the relation would throw because the types differ.
            this.Relations.Add(new global::System.Data.DataRelation("LinePlanStyle_LinePlanColor", new global::System.Data.DataColumn[] { this.LinePlanStyle.RegionColumn, this.LinePlanStyle.StyleIDColumn }, new global::System.Data.DataColumn[] { this.LinePlanColor.RegionColumn, this.LinePlanColor.StyleIDColumn }, false));
        }
        
        /// <summary>
        /// Each table property looks up its table by name and returns null if that table has been
        /// removed. For tables the constructor added, the cast succeeds.
        /// </summary>
        public StyleDetailDataTable StyleDetail { get { return ((StyleDetailDataTable)(base.Tables["StyleDetail"])); } }
        
        public StyleDescDataTable StyleDesc { get { return ((StyleDescDataTable)(base.Tables["StyleDesc"])); } }
        
        public ColorDetailDataTable ColorDetail { get { return ((ColorDetailDataTable)(base.Tables["ColorDetail"])); } }
        
        public ColorDescDataTable ColorDesc { get { return ((ColorDescDataTable)(base.Tables["ColorDesc"])); } }
        
        public SizeDetailDataTable SizeDetail { get { return ((SizeDetailDataTable)(base.Tables["SizeDetail"])); } }
        
        public SizeDescDataTable SizeDesc { get { return ((SizeDescDataTable)(base.Tables["SizeDesc"])); } }
        
        public LinePlanColorDataTable LinePlanColor { get { return ((LinePlanColorDataTable)(base.Tables["LinePlanColor"])); } }
        
        public LinePlanStyleDataTable LinePlanStyle { get { return ((LinePlanStyleDataTable)(base.Tables["LinePlanStyle"])); } }
        
        /// <summary>
        /// CycleDate is in no relation, so its rows are reached only through this property or
        /// Tables.
        /// </summary>
        public CycleDateDataTable CycleDate { get { return ((CycleDateDataTable)(base.Tables["CycleDate"])); } }
        
        public StyleSupplierDataTable StyleSupplier { get { return ((StyleSupplierDataTable)(base.Tables["StyleSupplier"])); } }
        
        public StyleFabricDataTable StyleFabric { get { return ((StyleFabricDataTable)(base.Tables["StyleFabric"])); } }
        
        public StyleFOBDataTable StyleFOB { get { return ((StyleFOBDataTable)(base.Tables["StyleFOB"])); } }
        
        public StylePhaseDataTable StylePhase { get { return ((StylePhaseDataTable)(base.Tables["StylePhase"])); } }
        
        public LeadTimeDataTable LeadTime { get { return ((LeadTimeDataTable)(base.Tables["LeadTime"])); } }
        
        /// <summary>
        /// LinePlanRegion is in no relation, so its rows are reached only through this property or
        /// Tables.
        /// </summary>
        public LinePlanRegionDataTable LinePlanRegion { get { return ((LinePlanRegionDataTable)(base.Tables["LinePlanRegion"])); } }
        
        public LinePlanStyleQtyDataTable LinePlanStyleQty { get { return ((LinePlanStyleQtyDataTable)(base.Tables["LinePlanStyleQty"])); } }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class StyleDetailDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StyleDetailDataTable() {
                // StyleDetail is the root table: nine of the relations use its StyleID as their
                // parent key.
                this.TableName = "StyleDetail";
                // Columns added this way allow DBNull by default; StyleDetailRow.StyleID shows
                // what reading a null gives.
                this.Columns.Add("StyleID", typeof(int));
            }

            /// <summary>
            /// Looks the column up by name on each call and returns null if it is absent. The
            /// DataSet constructor takes its relation keys from here.
            /// </summary>
            public global::System.Data.DataColumn StyleIDColumn { get { return this.Columns["StyleID"]; } }

            /// <summary>
            /// Counts every row in Rows, including rows marked Deleted until AcceptChanges removes
            /// them.
            /// </summary>
            public int Count { get { return this.Rows.Count; } }

            /// <summary>
            /// The cast holds because NewRowFromBuilder builds the rows. An index outside 0 to
            /// Count - 1 throws.
            /// </summary>
            public StyleDetailRow this[int index] { get { return ((StyleDetailRow)(this.Rows[index])); } }

            /// <summary>
            /// Rows.Add throws if the row belongs to another table or is already in this one, so
            /// take rows from NewStyleDetailRow.
            /// </summary>
            public void AddStyleDetailRow(StyleDetailRow row) { this.Rows.Add(row); }

            /// <summary>
            /// The new row is detached and holds column defaults. It joins the table only when
            /// passed to AddStyleDetailRow.
            /// </summary>
            public StyleDetailRow NewStyleDetailRow() { return ((StyleDetailRow)(this.NewRow())); }

            /// <summary>
            /// DataTable does not itself implement IEnumerable, so this lets foreach run over the
            /// table directly. Items are typed as object and are StyleDetailRow instances.
            /// </summary>
            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            /// <summary>
            /// Clone and Copy call this, so copies keep the typed class and its members.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() { return new StyleDetailDataTable(); }

            /// <summary>
            /// DataTable creates each of its rows here, including those from NewRow and from Load
            /// in the report classes, which is what makes the typed casts valid.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new StyleDetailRow(builder); }

            /// <summary>
            /// DataTable builds row arrays with this type, so Select returns an array whose
            /// elements are StyleDetailRow.
            /// </summary>
            protected override global::System.Type GetRowType() { return typeof(StyleDetailRow); }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class StyleDescDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StyleDescDataTable() {
                // Holds text per StyleID and LangID. StyleID is the child side of
                // StyleDetail_StyleDesc, so a StyleDetail row's child rows over that relation are
                // its StyleDesc rows for every LangID loaded.
                this.TableName = "StyleDesc";
                this.Columns.Add("StyleID", typeof(int));
                this.Columns.Add("LangID", typeof(int));
                this.Columns.Add("Description", typeof(string));
            }

            /// <summary>
            /// Child column of StyleDetail_StyleDesc; it must stay an int to pair with
            /// StyleDetail.StyleID.
            /// </summary>
            public global::System.Data.DataColumn StyleIDColumn { get { return this.Columns["StyleID"]; } }
            public global::System.Data.DataColumn LangIDColumn { get { return this.Columns["LangID"]; } }
            public global::System.Data.DataColumn DescriptionColumn { get { return this.Columns["Description"]; } }

            public int Count { get { return this.Rows.Count; } }

            public StyleDescRow this[int index] { get { return ((StyleDescRow)(this.Rows[index])); } }

            public void AddStyleDescRow(StyleDescRow row) { this.Rows.Add(row); }

            public StyleDescRow NewStyleDescRow() { return ((StyleDescRow)(this.NewRow())); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            protected override global::System.Data.DataTable CreateInstance() { return new StyleDescDataTable(); }

            /// <summary>
            /// Rows that LinePlanReport.FillData loads through DataTable.Load are built here, so
            /// they are StyleDescRow objects.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new StyleDescRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(StyleDescRow); }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class ColorDetailDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ColorDetailDataTable() {
                // Holds colour rows per style with a phase, a date range, a week, ordered and
                // received quantities, an image id and an index. StyleID links each row to
                // StyleDetail, and StyleID with ColorCode is the parent key for ColorDesc.
                this.TableName = "ColorDetail";
                this.Columns.Add("StyleID", typeof(int));
                this.Columns.Add("ColorCode", typeof(string));
                // PhaseID is text, like StylePhase.PhaseID, but ColorDetail takes part in no phase
                // relation.
                this.Columns.Add("PhaseID", typeof(string));
                this.Columns.Add("FromDate", typeof(global::System.DateTime));
                this.Columns.Add("ToDate", typeof(global::System.DateTime));
                // Week, OrderQty and ReceiveQty are int columns; a database null loads as DBNull,
                // not 0.
                this.Columns.Add("Week", typeof(int));
                this.Columns.Add("OrderQty", typeof(int));
                this.Columns.Add("ReceiveQty", typeof(int));
                this.Columns.Add("ImageID", typeof(string));
                this.Columns.Add("Index", typeof(int));
            }

            public global::System.Data.DataColumn StyleIDColumn { get { return this.Columns["StyleID"]; } }
            /// <summary>
            /// Second half of the composite parent key in ColorDetail_ColorDesc.
            /// </summary>
            public global::System.Data.DataColumn ColorCodeColumn { get { return this.Columns["ColorCode"]; } }
            public global::System.Data.DataColumn PhaseIDColumn { get { return this.Columns["PhaseID"]; } }
            public global::System.Data.DataColumn FromDateColumn { get { return this.Columns["FromDate"]; } }
            public global::System.Data.DataColumn ToDateColumn { get { return this.Columns["ToDate"]; } }
            public global::System.Data.DataColumn WeekColumn { get { return this.Columns["Week"]; } }
            public global::System.Data.DataColumn OrderQtyColumn { get { return this.Columns["OrderQty"]; } }
            public global::System.Data.DataColumn ReceiveQtyColumn { get { return this.Columns["ReceiveQty"]; } }
            public global::System.Data.DataColumn ImageIDColumn { get { return this.Columns["ImageID"]; } }
            public global::System.Data.DataColumn IndexColumn { get { return this.Columns["Index"]; } }

            public int Count { get { return this.Rows.Count; } }

            /// <summary>
            /// Positions follow the order rows were loaded, not StyleID or the Index column.
            /// </summary>
            public ColorDetailRow this[int index] { get { return ((ColorDetailRow)(this.Rows[index])); } }

            public void AddColorDetailRow(ColorDetailRow row) { this.Rows.Add(row); }

            public ColorDetailRow NewColorDetailRow() { return ((ColorDetailRow)(this.NewRow())); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            /// <summary>
            /// Clone gives an empty ColorDetailDataTable; Copy also brings the rows.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() { return new ColorDetailDataTable(); }

            /// <summary>
            /// Rows reached through StyleDetail_ColorDetail's GetChildRows can be cast to
            /// ColorDetailRow because they are built here.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new ColorDetailRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(ColorDetailRow); }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class ColorDescDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ColorDescDataTable() {
                // Holds per-colour text by language. StyleID and ColorCode together are the child
                // key of ColorDetail_ColorDesc, so a ColorDetail row finds its descriptions only
                // when both values match.
                this.TableName = "ColorDesc";
                this.Columns.Add("StyleID", typeof(int));
                this.Columns.Add("ColorCode", typeof(string));
                this.Columns.Add("LangID", typeof(int));
                this.Columns.Add("Description", typeof(string));
            }

            public global::System.Data.DataColumn StyleIDColumn { get { return this.Columns["StyleID"]; } }
            /// <summary>
            /// Paired by position with ColorDetail.ColorCodeColumn, so it must stay a string column
            /// or adding the relation throws.
            /// </summary>
            public global::System.Data.DataColumn ColorCodeColumn { get { return this.Columns["ColorCode"]; } }
            public global::System.Data.DataColumn LangIDColumn { get { return this.Columns["LangID"]; } }
            public global::System.Data.DataColumn DescriptionColumn { get { return this.Columns["Description"]; } }

            public int Count { get { return this.Rows.Count; } }

            public ColorDescRow this[int index] { get { return ((ColorDescRow)(this.Rows[index])); } }

            public void AddColorDescRow(ColorDescRow row) { this.Rows.Add(row); }

            public ColorDescRow NewColorDescRow() { return ((ColorDescRow)(this.NewRow())); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            protected override global::System.Data.DataTable CreateInstance() { return new ColorDescDataTable(); }

            /// <summary>
            /// Because rows come from here, results of GetChildRows over ColorDetail_ColorDesc can
            /// be cast to ColorDescRow.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new ColorDescRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(ColorDescRow); }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class SizeDetailDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SizeDetailDataTable() {
                // Holds the sizes of each style with an Index column. StyleID links to
                // StyleDetail, and StyleID with SizeCode is the parent key of SizeDesc.
                this.TableName = "SizeDetail";
                this.Columns.Add("StyleID", typeof(int));
                this.Columns.Add("SizeCode", typeof(string));
                this.Columns.Add("Index", typeof(int));
            }

            public global::System.Data.DataColumn StyleIDColumn { get { return this.Columns["StyleID"]; } }
            /// <summary>
            /// Parent half of SizeDetail_SizeDesc, matched against SizeDesc.SizeCode as strings
            /// without regard to case.
            /// </summary>
            public global::System.Data.DataColumn SizeCodeColumn { get { return this.Columns["SizeCode"]; } }
            public global::System.Data.DataColumn IndexColumn { get { return this.Columns["Index"]; } }

            public int Count { get { return this.Rows.Count; } }

            /// <summary>
            /// Positions follow load order. For size order, sort on IndexColumn, for example with
            /// Select and a sort string.
            /// </summary>
            public SizeDetailRow this[int index] { get { return ((SizeDetailRow)(this.Rows[index])); } }

            public void AddSizeDetailRow(SizeDetailRow row) { this.Rows.Add(row); }

            public SizeDetailRow NewSizeDetailRow() { return ((SizeDetailRow)(this.NewRow())); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            protected override global::System.Data.DataTable CreateInstance() { return new SizeDetailDataTable(); }

            /// <summary>
            /// Each size row, whether loaded or created, comes from here as a SizeDetailRow.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new SizeDetailRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(SizeDetailRow); }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class SizeDescDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SizeDescDataTable() {
                // Mirrors ColorDesc for sizes, holding text per StyleID, SizeCode and LangID.
                this.TableName = "SizeDesc";
                this.Columns.Add("StyleID", typeof(int));
                this.Columns.Add("SizeCode", typeof(string));
                this.Columns.Add("LangID", typeof(int));
                this.Columns.Add("Description", typeof(string));
            }

            public global::System.Data.DataColumn StyleIDColumn { get { return this.Columns["StyleID"]; } }
            /// <summary>
            /// Must keep the same type as SizeDetail.SizeCode, string, or the relation added in the
            /// DataSet constructor throws.
            /// </summary>
            public global::System.Data.DataColumn SizeCodeColumn { get { return this.Columns["SizeCode"]; } }
            public global::System.Data.DataColumn LangIDColumn { get { return this.Columns["LangID"]; } }
            public global::System.Data.DataColumn DescriptionColumn { get { return this.Columns["Description"]; } }

            public int Count { get { return this.Rows.Count; } }

            public SizeDescRow this[int index] { get { return ((SizeDescRow)(this.Rows[index])); } }

            public void AddSizeDescRow(SizeDescRow row) { this.Rows.Add(row); }

            public SizeDescRow NewSizeDescRow() { return ((SizeDescRow)(this.NewRow())); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            protected override global::System.Data.DataTable CreateInstance() { return new SizeDescDataTable(); }

            /// <summary>
            /// Child rows of SizeDetail_SizeDesc are built here, so they can be cast to
            /// SizeDescRow.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new SizeDescRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(SizeDescRow); }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class LinePlanColorDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LinePlanColorDataTable() {
                // Holds the line plan at colour level: region, style, colour, phase, market, a
                // date range and an Index, plus eight int columns from OrderQty to CPOBalance.
                // That makes sixteen columns in all. Its rows are children in three relations, so
                // they can be reached from StyleDetail, StylePhase or LinePlanStyle.
                this.TableName = "LinePlanColor";
                this.Columns.Add("Region", typeof(string));
                this.Columns.Add("StyleID", typeof(int));
                // The colour column here is named Color, not ColorCode as in ColorDetail, and no
                // relation links the two tables by colour.
                this.Columns.Add("Color", typeof(string));
                this.Columns.Add("OrderQty", typeof(int));
                this.Columns.Add("PhaseID", typeof(string));
                // Market, with PhaseID, forms the child key of StylePhase_LinePlanColor.
                this.Columns.Add("Market", typeof(string));
                this.Columns.Add("FromDate", typeof(global::System.DateTime));
                this.Columns.Add("ToDate", typeof(global::System.DateTime));
                this.Columns.Add("Index", typeof(int));
                // No column here has an Expression, so POQty, Balance and the C-prefixed columns
                // hold whatever values were loaded.
                this.Columns.Add("POQty", typeof(int));
                this.Columns.Add("ReceiveQty", typeof(int));
                this.Columns.Add("Balance", typeof(int));
                this.Columns.Add("COrderQty", typeof(int));
                this.Columns.Add("CBalance", typeof(int));
                this.Columns.Add("CPOQty", typeof(int));
                this.Columns.Add("CPOBalance", typeof(int));
            }

            /// <summary>
            /// First column of the child key in LinePlanStyle_LinePlanColor, paired with
            /// LinePlanStyle.Region.
            /// </summary>
            public global::System.Data.DataColumn RegionColumn { get { return this.Columns["Region"]; } }
            public global::System.Data.DataColumn StyleIDColumn { get { return this.Columns["StyleID"]; } }
            public global::System.Data.DataColumn ColorColumn { get { return this.Columns["Color"]; } }
            public global::System.Data.DataColumn OrderQtyColumn { get { return this.Columns["OrderQty"]; } }
            public global::System.Data.DataColumn PhaseIDColumn { get { return this.Columns["PhaseID"]; } }
            public global::System.Data.DataColumn MarketColumn { get { return this.Columns["Market"]; } }
            public global::System.Data.DataColumn FromDateColumn { get { return this.Columns["FromDate"]; } }
            public global::System.Data.DataColumn ToDateColumn { get { return this.Columns["ToDate"]; } }
            public global::System.Data.DataColumn IndexColumn { get { return this.Columns["Index"]; } }
            public global::System.Data.DataColumn POQtyColumn { get { return this.Columns["POQty"]; } }
            public global::System.Data.DataColumn ReceiveQtyColumn { get { return this.Columns["ReceiveQty"]; } }
            public global::System.Data.DataColumn BalanceColumn { get { return this.Columns["Balance"]; } }
            public global::System.Data.DataColumn COrderQtyColumn { get { return this.Columns["COrderQty"]; } }
            public global::System.Data.DataColumn CBalanceColumn { get { return this.Columns["CBalance"]; } }
            public global::System.Data.DataColumn CPOQtyColumn { get { return this.Columns["CPOQty"]; } }
            public global::System.Data.DataColumn CPOBalanceColumn { get { return this.Columns["CPOBalance"]; } }

            public int Count { get { return this.Rows.Count; } }

            public LinePlanColorRow this[int index] { get { return ((LinePlanColorRow)(this.Rows[index])); } }

            public void AddLinePlanColorRow(LinePlanColorRow row) { this.Rows.Add(row); }

            /// <summary>
            /// None of the sixteen columns sets a DefaultValue, so a new row starts with DBNull in
            /// each one.
            /// </summary>
            public LinePlanColorRow NewLinePlanColorRow() { return ((LinePlanColorRow)(this.NewRow())); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            protected override global::System.Data.DataTable CreateInstance() { return new LinePlanColorDataTable(); }

            /// <summary>
            /// Rows reached from any of the three parent relations are built here, so they cast to
            /// LinePlanColorRow.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new LinePlanColorRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(LinePlanColorRow); }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class LinePlanStyleDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LinePlanStyleDataTable() {
                // Holds style-level line plan rows per region, with Price as a decimal, Name and
                // Market. The table is a child of StyleDetail by StyleID and the parent of
                // LinePlanColor by Region and StyleID. The colours of one line plan style are
                // therefore its child rows over LinePlanStyle_LinePlanColor.
                this.TableName = "LinePlanStyle";
                this.Columns.Add("Region", typeof(string));
                this.Columns.Add("StyleID", typeof(int));
                // decimal keeps prices exact, so sums of Price avoid binary rounding.
                this.Columns.Add("Price", typeof(decimal));
                this.Columns.Add("Name", typeof(string));
                // Market is in neither relation key; LinePlanColor also has a Market column, but
                // no relation joins the two on it.
                this.Columns.Add("Market", typeof(string));
            }

            public global::System.Data.DataColumn RegionColumn { get { return this.Columns["Region"]; } }
            public global::System.Data.DataColumn StyleIDColumn { get { return this.Columns["StyleID"]; } }
            public global::System.Data.DataColumn PriceColumn { get { return this.Columns["Price"]; } }
            public global::System.Data.DataColumn NameColumn { get { return this.Columns["Name"]; } }
            public global::System.Data.DataColumn MarketColumn { get { return this.Columns["Market"]; } }

            public int Count { get { return this.Rows.Count; } }

            /// <summary>
            /// Positions follow load order; reaching a style's colours goes through the relation,
            /// not through this indexer.
            /// </summary>
            public LinePlanStyleRow this[int index] { get { return ((LinePlanStyleRow)(this.Rows[index])); } }

            public void AddLinePlanStyleRow(LinePlanStyleRow row) { this.Rows.Add(row); }

            public LinePlanStyleRow NewLinePlanStyleRow() { return ((LinePlanStyleRow)(this.NewRow())); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            protected override global::System.Data.DataTable CreateInstance() { return new LinePlanStyleDataTable(); }

            /// <summary>
            /// Parent rows returned for a LinePlanColor row over LinePlanStyle_LinePlanColor are
            /// built here as LinePlanStyleRow.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new LinePlanStyleRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(LinePlanStyleRow); }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class CycleDateDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CycleDateDataTable() {
                // Holds date ranges only, with no key column and no relation, so its rows are read
                // on their own.
                this.TableName = "CycleDate";
                this.Columns.Add("FromDate", typeof(global::System.DateTime));
                // The second column is spelled Todate. DataColumnCollection's name lookup is
                // case-insensitive, so Columns["ToDate"] also finds it, but the accessor is
                // TodateColumn.
                this.Columns.Add("Todate", typeof(global::System.DateTime));
            }

            public global::System.Data.DataColumn FromDateColumn { get { return this.Columns["FromDate"]; } }
            public global::System.Data.DataColumn TodateColumn { get { return this.Columns["Todate"]; } }

            public int Count { get { return this.Rows.Count; } }

            /// <summary>
            /// Positions follow load order, the same order the procedure returned the rows in.
            /// </summary>
            public CycleDateRow this[int index] { get { return ((CycleDateRow)(this.Rows[index])); } }

            public void AddCycleDateRow(CycleDateRow row) { this.Rows.Add(row); }

            public CycleDateRow NewCycleDateRow() { return ((CycleDateRow)(this.NewRow())); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            protected override global::System.Data.DataTable CreateInstance() { return new CycleDateDataTable(); }

            /// <summary>
            /// Rows of the ninth result set, index 8, are built here when the report classes load
            /// it.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new CycleDateRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(CycleDateRow); }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class StyleSupplierDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StyleSupplierDataTable() {
                // Holds suppliers per style and market, with MarketID as an int, a SupplierCode
                // and two name columns. SupplierCode also appears in StyleFOB and LeadTime, but no
                // relation connects those tables.
                this.TableName = "StyleSupplier";
                this.Columns.Add("StyleID", typeof(int));
                this.Columns.Add("MarketID", typeof(int));
                this.Columns.Add("SupplierCode", typeof(string));
                this.Columns.Add("SupplierName", typeof(string));
                this.Columns.Add("SupplierEName", typeof(string));
            }

            /// <summary>
            /// Child column of StyleDetail_StyleSupplier, so a style's suppliers are its child rows
            /// over that relation.
            /// </summary>
            public global::System.Data.DataColumn StyleIDColumn { get { return this.Columns["StyleID"]; } }
            public global::System.Data.DataColumn MarketIDColumn { get { return this.Columns["MarketID"]; } }
            public global::System.Data.DataColumn SupplierCodeColumn { get { return this.Columns["SupplierCode"]; } }
            public global::System.Data.DataColumn SupplierNameColumn { get { return this.Columns["SupplierName"]; } }
            public global::System.Data.DataColumn SupplierENameColumn { get { return this.Columns["SupplierEName"]; } }

            public int Count { get { return this.Rows.Count; } }

            /// <summary>
            /// Rows stay in load order; a style's suppliers are found through the relation rather
            /// than by position.
            /// </summary>
            public StyleSupplierRow this[int index] { get { return ((StyleSupplierRow)(this.Rows[index])); } }

            public void AddStyleSupplierRow(StyleSupplierRow row) { this.Rows.Add(row); }

            public StyleSupplierRow NewStyleSupplierRow() { return ((StyleSupplierRow)(this.NewRow())); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            protected override global::System.Data.DataTable CreateInstance() { return new StyleSupplierDataTable(); }

            /// <summary>
            /// Child rows of StyleDetail_StyleSupplier come from here and cast to StyleSupplierRow.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new StyleSupplierRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(StyleSupplierRow); }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class StyleFabricDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StyleFabricDataTable() {
                // Holds fabric details per style and colour. Each column except StyleID is a
                // string, including YarnCount and Weight.
                this.TableName = "StyleFabric";
                this.Columns.Add("StyleID", typeof(int));
                this.Columns.Add("Color", typeof(string));
                this.Columns.Add("FabricCode", typeof(string));
                this.Columns.Add("Description", typeof(string));
                this.Columns.Add("Content", typeof(string));
                this.Columns.Add("Construction", typeof(string));
                this.Columns.Add("Type", typeof(string));
                this.Columns.Add("YarnCount", typeof(string));
                // Because Weight is text, sorting on it compares characters, so 10 sorts before 9.
                this.Columns.Add("Weight", typeof(string));
                this.Columns.Add("Finish", typeof(string));
                this.Columns.Add("SuppFabric", typeof(string));
            }

            /// <summary>
            /// Child column of StyleDetail_StyleFabric.
            /// </summary>
            public global::System.Data.DataColumn StyleIDColumn { get { return this.Columns["StyleID"]; } }
            public global::System.Data.DataColumn ColorColumn { get { return this.Columns["Color"]; } }
            public global::System.Data.DataColumn FabricCodeColumn { get { return this.Columns["FabricCode"]; } }
            public global::System.Data.DataColumn DescriptionColumn { get { return this.Columns["Description"]; } }
            public global::System.Data.DataColumn ContentColumn { get { return this.Columns["Content"]; } }
            public global::System.Data.DataColumn ConstructionColumn { get { return this.Columns["Construction"]; } }
            public global::System.Data.DataColumn TypeColumn { get { return this.Columns["Type"]; } }
            public global::System.Data.DataColumn YarnCountColumn { get { return this.Columns["YarnCount"]; } }
            public global::System.Data.DataColumn WeightColumn { get { return this.Columns["Weight"]; } }
            public global::System.Data.DataColumn FinishColumn { get { return this.Columns["Finish"]; } }
            public global::System.Data.DataColumn SuppFabricColumn { get { return this.Columns["SuppFabric"]; } }

            public int Count { get { return this.Rows.Count; } }

            public StyleFabricRow this[int index] { get { return ((StyleFabricRow)(this.Rows[index])); } }

            public void AddStyleFabricRow(StyleFabricRow row) { this.Rows.Add(row); }

            public StyleFabricRow NewStyleFabricRow() { return ((StyleFabricRow)(this.NewRow())); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            protected override global::System.Data.DataTable CreateInstance() { return new StyleFabricDataTable(); }

            /// <summary>
            /// Rows loaded from the eleventh result set, index 10, are built here as
            /// StyleFabricRow.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new StyleFabricRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(StyleFabricRow); }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class StyleFOBDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StyleFOBDataTable() {
                // Holds costs per style, colour, supplier, market group and FobType in two decimal
                // columns, Cost1 and Cost2. StyleID links each row to StyleDetail.
                this.TableName = "StyleFOB";
                this.Columns.Add("StyleID", typeof(int));
                this.Columns.Add("Color", typeof(string));
                this.Columns.Add("SupplierCode", typeof(string));
                // MarketGroup is text here, whereas LPStyleOrder sends its market group id to the
                // database as an int.
                this.Columns.Add("MarketGroup", typeof(string));
                this.Columns.Add("FobType", typeof(string));
                this.Columns.Add("Cost1", typeof(decimal));
                this.Columns.Add("Cost2", typeof(decimal));
            }

            /// <summary>
            /// Child column of StyleDetail_StyleFOB.
            /// </summary>
            public global::System.Data.DataColumn StyleIDColumn { get { return this.Columns["StyleID"]; } }
            public global::System.Data.DataColumn ColorColumn { get { return this.Columns["Color"]; } }
            public global::System.Data.DataColumn SupplierCodeColumn { get { return this.Columns["SupplierCode"]; } }
            public global::System.Data.DataColumn MarketGroupColumn { get { return this.Columns["MarketGroup"]; } }
            public global::System.Data.DataColumn FobTypeColumn { get { return this.Columns["FobType"]; } }
            public global::System.Data.DataColumn Cost1Column { get { return this.Columns["Cost1"]; } }
            public global::System.Data.DataColumn Cost2Column { get { return this.Columns["Cost2"]; } }

            public int Count { get { return this.Rows.Count; } }

            public StyleFOBRow this[int index] { get { return ((StyleFOBRow)(this.Rows[index])); } }

            public void AddStyleFOBRow(StyleFOBRow row) { this.Rows.Add(row); }

            public StyleFOBRow NewStyleFOBRow() { return ((StyleFOBRow)(this.NewRow())); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            protected override global::System.Data.DataTable CreateInstance() { return new StyleFOBDataTable(); }

            /// <summary>
            /// Rows of the twelfth result set, index 11, are built here as StyleFOBRow.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new StyleFOBRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(StyleFOBRow); }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class StylePhaseDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StylePhaseDataTable() {
                // Holds phase and module text keyed by PhaseID and Market. That pair is the parent
                // key of StylePhase_LinePlanColor, so a phase row's child rows are the
                // LinePlanColor rows with the same PhaseID and Market.
                this.TableName = "StylePhase";
                this.Columns.Add("PhaseID", typeof(string));
                this.Columns.Add("Market", typeof(string));
                // Module is an int whose text is in ModuleDesc; no relation uses either column.
                this.Columns.Add("Module", typeof(int));
                this.Columns.Add("PhaseDesc", typeof(string));
                this.Columns.Add("ModuleDesc", typeof(string));
            }

            /// <summary>
            /// Paired by position with LinePlanColor.PhaseIDColumn in the relation, and compared as
            /// a string without regard to case.
            /// </summary>
            public global::System.Data.DataColumn PhaseIDColumn { get { return this.Columns["PhaseID"]; } }
            public global::System.Data.DataColumn MarketColumn { get { return this.Columns["Market"]; } }
            public global::System.Data.DataColumn ModuleColumn { get { return this.Columns["Module"]; } }
            public global::System.Data.DataColumn PhaseDescColumn { get { return this.Columns["PhaseDesc"]; } }
            public global::System.Data.DataColumn ModuleDescColumn { get { return this.Columns["ModuleDesc"]; } }

            public int Count { get { return this.Rows.Count; } }

            public StylePhaseRow this[int index] { get { return ((StylePhaseRow)(this.Rows[index])); } }

            public void AddStylePhaseRow(StylePhaseRow row) { this.Rows.Add(row); }

            public StylePhaseRow NewStylePhaseRow() { return ((StylePhaseRow)(this.NewRow())); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            protected override global::System.Data.DataTable CreateInstance() { return new StylePhaseDataTable(); }

            /// <summary>
            /// Rows of the thirteenth result set, index 12, are built here as StylePhaseRow.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new StylePhaseRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(StylePhaseRow); }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class LeadTimeDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LeadTimeDataTable() {
                // Holds lead times per style, colour and supplier, with FirstOrder and ReOrder as
                // int columns. The table is a child of StyleDetail through StyleId.
                this.TableName = "LeadTime";
                // Spelled StyleId, unlike the StyleID of every other table that has a style
                // column, so the DataSet constructor refers to StyleIdColumn.
                this.Columns.Add("StyleId", typeof(int));
                this.Columns.Add("Color", typeof(string));
                this.Columns.Add("SupplierCode", typeof(string));
                this.Columns.Add("FirstOrder", typeof(int));
                this.Columns.Add("ReOrder", typeof(int));
            }

            /// <summary>
            /// This lookup would also succeed if the column were renamed to StyleID, since the name
            /// lookup ignores case.
            /// </summary>
            public global::System.Data.DataColumn StyleIdColumn { get { return this.Columns["StyleId"]; } }
            public global::System.Data.DataColumn ColorColumn { get { return this.Columns["Color"]; } }
            public global::System.Data.DataColumn SupplierCodeColumn { get { return this.Columns["SupplierCode"]; } }
            public global::System.Data.DataColumn FirstOrderColumn { get { return this.Columns["FirstOrder"]; } }
            public global::System.Data.DataColumn ReOrderColumn { get { return this.Columns["ReOrder"]; } }

            public int Count { get { return this.Rows.Count; } }

            public LeadTimeRow this[int index] { get { return ((LeadTimeRow)(this.Rows[index])); } }

            public void AddLeadTimeRow(LeadTimeRow row) { this.Rows.Add(row); }

            public LeadTimeRow NewLeadTimeRow() { return ((LeadTimeRow)(this.NewRow())); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            protected override global::System.Data.DataTable CreateInstance() { return new LeadTimeDataTable(); }

            /// <summary>
            /// Child rows of StyleDetail_LeadTime come from here and cast to LeadTimeRow.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new LeadTimeRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(LeadTimeRow); }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class LinePlanRegionDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LinePlanRegionDataTable() {
                // Maps each Region code to a Name. With no relation, finding a region's name means
                // searching this table, for example with Select on Region.
                this.TableName = "LinePlanRegion";
                this.Columns.Add("Region", typeof(string));
                this.Columns.Add("Name", typeof(string));
            }

            public global::System.Data.DataColumn RegionColumn { get { return this.Columns["Region"]; } }
            public global::System.Data.DataColumn NameColumn { get { return this.Columns["Name"]; } }

            public int Count { get { return this.Rows.Count; } }

            /// <summary>
            /// Positions follow load order; the table has no key or index on Region.
            /// </summary>
            public LinePlanRegionRow this[int index] { get { return ((LinePlanRegionRow)(this.Rows[index])); } }

            public void AddLinePlanRegionRow(LinePlanRegionRow row) { this.Rows.Add(row); }

            public LinePlanRegionRow NewLinePlanRegionRow() { return ((LinePlanRegionRow)(this.NewRow())); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            protected override global::System.Data.DataTable CreateInstance() { return new LinePlanRegionDataTable(); }

            /// <summary>
            /// Rows of the fifteenth result set, index 14, are built here as LinePlanRegionRow.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new LinePlanRegionRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(LinePlanRegionRow); }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class LinePlanStyleQtyDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LinePlanStyleQtyDataTable() {
                // Holds quantities per region, style and phase, with an Index and the same eight
                // int columns as LinePlanColor but no Color, Market or date columns. No relation
                // reaches it, so it is not linked to LinePlanStyle even though both carry Region
                // and StyleID.
                this.TableName = "LinePlanStyleQty";
                this.Columns.Add("Region", typeof(string));
                this.Columns.Add("StyleID", typeof(int));
                this.Columns.Add("PhaseID", typeof(string));
                this.Columns.Add("Index", typeof(int));
                this.Columns.Add("OrderQty", typeof(int));
                this.Columns.Add("Balance", typeof(int));
                this.Columns.Add("POQty", typeof(int));
                this.Columns.Add("ReceiveQty", typeof(int));
                this.Columns.Add("COrderQty", typeof(int));
                this.Columns.Add("CBalance", typeof(int));
                this.Columns.Add("CPOQty", typeof(int));
                // As the last table added, this receives result set 15, the sixteenth, in the
                // report classes' copy loops.
                this.Columns.Add("CPOBalance", typeof(int));
            }

            public global::System.Data.DataColumn RegionColumn { get { return this.Columns["Region"]; } }
            public global::System.Data.DataColumn StyleIDColumn { get { return this.Columns["StyleID"]; } }
            public global::System.Data.DataColumn PhaseIDColumn { get { return this.Columns["PhaseID"]; } }
            public global::System.Data.DataColumn IndexColumn { get { return this.Columns["Index"]; } }
            public global::System.Data.DataColumn OrderQtyColumn { get { return this.Columns["OrderQty"]; } }
            public global::System.Data.DataColumn BalanceColumn { get { return this.Columns["Balance"]; } }
            public global::System.Data.DataColumn POQtyColumn { get { return this.Columns["POQty"]; } }
            public global::System.Data.DataColumn ReceiveQtyColumn { get { return this.Columns["ReceiveQty"]; } }
            public global::System.Data.DataColumn COrderQtyColumn { get { return this.Columns["COrderQty"]; } }
            public global::System.Data.DataColumn CBalanceColumn { get { return this.Columns["CBalance"]; } }
            public global::System.Data.DataColumn CPOQtyColumn { get { return this.Columns["CPOQty"]; } }
            public global::System.Data.DataColumn CPOBalanceColumn { get { return this.Columns["CPOBalance"]; } }

            public int Count { get { return this.Rows.Count; } }

            /// <summary>
            /// Positions follow load order; rows for one style or phase are found by filtering, for
            /// example with Select.
            /// </summary>
            public LinePlanStyleQtyRow this[int index] { get { return ((LinePlanStyleQtyRow)(this.Rows[index])); } }

            public void AddLinePlanStyleQtyRow(LinePlanStyleQtyRow row) { this.Rows.Add(row); }

            public LinePlanStyleQtyRow NewLinePlanStyleQtyRow() { return ((LinePlanStyleQtyRow)(this.NewRow())); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            protected override global::System.Data.DataTable CreateInstance() { return new LinePlanStyleQtyDataTable(); }

            /// <summary>
            /// Rows loaded through DataTable.Load pass through here and are LinePlanStyleQtyRow
            /// instances.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new LinePlanStyleQtyRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(LinePlanStyleQtyRow); }
        }
        
        public partial class StyleDetailRow {
            
            /// <summary>
            /// Holds the owning table so StyleID can reach StyleIDColumn without casting Table
            /// again.
            /// </summary>
            private StyleDetailDataTable tableStyleDetail;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal StyleDetailRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast holds because StyleDetailDataTable.NewRowFromBuilder is what creates
                // these rows.
                this.tableStyleDetail = ((StyleDetailDataTable)(this.Table));
            }
            
            /// <summary>
            /// Reads and writes the row's StyleID through the column object instead of the column
            /// name.
            /// </summary>
            public int StyleID {
                // Unboxes to int, so a row whose StyleID is DBNull makes this getter throw
                // InvalidCastException; check IsNull(StyleIDColumn) first.
                get { return ((int)(this[this.tableStyleDetail.StyleIDColumn])); }
                // Writes through the DataRow indexer, so the edit is tracked in the row's versions
                // like any other change.
                set { this[this.tableStyleDetail.StyleIDColumn] = value; }
            }
        }
    }
}
