namespace Ixdenex.FabricMaster {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class FabricMillDS : global::System.Data.DataSet {
        private FabricMillDataTable tableFabricMill;

        public FabricMillDS() {
            this.DataSetName = "FabricMillDS";
            this.tableFabricMill = new FabricMillDataTable();
            base.Tables.Add(this.tableFabricMill);
        }

        public FabricMillDataTable FabricMill {
            get { return this.tableFabricMill; }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class FabricMillDataTable : global::System.Data.DataTable {
            public FabricMillDataTable() {
                this.TableName = "FabricMill";
                this.Columns.Add("fcsupp", typeof(string));
            }
        }
    }
}

namespace Ixdenex.FabricMaster.FabricMillDSTableAdapters {
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class FabricMillTableAdapter : global::System.ComponentModel.Component {
        public virtual int Fill(FabricMillDS.FabricMillDataTable dataTable) {
            global::System.Data.SqlClient.SqlCommand cmd = new global::System.Data.SqlClient.SqlCommand("FabricMillDS_FabricMill", new global::System.Data.SqlClient.SqlConnection(global::Ixdenex.Properties.Settings.Default.IxdenexConnectionString));
            cmd.CommandType = global::System.Data.CommandType.StoredProcedure;
            return new global::System.Data.SqlClient.SqlDataAdapter(cmd).Fill(dataTable);
        }
    }
}
