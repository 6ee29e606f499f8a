namespace Ixdenex.IxdenexMergeStyle {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DSMergeStyleHistory : global::System.Data.DataSet {
        private HistoryDataTable tableHistory;

        public DSMergeStyleHistory() {
            this.DataSetName = "DSMergeStyleHistory";
            this.tableHistory = new HistoryDataTable();
            base.Tables.Add(this.tableHistory);
        }

        public HistoryDataTable History {
            get { return this.tableHistory; }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class HistoryDataTable : global::System.Data.DataTable {
            public HistoryDataTable() {
                this.TableName = "History";
                this.Columns.Add("Style", typeof(string));
                this.Columns.Add("StyleID", typeof(int));
                this.Columns.Add("OrgPrice", typeof(decimal));
                this.Columns.Add("CurPrice", typeof(decimal));
                this.Columns.Add("MarkPrice", typeof(decimal));
                this.Columns.Add("Cost", typeof(decimal));
                this.Columns.Add("Description", typeof(string));
                for (int i = 1; i <= 14; i++) this.Columns.Add("Sales" + i, typeof(int));
                for (int i = 1; i <= 14; i++) this.Columns.Add("Onhand" + i, typeof(int));
                this.Columns.Add("Skus", typeof(int));
                this.Columns.Add("User", typeof(string));
            }
        }
    }
}
