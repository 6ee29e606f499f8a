/*
 * Builds the column schema of a strongly typed ADO.NET report table nested inside a DataSet
 * subclass. InitClass creates every column of DetailDataTable in a fixed order, then sets
 * per-column null, default, length and read-only rules, and finally the table locale. Rows are
 * keyed by Shop through a primary-key unique constraint. The columns form an identity group, a
 * main figures block, a C-prefixed block with the same names, types and order, a D block, a DP
 * block and two brand columns. InitClass adds fresh columns on every call, so a second call on the
 * same table would fail on duplicate column names.
 */
namespace Ixdenex.Report {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class OnlineByShopDS : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class DetailDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            /// <summary>
            /// Creates all 156 columns, then applies their rules, the Shop key and the locale.
            /// Columns must exist in the collection before the constraint and property settings
            /// below can refer to them, which is why creation comes first. Each column is kept in
            /// its own field as well as in base.Columns. The order of the Add calls fixes each
            /// column's ordinal, so any code that reads rows by index or through ItemArray depends
            /// on this exact sequence.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // Every column is created the same way: a name, a CLR type, a null expression, and
                // MappingType.Element. The null expression means no column here is computed by the
                // table, so every value, including percentages and differences, has to be supplied
                // by whoever fills the row. Element mapping makes WriteXml write each value as a
                // child element named after the column.
                this.columnShop = new global::System.Data.DataColumn("Shop", typeof(string), null, global::System.Data.MappingType.Element);
                // Shop is added first, so it has ordinal 0. Each later column's ordinal is one
                // more than the column before it. BrandDesc, added last, ends up at ordinal 155.
                base.Columns.Add(this.columnShop);
                // ExistsWebCam is the only bool column in the table, and it sits at ordinal 1.
                this.columnExistsWebCam = new global::System.Data.DataColumn("ExistsWebCam", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExistsWebCam);
                // WebCamUrl is a string column, and unlike LocalName, EnglishName, Brand and
                // BrandDesc it is never given a MaxLength below. Any length of text is accepted.
                this.columnWebCamUrl = new global::System.Data.DataColumn("WebCamUrl", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWebCamUrl);
                // WebCamCount is an int column at ordinal 3. It closes the group of per-shop
                // identity columns that come before the figures.
                this.columnWebCamCount = new global::System.Data.DataColumn("WebCamCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWebCamCount);
                // LocalName and EnglishName are both strings. Further down, each gets a
                // 20-character MaxLength and a non-null empty-string default.
                this.columnLocalName = new global::System.Data.DataColumn("LocalName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLocalName);
                this.columnEnglishName = new global::System.Data.DataColumn("EnglishName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEnglishName);
                // Brand is a short string column at ordinal 6. Its 3-character limit is set later
                // in this method, so it is stricter than Shop's 6-character limit.
                this.columnBrand = new global::System.Data.DataColumn("Brand", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBrand);
                // Qty at ordinal 7 opens the main figures block, which runs for 43 columns up to
                // SurveyCount. The C block repeats that run name for name with a C prefix. Qty is
                // an int here, but DQty in the D block is declared decimal, so the two cannot be
                // copied into each other without a conversion.
                this.columnQty = new global::System.Data.DataColumn("Qty", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQty);
                // Amount and AmountET are decimal, like every money and ratio column in the table.
                // This keeps amounts out of floating-point rounding. Only the Scores family uses
                // float.
                this.columnAmount = new global::System.Data.DataColumn("Amount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAmount);
                this.columnAmountET = new global::System.Data.DataColumn("AmountET", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAmountET);
                // GP and GPPercent are both decimal. Later in this method GP stays writable while
                // GPPercent becomes read-only, and the same split recurs in every GP/GPPercent
                // pair of the main and C blocks.
                this.columnGP = new global::System.Data.DataColumn("GP", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGP);
                this.columnGPPercent = new global::System.Data.DataColumn("GPPercent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGPPercent);
                // SalesTarget is writable. Its companion SalesTargetPercent, created next, is
                // marked read-only below.
                this.columnSalesTarget = new global::System.Data.DataColumn("SalesTarget", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSalesTarget);
                this.columnSalesTargetPercent = new global::System.Data.DataColumn("SalesTargetPercent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSalesTargetPercent);
                // GPTarget and GPTargetPercent follow the same writable-value and
                // read-only-percent pattern. GPTargetPercent differs from its neighbours in the
                // null and default rules given later.
                this.columnGPTarget = new global::System.Data.DataColumn("GPTarget", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGPTarget);
                this.columnGPTargetPercent = new global::System.Data.DataColumn("GPTargetPercent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGPTargetPercent);
                // InvoiceCount is an int column. It is the count that the main block's ratio
                // columns sit next to.
                this.columnInvoiceCount = new global::System.Data.DataColumn("InvoiceCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInvoiceCount);
                // ATV and ASP are decimal and both become read-only below. Their values must
                // therefore be set on a row before the row is added to the table.
                this.columnATV = new global::System.Data.DataColumn("ATV", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnATV);
                this.columnASP = new global::System.Data.DataColumn("ASP", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnASP);
                // SalesDay is an int column at ordinal 20. It sits between the main totals and the
                // WWS group.
                this.columnSalesDay = new global::System.Data.DataColumn("SalesDay", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSalesDay);
                // The WWS group starts here. Its quantity and invoice count are int, while the
                // percentages, amounts, GP and the ATV and ASP columns are decimal.
                this.columnWWSQty = new global::System.Data.DataColumn("WWSQty", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWWSQty);
                this.columnWWSInvoiceCount = new global::System.Data.DataColumn("WWSInvoiceCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWWSInvoiceCount);
                // WWSInvoPercent uses the shortened "Invo" spelling. Column lookup by name is
                // exact apart from letter case, so callers must use this spelling as written.
                this.columnWWSInvoPercent = new global::System.Data.DataColumn("WWSInvoPercent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWWSInvoPercent);
                this.columnWWSGPPercent = new global::System.Data.DataColumn("WWSGPPercent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWWSGPPercent);
                // WWSGP stays writable, while WWSGPPercent above it and WWSAmountPercent below it
                // are made read-only.
                this.columnWWSGP = new global::System.Data.DataColumn("WWSGP", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWWSGP);
                this.columnWWSAmountPercent = new global::System.Data.DataColumn("WWSAmountPercent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWWSAmountPercent);
                // WWSAmountET and WWSAmount are writable decimal inputs. The WWSAmountPercent
                // column created before them is read-only.
                this.columnWWSAmountET = new global::System.Data.DataColumn("WWSAmountET", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWWSAmountET);
                this.columnWWSAmount = new global::System.Data.DataColumn("WWSAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWWSAmount);
                this.columnWWSQtyPercent = new global::System.Data.DataColumn("WWSQtyPercent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWWSQtyPercent);
                // WWSATV and WWSASP close the WWS group. Both are read-only decimals with a zero
                // default.
                this.columnWWSATV = new global::System.Data.DataColumn("WWSATV", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWWSATV);
                this.columnWWSASP = new global::System.Data.DataColumn("WWSASP", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWWSASP);
                // The NewWWS group starts with two int counts: NewWWSQty and NewWWSCardCount. The
                // card count has no counterpart in the plain WWS group or the SumWWS group.
                this.columnNewWWSQty = new global::System.Data.DataColumn("NewWWSQty", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNewWWSQty);
                this.columnNewWWSCardCount = new global::System.Data.DataColumn("NewWWSCardCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNewWWSCardCount);
                // NewWWSGPPercent, NewWWSAmountPercent, NewWWSQtyPercent and NewWWSASP become
                // read-only later. NewWWSGP, NewWWSAmountET and NewWWSAmount stay writable.
                this.columnNewWWSGPPercent = new global::System.Data.DataColumn("NewWWSGPPercent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNewWWSGPPercent);
                this.columnNewWWSGP = new global::System.Data.DataColumn("NewWWSGP", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNewWWSGP);
                this.columnNewWWSAmountPercent = new global::System.Data.DataColumn("NewWWSAmountPercent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNewWWSAmountPercent);
                this.columnNewWWSAmountET = new global::System.Data.DataColumn("NewWWSAmountET", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNewWWSAmountET);
                this.columnNewWWSAmount = new global::System.Data.DataColumn("NewWWSAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNewWWSAmount);
                this.columnNewWWSQtyPercent = new global::System.Data.DataColumn("NewWWSQtyPercent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNewWWSQtyPercent);
                // NewWWSASP is the last NewWWS column. The group has no ATV column, unlike the
                // plain WWS group.
                this.columnNewWWSASP = new global::System.Data.DataColumn("NewWWSASP", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNewWWSASP);
                // The SumWWS group starts with SumWWSQty as an int. The rest of the group is
                // decimal, and every SumWWS column is made read-only below, including the
                // quantity.
                this.columnSumWWSQty = new global::System.Data.DataColumn("SumWWSQty", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSumWWSQty);
                this.columnSumWWSGPPercent = new global::System.Data.DataColumn("SumWWSGPPercent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSumWWSGPPercent);
                this.columnSumWWSGP = new global::System.Data.DataColumn("SumWWSGP", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSumWWSGP);
                this.columnSumWWSAmountPercent = new global::System.Data.DataColumn("SumWWSAmountPercent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSumWWSAmountPercent);
                // SumWWSAmountET and SumWWSAmount are read-only, unlike WWSAmountET and WWSAmount.
                // Rows have to carry these values from the moment they are added.
                this.columnSumWWSAmountET = new global::System.Data.DataColumn("SumWWSAmountET", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSumWWSAmountET);
                this.columnSumWWSAmount = new global::System.Data.DataColumn("SumWWSAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSumWWSAmount);
                this.columnSumWWSQtyPercent = new global::System.Data.DataColumn("SumWWSQtyPercent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSumWWSQtyPercent);
                // SumWWSASP closes the SumWWS group. Like NewWWS, the group has no ATV column.
                this.columnSumWWSASP = new global::System.Data.DataColumn("SumWWSASP", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSumWWSASP);
                // Scores is declared float, not decimal. CScores and DScores are float too, but
                // DPScores is decimal, so values moving between them change type.
                this.columnScores = new global::System.Data.DataColumn("Scores", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnScores);
                // SurveyCount is an int at ordinal 49 and the last column of the main block.
                this.columnSurveyCount = new global::System.Data.DataColumn("SurveyCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSurveyCount);
                // CQty at ordinal 50 opens the C block. Its 43 columns repeat the main block from
                // Qty to SurveyCount in the same order with the same types. Column k of the C
                // block therefore sits exactly 43 ordinals after column k of the main block; for
                // example, Qty is at 7 and CQty at 50.
                this.columnCQty = new global::System.Data.DataColumn("CQty", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCQty);
                this.columnCAmount = new global::System.Data.DataColumn("CAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCAmount);
                this.columnCAmountET = new global::System.Data.DataColumn("CAmountET", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCAmountET);
                // CGP and CGPPercent mirror GP and GPPercent, with the same writable-value and
                // read-only-percent split applied later.
                this.columnCGP = new global::System.Data.DataColumn("CGP", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCGP);
                this.columnCGPPercent = new global::System.Data.DataColumn("CGPPercent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCGPPercent);
                this.columnCSalesTarget = new global::System.Data.DataColumn("CSalesTarget", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCSalesTarget);
                this.columnCSalesTargetPercent = new global::System.Data.DataColumn("CSalesTargetPercent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCSalesTargetPercent);
                // CGPTarget and CGPTargetPercent mirror GPTarget and GPTargetPercent.
                // CGPTargetPercent is the one column of this pair that gets a caption below.
                this.columnCGPTarget = new global::System.Data.DataColumn("CGPTarget", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCGPTarget);
                this.columnCGPTargetPercent = new global::System.Data.DataColumn("CGPTargetPercent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCGPTargetPercent);
                // CInvoiceCount is an int, matching InvoiceCount in the main block.
                this.columnCInvoiceCount = new global::System.Data.DataColumn("CInvoiceCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCInvoiceCount);
                this.columnCATV = new global::System.Data.DataColumn("CATV", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCATV);
                this.columnCASP = new global::System.Data.DataColumn("CASP", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCASP);
                // CSalesDay is an int, matching SalesDay, and it is followed by the CWWS group.
                this.columnCSalesDay = new global::System.Data.DataColumn("CSalesDay", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCSalesDay);
                // CWWSQty and CWWSInvoiceCount are int columns. The remaining CWWS columns are
                // decimal, in the same order as the main WWS group.
                this.columnCWWSQty = new global::System.Data.DataColumn("CWWSQty", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCWWSQty);
                this.columnCWWSInvoiceCount = new global::System.Data.DataColumn("CWWSInvoiceCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCWWSInvoiceCount);
                this.columnCWWSInvoPercent = new global::System.Data.DataColumn("CWWSInvoPercent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCWWSInvoPercent);
                // CWWSGPPercent is created like WWSGPPercent. Its null rule set later differs from
                // its counterpart's.
                this.columnCWWSGPPercent = new global::System.Data.DataColumn("CWWSGPPercent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCWWSGPPercent);
                this.columnCWWSGP = new global::System.Data.DataColumn("CWWSGP", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCWWSGP);
                this.columnCWWSAmountPercent = new global::System.Data.DataColumn("CWWSAmountPercent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCWWSAmountPercent);
                this.columnCWWSAmountET = new global::System.Data.DataColumn("CWWSAmountET", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCWWSAmountET);
                this.columnCWWSAmount = new global::System.Data.DataColumn("CWWSAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCWWSAmount);
                this.columnCWWSQtyPercent = new global::System.Data.DataColumn("CWWSQtyPercent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCWWSQtyPercent);
                this.columnCWWSATV = new global::System.Data.DataColumn("CWWSATV", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCWWSATV);
                // CWWSASP closes the CWWS group. Its later settings include read-only and non-null
                // but no default value.
                this.columnCWWSASP = new global::System.Data.DataColumn("CWWSASP", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCWWSASP);
                // The CNewWWS group mirrors NewWWS: two int counts, then decimal GP, amount,
                // percentage and ASP columns.
                this.columnCNewWWSQty = new global::System.Data.DataColumn("CNewWWSQty", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCNewWWSQty);
                this.columnCNewWWSCardCount = new global::System.Data.DataColumn("CNewWWSCardCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCNewWWSCardCount);
                this.columnCNewWWSGPPercent = new global::System.Data.DataColumn("CNewWWSGPPercent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCNewWWSGPPercent);
                this.columnCNewWWSGP = new global::System.Data.DataColumn("CNewWWSGP", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCNewWWSGP);
                this.columnCNewWWSAmountPercent = new global::System.Data.DataColumn("CNewWWSAmountPercent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCNewWWSAmountPercent);
                this.columnCNewWWSAmountET = new global::System.Data.DataColumn("CNewWWSAmountET", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCNewWWSAmountET);
                this.columnCNewWWSAmount = new global::System.Data.DataColumn("CNewWWSAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCNewWWSAmount);
                this.columnCNewWWSQtyPercent = new global::System.Data.DataColumn("CNewWWSQtyPercent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCNewWWSQtyPercent);
                this.columnCNewWWSASP = new global::System.Data.DataColumn("CNewWWSASP", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCNewWWSASP);
                // The CSumWWS group mirrors SumWWS. CSumWWSQty is an int and the rest are decimal,
                // and all of them become read-only.
                this.columnCSumWWSQty = new global::System.Data.DataColumn("CSumWWSQty", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCSumWWSQty);
                this.columnCSumWWSGPPercent = new global::System.Data.DataColumn("CSumWWSGPPercent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCSumWWSGPPercent);
                this.columnCSumWWSGP = new global::System.Data.DataColumn("CSumWWSGP", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCSumWWSGP);
                this.columnCSumWWSAmountPercent = new global::System.Data.DataColumn("CSumWWSAmountPercent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCSumWWSAmountPercent);
                this.columnCSumWWSAmountET = new global::System.Data.DataColumn("CSumWWSAmountET", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCSumWWSAmountET);
                this.columnCSumWWSAmount = new global::System.Data.DataColumn("CSumWWSAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCSumWWSAmount);
                this.columnCSumWWSQtyPercent = new global::System.Data.DataColumn("CSumWWSQtyPercent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCSumWWSQtyPercent);
                this.columnCSumWWSASP = new global::System.Data.DataColumn("CSumWWSASP", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCSumWWSASP);
                // CScores is float like Scores, and CSurveyCount is an int like SurveyCount.
                // Together they end the C block at ordinal 92.
                this.columnCScores = new global::System.Data.DataColumn("CScores", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCScores);
                this.columnCSurveyCount = new global::System.Data.DataColumn("CSurveyCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCSurveyCount);
                // DAmount at ordinal 93 opens the D block of 23 columns. It does not follow the
                // main block's order: Amount comes before Qty, and there are no AmountET,
                // SalesDay, NewWWS or SumWWS columns. Every D column is made read-only below.
                this.columnDAmount = new global::System.Data.DataColumn("DAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDAmount);
                // DQty is decimal even though Qty and CQty are int. A difference between two int
                // quantities stored here is boxed as decimal.
                this.columnDQty = new global::System.Data.DataColumn("DQty", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDQty);
                this.columnDGP = new global::System.Data.DataColumn("DGP", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDGP);
                this.columnDGPPercent = new global::System.Data.DataColumn("DGPPercent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDGPPercent);
                // DSalesTarget through DGPTargetPercent follow the main block's target columns in
                // order. All four are read-only decimals.
                this.columnDSalesTarget = new global::System.Data.DataColumn("DSalesTarget", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDSalesTarget);
                this.columnDSalesTargetPercent = new global::System.Data.DataColumn("DSalesTargetPercent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDSalesTargetPercent);
                this.columnDGPTarget = new global::System.Data.DataColumn("DGPTarget", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDGPTarget);
                this.columnDGPTargetPercent = new global::System.Data.DataColumn("DGPTargetPercent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDGPTargetPercent);
                // DInvoiceCount is int, like InvoiceCount. In the DP block the matching
                // DPInvoiceCount is decimal.
                this.columnDInvoiceCount = new global::System.Data.DataColumn("DInvoiceCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDInvoiceCount);
                // DATV and DASP are read-only decimals defaulting to zero, like ATV and ASP.
                this.columnDATV = new global::System.Data.DataColumn("DATV", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDATV);
                this.columnDASP = new global::System.Data.DataColumn("DASP", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDASP);
                // From here the D block's WWS columns use a short "P" suffix (DWWSAmountP,
                // DWWSQtyP, DWWSGPP) where the main block spells out "Percent". DWWSInvoPercent is
                // the exception and keeps the long form.
                this.columnDWWSAmount = new global::System.Data.DataColumn("DWWSAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDWWSAmount);
                this.columnDWWSAmountP = new global::System.Data.DataColumn("DWWSAmountP", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDWWSAmountP);
                // DWWSQty and DWWSInvoiceCount are int. Every other DWWS column is decimal.
                this.columnDWWSQty = new global::System.Data.DataColumn("DWWSQty", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDWWSQty);
                this.columnDWWSInvoiceCount = new global::System.Data.DataColumn("DWWSInvoiceCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDWWSInvoiceCount);
                this.columnDWWSInvoPercent = new global::System.Data.DataColumn("DWWSInvoPercent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDWWSInvoPercent);
                this.columnDWWSQtyP = new global::System.Data.DataColumn("DWWSQtyP", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDWWSQtyP);
                this.columnDWWSGP = new global::System.Data.DataColumn("DWWSGP", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDWWSGP);
                this.columnDWWSGPP = new global::System.Data.DataColumn("DWWSGPP", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDWWSGPP);
                // DWWSATV and DWWSASP end the DWWS group. The D block has no DNewWWS or DSumWWS
                // counterparts.
                this.columnDWWSATV = new global::System.Data.DataColumn("DWWSATV", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDWWSATV);
                this.columnDWWSASP = new global::System.Data.DataColumn("DWWSASP", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDWWSASP);
                // DScores is float like Scores and CScores. DSurveyCount after it is an int, and
                // together they end the D block at ordinal 115.
                this.columnDScores = new global::System.Data.DataColumn("DScores", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDScores);
                this.columnDSurveyCount = new global::System.Data.DataColumn("DSurveyCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDSurveyCount);
                // DPAmount at ordinal 116 opens the DP block of 38 columns. Every DP column,
                // counts included, is decimal, and every one is made read-only below. Unlike the D
                // block, DP also has NewWWS and SumWWS groups.
                this.columnDPAmount = new global::System.Data.DataColumn("DPAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDPAmount);
                this.columnDPQty = new global::System.Data.DataColumn("DPQty", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDPQty);
                this.columnDPGP = new global::System.Data.DataColumn("DPGP", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDPGP);
                this.columnDPGPPercent = new global::System.Data.DataColumn("DPGPPercent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDPGPPercent);
                this.columnDPSalesTarget = new global::System.Data.DataColumn("DPSalesTarget", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDPSalesTarget);
                this.columnDPSalesTargetPercent = new global::System.Data.DataColumn("DPSalesTargetPercent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDPSalesTargetPercent);
                this.columnDPGPTarget = new global::System.Data.DataColumn("DPGPTarget", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDPGPTarget);
                this.columnDPGPTargetPercent = new global::System.Data.DataColumn("DPGPTargetPercent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDPGPTargetPercent);
                // DPInvoiceCount is decimal, unlike the int InvoiceCount, CInvoiceCount and
                // DInvoiceCount.
                this.columnDPInvoiceCount = new global::System.Data.DataColumn("DPInvoiceCount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDPInvoiceCount);
                this.columnDPATV = new global::System.Data.DataColumn("DPATV", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDPATV);
                this.columnDPASP = new global::System.Data.DataColumn("DPASP", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDPASP);
                // The DPWWS group uses the same order and "P" suffixes as the DWWS group. Here
                // DPWWSQty and DPWWSInvoiceCount are decimal rather than int.
                this.columnDPWWSAmount = new global::System.Data.DataColumn("DPWWSAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDPWWSAmount);
                this.columnDPWWSAmountP = new global::System.Data.DataColumn("DPWWSAmountP", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDPWWSAmountP);
                this.columnDPWWSQty = new global::System.Data.DataColumn("DPWWSQty", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDPWWSQty);
                this.columnDPWWSInvoiceCount = new global::System.Data.DataColumn("DPWWSInvoiceCount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDPWWSInvoiceCount);
                this.columnDPWWSInvoPercent = new global::System.Data.DataColumn("DPWWSInvoPercent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDPWWSInvoPercent);
                this.columnDPWWSQtyP = new global::System.Data.DataColumn("DPWWSQtyP", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDPWWSQtyP);
                this.columnDPWWSGP = new global::System.Data.DataColumn("DPWWSGP", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDPWWSGP);
                this.columnDPWWSGPP = new global::System.Data.DataColumn("DPWWSGPP", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDPWWSGPP);
                this.columnDPWWSATV = new global::System.Data.DataColumn("DPWWSATV", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDPWWSATV);
                this.columnDPWWSASP = new global::System.Data.DataColumn("DPWWSASP", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDPWWSASP);
                // The DPNewWWS group has amount, quantity, card count, GP and ASP columns with "P"
                // variants, all decimal. Its order differs from the NewWWS group, which begins
                // with the quantity.
                this.columnDPNewWWSAmount = new global::System.Data.DataColumn("DPNewWWSAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDPNewWWSAmount);
                this.columnDPNewWWSAmountP = new global::System.Data.DataColumn("DPNewWWSAmountP", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDPNewWWSAmountP);
                this.columnDPNewWWSQty = new global::System.Data.DataColumn("DPNewWWSQty", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDPNewWWSQty);
                this.columnDPNewWWSCardCount = new global::System.Data.DataColumn("DPNewWWSCardCount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDPNewWWSCardCount);
                this.columnDPNewWWSQtyP = new global::System.Data.DataColumn("DPNewWWSQtyP", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDPNewWWSQtyP);
                this.columnDPNewWWSGP = new global::System.Data.DataColumn("DPNewWWSGP", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDPNewWWSGP);
                this.columnDPNewWWSGPP = new global::System.Data.DataColumn("DPNewWWSGPP", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDPNewWWSGPP);
                this.columnDPNewWWSASP = new global::System.Data.DataColumn("DPNewWWSASP", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDPNewWWSASP);
                // The DPSumWWS group lists amount, quantity and GP with their "P" variants, then
                // ASP, all decimal. It has no AmountET column.
                this.columnDPSumWWSAmount = new global::System.Data.DataColumn("DPSumWWSAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDPSumWWSAmount);
                this.columnDPSumWWSAmountP = new global::System.Data.DataColumn("DPSumWWSAmountP", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDPSumWWSAmountP);
                this.columnDPSumWWSQty = new global::System.Data.DataColumn("DPSumWWSQty", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDPSumWWSQty);
                this.columnDPSumWWSQtyP = new global::System.Data.DataColumn("DPSumWWSQtyP", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDPSumWWSQtyP);
                this.columnDPSumWWSGP = new global::System.Data.DataColumn("DPSumWWSGP", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDPSumWWSGP);
                this.columnDPSumWWSGPP = new global::System.Data.DataColumn("DPSumWWSGPP", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDPSumWWSGPP);
                this.columnDPSumWWSASP = new global::System.Data.DataColumn("DPSumWWSASP", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDPSumWWSASP);
                // DPScores is decimal, not float like the other Scores columns. DPSurveyCount
                // after it is decimal too.
                this.columnDPScores = new global::System.Data.DataColumn("DPScores", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDPScores);
                this.columnDPSurveyCount = new global::System.Data.DataColumn("DPSurveyCount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDPSurveyCount);
                // BrandSeq, an int at ordinal 154, comes after every figure column.
                this.columnBrandSeq = new global::System.Data.DataColumn("BrandSeq", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBrandSeq);
                // BrandDesc is the last column added, at ordinal 155. Its string limit of 40 is
                // the longest in the table.
                this.columnBrandDesc = new global::System.Data.DataColumn("BrandDesc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBrandDesc);
                // Adding a UniqueConstraint with the primary-key flag set makes Shop the table's
                // PrimaryKey. After that, Rows.Find can look up a row by its shop value, and
                // adding a second row with a shop value already present raises a
                // ConstraintException.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnShop}, true));
                // Shop must always hold a value. Being part of the primary key already forbids
                // DBNull, so this line repeats that rule explicitly.
                this.columnShop.AllowDBNull = false;
                this.columnShop.Unique = true;
                // New rows start with an empty Shop. If two rows are added without setting Shop,
                // both carry the same empty value, so the second Rows.Add fails the uniqueness
                // check from Constraint1.
                this.columnShop.DefaultValue = "";
                // Shop values are capped at 6 characters. A 6-character code is accepted, while
                // assigning a 7-character one throws an ArgumentException at assignment time.
                this.columnShop.MaxLength = 6;
                // ExistsWebCam cannot be DBNull and starts as false on a new row.
                this.columnExistsWebCam.AllowDBNull = false;
                this.columnExistsWebCam.DefaultValue = false;
                // WebCamUrl is non-null with an empty default, so reading it never yields DBNull.
                this.columnWebCamUrl.AllowDBNull = false;
                this.columnWebCamUrl.DefaultValue = "";
                // WebCamCount defaults to the int 0, which matches the column's int type.
                this.columnWebCamCount.AllowDBNull = false;
                this.columnWebCamCount.DefaultValue = 0;
                // LocalName and EnglishName are both non-null with an empty default. Assigning
                // more than 20 characters to either one throws.
                this.columnLocalName.AllowDBNull = false;
                this.columnLocalName.DefaultValue = "";
                this.columnLocalName.MaxLength = 20;
                this.columnEnglishName.AllowDBNull = false;
                this.columnEnglishName.DefaultValue = "";
                this.columnEnglishName.MaxLength = 20;
                // Brand is non-null with an empty default and accepts at most 3 characters.
                this.columnBrand.AllowDBNull = false;
                this.columnBrand.DefaultValue = "";
                this.columnBrand.MaxLength = 3;
                // Qty and the other plain figure inputs are non-null and default to zero. A row
                // added with only Shop filled in therefore passes every non-null check in this
                // block.
                this.columnQty.AllowDBNull = false;
                this.columnQty.DefaultValue = 0;
                // Each decimal default uses a decimal literal (0M), each int default uses 0 and
                // each float default uses 0F, so every default matches its column's type.
                this.columnAmount.AllowDBNull = false;
                this.columnAmount.DefaultValue = 0M;
                this.columnAmountET.AllowDBNull = false;
                this.columnAmountET.DefaultValue = 0M;
                this.columnGP.AllowDBNull = false;
                this.columnGP.DefaultValue = 0M;
                // GPPercent is non-null, defaults to zero and is read-only. Once a row belongs to
                // the table, assigning GPPercent through the row raises a ReadOnlyException, so
                // the value has to be written while the row is still detached.
                this.columnGPPercent.AllowDBNull = false;
                this.columnGPPercent.ReadOnly = true;
                this.columnGPPercent.DefaultValue = 0M;
                this.columnSalesTarget.AllowDBNull = false;
                this.columnSalesTarget.DefaultValue = 0M;
                // SalesTargetPercent follows the same read-only rule as GPPercent. Its value
                // cannot be changed after the row has been added.
                this.columnSalesTargetPercent.AllowDBNull = false;
                this.columnSalesTargetPercent.ReadOnly = true;
                this.columnSalesTargetPercent.DefaultValue = 0M;
                // GPTarget is a writable input that defaults to zero, like SalesTarget.
                this.columnGPTarget.AllowDBNull = false;
                this.columnGPTarget.DefaultValue = 0M;
                // GPTargetPercent is made read-only but, unlike its neighbours, gets neither
                // AllowDBNull = false nor a default. It is the one main-block figure that accepts
                // DBNull and starts as DBNull on a new row.
                this.columnGPTargetPercent.ReadOnly = true;
                // InvoiceCount stays writable, non-null, with an int default of zero.
                this.columnInvoiceCount.AllowDBNull = false;
                this.columnInvoiceCount.DefaultValue = 0;
                // ATV is read-only, non-null and defaults to zero. Rows added without setting it
                // keep that zero.
                this.columnATV.AllowDBNull = false;
                this.columnATV.ReadOnly = true;
                this.columnATV.DefaultValue = 0M;
                // ASP has the same read-only, non-null and zero-default rules as ATV.
                this.columnASP.AllowDBNull = false;
                this.columnASP.ReadOnly = true;
                this.columnASP.DefaultValue = 0M;
                // SalesDay is a writable int defaulting to zero.
                this.columnSalesDay.AllowDBNull = false;
                this.columnSalesDay.DefaultValue = 0;
                // WWSQty and WWSInvoiceCount are writable ints with zero defaults.
                this.columnWWSQty.AllowDBNull = false;
                this.columnWWSQty.DefaultValue = 0;
                this.columnWWSInvoiceCount.AllowDBNull = false;
                this.columnWWSInvoiceCount.DefaultValue = 0;
                // WWSInvoPercent and WWSGPPercent are read-only and non-null with decimal zero
                // defaults.
                this.columnWWSInvoPercent.AllowDBNull = false;
                this.columnWWSInvoPercent.ReadOnly = true;
                this.columnWWSInvoPercent.DefaultValue = 0M;
                this.columnWWSGPPercent.AllowDBNull = false;
                this.columnWWSGPPercent.ReadOnly = true;
                this.columnWWSGPPercent.DefaultValue = 0M;
                // WWSGP is a writable input, in contrast with the read-only percentage columns
                // around it.
                this.columnWWSGP.AllowDBNull = false;
                this.columnWWSGP.DefaultValue = 0M;
                // WWSAmountPercent is read-only, while WWSAmountET and WWSAmount right after it
                // stay writable.
                this.columnWWSAmountPercent.AllowDBNull = false;
                this.columnWWSAmountPercent.ReadOnly = true;
                this.columnWWSAmountPercent.DefaultValue = 0M;
                this.columnWWSAmountET.AllowDBNull = false;
                this.columnWWSAmountET.DefaultValue = 0M;
                this.columnWWSAmount.AllowDBNull = false;
                this.columnWWSAmount.DefaultValue = 0M;
                // WWSQtyPercent, WWSATV and WWSASP are all read-only, non-null and zero by
                // default.
                this.columnWWSQtyPercent.AllowDBNull = false;
                this.columnWWSQtyPercent.ReadOnly = true;
                this.columnWWSQtyPercent.DefaultValue = 0M;
                this.columnWWSATV.AllowDBNull = false;
                this.columnWWSATV.ReadOnly = true;
                this.columnWWSATV.DefaultValue = 0M;
                this.columnWWSASP.AllowDBNull = false;
                this.columnWWSASP.ReadOnly = true;
                this.columnWWSASP.DefaultValue = 0M;
                // NewWWSQty and NewWWSCardCount are writable ints with a zero default.
                this.columnNewWWSQty.AllowDBNull = false;
                this.columnNewWWSQty.DefaultValue = 0;
                this.columnNewWWSCardCount.AllowDBNull = false;
                this.columnNewWWSCardCount.DefaultValue = 0;
                // NewWWSGPPercent is read-only, while NewWWSGP stays writable.
                this.columnNewWWSGPPercent.AllowDBNull = false;
                this.columnNewWWSGPPercent.ReadOnly = true;
                this.columnNewWWSGPPercent.DefaultValue = 0M;
                this.columnNewWWSGP.AllowDBNull = false;
                this.columnNewWWSGP.DefaultValue = 0M;
                // NewWWSAmountPercent is read-only, while NewWWSAmountET and NewWWSAmount stay
                // writable.
                this.columnNewWWSAmountPercent.AllowDBNull = false;
                this.columnNewWWSAmountPercent.ReadOnly = true;
                this.columnNewWWSAmountPercent.DefaultValue = 0M;
                this.columnNewWWSAmountET.AllowDBNull = false;
                this.columnNewWWSAmountET.DefaultValue = 0M;
                this.columnNewWWSAmount.AllowDBNull = false;
                this.columnNewWWSAmount.DefaultValue = 0M;
                // NewWWSQtyPercent and NewWWSASP are read-only with decimal zero defaults.
                this.columnNewWWSQtyPercent.AllowDBNull = false;
                this.columnNewWWSQtyPercent.ReadOnly = true;
                this.columnNewWWSQtyPercent.DefaultValue = 0M;
                this.columnNewWWSASP.AllowDBNull = false;
                this.columnNewWWSASP.ReadOnly = true;
                this.columnNewWWSASP.DefaultValue = 0M;
                // Every SumWWS column, including the int SumWWSQty, is read-only, non-null and
                // zero by default. The whole group must be filled before the row is added.
                this.columnSumWWSQty.AllowDBNull = false;
                this.columnSumWWSQty.ReadOnly = true;
                this.columnSumWWSQty.DefaultValue = 0;
                this.columnSumWWSGPPercent.AllowDBNull = false;
                this.columnSumWWSGPPercent.ReadOnly = true;
                this.columnSumWWSGPPercent.DefaultValue = 0M;
                this.columnSumWWSGP.AllowDBNull = false;
                this.columnSumWWSGP.ReadOnly = true;
                this.columnSumWWSGP.DefaultValue = 0M;
                this.columnSumWWSAmountPercent.AllowDBNull = false;
                this.columnSumWWSAmountPercent.ReadOnly = true;
                this.columnSumWWSAmountPercent.DefaultValue = 0M;
                // SumWWSAmountET and SumWWSAmount are read-only, unlike the WWS and NewWWS amount
                // columns.
                this.columnSumWWSAmountET.AllowDBNull = false;
                this.columnSumWWSAmountET.ReadOnly = true;
                this.columnSumWWSAmountET.DefaultValue = 0M;
                this.columnSumWWSAmount.AllowDBNull = false;
                this.columnSumWWSAmount.ReadOnly = true;
                this.columnSumWWSAmount.DefaultValue = 0M;
                this.columnSumWWSQtyPercent.AllowDBNull = false;
                this.columnSumWWSQtyPercent.ReadOnly = true;
                this.columnSumWWSQtyPercent.DefaultValue = 0M;
                // SumWWSASP is read-only with a decimal zero default and is the last SumWWS rule.
                this.columnSumWWSASP.AllowDBNull = false;
                this.columnSumWWSASP.ReadOnly = true;
                this.columnSumWWSASP.DefaultValue = 0M;
                // Scores is non-null with a float zero default and stays writable.
                this.columnScores.AllowDBNull = false;
                this.columnScores.DefaultValue = 0F;
                // SurveyCount is a writable int defaulting to zero and is the last rule of the
                // main block.
                this.columnSurveyCount.AllowDBNull = false;
                this.columnSurveyCount.DefaultValue = 0;
                // The C block's rules mirror the main block: the same columns are writable,
                // read-only, non-null and zero-defaulted.
                this.columnCQty.AllowDBNull = false;
                this.columnCQty.DefaultValue = 0;
                this.columnCAmount.AllowDBNull = false;
                this.columnCAmount.DefaultValue = 0M;
                this.columnCAmountET.AllowDBNull = false;
                this.columnCAmountET.DefaultValue = 0M;
                this.columnCGP.AllowDBNull = false;
                this.columnCGP.DefaultValue = 0M;
                // CGPPercent and CSalesTargetPercent are read-only, like their main-block
                // counterparts.
                this.columnCGPPercent.AllowDBNull = false;
                this.columnCGPPercent.ReadOnly = true;
                this.columnCGPPercent.DefaultValue = 0M;
                this.columnCSalesTarget.AllowDBNull = false;
                this.columnCSalesTarget.DefaultValue = 0M;
                this.columnCSalesTargetPercent.AllowDBNull = false;
                this.columnCSalesTargetPercent.ReadOnly = true;
                this.columnCSalesTargetPercent.DefaultValue = 0M;
                this.columnCGPTarget.AllowDBNull = false;
                this.columnCGPTarget.DefaultValue = 0M;
                // Unlike GPTargetPercent, CGPTargetPercent is non-null and defaults to zero.
                this.columnCGPTargetPercent.AllowDBNull = false;
                this.columnCGPTargetPercent.ReadOnly = true;
                // The caption is the only descriptive text given to a C column. It changes what is
                // shown for the column, not its name, so lookups still use CGPTargetPercent.
                this.columnCGPTargetPercent.Caption = "Compare GP Target Percent";
                this.columnCGPTargetPercent.DefaultValue = 0M;
                // CInvoiceCount is a writable int with a zero default.
                this.columnCInvoiceCount.AllowDBNull = false;
                this.columnCInvoiceCount.DefaultValue = 0;
                // CATV and CASP are read-only and zero-defaulted.
                this.columnCATV.AllowDBNull = false;
                this.columnCATV.ReadOnly = true;
                this.columnCATV.DefaultValue = 0M;
                this.columnCASP.AllowDBNull = false;
                this.columnCASP.ReadOnly = true;
                this.columnCASP.DefaultValue = 0M;
                // CSalesDay, CWWSQty and CWWSInvoiceCount are writable ints defaulting to zero.
                this.columnCSalesDay.AllowDBNull = false;
                this.columnCSalesDay.DefaultValue = 0;
                this.columnCWWSQty.AllowDBNull = false;
                this.columnCWWSQty.DefaultValue = 0;
                this.columnCWWSInvoiceCount.AllowDBNull = false;
                this.columnCWWSInvoiceCount.DefaultValue = 0;
                // CWWSInvoPercent is read-only, non-null and zero by default.
                this.columnCWWSInvoPercent.AllowDBNull = false;
                this.columnCWWSInvoPercent.ReadOnly = true;
                this.columnCWWSInvoPercent.DefaultValue = 0M;
                // CWWSGPPercent is made read-only with a zero default but is never set to
                // non-null, so unlike WWSGPPercent it accepts DBNull.
                this.columnCWWSGPPercent.ReadOnly = true;
                this.columnCWWSGPPercent.DefaultValue = 0M;
                // CWWSGP, CWWSAmountET and CWWSAmount stay writable. CWWSAmountPercent between
                // them is read-only.
                this.columnCWWSGP.AllowDBNull = false;
                this.columnCWWSGP.DefaultValue = 0M;
                this.columnCWWSAmountPercent.AllowDBNull = false;
                this.columnCWWSAmountPercent.ReadOnly = true;
                this.columnCWWSAmountPercent.DefaultValue = 0M;
                this.columnCWWSAmountET.AllowDBNull = false;
                this.columnCWWSAmountET.DefaultValue = 0M;
                this.columnCWWSAmount.AllowDBNull = false;
                this.columnCWWSAmount.DefaultValue = 0M;
                // CWWSQtyPercent and CWWSATV are read-only with decimal zero defaults.
                this.columnCWWSQtyPercent.AllowDBNull = false;
                this.columnCWWSQtyPercent.ReadOnly = true;
                this.columnCWWSQtyPercent.DefaultValue = 0M;
                this.columnCWWSATV.AllowDBNull = false;
                this.columnCWWSATV.ReadOnly = true;
                this.columnCWWSATV.DefaultValue = 0M;
                // CWWSASP is non-null and read-only but gets no DefaultValue, so a new row starts
                // with DBNull here. A caller has to set it before Rows.Add, or the non-null rule
                // rejects the row.
                this.columnCWWSASP.AllowDBNull = false;
                this.columnCWWSASP.ReadOnly = true;
                // CNewWWSQty and CNewWWSCardCount are writable ints with zero defaults.
                this.columnCNewWWSQty.AllowDBNull = false;
                this.columnCNewWWSQty.DefaultValue = 0;
                this.columnCNewWWSCardCount.AllowDBNull = false;
                this.columnCNewWWSCardCount.DefaultValue = 0;
                // In the CNewWWS group, the GP, amount, quantity-percent and ASP rules follow the
                // same writable and read-only split as the NewWWS group.
                this.columnCNewWWSGPPercent.AllowDBNull = false;
                this.columnCNewWWSGPPercent.ReadOnly = true;
                this.columnCNewWWSGPPercent.DefaultValue = 0M;
                this.columnCNewWWSGP.AllowDBNull = false;
                this.columnCNewWWSGP.DefaultValue = 0M;
                this.columnCNewWWSAmountPercent.AllowDBNull = false;
                this.columnCNewWWSAmountPercent.ReadOnly = true;
                this.columnCNewWWSAmountPercent.DefaultValue = 0M;
                this.columnCNewWWSAmountET.AllowDBNull = false;
                this.columnCNewWWSAmountET.DefaultValue = 0M;
                this.columnCNewWWSAmount.AllowDBNull = false;
                this.columnCNewWWSAmount.DefaultValue = 0M;
                this.columnCNewWWSQtyPercent.AllowDBNull = false;
                this.columnCNewWWSQtyPercent.ReadOnly = true;
                this.columnCNewWWSQtyPercent.DefaultValue = 0M;
                this.columnCNewWWSASP.AllowDBNull = false;
                this.columnCNewWWSASP.ReadOnly = true;
                this.columnCNewWWSASP.DefaultValue = 0M;
                // Every CSumWWS column, including the int CSumWWSQty, is read-only, non-null and
                // zero by default.
                this.columnCSumWWSQty.AllowDBNull = false;
                this.columnCSumWWSQty.ReadOnly = true;
                this.columnCSumWWSQty.DefaultValue = 0;
                this.columnCSumWWSGPPercent.AllowDBNull = false;
                this.columnCSumWWSGPPercent.ReadOnly = true;
                this.columnCSumWWSGPPercent.DefaultValue = 0M;
                this.columnCSumWWSGP.AllowDBNull = false;
                this.columnCSumWWSGP.ReadOnly = true;
                this.columnCSumWWSGP.DefaultValue = 0M;
                this.columnCSumWWSAmountPercent.AllowDBNull = false;
                this.columnCSumWWSAmountPercent.ReadOnly = true;
                this.columnCSumWWSAmountPercent.DefaultValue = 0M;
                this.columnCSumWWSAmountET.AllowDBNull = false;
                this.columnCSumWWSAmountET.ReadOnly = true;
                this.columnCSumWWSAmountET.DefaultValue = 0M;
                this.columnCSumWWSAmount.AllowDBNull = false;
                this.columnCSumWWSAmount.ReadOnly = true;
                this.columnCSumWWSAmount.DefaultValue = 0M;
                this.columnCSumWWSQtyPercent.AllowDBNull = false;
                this.columnCSumWWSQtyPercent.ReadOnly = true;
                this.columnCSumWWSQtyPercent.DefaultValue = 0M;
                this.columnCSumWWSASP.AllowDBNull = false;
                this.columnCSumWWSASP.ReadOnly = true;
                this.columnCSumWWSASP.DefaultValue = 0M;
                // CScores is non-null with a float zero default. CSurveyCount, next, is a non-null
                // int defaulting to zero.
                this.columnCScores.AllowDBNull = false;
                this.columnCScores.DefaultValue = 0F;
                this.columnCSurveyCount.AllowDBNull = false;
                this.columnCSurveyCount.DefaultValue = 0;
                // From here, every D and DP column is non-null, read-only and zero by default. A
                // caller must supply these values while the row is detached, because none of them
                // can be assigned once the row is in the table.
                this.columnDAmount.AllowDBNull = false;
                this.columnDAmount.ReadOnly = true;
                // The caption text describes DAmount as the difference between Amount and CAmount.
                // Because the column has no expression, nothing in the table computes that
                // difference; it is only as correct as the value written into it.
                this.columnDAmount.Caption = "Diff between Amount and CAmount";
                this.columnDAmount.DefaultValue = 0M;
                // DQty gets a decimal zero default, matching its decimal type rather than the int
                // type of Qty.
                this.columnDQty.AllowDBNull = false;
                this.columnDQty.ReadOnly = true;
                this.columnDQty.DefaultValue = 0M;
                this.columnDGP.AllowDBNull = false;
                this.columnDGP.ReadOnly = true;
                this.columnDGP.DefaultValue = 0M;
                this.columnDGPPercent.AllowDBNull = false;
                this.columnDGPPercent.ReadOnly = true;
                this.columnDGPPercent.DefaultValue = 0M;
                this.columnDSalesTarget.AllowDBNull = false;
                this.columnDSalesTarget.ReadOnly = true;
                this.columnDSalesTarget.DefaultValue = 0M;
                this.columnDSalesTargetPercent.AllowDBNull = false;
                this.columnDSalesTargetPercent.ReadOnly = true;
                this.columnDSalesTargetPercent.DefaultValue = 0M;
                this.columnDGPTarget.AllowDBNull = false;
                this.columnDGPTarget.ReadOnly = true;
                this.columnDGPTarget.DefaultValue = 0M;
                this.columnDGPTargetPercent.AllowDBNull = false;
                this.columnDGPTargetPercent.ReadOnly = true;
                this.columnDGPTargetPercent.DefaultValue = 0M;
                // DInvoiceCount gets an int zero default because it is declared int.
                this.columnDInvoiceCount.AllowDBNull = false;
                this.columnDInvoiceCount.ReadOnly = true;
                this.columnDInvoiceCount.DefaultValue = 0;
                this.columnDATV.AllowDBNull = false;
                this.columnDATV.ReadOnly = true;
                this.columnDATV.DefaultValue = 0M;
                this.columnDASP.AllowDBNull = false;
                this.columnDASP.ReadOnly = true;
                this.columnDASP.DefaultValue = 0M;
                // DWWSAmount and DWWSAmountP are read-only decimals with a zero default.
                this.columnDWWSAmount.AllowDBNull = false;
                this.columnDWWSAmount.ReadOnly = true;
                this.columnDWWSAmount.DefaultValue = 0M;
                this.columnDWWSAmountP.AllowDBNull = false;
                this.columnDWWSAmountP.ReadOnly = true;
                this.columnDWWSAmountP.DefaultValue = 0M;
                // DWWSQty and DWWSInvoiceCount take int zero defaults, as the only int columns in
                // the DWWS group.
                this.columnDWWSQty.AllowDBNull = false;
                this.columnDWWSQty.ReadOnly = true;
                this.columnDWWSQty.DefaultValue = 0;
                this.columnDWWSInvoiceCount.AllowDBNull = false;
                this.columnDWWSInvoiceCount.ReadOnly = true;
                this.columnDWWSInvoiceCount.DefaultValue = 0;
                // DWWSInvoPercent, DWWSQtyP, DWWSGP and DWWSGPP are read-only decimals defaulting
                // to zero.
                this.columnDWWSInvoPercent.AllowDBNull = false;
                this.columnDWWSInvoPercent.ReadOnly = true;
                this.columnDWWSInvoPercent.DefaultValue = 0M;
                this.columnDWWSQtyP.AllowDBNull = false;
                this.columnDWWSQtyP.ReadOnly = true;
                this.columnDWWSQtyP.DefaultValue = 0M;
                this.columnDWWSGP.AllowDBNull = false;
                this.columnDWWSGP.ReadOnly = true;
                this.columnDWWSGP.DefaultValue = 0M;
                this.columnDWWSGPP.AllowDBNull = false;
                this.columnDWWSGPP.ReadOnly = true;
                this.columnDWWSGPP.DefaultValue = 0M;
                // DWWSATV and DWWSASP are read-only decimals defaulting to zero.
                this.columnDWWSATV.AllowDBNull = false;
                this.columnDWWSATV.ReadOnly = true;
                this.columnDWWSATV.DefaultValue = 0M;
                this.columnDWWSASP.AllowDBNull = false;
                this.columnDWWSASP.ReadOnly = true;
                this.columnDWWSASP.DefaultValue = 0M;
                // DScores takes a float zero default, and DSurveyCount after it takes an int zero.
                this.columnDScores.AllowDBNull = false;
                this.columnDScores.ReadOnly = true;
                this.columnDScores.DefaultValue = 0F;
                this.columnDSurveyCount.AllowDBNull = false;
                this.columnDSurveyCount.ReadOnly = true;
                this.columnDSurveyCount.DefaultValue = 0;
                // In the DP block every default is the decimal 0M, since every DP column is
                // decimal.
                this.columnDPAmount.AllowDBNull = false;
                this.columnDPAmount.ReadOnly = true;
                this.columnDPAmount.DefaultValue = 0M;
                this.columnDPQty.AllowDBNull = false;
                this.columnDPQty.ReadOnly = true;
                this.columnDPQty.DefaultValue = 0M;
                this.columnDPGP.AllowDBNull = false;
                this.columnDPGP.ReadOnly = true;
                this.columnDPGP.DefaultValue = 0M;
                this.columnDPGPPercent.AllowDBNull = false;
                this.columnDPGPPercent.ReadOnly = true;
                this.columnDPGPPercent.DefaultValue = 0M;
                this.columnDPSalesTarget.AllowDBNull = false;
                this.columnDPSalesTarget.ReadOnly = true;
                this.columnDPSalesTarget.DefaultValue = 0M;
                this.columnDPSalesTargetPercent.AllowDBNull = false;
                this.columnDPSalesTargetPercent.ReadOnly = true;
                this.columnDPSalesTargetPercent.DefaultValue = 0M;
                this.columnDPGPTarget.AllowDBNull = false;
                this.columnDPGPTarget.ReadOnly = true;
                this.columnDPGPTarget.DefaultValue = 0M;
                this.columnDPGPTargetPercent.AllowDBNull = false;
                this.columnDPGPTargetPercent.ReadOnly = true;
                this.columnDPGPTargetPercent.DefaultValue = 0M;
                // DPInvoiceCount defaults to 0M because the column is decimal, even though the
                // other invoice counts use an int zero.
                this.columnDPInvoiceCount.AllowDBNull = false;
                this.columnDPInvoiceCount.ReadOnly = true;
                this.columnDPInvoiceCount.DefaultValue = 0M;
                this.columnDPATV.AllowDBNull = false;
                this.columnDPATV.ReadOnly = true;
                this.columnDPATV.DefaultValue = 0M;
                this.columnDPASP.AllowDBNull = false;
                this.columnDPASP.ReadOnly = true;
                this.columnDPASP.DefaultValue = 0M;
                this.columnDPWWSAmount.AllowDBNull = false;
                this.columnDPWWSAmount.ReadOnly = true;
                this.columnDPWWSAmount.DefaultValue = 0M;
                this.columnDPWWSAmountP.AllowDBNull = false;
                this.columnDPWWSAmountP.ReadOnly = true;
                this.columnDPWWSAmountP.DefaultValue = 0M;
                // DPWWSQty and DPWWSInvoiceCount default to 0M, unlike the int zeros of DWWSQty
                // and DWWSInvoiceCount.
                this.columnDPWWSQty.AllowDBNull = false;
                this.columnDPWWSQty.ReadOnly = true;
                this.columnDPWWSQty.DefaultValue = 0M;
                this.columnDPWWSInvoiceCount.AllowDBNull = false;
                this.columnDPWWSInvoiceCount.ReadOnly = true;
                this.columnDPWWSInvoiceCount.DefaultValue = 0M;
                this.columnDPWWSInvoPercent.AllowDBNull = false;
                this.columnDPWWSInvoPercent.ReadOnly = true;
                this.columnDPWWSInvoPercent.DefaultValue = 0M;
                this.columnDPWWSQtyP.AllowDBNull = false;
                this.columnDPWWSQtyP.ReadOnly = true;
                this.columnDPWWSQtyP.DefaultValue = 0M;
                this.columnDPWWSGP.AllowDBNull = false;
                this.columnDPWWSGP.ReadOnly = true;
                this.columnDPWWSGP.DefaultValue = 0M;
                this.columnDPWWSGPP.AllowDBNull = false;
                this.columnDPWWSGPP.ReadOnly = true;
                this.columnDPWWSGPP.DefaultValue = 0M;
                this.columnDPWWSATV.AllowDBNull = false;
                this.columnDPWWSATV.ReadOnly = true;
                this.columnDPWWSATV.DefaultValue = 0M;
                this.columnDPWWSASP.AllowDBNull = false;
                this.columnDPWWSASP.ReadOnly = true;
                this.columnDPWWSASP.DefaultValue = 0M;
                // The DPNewWWS rules cover amount, quantity, card count, GP and ASP columns with
                // their "P" variants, all read-only with 0M defaults.
                this.columnDPNewWWSAmount.AllowDBNull = false;
                this.columnDPNewWWSAmount.ReadOnly = true;
                this.columnDPNewWWSAmount.DefaultValue = 0M;
                this.columnDPNewWWSAmountP.AllowDBNull = false;
                this.columnDPNewWWSAmountP.ReadOnly = true;
                this.columnDPNewWWSAmountP.DefaultValue = 0M;
                this.columnDPNewWWSQty.AllowDBNull = false;
                this.columnDPNewWWSQty.ReadOnly = true;
                this.columnDPNewWWSQty.DefaultValue = 0M;
                this.columnDPNewWWSCardCount.AllowDBNull = false;
                this.columnDPNewWWSCardCount.ReadOnly = true;
                this.columnDPNewWWSCardCount.DefaultValue = 0M;
                this.columnDPNewWWSQtyP.AllowDBNull = false;
                this.columnDPNewWWSQtyP.ReadOnly = true;
                this.columnDPNewWWSQtyP.DefaultValue = 0M;
                this.columnDPNewWWSGP.AllowDBNull = false;
                this.columnDPNewWWSGP.ReadOnly = true;
                this.columnDPNewWWSGP.DefaultValue = 0M;
                this.columnDPNewWWSGPP.AllowDBNull = false;
                this.columnDPNewWWSGPP.ReadOnly = true;
                this.columnDPNewWWSGPP.DefaultValue = 0M;
                this.columnDPNewWWSASP.AllowDBNull = false;
                this.columnDPNewWWSASP.ReadOnly = true;
                this.columnDPNewWWSASP.DefaultValue = 0M;
                // The DPSumWWS rules are the same: read-only, non-null and 0M by default.
                this.columnDPSumWWSAmount.AllowDBNull = false;
                this.columnDPSumWWSAmount.ReadOnly = true;
                this.columnDPSumWWSAmount.DefaultValue = 0M;
                this.columnDPSumWWSAmountP.AllowDBNull = false;
                this.columnDPSumWWSAmountP.ReadOnly = true;
                this.columnDPSumWWSAmountP.DefaultValue = 0M;
                this.columnDPSumWWSQty.AllowDBNull = false;
                this.columnDPSumWWSQty.ReadOnly = true;
                this.columnDPSumWWSQty.DefaultValue = 0M;
                this.columnDPSumWWSQtyP.AllowDBNull = false;
                this.columnDPSumWWSQtyP.ReadOnly = true;
                this.columnDPSumWWSQtyP.DefaultValue = 0M;
                this.columnDPSumWWSGP.AllowDBNull = false;
                this.columnDPSumWWSGP.ReadOnly = true;
                this.columnDPSumWWSGP.DefaultValue = 0M;
                this.columnDPSumWWSGPP.AllowDBNull = false;
                this.columnDPSumWWSGPP.ReadOnly = true;
                this.columnDPSumWWSGPP.DefaultValue = 0M;
                this.columnDPSumWWSASP.AllowDBNull = false;
                this.columnDPSumWWSASP.ReadOnly = true;
                this.columnDPSumWWSASP.DefaultValue = 0M;
                // DPScores defaults to the decimal 0M rather than the float 0F used by the other
                // Scores columns.
                this.columnDPScores.AllowDBNull = false;
                this.columnDPScores.ReadOnly = true;
                this.columnDPScores.DefaultValue = 0M;
                // DPSurveyCount is the last DP rule and defaults to 0M.
                this.columnDPSurveyCount.AllowDBNull = false;
                this.columnDPSurveyCount.ReadOnly = true;
                this.columnDPSurveyCount.DefaultValue = 0M;
                // BrandSeq stays writable as a non-null int defaulting to zero.
                this.columnBrandSeq.AllowDBNull = false;
                this.columnBrandSeq.DefaultValue = 0;
                // BrandDesc is non-null with an empty default and accepts up to 40 characters.
                this.columnBrandDesc.AllowDBNull = false;
                this.columnBrandDesc.DefaultValue = "";
                this.columnBrandDesc.MaxLength = 40;
                // Setting the table's Locale to the invariant culture makes its string
                // comparisons, sorting and Select filter parsing independent of the machine's
                // regional settings.
                this.Locale = new global::System.Globalization.CultureInfo("");
            }
        }
    }
}
#pragma warning restore 1591
