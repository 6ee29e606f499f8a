namespace Ixdenex.StyleAttributes {
    /// <summary>
    ///The fabric master of product development.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PdstylFabricMasterDS : global::System.Data.DataSet {
        public PdstylFabricMasterDS() {
            this.DataSetName = "PdstylFabricMasterDS";
            base.Tables.Add(new FabricDataTable());
        }


        public FabricDataTable Fabric {
            get { return ((FabricDataTable)(base.Tables["Fabric"])); }
        }

        public override global::System.Data.DataSet Clone() {
            return new PdstylFabricMasterDS();
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class FabricDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            public FabricDataTable() {
                this.TableName = "Fabric";
                this.Columns.Add("FabricCode", typeof(string));
                this.Columns.Add("Brand", typeof(string));
                this.Columns.Add("Season", typeof(int));
                this.Columns.Add("Supplier", typeof(string));
                this.Columns.Add("Content", typeof(string));
                this.Columns.Add("Detail", typeof(string));
            }

            public int Count {
                get { return this.Rows.Count; }
            }

            public FabricRow this[int index] {
                get { return ((FabricRow)(this.Rows[index])); }
            }

            public void AddFabricRow(FabricRow row) {
                this.Rows.Add(row);
            }

            public FabricRow NewFabricRow() {
                return ((FabricRow)(this.NewRow()));
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new FabricDataTable();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new FabricRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(FabricRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class FabricRow : global::System.Data.DataRow {
            internal FabricRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }

            public string FabricCode {
                get { return ((string)(this["FabricCode"])); }
                set { this["FabricCode"] = value; }
            }

            public string Brand {
                get { return ((string)(this["Brand"])); }
                set { this["Brand"] = value; }
            }

            public int Season {
                get { return ((int)(this["Season"])); }
                set { this["Season"] = value; }
            }

            public string Supplier {
                get { return ((string)(this["Supplier"])); }
                set { this["Supplier"] = value; }
            }

            public string Content {
                get { return ((string)(this["Content"])); }
                set { this["Content"] = value; }
            }

            public string Detail {
                get { return ((string)(this["Detail"])); }
                set { this["Detail"] = value; }
            }
        }
    }
}

namespace Ixdenex.StyleAttributes.PdstylFabricMasterDSTableAdapters {
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class FabricTableAdapter : global::System.ComponentModel.Component {
        public virtual int Fill(PdstylFabricMasterDS.FabricDataTable dataTable, int season, string brand) {
            global::System.Data.SqlClient.SqlCommand cmd = new global::System.Data.SqlClient.SqlCommand("PdstylFabricMasterDS_Fabric", new global::System.Data.SqlClient.SqlConnection(global::Ixdenex.Properties.Settings.Default.IxdenexConnectionString));
            cmd.CommandType = global::System.Data.CommandType.StoredProcedure;
            cmd.Parameters.Add("@pnsean", global::System.Data.SqlDbType.Int).Value = season;
            cmd.Parameters.Add("@pcbrnd", global::System.Data.SqlDbType.Char, 3).Value = brand;
            return new global::System.Data.SqlClient.SqlDataAdapter(cmd).Fill(dataTable);
        }

        public virtual int FillByStyle(PdstylFabricMasterDS.FabricDataTable dataTable, string styleCode) {
            global::System.Data.SqlClient.SqlCommand cmd = new global::System.Data.SqlClient.SqlCommand("PdstylFabricMasterDS_FabricByStyle", new global::System.Data.SqlClient.SqlConnection(global::Ixdenex.Properties.Settings.Default.IxdenexConnectionString));
            cmd.CommandType = global::System.Data.CommandType.StoredProcedure;
            cmd.Parameters.Add("@pcstyl", global::System.Data.SqlDbType.Char, 8).Value = styleCode;
            return new global::System.Data.SqlClient.SqlDataAdapter(cmd).Fill(dataTable);
        }

        public virtual int FillByCode(PdstylFabricMasterDS.FabricDataTable dataTable, string code) {
            global::System.Data.SqlClient.SqlCommand cmd = new global::System.Data.SqlClient.SqlCommand("PdstylFabricMasterDS_FabricByCode", new global::System.Data.SqlClient.SqlConnection(global::Ixdenex.Properties.Settings.Default.IxdenexConnectionString));
            cmd.CommandType = global::System.Data.CommandType.StoredProcedure;
            cmd.Parameters.Add("@pcfabr", global::System.Data.SqlDbType.Char, 10).Value = code;
            return new global::System.Data.SqlClient.SqlDataAdapter(cmd).Fill(dataTable);
        }
    }
}
