/*
 * Declares the TopBottom table of the OnlineTop50DS dataset. It holds one private DataColumn field
 * per column, read-only properties that return those fields, four typed row-event handler fields,
 * its constructors and a row count. The columns form three families: current-period values,
 * C-prefixed comparison values and D-prefixed differences between them, plus TopBottom and
 * Description. The public constructors name the table "TopBottom" and call InitClass between
 * BeginInit and EndInit; only the bool constructor can also call InitExpressions. The internal
 * constructor copies table-level settings from another DataTable, and the serialization
 * constructor lets the base restore state and then calls InitVars.
 */
namespace Ixdenex.Report {
    
    
    public partial class OnlineTop50DS : global::System.Data.DataSet 
    {

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class TopBottomDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// The current-period column fields start here. Each field is private and can be read
            /// only through its property below, which holds null until the field is assigned.
            /// </summary>
            private global::System.Data.DataColumn columnTopBottom;
            
            private global::System.Data.DataColumn columnDescription;
            
            private global::System.Data.DataColumn columnQty;
            
            private global::System.Data.DataColumn columnQtyPortion;
            
            private global::System.Data.DataColumn columnAmount;
            
            private global::System.Data.DataColumn columnAmountPortion;
            
            private global::System.Data.DataColumn columnAmountSGPortion;
            
            private global::System.Data.DataColumn columnAmountET;
            
            private global::System.Data.DataColumn columnGP;
            
            private global::System.Data.DataColumn columnGPPortion;
            
            /// <summary>
            /// GPPercent, ASP, AvgSalesQty, ITOC and the WWS percentages are the names that
            /// GenderDataTable computes from sibling columns instead of storing.
            /// </summary>
            private global::System.Data.DataColumn columnGPPercent;
            
            private global::System.Data.DataColumn columnASP;
            
            private global::System.Data.DataColumn columnOnhand;
            
            private global::System.Data.DataColumn columnTransit;
            
            private global::System.Data.DataColumn columnLast7DaysSalesQty;
            
            private global::System.Data.DataColumn columnAvgSalesQty;
            
            private global::System.Data.DataColumn columnITOC;
            
            private global::System.Data.DataColumn columnWWSQty;
            
            private global::System.Data.DataColumn columnWWSQtyPercent;
            
            private global::System.Data.DataColumn columnWWSAmount;
            
            private global::System.Data.DataColumn columnWWSAmountET;
            
            private global::System.Data.DataColumn columnWWSAmountPercent;
            
            private global::System.Data.DataColumn columnWWSGP;
            
            private global::System.Data.DataColumn columnWWSGPPercent;
            
            /// <summary>
            /// Survey figures: GenderDataTable derives Scores by dividing ScoresTotal by
            /// SurveyStyles.
            /// </summary>
            private global::System.Data.DataColumn columnSurveyStyles;
            
            private global::System.Data.DataColumn columnScoresTotal;
            
            private global::System.Data.DataColumn columnScores;
            
            private global::System.Data.DataColumn columnSurveyCount;
            
            /// <summary>
            /// Purchase-order quantities, each with a C-prefixed and a D-prefixed counterpart
            /// further down.
            /// </summary>
            private global::System.Data.DataColumn columnPOUnCompleteQty;
            
            private global::System.Data.DataColumn columnPOCompleteQty;
            
            /// <summary>
            /// The comparison-period fields mirror the current-period set one for one, with a C
            /// prefix.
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
            
            private global::System.Data.DataColumn columnCASP;
            
            private global::System.Data.DataColumn columnCOnhand;
            
            private global::System.Data.DataColumn columnCTransit;
            
            private global::System.Data.DataColumn columnCLast7DaysSalesQty;
            
            private global::System.Data.DataColumn columnCAvgSalesQty;
            
            private global::System.Data.DataColumn columnCITOC;
            
            private global::System.Data.DataColumn columnCWWSQty;
            
            private global::System.Data.DataColumn columnCWWSQtyPercent;
            
            private global::System.Data.DataColumn columnCWWSAmount;
            
            private global::System.Data.DataColumn columnCWWSAmountET;
            
            private global::System.Data.DataColumn columnCWWSAmountPercent;
            
            private global::System.Data.DataColumn columnCWWSGP;
            
            private global::System.Data.DataColumn columnCWWSGPPercent;
            
            private global::System.Data.DataColumn columnCSurveyStyles;
            
            private global::System.Data.DataColumn columnCScoresTotal;
            
            private global::System.Data.DataColumn columnCScores;
            
            private global::System.Data.DataColumn columnCSurveyCount;
            
