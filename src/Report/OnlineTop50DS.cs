/*
 * Assigns computed formulas to the derived columns of eight tables in this DataSet: Style, Total,
 * Design, StyleType, StyleDetail, Gender, TopBottom and Garment. Each formula is stored in a
 * DataColumn.Expression, so every value is computed from other columns of the same row whenever it
 * is read and cannot be written directly. Many formulas are ratios guarded by iif(x<>0, ...,
 * fallback) so that a zero divisor gives a fixed fallback instead of a division. Some formulas
 * read other computed columns, so values feed through from base columns to averages, rates and
 * then differences.
 */
namespace Ixdenex.Report {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class OnlineTop50DS : global::System.Data.DataSet {
        /// <summary>
        /// Runs once over the already constructed table objects; every table property it touches
        /// must be non-null, or the first access throws a NullReferenceException. Setting an
        /// Expression that names a column the table lacks makes DataColumn throw when the line
        /// runs. A formula that refers back to itself through a chain of expressions is also
        /// rejected when set. The debugger attribute makes the debugger step over this method by
        /// default.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private void InitExpressions() {
            // Average selling price per unit for a Style row. For example, Amount 200 and Qty 4
            // give 50. Qty 0 gives 0 rather than a division.
            this.Style.ASPColumn.Expression = "iif(Qty<>0, Amount/Qty, 0)";
            // Per-item cost: CostTotal spread over ItemCount. For example, CostTotal 90 and
            // ItemCount 3 give 30. An ItemCount of zero gives 0.
            this.Style.CostColumn.Expression = "iif( ItemCount<>0, CostTotal/ItemCount, 0 )";
            // Divides stock by the daily average from the next line, so it is a stock-cover figure
            // in days. For example, Last7DaysSalesQty 14 gives AvgSalesQty 2, and Onhand 30 then
            // gives 15. With no recent sales the result is Onhand itself, not 0.
            this.Style.ITOCColumn.Expression = "iif(AvgSalesQty<>0, Onhand/AvgSalesQty, Onhand)";
            // Daily average over a fixed seven-day window. ITOC, DAvgSalesQtyPercent and, through
            // ITOC, CITOCPercent all read this column, so a change here moves those too.
            this.Style.AvgSalesQtyColumn.Expression = "Last7DaysSalesQty/7";
            // Share of quantity from the WWS columns, scaled to a percentage. For example, WWSQty
            // 5 and Qty 20 give 25, not 0.25.
            this.Style.WWSQtyPercentColumn.Expression = "iif(Qty<>0, WWSQty/Qty*100, 0)";
            // Same percentage scaling as the quantity share, applied to amount. For example,
            // WWSAmount 30 and Amount 120 give 25.
            this.Style.WWSAmountPercentColumn.Expression = "iif(Amount<>0, WWSAmount/Amount*100, 0)";
            // Percentage share of GP. A GP of zero gives 0, and a negative GP flips the sign of
            // the share.
            this.Style.WWSGPPercentColumn.Expression = "iif(GP<>0, WWSGP/GP*100, 0)";
            this.Style.ScoresColumn.Expression = "iif( SurveyCount<>0, ScoresTotal/SurveyItems, 0 )";
            // The C-prefixed columns repeat the unprefixed formulas over the matching C-prefixed
            // source columns. The D columns below compare each pair.
            this.Style.CASPColumn.Expression = "iif(CQty<>0, CAmount/CQty, 0)";
            this.Style.CCostColumn.Expression = "iif( ItemCount<>0, CCostTotal/ItemCount, 0 )";
            this.Style.CITOCColumn.Expression = "iif(CAvgSalesQty<>0, COnhand/CAvgSalesQty, 0)";
            // Same fixed seven-day divisor as the unprefixed average. CITOC and
            // DAvgSalesQtyPercent depend on it.
            this.Style.CAvgSalesQtyColumn.Expression = "CLast7DaysSalesQty/7";
            this.Style.CWWSQtyPercentColumn.Expression = "iif(CQty<>0, CWWSQty/CQty*100, 0)";
            this.Style.CWWSAmountPercentColumn.Expression = "iif(CAmount<>0,CWWSAmount/CAmount*100,0)";
            this.Style.CWWSGPPercentColumn.Expression = "iif(CGP<>0, CWWSGP/CGP*100, 0)";
            this.Style.CScoresColumn.Expression = "iif( CSurveyCount<>0, CScoresTotal/CSurveyItems, 0 )";
            // D columns of this form are relative changes kept as fractions, not multiplied by
            // 100. For example, Qty 120 and CQty 100 give 0.2. A CQty of zero gives 0, so a rise
            // from nothing shows as no change.
            this.Style.DQtyPercentColumn.Expression = "iif(CQty<>0,(Qty-CQty)/CQty,0)";
            // A plain difference of two percentage columns, measured in points. It needs no zero
            // guard because it never divides.
            this.Style.DQtyPercentPColumn.Expression = "(QtyPercent-CqtyPercent)";
            // Relative change in Amount against CAmount. For example, 150 against 200 gives -0.25.
            // A CAmount of zero gives 0.
            this.Style.DAmountPercentColumn.Expression = "iif( CAmount<>0, (Amount-CAmount)/CAmount,0 )";
            this.Style.DAmountETPercentColumn.Expression = "iif(CAmountET<>0, (AmountET-CAmountET)/CAmountEt,0)";
            // Compares two computed columns, ASP and CASP, so it is recomputed whenever Qty,
            // Amount, CQty or CAmount change.
            this.Style.DASPPercentColumn.Expression = "iif( CASP<>0, (ASP-CASP)/CASP, 0 )";
            this.Style.DCostPercentColumn.Expression = "iif( CCost<>0, (Cost-CCost)/CCost,0 )";
            // Relative change in GP. For example, GP 60 against CGP 40 gives 0.5.
            this.Style.DGPPercentColumn.Expression = "iif( CGP<>0, (GP-CGP)/CGP,0 )";
            this.Style.DGPPercntPColumn.Expression = "(GPPercent-CGPPercent)";
            // Subtraction only, with no parentheses or guard. If either portion is null the result
            // is null.
            this.Style.DSalesPortionPColumn.Expression = "SalesPortion-CSalesPortion";
            this.Style.DSalesSGPortionPColumn.Expression = "SalesSGPortion-CSalesSGPortion";
            // Relative change in stock. For example, Onhand 80 against COnhand 100 gives -0.2.
            this.Style.DOnhandPercentColumn.Expression = "iif( COnhand<>0, (Onhand-COnhand)/COnhand,0 )";
            this.Style.DOnhandPercentPColumn.Expression = "(OnhandPercent-COnhandPercent)";
            this.Style.DTransitPercentColumn.Expression = "iif( CTransit<>0, (Transit-CTransit)/CTransit,0 )";
            // Chains through both daily averages. For example, Last7DaysSalesQty 21 and
            // CLast7DaysSalesQty 14 give 3 and 2, and so 0.5 here.
            this.Style.DAvgSalesQtyPercentColumn.Expression = "iif( CAvgSalesQty<>0,(AvgSalesQty-CAvgSalesQty)/CAvgSalesQty,0 )";
            this.Style.DWWSQtyPercentColumn.Expression = "iif(CWWSQty<>0,(WWSQty-CWWSQty)/CWWSQty,0)";
            this.Style.DWWSQtyPercentPColumn.Expression = "(WWSQtyPercent-CWWSQtyPercent)";
            // Same fraction-style relative change as the other D columns, here over the WWS amount
            // pair.
            this.Style.DWWSAmountPercentColumn.Expression = "iif( CWWSAmount<>0, (WWSAmount-CWWSAmount)/CWWSAmount,0 )";
            this.Style.DWWSAmountETPercentColumn.Expression = "iif( CWWSAmountET<>0, (WWSAmountET-CWWSAmountET)/CWWSAmountET,0 )";
            // Difference between two computed percentage columns, in points. For example, 30 minus
            // 25 gives 5.
            this.Style.DWWSAmountPercentPColumn.Expression = "WWSAmountPercent-CWWSAmountPercent";
            this.Style.DWWSGPPercentColumn.Expression = "iif( CWWSGP<>0, (WWSGP-CWWSGP)/CWWSGP,0 )";
            this.Style.DWWSGPPercentPColumn.Expression = "WWSGPPercent - CWWSGPPercent";
            // Compares the computed Scores and CScores columns, so it follows any change to their
            // formulas above.
            this.Style.DScoresPercentColumn.Expression = "iif( CScores<>0, (Scores-CScores)/CScores,0 )";
            this.Style.DSurveyCountPercentColumn.Expression = "iif( CSurveyCount<>0, (SurveyCount-CSurveyCount)/CSurveyCount,0 )";
            // Relative change in the uncomplete PO quantity. For example, 40 against 50 gives
            // -0.2. A zero in the C column gives 0.
            this.Style.DPOUnCompleteQtyPColumn.Expression = "iif( CPOUnCompleteQty<>0, ( POUnCompleteQty-CPOUnCompleteQty)/ CPOUnCompleteQty,0 )";
            this.Style.DPOCompleteQtyPColumn.Expression = "iif( CPOCompleteQty<>0, ( POCompleteQty-CPOCompleteQty)/ CPOCompleteQty,0 )";
            // The deepest chain in the Style table: Last7DaysSalesQty feeds AvgSalesQty, that
            // feeds ITOC, and ITOC feeds this relative change. The same holds on the C side.
            this.Style.CITOCPercentColumn.Expression = "iif( CITOC<>0, (ITOC-CITOC)/CITOC,0 )";
            // Margin percentage for a Total row. The ×100 sits outside iif, so a zero AmountET
            // still gives 0. For example, GP 30 and AmountET 120 give 25.
            this.Total.GPPercentColumn.Expression = "iif(AmountET<>0, GP/AmountET, 0)*100";
            // The Total table's formulas, from here to the end of its block, match those given to
            // Design, StyleType, Gender, TopBottom and Garment below, apart from small spacing
            // differences.
            this.Total.ASPColumn.Expression = "iif(Qty<>0, Amount/Qty, 0)";
            this.Total.AvgSalesQtyColumn.Expression = "Last7DaysSalesQty/7";
            // As in Style, no recent sales makes the stock-cover figure fall back to Onhand.
            this.Total.ITOCColumn.Expression = "iif(AvgSalesQty<>0, Onhand/AvgSalesQty,Onhand)";
            this.Total.WWSQtyPercentColumn.Expression = "iif(Qty<>0, WWSQty/Qty*100, 0)";
            this.Total.WWSAmountPercentColumn.Expression = "iif(Amount<>0, WWSAmount/Amount*100, 0)";
            this.Total.WWSGPPercentColumn.Expression = "iif(GP<>0, WWSGP/GP*100, 0)";
            // Average score per surveyed style: ScoresTotal divided by SurveyStyles. For example,
            // 36 over 4 gives 9. Zero styles give 0.
            this.Total.ScoresColumn.Expression = "iif(SurveyStyles<>0, ScoresTotal/SurveyStyles,0)";
            // Margin percentage for the C columns, with the ×100 outside the guard. For example,
            // CGP 20 and CAmountET 100 give 20.
            this.Total.CGPPercentColumn.Expression = "iif(CAmountET<>0, CGP/CAmountET, 0)*100";
            this.Total.CAvgSalesQtyColumn.Expression = "CLast7DaysSalesQty/7";
            // The C stock-cover figure also falls back to COnhand when CAvgSalesQty is zero.
            this.Total.CITOCColumn.Expression = "iif(CAvgSalesQty<>0, COnhand/CAvgSalesQty,COnhand)";
            this.Total.CWWSQtyPercentColumn.Expression = "iif(CQty<>0, CWWSQty/CQty*100, 0)";
            this.Total.CWWSAmountPercentColumn.Expression = "iif(CAmount<>0,CWWSAmount/CAmount*100,0)";
            this.Total.CWWSGPPercentColumn.Expression = "iif(CGP<>0, CWWSGP/CGP*100, 0)";
            this.Total.CScoresColumn.Expression = "iif(CSurveyStyles<>0, CScoresTotal/CSurveyStyles,0)";
            // Relative change kept as a fraction. For example, Qty 90 against CQty 100 gives -0.1.
            this.Total.DQtyPColumn.Expression = "iif(CQty<>0, (Qty-CQty)/CQty,0)";
            // Portion difference in points, with no division.
            this.Total.DQtyPortionPColumn.Expression = "(QtyPortion-CQtyPortion)";
            this.Total.DAmountPColumn.Expression = "iif( CAmount<>0, (Amount-CAmount)/CAmount, 0 )";
            this.Total.DAmountPortionPColumn.Expression = "(AmountPortion - CAmountPortion)";
            this.Total.DAmountSGPortionPColumn.Expression = "(AmountSGPortion - CAmountSGPortion)";
            // Relative change in AmountET against CAmountET. A zero CAmountET gives 0.
            this.Total.DAmountETColumn.Expression = "iif( CAmountET<>0, (AmountET-CAmountET)/CAmountET, 0 )";
            this.Total.DGPPColumn.Expression = "iif(CGP<>0,(GP-CGP)/CGP,0)";
            this.Total.DGPPortionPColumn.Expression = "(GPPortion-CGPPortion)";
            // Compares the two computed margins. For example, GPPercent 25 and CGPPercent 20 give
            // 5 points.
            this.Total.DGPPercentPColumn.Expression = "(GPPercent - CGPPercent)";
            // Reads the computed ASP and CASP, which are themselves guarded, so a zero Qty feeds 0
            // into this comparison.
            this.Total.DASPPColumn.Expression = "iif(CASP<>0, (ASP-CASP)/CASP, 0)";
            this.Total.DOnhandPColumn.Expression = "iif( COnhand<>0, (Onhand-COnhand)/COnhand, 0 )";
            this.Total.DTransitPColumn.Expression = "iif( CTransit<>0, (Transit-CTransit)/CTransit, 0 )";
            this.Total.DAvgSalesQtyPColumn.Expression = "iif( CAvgSalesQty<>0, (AvgSalesQty-CAvgSalesQty)/CAvgSalesQty, 0 )";
            // Chains stock cover through the seven-day averages on both sides. If either side
            // falls back to its Onhand value, this ratio compares those raw stock figures instead.
            this.Total.DITOCPColumn.Expression = "iif(CITOC<>0, (ITOC-CITOC)/CITOC, 0)";
            this.Total.DWWSQtyPercentColumn.Expression = "iif(CWWSQty<>0,(WWSQty-CWWSQty)/CWWSQty,0)";
            this.Total.DWWSQtyPercentPColumn.Expression = "(WWSQtyPercent-CWWSQtyPercent)";
            this.Total.DWWSAmountPercentColumn.Expression = "iif( CWWSAmount<>0, (WWSAmount-CWWSAmount)/CWWSAmount,0 )";
            // Same fraction-style relative change, applied to the WWS amount excluding tax.
            this.Total.DWWSAmountETPercentColumn.Expression = "iif( CWWSAmountET<>0, (WWSAmountET-CWWSAmountET)/CWWSAmountET,0 )";
            this.Total.DWWSAmountPercentPColumn.Expression = "WWSAmountPercent-CWWSAmountPercent";
            this.Total.DWWSGPPercentColumn.Expression = "iif( CWWSGP<>0, (WWSGP-CWWSGP)/CWWSGP,0 )";
            this.Total.DWWSGPPercentPColumn.Expression = "WWSGPPercent - CWWSGPPercent";
            // Relative change in the count of surveyed styles, which is also the divisor used by
            // Scores and CScores.
            this.Total.DSurveyStylesPercentColumn.Expression = "iif( CSurveyStyles<>0, (SurveyStyles-CSurveyStyles)/CSurveyStyles,0 )";
            this.Total.DScoresPercentColumn.Expression = "iif( CScores<>0, (Scores-CScores)/CScores,0 )";
            this.Total.DSurveyCountPercentColumn.Expression = "iif( CSurveyCount<>0, (SurveyCount-CSurveyCount)/CSurveyCount,0 )";
            this.Total.DPOUnCompleteQtyPColumn.Expression = "iif( CPOUnCompleteQty<>0, ( POUnCompleteQty-CPOUnCompleteQty)/ CPOUnCompleteQty,0 )";
            // Last expression for Total. Its formula text is the same as the line used for the
            // other tables.
            this.Total.DPOCompleteQtyPColumn.Expression = "iif( CPOCompleteQty<>0, ( POCompleteQty-CPOCompleteQty)/ CPOCompleteQty,0 )";
            // Design gets the Total set of formulas. They are listed in a slightly different
            // order, which is harmless because expressions refer to columns by name, not by
            // position.
            this.Design.GPPercentColumn.Expression = "iif(AmountET<>0, GP/AmountET, 0)*100";
            this.Design.ASPColumn.Expression = "iif(Qty<>0, Amount/Qty, 0)";
            this.Design.AvgSalesQtyColumn.Expression = "Last7DaysSalesQty/7";
            this.Design.ITOCColumn.Expression = "iif(AvgSalesQty<>0, Onhand/AvgSalesQty, Onhand)";
            this.Design.WWSQtyPercentColumn.Expression = "iif(Qty<>0, WWSQty/Qty*100, 0)";
            this.Design.WWSAmountPercentColumn.Expression = "iif(Amount<>0, WWSAmount/Amount*100, 0)";
            this.Design.WWSGPPercentColumn.Expression = "iif(GP<>0, WWSGP/GP*100, 0)";
            // Scores divides by SurveyStyles, the same as in Total.
            this.Design.ScoresColumn.Expression = "iif(SurveyStyles<>0, ScoresTotal/SurveyStyles,0)";
            this.Design.CGPPercentColumn.Expression = "iif(CAmountET<>0, CGP/CAmountET, 0)*100";
            this.Design.CAvgSalesQtyColumn.Expression = "CLast7DaysSalesQty/7";
            this.Design.CITOCColumn.Expression = "iif(CAvgSalesQty<>0, COnhand/CAvgSalesQty,COnhand)";
            this.Design.CWWSQtyPercentColumn.Expression = "iif(CQty<>0, CWWSQty/CQty*100, 0)";
            this.Design.CWWSAmountPercentColumn.Expression = "iif(CAmount<>0,CWWSAmount/CAmount*100,0)";
            this.Design.CWWSGPPercentColumn.Expression = "iif(CGP<>0, CWWSGP/CGP*100, 0)";
            this.Design.CScoresColumn.Expression = "iif(CSurveyStyles<>0, CScoresTotal/CSurveyStyles,0)";
            // Fractional relative change in Qty, as in the other tables.
            this.Design.DQtyPColumn.Expression = "iif(CQty<>0, (Qty-CQty)/CQty,0)";
            this.Design.DQtyPortionPColumn.Expression = "(QtyPortion-CQtyPortion)";
            this.Design.DAmountPColumn.Expression = "iif( CAmount<>0, (Amount-CAmount)/CAmount, 0 )";
            this.Design.DAmountPortionPColumn.Expression = "(AmountPortion - CAmountPortion)";
            this.Design.DAmountSGPortionPColumn.Expression = "AmountSGPortion - CAmountSGPortion";
            this.Design.DAmountETColumn.Expression = "iif( CAmountET<>0, (AmountET-CAmountET)/CAmountET, 0 )";
            this.Design.DGPPColumn.Expression = "iif(CGP<>0,(GP-CGP)/CGP,0)";
            this.Design.DGPPortionPColumn.Expression = "(GPPortion-CGPPortion)";
            this.Design.DGPPercentPColumn.Expression = "(GPPercent - CGPPercent)";
            this.Design.DASPPColumn.Expression = "iif(CASP<>0, (ASP-CASP)/CASP, 0)";
            // Placed before the transit and stock lines here. The order of assignment does not
            // change the results.
            this.Design.DAvgSalesQtyPColumn.Expression = "iif( CAvgSalesQty<>0, (AvgSalesQty-CAvgSalesQty)/CAvgSalesQty, 0 )";
            this.Design.DTransitPColumn.Expression = "iif( CTransit<>0, (Transit-CTransit)/CTransit, 0 )";
            this.Design.DOnhandPColumn.Expression = "iif( COnhand<>0, (Onhand-COnhand)/COnhand, 0 )";
            // Stock-cover comparison built on the computed ITOC and CITOC columns.
            this.Design.DITOCPColumn.Expression = "iif(CITOC<>0, (ITOC-CITOC)/CITOC, 0)";
            this.Design.DWWSQtyPercentColumn.Expression = "iif(CWWSQty<>0,(WWSQty-CWWSQty)/CWWSQty,0)";
            this.Design.DWWSQtyPercentPColumn.Expression = "(WWSQtyPercent-CWWSQtyPercent)";
            this.Design.DWWSAmountPercentColumn.Expression = "iif( CWWSAmount<>0, (WWSAmount-CWWSAmount)/CWWSAmount,0 )";
            this.Design.DWWSAmountETPercentColumn.Expression = "iif( CWWSAmountET<>0, (WWSAmountET-CWWSAmountET)/CWWSAmountET,0 )";
            this.Design.DWWSAmountPercentPColumn.Expression = "WWSAmountPercent-CWWSAmountPercent";
            this.Design.DWWSGPPercentColumn.Expression = "iif( CWWSGP<>0, (WWSGP-CWWSGP)/CWWSGP,0 )";
            this.Design.DSurveyStylesPercentColumn.Expression = "iif( CSurveyStyles<>0, (SurveyStyles-CSurveyStyles)/CSurveyStyles,0 )";
            this.Design.DScoresPercentColumn.Expression = "iif( CScores<>0, (Scores-CScores)/CScores,0 )";
            this.Design.DSurveyCountPercentColumn.Expression = "iif( CSurveyCount<>0, (SurveyCount-CSurveyCount)/CSurveyCount,0 )";
            // Set after the survey lines in this table. As with the other reordered lines, only
            // the formula matters, not where it is assigned.
            this.Design.DWWSGPPercentPColumn.Expression = "WWSGPPercent - CWWSGPPercent";
            this.Design.DPOUnCompleteQtyPColumn.Expression = "iif( CPOUnCompleteQty<>0, ( POUnCompleteQty-CPOUnCompleteQty)/ CPOUnCompleteQty,0 )";
            // Closes the Design block with the completed-PO relative change.
            this.Design.DPOCompleteQtyPColumn.Expression = "iif( CPOCompleteQty<>0, ( POCompleteQty-CPOCompleteQty)/ CPOCompleteQty,0 )";
            // StyleType receives the same formula set as Total and Design, starting with the
            // margin percentage scaled by 100.
            this.StyleType.GPPercentColumn.Expression = "iif(AmountET<>0, GP/AmountET, 0)*100";
            this.StyleType.ASPColumn.Expression = "iif(Qty<>0, Amount/Qty, 0)";
            this.StyleType.AvgSalesQtyColumn.Expression = "Last7DaysSalesQty/7";
            this.StyleType.ITOCColumn.Expression = "iif(AvgSalesQty<>0, Onhand/AvgSalesQty, Onhand)";
            this.StyleType.WWSQtyPercentColumn.Expression = "iif(Qty<>0, WWSQty/Qty*100, 0)";
            this.StyleType.WWSAmountPercentColumn.Expression = "iif(Amount<>0, WWSAmount/Amount*100, 0)";
            this.StyleType.WWSGPPercentColumn.Expression = "iif(GP<>0, WWSGP/GP*100, 0)";
            // Average score per surveyed style, guarded against zero SurveyStyles.
            this.StyleType.ScoresColumn.Expression = "iif(SurveyStyles<>0, ScoresTotal/SurveyStyles,0)";
            this.StyleType.CGPPercentColumn.Expression = "iif(CAmountET<>0, CGP/CAmountET, 0)*100";
            this.StyleType.CAvgSalesqtyColumn.Expression = "CLast7DaysSalesQty/7";
            this.StyleType.CITOCColumn.Expression = "iif(CAvgSalesQty<>0, COnhand/CAvgSalesQty,COnhand)";
            this.StyleType.CWWSQtyPercentColumn.Expression = "iif(CQty<>0, CWWSQty/CQty*100, 0)";
            this.StyleType.CWWSAmountPercentColumn.Expression = "iif(CAmount<>0,CWWSAmount/CAmount*100,0)";
            this.StyleType.CWWSGPPercentColumn.Expression = "iif(CGP<>0, CWWSGP/CGP*100, 0)";
            this.StyleType.CScoresColumn.Expression = "iif(CSurveyStyles<>0, CScoresTotal/CSurveyStyles,0)";
            // Fractional relative change in Qty for StyleType rows.
            this.StyleType.DQtyPColumn.Expression = "iif(CQty<>0, (Qty-CQty)/CQty,0)";
            this.StyleType.DQtyPortionPColumn.Expression = "(QtyPortion-CQtyPortion)";
            this.StyleType.DAmountPColumn.Expression = "iif( CAmount<>0, (Amount-CAmount)/CAmount, 0 )";
            this.StyleType.DAmountPortionPColumn.Expression = "(AmountPortion - CAmountPortion)";
            this.StyleType.DAmountSGPortionPColumn.Expression = "AmountSGPortion - CAmountSGPortion";
            this.StyleType.DAmountETColumn.Expression = "iif( CAmountET<>0, (AmountET-CAmountET)/CAmountET, 0 )";
            // Relative change in GP. For example, GP 45 against CGP 50 gives -0.1.
            this.StyleType.DGPPColumn.Expression = "iif(CGP<>0,(GP-CGP)/CGP,0)";
            this.StyleType.DGPPortionPColumn.Expression = "(GPPortion-CGPPortion)";
            this.StyleType.DGPPercentPColumn.Expression = "(GPPercent - CGPPercent)";
            this.StyleType.DASPPColumn.Expression = "iif(CASP<>0, (ASP-CASP)/CASP, 0)";
            this.StyleType.DOnhandPColumn.Expression = "iif( COnhand<>0, (Onhand-COnhand)/COnhand, 0 )";
            this.StyleType.DTransitPColumn.Expression = "iif( CTransit<>0, (Transit-CTransit)/CTransit, 0 )";
            this.StyleType.DAvgSalesQtyPColumn.Expression = "iif( CAvgSalesQty<>0, (AvgSalesQty-CAvgSalesQty)/CAvgSalesQty, 0 )";
            // Stock-cover change, dependent on the daily-average columns through ITOC and CITOC.
            this.StyleType.DITOCPColumn.Expression = "iif(CITOC<>0, (ITOC-CITOC)/CITOC, 0)";
            this.StyleType.DWWSQtyPercentColumn.Expression = "iif(CWWSQty<>0,(WWSQty-CWWSQty)/CWWSQty,0)";
            this.StyleType.DWWSQtyPercentPColumn.Expression = "(WWSQtyPercent-CWWSQtyPercent)";
            this.StyleType.DWWSAmountPercentColumn.Expression = "iif( CWWSAmount<>0, (WWSAmount-CWWSAmount)/CWWSAmount,0 )";
            this.StyleType.DWWSAmountETPercentColumn.Expression = "iif( CWWSAmountET<>0, (WWSAmountET-CWWSAmountET)/CWWSAmountET,0 )";
            this.StyleType.DWWSAmountPercentPColumn.Expression = "WWSAmountPercent-CWWSAmountPercent";
            this.StyleType.DWWSGPPercentColumn.Expression = "iif( CWWSGP<>0, (WWSGP-CWWSGP)/CWWSGP,0 )";
            // Change in surveyed-style count, as in Total.
            this.StyleType.DSurveyStylesPercentColumn.Expression = "iif( CSurveyStyles<>0, (SurveyStyles-CSurveyStyles)/CSurveyStyles,0 )";
            this.StyleType.DScoresPercentColumn.Expression = "iif( CScores<>0, (Scores-CScores)/CScores,0 )";
            this.StyleType.DSurveyCountPercentColumn.Expression = "iif( CSurveyCount<>0, (SurveyCount-CSurveyCount)/CSurveyCount,0 )";
            this.StyleType.DWWSGPPercentPColumn.Expression = "WWSGPPercent - CWWSGPPercent";
            this.StyleType.DPOUnCompleteQtyPColumn.Expression = "iif( CPOUnCompleteQty<>0, ( POUnCompleteQty-CPOUnCompleteQty)/ CPOUnCompleteQty,0 )";
            // Completed-PO change closes the StyleType block.
            this.StyleType.DPOCompleteQtyPColumn.Expression = "iif( CPOCompleteQty<>0, ( POCompleteQty-CPOCompleteQty)/ CPOCompleteQty,0 )";
            // StyleDetail gets only base and C-side ratios: no margin, score or D comparison
            // columns are set for it.
            this.StyleDetail.ASPColumn.Expression = "iif(Qty<>0, Amount/Qty, 0)";
            this.StyleDetail.AvgSalesQtyColumn.Expression = "Last7DaysSalesQty/7";
            // Same stock-cover formula as elsewhere, falling back to Onhand when there are no
            // recent sales.
            this.StyleDetail.ITOCColumn.Expression = "iif(AvgSalesQty<>0, Onhand/AvgSalesQty, Onhand)";
            // Unlike every other table, the StyleDetail WWS shares are not multiplied by 100. For
            // example, WWSQty 5 and Qty 20 give 0.25 here, while the same inputs give 25 in Style
            // or Total.
            this.StyleDetail.WWSQtyPercentColumn.Expression = "iif(Qty<>0, WWSQty/Qty, 0)";
            // Amount share kept as a fraction. For example, 30 over 120 gives 0.25.
            this.StyleDetail.WWSAmountPercentColumn.Expression = "iif(Amount<>0, WWSAmount/Amount, 0)";
            this.StyleDetail.WWSGPPercentColumn.Expression = "iif(GP<>0, WWSGP/GP, 0)";
            // C-side average selling price. For example, CAmount 300 and CQty 6 give 50.
            this.StyleDetail.CASPColumn.Expression = "iif(CQty<>0, CAmount/CQty, 0)";
            this.StyleDetail.CAvgSalesQtyColumn.Expression = "CLast7DaysSalesQty/7";
            this.StyleDetail.CITOCColumn.Expression = "iif(CAvgSalesQty<>0, COnhand/CAvgSalesQty, 0)";
            // C-side WWS shares follow the same unscaled fraction form as the unprefixed ones
            // above.
            this.StyleDetail.CWWSQtyPercentColumn.Expression = "iif(CQty<>0, CWWSQty/CQty, 0)";
            this.StyleDetail.CWWSAmountPercentColumn.Expression = "iif(CAmount<>0,CWWSAmount/CAmount,0)";
            this.StyleDetail.CWWSGPPercentColumn.Expression = "iif(CGP<>0, CWWSGP/CGP, 0)";
            // Gender receives the same formula set as Total, beginning with the margin percentage.
            this.Gender.GPPercentColumn.Expression = "iif(AmountET<>0, GP/AmountET, 0)*100";
            this.Gender.ASPColumn.Expression = "iif(Qty<>0, Amount/Qty, 0)";
            this.Gender.AvgSalesQtyColumn.Expression = "Last7DaysSalesQty/7";
            this.Gender.ITOCColumn.Expression = "iif(AvgSalesQty<>0, Onhand/AvgSalesQty,Onhand)";
            this.Gender.WWSQtyPercentColumn.Expression = "iif(Qty<>0, WWSQty/Qty*100, 0)";
            this.Gender.WWSAmountPercentColumn.Expression = "iif(Amount<>0, WWSAmount/Amount*100, 0)";
            this.Gender.WWSGPPercentColumn.Expression = "iif(GP<>0, WWSGP/GP*100, 0)";
            // Average score per surveyed style, with 0 when there are no surveyed styles.
            this.Gender.ScoresColumn.Expression = "iif(SurveyStyles<>0, ScoresTotal/SurveyStyles,0)";
            this.Gender.CGPPercentColumn.Expression = "iif(CAmountET<>0, CGP/CAmountET, 0)*100";
            this.Gender.CAvgSalesQtyColumn.Expression = "CLast7DaysSalesQty/7";
            this.Gender.CITOCColumn.Expression = "iif(CAvgSalesQty<>0, COnhand/CAvgSalesQty,COnhand)";
            this.Gender.CWWSQtyPercentColumn.Expression = "iif(CQty<>0, CWWSQty/CQty*100, 0)";
            this.Gender.CWWSAmountPercentColumn.Expression = "iif(CAmount<>0,CWWSAmount/CAmount*100,0)";
            this.Gender.CWWSGPPercentColumn.Expression = "iif(CGP<>0, CWWSGP/CGP*100, 0)";
            this.Gender.CScoresColumn.Expression = "iif(CSurveyStyles<>0, CScoresTotal/CSurveyStyles,0)";
            // Fractional relative change in Qty. A zero CQty gives 0.
            this.Gender.DQtyPColumn.Expression = "iif(CQty<>0, (Qty-CQty)/CQty,0)";
            this.Gender.DQtyPortionPColumn.Expression = "(QtyPortion-CQtyPortion)";
            this.Gender.DAmountPColumn.Expression = "iif( CAmount<>0, (Amount-CAmount)/CAmount, 0 )";
            this.Gender.DAmountPortionPColumn.Expression = "(AmountPortion - CAmountPortion)";
            this.Gender.DAmountSGPortionPColumn.Expression = "(AmountSGPortion - CAmountSGPortion)";
            this.Gender.DAmountETColumn.Expression = "iif( CAmountET<>0, (AmountET-CAmountET)/CAmountET, 0 )";
            this.Gender.DGPPColumn.Expression = "iif(CGP<>0,(GP-CGP)/CGP,0)";
            this.Gender.DGPPortionPColumn.Expression = "(GPPortion-CGPPortion)";
            // Margin difference in points, comparing two computed percentage columns.
            this.Gender.DGPPercentPColumn.Expression = "(GPPercent - CGPPercent)";
            this.Gender.DASPPColumn.Expression = "iif(CASP<>0, (ASP-CASP)/CASP, 0)";
            this.Gender.DOnhandPColumn.Expression = "iif( COnhand<>0, (Onhand-COnhand)/COnhand, 0 )";
            this.Gender.DTransitPColumn.Expression = "iif( CTransit<>0, (Transit-CTransit)/CTransit, 0 )";
            this.Gender.DAvgSalesQtyPColumn.Expression = "iif( CAvgSalesQty<>0, (AvgSalesQty-CAvgSalesQty)/CAvgSalesQty, 0 )";
            // Stock-cover change chained through the daily averages.
            this.Gender.DITOCPColumn.Expression = "iif(CITOC<>0, (ITOC-CITOC)/CITOC, 0)";
            this.Gender.DWWSQtyPercentColumn.Expression = "iif(CWWSQty<>0,(WWSQty-CWWSQty)/CWWSQty,0)";
            this.Gender.DWWSQtyPercentPColumn.Expression = "(WWSQtyPercent-CWWSQtyPercent)";
            this.Gender.DWWSAmountPercentColumn.Expression = "iif( CWWSAmount<>0, (WWSAmount-CWWSAmount)/CWWSAmount,0 )";
            this.Gender.DWWSAmountETPercentColumn.Expression = "iif( CWWSAmountET<>0, (WWSAmountET-CWWSAmountET)/CWWSAmountET,0 )";
            this.Gender.DWWSAmountPercentPColumn.Expression = "WWSAmountPercent-CWWSAmountPercent";
            this.Gender.DWWSGPPercentColumn.Expression = "iif( CWWSGP<>0, (WWSGP-CWWSGP)/CWWSGP,0 )";
            // Difference of WWS GP shares in points.
            this.Gender.DWWSGPPercentPColumn.Expression = "WWSGPPercent - CWWSGPPercent";
            this.Gender.DSurveyStylesPercentColumn.Expression = "iif( CSurveyStyles<>0, (SurveyStyles-CSurveyStyles)/CSurveyStyles,0 )";
            this.Gender.DScoresPercentColumn.Expression = "iif( CScores<>0, (Scores-CScores)/CScores,0 )";
            this.Gender.DSurveyCountPercentColumn.Expression = "iif( CSurveyCount<>0, (SurveyCount-CSurveyCount)/CSurveyCount,0 )";
            this.Gender.DPOUnCompleteQtyPColumn.Expression = "iif( CPOUnCompleteQty<>0, ( POUnCompleteQty-CPOUnCompleteQty)/ CPOUnCompleteQty,0 )";
            // Completed-PO change closes the Gender block.
            this.Gender.DPOCompleteQtyPColumn.Expression = "iif( CPOCompleteQty<>0, ( POCompleteQty-CPOCompleteQty)/ CPOCompleteQty,0 )";
            // TopBottom receives the same formula set as Total.
            this.TopBottom.GPPercentColumn.Expression = "iif(AmountET<>0, GP/AmountET, 0)*100";
            this.TopBottom.ASPColumn.Expression = "iif(Qty<>0, Amount/Qty, 0)";
            this.TopBottom.AvgSalesQtyColumn.Expression = "Last7DaysSalesQty/7";
            this.TopBottom.ITOCColumn.Expression = "iif(AvgSalesQty<>0, Onhand/AvgSalesQty,Onhand)";
            this.TopBottom.WWSQtyPercentColumn.Expression = "iif(Qty<>0, WWSQty/Qty*100, 0)";
            this.TopBottom.WWSAmountPercentColumn.Expression = "iif(Amount<>0, WWSAmount/Amount*100, 0)";
            this.TopBottom.WWSGPPercentColumn.Expression = "iif(GP<>0, WWSGP/GP*100, 0)";
            // Scores for TopBottom rows, divided by SurveyStyles.
            this.TopBottom.ScoresColumn.Expression = "iif(SurveyStyles<>0, ScoresTotal/SurveyStyles,0)";
            this.TopBottom.CGPPercentColumn.Expression = "iif(CAmountET<>0, CGP/CAmountET, 0)*100";
            this.TopBottom.CAvgSalesQtyColumn.Expression = "CLast7DaysSalesQty/7";
            this.TopBottom.CITOCColumn.Expression = "iif(CAvgSalesQty<>0, COnhand/CAvgSalesQty,COnhand)";
            this.TopBottom.CWWSQtyPercentColumn.Expression = "iif(CQty<>0, CWWSQty/CQty*100, 0)";
            this.TopBottom.CWWSAmountPercentColumn.Expression = "iif(CAmount<>0,CWWSAmount/CAmount*100,0)";
            this.TopBottom.CWWSGPPercentColumn.Expression = "iif(CGP<>0, CWWSGP/CGP*100, 0)";
            this.TopBottom.CScoresColumn.Expression = "iif(CSurveyStyles<>0, CScoresTotal/CSurveyStyles,0)";
            // Fractional Qty change. For example, Qty 110 against CQty 100 gives 0.1.
            this.TopBottom.DQtyPColumn.Expression = "iif(CQty<>0, (Qty-CQty)/CQty,0)";
            this.TopBottom.DQtyPortionPColumn.Expression = "(QtyPortion-CQtyPortion)";
            this.TopBottom.DAmountPColumn.Expression = "iif( CAmount<>0, (Amount-CAmount)/CAmount, 0 )";
            this.TopBottom.DAmountPortionPColumn.Expression = "(AmountPortion - CAmountPortion)";
            this.TopBottom.DAmountSGPortionPColumn.Expression = "AmountSGPortion - CAmountSGPortion";
            this.TopBottom.DAmountETColumn.Expression = "iif( CAmountET<>0, (AmountET-CAmountET)/CAmountET, 0 )";
            // Relative GP change, with 0 when CGP is zero.
            this.TopBottom.DGPPColumn.Expression = "iif(CGP<>0,(GP-CGP)/CGP,0)";
            this.TopBottom.DGPPortionPColumn.Expression = "(GPPortion-CGPPortion)";
            this.TopBottom.DGPPercentPColumn.Expression = "(GPPercent - CGPPercent)";
            this.TopBottom.DASPPColumn.Expression = "iif(CASP<>0, (ASP-CASP)/CASP, 0)";
            this.TopBottom.DOnhandPColumn.Expression = "iif( COnhand<>0, (Onhand-COnhand)/COnhand, 0 )";
            this.TopBottom.DTransitPColumn.Expression = "iif( CTransit<>0, (Transit-CTransit)/CTransit, 0 )";
            this.TopBottom.DAvgSalesQtyPColumn.Expression = "iif( CAvgSalesQty<>0, (AvgSalesQty-CAvgSalesQty)/CAvgSalesQty, 0 )";
            // Stock-cover change chained through ITOC and CITOC.
            this.TopBottom.DITOCPColumn.Expression = "iif(CITOC<>0, (ITOC-CITOC)/CITOC, 0)";
            this.TopBottom.DWWSQtyPercentColumn.Expression = "iif(CWWSQty<>0,(WWSQty-CWWSQty)/CWWSQty,0)";
            this.TopBottom.DWWSQtyPercentPColumn.Expression = "(WWSQtyPercent-CWWSQtyPercent)";
            this.TopBottom.DWWSAmountPercentColumn.Expression = "iif( CWWSAmount<>0, (WWSAmount-CWWSAmount)/CWWSAmount,0 )";
            this.TopBottom.DWWSAmountETPercentColumn.Expression = "iif( CWWSAmountET<>0, (WWSAmountET-CWWSAmountET)/CWWSAmountET,0 )";
            this.TopBottom.DWWSAmountPercentPColumn.Expression = "WWSAmountPercent-CWWSAmountPercent";
            this.TopBottom.DWWSGPPercentColumn.Expression = "iif( CWWSGP<>0, (WWSGP-CWWSGP)/CWWSGP,0 )";
            this.TopBottom.DWWSGPPercentPColumn.Expression = "WWSGPPercent - CWWSGPPercent";
            // Relative change in the surveyed-style count.
            this.TopBottom.DSurveyStylesPercentColumn.Expression = "iif( CSurveyStyles<>0, (SurveyStyles-CSurveyStyles)/CSurveyStyles,0 )";
            this.TopBottom.DScoresPercentColumn.Expression = "iif( CScores<>0, (Scores-CScores)/CScores,0 )";
            this.TopBottom.DSurveyCountPercentColumn.Expression = "iif( CSurveyCount<>0, (SurveyCount-CSurveyCount)/CSurveyCount,0 )";
            this.TopBottom.DPOUnCompleteQtyPColumn.Expression = "iif( CPOUnCompleteQty<>0, ( POUnCompleteQty-CPOUnCompleteQty)/ CPOUnCompleteQty,0 )";
            // Completed-PO change closes the TopBottom block.
            this.TopBottom.DPOCompleteQtyPColumn.Expression = "iif( CPOCompleteQty<>0, ( POCompleteQty-CPOCompleteQty)/ CPOCompleteQty,0 )";
            // Garment, the last table, receives the same formula set as Total, starting with the
            // margin percentage.
            this.Garment.GPPercentColumn.Expression = "iif(AmountET<>0, GP/AmountET, 0)*100";
            this.Garment.ASPColumn.Expression = "iif(Qty<>0, Amount/Qty, 0)";
            this.Garment.AvgSalesQtyColumn.Expression = "Last7DaysSalesQty/7";
            this.Garment.ITOCColumn.Expression = "iif(AvgSalesQty<>0, Onhand/AvgSalesQty,Onhand)";
            this.Garment.WWSQtyPercentColumn.Expression = "iif(Qty<>0, WWSQty/Qty*100, 0)";
            this.Garment.WWSAmountPercentColumn.Expression = "iif(Amount<>0, WWSAmount/Amount*100, 0)";
            this.Garment.WWSGPPercentColumn.Expression = "iif(GP<>0, WWSGP/GP*100, 0)";
            // Average score per surveyed style for Garment rows.
            this.Garment.ScoresColumn.Expression = "iif(SurveyStyles<>0, ScoresTotal/SurveyStyles,0)";
            this.Garment.CGPPercentColumn.Expression = "iif(CAmountET<>0, CGP/CAmountET, 0)*100";
            this.Garment.CAvgSalesQtyColumn.Expression = "CLast7DaysSalesQty/7";
            this.Garment.CITOCColumn.Expression = "iif(CAvgSalesQty<>0, COnhand/CAvgSalesQty,COnhand)";
            this.Garment.CWWSQtyPercentColumn.Expression = "iif(CQty<>0, CWWSQty/CQty*100, 0)";
            this.Garment.CWWSAmountPercentColumn.Expression = "iif(CAmount<>0,CWWSAmount/CAmount*100,0)";
            this.Garment.CWWSGPPercentColumn.Expression = "iif(CGP<>0, CWWSGP/CGP*100, 0)";
            this.Garment.CScoresColumn.Expression = "iif(CSurveyStyles<>0, CScoresTotal/CSurveyStyles,0)";
            // Fractional Qty change, as in every table that has D columns.
            this.Garment.DQtyPColumn.Expression = "iif(CQty<>0, (Qty-CQty)/CQty,0)";
            this.Garment.DQtyPortionPColumn.Expression = "(QtyPortion-CQtyPortion)";
            this.Garment.DAmountPColumn.Expression = "iif( CAmount<>0, (Amount-CAmount)/CAmount, 0 )";
            this.Garment.DAmountPortionPColumn.Expression = "(AmountPortion - CAmountPortion)";
            this.Garment.DAmountSGPortionPColumn.Expression = "AmountSGPortion - CAmountSGPortion";
            this.Garment.DAmountETColumn.Expression = "iif( CAmountET<>0, (AmountET-CAmountET)/CAmountET, 0 )";
            this.Garment.DGPPColumn.Expression = "iif(CGP<>0,(GP-CGP)/CGP,0)";
            // GP portion difference in points, with no zero guard because it never divides.
            this.Garment.DGPPortionPColumn.Expression = "(GPPortion-CGPPortion)";
            this.Garment.DGPPercentPColumn.Expression = "(GPPercent - CGPPercent)";
            this.Garment.DASPPColumn.Expression = "iif(CASP<>0, (ASP-CASP)/CASP, 0)";
            this.Garment.DOnhandPColumn.Expression = "iif( COnhand<>0, (Onhand-COnhand)/COnhand, 0 )";
            this.Garment.DTransitPColumn.Expression = "iif( CTransit<>0, (Transit-CTransit)/CTransit, 0 )";
            this.Garment.DAvgSalesQtyPColumn.Expression = "iif( CAvgSalesQty<>0, (AvgSalesQty-CAvgSalesQty)/CAvgSalesQty, 0 )";
            // Stock-cover change. It depends on Last7DaysSalesQty through AvgSalesQty and ITOC.
            this.Garment.DITOCPColumn.Expression = "iif(CITOC<>0, (ITOC-CITOC)/CITOC, 0)";
            this.Garment.DWWSQtyPercentColumn.Expression = "iif(CWWSQty<>0,(WWSQty-CWWSQty)/CWWSQty,0)";
            this.Garment.DWWSQtyPercentPColumn.Expression = "(WWSQtyPercent-CWWSQtyPercent)";
            this.Garment.DWWSAmountPercentColumn.Expression = "iif( CWWSAmount<>0, (WWSAmount-CWWSAmount)/CWWSAmount,0 )";
            this.Garment.DWWSAmountETPercentColumn.Expression = "iif( CWWSAmountET<>0, (WWSAmountET-CWWSAmountET)/CWWSAmountET,0 )";
            this.Garment.DWWSAmountPercentPColumn.Expression = "WWSAmountPercent-CWWSAmountPercent";
            this.Garment.DWWSGPPercentColumn.Expression = "iif( CWWSGP<>0, (WWSGP-CWWSGP)/CWWSGP,0 )";
            // Difference of WWS GP shares in points.
            this.Garment.DWWSGPPercentPColumn.Expression = "WWSGPPercent - CWWSGPPercent";
            this.Garment.DSurveyStylesPercentColumn.Expression = "iif( CSurveyStyles<>0, (SurveyStyles-CSurveyStyles)/CSurveyStyles,0 )";
            this.Garment.DScoresPercentColumn.Expression = "iif( CScores<>0, (Scores-CScores)/CScores,0 )";
            this.Garment.DSurveyCountPercentColumn.Expression = "iif( CSurveyCount<>0, (SurveyCount-CSurveyCount)/CSurveyCount,0 )";
            this.Garment.DPOUnCompleteQtyPColumn.Expression = "iif( CPOUnCompleteQty<>0, ( POUnCompleteQty-CPOUnCompleteQty)/ CPOUnCompleteQty,0 )";
            // The final assignment: completed-PO relative change for Garment. A zero
            // CPOCompleteQty gives 0.
            this.Garment.DPOCompleteQtyPColumn.Expression = "iif( CPOCompleteQty<>0, ( POCompleteQty-CPOCompleteQty)/ CPOCompleteQty,0 )";
        }
    }
}
