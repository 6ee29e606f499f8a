namespace Ixdenex.SupplierInformation {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class SupplierPropertiesDS : global::System.Data.DataSet {
        private SupplierPropertiesDataTable tableSupplierProperties;

        public SupplierPropertiesDS() {
            this.DataSetName = "SupplierPropertiesDS";
            this.tableSupplierProperties = new SupplierPropertiesDataTable();
            base.Tables.Add(this.tableSupplierProperties);
        }

        public SupplierPropertiesDataTable SupplierProperties {
            get { return this.tableSupplierProperties; }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class SupplierPropertiesDataTable : global::System.Data.DataTable {
            public SupplierPropertiesDataTable() {
                this.TableName = "SupplierProperties";
                this.Columns.Add("pssupp", typeof(string));
                this.Columns.Add("psmakt", typeof(string));
                this.Columns.Add("pscmpt", typeof(string));
                this.Columns.Add("pspytr", typeof(string));
                this.Columns.Add("pscoun", typeof(string));
                this.Columns.Add("pspymt", typeof(string));
                this.Columns.Add("psspmd", typeof(string));
                this.Columns.Add("pssppt", typeof(string));
                this.Columns.Add("psmail", typeof(string));
                this.Columns.Add("psremk", typeof(string));
            }
        }
    }
}

namespace Ixdenex.SupplierInformation.SupplierPropertiesDSTableAdapters {
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class SupplierPropertiesTableAdapter : global::System.ComponentModel.Component {
        public virtual int Fill(SupplierPropertiesDS.SupplierPropertiesDataTable dataTable) {
            global::System.Data.SqlClient.SqlCommand cmd = new global::System.Data.SqlClient.SqlCommand("SupplierPropertiesDS_SupplierProperties", new global::System.Data.SqlClient.SqlConnection(global::Ixdenex.Properties.Settings.Default.IxdenexConnectionString));
            cmd.CommandType = global::System.Data.CommandType.StoredProcedure;
            return new global::System.Data.SqlClient.SqlDataAdapter(cmd).Fill(dataTable);
        }
    }
}
