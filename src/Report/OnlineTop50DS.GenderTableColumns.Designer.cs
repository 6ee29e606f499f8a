namespace Ixdenex.Report {

    public partial class OnlineTop50DS
    {

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.Serializable()]
        public partial class GenderDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable
        {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GenderDataTable() : 
                    this(false)
            {
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GenderDataTable(bool initExpressions)
            {
                this.TableName = "Gender";
                this.BeginInit();
                this.InitClass();
                if ((initExpressions == true))
                {
                    this.InitExpressions();
                }
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal GenderDataTable(global::System.Data.DataTable table)
            {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive))
                {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString()))
                {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace))
                {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected GenderDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context)
            {
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GenderColumn
            {
                get
                {
                    return this.columnGender;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DescriptionColumn
            {
                get
                {
                    return this.columnDescription;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn QtyColumn
            {
                get
                {
                    return this.columnQty;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn QtyPortionColumn
            {
                get
                {
                    return this.columnQtyPortion;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AmountColumn
            {
                get
                {
                    return this.columnAmount;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AmountPortionColumn
            {
                get
                {
                    return this.columnAmountPortion;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AmountSGPortionColumn
            {
                get
                {
                    return this.columnAmountSGPortion;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AmountETColumn
            {
                get
                {
                    return this.columnAmountET;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GPColumn
            {
                get
                {
                    return this.columnGP;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GPPortionColumn
            {
                get
                {
                    return this.columnGPPortion;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GPPercentColumn
            {
                get
                {
                    return this.columnGPPercent;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ASPColumn
            {
                get
                {
                    return this.columnASP;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OnhandColumn
            {
                get
                {
                    return this.columnOnhand;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TransitColumn
            {
                get
                {
                    return this.columnTransit;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Last7DaysSalesQtyColumn
            {
                get
                {
                    return this.columnLast7DaysSalesQty;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AvgSalesQtyColumn
            {
                get
                {
                    return this.columnAvgSalesQty;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ITOCColumn
            {
                get
                {
                    return this.columnITOC;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WWSQtyColumn
            {
                get
                {
                    return this.columnWWSQty;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WWSQtyPercentColumn
            {
                get
                {
                    return this.columnWWSQtyPercent;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WWSAmountColumn
            {
                get
                {
                    return this.columnWWSAmount;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WWSAmountETColumn
            {
                get
                {
                    return this.columnWWSAmountET;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WWSAmountPercentColumn
            {
                get
                {
                    return this.columnWWSAmountPercent;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WWSGPColumn
            {
                get
                {
                    return this.columnWWSGP;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WWSGPPercentColumn
            {
                get
                {
                    return this.columnWWSGPPercent;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SurveyStylesColumn
            {
                get
                {
                    return this.columnSurveyStyles;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ScoresTotalColumn
            {
                get
                {
                    return this.columnScoresTotal;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ScoresColumn
            {
                get
                {
                    return this.columnScores;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SurveyCountColumn
            {
                get
                {
                    return this.columnSurveyCount;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn POUnCompleteQtyColumn
            {
                get
                {
                    return this.columnPOUnCompleteQty;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn POCompleteQtyColumn
            {
                get
                {
                    return this.columnPOCompleteQty;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CQtyColumn
            {
                get
                {
                    return this.columnCQty;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CQtyPortionColumn
            {
                get
                {
                    return this.columnCQtyPortion;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CAmountColumn
            {
                get
                {
                    return this.columnCAmount;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CAmountPortionColumn
            {
                get
                {
                    return this.columnCAmountPortion;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CAmountSGPortionColumn
            {
                get
                {
                    return this.columnCAmountSGPortion;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CAmountETColumn
            {
                get
                {
                    return this.columnCAmountET;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CGPColumn
            {
                get
                {
                    return this.columnCGP;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CGPPortionColumn
            {
                get
                {
                    return this.columnCGPPortion;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CGPPercentColumn
            {
                get
                {
                    return this.columnCGPPercent;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CASPColumn
            {
                get
                {
                    return this.columnCASP;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn COnhandColumn
            {
                get
                {
                    return this.columnCOnhand;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CTransitColumn
            {
                get
                {
                    return this.columnCTransit;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CLast7DaysSalesQtyColumn
            {
                get
                {
                    return this.columnCLast7DaysSalesQty;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CAvgSalesQtyColumn
            {
                get
                {
                    return this.columnCAvgSalesQty;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CITOCColumn
            {
                get
                {
                    return this.columnCITOC;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CWWSQtyColumn
            {
                get
                {
                    return this.columnCWWSQty;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CWWSQtyPercentColumn
            {
                get
                {
                    return this.columnCWWSQtyPercent;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CWWSAmountColumn
            {
                get
                {
                    return this.columnCWWSAmount;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CWWSAmountETColumn
            {
                get
                {
                    return this.columnCWWSAmountET;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CWWSAmountPercentColumn
            {
                get
                {
                    return this.columnCWWSAmountPercent;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CWWSGPColumn
            {
                get
                {
                    return this.columnCWWSGP;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CWWSGPPercentColumn
            {
                get
                {
                    return this.columnCWWSGPPercent;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CSurveyStylesColumn
            {
                get
                {
                    return this.columnCSurveyStyles;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CScoresTotalColumn
            {
                get
                {
                    return this.columnCScoresTotal;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CScoresColumn
            {
                get
                {
                    return this.columnCScores;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CSurveyCountColumn
            {
                get
                {
                    return this.columnCSurveyCount;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CPOUnCompleteQtyColumn
            {
                get
                {
                    return this.columnCPOUnCompleteQty;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CPOCompleteQtyColumn
            {
                get
                {
                    return this.columnCPOCompleteQty;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DQtyPColumn
            {
                get
                {
                    return this.columnDQtyP;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DQtyPortionPColumn
            {
                get
                {
                    return this.columnDQtyPortionP;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DAmountPColumn
            {
                get
                {
                    return this.columnDAmountP;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DAmountPortionPColumn
            {
                get
                {
                    return this.columnDAmountPortionP;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DAmountSGPortionPColumn
            {
                get
                {
                    return this.columnDAmountSGPortionP;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DAmountETColumn
            {
                get
                {
                    return this.columnDAmountET;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DGPPColumn
            {
                get
                {
                    return this.columnDGPP;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DGPPortionPColumn
            {
                get
                {
                    return this.columnDGPPortionP;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DGPPercentPColumn
            {
                get
                {
                    return this.columnDGPPercentP;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DASPPColumn
            {
                get
                {
                    return this.columnDASPP;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DOnhandPColumn
            {
                get
                {
                    return this.columnDOnhandP;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DTransitPColumn
            {
                get
                {
                    return this.columnDTransitP;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DAvgSalesQtyPColumn
            {
                get
                {
                    return this.columnDAvgSalesQtyP;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DITOCPColumn
            {
                get
                {
                    return this.columnDITOCP;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DWWSQtyPercentColumn
            {
                get
                {
                    return this.columnDWWSQtyPercent;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DWWSQtyPercentPColumn
            {
                get
                {
                    return this.columnDWWSQtyPercentP;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DWWSAmountPercentColumn
            {
                get
                {
                    return this.columnDWWSAmountPercent;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DWWSAmountETPercentColumn
            {
                get
                {
                    return this.columnDWWSAmountETPercent;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DWWSAmountPercentPColumn
            {
                get
                {
                    return this.columnDWWSAmountPercentP;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DWWSGPPercentColumn
            {
                get
                {
                    return this.columnDWWSGPPercent;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DWWSGPPercentPColumn
            {
                get
                {
                    return this.columnDWWSGPPercentP;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DSurveyStylesPercentColumn
            {
                get
                {
                    return this.columnDSurveyStylesPercent;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DScoresPercentColumn
            {
                get
                {
                    return this.columnDScoresPercent;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DSurveyCountPercentColumn
            {
                get
                {
                    return this.columnDSurveyCountPercent;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DPOUnCompleteQtyPColumn
            {
                get
                {
                    return this.columnDPOUnCompleteQtyP;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DPOCompleteQtyPColumn
            {
                get
                {
                    return this.columnDPOCompleteQtyP;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count
            {
                get
                {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GenderRow this[int index]
            {
                get
                {
                    return ((GenderRow)(this.Rows[index]));
                }
            }

            public event GenderRowChangeEventHandler GenderRowChanging;

            public event GenderRowChangeEventHandler GenderRowChanged;

            public event GenderRowChangeEventHandler GenderRowDeleting;

            public event GenderRowChangeEventHandler GenderRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddGenderRow(GenderRow row)
            {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GenderRow AddGenderRow(
                        string Gender,
                        string Description,
                        int Qty,
                        decimal QtyPortion,
                        decimal Amount,
                        decimal AmountPortion,
                        decimal AmountSGPortion,
                        decimal AmountET,
                        decimal GP,
                        decimal GPPortion,
                        decimal GPPercent,
                        decimal ASP,
                        int Onhand,
                        int Transit,
                        int Last7DaysSalesQty,
                        int AvgSalesQty,
                        int ITOC,
                        decimal WWSQty,
                        decimal WWSQtyPercent,
                        decimal WWSAmount,
                        decimal WWSAmountET,
                        decimal WWSAmountPercent,
                        decimal WWSGP,
                        decimal WWSGPPercent,
                        int SurveyStyles,
                        float ScoresTotal,
                        float Scores,
                        int SurveyCount,
                        int POUnCompleteQty,
                        int POCompleteQty,
                        int CQty,
                        decimal CQtyPortion,
                        decimal CAmount,
                        decimal CAmountPortion,
                        decimal CAmountSGPortion,
                        decimal CAmountET,
                        decimal CGP,
                        decimal CGPPortion,
                        decimal CGPPercent,
                        decimal CASP,
                        int COnhand,
                        int CTransit,
                        int CLast7DaysSalesQty,
                        int CAvgSalesQty,
                        decimal CITOC,
                        int CWWSQty,
                        decimal CWWSQtyPercent,
                        decimal CWWSAmount,
                        decimal CWWSAmountET,
                        decimal CWWSAmountPercent,
                        decimal CWWSGP,
                        decimal CWWSGPPercent,
                        int CSurveyStyles,
                        float CScoresTotal,
                        float CScores,
                        int CSurveyCount,
                        int CPOUnCompleteQty,
                        int CPOCompleteQty,
                        decimal DQtyP,
                        decimal DQtyPortionP,
                        decimal DAmountP,
                        decimal DAmountPortionP,
                        decimal DAmountSGPortionP,
                        decimal DAmountET,
                        decimal DGPP,
                        decimal DGPPortionP,
                        decimal DGPPercentP,
                        decimal DASPP,
                        decimal DOnhandP,
                        decimal DTransitP,
                        decimal DAvgSalesQtyP,
                        decimal DITOCP,
                        decimal DWWSQtyPercent,
                        decimal DWWSQtyPercentP,
                        decimal DWWSAmountPercent,
                        decimal DWWSAmountETPercent,
                        decimal DWWSAmountPercentP,
                        decimal DWWSGPPercent,
                        decimal DWWSGPPercentP,
                        decimal DSurveyStylesPercent,
                        decimal DScoresPercent,
                        decimal DSurveyCountPercent,
                        decimal DPOUnCompleteQtyP,
                        decimal DPOCompleteQtyP)
            {
                GenderRow rowGenderRow = ((GenderRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Gender,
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
                        CAvgSalesQty,
                        CITOC,
                        CWWSQty,
                        CWWSQtyPercent,
                        CWWSAmount,
                        CWWSAmountET,
                        CWWSAmountPercent,
                        CWWSGP,
                        CWWSGPPercent,
                        CSurveyStyles,
                        CScoresTotal,
                        CScores,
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
                        DWWSQtyPercent,
                        DWWSQtyPercentP,
                        DWWSAmountPercent,
                        DWWSAmountETPercent,
                        DWWSAmountPercentP,
                        DWWSGPPercent,
                        DWWSGPPercentP,
                        DSurveyStylesPercent,
                        DScoresPercent,
                        DSurveyCountPercent,
                        DPOUnCompleteQtyP,
                        DPOCompleteQtyP};
                rowGenderRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowGenderRow);
                return rowGenderRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GenderRow AddGenderRow(
                        string Gender, 
                        string Description, 
                        int Qty, 
                        decimal QtyPortion, 
                        decimal Amount, 
                        decimal AmountPortion, 
                        decimal AmountSGPortion, 
                        decimal AmountET, 
                        decimal GP, 
                        decimal GPPortion, 
                        int Onhand, 
                        int Transit, 
                        int Last7DaysSalesQty, 
                        decimal WWSQty, 
                        decimal WWSAmount, 
                        decimal WWSAmountET, 
                        decimal WWSGP, 
                        int SurveyStyles, 
                        float ScoresTotal, 
                        int SurveyCount, 
                        int POUnCompleteQty, 
                        int POCompleteQty, 
                        int CQty, 
                        decimal CQtyPortion, 
                        decimal CAmount, 
                        decimal CAmountPortion, 
                        decimal CAmountSGPortion, 
                        decimal CAmountET, 
                        decimal CGP, 
                        decimal CGPPortion, 
                        decimal CASP, 
                        int COnhand, 
                        int CTransit, 
                        int CLast7DaysSalesQty, 
                        int CWWSQty, 
                        decimal CWWSAmount, 
                        decimal CWWSAmountET, 
                        decimal CWWSGP, 
                        int CSurveyStyles, 
                        float CScoresTotal, 
                        int CSurveyCount, 
                        int CPOUnCompleteQty, 
                        int CPOCompleteQty)
            {
                GenderRow rowGenderRow = ((GenderRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Gender,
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
                        CScoresTotal,
                        null,
                        CSurveyCount,
                        CPOUnCompleteQty,
                        CPOCompleteQty};
                rowGenderRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowGenderRow);
                return rowGenderRow;
            }
        }
    }

}
