namespace Ixdenex.StyleSampleCollect {
    /// <summary>
    ///The samples of a style colour and the samples collected.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DSStyleSample : global::System.Data.DataSet {
        public DSStyleSample() {
            this.DataSetName = "DSStyleSample";
            base.Tables.Add(new SampleStyleDataTable());
            base.Tables.Add(new SampleStyleCollectsDataTable());
        }


        public SampleStyleDataTable SampleStyle {
            get { return ((SampleStyleDataTable)(base.Tables["SampleStyle"])); }
        }

        public SampleStyleCollectsDataTable SampleStyleCollects {
            get { return ((SampleStyleCollectsDataTable)(base.Tables["SampleStyleCollects"])); }
        }

        public override global::System.Data.DataSet Clone() {
            return new DSStyleSample();
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class SampleStyleDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            public SampleStyleDataTable() {
                this.TableName = "SampleStyle";
                this.Columns.Add("StyleID", typeof(int));
                this.Columns.Add("StyleCode", typeof(string));
                this.Columns.Add("Color", typeof(string));
                this.Columns.Add("Description", typeof(string));
                this.Columns.Add("Collected", typeof(string));
            }

            public int Count {
                get { return this.Rows.Count; }
            }

            public SampleStyleRow this[int index] {
                get { return ((SampleStyleRow)(this.Rows[index])); }
            }

            public void AddSampleStyleRow(SampleStyleRow row) {
                this.Rows.Add(row);
            }

            public SampleStyleRow NewSampleStyleRow() {
                return ((SampleStyleRow)(this.NewRow()));
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new SampleStyleDataTable();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SampleStyleRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(SampleStyleRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class SampleStyleRow : global::System.Data.DataRow {
            internal SampleStyleRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }

            public int StyleID {
                get { return ((int)(this["StyleID"])); }
                set { this["StyleID"] = value; }
            }

            public string StyleCode {
                get { return ((string)(this["StyleCode"])); }
                set { this["StyleCode"] = value; }
            }

            public string Color {
                get { return ((string)(this["Color"])); }
                set { this["Color"] = value; }
            }

            public string Description {
                get { return ((string)(this["Description"])); }
                set { this["Description"] = value; }
            }

            public string Collected {
                get { return ((string)(this["Collected"])); }
                set { this["Collected"] = value; }
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class SampleStyleCollectsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            public SampleStyleCollectsDataTable() {
                this.TableName = "SampleStyleCollects";
                this.Columns.Add("StyleID", typeof(int));
                this.Columns.Add("StyleCode", typeof(string));
                this.Columns.Add("Color", typeof(string));
                this.Columns.Add("Description", typeof(string));
                this.Columns.Add("CollectDate", typeof(global::System.DateTime));
            }

            public int Count {
                get { return this.Rows.Count; }
            }

            public SampleStyleCollectsRow this[int index] {
                get { return ((SampleStyleCollectsRow)(this.Rows[index])); }
            }

            public void AddSampleStyleCollectsRow(SampleStyleCollectsRow row) {
                this.Rows.Add(row);
            }

            public SampleStyleCollectsRow NewSampleStyleCollectsRow() {
                return ((SampleStyleCollectsRow)(this.NewRow()));
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new SampleStyleCollectsDataTable();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SampleStyleCollectsRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(SampleStyleCollectsRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class SampleStyleCollectsRow : global::System.Data.DataRow {
            internal SampleStyleCollectsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }

            public int StyleID {
                get { return ((int)(this["StyleID"])); }
                set { this["StyleID"] = value; }
            }

            public string StyleCode {
                get { return ((string)(this["StyleCode"])); }
                set { this["StyleCode"] = value; }
            }

            public string Color {
                get { return ((string)(this["Color"])); }
                set { this["Color"] = value; }
            }

            public string Description {
                get { return ((string)(this["Description"])); }
                set { this["Description"] = value; }
            }

            public global::System.DateTime CollectDate {
                get { return ((global::System.DateTime)(this["CollectDate"])); }
                set { this["CollectDate"] = value; }
            }
        }
    }
}

namespace Ixdenex.StyleSampleCollect.DSStyleSampleTableAdapters {
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class SampleStyleTableAdapter : global::System.ComponentModel.Component {
        public virtual int Fill(DSStyleSample.SampleStyleDataTable dataTable, string style, string color) {
            global::System.Data.SqlClient.SqlCommand cmd = new global::System.Data.SqlClient.SqlCommand("DSStyleSample_SampleStyle", new global::System.Data.SqlClient.SqlConnection(global::Ixdenex.Properties.Settings.Default.IxdenexConnectionString));
            cmd.CommandType = global::System.Data.CommandType.StoredProcedure;
            cmd.Parameters.Add("@pcstyl", global::System.Data.SqlDbType.Char, 8).Value = style;
            cmd.Parameters.Add("@pccolr", global::System.Data.SqlDbType.Char, 2).Value = color;
            return new global::System.Data.SqlClient.SqlDataAdapter(cmd).Fill(dataTable);
        }

        public virtual object SaveSampleStyle(int styleId, string color) {
            global::System.Data.SqlClient.SqlCommand cmd = new global::System.Data.SqlClient.SqlCommand("DSStyleSample_SaveSampleStyle", new global::System.Data.SqlClient.SqlConnection(global::Ixdenex.Properties.Settings.Default.IxdenexConnectionString));
            cmd.CommandType = global::System.Data.CommandType.StoredProcedure;
            cmd.Parameters.Add("@pnstyl", global::System.Data.SqlDbType.Int).Value = styleId;
            cmd.Parameters.Add("@pccolr", global::System.Data.SqlDbType.Char, 2).Value = color;
            cmd.Connection.Open();
            try {
                return cmd.ExecuteScalar();
            }
            finally {
                cmd.Connection.Close();
            }
        }
    }

    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class SampleStyleCollectsTableAdapter : global::System.ComponentModel.Component {
        public virtual int Fill(DSStyleSample.SampleStyleCollectsDataTable dataTable) {
            global::System.Data.SqlClient.SqlCommand cmd = new global::System.Data.SqlClient.SqlCommand("DSStyleSample_SampleStyleCollects", new global::System.Data.SqlClient.SqlConnection(global::Ixdenex.Properties.Settings.Default.IxdenexConnectionString));
            cmd.CommandType = global::System.Data.CommandType.StoredProcedure;
            return new global::System.Data.SqlClient.SqlDataAdapter(cmd).Fill(dataTable);
        }
    }
}
