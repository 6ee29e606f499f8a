namespace Ixdenex.MergeStyle {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DSMergeStyleReport : global::System.Data.DataSet {
        private MergeStyleDataTable tableMergeStyle;
        private UnMergeStyleDataTable tableUnMergeStyle;

        public DSMergeStyleReport() {
            this.DataSetName = "DSMergeStyleReport";
            this.tableMergeStyle = new MergeStyleDataTable();
            base.Tables.Add(this.tableMergeStyle);
            this.tableUnMergeStyle = new UnMergeStyleDataTable();
            base.Tables.Add(this.tableUnMergeStyle);
        }

        public MergeStyleDataTable MergeStyle {
            get { return this.tableMergeStyle; }
        }

        public UnMergeStyleDataTable UnMergeStyle {
            get { return this.tableUnMergeStyle; }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class MergeStyleDataTable : global::System.Data.DataTable {
            public MergeStyleDataTable() {
                this.TableName = "MergeStyle";
                this.Columns.Add("Style", typeof(string));
                this.Columns.Add("Description", typeof(string));
                this.Columns.Add("Price", typeof(decimal));
                this.Columns.Add("Sales", typeof(int));
                this.Columns.Add("Onhand", typeof(int));
                this.Columns.Add("User", typeof(string));
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class UnMergeStyleDataTable : global::System.Data.DataTable {
            public UnMergeStyleDataTable() {
                this.TableName = "UnMergeStyle";
                this.Columns.Add("Style", typeof(string));
                this.Columns.Add("Description", typeof(string));
                this.Columns.Add("Price", typeof(decimal));
                this.Columns.Add("Sales", typeof(int));
                this.Columns.Add("Onhand", typeof(int));
                this.Columns.Add("User", typeof(string));
            }
        }
    }
}
