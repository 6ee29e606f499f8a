namespace Ixdenex.ADOrder {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class StylePODataDS : global::System.Data.DataSet {
        private POOrderDataTable tablePOOrder;

        public StylePODataDS() {
            this.DataSetName = "StylePODataDS";
            this.tablePOOrder = new POOrderDataTable();
            base.Tables.Add(this.tablePOOrder);
        }

        public POOrderDataTable POOrder {
            get { return this.tablePOOrder; }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class POOrderDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            public POOrderDataTable() {
                this.TableName = "POOrder";
                this.Columns.Add("PO", typeof(string));
                this.Columns.Add("Style", typeof(string));
                this.Columns.Add("Color", typeof(string));
                this.Columns.Add("Size", typeof(string));
                this.Columns.Add("Order", typeof(int));
            }

            public int Count {
                get { return this.Rows.Count; }
            }

            public POOrderRow this[int index] {
                get { return ((POOrderRow)(this.Rows[index])); }
            }

            public POOrderRow NewPOOrderRow() {
                return ((POOrderRow)(this.NewRow()));
            }

            public void AddPOOrderRow(POOrderRow row) {
                this.Rows.Add(row);
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new POOrderDataTable();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new POOrderRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(POOrderRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class POOrderRow : global::System.Data.DataRow {
            internal POOrderRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public string PO {
                get { return ((string)(this["PO"])); }
                set { this["PO"] = value; }
            }

            public string Style {
                get { return ((string)(this["Style"])); }
                set { this["Style"] = value; }
            }

            public string Color {
                get { return ((string)(this["Color"])); }
                set { this["Color"] = value; }
            }

            public string Size {
                get { return ((string)(this["Size"])); }
                set { this["Size"] = value; }
            }

            public int Order {
                get { return ((int)(this["Order"])); }
                set { this["Order"] = value; }
            }
        }
    }
}

namespace Ixdenex.ADOrder.StylePODataDSTableAdapters {
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class POOrderTableAdapter : global::System.ComponentModel.Component {
        public virtual int Fill(StylePODataDS.POOrderDataTable dataTable, global::System.Guid lpid, int styleid, string phase, string adtxnt, string userid) {
            global::System.Data.SqlClient.SqlCommand cmd = new global::System.Data.SqlClient.SqlCommand("StylePODataDS_POOrder", new global::System.Data.SqlClient.SqlConnection(global::Ixdenex.Properties.Settings.Default.IxdenexConnectionString));
            cmd.CommandType = global::System.Data.CommandType.StoredProcedure;
            cmd.Parameters.Add("@pclpid", global::System.Data.SqlDbType.UniqueIdentifier).Value = lpid;
            cmd.Parameters.Add("@pnstyl", global::System.Data.SqlDbType.Int).Value = styleid;
            cmd.Parameters.Add("@pcphas", global::System.Data.SqlDbType.VarChar, 10).Value = phase;
            cmd.Parameters.Add("@pctxnt", global::System.Data.SqlDbType.VarChar, 12).Value = adtxnt;
            cmd.Parameters.Add("@pcuser", global::System.Data.SqlDbType.VarChar, 40).Value = userid;
            return new global::System.Data.SqlClient.SqlDataAdapter(cmd).Fill(dataTable);
        }
    }
}
