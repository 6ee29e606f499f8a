namespace Ixdenex.ADOrder {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class ADOrderDS : global::System.Data.DataSet {
        private OrderDataTable tableOrder;

        public ADOrderDS() {
            this.DataSetName = "ADOrderDS";
            this.tableOrder = new OrderDataTable();
            base.Tables.Add(this.tableOrder);
        }

        public OrderDataTable Order {
            get { return this.tableOrder; }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class OrderDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            public OrderDataTable() {
                this.TableName = "Order";
                this.Columns.Add("Phase", typeof(string));
                this.Columns.Add("StyleID", typeof(int));
                this.Columns.Add("Shop", typeof(string));
                this.Columns.Add("Color", typeof(string));
                this.Columns.Add("Size", typeof(string));
                this.Columns.Add("Qty", typeof(int));
            }

            public int Count {
                get { return this.Rows.Count; }
            }

            public OrderRow this[int index] {
                get { return ((OrderRow)(this.Rows[index])); }
            }

            public OrderRow NewOrderRow() {
                return ((OrderRow)(this.NewRow()));
            }

            public void AddOrderRow(OrderRow row) {
                this.Rows.Add(row);
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new OrderDataTable();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new OrderRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(OrderRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class OrderRow : global::System.Data.DataRow {
            internal OrderRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public string Phase {
                get { return ((string)(this["Phase"])); }
                set { this["Phase"] = value; }
            }

            public int StyleID {
                get { return ((int)(this["StyleID"])); }
                set { this["StyleID"] = value; }
            }

            public string Shop {
                get { return ((string)(this["Shop"])); }
                set { this["Shop"] = value; }
            }

            public string Color {
                get { return ((string)(this["Color"])); }
                set { this["Color"] = value; }
            }

            public string Size {
                get { return ((string)(this["Size"])); }
                set { this["Size"] = value; }
            }

            public int Qty {
                get { return ((int)(this["Qty"])); }
                set { this["Qty"] = value; }
            }
        }
    }
}

namespace Ixdenex.ADOrder.ADOrderDSTableAdapters {
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class OrderTableAdapter : global::System.ComponentModel.Component {
        public virtual int Fill(ADOrderDS.OrderDataTable dataTable, string adtxnt, string user, string phase, int styleid, string group) {
            global::System.Data.SqlClient.SqlCommand cmd = new global::System.Data.SqlClient.SqlCommand("ADOrderDS_Order", new global::System.Data.SqlClient.SqlConnection(global::Ixdenex.Properties.Settings.Default.IxdenexConnectionString));
            cmd.CommandType = global::System.Data.CommandType.StoredProcedure;
            cmd.Parameters.Add("@pctxnt", global::System.Data.SqlDbType.VarChar, 12).Value = adtxnt;
            cmd.Parameters.Add("@pcuser", global::System.Data.SqlDbType.VarChar, 40).Value = user;
            cmd.Parameters.Add("@pcphas", global::System.Data.SqlDbType.VarChar, 10).Value = phase;
            cmd.Parameters.Add("@pnstyl", global::System.Data.SqlDbType.Int).Value = styleid;
            cmd.Parameters.Add("@pcgrup", global::System.Data.SqlDbType.Char, 1).Value = group;
            return new global::System.Data.SqlClient.SqlDataAdapter(cmd).Fill(dataTable);
        }
    }
}
