namespace Ixdenex.SupplierInformation {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class AllSupplierDS : global::System.Data.DataSet {
        private SupplierDataTable tableSupplier;

        public AllSupplierDS() {
            this.DataSetName = "AllSupplierDS";
            this.tableSupplier = new SupplierDataTable();
            base.Tables.Add(this.tableSupplier);
        }

        public SupplierDataTable Supplier {
            get { return this.tableSupplier; }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class SupplierDataTable : global::System.Data.DataTable {
            public SupplierDataTable() {
                this.TableName = "Supplier";
                this.Columns.Add("spsupp", typeof(string));
                this.Columns.Add("spenam", typeof(string));
                this.Columns.Add("spcnam", typeof(string));
                this.Columns.Add("spcoun", typeof(string));
                this.Columns.Add("spcanx", typeof(string));
            }
        }
    }
}

namespace Ixdenex.SupplierInformation.AllSupplierDSTableAdapters {
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class SupplierTableAdapter : global::System.ComponentModel.Component {
        public virtual int Fill(AllSupplierDS.SupplierDataTable dataTable) {
            global::System.Data.SqlClient.SqlCommand cmd = new global::System.Data.SqlClient.SqlCommand("AllSupplierDS_Supplier", new global::System.Data.SqlClient.SqlConnection(global::Ixdenex.Properties.Settings.Default.IxdenexConnectionString));
            cmd.CommandType = global::System.Data.CommandType.StoredProcedure;
            return new global::System.Data.SqlClient.SqlDataAdapter(cmd).Fill(dataTable);
        }
    }
}
