namespace Ixdenex.StyleAttributes {
    /// <summary>
    ///The product-development styles of a brand, season, designer and category.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PdstylListDS : global::System.Data.DataSet {
        public PdstylListDS() {
            this.DataSetName = "PdstylListDS";
            base.Tables.Add(new PdstylListDataTable());
        }


        public PdstylListDataTable PdstylList {
            get { return ((PdstylListDataTable)(base.Tables["PdstylList"])); }
        }

        public override global::System.Data.DataSet Clone() {
            return new PdstylListDS();
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class PdstylListDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            public PdstylListDataTable() {
                this.TableName = "PdstylList";
                this.Columns.Add("StyleID", typeof(int));
                this.Columns.Add("StyleCode", typeof(string));
                this.Columns.Add("TempCode", typeof(string));
                this.Columns.Add("Brand", typeof(string));
                this.Columns.Add("Season", typeof(int));
                this.Columns.Add("Cate", typeof(string));
                this.Columns.Add("Designer", typeof(string));
                this.Columns.Add("Description", typeof(string));
            }

            public int Count {
                get { return this.Rows.Count; }
            }

            public PdstylListRow this[int index] {
                get { return ((PdstylListRow)(this.Rows[index])); }
            }

            public void AddPdstylListRow(PdstylListRow row) {
                this.Rows.Add(row);
            }

            public PdstylListRow NewPdstylListRow() {
                return ((PdstylListRow)(this.NewRow()));
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new PdstylListDataTable();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PdstylListRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(PdstylListRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class PdstylListRow : global::System.Data.DataRow {
            internal PdstylListRow(global::System.Data.DataRowBuilder rb) : 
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

            public string TempCode {
                get { return ((string)(this["TempCode"])); }
                set { this["TempCode"] = value; }
            }

            public string Brand {
                get { return ((string)(this["Brand"])); }
                set { this["Brand"] = value; }
            }

            public int Season {
                get { return ((int)(this["Season"])); }
                set { this["Season"] = value; }
            }

            public string Cate {
                get { return ((string)(this["Cate"])); }
                set { this["Cate"] = value; }
            }

            public string Designer {
                get { return ((string)(this["Designer"])); }
                set { this["Designer"] = value; }
            }

            public string Description {
                get { return ((string)(this["Description"])); }
                set { this["Description"] = value; }
            }
        }
    }
}
