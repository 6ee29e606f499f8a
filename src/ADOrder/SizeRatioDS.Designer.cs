namespace Ixdenex.ADOrder {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class SizeRatioDS : global::System.Data.DataSet {
        private SizeRatioDataTable tableSizeRatio;

        public SizeRatioDS() {
            this.DataSetName = "SizeRatioDS";
            this.tableSizeRatio = new SizeRatioDataTable();
            base.Tables.Add(this.tableSizeRatio);
        }

        public SizeRatioDataTable SizeRatio {
            get { return this.tableSizeRatio; }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class SizeRatioDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            public SizeRatioDataTable() {
                this.TableName = "SizeRatio";
                this.Columns.Add("Size", typeof(string));
                this.Columns.Add("Ratio", typeof(decimal));
            }

            public int Count {
                get { return this.Rows.Count; }
            }

            public SizeRatioRow this[int index] {
                get { return ((SizeRatioRow)(this.Rows[index])); }
            }

            public SizeRatioRow NewSizeRatioRow() {
                return ((SizeRatioRow)(this.NewRow()));
            }

            public void AddSizeRatioRow(SizeRatioRow row) {
                this.Rows.Add(row);
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new SizeRatioDataTable();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SizeRatioRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(SizeRatioRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class SizeRatioRow : global::System.Data.DataRow {
            internal SizeRatioRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public string Size {
                get { return ((string)(this["Size"])); }
                set { this["Size"] = value; }
            }

            public decimal Ratio {
                get { return ((decimal)(this["Ratio"])); }
                set { this["Ratio"] = value; }
            }
        }
    }
}

namespace Ixdenex.ADOrder.SizeRatioDSTableAdapters {
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class SizeRatioTableAdapter : global::System.ComponentModel.Component {
        public virtual int Fill(SizeRatioDS.SizeRatioDataTable dataTable, string adtxnt, string user, int styleid) {
            global::System.Data.SqlClient.SqlCommand cmd = new global::System.Data.SqlClient.SqlCommand("SizeRatioDS_SizeRatio", new global::System.Data.SqlClient.SqlConnection(global::Ixdenex.Properties.Settings.Default.IxdenexConnectionString));
            cmd.CommandType = global::System.Data.CommandType.StoredProcedure;
            cmd.Parameters.Add("@pctxnt", global::System.Data.SqlDbType.VarChar, 12).Value = adtxnt;
            cmd.Parameters.Add("@pcuser", global::System.Data.SqlDbType.VarChar, 40).Value = user;
            cmd.Parameters.Add("@pnstyl", global::System.Data.SqlDbType.Int).Value = styleid;
            return new global::System.Data.SqlClient.SqlDataAdapter(cmd).Fill(dataTable);
        }
    }
}
