/*
 * Builds the schema of a strongly typed DataTable nested in the OnlineTop50DS DataSet, holding one
 * record per distinct Gender value, and makes the table produce GenderRow objects instead of plain
 * DataRow. InitClass adds every DataColumn in a fixed order. It then keys the table on Gender,
 * sets nullability, read-only flags and zero defaults, and switches the table to the invariant
 * culture. Rows are created through NewGenderRow, which goes through the base NewRow and the
 * NewRowFromBuilder override, so each new row is a GenderRow that already holds the column
 * defaults. The column fields are set once by InitClass and must exist before any row is created
 * or read.
 */
namespace Ixdenex.Report {


    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class OnlineTop50DS : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class GenderDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            /// <summary>
            /// Key column of the table. InitClass makes it the primary key, non-null and unique,
            /// limits it to 10 characters, captions it "Rank" and gives it an empty-string default.
            /// </summary>
            private global::System.Data.DataColumn columnGender;

            /// <summary>
            /// Free-text column with no null rule and no default, so a new row holds DBNull here
            /// until a value is assigned.
            /// </summary>
            private global::System.Data.DataColumn columnDescription;

            /// <summary>
            /// First of the measures with no prefix. The same measures appear again from columnCQty
            /// onward with a C prefix, in the same order.
            /// </summary>
            private global::System.Data.DataColumn columnQty;

            /// <summary>
            /// Portion, amount and GP measures are decimal columns, so sums and ratios keep exact
            /// base-10 values rather than binary floating-point ones.
            /// </summary>
            private global::System.Data.DataColumn columnQtyPortion;

            private global::System.Data.DataColumn columnAmount;

            private global::System.Data.DataColumn columnAmountPortion;

            /// <summary>
            /// One of the few unprefixed measures left nullable: InitClass gives it a zero default
            /// but never sets AllowDBNull to false, so DBNull can still be stored here explicitly.
            /// </summary>
            private global::System.Data.DataColumn columnAmountSGPortion;

            private global::System.Data.DataColumn columnAmountET;

            private global::System.Data.DataColumn columnGP;

            /// <summary>
            /// Marked read-only in InitClass, as are ASP, AvgSalesQty, ITOC, Scores and the WWS
            /// percent columns. Its value therefore has to be written while the row is still
            /// detached, before the row joins the table.
            /// </summary>
            private global::System.Data.DataColumn columnGPPortion;

            private global::System.Data.DataColumn columnGPPercent;

            /// <summary>
            /// Read-only in the unprefixed block, while its C-prefixed twin columnCASP is left
            /// writable.
            /// </summary>
            private global::System.Data.DataColumn columnASP;

            private global::System.Data.DataColumn columnOnhand;

            private global::System.Data.DataColumn columnTransit;

            /// <summary>
            /// Stored as int, like the other count columns Qty, Onhand, Transit, AvgSalesQty and
            /// SurveyCount.
            /// </summary>
            private global::System.Data.DataColumn columnLast7DaysSalesQty;

            private global::System.Data.DataColumn columnAvgSalesQty;

            /// <summary>
            /// Typed int, while its C-prefixed counterpart columnCITOC is typed decimal, so code
            /// copying values between the two must convert.
            /// </summary>
            private global::System.Data.DataColumn columnITOC;

            /// <summary>
            /// Typed decimal, while its counterpart columnCWWSQty is typed int, the reverse of the
            /// ITOC pair.
            /// </summary>
            private global::System.Data.DataColumn columnWWSQty;

            private global::System.Data.DataColumn columnWWSQtyPercent;

            private global::System.Data.DataColumn columnWWSAmount;

            /// <summary>
            /// Nullable: InitClass gives it a zero default but does not forbid DBNull, whereas it
            /// does forbid DBNull on columnCWWSAmountET.
            /// </summary>
            private global::System.Data.DataColumn columnWWSAmountET;

            private global::System.Data.DataColumn columnWWSAmountPercent;

            private global::System.Data.DataColumn columnWWSGP;

            private global::System.Data.DataColumn columnWWSGPPercent;

            private global::System.Data.DataColumn columnSurveyStyles;

            /// <summary>
            /// ScoresTotal and Scores, with their C-prefixed twins, are the only single-precision
            /// float columns; every other numeric column is int or decimal.
            /// </summary>
            private global::System.Data.DataColumn columnScoresTotal;

            private global::System.Data.DataColumn columnScores;

            private global::System.Data.DataColumn columnSurveyCount;

            /// <summary>
            /// This column and columnPOCompleteQty get a zero default but stay nullable, as do
            /// their C-prefixed twins.
            /// </summary>
            private global::System.Data.DataColumn columnPOUnCompleteQty;

