namespace Ixdenex.CRM.SMS {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DSSMSRequest : global::System.Data.DataSet {
        private crcnthDataTable tablecrcnth;
        private FilterDataTable tableFilter;
        private PromotionListDataTable tablePromotionList;

        public DSSMSRequest() {
            this.DataSetName = "DSSMSRequest";
            this.tablecrcnth = new crcnthDataTable();
            base.Tables.Add(this.tablecrcnth);
            this.tableFilter = new FilterDataTable();
            base.Tables.Add(this.tableFilter);
            this.tablePromotionList = new PromotionListDataTable();
            base.Tables.Add(this.tablePromotionList);
        }

        public crcnthDataTable crcnth {
            get { return this.tablecrcnth; }
        }

        public FilterDataTable Filter {
            get { return this.tableFilter; }
        }

        public PromotionListDataTable PromotionList {
            get { return this.tablePromotionList; }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class crcnthDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            public crcnthDataTable() {
                this.TableName = "crcnth";
                this.Columns.Add("chiden", typeof(string));
                this.Columns.Add("chdate", typeof(global::System.DateTime));
                this.Columns.Add("chdept", typeof(int));
                this.Columns.Add("chuser", typeof(string));
                this.Columns.Add("chtext", typeof(string));
                this.Columns.Add("chproc", typeof(string));
                this.Columns.Add("chsrch", typeof(string));
            }

            public int Count {
                get { return this.Rows.Count; }
            }

            public crcnthRow this[int index] {
                get { return ((crcnthRow)(this.Rows[index])); }
            }

            public crcnthRow NewcrcnthRow() {
                return ((crcnthRow)(this.NewRow()));
            }

            public void AddcrcnthRow(crcnthRow row) {
                this.Rows.Add(row);
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new crcnthDataTable();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new crcnthRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(crcnthRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class FilterDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            public FilterDataTable() {
                this.TableName = "Filter";
                this.Columns.Add("Type", typeof(string));
                this.Columns.Add("Level", typeof(string));
                this.Columns.Add("Amount", typeof(double));
                this.Columns.Add("Count", typeof(int));
                this.Columns.Add("FromBorn", typeof(global::System.DateTime));
                this.Columns.Add("ToBorn", typeof(global::System.DateTime));
                this.Columns.Add("FromBuy", typeof(global::System.DateTime));
                this.Columns.Add("ToBuy", typeof(global::System.DateTime));
            }

            public int Count {
                get { return this.Rows.Count; }
            }

            public FilterRow this[int index] {
                get { return ((FilterRow)(this.Rows[index])); }
            }

            public FilterRow NewFilterRow() {
                return ((FilterRow)(this.NewRow()));
            }

            public void AddFilterRow(FilterRow row) {
                this.Rows.Add(row);
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new FilterDataTable();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new FilterRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(FilterRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class PromotionListDataTable : global::System.Data.DataTable {
            public PromotionListDataTable() {
                this.TableName = "PromotionList";
                this.Columns.Add("phiden", typeof(string));
                this.Columns.Add("phdesc", typeof(string));
                this.Columns.Add("phfrdt", typeof(global::System.DateTime));
                this.Columns.Add("phtodt", typeof(global::System.DateTime));
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class crcnthRow : global::System.Data.DataRow {
            internal crcnthRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public string chiden {
                get { return ((string)(this["chiden"])); }
                set { this["chiden"] = value; }
            }

            public string chproc {
                get { return ((string)(this["chproc"])); }
                set { this["chproc"] = value; }
            }

            public string chsrch {
                get { return ((string)(this["chsrch"])); }
                set { this["chsrch"] = value; }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class FilterRow : global::System.Data.DataRow {
            internal FilterRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public string Type {
                get { return ((string)(this["Type"])); }
                set { this["Type"] = value; }
            }

            public string Level {
                get { return ((string)(this["Level"])); }
                set { this["Level"] = value; }
            }

            public double Amount {
                get { return ((double)(this["Amount"])); }
                set { this["Amount"] = value; }
            }

            public int Count {
                get { return ((int)(this["Count"])); }
                set { this["Count"] = value; }
            }

            public global::System.DateTime FromBorn {
                get { return ((global::System.DateTime)(this["FromBorn"])); }
                set { this["FromBorn"] = value; }
            }

            public global::System.DateTime ToBorn {
                get { return ((global::System.DateTime)(this["ToBorn"])); }
                set { this["ToBorn"] = value; }
            }

            public global::System.DateTime FromBuy {
                get { return ((global::System.DateTime)(this["FromBuy"])); }
                set { this["FromBuy"] = value; }
            }

            public global::System.DateTime ToBuy {
                get { return ((global::System.DateTime)(this["ToBuy"])); }
                set { this["ToBuy"] = value; }
            }
        }
    }
}

namespace Ixdenex.CRM.SMS.DSSMSRequestTableAdapters {
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class crcnthTableAdapter : global::System.ComponentModel.Component {
        public virtual int FillByID(DSSMSRequest.crcnthDataTable dataTable, string iden) {
            global::System.Data.SqlClient.SqlCommand cmd = new global::System.Data.SqlClient.SqlCommand("DSSMSRequest_crcnth", new global::System.Data.SqlClient.SqlConnection(global::Ixdenex.Properties.Settings.Default.IxdenexConnectionString));
            cmd.CommandType = global::System.Data.CommandType.StoredProcedure;
            cmd.Parameters.Add("@chiden", global::System.Data.SqlDbType.Char, 10).Value = iden;
            return new global::System.Data.SqlClient.SqlDataAdapter(cmd).Fill(dataTable);
        }

        public virtual int FillByDate(DSSMSRequest.crcnthDataTable dataTable, global::System.DateTime frdate, global::System.DateTime todate) {
            global::System.Data.SqlClient.SqlCommand cmd = new global::System.Data.SqlClient.SqlCommand("DSSMSRequest_crcnth", new global::System.Data.SqlClient.SqlConnection(global::Ixdenex.Properties.Settings.Default.IxdenexConnectionString));
            cmd.CommandType = global::System.Data.CommandType.StoredProcedure;
            cmd.Parameters.Add("@frdate", global::System.Data.SqlDbType.DateTime).Value = frdate;
            cmd.Parameters.Add("@todate", global::System.Data.SqlDbType.DateTime).Value = todate;
            return new global::System.Data.SqlClient.SqlDataAdapter(cmd).Fill(dataTable);
        }
    }

    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class PromotionListTableAdapter : global::System.ComponentModel.Component {
        public virtual int Fill(DSSMSRequest.PromotionListDataTable dataTable, string promotionId) {
            global::System.Data.SqlClient.SqlCommand cmd = new global::System.Data.SqlClient.SqlCommand("DSSMSRequest_PromotionList", new global::System.Data.SqlClient.SqlConnection(global::Ixdenex.Properties.Settings.Default.IxdenexConnectionString));
            cmd.CommandType = global::System.Data.CommandType.StoredProcedure;
            cmd.Parameters.Add("@pcprom", global::System.Data.SqlDbType.Char, 10).Value = promotionId;
            return new global::System.Data.SqlClient.SqlDataAdapter(cmd).Fill(dataTable);
        }
    }
}
