namespace Ixdenex.StyleAttributes {
    /// <summary>
    ///The modules of every collection.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ModuleDS : global::System.Data.DataSet {
        public ModuleDS() {
            this.DataSetName = "ModuleDS";
            base.Tables.Add(new ModuleDataTable());
        }


        public ModuleDataTable Module {
            get { return ((ModuleDataTable)(base.Tables["Module"])); }
        }

        public override global::System.Data.DataSet Clone() {
            return new ModuleDS();
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class ModuleDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            public ModuleDataTable() {
                this.TableName = "Module";
                this.Columns.Add("CollectionID", typeof(int));
                this.Columns.Add("ModuleID", typeof(int));
                this.Columns.Add("Description", typeof(string));
                this.Columns.Add("Remark", typeof(string));
            }

            public int Count {
                get { return this.Rows.Count; }
            }

            public ModuleRow this[int index] {
                get { return ((ModuleRow)(this.Rows[index])); }
            }

            public void AddModuleRow(ModuleRow row) {
                this.Rows.Add(row);
            }

            public ModuleRow NewModuleRow() {
                return ((ModuleRow)(this.NewRow()));
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new ModuleDataTable();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ModuleRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(ModuleRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ModuleRow : global::System.Data.DataRow {
            internal ModuleRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }

            public int CollectionID {
                get { return ((int)(this["CollectionID"])); }
                set { this["CollectionID"] = value; }
            }

            public int ModuleID {
                get { return ((int)(this["ModuleID"])); }
                set { this["ModuleID"] = value; }
            }

            public string Description {
                get { return ((string)(this["Description"])); }
                set { this["Description"] = value; }
            }

            public string Remark {
                get { return ((string)(this["Remark"])); }
                set { this["Remark"] = value; }
            }
        }
    }
}
