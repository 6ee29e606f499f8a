namespace Ixdenex.SupplierInformation {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class SupplierInfoDS : global::System.Data.DataSet {
        private SupplierInfoDataTable tableSupplierInfo;

        public SupplierInfoDS() {
            this.DataSetName = "SupplierInfoDS";
            this.tableSupplierInfo = new SupplierInfoDataTable();
            base.Tables.Add(this.tableSupplierInfo);
        }

        public SupplierInfoDataTable SupplierInfo {
            get { return this.tableSupplierInfo; }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class SupplierInfoDataTable : global::System.Data.DataTable {
            public SupplierInfoDataTable() {
                this.TableName = "SupplierInfo";
                this.Columns.Add("spsupp", typeof(string));
                this.Columns.Add("spname", typeof(string));
                this.Columns.Add("spcoun", typeof(string));
                this.Columns.Add("sptele", typeof(string));
                this.Columns.Add("spmail", typeof(string));
            }
        }
    }
}

namespace Ixdenex.SupplierInformation.SupplierInfoDSTableAdapters {
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class SupplierInfoTableAdapter : global::System.ComponentModel.Component {
        public virtual int Fill(SupplierInfoDS.SupplierInfoDataTable dataTable, int langid) {
            global::System.Data.SqlClient.SqlCommand cmd = new global::System.Data.SqlClient.SqlCommand("SupplierInfoDS_SupplierInfo", new global::System.Data.SqlClient.SqlConnection(global::Ixdenex.Properties.Settings.Default.IxdenexConnectionString));
            cmd.CommandType = global::System.Data.CommandType.StoredProcedure;
            cmd.Parameters.Add("@pnLang", global::System.Data.SqlDbType.Int).Value = langid;
            return new global::System.Data.SqlClient.SqlDataAdapter(cmd).Fill(dataTable);
        }
    }
}
