namespace Ixdenex.ADOrder {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class OrderShopsDS : global::System.Data.DataSet {
        private OrderShopDataTable tableOrderShop;

        public OrderShopsDS() {
            this.DataSetName = "OrderShopsDS";
            this.tableOrderShop = new OrderShopDataTable();
            base.Tables.Add(this.tableOrderShop);
        }

        public OrderShopDataTable OrderShop {
            get { return this.tableOrderShop; }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class OrderShopDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            public OrderShopDataTable() {
                this.TableName = "OrderShop";
                this.Columns.Add("Shop", typeof(string));
                this.Columns.Add("ShopName", typeof(string));
                this.Columns.Add("Selected", typeof(bool));
            }

            public int Count {
                get { return this.Rows.Count; }
            }

            public OrderShopRow this[int index] {
                get { return ((OrderShopRow)(this.Rows[index])); }
            }

            public OrderShopRow NewOrderShopRow() {
                return ((OrderShopRow)(this.NewRow()));
            }

            public void AddOrderShopRow(OrderShopRow row) {
                this.Rows.Add(row);
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new OrderShopDataTable();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new OrderShopRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(OrderShopRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class OrderShopRow : global::System.Data.DataRow {
            internal OrderShopRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public string Shop {
                get { return ((string)(this["Shop"])); }
                set { this["Shop"] = value; }
            }

            public string ShopName {
                get { return ((string)(this["ShopName"])); }
                set { this["ShopName"] = value; }
            }

            public bool Selected {
                get { return ((bool)(this["Selected"])); }
                set { this["Selected"] = value; }
            }
        }
    }
}

namespace Ixdenex.ADOrder.OrderShopsDSTableAdapters {
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class OrderShopTableAdapter : global::System.ComponentModel.Component {
        public virtual int Fill(OrderShopsDS.OrderShopDataTable dataTable, string market, string adtxnt, string user) {
            global::System.Data.SqlClient.SqlCommand cmd = new global::System.Data.SqlClient.SqlCommand("OrderShopsDS_OrderShop", new global::System.Data.SqlClient.SqlConnection(global::Ixdenex.Properties.Settings.Default.IxdenexConnectionString));
            cmd.CommandType = global::System.Data.CommandType.StoredProcedure;
            cmd.Parameters.Add("@pcmakt", global::System.Data.SqlDbType.Char, 2).Value = market;
            cmd.Parameters.Add("@pctxnt", global::System.Data.SqlDbType.VarChar, 12).Value = adtxnt;
            cmd.Parameters.Add("@pcuser", global::System.Data.SqlDbType.VarChar, 40).Value = user;
            return new global::System.Data.SqlClient.SqlDataAdapter(cmd).Fill(dataTable);
        }
    }
}
