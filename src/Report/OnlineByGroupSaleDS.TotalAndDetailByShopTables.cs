#pragma warning disable 1591

namespace Ixdenex.Report {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("OnlineByGroupSaleDS")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class OnlineByGroupSaleDS : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class TotalDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            /// <summary>
            /// InitClass creates every column object and stores it in its field. InitExpressions
            /// later assigns Expression strings that name these columns, so it can only work after
            /// this method has run. DebuggerNonUserCode makes the debugger step over this and the
            /// other generated members.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            private void InitClass() {
                // Columns are added in a fixed order, and that order fixes each column's ordinal:
                // Brand is 0, Description 1, Sequence 2, ShopCount 3, and so on down to CTotalshop
                // last. Code that reads ItemArray or indexes rows by position depends on this
                // order, so inserting a column here shifts every later ordinal by one.
                // MappingType.Element makes each column serialize as a child XML element rather
                // than an attribute.
                this.columnBrand = new global::System.Data.DataColumn("Brand", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBrand);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnSequence = new global::System.Data.DataColumn("Sequence", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSequence);
                // ShopCount and CShopCount are whole counts for the current and comparison period.
                // DPShopCount, added next, is decimal because it holds the fractional change
                // between them.
                this.columnShopCount = new global::System.Data.DataColumn("ShopCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShopCount);
                this.columnCShopCount = new global::System.Data.DataColumn("CShopCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCShopCount);
                this.columnDPShopCount = new global::System.Data.DataColumn("DPShopCount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDPShopCount);
                // From Qty onward, each measure comes as a plain figure, an MTD figure and a YTD
                // figure. Quantity columns are int, while the Amount, EAmount and GP columns are
                // decimal, so a value such as 1234.56 is stored exactly.
                this.columnQty = new global::System.Data.DataColumn("Qty", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQty);
                this.columnAmount = new global::System.Data.DataColumn("Amount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAmount);
                this.columnEAmount = new global::System.Data.DataColumn("EAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEAmount);
                this.columnGP = new global::System.Data.DataColumn("GP", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGP);
                this.columnMTDQty = new global::System.Data.DataColumn("MTDQty", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMTDQty);
                this.columnMTDAmount = new global::System.Data.DataColumn("MTDAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMTDAmount);
                this.columnMTDEAmount = new global::System.Data.DataColumn("MTDEAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMTDEAmount);
                this.columnMTDGP = new global::System.Data.DataColumn("MTDGP", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMTDGP);
                this.columnYTDQty = new global::System.Data.DataColumn("YTDQty", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnYTDQty);
                this.columnYTDAmount = new global::System.Data.DataColumn("YTDAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnYTDAmount);
                this.columnYTDEAmount = new global::System.Data.DataColumn("YTDEAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnYTDEAmount);
                this.columnYTDGP = new global::System.Data.DataColumn("YTDGP", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnYTDGP);
                // SalesTarget and GPTarget are stored inputs. Each is paired with a Percent column
                // that InitExpressions fills as actual divided by target.
                this.columnSalesTarget = new global::System.Data.DataColumn("SalesTarget", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSalesTarget);
                this.columnSalesTargetPercent = new global::System.Data.DataColumn("SalesTargetPercent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSalesTargetPercent);
                this.columnGPTarget = new global::System.Data.DataColumn("GPTarget", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGPTarget);
                this.columnGPTargetPercent = new global::System.Data.DataColumn("GPTargetPercent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGPTargetPercent);
                // The C-prefixed columns repeat the unprefixed measures and targets one for one,
                // with the same types. InitExpressions pairs each with its unprefixed twin, for
                // example Amount with CAmount. Renaming either side therefore means changing the
                // matching expression strings too.
                this.columnCQty = new global::System.Data.DataColumn("CQty", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCQty);
                this.columnCAmount = new global::System.Data.DataColumn("CAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCAmount);
                this.columnCEAmount = new global::System.Data.DataColumn("CEAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCEAmount);
                this.columnCGP = new global::System.Data.DataColumn("CGP", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCGP);
                this.columnCMTDQty = new global::System.Data.DataColumn("CMTDQty", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCMTDQty);
                this.columnCMTDAmount = new global::System.Data.DataColumn("CMTDAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCMTDAmount);
                this.columnCMTDEAmount = new global::System.Data.DataColumn("CMTDEAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCMTDEAmount);
                this.columnCMTDGP = new global::System.Data.DataColumn("CMTDGP", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCMTDGP);
                this.columnCYTDQty = new global::System.Data.DataColumn("CYTDQty", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCYTDQty);
                this.columnCYTDAmount = new global::System.Data.DataColumn("CYTDAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCYTDAmount);
                this.columnCYTDEAmount = new global::System.Data.DataColumn("CYTDEAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCYTDEAmount);
                this.columnCYTDGP = new global::System.Data.DataColumn("CYTDGP", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCYTDGP);
                this.columnCSalesTarget = new global::System.Data.DataColumn("CSalesTarget", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCSalesTarget);
                this.columnCSalesTargetPercent = new global::System.Data.DataColumn("CSalesTargetPercent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCSalesTargetPercent);
                this.columnCGPTarget = new global::System.Data.DataColumn("CGPTarget", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCGPTarget);
                this.columnCGPTargetPercent = new global::System.Data.DataColumn("CGPTargetPercent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCGPTargetPercent);
                // The D-prefixed columns are all decimal and hold the results of comparing each
                // unprefixed column with its C-prefixed twin, or one Percent column with another.
                this.columnDQtyPercent = new global::System.Data.DataColumn("DQtyPercent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDQtyPercent);
                this.columnDAmountPercent = new global::System.Data.DataColumn("DAmountPercent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDAmountPercent);
                this.columnDEAmountPercent = new global::System.Data.DataColumn("DEAmountPercent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDEAmountPercent);
                this.columnDGPPercent = new global::System.Data.DataColumn("DGPPercent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDGPPercent);
                this.columnDMTDQtyPercent = new global::System.Data.DataColumn("DMTDQtyPercent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDMTDQtyPercent);
                this.columnDMTDAmountPercent = new global::System.Data.DataColumn("DMTDAmountPercent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDMTDAmountPercent);
                this.columnDMTDEAmountPercent = new global::System.Data.DataColumn("DMTDEAmountPercent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDMTDEAmountPercent);
                this.columnDMTDGPPercent = new global::System.Data.DataColumn("DMTDGPPercent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDMTDGPPercent);
                this.columnDYTDQtyPercent = new global::System.Data.DataColumn("DYTDQtyPercent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDYTDQtyPercent);
                this.columnDYTDAmountPercent = new global::System.Data.DataColumn("DYTDAmountPercent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDYTDAmountPercent);
                this.columnDYTDEAmountPercent = new global::System.Data.DataColumn("DYTDEAmountPercent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDYTDEAmountPercent);
                this.columnDYTDGP = new global::System.Data.DataColumn("DYTDGP", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDYTDGP);
                this.columnDSalesTarget = new global::System.Data.DataColumn("DSalesTarget", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDSalesTarget);
                this.columnDGPTarget = new global::System.Data.DataColumn("DGPTarget", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDGPTarget);
                this.columnDSalesTargetPercent = new global::System.Data.DataColumn("DSalesTargetPercent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDSalesTargetPercent);
                this.columnDGPTargetPercent = new global::System.Data.DataColumn("DGPTargetPercent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDGPTargetPercent);
                // Totalshop and CTotalshop come last, so they take the two highest ordinals. No
                // expression in InitExpressions reads them, so their values feed none of the
                // derived columns.
                this.columnTotalshop = new global::System.Data.DataColumn("Totalshop", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalshop);
                this.columnCTotalshop = new global::System.Data.DataColumn("CTotalshop", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCTotalshop);
                // The unique constraint on Brand is marked as primary key, so Brand acts as the
                // lookup key for rows. Adding a second row with the same Brand throws
                // ConstraintException.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnBrand}, true));
                // Brand may not be null, must be unique, and is capped at 5 characters. A value
                // longer than 5 characters is rejected when it is assigned.
                this.columnBrand.AllowDBNull = false;
                this.columnBrand.Unique = true;
                // Rows created through NewTotalRow start with an empty Brand. Because Brand is
                // unique, a second row that also keeps this default violates the constraint once
                // it is added.
                this.columnBrand.DefaultValue = "";
                this.columnBrand.MaxLength = 5;
                // Description shares Brand's non-null, empty-string default but has no length cap
                // or uniqueness rule, so two brands may carry the same description.
                this.columnDescription.AllowDBNull = false;
                this.columnDescription.DefaultValue = "";
                // Rows never given a Sequence all hold 0, so they tie when rows are sorted on this
                // column.
                this.columnSequence.AllowDBNull = false;
                this.columnSequence.DefaultValue = ((int)(0));
                // Every input measure disallows DBNull and defaults to 0. A freshly added row
                // therefore evaluates every expression to 0 instead of null.
                this.columnShopCount.AllowDBNull = false;
                this.columnShopCount.DefaultValue = ((int)(0));
                this.columnCShopCount.AllowDBNull = false;
                this.columnCShopCount.DefaultValue = ((int)(0));
                this.columnDPShopCount.AllowDBNull = false;
                // DPShopCount has ReadOnly set and no DefaultValue, unlike the other derived
                // columns. Its value comes only from the expression set in InitExpressions.
                this.columnDPShopCount.ReadOnly = true;
                this.columnQty.AllowDBNull = false;
                this.columnQty.DefaultValue = ((int)(0));
                this.columnAmount.AllowDBNull = false;
                this.columnAmount.DefaultValue = ((decimal)(0m));
                this.columnEAmount.AllowDBNull = false;
                this.columnEAmount.DefaultValue = ((decimal)(0m));
                this.columnGP.AllowDBNull = false;
                this.columnGP.DefaultValue = ((decimal)(0m));
                this.columnMTDQty.AllowDBNull = false;
                this.columnMTDQty.DefaultValue = ((int)(0));
                this.columnMTDAmount.AllowDBNull = false;
                this.columnMTDAmount.DefaultValue = ((decimal)(0m));
                this.columnMTDEAmount.AllowDBNull = false;
                this.columnMTDEAmount.DefaultValue = ((decimal)(0m));
                this.columnMTDGP.AllowDBNull = false;
                this.columnMTDGP.DefaultValue = ((decimal)(0m));
                this.columnYTDQty.AllowDBNull = false;
                this.columnYTDQty.DefaultValue = ((int)(0));
                this.columnYTDAmount.AllowDBNull = false;
                this.columnYTDAmount.DefaultValue = ((decimal)(0m));
                this.columnYTDEAmount.AllowDBNull = false;
                this.columnYTDEAmount.DefaultValue = ((decimal)(0m));
                this.columnYTDGP.AllowDBNull = false;
                this.columnYTDGP.DefaultValue = ((decimal)(0m));
                // The zero default matters for the computed ratios. With SalesTarget left at 0,
                // SalesTargetPercent evaluates to 0 instead of dividing by zero.
                this.columnSalesTarget.AllowDBNull = false;
                this.columnSalesTarget.DefaultValue = ((decimal)(0m));
                this.columnSalesTargetPercent.AllowDBNull = false;
                // The Percent and D-prefixed columns are ReadOnly because their values come from
                // expressions. Writing to them directly throws.
                this.columnSalesTargetPercent.ReadOnly = true;
                this.columnSalesTargetPercent.DefaultValue = ((decimal)(0m));
                this.columnGPTarget.AllowDBNull = false;
                this.columnGPTarget.DefaultValue = ((decimal)(0m));
                this.columnGPTargetPercent.AllowDBNull = false;
                this.columnGPTargetPercent.ReadOnly = true;
                this.columnGPTargetPercent.DefaultValue = ((decimal)(0m));
                // The C-prefixed inputs take the same non-null, zero-default settings as their
                // unprefixed twins. A row that sets only current figures therefore compares
                // against 0, and every guarded D ratio for it comes out as 0.
                this.columnCQty.AllowDBNull = false;
                this.columnCQty.DefaultValue = ((int)(0));
                this.columnCAmount.AllowDBNull = false;
                this.columnCAmount.DefaultValue = ((decimal)(0m));
                this.columnCEAmount.AllowDBNull = false;
                this.columnCEAmount.DefaultValue = ((decimal)(0m));
                this.columnCGP.AllowDBNull = false;
                this.columnCGP.DefaultValue = ((decimal)(0m));
                this.columnCMTDQty.AllowDBNull = false;
                this.columnCMTDQty.DefaultValue = ((int)(0));
                this.columnCMTDAmount.AllowDBNull = false;
                this.columnCMTDAmount.DefaultValue = ((decimal)(0m));
                this.columnCMTDEAmount.AllowDBNull = false;
                this.columnCMTDEAmount.DefaultValue = ((decimal)(0m));
                this.columnCMTDGP.AllowDBNull = false;
                this.columnCMTDGP.DefaultValue = ((decimal)(0m));
                this.columnCYTDQty.AllowDBNull = false;
                this.columnCYTDQty.DefaultValue = ((int)(0));
                this.columnCYTDAmount.AllowDBNull = false;
                this.columnCYTDAmount.DefaultValue = ((decimal)(0m));
                this.columnCYTDEAmount.AllowDBNull = false;
                this.columnCYTDEAmount.DefaultValue = ((decimal)(0m));
                this.columnCYTDGP.AllowDBNull = false;
                this.columnCYTDGP.DefaultValue = ((decimal)(0m));
                this.columnCSalesTarget.AllowDBNull = false;
                this.columnCSalesTarget.DefaultValue = ((decimal)(0m));
                this.columnCSalesTargetPercent.AllowDBNull = false;
                this.columnCSalesTargetPercent.ReadOnly = true;
                this.columnCSalesTargetPercent.DefaultValue = ((decimal)(0m));
                this.columnCGPTarget.AllowDBNull = false;
                this.columnCGPTarget.DefaultValue = ((decimal)(0m));
                this.columnCGPTargetPercent.AllowDBNull = false;
                this.columnCGPTargetPercent.ReadOnly = true;
                this.columnCGPTargetPercent.DefaultValue = ((decimal)(0m));
                // The derived columns also disallow DBNull. Their expressions read only non-null
                // inputs, so a row always has a value here.
                this.columnDQtyPercent.AllowDBNull = false;
                this.columnDQtyPercent.ReadOnly = true;
                this.columnDQtyPercent.DefaultValue = ((decimal)(0m));
                this.columnDAmountPercent.AllowDBNull = false;
                this.columnDAmountPercent.ReadOnly = true;
                this.columnDAmountPercent.DefaultValue = ((decimal)(0m));
                this.columnDEAmountPercent.AllowDBNull = false;
                this.columnDEAmountPercent.ReadOnly = true;
                this.columnDEAmountPercent.DefaultValue = ((decimal)(0m));
                this.columnDGPPercent.AllowDBNull = false;
                this.columnDGPPercent.ReadOnly = true;
                this.columnDGPPercent.DefaultValue = ((decimal)(0m));
                this.columnDMTDQtyPercent.AllowDBNull = false;
                this.columnDMTDQtyPercent.ReadOnly = true;
                this.columnDMTDQtyPercent.DefaultValue = ((decimal)(0m));
                this.columnDMTDAmountPercent.AllowDBNull = false;
                this.columnDMTDAmountPercent.ReadOnly = true;
                this.columnDMTDAmountPercent.DefaultValue = ((decimal)(0m));
                this.columnDMTDEAmountPercent.AllowDBNull = false;
                this.columnDMTDEAmountPercent.ReadOnly = true;
                this.columnDMTDEAmountPercent.DefaultValue = ((decimal)(0m));
                this.columnDMTDGPPercent.AllowDBNull = false;
                this.columnDMTDGPPercent.ReadOnly = true;
                this.columnDMTDGPPercent.DefaultValue = ((decimal)(0m));
                this.columnDYTDQtyPercent.AllowDBNull = false;
                this.columnDYTDQtyPercent.ReadOnly = true;
                this.columnDYTDQtyPercent.DefaultValue = ((decimal)(0m));
                this.columnDYTDAmountPercent.AllowDBNull = false;
                this.columnDYTDAmountPercent.ReadOnly = true;
                this.columnDYTDAmountPercent.DefaultValue = ((decimal)(0m));
                this.columnDYTDEAmountPercent.AllowDBNull = false;
                this.columnDYTDEAmountPercent.ReadOnly = true;
                this.columnDYTDEAmountPercent.DefaultValue = ((decimal)(0m));
                this.columnDYTDGP.AllowDBNull = false;
                this.columnDYTDGP.ReadOnly = true;
                this.columnDYTDGP.DefaultValue = ((decimal)(0m));
                this.columnDSalesTarget.AllowDBNull = false;
                this.columnDSalesTarget.ReadOnly = true;
                this.columnDSalesTarget.DefaultValue = ((decimal)(0m));
                this.columnDGPTarget.AllowDBNull = false;
                this.columnDGPTarget.ReadOnly = true;
                this.columnDGPTarget.DefaultValue = ((decimal)(0m));
                this.columnDSalesTargetPercent.AllowDBNull = false;
                this.columnDSalesTargetPercent.ReadOnly = true;
                this.columnDSalesTargetPercent.DefaultValue = ((decimal)(0m));
                this.columnDGPTargetPercent.AllowDBNull = false;
                this.columnDGPTargetPercent.ReadOnly = true;
                this.columnDGPTargetPercent.DefaultValue = ((decimal)(0m));
                // Totalshop and CTotalshop are the only columns that still allow DBNull. Readers
                // must check IsNull before reading them as int.
                this.columnTotalshop.DefaultValue = ((int)(0));
                this.columnCTotalshop.DefaultValue = ((int)(0));
                // The zh-CN locale governs string comparison and sorting within this table. That
                // includes the unique check on Brand.
                this.Locale = new System.Globalization.CultureInfo("zh-CN");
            }
            
            /// <summary>
            /// The row is created detached. It takes every DefaultValue (empty Brand and
            /// Description, zeros elsewhere) but belongs to no collection until it is added to
            /// Rows. Set Brand before adding it, because the unique and length rules on Brand are
            /// checked when the row joins the table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public TotalRow NewTotalRow() {
                // The cast holds because NewRowFromBuilder always builds a TotalRow.
                return ((TotalRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                // The DataTable calls this for each new row, which is what makes every row in this
                // table a TotalRow.
                return new TotalRow(builder);
            }
            
            /// <summary>
            /// DataTable uses the returned type when it allocates arrays of rows, such as the
            /// result of Select. Because this returns TotalRow, those arrays can be cast to
            /// TotalRow[]. It must name the same class that NewRowFromBuilder creates.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(TotalRow);
            }
            
            /// <summary>
            /// Each expression refers to columns by name, so a name that matches no column makes
            /// the expression fail to bind. Once an expression is set, the DataTable recomputes the
            /// column whenever an input in the same row changes, and converts the result to the
            /// column's decimal type. The order of assignments matters only for the last two, which
            /// read other expression columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            private void InitExpressions() {
                // Computed columns in this method divide by the comparison-period value only when
                // it is nonzero, and yield 0 otherwise. A brand with no comparison-period figure
                // therefore shows 0 change rather than an error or infinity. For example,
                // ShopCount 12 against CShopCount 10 gives (12-10)/10 = 0.2, a fraction rather
                // than a number already multiplied by 100.
                this.DPShopCountColumn.Expression = "iif(CShopCount<>0, (ShopCount-CShopCount)/CShopCount,0 )";
                // This is the attainment ratio of actual amount to target. An Amount of 80,000
                // against a SalesTarget of 100,000 gives 0.8.
                this.SalesTargetPercentColumn.Expression = "iif(SalesTarget<>0, Amount/SalesTarget, 0)";
                // GP 30 against a GPTarget of 40 gives 0.75. A GPTarget of 0 gives 0, whatever GP
                // is.
                this.GPTargetPercentColumn.Expression = "iif( GPTarget <> 0, GP/GPTarget, 0 )";
                // This is the comparison-period attainment, CAmount over CSalesTarget. For
                // example, 70,000 over 100,000 gives 0.7. DSalesTargetPercent subtracts this value
                // from SalesTargetPercent.
                this.CSalesTargetPercentColumn.Expression = "iif(CSalesTarget<>0, CAmount/CSalesTarget, 0)";
                // This uses the same guard and shape for the comparison period's GP attainment,
                // and DGPTargetPercent reads it.
                this.CGPTargetPercentColumn.Expression = "iif(CGPTarget <> 0, CGP/CGPTarget, 0 )";
                // Qty and CQty are int columns, so whether this division keeps the fraction
                // depends on how the DataColumn expression engine types it. The result lands in a
                // decimal column. For Qty 15 and CQty 10 the intended value is 0.5.
                this.DQtyPercentColumn.Expression = "iif(CQty<>0, ((Qty-CQty)/CQty), 0)";
                // This is the relative change in Amount. Amount 110 with CAmount 100 gives 0.1,
                // and Amount 0 with CAmount 100 gives -1. CAmount 0 gives 0 even when Amount is
                // 50, so a brand with figures only in this period shows no change.
                this.DAmountPercentColumn.Expression = "iif(CAmount<>0, ((Amount-CAmount)/CAmount), 0)";
                this.DEAmountPercentColumn.Expression = "iif(CEAmount<>0, ((EAmount-CEAmount)/CEAmount), 0)";
                // The sign of the result follows the division, so a negative comparison value
                // flips it. GP 50 with CGP -100 gives (50-(-100))/-100 = -1.5, a negative result
                // although GP is higher. Readers should not take the sign alone as the direction
                // of change when CGP can be negative.
                this.DGPPercentColumn.Expression = "iif(CGP<>0, ((GP-CGP)/CGP), 0)";
                this.DMTDQtyPercentColumn.Expression = "iif(CMTDQty<>0, ((MTDQty-CMTDQty)/CMTDQty), 0)";
                // The MTD columns repeat the same formula on their own pairs. MTDAmount 40 against
                // CMTDAmount 50 gives (40-50)/50 = -0.2.
                this.DMTDAmountPercentColumn.Expression = "iif(CMTDAmount<>0, ((MTDAmount-CMTDAmount)/CMTDAmount), 0)";
                this.DMTDEAmountPercentColumn.Expression = "iif(CMTDEAmount<>0, ((MTDEAmount-CMTDEAmount)/CMTDEAmount), 0)";
                this.DMTDGPPercentColumn.Expression = "iif(CMTDGP<>0, ((MTDGP-CMTDGP)/CMTDGP), 0)";
                // The YTD columns use the same guard, so a C-prefixed YTD value of 0 makes the
                // ratio 0, whatever the YTD figure is.
                this.DYTDQtyPercentColumn.Expression = "iif(CYTDQty<>0, ((YTDQty-CYTDQty)/CYTDQty), 0)";
                this.DYTDAmountPercentColumn.Expression = "iif(CYTDAmount<>0, ((YTDAmount-CYTDAmount)/CYTDAmount), 0)";
                this.DYTDEAmountPercentColumn.Expression = "iif(CYTDEAmount<>0, ((YTDEAmount-CYTDEAmount)/CYTDEAmount), 0)";
                // This column is named DYTDGP without the Percent suffix, yet it holds the same
                // kind of ratio as its siblings. Code binding by name must use DYTDGP.
                this.DYTDGPColumn.Expression = "iif(CYTDGP<>0, ((YTDGP-CYTDGP)/CYTDGP), 0)";
                // DSalesTarget and DGPTarget compare this period's target with the comparison
                // period's target, not actual sales with target. A target of 110 against 100 gives
                // 0.1.
                this.DSalesTargetColumn.Expression = "iif(CSalesTarget<>0, ((SalesTarget-CSalesTarget)/CSalesTarget), 0)";
                // GPTarget 45 against CGPTarget 50 gives -0.1. That is a lowered target, not a
                // fall in actual GP.
                this.DGPTargetColumn.Expression = "iif(CGPTarget<>0, ((GPTarget-CGPTarget)/CGPTarget), 0)";
                // This is a plain difference of two ratios, not a relative change, so it needs no
                // zero guard. A SalesTargetPercent of 0.8 with a CSalesTargetPercent of 0.7 gives
                // 0.1. It depends on two other expression columns, which must already exist when
                // it is set.
                this.DSalesTargetPercentColumn.Expression = "SalesTargetPercent-CSalesTargetPercent";
                // GPTargetPercent 0.75 minus CGPTargetPercent 0.8 gives -0.05. If both targets are
                // 0, both ratios are 0, and so is this difference.
                this.DGPTargetPercentColumn.Expression = "GPTargetPercent-CGPTargetPercent";
            }
            
            /// <summary>
            /// e.Action tells subscribers what kind of change raised the event, such as Add, Change
            /// or Commit. It is passed through unchanged together with the typed row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                // Base handlers run first, and the typed event follows. The typed event fires only
                // when a subscriber is attached.
                base.OnRowChanged(e);
                if ((this.TotalRowChanged != null)) {
                    // e.Row is cast to TotalRow, which holds because this table only creates
                    // TotalRow instances.
                    this.TotalRowChanged(this, new TotalRowChangeEvent(((TotalRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                // Changing fires before the row is committed. An exception thrown by a subscriber
                // here aborts the change.
                base.OnRowChanging(e);
                if ((this.TotalRowChanging != null)) {
                    this.TotalRowChanging(this, new TotalRowChangeEvent(((TotalRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// By the time this runs the row is in the Deleted state, so handlers can no longer
            /// read its current values. They must read the Original version instead, which exists
            /// only for rows that had been accepted before they were deleted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.TotalRowDeleted != null)) {
                    this.TotalRowDeleted(this, new TotalRowChangeEvent(((TotalRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                // This is raised before deletion, while the row's values can still be read.
                base.OnRowDeleting(e);
                if ((this.TotalRowDeleting != null)) {
                    this.TotalRowDeleting(this, new TotalRowChangeEvent(((TotalRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void RemoveTotalRow(TotalRow row) {
                // Rows.Remove detaches the row at once rather than marking it Deleted. No deletion
                // is recorded, so a later AcceptChanges or update has nothing to act on.
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                // This builds the XML schema type that lets XmlSerializer and web services
                // describe the table. The full dataset schema goes into xs, and the table is typed
                // as any XSD content followed by a diffgram.
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                // The returned type holds only a sequence of two wildcard elements. The table's
                // real columns are described in the dataset schema that is added to xs.
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A new dataset instance is made only to read its schema and namespace.
                OnlineByGroupSaleDS ds = new OnlineByGroupSaleDS();
                // Each call creates a fresh dataset and adds its whole schema to the set passed
                // in. The returned type points at that content only through the wildcards and the
                // fixed attributes.
                xs.Add(ds.GetSchemaSerializable());
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                // The first wildcard accepts zero or more XSD elements, with MaxOccurs set to
                // decimal.MaxValue to mean unbounded.
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                // Lax processing validates an element against a schema only when one for its
                // namespace is known, and accepts it unchecked otherwise.
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                // The second wildcard requires at least one diffgram element, which carries the
                // row data.
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                // The fixed namespace and tableTypeName attributes let the reader match the
                // serialized table back to TotalDataTable.
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "TotalDataTable";
                type.Attributes.Add(attribute2);
                // The particle is attached after both wildcards are in the sequence. This gives
                // the order: optional XSD elements first, then the required diffgram element.
                type.Particle = sequence;
                return type;
            }
        }
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class DetailByShopDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// These fields start as null and are filled when a constructor runs InitClass, or
            /// InitVars after deserialization. ShopColumn and SubShopColumn return them directly,
            /// so reading a property before then yields null.
            /// </summary>
            private global::System.Data.DataColumn columnShop;
            
            private global::System.Data.DataColumn columnSubShop;
            
            private global::System.Data.DataColumn columnLocalName;
            
            private global::System.Data.DataColumn columnEnglishName;
            
            /// <summary>
            /// Brand, BrandSequence and BrandDescription sit on each per-shop row, while the Total
            /// table keeps its own Brand, Sequence and Description columns. Brand here carries no
            /// unique rule of its own in the shown code, since many shops can share a brand.
            /// </summary>
            private global::System.Data.DataColumn columnBrand;
            
            private global::System.Data.DataColumn columnBrandSequence;
            
            private global::System.Data.DataColumn columnBrandDescription;
            
            /// <summary>
            /// The per-shop measures use the same names as the Total table's columns: Qty, Amount,
            /// EAmount, GP, then their MTD and YTD forms.
            /// </summary>
            private global::System.Data.DataColumn columnQty;
            
            private global::System.Data.DataColumn columnAmount;
            
            private global::System.Data.DataColumn columnEAmount;
            
            private global::System.Data.DataColumn columnGP;
            
            private global::System.Data.DataColumn columnMTDQty;
            
            private global::System.Data.DataColumn columnMTDAmount;
            
            private global::System.Data.DataColumn columnMTDEAmount;
            
            private global::System.Data.DataColumn columnMTDGP;
            
            /// <summary>
            /// MSaleDay, YSaleDay, SaleDay and their C-prefixed counterparts appear only in this
            /// per-shop table and not in the Total table.
            /// </summary>
            private global::System.Data.DataColumn columnMSaleDay;
            
            private global::System.Data.DataColumn columnYTDQty;
            
            private global::System.Data.DataColumn columnYTDAmount;
            
            private global::System.Data.DataColumn columnYTDEAmount;
            
            private global::System.Data.DataColumn columnYTDGP;
            
            private global::System.Data.DataColumn columnYSaleDay;
            
            private global::System.Data.DataColumn columnSalesTarget;
            
            private global::System.Data.DataColumn columnSalesTargetPercent;
            
            private global::System.Data.DataColumn columnGPTarget;
            
            private global::System.Data.DataColumn columnGPTargetPercent;
            
            private global::System.Data.DataColumn columnSaleDay;
            
            /// <summary>
            /// ShopType exists only at shop level, alongside Shop and SubShop.
            /// </summary>
            private global::System.Data.DataColumn columnShopType;
            
            /// <summary>
            /// The C-prefixed fields mirror the unprefixed ones one for one, including the
            /// C-prefixed SaleDay columns that exist only in this table.
            /// </summary>
            private global::System.Data.DataColumn columnCQty;
            
            private global::System.Data.DataColumn columnCAmount;
            
            private global::System.Data.DataColumn columnCEAmount;
            
            private global::System.Data.DataColumn columnCGP;
            
            private global::System.Data.DataColumn columnCMTDQty;
            
            private global::System.Data.DataColumn columnCMTDAmount;
            
            private global::System.Data.DataColumn columnCMTDEAmount;
            
            private global::System.Data.DataColumn columnCMTDGP;
            
            private global::System.Data.DataColumn columnCMSaleDay;
            
            private global::System.Data.DataColumn columnCYTDQty;
            
            private global::System.Data.DataColumn columnCYTDAmount;
            
            private global::System.Data.DataColumn columnCYTDEAmount;
            
            private global::System.Data.DataColumn columnCYTDGP;
            
            private global::System.Data.DataColumn columnCYSaleDay;
            
            private global::System.Data.DataColumn columnCSalesTarget;
            
            private global::System.Data.DataColumn columnCSalesTargetPercent;
            
            private global::System.Data.DataColumn columnCGPTarget;
            
            private global::System.Data.DataColumn columnCGPTargetPercent;
            
            private global::System.Data.DataColumn columnCSaleDay;
            
            /// <summary>
            /// The D-prefixed fields carry the same names as the Total table's D columns, including
            /// DYTDGP.
            /// </summary>
            private global::System.Data.DataColumn columnDQtyPercent;
            
            private global::System.Data.DataColumn columnDAmountPercent;
            
            private global::System.Data.DataColumn columnDEAmountPercent;
            
            private global::System.Data.DataColumn columnDGPPercent;
            
            private global::System.Data.DataColumn columnDMTDQtyPercent;
            
            private global::System.Data.DataColumn columnDMTDAmountPercent;
            
            private global::System.Data.DataColumn columnDMTDEAmountPercent;
            
            private global::System.Data.DataColumn columnDMTDGPPercent;
            
            private global::System.Data.DataColumn columnDYTDQtyPercent;
            
            private global::System.Data.DataColumn columnDYTDAmountPercent;
            
            private global::System.Data.DataColumn columnDYTDEAmountPercent;
            
            /// <summary>
            /// As in the Total table, this field is DYTDGP without the Percent suffix.
            /// </summary>
            private global::System.Data.DataColumn columnDYTDGP;
            
            private global::System.Data.DataColumn columnDSalesTarget;
            
            private global::System.Data.DataColumn columnDGPTarget;
            
            private global::System.Data.DataColumn columnDSalesTargetPercent;
            
            private global::System.Data.DataColumn columnDGPTargetPercent;
            
            /// <summary>
            /// Each event uses the DetailByShopRowChangeEventHandler delegate. Subscribers receive
            /// the per-shop row in the same way that TotalRow subscribers do for the other table.
            /// </summary>
            public event DetailByShopRowChangeEventHandler DetailByShopRowChanging;
            
            public event DetailByShopRowChangeEventHandler DetailByShopRowChanged;
            
            public event DetailByShopRowChangeEventHandler DetailByShopRowDeleting;
            
            public event DetailByShopRowChangeEventHandler DetailByShopRowDeleted;
            
            /// <summary>
            /// The parameterless constructor passes false. A table made with new
            /// DetailByShopDataTable() therefore gets no expressions, and its derived columns hold
            /// only what callers store in them.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public DetailByShopDataTable() : 
                    this(false) {
            }
            
            /// <summary>
            /// This constructor is internal, so only code in the same assembly can choose whether
            /// the derived columns are computed by expressions.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            internal DetailByShopDataTable(bool initExpressions) {
                // BeginInit and EndInit bracket column creation so that constraints and
                // expressions are resolved only after every column exists. An expression that
                // names a column before that column is added would otherwise fail.
                this.TableName = "DetailByShop";
                this.BeginInit();
                this.InitClass();
                // Expressions are attached only when initExpressions is true. A table built with
                // false has plain stored columns where the derived ones would be.
                if ((initExpressions == true)) {
                    this.InitExpressions();
                }
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            internal DetailByShopDataTable(global::System.Data.DataTable table) {
                // This constructor copies settings from a table being merged into this typed
                // table. Case sensitivity, locale and namespace are copied only where they differ
                // from the owning DataSet, so that matching values keep inheriting from the
                // DataSet.
                this.TableName = table.TableName;
                // table.DataSet must not be null, or this comparison throws
                // NullReferenceException.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their ToString names. Two separate CultureInfo objects
                // for zh-CN therefore count as equal, while zh-CN against en-US copies the table's
                // locale.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // Prefix and MinimumCapacity are copied unconditionally, because the DataSet has
                // no setting for them to inherit.
                this.Prefix = table.Prefix;
                // MinimumCapacity only reserves storage for that many rows up front. It does not
                // limit how many rows the table can hold.
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            protected DetailByShopDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                // After deserialization the columns already exist, so only the field references to
                // them are restored.
                this.InitVars();
            }

            /// <summary>
            /// Indexing a row with this DataColumn skips the name lookup that a string index such
            /// as row["Shop"] performs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn ShopColumn {
                get {
                    return this.columnShop;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn SubShopColumn {
                get {
                    return this.columnSubShop;
                }
            }
        }
    }
}

#pragma warning restore 1591
