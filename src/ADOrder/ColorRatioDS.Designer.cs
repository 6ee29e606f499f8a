namespace Ixdenex.ADOrder {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class ColorRatioDS : global::System.Data.DataSet {
        private ColorRatioDataTable tableColorRatio;

        public ColorRatioDS() {
            this.DataSetName = "ColorRatioDS";
            this.tableColorRatio = new ColorRatioDataTable();
            base.Tables.Add(this.tableColorRatio);
        }

        public ColorRatioDataTable ColorRatio {
            get { return this.tableColorRatio; }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class ColorRatioDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            public ColorRatioDataTable() {
                this.TableName = "ColorRatio";
                this.Columns.Add("Color", typeof(string));
                this.Columns.Add("Ratio", typeof(decimal));
            }

            public int Count {
                get { return this.Rows.Count; }
            }

            public ColorRatioRow this[int index] {
                get { return ((ColorRatioRow)(this.Rows[index])); }
            }

            public ColorRatioRow NewColorRatioRow() {
                return ((ColorRatioRow)(this.NewRow()));
            }

            public void AddColorRatioRow(ColorRatioRow row) {
                this.Rows.Add(row);
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new ColorRatioDataTable();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ColorRatioRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(ColorRatioRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ColorRatioRow : global::System.Data.DataRow {
            internal ColorRatioRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public string Color {
                get { return ((string)(this["Color"])); }
                set { this["Color"] = value; }
            }

            public decimal Ratio {
                get { return ((decimal)(this["Ratio"])); }
                set { this["Ratio"] = value; }
            }
        }
    }
}

namespace Ixdenex.ADOrder.ColorRatioDSTableAdapters {
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class ColorRatioTableAdapter : global::System.ComponentModel.Component {
        public virtual int Fill(ColorRatioDS.ColorRatioDataTable dataTable, string adtxnt, string user, int styleid) {
            global::System.Data.SqlClient.SqlCommand cmd = new global::System.Data.SqlClient.SqlCommand("ColorRatioDS_ColorRatio", new global::System.Data.SqlClient.SqlConnection(global::Ixdenex.Properties.Settings.Default.IxdenexConnectionString));
            cmd.CommandType = global::System.Data.CommandType.StoredProcedure;
            cmd.Parameters.Add("@pctxnt", global::System.Data.SqlDbType.VarChar, 12).Value = adtxnt;
            cmd.Parameters.Add("@pcuser", global::System.Data.SqlDbType.VarChar, 40).Value = user;
            cmd.Parameters.Add("@pnstyl", global::System.Data.SqlDbType.Int).Value = styleid;
            return new global::System.Data.SqlClient.SqlDataAdapter(cmd).Fill(dataTable);
        }
    }
}
