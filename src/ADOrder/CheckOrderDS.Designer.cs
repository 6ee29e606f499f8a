namespace Ixdenex.ADOrder {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class CheckOrderDS : global::System.Data.DataSet {
        private CheckOrderDataTable tableCheckOrder;

        public CheckOrderDS() {
            this.DataSetName = "CheckOrderDS";
            this.tableCheckOrder = new CheckOrderDataTable();
            base.Tables.Add(this.tableCheckOrder);
        }

        public CheckOrderDataTable CheckOrder {
            get { return this.tableCheckOrder; }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class CheckOrderDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            public CheckOrderDataTable() {
                this.TableName = "CheckOrder";
                this.Columns.Add("Shop", typeof(string));
                this.Columns.Add("ShopName", typeof(string));
                this.Columns.Add("StyleID", typeof(int));
                this.Columns.Add("Qty", typeof(int));
            }

            public int Count {
                get { return this.Rows.Count; }
            }

            public CheckOrderRow this[int index] {
                get { return ((CheckOrderRow)(this.Rows[index])); }
            }

            public CheckOrderRow NewCheckOrderRow() {
                return ((CheckOrderRow)(this.NewRow()));
            }

            public void AddCheckOrderRow(CheckOrderRow row) {
                this.Rows.Add(row);
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new CheckOrderDataTable();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CheckOrderRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(CheckOrderRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class CheckOrderRow : global::System.Data.DataRow {
            internal CheckOrderRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public string Shop {
                get { return ((string)(this["Shop"])); }
                set { this["Shop"] = value; }
            }

            public string ShopName {
                get { return ((string)(this["ShopName"])); }
                set { this["ShopName"] = value; }
            }

            public int StyleID {
                get { return ((int)(this["StyleID"])); }
                set { this["StyleID"] = value; }
            }

            public int Qty {
                get { return ((int)(this["Qty"])); }
                set { this["Qty"] = value; }
            }
        }
    }
}

namespace Ixdenex.ADOrder.CheckOrderDSTableAdapters {
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class CheckOrderTableAdapter : global::System.ComponentModel.Component {
        public virtual int Fill(CheckOrderDS.CheckOrderDataTable dataTable, string adtxnt, string user) {
            global::System.Data.SqlClient.SqlCommand cmd = new global::System.Data.SqlClient.SqlCommand("CheckOrderDS_CheckOrder", new global::System.Data.SqlClient.SqlConnection(global::Ixdenex.Properties.Settings.Default.IxdenexConnectionString));
            cmd.CommandType = global::System.Data.CommandType.StoredProcedure;
            cmd.Parameters.Add("@pctxnt", global::System.Data.SqlDbType.VarChar, 12).Value = adtxnt;
            cmd.Parameters.Add("@pcuser", global::System.Data.SqlDbType.VarChar, 40).Value = user;
            return new global::System.Data.SqlClient.SqlDataAdapter(cmd).Fill(dataTable);
        }
    }
}