            private global::System.Data.DataColumn columnPOCompleteQty;

            /// <summary>
            /// Start of the C-prefixed block. It follows the unprefixed block from Qty to
            /// POCompleteQty name for name and in the same order, apart from the type and flag
            /// differences noted on the fields.
            /// </summary>
            private global::System.Data.DataColumn columnCQty;

            private global::System.Data.DataColumn columnCQtyPortion;

            private global::System.Data.DataColumn columnCAmount;

            private global::System.Data.DataColumn columnCAmountPortion;

            private global::System.Data.DataColumn columnCAmountSGPortion;

            private global::System.Data.DataColumn columnCAmountET;

            private global::System.Data.DataColumn columnCGP;

            private global::System.Data.DataColumn columnCGPPortion;

            private global::System.Data.DataColumn columnCGPPercent;

            /// <summary>
            /// Not marked read-only, unlike columnASP, so it can be assigned on a row that is
            /// already in the table.
            /// </summary>
            private global::System.Data.DataColumn columnCASP;

            private global::System.Data.DataColumn columnCOnhand;

            private global::System.Data.DataColumn columnCTransit;

            private global::System.Data.DataColumn columnCLast7DaysSalesQty;

            private global::System.Data.DataColumn columnCAvgSalesQty;

            /// <summary>
            /// Read-only decimal column; see columnITOC for the matching int column.
            /// </summary>
            private global::System.Data.DataColumn columnCITOC;

            /// <summary>
            /// Typed int, where columnWWSQty is decimal.
            /// </summary>
            private global::System.Data.DataColumn columnCWWSQty;

            private global::System.Data.DataColumn columnCWWSQtyPercent;

            private global::System.Data.DataColumn columnCWWSAmount;

            /// <summary>
            /// Forbids DBNull, unlike its unprefixed twin columnWWSAmountET.
            /// </summary>
            private global::System.Data.DataColumn columnCWWSAmountET;

            private global::System.Data.DataColumn columnCWWSAmountPercent;

            private global::System.Data.DataColumn columnCWWSGP;

            private global::System.Data.DataColumn columnCWWSGPPercent;

            private global::System.Data.DataColumn columnCSurveyStyles;

            private global::System.Data.DataColumn columnCScoresTotal;

            /// <summary>
            /// Single-precision float and read-only, like columnScores.
            /// </summary>
            private global::System.Data.DataColumn columnCScores;

            private global::System.Data.DataColumn columnCSurveyCount;

            private global::System.Data.DataColumn columnCPOUnCompleteQty;

            private global::System.Data.DataColumn columnCPOCompleteQty;

            /// <summary>
            /// Start of the D-prefixed block. All of its columns are decimal and read-only, and all
            /// except DAmountSGPortionP, DPOUnCompleteQtyP and DPOCompleteQtyP also forbid DBNull.
            /// </summary>
            private global::System.Data.DataColumn columnDQtyP;

            private global::System.Data.DataColumn columnDQtyPortionP;

            private global::System.Data.DataColumn columnDAmountP;

            private global::System.Data.DataColumn columnDAmountPortionP;

            private global::System.Data.DataColumn columnDAmountSGPortionP;

            /// <summary>
            /// Named without the trailing P that most columns in its block carry, so look it up as
            /// "DAmountET".
            /// </summary>
            private global::System.Data.DataColumn columnDAmountET;

            private global::System.Data.DataColumn columnDGPP;

            private global::System.Data.DataColumn columnDGPPortionP;

            private global::System.Data.DataColumn columnDGPPercentP;

            private global::System.Data.DataColumn columnDASPP;

            private global::System.Data.DataColumn columnDOnhandP;

            private global::System.Data.DataColumn columnDTransitP;

            private global::System.Data.DataColumn columnDAvgSalesQtyP;

            private global::System.Data.DataColumn columnDITOCP;

            /// <summary>
            /// The D block has both DWWSQtyPercent and DWWSQtyPercentP, and the same holds for the
            /// WWS amount and GP percent columns. These are separate columns with distinct names
            /// and ordinals.
            /// </summary>
            private global::System.Data.DataColumn columnDWWSQtyPercent;

            private global::System.Data.DataColumn columnDWWSQtyPercentP;

            private global::System.Data.DataColumn columnDWWSAmountPercent;

            private global::System.Data.DataColumn columnDWWSAmountETPercent;

            private global::System.Data.DataColumn columnDWWSAmountPercentP;

            private global::System.Data.DataColumn columnDWWSGPPercent;

            private global::System.Data.DataColumn columnDWWSGPPercentP;

