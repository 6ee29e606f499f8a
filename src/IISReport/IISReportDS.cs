/*
 * Holds one page-hit ranking in a typed DataSet. The constructor builds a single table named
 * Report with Rank, Page and Hits columns, and each ReportRow reads and writes those columns
 * through typed properties. Rows are created by the table itself, so every row it makes, by NewRow
 * or by a data adapter fill, is a ReportRow. That is why the table's integer indexer can cast each
 * row without checking.
 */
namespace Ixdenex.IISReport {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("IISReportDS")]
    public class IISReportDS : global::System.Data.DataSet {
        
        /// <summary>
        /// Kept as a field so Report returns the table directly, without a name lookup in Tables.
        /// </summary>
        private ReportDataTable tableReport;
        
        public IISReportDS() {
            // BeginInit and EndInit bracket the table setup so the DataSet handles InitClass as
            // one initialisation step instead of reacting to each change on its own.
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        public ReportDataTable Report {
            get {
                return this.tableReport;
            }
        }
        
        /// <summary>
        /// Creates and adds the only table. Report returns null until this has run, so it must stay
        /// inside the constructor.
        /// </summary>
        private void InitClass() {
            this.DataSetName = "IISReportDS";
            this.tableReport = new ReportDataTable();
            base.Tables.Add(this.tableReport);
        }
        
        /// <summary>
        ///The pages of the period ranked by hits (the columns asp_browserank returns).
        ///</summary>
        [global::System.Serializable()]
        public partial class ReportDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnRank;
            
            private global::System.Data.DataColumn columnPage;
            
            private global::System.Data.DataColumn columnHits;
            
            /// <summary>
            /// The column order here is the order the columns have in the table. A filled table
            /// gets Rank, Page and Hits values matched to these columns by name.
            /// </summary>
            public ReportDataTable() {
                this.TableName = "Report";
                this.columnRank = new global::System.Data.DataColumn("Rank", typeof(int));
                base.Columns.Add(this.columnRank);
                this.columnPage = new global::System.Data.DataColumn("Page", typeof(string));
                base.Columns.Add(this.columnPage);
                this.columnHits = new global::System.Data.DataColumn("Hits", typeof(int));
                base.Columns.Add(this.columnHits);
            }
            
            public global::System.Data.DataColumn RankColumn {
                get {
                    return this.columnRank;
                }
            }
            
            public global::System.Data.DataColumn PageColumn {
                get {
                    return this.columnPage;
                }
            }
            
            public global::System.Data.DataColumn HitsColumn {
                get {
                    return this.columnHits;
                }
            }
            
            /// <summary>
            /// The cast succeeds because NewRowFromBuilder makes every row of this table a
            /// ReportRow.
            /// </summary>
            public ReportRow this[int index] {
                get {
                    return ((ReportRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// This override is what turns NewRow and adapter fills into ReportRow objects. Without
            /// it, the casts in the indexer would throw.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ReportRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(ReportRow);
            }
        }
        
        public partial class ReportRow : global::System.Data.DataRow {
            
            private ReportDataTable tableReport;
            
            internal ReportRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The owning table is cached once so each property can reach its column objects
                // without a lookup.
                this.tableReport = ((ReportDataTable)(this.Table));
            }
            
            public int Rank {
                get {
                    // An empty cell holds DBNull, so this unboxing cast throws
                    // InvalidCastException. The same applies to Page and Hits. Test IsNull first
                    // when a cell may be empty.
                    return ((int)(this[this.tableReport.RankColumn]));
                }
                set {
                    this[this.tableReport.RankColumn] = value;
                }
            }
            
            public string Page {
                get {
                    return ((string)(this[this.tableReport.PageColumn]));
                }
                set {
                    this[this.tableReport.PageColumn] = value;
                }
            }
            
            public int Hits {
                get {
                    return ((int)(this[this.tableReport.HitsColumn]));
                }
                set {
                    this[this.tableReport.HitsColumn] = value;
                }
            }
        }
    }
}
