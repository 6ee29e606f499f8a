namespace Ixdenex.IxdenexMergeStyle {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DSMergeStyleReport : global::System.Data.DataSet {
        private MergeStyleDataTable tableMergeStyle;

        public DSMergeStyleReport() {
            this.DataSetName = "DSMergeStyleReport";
            this.tableMergeStyle = new MergeStyleDataTable();
            base.Tables.Add(this.tableMergeStyle);
        }

        public MergeStyleDataTable MergeStyle {
            get { return this.tableMergeStyle; }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class MergeStyleDataTable : global::System.Data.DataTable {
            public MergeStyleDataTable() {
                this.TableName = "MergeStyle";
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