            private global::System.Data.DataColumn columnDSurveyStylesPercent;

            private global::System.Data.DataColumn columnDScoresPercent;

            private global::System.Data.DataColumn columnDSurveyCountPercent;

            /// <summary>
            /// Together with columnDPOCompleteQtyP, this column has no DefaultValue, so a new row
            /// starts with DBNull in both.
            /// </summary>
            private global::System.Data.DataColumn columnDPOUnCompleteQtyP;

            private global::System.Data.DataColumn columnDPOCompleteQtyP;

            /// <summary>
            /// Builds the whole schema in place on this table. Each DataColumn is created with its
            /// name, CLR type, no expression and element mapping, and appended to Columns; the
            /// primary key and the per-column rules follow. The order of the Columns.Add calls
            /// fixes each column's ordinal, so reordering them shifts every index-based read.
            /// InitClass expects an empty Columns collection: running it a second time would try to
            /// add another column named "Gender" and throw DuplicateNameException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // Gender gets ordinal 0, Description 1 and Qty 2, so a caller reading row[2] gets
                // Qty.
                this.columnGender = new global::System.Data.DataColumn("Gender", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGender);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                // Count columns are typed int, and the DefaultValue set for them further down is
                // an int zero to match.
                this.columnQty = new global::System.Data.DataColumn("Qty", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQty);
                this.columnQtyPortion = new global::System.Data.DataColumn("QtyPortion", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQtyPortion);
                this.columnAmount = new global::System.Data.DataColumn("Amount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAmount);
                this.columnAmountPortion = new global::System.Data.DataColumn("AmountPortion", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAmountPortion);
                this.columnAmountSGPortion = new global::System.Data.DataColumn("AmountSGPortion", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAmountSGPortion);
                this.columnAmountET = new global::System.Data.DataColumn("AmountET", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAmountET);
                this.columnGP = new global::System.Data.DataColumn("GP", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGP);
                this.columnGPPortion = new global::System.Data.DataColumn("GPPortion", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGPPortion);
                this.columnGPPercent = new global::System.Data.DataColumn("GPPercent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGPPercent);
                this.columnASP = new global::System.Data.DataColumn("ASP", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnASP);
                this.columnOnhand = new global::System.Data.DataColumn("Onhand", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOnhand);
                this.columnTransit = new global::System.Data.DataColumn("Transit", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTransit);
                this.columnLast7DaysSalesQty = new global::System.Data.DataColumn("Last7DaysSalesQty", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLast7DaysSalesQty);
                this.columnAvgSalesQty = new global::System.Data.DataColumn("AvgSalesQty", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAvgSalesQty);
                this.columnITOC = new global::System.Data.DataColumn("ITOC", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnITOC);
                this.columnWWSQty = new global::System.Data.DataColumn("WWSQty", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWWSQty);
                this.columnWWSQtyPercent = new global::System.Data.DataColumn("WWSQtyPercent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWWSQtyPercent);
                this.columnWWSAmount = new global::System.Data.DataColumn("WWSAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWWSAmount);
                this.columnWWSAmountET = new global::System.Data.DataColumn("WWSAmountET", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWWSAmountET);
                this.columnWWSAmountPercent = new global::System.Data.DataColumn("WWSAmountPercent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWWSAmountPercent);
                this.columnWWSGP = new global::System.Data.DataColumn("WWSGP", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWWSGP);
                this.columnWWSGPPercent = new global::System.Data.DataColumn("WWSGPPercent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWWSGPPercent);
                this.columnSurveyStyles = new global::System.Data.DataColumn("SurveyStyles", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSurveyStyles);
                // Float columns are defaulted further down with 0F, matching their
                // single-precision type.
                this.columnScoresTotal = new global::System.Data.DataColumn("ScoresTotal", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnScoresTotal);
                this.columnScores = new global::System.Data.DataColumn("Scores", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnScores);
                this.columnSurveyCount = new global::System.Data.DataColumn("SurveyCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSurveyCount);
                this.columnPOUnCompleteQty = new global::System.Data.DataColumn("POUnCompleteQty", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPOUnCompleteQty);
                this.columnPOCompleteQty = new global::System.Data.DataColumn("POCompleteQty", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPOCompleteQty);
                // The C block starts at ordinal 30, directly after the 30 unprefixed columns from
                // Gender (0) to POCompleteQty (29).
                this.columnCQty = new global::System.Data.DataColumn("CQty", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCQty);
                this.columnCQtyPortion = new global::System.Data.DataColumn("CQtyPortion", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCQtyPortion);
                this.columnCAmount = new global::System.Data.DataColumn("CAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCAmount);
                this.columnCAmountPortion = new global::System.Data.DataColumn("CAmountPortion", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCAmountPortion);
                this.columnCAmountSGPortion = new global::System.Data.DataColumn("CAmountSGPortion", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCAmountSGPortion);
                this.columnCAmountET = new global::System.Data.DataColumn("CAmountET", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCAmountET);
                this.columnCGP = new global::System.Data.DataColumn("CGP", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCGP);
                this.columnCGPPortion = new global::System.Data.DataColumn("CGPPortion", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCGPPortion);
                this.columnCGPPercent = new global::System.Data.DataColumn("CGPPercent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCGPPercent);
                // CASP is decimal, like ASP, but its flags further down differ from ASP's.
                this.columnCASP = new global::System.Data.DataColumn("CASP", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCASP);
                this.columnCOnhand = new global::System.Data.DataColumn("COnhand", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCOnhand);
                this.columnCTransit = new global::System.Data.DataColumn("CTransit", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCTransit);
                this.columnCLast7DaysSalesQty = new global::System.Data.DataColumn("CLast7DaysSalesQty", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCLast7DaysSalesQty);
                this.columnCAvgSalesQty = new global::System.Data.DataColumn("CAvgSalesQty", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCAvgSalesQty);
                // CITOC is created as decimal, where ITOC above is int.
                this.columnCITOC = new global::System.Data.DataColumn("CITOC", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCITOC);
                // CWWSQty is created as int, where WWSQty above is decimal.
                this.columnCWWSQty = new global::System.Data.DataColumn("CWWSQty", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCWWSQty);
                this.columnCWWSQtyPercent = new global::System.Data.DataColumn("CWWSQtyPercent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCWWSQtyPercent);
                this.columnCWWSAmount = new global::System.Data.DataColumn("CWWSAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCWWSAmount);
                this.columnCWWSAmountET = new global::System.Data.DataColumn("CWWSAmountET", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCWWSAmountET);
                this.columnCWWSAmountPercent = new global::System.Data.DataColumn("CWWSAmountPercent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCWWSAmountPercent);
                this.columnCWWSGP = new global::System.Data.DataColumn("CWWSGP", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCWWSGP);
                this.columnCWWSGPPercent = new global::System.Data.DataColumn("CWWSGPPercent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCWWSGPPercent);
                this.columnCSurveyStyles = new global::System.Data.DataColumn("CSurveyStyles", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCSurveyStyles);
                this.columnCScoresTotal = new global::System.Data.DataColumn("CScoresTotal", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCScoresTotal);
                this.columnCScores = new global::System.Data.DataColumn("CScores", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCScores);
                this.columnCSurveyCount = new global::System.Data.DataColumn("CSurveyCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCSurveyCount);
                this.columnCPOUnCompleteQty = new global::System.Data.DataColumn("CPOUnCompleteQty", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCPOUnCompleteQty);
                this.columnCPOCompleteQty = new global::System.Data.DataColumn("CPOCompleteQty", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCPOCompleteQty);
                // The D block starts at ordinal 58 (30 unprefixed columns plus 28 C-prefixed ones)
                // and runs to DPOCompleteQtyP at ordinal 83.
                this.columnDQtyP = new global::System.Data.DataColumn("DQtyP", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDQtyP);
                this.columnDQtyPortionP = new global::System.Data.DataColumn("DQtyPortionP", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDQtyPortionP);
                this.columnDAmountP = new global::System.Data.DataColumn("DAmountP", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDAmountP);
                this.columnDAmountPortionP = new global::System.Data.DataColumn("DAmountPortionP", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDAmountPortionP);
                this.columnDAmountSGPortionP = new global::System.Data.DataColumn("DAmountSGPortionP", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDAmountSGPortionP);
                // DAmountET breaks the trailing-P naming of its neighbours; code that builds
                // column names by adding "P" will not find it.
                this.columnDAmountET = new global::System.Data.DataColumn("DAmountET", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDAmountET);
                this.columnDGPP = new global::System.Data.DataColumn("DGPP", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDGPP);
                this.columnDGPPortionP = new global::System.Data.DataColumn("DGPPortionP", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDGPPortionP);
                this.columnDGPPercentP = new global::System.Data.DataColumn("DGPPercentP", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDGPPercentP);
                this.columnDASPP = new global::System.Data.DataColumn("DASPP", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDASPP);
                this.columnDOnhandP = new global::System.Data.DataColumn("DOnhandP", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDOnhandP);
                this.columnDTransitP = new global::System.Data.DataColumn("DTransitP", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDTransitP);
                this.columnDAvgSalesQtyP = new global::System.Data.DataColumn("DAvgSalesQtyP", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDAvgSalesQtyP);
                this.columnDITOCP = new global::System.Data.DataColumn("DITOCP", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDITOCP);
                this.columnDWWSQtyPercent = new global::System.Data.DataColumn("DWWSQtyPercent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDWWSQtyPercent);
                this.columnDWWSQtyPercentP = new global::System.Data.DataColumn("DWWSQtyPercentP", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDWWSQtyPercentP);
                this.columnDWWSAmountPercent = new global::System.Data.DataColumn("DWWSAmountPercent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDWWSAmountPercent);
                this.columnDWWSAmountETPercent = new global::System.Data.DataColumn("DWWSAmountETPercent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDWWSAmountETPercent);
                this.columnDWWSAmountPercentP = new global::System.Data.DataColumn("DWWSAmountPercentP", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDWWSAmountPercentP);
                this.columnDWWSGPPercent = new global::System.Data.DataColumn("DWWSGPPercent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDWWSGPPercent);
                this.columnDWWSGPPercentP = new global::System.Data.DataColumn("DWWSGPPercentP", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDWWSGPPercentP);
                this.columnDSurveyStylesPercent = new global::System.Data.DataColumn("DSurveyStylesPercent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDSurveyStylesPercent);
                this.columnDScoresPercent = new global::System.Data.DataColumn("DScoresPercent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDScoresPercent);
                this.columnDSurveyCountPercent = new global::System.Data.DataColumn("DSurveyCountPercent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDSurveyCountPercent);
                this.columnDPOUnCompleteQtyP = new global::System.Data.DataColumn("DPOUnCompleteQtyP", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDPOUnCompleteQtyP);
                this.columnDPOCompleteQtyP = new global::System.Data.DataColumn("DPOCompleteQtyP", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDPOCompleteQtyP);
                // The final true argument marks Constraint1 as the primary key, so PrimaryKey
                // becomes { Gender } and Rows.Find can look rows up by Gender. While constraints
                // are enforced, adding a row whose Gender already exists throws
                // ConstraintException. The constraint needs the Gender column, so it comes after
                // the column is added to Columns.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[1] {
                                this.columnGender}, true));
                // A primary-key column cannot hold DBNull, and this flag states the same rule on
                // the column itself.
                this.columnGender.AllowDBNull = false;
                // Constraint1 already enforces uniqueness on this single column, and this flag
                // matches it.
                this.columnGender.Unique = true;
                // Caption is display text only: bound controls can show "Rank", while code still
                // reaches the column by the name "Gender".
                this.columnGender.Caption = "Rank";
                // The empty-string default lets a new row pass the not-null rule, but only one row
                // can keep it. If two rows are added without setting Gender, both hold "", so the
                // second Rows.Add fails the key check.
                this.columnGender.DefaultValue = ((string)(""));
                // A string longer than 10 characters, for example an 11-character value, is
                // rejected with an exception rather than truncated.
                this.columnGender.MaxLength = 10;
                // Pairing AllowDBNull = false with a zero DefaultValue, as done for most measures
                // below, means a row from NewGenderRow passes the null check even if the caller
                // sets only Gender.
                this.columnQty.AllowDBNull = false;
                this.columnQty.DefaultValue = ((int)(0));
                this.columnQtyPortion.AllowDBNull = false;
                this.columnQtyPortion.DefaultValue = ((decimal)(0m));
                this.columnAmount.AllowDBNull = false;
                this.columnAmount.DefaultValue = ((decimal)(0m));
                this.columnAmountPortion.AllowDBNull = false;
                this.columnAmountPortion.DefaultValue = ((decimal)(0m));
                // AmountSGPortion gets a default but no AllowDBNull line, so code reading it must
                // allow for DBNull.
                this.columnAmountSGPortion.DefaultValue = ((decimal)(0m));
                this.columnAmountET.AllowDBNull = false;
                this.columnAmountET.DefaultValue = ((decimal)(0m));
                this.columnGP.AllowDBNull = false;
                this.columnGP.DefaultValue = ((decimal)(0m));
                this.columnGPPortion.AllowDBNull = false;
                this.columnGPPortion.DefaultValue = ((decimal)(0m));
                this.columnGPPercent.AllowDBNull = false;
                // ReadOnly blocks assignment only once the row belongs to the table. Values can
                // still be written on a detached row from NewGenderRow, but writing through an
                // already-added row throws ReadOnlyException.
                this.columnGPPercent.ReadOnly = true;
                this.columnGPPercent.DefaultValue = ((decimal)(0m));
                this.columnASP.AllowDBNull = false;
                this.columnASP.ReadOnly = true;
                this.columnASP.DefaultValue = ((decimal)(0m));
                this.columnOnhand.AllowDBNull = false;
                this.columnOnhand.DefaultValue = ((int)(0));
                this.columnTransit.AllowDBNull = false;
                this.columnTransit.DefaultValue = ((int)(0));
                this.columnLast7DaysSalesQty.AllowDBNull = false;
                this.columnLast7DaysSalesQty.DefaultValue = ((int)(0));
                this.columnAvgSalesQty.AllowDBNull = false;
                this.columnAvgSalesQty.ReadOnly = true;
                this.columnAvgSalesQty.DefaultValue = ((int)(0));
                this.columnITOC.AllowDBNull = false;
                this.columnITOC.ReadOnly = true;
                this.columnITOC.DefaultValue = ((int)(0));
                this.columnWWSQty.AllowDBNull = false;
                this.columnWWSQty.DefaultValue = ((decimal)(0m));
                this.columnWWSQtyPercent.AllowDBNull = false;
                this.columnWWSQtyPercent.ReadOnly = true;
                this.columnWWSQtyPercent.DefaultValue = ((decimal)(0m));
                this.columnWWSAmount.AllowDBNull = false;
                this.columnWWSAmount.DefaultValue = ((decimal)(0m));
                // WWSAmountET gets only a default and stays nullable.
                this.columnWWSAmountET.DefaultValue = ((decimal)(0m));
                this.columnWWSAmountPercent.AllowDBNull = false;
                this.columnWWSAmountPercent.ReadOnly = true;
                this.columnWWSAmountPercent.DefaultValue = ((decimal)(0m));
                this.columnWWSGP.AllowDBNull = false;
                this.columnWWSGP.DefaultValue = ((decimal)(0m));
                this.columnWWSGPPercent.AllowDBNull = false;
                this.columnWWSGPPercent.ReadOnly = true;
                this.columnWWSGPPercent.DefaultValue = ((decimal)(0m));
                this.columnSurveyStyles.AllowDBNull = false;
                this.columnSurveyStyles.DefaultValue = ((int)(0));
                this.columnScoresTotal.AllowDBNull = false;
                // The float default is written as 0F so its type matches the single-precision
                // column.
                this.columnScoresTotal.DefaultValue = ((float)(0F));
                this.columnScores.AllowDBNull = false;
                this.columnScores.ReadOnly = true;
                this.columnScores.DefaultValue = ((float)(0F));
                this.columnSurveyCount.AllowDBNull = false;
                this.columnSurveyCount.DefaultValue = ((int)(0));
                // There is no AllowDBNull line for the two PO quantities: they default to zero but
                // accept DBNull.
                this.columnPOUnCompleteQty.DefaultValue = ((int)(0));
                this.columnPOCompleteQty.DefaultValue = ((int)(0));
                this.columnCQty.AllowDBNull = false;
                this.columnCQty.DefaultValue = ((int)(0));
                this.columnCQtyPortion.AllowDBNull = false;
                this.columnCQtyPortion.DefaultValue = ((decimal)(0m));
                this.columnCAmount.AllowDBNull = false;
                this.columnCAmount.DefaultValue = ((decimal)(0m));
                this.columnCAmountPortion.AllowDBNull = false;
                this.columnCAmountPortion.DefaultValue = ((decimal)(0m));
                this.columnCAmountSGPortion.DefaultValue = ((decimal)(0m));
                this.columnCAmountET.AllowDBNull = false;
                this.columnCAmountET.DefaultValue = ((decimal)(0m));
                this.columnCGP.AllowDBNull = false;
                this.columnCGP.DefaultValue = ((decimal)(0m));
                this.columnCGPPortion.AllowDBNull = false;
                this.columnCGPPortion.DefaultValue = ((decimal)(0m));
                this.columnCGPPercent.AllowDBNull = false;
                this.columnCGPPercent.ReadOnly = true;
                this.columnCGPPercent.DefaultValue = ((decimal)(0m));
                // CASP is not marked read-only, unlike ASP at the same position in the unprefixed
                // block, so it can be changed after the row is added.
                this.columnCASP.AllowDBNull = false;
                this.columnCASP.DefaultValue = ((decimal)(0m));
                this.columnCOnhand.AllowDBNull = false;
                this.columnCOnhand.DefaultValue = ((int)(0));
                this.columnCTransit.AllowDBNull = false;
                this.columnCTransit.DefaultValue = ((int)(0));
                this.columnCLast7DaysSalesQty.AllowDBNull = false;
                this.columnCLast7DaysSalesQty.DefaultValue = ((int)(0));
                this.columnCAvgSalesQty.AllowDBNull = false;
                this.columnCAvgSalesQty.ReadOnly = true;
                this.columnCAvgSalesQty.DefaultValue = ((int)(0));
                this.columnCITOC.AllowDBNull = false;
                this.columnCITOC.ReadOnly = true;
                // CITOC defaults to a decimal zero to match its decimal type, where ITOC uses an
                // int zero.
                this.columnCITOC.DefaultValue = ((decimal)(0m));
                this.columnCWWSQty.AllowDBNull = false;
                this.columnCWWSQty.DefaultValue = ((int)(0));
                this.columnCWWSQtyPercent.AllowDBNull = false;
                this.columnCWWSQtyPercent.ReadOnly = true;
                this.columnCWWSQtyPercent.DefaultValue = ((decimal)(0m));
                this.columnCWWSAmount.AllowDBNull = false;
                this.columnCWWSAmount.DefaultValue = ((decimal)(0m));
                // Unlike WWSAmountET, its C-prefixed twin forbids DBNull.
                this.columnCWWSAmountET.AllowDBNull = false;
                this.columnCWWSAmountET.DefaultValue = ((decimal)(0m));
                this.columnCWWSAmountPercent.AllowDBNull = false;
                this.columnCWWSAmountPercent.ReadOnly = true;
                this.columnCWWSAmountPercent.DefaultValue = ((decimal)(0m));
                this.columnCWWSGP.AllowDBNull = false;
                this.columnCWWSGP.DefaultValue = ((decimal)(0m));
                this.columnCWWSGPPercent.AllowDBNull = false;
                this.columnCWWSGPPercent.ReadOnly = true;
                this.columnCWWSGPPercent.DefaultValue = ((decimal)(0m));
                this.columnCSurveyStyles.AllowDBNull = false;
                this.columnCSurveyStyles.DefaultValue = ((int)(0));
                this.columnCScoresTotal.AllowDBNull = false;
                this.columnCScoresTotal.DefaultValue = ((float)(0F));
                this.columnCScores.AllowDBNull = false;
                this.columnCScores.ReadOnly = true;
                this.columnCScores.DefaultValue = ((float)(0F));
                this.columnCSurveyCount.AllowDBNull = false;
                this.columnCSurveyCount.DefaultValue = ((int)(0));
                // The C-prefixed PO quantities mirror the unprefixed ones: zero default, DBNull
                // allowed.
                this.columnCPOUnCompleteQty.DefaultValue = ((int)(0));
                this.columnCPOCompleteQty.DefaultValue = ((int)(0));
                // Every D column from here on is marked read-only, so its value must be supplied
                // before the row is added to the table.
                this.columnDQtyP.AllowDBNull = false;
                this.columnDQtyP.ReadOnly = true;
                this.columnDQtyP.DefaultValue = ((decimal)(0m));
                this.columnDQtyPortionP.AllowDBNull = false;
                this.columnDQtyPortionP.ReadOnly = true;
                this.columnDQtyPortionP.DefaultValue = ((decimal)(0m));
                this.columnDAmountP.AllowDBNull = false;
                this.columnDAmountP.ReadOnly = true;
                this.columnDAmountP.DefaultValue = ((decimal)(0m));
                this.columnDAmountPortionP.AllowDBNull = false;
                this.columnDAmountPortionP.ReadOnly = true;
                this.columnDAmountPortionP.DefaultValue = ((decimal)(0m));
                // DAmountSGPortionP is left nullable, like AmountSGPortion and CAmountSGPortion.
                this.columnDAmountSGPortionP.ReadOnly = true;
                this.columnDAmountSGPortionP.DefaultValue = ((decimal)(0m));
                this.columnDAmountET.AllowDBNull = false;
                this.columnDAmountET.ReadOnly = true;
                this.columnDAmountET.DefaultValue = ((decimal)(0m));
                this.columnDGPP.AllowDBNull = false;
                this.columnDGPP.ReadOnly = true;
                this.columnDGPP.DefaultValue = ((decimal)(0m));
                this.columnDGPPortionP.AllowDBNull = false;
                this.columnDGPPortionP.ReadOnly = true;
                this.columnDGPPortionP.DefaultValue = ((decimal)(0m));
                this.columnDGPPercentP.AllowDBNull = false;
                this.columnDGPPercentP.ReadOnly = true;
                this.columnDGPPercentP.DefaultValue = ((decimal)(0m));
                this.columnDASPP.AllowDBNull = false;
                this.columnDASPP.ReadOnly = true;
                this.columnDASPP.DefaultValue = ((decimal)(0m));
                this.columnDOnhandP.AllowDBNull = false;
                this.columnDOnhandP.ReadOnly = true;
                this.columnDOnhandP.DefaultValue = ((decimal)(0m));
                this.columnDTransitP.AllowDBNull = false;
                this.columnDTransitP.ReadOnly = true;
                this.columnDTransitP.DefaultValue = ((decimal)(0m));
                this.columnDAvgSalesQtyP.AllowDBNull = false;
                this.columnDAvgSalesQtyP.ReadOnly = true;
                this.columnDAvgSalesQtyP.DefaultValue = ((decimal)(0m));
                this.columnDITOCP.AllowDBNull = false;
                this.columnDITOCP.ReadOnly = true;
                this.columnDITOCP.DefaultValue = ((decimal)(0m));
                this.columnDWWSQtyPercent.AllowDBNull = false;
                this.columnDWWSQtyPercent.ReadOnly = true;
                this.columnDWWSQtyPercent.DefaultValue = ((decimal)(0m));
                this.columnDWWSQtyPercentP.AllowDBNull = false;
                this.columnDWWSQtyPercentP.ReadOnly = true;
                this.columnDWWSQtyPercentP.DefaultValue = ((decimal)(0m));
                this.columnDWWSAmountPercent.AllowDBNull = false;
                this.columnDWWSAmountPercent.ReadOnly = true;
                this.columnDWWSAmountPercent.DefaultValue = ((decimal)(0m));
                this.columnDWWSAmountETPercent.AllowDBNull = false;
                this.columnDWWSAmountETPercent.ReadOnly = true;
                this.columnDWWSAmountETPercent.DefaultValue = ((decimal)(0m));
                this.columnDWWSAmountPercentP.AllowDBNull = false;
                this.columnDWWSAmountPercentP.ReadOnly = true;
                this.columnDWWSAmountPercentP.DefaultValue = ((decimal)(0m));
                this.columnDWWSGPPercent.AllowDBNull = false;
                this.columnDWWSGPPercent.ReadOnly = true;
                this.columnDWWSGPPercent.DefaultValue = ((decimal)(0m));
                this.columnDWWSGPPercentP.AllowDBNull = false;
                this.columnDWWSGPPercentP.ReadOnly = true;
                this.columnDWWSGPPercentP.DefaultValue = ((decimal)(0m));
                this.columnDSurveyStylesPercent.AllowDBNull = false;
                this.columnDSurveyStylesPercent.ReadOnly = true;
                this.columnDSurveyStylesPercent.DefaultValue = ((decimal)(0m));
                this.columnDScoresPercent.AllowDBNull = false;
                this.columnDScoresPercent.ReadOnly = true;
                this.columnDScoresPercent.DefaultValue = ((decimal)(0m));
                this.columnDSurveyCountPercent.AllowDBNull = false;
                this.columnDSurveyCountPercent.ReadOnly = true;
                this.columnDSurveyCountPercent.DefaultValue = ((decimal)(0m));
                // The last two D columns get ReadOnly but no default and no null rule. A new row
                // therefore carries DBNull in them, and because they are read-only they cannot be
                // filled in once the row is in the table.
                this.columnDPOUnCompleteQtyP.ReadOnly = true;
                this.columnDPOCompleteQtyP.ReadOnly = true;
                // An empty culture name selects the invariant culture. Sorting, Select filters and
                // comparison of Gender keys then follow the same rules on every machine. Unless
                // CaseSensitive is turned on, "M" and "m" count as the same key.
                this.Locale = new global::System.Globalization.CultureInfo("");
            }

            /// <summary>
            /// Typed wrapper over NewRow that returns a detached GenderRow holding the defaults set
            /// in InitClass: 0, 0m or 0F for measures and "" for Gender. Description and the last
            /// two D columns hold DBNull. The row joins the table only when passed to Rows.Add, and
            /// that is when the Gender key and null rules are checked.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GenderRow NewGenderRow() {
                // The cast holds because the base NewRow obtains its row from NewRowFromBuilder,
                // which builds a GenderRow.
                return ((GenderRow)(this.NewRow()));
            }

            /// <summary>
            /// The base DataTable calls this override when it materializes a row, so rows from
            /// NewRow, and from filling or importing, are GenderRow instances rather than plain
            /// DataRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                // Returning any other row class here would make the cast in NewGenderRow throw
                // InvalidCastException.
                return new GenderRow(builder);
            }

            /// <summary>
            /// Reports the row class to the base DataTable, which uses it where it needs the
            /// runtime row type. It must name the same class that NewRowFromBuilder creates.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(GenderRow);
            }
        }
    }
}
#pragma warning restore 1591
