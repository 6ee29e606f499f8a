/*
 * Provides the typed DataSet that LPStyleOrder fills. The constructor names the set and adds one
 * table, StyleOrder, which the StyleOrder property returns. The table's overrides make rows
 * created by NewRow, Clone or Select StyleOrderRow instances, and it adds Count, an indexer and
 * enumeration over its rows.
 */
namespace Ixdenex.LinePlanReport {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class LPStyleOrderDS : global::System.Data.DataSet {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public LPStyleOrderDS() {
            this.DataSetName = "LPStyleOrderDS";
            // The table declares no columns. Its name, StyleOrder, matches the table name
            // LPStyleOrder.FillData passes to DBClient.FillData.
            base.Tables.Add(new StyleOrderDataTable());
        }
        
        /// <summary>
        /// The name lookup returns null if the table is no longer in Tables; otherwise the cast
        /// succeeds because the constructor added a StyleOrderDataTable.
        /// </summary>
        public StyleOrderDataTable StyleOrder { get { return ((StyleOrderDataTable)(base.Tables["StyleOrder"])); } }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class StyleOrderDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StyleOrderDataTable() {
                this.TableName = "StyleOrder";
            }


            public int Count { get { return this.Rows.Count; } }

            public StyleOrderRow this[int index] { get { return ((StyleOrderRow)(this.Rows[index])); } }

            public void AddStyleOrderRow(StyleOrderRow row) { this.Rows.Add(row); }

            /// <summary>
            /// The returned row is detached until it is passed to AddStyleOrderRow.
            /// </summary>
            public StyleOrderRow NewStyleOrderRow() { return ((StyleOrderRow)(this.NewRow())); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            /// <summary>
            /// Called by Clone and Copy, so copies keep the typed table class.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() { return new StyleOrderDataTable(); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new StyleOrderRow(builder); }

            /// <summary>
            /// DataTable builds row arrays with this type, so Select yields StyleOrderRow elements.
            /// </summary>
            protected override global::System.Type GetRowType() { return typeof(StyleOrderRow); }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class StyleOrderRow : global::System.Data.DataRow {

            private StyleOrderDataTable tableStyleOrder;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal StyleOrderRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast holds because these rows are built by
                // StyleOrderDataTable.NewRowFromBuilder.
                this.tableStyleOrder = ((StyleOrderDataTable)(this.Table));
            }
        }

    }
}
