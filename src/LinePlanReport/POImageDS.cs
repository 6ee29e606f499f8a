/*
 * Defines a typed DataSet with one table, POIMG, of three string columns, plus a table adapter
 * that loads that table from a SQL Server stored procedure. The DataSet constructor adds the table
 * and the POIMG property finds it by name. Rows are typed as POIMGRow through the table's
 * NewRowFromBuilder override. POIMGTableAdapter.Fill builds its own SqlDataAdapter from the
 * connection string in the application settings. It passes its two string arguments as
 * stored-procedure parameters and appends the result rows to the table it is given.
 */
namespace Ixdenex.LinePlanReport {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class POImageDS : global::System.Data.DataSet {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public POImageDS() {
            this.DataSetName = "POImageDS";
            base.Tables.Add(new POIMGDataTable());
        }
        
        /// <summary>
        /// Found by name on each access, so it returns null if the POIMG table is removed from
        /// Tables.
        /// </summary>
        public POIMGDataTable POIMG { get { return ((POIMGDataTable)(base.Tables["POIMG"])); } }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class POIMGDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public POIMGDataTable() {
                // Fill maps result columns to these by name; with the adapter's default settings,
                // a result column with any other name is added to the table as a new column.
                this.TableName = "POIMG";
                this.Columns.Add("Style", typeof(string));
                this.Columns.Add("ImageID", typeof(string));
                this.Columns.Add("Image", typeof(string));
            }

            public global::System.Data.DataColumn StyleColumn { get { return this.Columns["Style"]; } }
            public global::System.Data.DataColumn ImageIDColumn { get { return this.Columns["ImageID"]; } }
            public global::System.Data.DataColumn ImageColumn { get { return this.Columns["Image"]; } }

            public int Count { get { return this.Rows.Count; } }

            public POIMGRow this[int index] { get { return ((POIMGRow)(this.Rows[index])); } }

            public void AddPOIMGRow(POIMGRow row) { this.Rows.Add(row); }

            /// <summary>
            /// Returns a detached row whose three columns hold DBNull until set; it joins the table
            /// only through AddPOIMGRow.
            /// </summary>
            public POIMGRow NewPOIMGRow() { return ((POIMGRow)(this.NewRow())); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            protected override global::System.Data.DataTable CreateInstance() { return new POIMGDataTable(); }

            /// <summary>
            /// NewRow, and so NewPOIMGRow and the indexer's cast, rely on this override to get
            /// POIMGRow instances.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new POIMGRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(POIMGRow); }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class POIMGRow : global::System.Data.DataRow {

            private POIMGDataTable tablePOIMG;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal POIMGRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePOIMG = ((POIMGDataTable)(this.Table));
            }

            public string Style {
                // A NULL read from the database is stored as DBNull, and this string cast then
                // throws InvalidCastException.
                get { return ((string)(this[this.tablePOIMG.StyleColumn])); }
                set { this[this.tablePOIMG.StyleColumn] = value; }
            }

            public string ImageID {
                get { return ((string)(this[this.tablePOIMG.ImageIDColumn])); }
                set { this[this.tablePOIMG.ImageIDColumn] = value; }
            }

            public string Image {
                get { return ((string)(this[this.tablePOIMG.ImageColumn])); }
                set { this[this.tablePOIMG.ImageColumn] = value; }
            }
        }

    }
}
namespace Ixdenex.LinePlanReport.POImageDSTableAdapters {
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class POIMGTableAdapter : global::System.ComponentModel.Component {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual int Fill(POImageDS.POIMGDataTable dataTable, string market, string ordn) {
            global::System.Data.SqlClient.SqlDataAdapter adapter = new global::System.Data.SqlClient.SqlDataAdapter("aspx_POReport_POIMG", global::Ixdenex.Properties.Settings.Default.IxdenexConnectionString);
            adapter.SelectCommand.CommandType = global::System.Data.CommandType.StoredProcedure;
            adapter.SelectCommand.Parameters.Add("@pcmakt", global::System.Data.SqlDbType.Char, 2).Value = market;
            adapter.SelectCommand.Parameters.Add("@pcordn", global::System.Data.SqlDbType.Char, 10).Value = ordn;
            // Returns the count of rows added; POIMG has no primary key, so each call appends, and
            // filling the same table twice duplicates rows unless it is cleared first.
            return adapter.Fill(dataTable);
        }
    }

}

