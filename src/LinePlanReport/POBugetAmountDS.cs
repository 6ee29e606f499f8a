/*
 * Defines a typed DataSet holding one table, POBugetAmount, whose nine columns are created in the
 * table's constructor: two strings, a DateTime and six decimals. The DataSet constructor adds that
 * table, and the POBugetAmount property finds it again by name. NewRow goes through the table's
 * override to build POBugetAmountRow objects. Each row property reads or writes its column through
 * a column accessor and casts the stored value back to the declared type. No code here fills the
 * table.
 */
namespace Ixdenex.LinePlanReport {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class POBugetAmountDS : global::System.Data.DataSet {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public POBugetAmountDS() {
            this.DataSetName = "POBugetAmountDS";
            // Exactly one table is added, and its constructor has already created all nine
            // columns, so the DataSet is ready for rows as soon as it is built.
            base.Tables.Add(new POBugetAmountDataTable());
        }
        
        /// <summary>
        /// The table is looked up by name on every call; if it were removed or renamed, the
        /// collection indexer returns null and the cast hands that null to the caller.
        /// </summary>
        public POBugetAmountDataTable POBugetAmount { get { return ((POBugetAmountDataTable)(base.Tables["POBugetAmount"])); } }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class POBugetAmountDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public POBugetAmountDataTable() {
                // This name must stay equal to the key the POBugetAmount property looks up, or
                // that property returns null.
                this.TableName = "POBugetAmount";
                // Columns keep default settings, so each allows DBNull and starts as DBNull in a
                // new row; no primary key is declared, so identical rows can coexist.
                this.Columns.Add("Region", typeof(string));
                this.Columns.Add("Cate", typeof(string));
                this.Columns.Add("Date", typeof(global::System.DateTime));
                this.Columns.Add("CatePOAmt", typeof(decimal));
                this.Columns.Add("MonthPOAmt", typeof(decimal));
                this.Columns.Add("CatePOAppAmt", typeof(decimal));
                this.Columns.Add("MonthPOAppAmt", typeof(decimal));
                this.Columns.Add("CateBgtAmt", typeof(decimal));
                this.Columns.Add("MonthBgtAmt", typeof(decimal));
            }

            /// <summary>
            /// Accessors resolve the column by name on each call rather than caching it, so a name
            /// changed in the constructor but not here yields null.
            /// </summary>
            public global::System.Data.DataColumn RegionColumn { get { return this.Columns["Region"]; } }
            public global::System.Data.DataColumn CateColumn { get { return this.Columns["Cate"]; } }
            public global::System.Data.DataColumn DateColumn { get { return this.Columns["Date"]; } }
            public global::System.Data.DataColumn CatePOAmtColumn { get { return this.Columns["CatePOAmt"]; } }
            public global::System.Data.DataColumn MonthPOAmtColumn { get { return this.Columns["MonthPOAmt"]; } }
            public global::System.Data.DataColumn CatePOAppAmtColumn { get { return this.Columns["CatePOAppAmt"]; } }
            public global::System.Data.DataColumn MonthPOAppAmtColumn { get { return this.Columns["MonthPOAppAmt"]; } }
            public global::System.Data.DataColumn CateBgtAmtColumn { get { return this.Columns["CateBgtAmt"]; } }
            public global::System.Data.DataColumn MonthBgtAmtColumn { get { return this.Columns["MonthBgtAmt"]; } }

            /// <summary>
            /// Counts every entry in Rows, including rows marked Deleted that AcceptChanges has not
            /// yet removed.
            /// </summary>
            public int Count { get { return this.Rows.Count; } }

            /// <summary>
            /// The cast holds because NewRowFromBuilder builds every row of this table; an index
            /// outside 0 to Count-1 throws from Rows.
            /// </summary>
            public POBugetAmountRow this[int index] { get { return ((POBugetAmountRow)(this.Rows[index])); } }

            /// <summary>
            /// A row from NewPOBugetAmountRow stays detached until passed here; a row already
            /// belonging to a table makes Rows.Add throw.
            /// </summary>
            public void AddPOBugetAmountRow(POBugetAmountRow row) { this.Rows.Add(row); }

            public POBugetAmountRow NewPOBugetAmountRow() { return ((POBugetAmountRow)(this.NewRow())); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            protected override global::System.Data.DataTable CreateInstance() { return new POBugetAmountDataTable(); }

            /// <summary>
            /// NewRow goes through this override, which is why NewPOBugetAmountRow and the indexer
            /// can cast to POBugetAmountRow.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new POBugetAmountRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(POBugetAmountRow); }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class POBugetAmountRow : global::System.Data.DataRow {

            private POBugetAmountDataTable tablePOBugetAmount;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal POBugetAmountRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The owning table is cast once and kept so each property can reach its column
                // accessor; the constructor is internal, so rows come only from NewRowFromBuilder.
                this.tablePOBugetAmount = ((POBugetAmountDataTable)(this.Table));
            }

            public string Region {
                // A column still holding DBNull makes this cast throw InvalidCastException, so
                // check with IsNull before reading a row that may be incomplete.
                get { return ((string)(this[this.tablePOBugetAmount.RegionColumn])); }
                set { this[this.tablePOBugetAmount.RegionColumn] = value; }
            }

            public string Cate {
                get { return ((string)(this[this.tablePOBugetAmount.CateColumn])); }
                set { this[this.tablePOBugetAmount.CateColumn] = value; }
            }

            public global::System.DateTime Date {
                get { return ((global::System.DateTime)(this[this.tablePOBugetAmount.DateColumn])); }
                set { this[this.tablePOBugetAmount.DateColumn] = value; }
            }

            public decimal CatePOAmt {
                // Decimal getters unbox the stored value, so a DBNull in any of the six amount
                // columns throws instead of returning zero.
                get { return ((decimal)(this[this.tablePOBugetAmount.CatePOAmtColumn])); }
                set { this[this.tablePOBugetAmount.CatePOAmtColumn] = value; }
            }

            public decimal MonthPOAmt {
                get { return ((decimal)(this[this.tablePOBugetAmount.MonthPOAmtColumn])); }
                set { this[this.tablePOBugetAmount.MonthPOAmtColumn] = value; }
            }

            public decimal CatePOAppAmt {
                get { return ((decimal)(this[this.tablePOBugetAmount.CatePOAppAmtColumn])); }
                set { this[this.tablePOBugetAmount.CatePOAppAmtColumn] = value; }
            }

            public decimal MonthPOAppAmt {
                get { return ((decimal)(this[this.tablePOBugetAmount.MonthPOAppAmtColumn])); }
                set { this[this.tablePOBugetAmount.MonthPOAppAmtColumn] = value; }
            }

            public decimal CateBgtAmt {
                get { return ((decimal)(this[this.tablePOBugetAmount.CateBgtAmtColumn])); }
                set { this[this.tablePOBugetAmount.CateBgtAmtColumn] = value; }
            }

            public decimal MonthBgtAmt {
                get { return ((decimal)(this[this.tablePOBugetAmount.MonthBgtAmtColumn])); }
                set { this[this.tablePOBugetAmount.MonthBgtAmtColumn] = value; }
            }
        }

    }
}
