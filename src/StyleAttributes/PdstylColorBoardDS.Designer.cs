namespace Ixdenex.StyleAttributes {
    /// <summary>
    ///The colour boards of a brand and year with their colours.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PdstylColorBoardDS : global::System.Data.DataSet {
        public PdstylColorBoardDS() {
            this.DataSetName = "PdstylColorBoardDS";
            base.Tables.Add(new ColorBoardsDataTable());
            base.Tables.Add(new ColorDetailDataTable());
        }


        public ColorBoardsDataTable ColorBoards {
            get { return ((ColorBoardsDataTable)(base.Tables["ColorBoards"])); }
        }

        public ColorDetailDataTable ColorDetail {
            get { return ((ColorDetailDataTable)(base.Tables["ColorDetail"])); }
        }

        public override global::System.Data.DataSet Clone() {
            return new PdstylColorBoardDS();
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class ColorBoardsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            public ColorBoardsDataTable() {
                this.TableName = "ColorBoards";
                this.Columns.Add("BoardID", typeof(int));
                this.Columns.Add("Brand", typeof(string));
                this.Columns.Add("Year", typeof(int));
                this.Columns.Add("Season", typeof(string));
                this.Columns.Add("Remark", typeof(string));
            }

            public int Count {
                get { return this.Rows.Count; }
            }

            public ColorBoardsRow this[int index] {
                get { return ((ColorBoardsRow)(this.Rows[index])); }
            }

            public void AddColorBoardsRow(ColorBoardsRow row) {
                this.Rows.Add(row);
            }

            public ColorBoardsRow NewColorBoardsRow() {
                return ((ColorBoardsRow)(this.NewRow()));
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new ColorBoardsDataTable();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ColorBoardsRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(ColorBoardsRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ColorBoardsRow : global::System.Data.DataRow {
            internal ColorBoardsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }

            public int BoardID {
                get { return ((int)(this["BoardID"])); }
                set { this["BoardID"] = value; }
            }

            public string Brand {
                get { return ((string)(this["Brand"])); }
                set { this["Brand"] = value; }
            }

            public int Year {
                get { return ((int)(this["Year"])); }
                set { this["Year"] = value; }
            }

            public string Season {
                get { return ((string)(this["Season"])); }
                set { this["Season"] = value; }
            }

            public string Remark {
                get { return ((string)(this["Remark"])); }
                set { this["Remark"] = value; }
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class ColorDetailDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            public ColorDetailDataTable() {
                this.TableName = "ColorDetail";
                this.Columns.Add("BoardID", typeof(int));
                this.Columns.Add("Color", typeof(string));
                this.Columns.Add("Pantone", typeof(string));
                this.Columns.Add("Description", typeof(string));
            }

            public int Count {
                get { return this.Rows.Count; }
            }

            public ColorDetailRow this[int index] {
                get { return ((ColorDetailRow)(this.Rows[index])); }
            }

            public void AddColorDetailRow(ColorDetailRow row) {
                this.Rows.Add(row);
            }

            public ColorDetailRow NewColorDetailRow() {
                return ((ColorDetailRow)(this.NewRow()));
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new ColorDetailDataTable();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ColorDetailRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(ColorDetailRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ColorDetailRow : global::System.Data.DataRow {
            internal ColorDetailRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }

            public int BoardID {
                get { return ((int)(this["BoardID"])); }
                set { this["BoardID"] = value; }
            }

            public string Color {
                get { return ((string)(this["Color"])); }
                set { this["Color"] = value; }
            }

            public string Pantone {
                get { return ((string)(this["Pantone"])); }
                set { this["Pantone"] = value; }
            }

            public string Description {
                get { return ((string)(this["Description"])); }
                set { this["Description"] = value; }
            }
        }
    }
}

namespace Ixdenex.StyleAttributes.PdstylColorBoardDSTableAdapters {
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class ColorBoardsTableAdapter : global::System.ComponentModel.Component {
        public virtual int Fill(PdstylColorBoardDS.ColorBoardsDataTable dataTable, string brand, int year) {
            global::System.Data.SqlClient.SqlCommand cmd = new global::System.Data.SqlClient.SqlCommand("PdstylColorBoardDS_ColorBoards", new global::System.Data.SqlClient.SqlConnection(global::Ixdenex.Properties.Settings.Default.IxdenexConnectionString));
            cmd.CommandType = global::System.Data.CommandType.StoredProcedure;
            cmd.Parameters.Add("@pcbrnd", global::System.Data.SqlDbType.Char, 3).Value = brand;
            cmd.Parameters.Add("@pnyear", global::System.Data.SqlDbType.Int).Value = year;
            return new global::System.Data.SqlClient.SqlDataAdapter(cmd).Fill(dataTable);
        }
    }

    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class ColorDetailTableAdapter : global::System.ComponentModel.Component {
        public virtual int Fill(PdstylColorBoardDS.ColorDetailDataTable dataTable, string brand, int year) {
            global::System.Data.SqlClient.SqlCommand cmd = new global::System.Data.SqlClient.SqlCommand("PdstylColorBoardDS_ColorDetail", new global::System.Data.SqlClient.SqlConnection(global::Ixdenex.Properties.Settings.Default.IxdenexConnectionString));
            cmd.CommandType = global::System.Data.CommandType.StoredProcedure;
            cmd.Parameters.Add("@pcbrnd", global::System.Data.SqlDbType.Char, 3).Value = brand;
            cmd.Parameters.Add("@pnyear", global::System.Data.SqlDbType.Int).Value = year;
            return new global::System.Data.SqlClient.SqlDataAdapter(cmd).Fill(dataTable);
        }
    }
}
