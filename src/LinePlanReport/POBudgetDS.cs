/*
 * A typed DataSet that holds a single table, "Budget", whose eight columns are defined in code.
 * The DataSet constructor adds a BudgetDataTable. The table's overrides make DataTable build a
 * BudgetRow for every new row. Each BudgetRow keeps a reference to its table and reads and writes
 * cells through the table's column accessors. A row comes from NewBudgetRow and joins the table
 * only when passed to AddBudgetRow.
 */
namespace Ixdenex.LinePlanReport {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class POBudgetDS : global::System.Data.DataSet {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public POBudgetDS() {
            this.DataSetName = "POBudgetDS";
            // The Budget property finds the table by the name "Budget", so it relies on the
            // TableName set in the BudgetDataTable constructor.
            base.Tables.Add(new BudgetDataTable());
        }
        
        public BudgetDataTable Budget { get { return ((BudgetDataTable)(base.Tables["Budget"])); } }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class BudgetDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BudgetDataTable() {
                this.TableName = "Budget";
                // Columns are added in this fixed order, giving indexes 0 to 7. None is given a
                // default value or marked non-null, so a new row holds DBNull in every cell.
                this.Columns.Add("Cate", typeof(string));
                this.Columns.Add("CateDesc", typeof(string));
                this.Columns.Add("Date", typeof(global::System.DateTime));
                this.Columns.Add("Month", typeof(int));
                this.Columns.Add("Budget", typeof(decimal));
                this.Columns.Add("Currency", typeof(string));
                this.Columns.Add("IsLock", typeof(string));
                this.Columns.Add("LastYearCost", typeof(decimal));
            }

            /// <summary>
            /// Each accessor looks its column up by name on every call rather than caching it.
            /// </summary>
            public global::System.Data.DataColumn CateColumn { get { return this.Columns["Cate"]; } }
            public global::System.Data.DataColumn CateDescColumn { get { return this.Columns["CateDesc"]; } }
            public global::System.Data.DataColumn DateColumn { get { return this.Columns["Date"]; } }
            public global::System.Data.DataColumn MonthColumn { get { return this.Columns["Month"]; } }
            public global::System.Data.DataColumn BudgetColumn { get { return this.Columns["Budget"]; } }
            public global::System.Data.DataColumn CurrencyColumn { get { return this.Columns["Currency"]; } }
            public global::System.Data.DataColumn IsLockColumn { get { return this.Columns["IsLock"]; } }
            public global::System.Data.DataColumn LastYearCostColumn { get { return this.Columns["LastYearCost"]; } }

            public int Count { get { return this.Rows.Count; } }

            /// <summary>
            /// Valid indexes run from 0 to Count - 1; any other index makes the underlying row
            /// collection throw.
            /// </summary>
            public BudgetRow this[int index] { get { return ((BudgetRow)(this.Rows[index])); } }

            public void AddBudgetRow(BudgetRow row) { this.Rows.Add(row); }

            /// <summary>
            /// NewRow goes through NewRowFromBuilder below, so the cast always succeeds. The row
            /// stays detached until AddBudgetRow is called.
            /// </summary>
            public BudgetRow NewBudgetRow() { return ((BudgetRow)(this.NewRow())); }

            /// <summary>
            /// Yields each row as an object; every one is a BudgetRow because of the row factory
            /// below.
            /// </summary>
            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            /// <summary>
            /// Clone and Copy create tables through this method, so copies are BudgetDataTable
            /// instances with the same eight columns.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() { return new BudgetDataTable(); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new BudgetRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(BudgetRow); }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class BudgetRow : global::System.Data.DataRow {

            private BudgetDataTable tableBudget;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal BudgetRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Table is already set by the row builder, so the cast is done once here instead
                // of in every property.
                this.tableBudget = ((BudgetDataTable)(this.Table));
            }

            /// <summary>
            /// Each getter casts the stored cell directly. A cell still holding DBNull, such as one
            /// in a freshly created row, throws InvalidCastException on read.
            /// </summary>
            public string Cate {
                get { return ((string)(this[this.tableBudget.CateColumn])); }
                set { this[this.tableBudget.CateColumn] = value; }
            }

            public string CateDesc {
                get { return ((string)(this[this.tableBudget.CateDescColumn])); }
                set { this[this.tableBudget.CateDescColumn] = value; }
            }

            public global::System.DateTime Date {
                get { return ((global::System.DateTime)(this[this.tableBudget.DateColumn])); }
                set { this[this.tableBudget.DateColumn] = value; }
            }

            /// <summary>
            /// Month is its own column. Nothing here keeps it in step with the month of Date.
            /// </summary>
            public int Month {
                get { return ((int)(this[this.tableBudget.MonthColumn])); }
                set { this[this.tableBudget.MonthColumn] = value; }
            }

            public decimal Budget {
                get { return ((decimal)(this[this.tableBudget.BudgetColumn])); }
                set { this[this.tableBudget.BudgetColumn] = value; }
            }

            public string Currency {
                get { return ((string)(this[this.tableBudget.CurrencyColumn])); }
                set { this[this.tableBudget.CurrencyColumn] = value; }
            }

            public string IsLock {
                get { return ((string)(this[this.tableBudget.IsLockColumn])); }
                set { this[this.tableBudget.IsLockColumn] = value; }
            }

            /// <summary>
            /// Like Budget, this decimal getter fails on DBNull, so set it before reading.
            /// </summary>
            public decimal LastYearCost {
                get { return ((decimal)(this[this.tableBudget.LastYearCostColumn])); }
                set { this[this.tableBudget.LastYearCostColumn] = value; }
            }
        }

    }
}
