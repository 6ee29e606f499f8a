namespace Ixdenex.Report {
    
    
    /// <summary>
    ///Customer survey votes by answer and by question.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class OnlineVoteDetailDS : global::System.Data.DataSet {
        
        private ByAnswerDetailDataTable tableByAnswerDetail;
        
        private ByQuestionDataTable tableByQuestion;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public OnlineVoteDetailDS() {
            this.BeginInit();
            this.DataSetName = "OnlineVoteDetailDS";
            this.tableByAnswerDetail = new ByAnswerDetailDataTable();
            base.Tables.Add(this.tableByAnswerDetail);
            this.tableByQuestion = new ByQuestionDataTable();
            base.Tables.Add(this.tableByQuestion);
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected OnlineVoteDetailDS(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
            this.InitVars();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public ByAnswerDetailDataTable ByAnswerDetail {
            get {
                return this.tableByAnswerDetail;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public ByQuestionDataTable ByQuestion {
            get {
                return this.tableByQuestion;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            OnlineVoteDetailDS cln = ((OnlineVoteDetailDS)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.tableByAnswerDetail = ((ByAnswerDetailDataTable)(base.Tables["ByAnswerDetail"]));
            if ((this.tableByAnswerDetail != null)) {
                this.tableByAnswerDetail.InitVars();
            }
            this.tableByQuestion = ((ByQuestionDataTable)(base.Tables["ByQuestion"]));
            if ((this.tableByQuestion != null)) {
                this.tableByQuestion.InitVars();
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class ByAnswerDetailDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnID;
            
            private global::System.Data.DataColumn columnSeqn;
            
            private global::System.Data.DataColumn columnAnswer;
            
            private global::System.Data.DataColumn columnScore;
            
            private global::System.Data.DataColumn columnVoteCount;
            
            private global::System.Data.DataColumn columnQDesc;
            
            private global::System.Data.DataColumn columnAdesc;
            
            private global::System.Data.DataColumn columnVotePercent;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ByAnswerDetailDataTable() {
                this.TableName = "ByAnswerDetail";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ByAnswerDetailDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SeqnColumn {
                get {
                    return this.columnSeqn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AnswerColumn {
                get {
                    return this.columnAnswer;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ScoreColumn {
                get {
                    return this.columnScore;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VoteCountColumn {
                get {
                    return this.columnVoteCount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn QDescColumn {
                get {
                    return this.columnQDesc;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AdescColumn {
                get {
                    return this.columnAdesc;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VotePercentColumn {
                get {
                    return this.columnVotePercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ByAnswerDetailRow this[int index] {
                get {
                    return ((ByAnswerDetailRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddByAnswerDetailRow(ByAnswerDetailRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ByAnswerDetailDataTable cln = ((ByAnswerDetailDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ByAnswerDetailDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnSeqn = base.Columns["Seqn"];
                this.columnAnswer = base.Columns["Answer"];
                this.columnScore = base.Columns["Score"];
                this.columnVoteCount = base.Columns["VoteCount"];
                this.columnQDesc = base.Columns["QDesc"];
                this.columnAdesc = base.Columns["Adesc"];
                this.columnVotePercent = base.Columns["VotePercent"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnSeqn = new global::System.Data.DataColumn("Seqn", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSeqn);
                this.columnAnswer = new global::System.Data.DataColumn("Answer", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAnswer);
                this.columnScore = new global::System.Data.DataColumn("Score", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnScore);
                this.columnVoteCount = new global::System.Data.DataColumn("VoteCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVoteCount);
                this.columnQDesc = new global::System.Data.DataColumn("QDesc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQDesc);
                this.columnAdesc = new global::System.Data.DataColumn("Adesc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAdesc);
                this.columnVotePercent = new global::System.Data.DataColumn("VotePercent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVotePercent);
                this.columnSeqn.DefaultValue = ((object)(0));
                this.columnAnswer.DefaultValue = ((object)(0));
                this.columnScore.DefaultValue = ((object)(0));
                this.columnVoteCount.DefaultValue = ((object)(0));
                this.columnVotePercent.DefaultValue = ((object)(0m));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ByAnswerDetailRow NewByAnswerDetailRow() {
                return ((ByAnswerDetailRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ByAnswerDetailRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ByAnswerDetailRow);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ByAnswerDetailRow : global::System.Data.DataRow {
            
            private ByAnswerDetailDataTable tableByAnswerDetail;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ByAnswerDetailRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableByAnswerDetail = ((ByAnswerDetailDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Guid ID {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableByAnswerDetail.IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ID\' in table \'ByAnswerDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableByAnswerDetail.IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Seqn {
                get {
                    return ((int)(this[this.tableByAnswerDetail.SeqnColumn]));
                }
                set {
                    this[this.tableByAnswerDetail.SeqnColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Answer {
                get {
                    return ((int)(this[this.tableByAnswerDetail.AnswerColumn]));
                }
                set {
                    this[this.tableByAnswerDetail.AnswerColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Score {
                get {
                    return ((int)(this[this.tableByAnswerDetail.ScoreColumn]));
                }
                set {
                    this[this.tableByAnswerDetail.ScoreColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int VoteCount {
                get {
                    return ((int)(this[this.tableByAnswerDetail.VoteCountColumn]));
                }
                set {
                    this[this.tableByAnswerDetail.VoteCountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string QDesc {
                get {
                    try {
                        return ((string)(this[this.tableByAnswerDetail.QDescColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'QDesc\' in table \'ByAnswerDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableByAnswerDetail.QDescColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Adesc {
                get {
                    try {
                        return ((string)(this[this.tableByAnswerDetail.AdescColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Adesc\' in table \'ByAnswerDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableByAnswerDetail.AdescColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal VotePercent {
                get {
                    return ((decimal)(this[this.tableByAnswerDetail.VotePercentColumn]));
                }
                set {
                    this[this.tableByAnswerDetail.VotePercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIDNull() {
                return this.IsNull(this.tableByAnswerDetail.IDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsQDescNull() {
                return this.IsNull(this.tableByAnswerDetail.QDescColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAdescNull() {
                return this.IsNull(this.tableByAnswerDetail.AdescColumn);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class ByQuestionDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnID;
            
            private global::System.Data.DataColumn columnSeqn;
            
            private global::System.Data.DataColumn columnVoteCount;
            
            private global::System.Data.DataColumn columnScore;
            
            private global::System.Data.DataColumn columnChoice;
            
            private global::System.Data.DataColumn columnVotePercent;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ByQuestionDataTable() {
                this.TableName = "ByQuestion";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ByQuestionDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SeqnColumn {
                get {
                    return this.columnSeqn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VoteCountColumn {
                get {
                    return this.columnVoteCount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ScoreColumn {
                get {
                    return this.columnScore;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ChoiceColumn {
                get {
                    return this.columnChoice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VotePercentColumn {
                get {
                    return this.columnVotePercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ByQuestionRow this[int index] {
                get {
                    return ((ByQuestionRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddByQuestionRow(ByQuestionRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ByQuestionDataTable cln = ((ByQuestionDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ByQuestionDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnSeqn = base.Columns["Seqn"];
                this.columnVoteCount = base.Columns["VoteCount"];
                this.columnScore = base.Columns["Score"];
                this.columnChoice = base.Columns["Choice"];
                this.columnVotePercent = base.Columns["VotePercent"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnSeqn = new global::System.Data.DataColumn("Seqn", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSeqn);
                this.columnVoteCount = new global::System.Data.DataColumn("VoteCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVoteCount);
                this.columnScore = new global::System.Data.DataColumn("Score", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnScore);
                this.columnChoice = new global::System.Data.DataColumn("Choice", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnChoice);
                this.columnVotePercent = new global::System.Data.DataColumn("VotePercent", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVotePercent);
                this.columnSeqn.DefaultValue = ((object)(0));
                this.columnVoteCount.DefaultValue = ((object)(0));
                this.columnScore.DefaultValue = ((object)(0F));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ByQuestionRow NewByQuestionRow() {
                return ((ByQuestionRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ByQuestionRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ByQuestionRow);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ByQuestionRow : global::System.Data.DataRow {
            
            private ByQuestionDataTable tableByQuestion;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ByQuestionRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableByQuestion = ((ByQuestionDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Guid ID {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableByQuestion.IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ID\' in table \'ByQuestion\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableByQuestion.IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Seqn {
                get {
                    return ((int)(this[this.tableByQuestion.SeqnColumn]));
                }
                set {
                    this[this.tableByQuestion.SeqnColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int VoteCount {
                get {
                    return ((int)(this[this.tableByQuestion.VoteCountColumn]));
                }
                set {
                    this[this.tableByQuestion.VoteCountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Score {
                get {
                    return ((float)(this[this.tableByQuestion.ScoreColumn]));
                }
                set {
                    this[this.tableByQuestion.ScoreColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Choice {
                get {
                    try {
                        return ((string)(this[this.tableByQuestion.ChoiceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Choice\' in table \'ByQuestion\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableByQuestion.ChoiceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string VotePercent {
                get {
                    try {
                        return ((string)(this[this.tableByQuestion.VotePercentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VotePercent\' in table \'ByQuestion\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableByQuestion.VotePercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIDNull() {
                return this.IsNull(this.tableByQuestion.IDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsChoiceNull() {
                return this.IsNull(this.tableByQuestion.ChoiceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVotePercentNull() {
                return this.IsNull(this.tableByQuestion.VotePercentColumn);
            }
        }
    }
}
