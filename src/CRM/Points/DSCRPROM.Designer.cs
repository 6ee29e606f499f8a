namespace Ixdenex.CRM.Points {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DSCRPROM : global::System.Data.DataSet {
        private CrpromDataTable tableCrprom;
        private PromotionListDataTable tablePromotionList;

        public DSCRPROM() {
            this.DataSetName = "DSCRPROM";
            this.tableCrprom = new CrpromDataTable();
            base.Tables.Add(this.tableCrprom);
            this.tablePromotionList = new PromotionListDataTable();
            base.Tables.Add(this.tablePromotionList);
        }

        public CrpromDataTable Crprom {
            get { return this.tableCrprom; }
        }

        public PromotionListDataTable PromotionList {
            get { return this.tablePromotionList; }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class CrpromDataTable : global::System.Data.DataTable {
            public CrpromDataTable() {
                this.TableName = "Crprom";
                this.Columns.Add("cpshop", typeof(string));
                this.Columns.Add("shldes", typeof(string));
                this.Columns.Add("cpprom", typeof(string));
                this.Columns.Add("phdesc", typeof(string));
                this.Columns.Add("cpfrdt", typeof(global::System.DateTime));
                this.Columns.Add("cptodt", typeof(global::System.DateTime));
                this.Columns.Add("cppoin", typeof(decimal));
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
    }
}

namespace Ixdenex.CRM.Points.DSCRPROMTableAdapters {
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class CrpromTableAdapter : global::System.ComponentModel.Component {
        public virtual int Fill(DSCRPROM.CrpromDataTable dataTable, string region, global::System.DateTime fr, global::System.DateTime to) {
            global::System.Data.SqlClient.SqlCommand cmd = new global::System.Data.SqlClient.SqlCommand("DSCRPROM_Crprom", new global::System.Data.SqlClient.SqlConnection(global::Ixdenex.Properties.Settings.Default.IxdenexConnectionString));
            cmd.CommandType = global::System.Data.CommandType.StoredProcedure;
            cmd.Parameters.Add("@pcregn", global::System.Data.SqlDbType.Char, 5).Value = region;
            cmd.Parameters.Add("@pdfrdt", global::System.Data.SqlDbType.DateTime).Value = fr;
            cmd.Parameters.Add("@pdtodt", global::System.Data.SqlDbType.DateTime).Value = to;
            return new global::System.Data.SqlClient.SqlDataAdapter(cmd).Fill(dataTable);
        }
    }

    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class PromotionListTableAdapter : global::System.ComponentModel.Component {
        public virtual int Fill(DSCRPROM.PromotionListDataTable dataTable, global::System.DateTime fr, global::System.DateTime to, string promid, string keyword, string type, string desc, string shop, string styleid, string sort) {
            global::System.Data.SqlClient.SqlCommand cmd = new global::System.Data.SqlClient.SqlCommand("DSCRPROM_PromotionList", new global::System.Data.SqlClient.SqlConnection(global::Ixdenex.Properties.Settings.Default.IxdenexConnectionString));
            cmd.CommandType = global::System.Data.CommandType.StoredProcedure;
            cmd.Parameters.Add("@pdfrdt", global::System.Data.SqlDbType.DateTime).Value = fr;
            cmd.Parameters.Add("@pdtodt", global::System.Data.SqlDbType.DateTime).Value = to;
            cmd.Parameters.Add("@pcprom", global::System.Data.SqlDbType.Char, 10).Value = promid;
            cmd.Parameters.Add("@pckeyw", global::System.Data.SqlDbType.NVarChar, 100).Value = keyword;
            cmd.Parameters.Add("@pctype", global::System.Data.SqlDbType.VarChar, 10).Value = type;
            cmd.Parameters.Add("@pcdesc", global::System.Data.SqlDbType.NVarChar, 100).Value = desc;
            cmd.Parameters.Add("@pcshop", global::System.Data.SqlDbType.Char, 5).Value = shop;
            cmd.Parameters.Add("@pcstyl", global::System.Data.SqlDbType.VarChar, 15).Value = styleid;
            cmd.Parameters.Add("@pcsort", global::System.Data.SqlDbType.VarChar, 10).Value = sort;
            return new global::System.Data.SqlClient.SqlDataAdapter(cmd).Fill(dataTable);
        }
    }
}