            private global::System.Data.DataColumn columnCPOUnCompleteQty;
            
            private global::System.Data.DataColumn columnCPOCompleteQty;
            
            /// <summary>
            /// The difference fields. In GenderDataTable, a name ending in P or Percent holds
            /// either a relative change or a plain subtraction, depending on its formula.
            /// </summary>
            private global::System.Data.DataColumn columnDQtyP;
            
            private global::System.Data.DataColumn columnDQtyPortionP;
            
            private global::System.Data.DataColumn columnDAmountP;
            
            private global::System.Data.DataColumn columnDAmountPortionP;
            
            private global::System.Data.DataColumn columnDAmountSGPortionP;
            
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
            /// DWWSQtyPercent and DWWSQtyPercentP are separate columns. In GenderDataTable the
            /// first compares raw WWS quantities and the second subtracts the two WWS percentages.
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
            
            private global::System.Data.DataColumn columnDPOUnCompleteQtyP;

            private global::System.Data.DataColumn columnDPOCompleteQtyP;

            /// <summary>
            /// These fields hold the handlers for the four typed row notifications. A delegate
            /// field is null until a handler is combined in, so code that invokes one must check
            /// for null first, as GenderDataTable does for its own events.
            /// </summary>
            private TopBottomRowChangeEventHandler TopBottomRowChanging;

            private TopBottomRowChangeEventHandler TopBottomRowChanged;

            private TopBottomRowChangeEventHandler TopBottomRowDeleting;

            private TopBottomRowChangeEventHandler TopBottomRowDeleted;

            /// <summary>
            /// The name is set before BeginInit, so the table is already called "TopBottom" while
            /// InitClass runs. This constructor never calls InitExpressions.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TopBottomDataTable() {
                this.TableName = "TopBottom";
                // BeginInit and EndInit bracket the setup, so the DataTable defers finishing its
                // initialization until EndInit.
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// new TopBottomDataTable(true) also calls InitExpressions; passing false gives the
            /// same steps as the parameterless constructor.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TopBottomDataTable(bool initExpressions) {
                this.TableName = "TopBottom";
                this.BeginInit();
                this.InitClass();
                // InitExpressions runs after InitClass and before EndInit, still inside the
                // initialization bracket.
                if (initExpressions)
                    InitExpressions();
                this.EndInit();
            }
            
