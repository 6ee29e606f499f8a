/*
 * Provides the typed DataSet that LPStyleCycle fills. The constructor names the set and adds its
 * single table, StyleCycle, which the StyleCycle property returns. The table overrides DataTable's
 * factory hooks so that NewRow, Clone and row arrays yield StyleCycleRow objects. It also adds
 * Count, an indexer and enumeration over its rows.
 */
namespace Ixdenex.LinePlanReport {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class LPStyleCycleDS : global::System.Data.DataSet {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public LPStyleCycleDS() {
            this.DataSetName = "LPStyleCycleDS";
            // The table adds no columns of its own. Its name, StyleCycle, is what the property
            // below and LPStyleCycle.FillData refer to.
            base.Tables.Add(new StyleCycleDataTable());
        }
        
        /// <summary>
        /// Looks the table up by name, so this returns null if that table has been removed from
        /// Tables.
        /// </summary>
        public StyleCycleDataTable StyleCycle { get { return ((StyleCycleDataTable)(base.Tables["StyleCycle"])); } }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class StyleCycleDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StyleCycleDataTable() {
                this.TableName = "StyleCycle";
            }


            public int Count { get { return this.Rows.Count; } }

            public StyleCycleRow this[int index] { get { return ((StyleCycleRow)(this.Rows[index])); } }

            public void AddStyleCycleRow(StyleCycleRow row) { this.Rows.Add(row); }

            /// <summary>
            /// The cast holds because NewRowFromBuilder below builds each row of this table as a
            /// StyleCycleRow.
            /// </summary>
            public StyleCycleRow NewStyleCycleRow() { return ((StyleCycleRow)(this.NewRow())); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            /// <summary>
            /// Clone and Copy call this, so a copy of the table is again a StyleCycleDataTable.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() { return new StyleCycleDataTable(); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new StyleCycleRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(StyleCycleRow); }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class StyleCycleRow : global::System.Data.DataRow {

            private StyleCycleDataTable tableStyleCycle;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal StyleCycleRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Keeps the owning table as its typed class so row members can use it without
                // casting.
                this.tableStyleCycle = ((StyleCycleDataTable)(this.Table));
            }
        }

    }
}
