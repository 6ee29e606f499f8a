namespace Ixdenex.ADOrder {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class ShopRatioDS : global::System.Data.DataSet {
        private RatioDataTable tableRatio;

        public ShopRatioDS() {
            this.DataSetName = "ShopRatioDS";
            this.tableRatio = new RatioDataTable();
            base.Tables.Add(this.tableRatio);
        }

        public RatioDataTable Ratio {
            get { return this.tableRatio; }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class RatioDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            public RatioDataTable() {
                this.TableName = "Ratio";
                this.Columns.Add("Shop", typeof(string));
                this.Columns.Add("Ratio", typeof(decimal));
            }

            public int Count {
                get { return this.Rows.Count; }
            }

            public RatioRow this[int index] {
                get { return ((RatioRow)(this.Rows[index])); }
            }

            public RatioRow NewRatioRow() {
                return ((RatioRow)(this.NewRow()));
            }

            public void AddRatioRow(RatioRow row) {
                this.Rows.Add(row);
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new RatioDataTable();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new RatioRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(RatioRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class RatioRow : global::System.Data.DataRow {
            internal RatioRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public string Shop {
                get { return ((string)(this["Shop"])); }
                set { this["Shop"] = value; }
            }

            public decimal Ratio {
                get { return ((decimal)(this["Ratio"])); }
                set { this["Ratio"] = value; }
            }
        }
    }
}

namespace Ixdenex.ADOrder.ShopRatioDSTableAdapters {
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class RatioTableAdapter : global::System.ComponentModel.Component {
        public virtual int Fill(ShopRatioDS.RatioDataTable dataTable, string adtxnt, string user) {
            global::System.Data.SqlClient.SqlCommand cmd = new global::System.Data.SqlClient.SqlCommand("ShopRatioDS_Ratio", new global::System.Data.SqlClient.SqlConnection(global::Ixdenex.Properties.Settings.Default.IxdenexConnectionString));
            cmd.CommandType = global::System.Data.CommandType.StoredProcedure;
            cmd.Parameters.Add("@pctxnt", global::System.Data.SqlDbType.VarChar, 12).Value = adtxnt;
            cmd.Parameters.Add("@pcuser", global::System.Data.SqlDbType.VarChar, 40).Value = user;
            return new global::System.Data.SqlClient.SqlDataAdapter(cmd).Fill(dataTable);
        }
    }
}
