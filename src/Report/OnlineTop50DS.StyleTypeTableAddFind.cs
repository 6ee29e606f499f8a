/*
 * Defines the row count, indexed access, row creation, key lookup, enumeration and cloning for the
 * typed style-type table, plus the wiring of its cached column fields. New rows come from NewRow,
 * are filled by position through ItemArray and are then put into Rows. The two long
 * AddStyleTypeRow overloads list their values in the same order InitVars reads the columns, and
 * that order must match the Columns collection. Clone depends on CreateInstance to get a table of
 * this type, then calls InitVars so the copy's column fields point at the copy's own columns.
 */
using System.Data;
    
namespace Ixdenex.Report {
    public partial class OnlineTop50DS {
        public partial class StyleTypeDataTable {
            
            /// <summary>
            /// Reads the live count from Rows, so it changes at once after any Add or remove;
            /// Browsable(false) hides it from property grids, and DebuggerNonUserCode makes the
            /// debugger step over these trivial members.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode]
            [System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode]
            public StyleTypeRow this[int index] {
                get {
                    // Rows[index] throws IndexOutOfRangeException for an index below zero or at or
                    // past Count, and the cast throws InvalidCastException if a row in Rows is not
                    // a StyleTypeRow.
                    return ((StyleTypeRow)(this.Rows[index]));
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode]
            public void AddStyleTypeRow(StyleTypeRow row) {
                // Rows.Add rejects a row that already belongs to a table and enforces the table's
                // constraints, so a row whose key repeats an existing one fails here rather than
                // being added twice.
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Takes one argument per column, in column position order rather than name order:
            /// ScoresTotal comes before Scores, but CScores comes before CScoresTotal, and InitVars
            /// reads the columns in that same order. CAvgSalesQty1 fills the slot InitVars reads as
            /// CAvgSalesQty, after DITOCP, which is a different column from CAvgSalesqty.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode]
            public StyleTypeRow AddStyleTypeRow(string StyleType, string Description, int Qty, decimal QtyPortion, decimal Amount, decimal AmountPortion, decimal AmountSGPortion, decimal AmountET, decimal GP, decimal GPPortion, decimal GPPercent, decimal ASP, int Onhand, int Transit, int Last7DaysSalesQty, int AvgSalesQty, int ITOC, decimal WWSQty, decimal WWSQtyPercent, decimal WWSAmount, decimal WWSAmountET, decimal WWSAmountPercent, decimal WWSGP, decimal WWSGPPercent, int SurveyStyles, float ScoresTotal, float Scores, int SurveyCount, int POUnCompleteQty, int POCompleteQty, int CQty, decimal CQtyPortion, decimal CAmount, decimal CAmountPortion, decimal CAmountSGPortion, decimal CAmountET, decimal CGP, decimal CGPPortion, decimal CGPPercent, decimal CASP, int COnhand, int CTransit, int CLast7DaysSalesQty, int CAvgSalesqty, int CITOC, int CWWSQty, decimal CWWSQtyPercent, decimal CWWSAmount, decimal CWWSAmountET, decimal CWWSAmountPercent, decimal CWWSGP, decimal CWWSGPPercent, int CSurveyStyles, float CScores, float CScoresTotal, int CSurveyCount, int CPOUnCompleteQty, int CPOCompleteQty, decimal DQtyP, decimal DQtyPortionP, decimal DAmountP, decimal DAmountPortionP, decimal DAmountSGPortionP, decimal DAmountET, decimal DGPP, decimal DGPPortionP, decimal DGPPercentP, decimal DASPP, decimal DOnhandP, decimal DTransitP, decimal DAvgSalesQtyP, decimal DITOCP, int CAvgSalesQty1, decimal DWWSQtyPercent, decimal DWWSQtyPercentP, decimal DWWSAmountPercent, decimal DWWSAmountETPercent, decimal DWWSAmountPercentP, decimal DWWSGPPercent, decimal DSurveyStylesPercent, decimal DScoresPercent, decimal DSurveyCountPercent, decimal DWWSGPPercentP, decimal DPOUnCompleteQtyP, decimal DPOCompleteQtyP) {
                // NewRow returns a detached row shaped to this table's columns and holding their
                // defaults, and it is not in Rows until the Add below.
                StyleTypeRow rowStyleTypeRow = ((StyleTypeRow)(this.NewRow()));
                // Position is the only link between a value and its column, so inserting, removing
                // or swapping an entry here shifts every later value into the wrong column.
                object[] columnValuesArray = new object[] {
                        StyleType,
                        Description,
                        Qty,
                        QtyPortion,
                        Amount,
                        AmountPortion,
                        AmountSGPortion,
                        AmountET,
                        GP,
                        GPPortion,
                        GPPercent,
                        ASP,
                        Onhand,
                        Transit,
                        Last7DaysSalesQty,
                        AvgSalesQty,
                        ITOC,
                        WWSQty,
                        WWSQtyPercent,
                        WWSAmount,
                        WWSAmountET,
                        WWSAmountPercent,
                        WWSGP,
                        WWSGPPercent,
                        SurveyStyles,
                        ScoresTotal,
                        Scores,
                        SurveyCount,
                        POUnCompleteQty,
                        POCompleteQty,
                        CQty,
                        CQtyPortion,
                        CAmount,
                        CAmountPortion,
                        CAmountSGPortion,
                        CAmountET,
                        CGP,
                        CGPPortion,
                        CGPPercent,
                        CASP,
                        COnhand,
                        CTransit,
                        CLast7DaysSalesQty,
                        CAvgSalesqty,
                        CITOC,
                        CWWSQty,
                        CWWSQtyPercent,
                        CWWSAmount,
                        CWWSAmountET,
                        CWWSAmountPercent,
                        CWWSGP,
                        CWWSGPPercent,
                        CSurveyStyles,
                        CScores,
                        CScoresTotal,
                        CSurveyCount,
                        CPOUnCompleteQty,
                        CPOCompleteQty,
                        DQtyP,
                        DQtyPortionP,
                        DAmountP,
                        DAmountPortionP,
                        DAmountSGPortionP,
                        DAmountET,
                        DGPP,
                        DGPPortionP,
                        DGPPercentP,
                        DASPP,
                        DOnhandP,
                        DTransitP,
                        DAvgSalesQtyP,
                        DITOCP,
                        CAvgSalesQty1,
                        DWWSQtyPercent,
                        DWWSQtyPercentP,
                        DWWSAmountPercent,
                        DWWSAmountETPercent,
                        DWWSAmountPercentP,
                        DWWSGPPercent,
                        DSurveyStylesPercent,
                        DScoresPercent,
                        DSurveyCountPercent,
                        DWWSGPPercentP,
                        DPOUnCompleteQtyP,
                        DPOCompleteQtyP};
                // ItemArray sets the columns by ordinal position and converts each value to that
                // column's type; a value that cannot be converted makes the assignment throw
                // before the row is added.
                rowStyleTypeRow.ItemArray = columnValuesArray;
                // Adding the row is what runs the table's constraint checks and change events, and
                // a failure here leaves the filled row detached.
                this.Rows.Add(rowStyleTypeRow);
                // Returns the added row so the caller can set more fields on it without looking it
                // up again.
                return rowStyleTypeRow;
            }

            /// <summary>
            /// Takes only the raw measures and fills the other slots with null, so the row can be
            /// added before those columns are given values. For example, the two nulls after
            /// GPPortion fall on GPPercent and ASP, yet CASP is still taken as an argument. WWSQty
            /// is a decimal here but CWWSQty stays an int, as in the full overload.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode]
            public StyleTypeRow AddStyleTypeRow(string StyleType, string Description, int Qty, decimal QtyPortion, decimal Amount, decimal AmountPortion, decimal AmountSGPortion, decimal AmountET, decimal GP, decimal GPPortion,int Onhand, int Transit, int Last7DaysSalesQty, decimal WWSQty,decimal WWSAmount, decimal WWSAmountET, decimal WWSGP, int SurveyStyles, float ScoresTotal, int SurveyCount, int POUnCompleteQty, int POCompleteQty, int CQty, decimal CQtyPortion, decimal CAmount, decimal CAmountPortion, decimal CAmountSGPortion, decimal CAmountET, decimal CGP, decimal CGPPortion, decimal CASP, int COnhand, int CTransit, int CLast7DaysSalesQty,  int CWWSQty, decimal CWWSAmount, decimal CWWSAmountET, decimal CWWSGP, int CSurveyStyles,  float CScoresTotal, int CSurveyCount, int CPOUnCompleteQty, int CPOCompleteQty,int CAvgSalesQty1) {
                // Starts from the same detached, default-filled row as the full overload.
                StyleTypeRow rowStyleTypeRow = ((StyleTypeRow)(this.NewRow()));
                // Each null must sit at the position of the column it skips. After CPOCompleteQty
                // come fourteen nulls for DQtyP through DITOCP, then CAvgSalesQty1 in the
                // CAvgSalesQty slot, then twelve nulls for DWWSQtyPercent through DPOCompleteQtyP.
                object[] columnValuesArray = new object[] {
                        StyleType,
                        Description,
                        Qty,
                        QtyPortion,
                        Amount,
                        AmountPortion,
                        AmountSGPortion,
                        AmountET,
                        GP,
                        GPPortion,
                        null,
                        null,
                        Onhand,
                        Transit,
                        Last7DaysSalesQty,
                        null,
                        null,
                        WWSQty,
                        null,
                        WWSAmount,
                        WWSAmountET,
                        null,
                        WWSGP,
                        null,
                        SurveyStyles,
                        ScoresTotal,
                        null,
                        SurveyCount,
                        POUnCompleteQty,
                        POCompleteQty,
                        CQty,
                        CQtyPortion,
                        CAmount,
                        CAmountPortion,
                        CAmountSGPortion,
                        CAmountET,
                        CGP,
                        CGPPortion,
                        null,
                        CASP,
                        COnhand,
                        CTransit,
                        CLast7DaysSalesQty,
                        null,
                        null,
                        CWWSQty,
                        null,
                        CWWSAmount,
                        CWWSAmountET,
                        null,
                        CWWSGP,
                        null,
                        CSurveyStyles,
                        null,
                        CScoresTotal,
                        CSurveyCount,
                        CPOUnCompleteQty,
                        CPOCompleteQty,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        CAvgSalesQty1,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null};
                // When setting ItemArray, a null entry leaves that column unchanged, so each null
                // position keeps the value NewRow gave it, which is the column's default.
                rowStyleTypeRow.ItemArray = columnValuesArray;
                // Constraint checks run on the values actually supplied and on the defaults kept
                // by the null slots.
                this.Rows.Add(rowStyleTypeRow);
                return rowStyleTypeRow;
            }

            /// <summary>
            /// Rows.Find looks the value up through the table's primary key and returns null when
            /// no row matches, and the cast lets that null through. It throws
            /// MissingPrimaryKeyException if the table has no primary key, and it throws
            /// ArgumentException if the key has more than one column, because only one value is
            /// passed.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode]
            public StyleTypeRow FindByStyleType(string StyleType) {
                return ((StyleTypeRow)(this.Rows.Find(new object[] {
                            StyleType})));
            }
            
            [System.Diagnostics.DebuggerNonUserCode]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                // Yields the rows typed as object, so a caller has to cast each one to
                // StyleTypeRow to use its typed members.
                return this.Rows.GetEnumerator();
            }
            
            [System.Diagnostics.DebuggerNonUserCode]
            public override DataTable Clone() {
                // base.Clone copies the schema but no rows, and it builds the new table through
                // CreateInstance, which is why the cast to StyleTypeDataTable holds.
                StyleTypeDataTable cln = ((StyleTypeDataTable)(base.Clone()));
                // Without this call the clone's cached column fields would not refer to the
                // clone's own DataColumn objects, and typed access on the clone would read the
                // wrong columns.
                cln.InitVars();
                return cln;
            }
            
            [System.Diagnostics.DebuggerNonUserCode]
            protected override DataTable CreateInstance() {
                // DataTable calls this whenever it needs a fresh table of the same type, as in
                // Clone above. Returning the typed table here is what lets the caller cast the
                // result back to StyleTypeDataTable.
                return new StyleTypeDataTable();
            }
            
            [System.Diagnostics.DebuggerNonUserCode]
            internal void InitVars() {
                // Each field is looked up by name, and a name missing from Columns gives null
                // rather than an exception, so a renamed column only shows up later, when its
                // field is used.
                this.columnStyleType = base.Columns["StyleType"];
                this.columnDescription = base.Columns["Description"];
                this.columnQty = base.Columns["Qty"];
                this.columnQtyPortion = base.Columns["QtyPortion"];
                this.columnAmount = base.Columns["Amount"];
                this.columnAmountPortion = base.Columns["AmountPortion"];
                this.columnAmountSGPortion = base.Columns["AmountSGPortion"];
                this.columnAmountET = base.Columns["AmountET"];
                this.columnGP = base.Columns["GP"];
                this.columnGPPortion = base.Columns["GPPortion"];
                this.columnGPPercent = base.Columns["GPPercent"];
                this.columnASP = base.Columns["ASP"];
                this.columnOnhand = base.Columns["Onhand"];
                this.columnTransit = base.Columns["Transit"];
                this.columnLast7DaysSalesQty = base.Columns["Last7DaysSalesQty"];
                this.columnAvgSalesQty = base.Columns["AvgSalesQty"];
                this.columnITOC = base.Columns["ITOC"];
                this.columnWWSQty = base.Columns["WWSQty"];
                this.columnWWSQtyPercent = base.Columns["WWSQtyPercent"];
                this.columnWWSAmount = base.Columns["WWSAmount"];
                this.columnWWSAmountET = base.Columns["WWSAmountET"];
                this.columnWWSAmountPercent = base.Columns["WWSAmountPercent"];
                this.columnWWSGP = base.Columns["WWSGP"];
                this.columnWWSGPPercent = base.Columns["WWSGPPercent"];
                this.columnSurveyStyles = base.Columns["SurveyStyles"];
                // ScoresTotal is read before Scores, which matches the value order in both
                // AddStyleTypeRow overloads.
                this.columnScoresTotal = base.Columns["ScoresTotal"];
                this.columnScores = base.Columns["Scores"];
                this.columnSurveyCount = base.Columns["SurveyCount"];
                this.columnPOUnCompleteQty = base.Columns["POUnCompleteQty"];
                this.columnPOCompleteQty = base.Columns["POCompleteQty"];
                this.columnCQty = base.Columns["CQty"];
                this.columnCQtyPortion = base.Columns["CQtyPortion"];
                this.columnCAmount = base.Columns["CAmount"];
                this.columnCAmountPortion = base.Columns["CAmountPortion"];
                this.columnCAmountSGPortion = base.Columns["CAmountSGPortion"];
                this.columnCAmountET = base.Columns["CAmountET"];
                this.columnCGP = base.Columns["CGP"];
                this.columnCGPPortion = base.Columns["CGPPortion"];
                this.columnCGPPercent = base.Columns["CGPPercent"];
                this.columnCASP = base.Columns["CASP"];
                this.columnCOnhand = base.Columns["COnhand"];
                this.columnCTransit = base.Columns["CTransit"];
                this.columnCLast7DaysSalesQty = base.Columns["CLast7DaysSalesQty"];
                // The column name CAvgSalesqty differs from CAvgSalesQty (read further down) only
                // in letter case. Name lookup in Columns prefers an exact-case match, so each of
                // the two fields binds to its own column.
                this.columnCAvgSalesqty = base.Columns["CAvgSalesqty"];
                this.columnCITOC = base.Columns["CITOC"];
                this.columnCWWSQty = base.Columns["CWWSQty"];
                this.columnCWWSQtyPercent = base.Columns["CWWSQtyPercent"];
                this.columnCWWSAmount = base.Columns["CWWSAmount"];
                this.columnCWWSAmountET = base.Columns["CWWSAmountET"];
                this.columnCWWSAmountPercent = base.Columns["CWWSAmountPercent"];
                this.columnCWWSGP = base.Columns["CWWSGP"];
                this.columnCWWSGPPercent = base.Columns["CWWSGPPercent"];
                this.columnCSurveyStyles = base.Columns["CSurveyStyles"];
                // Here CScores is read before CScoresTotal, the reverse of the pair without the C
                // prefix, and the full AddStyleTypeRow overload follows the same order.
                this.columnCScores = base.Columns["CScores"];
                this.columnCScoresTotal = base.Columns["CScoresTotal"];
                this.columnCSurveyCount = base.Columns["CSurveyCount"];
                this.columnCPOUnCompleteQty = base.Columns["CPOUnCompleteQty"];
                this.columnCPOCompleteQty = base.Columns["CPOCompleteQty"];
                // The D-prefixed columns start here, and the short AddStyleTypeRow overload passes
                // null for each of them except the CAvgSalesQty slot.
                this.columnDQtyP = base.Columns["DQtyP"];
                this.columnDQtyPortionP = base.Columns["DQtyPortionP"];
                this.columnDAmountP = base.Columns["DAmountP"];
                this.columnDAmountPortionP = base.Columns["DAmountPortionP"];
                this.columnDAmountSGPortionP = base.Columns["DAmountSGPortionP"];
                this.columnDAmountET = base.Columns["DAmountET"];
                this.columnDGPP = base.Columns["DGPP"];
                this.columnDGPPortionP = base.Columns["DGPPortionP"];
                this.columnDGPPercentP = base.Columns["DGPPercentP"];
                this.columnDASPP = base.Columns["DASPP"];
                this.columnDOnhandP = base.Columns["DOnhandP"];
                this.columnDTransitP = base.Columns["DTransitP"];
                this.columnDAvgSalesQtyP = base.Columns["DAvgSalesQtyP"];
                this.columnDITOCP = base.Columns["DITOCP"];
                // This is the column filled by the CAvgSalesQty1 argument, and its place between
                // DITOCP and DWWSQtyPercent matches its place in both value arrays.
                this.columnCAvgSalesQty = base.Columns["CAvgSalesQty"];
                this.columnDWWSQtyPercent = base.Columns["DWWSQtyPercent"];
                this.columnDWWSQtyPercentP = base.Columns["DWWSQtyPercentP"];
                this.columnDWWSAmountPercent = base.Columns["DWWSAmountPercent"];
                this.columnDWWSAmountETPercent = base.Columns["DWWSAmountETPercent"];
                this.columnDWWSAmountPercentP = base.Columns["DWWSAmountPercentP"];
                this.columnDWWSGPPercent = base.Columns["DWWSGPPercent"];
                this.columnDSurveyStylesPercent = base.Columns["DSurveyStylesPercent"];
                this.columnDScoresPercent = base.Columns["DScoresPercent"];
                this.columnDSurveyCountPercent = base.Columns["DSurveyCountPercent"];
                this.columnDWWSGPPercentP = base.Columns["DWWSGPPercentP"];
                this.columnDPOUnCompleteQtyP = base.Columns["DPOUnCompleteQtyP"];
                // This is the last column, and it matches the last entry of each value array, so a
                // column appended to the table would also need a new trailing entry in both
                // AddStyleTypeRow overloads.
                this.columnDPOCompleteQtyP = base.Columns["DPOCompleteQtyP"];
            }
        }
    }
}
