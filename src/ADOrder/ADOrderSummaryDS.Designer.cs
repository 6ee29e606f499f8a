namespace Ixdenex.ADOrder {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class ADOrderSummaryDS : global::System.Data.DataSet {
        private ReportDataTable tableReport;

        public ADOrderSummaryDS() {
            this.DataSetName = "ADOrderSummaryDS";
            this.tableReport = new ReportDataTable();
            base.Tables.Add(this.tableReport);
        }

        public ReportDataTable Report {
            get { return this.tableReport; }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class ReportDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            public ReportDataTable() {
                this.TableName = "Report";
                this.Columns.Add("Phase", typeof(string));
                this.Columns.Add("StyleID", typeof(int));
                this.Columns.Add("Style", typeof(string));
                this.Columns.Add("Color", typeof(string));
                this.Columns.Add("Qty", typeof(int));
            }

            public int Count {
                get { return this.Rows.Count; }
            }

            public ReportRow this[int index] {
                get { return ((ReportRow)(this.Rows[index])); }
            }

            public ReportRow NewReportRow() {
                return ((ReportRow)(this.NewRow()));
            }

            public void AddReportRow(ReportRow row) {
                this.Rows.Add(row);
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new ReportDataTable();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ReportRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(ReportRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ReportRow : global::System.Data.DataRow {
            internal ReportRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public string Phase {
                get { return ((string)(this["Phase"])); }
                set { this["Phase"] = value; }
            }

            public int StyleID {
                get { return ((int)(this["StyleID"])); }
                set { this["StyleID"] = value; }
            }

            public string Style {
                get { return ((string)(this["Style"])); }
                set { this["Style"] = value; }
            }

            public string Color {
                get { return ((string)(this["Color"])); }
                set { this["Color"] = value; }
            }

            public int Qty {
                get { return ((int)(this["Qty"])); }
                set { this["Qty"] = value; }
            }
        }
    }
}

namespace Ixdenex.ADOrder.ADOrderSummaryDSTableAdapters {
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class ReportTableAdapter : global::System.ComponentModel.Component {
        public virtual int Fill(ADOrderSummaryDS.ReportDataTable dataTable, string adtxnt, string userid, string phasestr) {
            global::System.Data.SqlClient.SqlCommand cmd = new global::System.Data.SqlClient.SqlCommand("ADOrderSummaryDS_Report", new global::System.Data.SqlClient.SqlConnection(global::Ixdenex.Properties.Settings.Default.IxdenexConnectionString));
            cmd.CommandType = global::System.Data.CommandType.StoredProcedure;
            cmd.Parameters.Add("@pctxnt", global::System.Data.SqlDbType.VarChar, 12).Value = adtxnt;
            cmd.Parameters.Add("@pcuser", global::System.Data.SqlDbType.VarChar, 40).Value = userid;
            cmd.Parameters.Add("@pcphas", global::System.Data.SqlDbType.VarChar, 200).Value = phasestr;
            return new global::System.Data.SqlClient.SqlDataAdapter(cmd).Fill(dataTable);
        }
    }
}
