namespace Ixdenex.CRM.SMS {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DSDepartment : global::System.Data.DataSet {
        private DepartmentDataTable tableDepartment;

        public DSDepartment() {
            this.DataSetName = "DSDepartment";
            this.tableDepartment = new DepartmentDataTable();
            base.Tables.Add(this.tableDepartment);
        }

        public DepartmentDataTable Department {
            get { return this.tableDepartment; }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class DepartmentDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            public DepartmentDataTable() {
                this.TableName = "Department";
                this.Columns.Add("ID", typeof(int));
                this.Columns.Add("Name", typeof(string));
                this.PrimaryKey = new global::System.Data.DataColumn[] { this.Columns["ID"] };
            }

            public int Count {
                get { return this.Rows.Count; }
            }

            public DepartmentRow this[int index] {
                get { return ((DepartmentRow)(this.Rows[index])); }
            }

            public DepartmentRow NewDepartmentRow() {
                return ((DepartmentRow)(this.NewRow()));
            }

            public void AddDepartmentRow(DepartmentRow row) {
                this.Rows.Add(row);
            }

            public DepartmentRow FindByID(int ID) {
                return ((DepartmentRow)(this.Rows.Find(new object[] {ID})));
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new DepartmentDataTable();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DepartmentRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(DepartmentRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class DepartmentRow : global::System.Data.DataRow {
            internal DepartmentRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public int ID {
                get { return ((int)(this["ID"])); }
                set { this["ID"] = value; }
            }

            public string Name {
                get { return ((string)(this["Name"])); }
                set { this["Name"] = value; }
            }
        }
    }
}

namespace Ixdenex.CRM.SMS.DSDepartmentTableAdapters {
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class DepartmentTableAdapter : global::System.ComponentModel.Component {
        public virtual int Fill(DSDepartment.DepartmentDataTable dataTable) {
            global::System.Data.SqlClient.SqlCommand cmd = new global::System.Data.SqlClient.SqlCommand("DSDepartment_Department", new global::System.Data.SqlClient.SqlConnection(global::Ixdenex.Properties.Settings.Default.IxdenexConnectionString));
            cmd.CommandType = global::System.Data.CommandType.StoredProcedure;
            return new global::System.Data.SqlClient.SqlDataAdapter(cmd).Fill(dataTable);
        }
    }
}
