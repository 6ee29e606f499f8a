namespace Ixdenex.FabricMaster {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class mffabcListDS : global::System.Data.DataSet {
        private FabricMasterDataTable tableFabricMaster;

        public mffabcListDS() {
            this.DataSetName = "mffabcListDS";
            this.tableFabricMaster = new FabricMasterDataTable();
            base.Tables.Add(this.tableFabricMaster);
        }

        public FabricMasterDataTable FabricMaster {
            get { return this.tableFabricMaster; }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class FabricMasterDataTable : global::System.Data.DataTable {
            public FabricMasterDataTable() {
                this.TableName = "FabricMaster";
                this.Columns.Add("fcfabc", typeof(string));
                this.Columns.Add("fctype", typeof(string));
                this.Columns.Add("fccate", typeof(string));
                this.Columns.Add("fcsupp", typeof(string));
                this.Columns.Add("fccont", typeof(string));
                this.Columns.Add("fccons", typeof(string));
                this.Columns.Add("fcyarn", typeof(string));
                this.Columns.Add("fcwght", typeof(string));
                this.Columns.Add("fcfish", typeof(string));
                this.Columns.Add("fcwid1", typeof(string));
                this.Columns.Add("fcwid2", typeof(string));
                this.Columns.Add("fcdesc", typeof(string));
                this.Columns.Add("fcbrnd", typeof(string));
                this.Columns.Add("fcsean", typeof(int));
            }
        }
    }
}

namespace Ixdenex.FabricMaster.mffabcListDSTableAdapters {
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class FabricMasterTableAdapter : global::System.ComponentModel.Component {
        public virtual int Fill(mffabcListDS.FabricMasterDataTable dataTable, string millid, string brand, int season) {
            global::System.Data.SqlClient.SqlCommand cmd = new global::System.Data.SqlClient.SqlCommand("mffabcListDS_FabricMaster", new global::System.Data.SqlClient.SqlConnection(global::Ixdenex.Properties.Settings.Default.IxdenexConnectionString));
            cmd.CommandType = global::System.Data.CommandType.StoredProcedure;
            cmd.Parameters.Add("@pcMill", global::System.Data.SqlDbType.VarChar, 20).Value = millid;
            cmd.Parameters.Add("@pcBrnd", global::System.Data.SqlDbType.Char, 3).Value = brand;
            cmd.Parameters.Add("@pnSean", global::System.Data.SqlDbType.Int).Value = season;
            return new global::System.Data.SqlClient.SqlDataAdapter(cmd).Fill(dataTable);
        }
    }
}