            /// <summary>
            /// Copies table-level settings from an existing table. It does not call InitClass or
            /// InitVars, so this constructor defines no columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TopBottomDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // table.DataSet must not be null, or this dereference throws. CaseSensitive is
                // copied only when the source table differs from its dataset: a table set to true
                // under a dataset set to false gives true here, while matching values leave the
                // default.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their ToString names, so en-US against en-US leaves
                // Locale unchanged, while en-US against fr-FR copies the table's locale.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                // Namespace follows the same rule and is copied only when it differs from the
                // dataset's namespace.
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // Prefix and MinimumCapacity are copied unconditionally, whatever the dataset
                // holds.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            /// <summary>
            /// This is the deserialization path: the base constructor restores the table from info,
            /// and InitVars runs only after that restore.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected TopBottomDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                // InitVars must come after the base call because the base constructor has finished
                // restoring by this point.
                this.InitVars();
            }
            
            /// <summary>
            /// Each column property below is read-only and returns the stored field reference.
            /// Where a comment cites a formula, it is the one GenderDataTable sets for the column
            /// with the same name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TopBottomColumn {
                get {
                    return this.columnTopBottom;
                }
            }
            
            /// <summary>
            /// Description has no C-prefixed or D-prefixed counterpart.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DescriptionColumn {
                get {
                    return this.columnDescription;
                }
            }
            
            /// <summary>
            /// In the Gender formulas, current quantity is the divisor for ASP and WWSQtyPercent,
            /// and Qty 0 makes both of them 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn QtyColumn {
                get {
                    return this.columnQty;
                }
            }
            
            /// <summary>
            /// Gender formula: DQtyPortionP = QtyPortion - CQtyPortion, with no guard.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn QtyPortionColumn {
                get {
                    return this.columnQtyPortion;
                }
            }
            
            /// <summary>
            /// Gender formula: ASP = Amount/Qty, so Amount 500 with Qty 20 gives 25. Amount is also
            /// the divisor of WWSAmountPercent.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AmountColumn {
                get {
                    return this.columnAmount;
                }
            }
            
            /// <summary>
            /// Paired with CAmountPortion by a plain subtraction in DAmountPortionP.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AmountPortionColumn {
                get {
                    return this.columnAmountPortion;
                }
            }
            
            /// <summary>
            /// Paired with CAmountSGPortion by a plain subtraction in DAmountSGPortionP.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AmountSGPortionColumn {
                get {
                    return this.columnAmountSGPortion;
                }
            }
            
            /// <summary>
            /// The divisor of GPPercent; AmountET 0 gives GPPercent 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AmountETColumn {
                get {
                    return this.columnAmountET;
                }
            }
            
            /// <summary>
            /// GP is the dividend of GPPercent and the divisor of WWSGPPercent.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GPColumn {
                get {
                    return this.columnGP;
                }
            }
            
            /// <summary>
            /// Paired with CGPPortion in DGPPortionP, where GPPortion 0.4 and CGPPortion 0.35 give
            /// 0.05.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GPPortionColumn {
                get {
                    return this.columnGPPortion;
                }
            }
            
            /// <summary>
            /// Gender formula: GP/AmountET*100, which is 0 when AmountET is 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GPPercentColumn {
                get {
                    return this.columnGPPercent;
                }
            }
            
            /// <summary>
            /// Average selling price per unit: 0 when Qty is 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ASPColumn {
                get {
                    return this.columnASP;
                }
            }
            
            /// <summary>
            /// Besides its own change column, Onhand is the ITOC fallback when AvgSalesQty is 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OnhandColumn {
                get {
                    return this.columnOnhand;
                }
            }
            
            /// <summary>
            /// DTransitP measures the relative change of Transit and gives 0 when CTransit is 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TransitColumn {
                get {
                    return this.columnTransit;
                }
            }
            
            /// <summary>
            /// This seven-day total is divided by 7 to give AvgSalesQty.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Last7DaysSalesQtyColumn {
                get {
                    return this.columnLast7DaysSalesQty;
                }
            }
            
            /// <summary>
            /// Gender formula: Last7DaysSalesQty/7, so 21 gives 3.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AvgSalesQtyColumn {
                get {
                    return this.columnAvgSalesQty;
                }
            }
            
            /// <summary>
            /// Gender formula: Onhand/AvgSalesQty, so 30 on hand at 3 per day gives 10; it falls
            /// back to Onhand when the average is 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ITOCColumn {
                get {
                    return this.columnITOC;
                }
            }
            
            /// <summary>
            /// Numerator of WWSQtyPercent and the basis of the raw-quantity change DWWSQtyPercent.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WWSQtyColumn {
                get {
                    return this.columnWWSQty;
                }
            }
            
            /// <summary>
            /// WWSQty as a percentage of Qty: 30 of 120 gives 25.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WWSQtyPercentColumn {
                get {
                    return this.columnWWSQtyPercent;
                }
            }
            
            /// <summary>
            /// WWSAmount 100 of Amount 400 gives WWSAmountPercent 25.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WWSAmountColumn {
                get {
                    return this.columnWWSAmount;
                }
            }
            
            /// <summary>
            /// In GenderDataTable, only DWWSAmountETPercent reads this column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WWSAmountETColumn {
                get {
                    return this.columnWWSAmountET;
                }
            }
            
            /// <summary>
            /// Already scaled by 100 in the Gender formula, so DWWSAmountPercentP is a difference
            /// in percentage points.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WWSAmountPercentColumn {
                get {
                    return this.columnWWSAmountPercent;
                }
            }
            
            /// <summary>
            /// The numerator of WWSGPPercent, whose divisor is GP rather than WWS revenue.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WWSGPColumn {
                get {
                    return this.columnWWSGP;
                }
            }
            
            /// <summary>
            /// WWSGP/GP*100, which is 0 when GP is 0; so WWSGP 20 with GP 80 gives 25.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WWSGPPercentColumn {
                get {
                    return this.columnWWSGPPercent;
                }
            }
            
            /// <summary>
            /// The divisor of Scores; 0 makes Scores 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SurveyStylesColumn {
                get {
                    return this.columnSurveyStyles;
                }
            }
            
            /// <summary>
            /// Summed scores that Scores averages per survey style.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ScoresTotalColumn {
                get {
                    return this.columnScoresTotal;
                }
            }
            
            /// <summary>
            /// Gender formula: ScoresTotal/SurveyStyles, so 42 over 6 gives 7.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ScoresColumn {
                get {
                    return this.columnScores;
                }
            }
            
            /// <summary>
            /// Its relative change is DSurveyCountPercent, which is 0 when CSurveyCount is 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SurveyCountColumn {
                get {
                    return this.columnSurveyCount;
                }
            }

            /// <summary>
            /// Open purchase-order quantity, compared with CPOUnCompleteQty in DPOUnCompleteQtyP.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn POUnCompleteQtyColumn
            {
                get
                {
                    return this.columnPOUnCompleteQty;
                }
            }

            /// <summary>
            /// Completed purchase-order quantity, compared with CPOCompleteQty in DPOCompleteQtyP.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn POCompleteQtyColumn
            {
                get
                {
                    return this.columnPOCompleteQty;
                }
            }

            /// <summary>
            /// The comparison quantity is the divisor of DQtyP and of CWWSQtyPercent.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CQtyColumn {
                get {
                    return this.columnCQty;
                }
            }
            
            /// <summary>
            /// Subtracted from QtyPortion to give DQtyPortionP.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CQtyPortionColumn {
                get {
                    return this.columnCQtyPortion;
                }
            }
            
            /// <summary>
            /// The divisor of DAmountP and of CWWSAmountPercent.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CAmountColumn {
                get {
                    return this.columnCAmount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CAmountPortionColumn {
                get {
                    return this.columnCAmountPortion;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CAmountSGPortionColumn {
                get {
                    return this.columnCAmountSGPortion;
                }
            }
            
            /// <summary>
            /// The divisor of CGPPercent and of DAmountET.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CAmountETColumn {
                get {
                    return this.columnCAmountET;
                }
            }
            
            /// <summary>
            /// The divisor of DGPP and of CWWSGPPercent.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CGPColumn {
                get {
                    return this.columnCGP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CGPPortionColumn {
                get {
                    return this.columnCGPPortion;
                }
            }
            
            /// <summary>
            /// The comparison margin, computed like GPPercent, and subtracted from GPPercent in
            /// DGPPercentP.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CGPPercentColumn {
                get {
                    return this.columnCGPPercent;
                }
            }
            
            /// <summary>
            /// The divisor of DASPP; CASP 0 makes that change 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CASPColumn {
                get {
                    return this.columnCASP;
                }
            }
            
            /// <summary>
            /// When CAvgSalesQty is 0, CITOC falls back to COnhand.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn COnhandColumn {
                get {
                    return this.columnCOnhand;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CTransitColumn {
                get {
                    return this.columnCTransit;
                }
            }
            
            /// <summary>
            /// Divided by 7 to give CAvgSalesQty.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CLast7DaysSalesQtyColumn {
                get {
                    return this.columnCLast7DaysSalesQty;
                }
            }
            
            /// <summary>
            /// The divisor of CITOC and of DAvgSalesQtyP.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CAvgSalesQtyColumn {
                get {
                    return this.columnCAvgSalesQty;
                }
            }
            
            /// <summary>
            /// The comparison ITOC, computed like ITOC and used as the divisor of DITOCP.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CITOCColumn {
                get {
                    return this.columnCITOC;
                }
            }
            
            /// <summary>
            /// The divisor of CWWSQtyPercent and of DWWSQtyPercent.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CWWSQtyColumn {
                get {
                    return this.columnCWWSQty;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CWWSQtyPercentColumn {
                get {
                    return this.columnCWWSQtyPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CWWSAmountColumn {
                get {
                    return this.columnCWWSAmount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CWWSAmountETColumn {
                get {
                    return this.columnCWWSAmountET;
                }
            }
            
            /// <summary>
            /// The comparison WWS revenue share, already scaled by 100.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CWWSAmountPercentColumn {
                get {
                    return this.columnCWWSAmountPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CWWSGPColumn {
                get {
                    return this.columnCWWSGP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CWWSGPPercentColumn {
                get {
                    return this.columnCWWSGPPercent;
                }
            }
            
            /// <summary>
            /// The divisor of CScores and of DSurveyStylesPercent.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CSurveyStylesColumn {
                get {
                    return this.columnCSurveyStyles;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CScoresTotalColumn {
                get {
                    return this.columnCScoresTotal;
                }
            }
            
            /// <summary>
            /// The comparison average score; as the divisor of DScoresPercent it makes that change
            /// 0 when it is 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CScoresColumn {
                get {
                    return this.columnCScores;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CSurveyCountColumn {
                get {
                    return this.columnCSurveyCount;
                }
            }

            /// <summary>
            /// The comparison open purchase-order quantity; 0 makes DPOUnCompleteQtyP 0.
            /// </summary>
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
            
            /// <summary>
            /// (Qty-CQty)/CQty: 120 against 100 gives 0.2.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DQtyPColumn {
                get {
                    return this.columnDQtyP;
                }
            }
            
            /// <summary>
            /// A plain difference of the two quantity portions.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DQtyPortionPColumn {
                get {
                    return this.columnDQtyPortionP;
                }
            }
            
            /// <summary>
            /// (Amount-CAmount)/CAmount, so 450 against 500 gives -0.1.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DAmountPColumn {
                get {
                    return this.columnDAmountP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DAmountPortionPColumn {
                get {
                    return this.columnDAmountPortionP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DAmountSGPortionPColumn {
                get {
                    return this.columnDAmountSGPortionP;
                }
            }
            
            /// <summary>
            /// Despite the missing P, this is still a relative change:
            /// (AmountET-CAmountET)/CAmountET.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DAmountETColumn {
                get {
                    return this.columnDAmountET;
                }
            }
            
            /// <summary>
            /// (GP-CGP)/CGP, which is 0 when CGP is 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DGPPColumn {
                get {
                    return this.columnDGPP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DGPPortionPColumn {
                get {
                    return this.columnDGPPortionP;
                }
            }
            
            /// <summary>
            /// GPPercent 25 against CGPPercent 20 gives 5 percentage points.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DGPPercentPColumn {
                get {
                    return this.columnDGPPercentP;
                }
            }
            
            /// <summary>
            /// (ASP-CASP)/CASP: ASP 25 against CASP 20 gives 0.25.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DASPPColumn {
                get {
                    return this.columnDASPP;
                }
            }
            
            /// <summary>
            /// (Onhand-COnhand)/COnhand, which is 0 when COnhand is 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DOnhandPColumn {
                get {
                    return this.columnDOnhandP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DTransitPColumn {
                get {
                    return this.columnDTransitP;
                }
            }

            /// <summary>
            /// Relative change of the daily averages: 3 against 2 gives 0.5.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DAvgSalesQtyPColumn {
                get {
                    return this.columnDAvgSalesQtyP;
                }
            }
            
            /// <summary>
            /// (ITOC-CITOC)/CITOC, with both inputs calculated.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DITOCPColumn {
                get {
                    return this.columnDITOCP;
                }
            }

            /// <summary>
            /// Compares the raw WWS quantities, not the percentages: 30 against 20 gives 0.5.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DWWSQtyPercentColumn {
                get {
                    return this.columnDWWSQtyPercent;
                }
            }
            
            /// <summary>
            /// The difference of the two WWS quantity percentages: 25 minus 20 gives 5.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DWWSQtyPercentPColumn {
                get {
                    return this.columnDWWSQtyPercentP;
                }
            }
            
            /// <summary>
            /// (WWSAmount-CWWSAmount)/CWWSAmount, which is 0 when CWWSAmount is 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DWWSAmountPercentColumn {
                get {
                    return this.columnDWWSAmountPercent;
                }
            }
            
            /// <summary>
            /// (WWSAmountET-CWWSAmountET)/CWWSAmountET, which is 0 when the comparison is 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DWWSAmountETPercentColumn {
                get {
                    return this.columnDWWSAmountETPercent;
                }
            }
            
            /// <summary>
            /// The difference of the two WWS revenue percentages, with no guard.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DWWSAmountPercentPColumn {
                get {
                    return this.columnDWWSAmountPercentP;
                }
            }
            
            /// <summary>
            /// (WWSGP-CWWSGP)/CWWSGP, which is 0 when CWWSGP is 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DWWSGPPercentColumn {
                get {
                    return this.columnDWWSGPPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DWWSGPPercentPColumn {
                get {
                    return this.columnDWWSGPPercentP;
                }
            }
            
            /// <summary>
            /// Relative change in surveyed styles: 12 against 10 gives 0.2.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DSurveyStylesPercentColumn {
                get {
                    return this.columnDSurveyStylesPercent;
                }
            }
            
            /// <summary>
            /// Relative change of two calculated averages: Scores 7 against CScores 5 gives 0.4.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DScoresPercentColumn {
                get {
                    return this.columnDScoresPercent;
                }
            }
            
            /// <summary>
            /// (SurveyCount-CSurveyCount)/CSurveyCount, which is 0 when CSurveyCount is 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DSurveyCountPercentColumn {
                get {
                    return this.columnDSurveyCountPercent;
                }
            }

            /// <summary>
            /// Relative change in open purchase-order quantity: 80 against 100 gives -0.2.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DPOUnCompleteQtyPColumn
            {
                get
                {
                    return this.columnDPOUnCompleteQtyP;
                }
            }

            /// <summary>
            /// Relative change in completed purchase-order quantity, which is 0 when CPOCompleteQty
            /// is 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DPOCompleteQtyPColumn
            {
                get
                {
                    return this.columnDPOCompleteQtyP;
                }
            }
            
            /// <summary>
            /// Browsable(false) hides this from designer property grids. The value is simply
            /// Rows.Count, so an empty table gives 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
        }
    }
}
