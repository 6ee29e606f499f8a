/*
 * Holds one in-memory table, ModifyBirthday, whose rows carry a card number, a Birthday and a Date
 * value, a user code and name, and a single-character Approve value. The constructor builds the
 * table. Rows are created with NewModifyBirthdayRow, filled through the typed properties, then
 * attached with AddModifyBirthdayRow. No key or default is declared, so duplicates are accepted
 * and every column starts empty.
 */
namespace Ixdenex.DailyOperationalError {
    using System;
    
    
    /// <summary>
    ///Card birthday changes, filled by hand.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("DOERModifyBirthDS")]
    public class DOERModifyBirthDS : global::System.Data.DataSet {
        
        private ModifyBirthdayDataTable tableModifyBirthday;
        
        /// <summary>
        /// InitClass runs inside the BeginInit/EndInit block so ModifyBirthday exists before the
        /// property can be read; after construction the property never returns null.
        /// </summary>
        public DOERModifyBirthDS() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        public ModifyBirthdayDataTable ModifyBirthday {
            get {
                return this.tableModifyBirthday;
            }
        }
        
        /// <summary>
        /// DataSetName becomes the root element name when the set is written as XML.
        /// </summary>
        private void InitClass() {
            this.DataSetName = "DOERModifyBirthDS";
            this.tableModifyBirthday = new ModifyBirthdayDataTable();
            base.Tables.Add(this.tableModifyBirthday);
        }
        
        [global::System.Serializable()]
        public partial class ModifyBirthdayDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnCardNo;
            
            private global::System.Data.DataColumn columnBirthday;
            
            private global::System.Data.DataColumn columnDate;
            
            private global::System.Data.DataColumn columnUser;
            
            private global::System.Data.DataColumn columnUserName;
            
            private global::System.Data.DataColumn columnApprove;
            
            /// <summary>
            /// Column order fixes ItemArray positions: CardNo, Birthday, Date, User, UserName,
            /// Approve. No column sets AllowDBNull false or a unique constraint, so the same card
            /// can appear in several rows.
            /// </summary>
            public ModifyBirthdayDataTable() {
                this.TableName = "ModifyBirthday";
                this.columnCardNo = new global::System.Data.DataColumn("CardNo", typeof(string));
                base.Columns.Add(this.columnCardNo);
                this.columnBirthday = new global::System.Data.DataColumn("Birthday", typeof(System.DateTime));
                base.Columns.Add(this.columnBirthday);
                this.columnDate = new global::System.Data.DataColumn("Date", typeof(System.DateTime));
                base.Columns.Add(this.columnDate);
                this.columnUser = new global::System.Data.DataColumn("User", typeof(string));
                base.Columns.Add(this.columnUser);
                this.columnUserName = new global::System.Data.DataColumn("UserName", typeof(string));
                base.Columns.Add(this.columnUserName);
                // Approve holds a char and has no default, unlike the int Approve with default 1
                // in the invoice and shop-adjustment tables; a new row reads DBNull here, and the
                // Approve getter throws InvalidCastException until it is assigned.
                this.columnApprove = new global::System.Data.DataColumn("Approve", typeof(char));
                base.Columns.Add(this.columnApprove);
            }
            
            public global::System.Data.DataColumn CardNoColumn {
                get {
                    return this.columnCardNo;
                }
            }
            
            public global::System.Data.DataColumn BirthdayColumn {
                get {
                    return this.columnBirthday;
                }
            }
            
            public global::System.Data.DataColumn DateColumn {
                get {
                    return this.columnDate;
                }
            }
            
            public global::System.Data.DataColumn UserColumn {
                get {
                    return this.columnUser;
                }
            }
            
            public global::System.Data.DataColumn UserNameColumn {
                get {
                    return this.columnUserName;
                }
            }
            
            public global::System.Data.DataColumn ApproveColumn {
                get {
                    return this.columnApprove;
                }
            }
            
            /// <summary>
            /// Casts the row at that position; Rows throws for an index outside 0 to Count - 1.
            /// </summary>
            public ModifyBirthdayRow this[int index] {
                get {
                    return ((ModifyBirthdayRow)(this.Rows[index]));
                }
            }
            
            public void AddModifyBirthdayRow(ModifyBirthdayRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Returns a detached typed row; it joins the table only after AddModifyBirthdayRow,
            /// and adding it a second time is rejected by the base collection.
            /// </summary>
            public ModifyBirthdayRow NewModifyBirthdayRow() {
                return ((ModifyBirthdayRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Makes NewRow build ModifyBirthdayRow, which the casts in NewModifyBirthdayRow and
            /// the indexer depend on.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ModifyBirthdayRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(ModifyBirthdayRow);
            }
        }
        
        public partial class ModifyBirthdayRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Owning table cast once in the constructor and used by every property to reach its
            /// column.
            /// </summary>
            private ModifyBirthdayDataTable tableModifyBirthday;
            
            internal ModifyBirthdayRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableModifyBirthday = ((ModifyBirthdayDataTable)(this.Table));
            }
            
            public string CardNo {
                get {
                    return ((string)(this[this.tableModifyBirthday.CardNoColumn]));
                }
                set {
                    this[this.tableModifyBirthday.CardNoColumn] = value;
                }
            }
            
            /// <summary>
            /// Birthday and Date both store full DateTime values; any time-of-day part a caller
            /// sets is kept as given.
            /// </summary>
            public global::System.DateTime Birthday {
                get {
                    return ((global::System.DateTime)(this[this.tableModifyBirthday.BirthdayColumn]));
                }
                set {
                    this[this.tableModifyBirthday.BirthdayColumn] = value;
                }
            }
            
            public global::System.DateTime Date {
                get {
                    return ((global::System.DateTime)(this[this.tableModifyBirthday.DateColumn]));
                }
                set {
                    this[this.tableModifyBirthday.DateColumn] = value;
                }
            }
            
            public string User {
                get {
                    return ((string)(this[this.tableModifyBirthday.UserColumn]));
                }
                set {
                    this[this.tableModifyBirthday.UserColumn] = value;
                }
            }
            
            public string UserName {
                get {
                    return ((string)(this[this.tableModifyBirthday.UserNameColumn]));
                }
                set {
                    this[this.tableModifyBirthday.UserNameColumn] = value;
                }
            }
            
            /// <summary>
            /// The cast to char fails on DBNull, so test IsNull on ApproveColumn before reading a
            /// row whose Approve was never set.
            /// </summary>
            public char Approve {
                get {
                    return ((char)(this[this.tableModifyBirthday.ApproveColumn]));
                }
                set {
                    this[this.tableModifyBirthday.ApproveColumn] = value;
                }
            }
            
        }
        
    }
}
