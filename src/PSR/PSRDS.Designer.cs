namespace Ixdenex.PSR {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class PSRDS : global::System.Data.DataSet {
        private PSRDataTable tablePSR;

        public PSRDS() {
            this.DataSetName = "PSRDS";
            this.tablePSR = new PSRDataTable();
            base.Tables.Add(this.tablePSR);
        }

        public PSRDataTable PSR {
            get { return this.tablePSR; }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class PSRDataTable : global::System.Data.DataTable {
            public PSRDataTable() {
                this.TableName = "PSR";
                this.Columns.Add("pdstyl", typeof(string));
                this.Columns.Add("pdoqty", typeof(int));
                this.Columns.Add("pdsqty", typeof(int));
                this.Columns.Add("pdsthr", typeof(decimal));
                this.Columns.Add("pdohqt", typeof(int));
            }
        }
    }
}

namespace Ixdenex.PSR.PSRDSTableAdapters {
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class PSRTableAdapter : global::System.ComponentModel.Component {
        public virtual int Fill(PSRDS.PSRDataTable dataTable, string brandID, int seasonID, string cateID, string regionID, string supplier, string module, global::System.DateTime date) {
            global::System.Data.SqlClient.SqlCommand cmd = new global::System.Data.SqlClient.SqlCommand("PSRDS_PSR", new global::System.Data.SqlClient.SqlConnection(global::Ixdenex.Properties.Settings.Default.IxdenexConnectionString));
            cmd.CommandType = global::System.Data.CommandType.StoredProcedure;
            cmd.Parameters.Add("@pcBran", global::System.Data.SqlDbType.Char, 3).Value = brandID;
            cmd.Parameters.Add("@pnSean", global::System.Data.SqlDbType.Int).Value = seasonID;
            cmd.Parameters.Add("@pcCate", global::System.Data.SqlDbType.Char, 2).Value = cateID;
            cmd.Parameters.Add("@pcRegn", global::System.Data.SqlDbType.Char, 5).Value = regionID;
            cmd.Parameters.Add("@pcSupp", global::System.Data.SqlDbType.Char, 8).Value = supplier;
            cmd.Parameters.Add("@pcModu", global::System.Data.SqlDbType.VarChar, 10).Value = module;
            cmd.Parameters.Add("@pdDate", global::System.Data.SqlDbType.DateTime).Value = date;
            return new global::System.Data.SqlClient.SqlDataAdapter(cmd).Fill(dataTable);
        }
    }
}
