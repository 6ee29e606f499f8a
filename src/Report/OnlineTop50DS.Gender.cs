/*
 * Gives the Gender table of the OnlineTop50DS dataset its calculated columns, its typed row
 * events, a way to remove rows and an XML schema type. InitExpressions turns many columns into
 * ADO.NET expression columns. These are current-period ratios, C-prefixed ratios computed the same
 * way from the comparison values, and D-prefixed changes between the two, and some of them are
 * built on other calculated columns. Each of the four row-event overrides runs the base DataTable
 * handling first and then passes the same row and action to the matching typed Gender event. The
 * static GetTypedTableSchema describes the table as a schema type and adds the dataset's schema to
 * the caller's schema set unless a byte-identical copy is already there.
 */
namespace Ixdenex.Report {
    
    
    public partial class OnlineTop50DS : global::System.Data.DataSet 
    {
        
        public partial class GenderDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable 
        {

            /// <summary>
            /// DataColumn.Expression computes each formula per row from other columns of the same
            /// row, so every name in these strings must match a column of this table. Guarded
            /// divisions give 0 when the divisor is 0. For example, GP 50 and AmountET 200 give
            /// GPPercent 50/200*100 = 25, while AmountET 0 gives GPPercent 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitExpressions() 
            {
                this.GPPercentColumn.Expression = "iif(AmountET<>0, GP/AmountET, 0)*100";
                this.ASPColumn.Expression = "iif(Qty<>0, Amount/Qty, 0)";
                // The divisor is the constant 7, so no guard is needed: a seven-day quantity of 14
                // gives an average of 2 per day.
                this.AvgSalesQtyColumn.Expression = "Last7DaysSalesQty/7";
                // ITOC reads the calculated AvgSalesQty. Onhand 10 with AvgSalesQty 2 gives 5.
                // When AvgSalesQty is 0, ITOC falls back to Onhand itself rather than 0.
                this.ITOCColumn.Expression = "iif(AvgSalesQty<>0, Onhand/AvgSalesQty,Onhand)";
                // This percentage is scaled inside the guard, so WWSQty 30 of Qty 120 gives 25,
                // and Qty 0 gives 0.
                this.WWSQtyPercentColumn.Expression = "iif(Qty<>0, WWSQty/Qty*100, 0)";
                this.WWSAmountPercentColumn.Expression = "iif(Amount<>0, WWSAmount/Amount*100, 0)";
                this.WWSGPPercentColumn.Expression = "iif(GP<>0, WWSGP/GP*100, 0)";
                this.ScoresColumn.Expression = "iif(SurveyStyles<>0, ScoresTotal/SurveyStyles,0)";
                // The C-prefixed formulas repeat the current-period rules over the comparison
                // columns, so CGPPercent behaves exactly like GPPercent.
                this.CGPPercentColumn.Expression = "iif(CAmountET<>0, CGP/CAmountET, 0)*100";
                this.CAvgSalesQtyColumn.Expression = "CLast7DaysSalesQty/7";
                this.CITOCColumn.Expression = "iif(CAvgSalesQty<>0, COnhand/CAvgSalesQty,COnhand)";
                this.CWWSQtyPercentColumn.Expression = "iif(CQty<>0, CWWSQty/CQty*100, 0)";
                this.CWWSAmountPercentColumn.Expression = "iif(CAmount<>0,CWWSAmount/CAmount*100,0)";
                this.CWWSGPPercentColumn.Expression = "iif(CGP<>0, CWWSGP/CGP*100, 0)";
                this.CScoresColumn.Expression = "iif(CSurveyStyles<>0, CScoresTotal/CSurveyStyles,0)";
                // The D…P ratios are relative changes against the comparison value and are not
                // multiplied by 100. Qty 120 against CQty 100 gives (120-100)/100 = 0.2, and CQty
                // 0 gives 0.
                this.DQtyPColumn.Expression = "iif(CQty<>0, (Qty-CQty)/CQty,0)";
                // Portion differences are plain subtractions with no guard: QtyPortion 0.3 and
                // CQtyPortion 0.25 give 0.05.
                this.DQtyPortionPColumn.Expression = "(QtyPortion-CQtyPortion)";
                this.DAmountPColumn.Expression = "iif( CAmount<>0, (Amount-CAmount)/CAmount, 0 )";
                this.DAmountPortionPColumn.Expression = "(AmountPortion - CAmountPortion)";
                this.DAmountSGPortionPColumn.Expression = "(AmountSGPortion - CAmountSGPortion)";
                this.DAmountETColumn.Expression = "iif( CAmountET<>0, (AmountET-CAmountET)/CAmountET, 0 )";
                this.DGPPColumn.Expression = "iif(CGP<>0,(GP-CGP)/CGP,0)";
                this.DGPPortionPColumn.Expression = "(GPPortion-CGPPortion)";
                // This subtracts two calculated columns, so its value changes whenever GP,
                // AmountET, CGP or CAmountET change. GPPercent 25 against CGPPercent 20 gives 5.
                this.DGPPercentPColumn.Expression = "(GPPercent - CGPPercent)";
                this.DASPPColumn.Expression = "iif(CASP<>0, (ASP-CASP)/CASP, 0)";
                this.DOnhandPColumn.Expression = "iif( COnhand<>0, (Onhand-COnhand)/COnhand, 0 )";
                this.DTransitPColumn.Expression = "iif( CTransit<>0, (Transit-CTransit)/CTransit, 0 )";
                this.DAvgSalesQtyPColumn.Expression = "iif( CAvgSalesQty<>0, (AvgSalesQty-CAvgSalesQty)/CAvgSalesQty, 0 )";
                // Both ITOC values are calculated themselves, so this change traces back through
                // AvgSalesQty to the seven-day sales quantities and the on-hand figures.
                this.DITOCPColumn.Expression = "iif(CITOC<>0, (ITOC-CITOC)/CITOC, 0)";
                // Unlike DWWSQtyPercentP, this compares the raw WWS quantities, not the WWS
                // percentages: WWSQty 30 against CWWSQty 20 gives 0.5.
                this.DWWSQtyPercentColumn.Expression = "iif(CWWSQty<>0,(WWSQty-CWWSQty)/CWWSQty,0)";
                this.DWWSQtyPercentPColumn.Expression = "(WWSQtyPercent-CWWSQtyPercent)";
                this.DWWSAmountPercentColumn.Expression = "iif( CWWSAmount<>0, (WWSAmount-CWWSAmount)/CWWSAmount,0 )";
                this.DWWSAmountETPercentColumn.Expression = "iif( CWWSAmountET<>0, (WWSAmountET-CWWSAmountET)/CWWSAmountET,0 )";
                this.DWWSAmountPercentPColumn.Expression = "WWSAmountPercent-CWWSAmountPercent";
                this.DWWSGPPercentColumn.Expression = "iif( CWWSGP<>0, (WWSGP-CWWSGP)/CWWSGP,0 )";
                this.DWWSGPPercentPColumn.Expression = "WWSGPPercent - CWWSGPPercent";
                this.DSurveyStylesPercentColumn.Expression = "iif( CSurveyStyles<>0, (SurveyStyles-CSurveyStyles)/CSurveyStyles,0 )";
                // Scores and CScores are averages per survey style calculated above. When
                // CSurveyStyles is 0, CScores is 0, and so this change is 0 as well.
                this.DScoresPercentColumn.Expression = "iif( CScores<>0, (Scores-CScores)/CScores,0 )";

                this.DSurveyCountPercentColumn.Expression = "iif( CSurveyCount<>0, (SurveyCount-CSurveyCount)/CSurveyCount,0 )";

                this.DPOUnCompleteQtyPColumn.Expression = "iif( CPOUnCompleteQty<>0, ( POUnCompleteQty-CPOUnCompleteQty)/ CPOUnCompleteQty,0 )";
                this.DPOCompleteQtyPColumn.Expression = "iif( CPOCompleteQty<>0, ( POCompleteQty-CPOCompleteQty)/ CPOCompleteQty,0 )";
            }

            /// <summary>
            /// base.OnRowChanged raises the untyped RowChanged event, so those handlers run before
            /// GenderRowChanged. e.Row is cast to GenderRow, which throws InvalidCastException for
            /// a row of any other type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.GenderRowChanged != null)) {
                    this.GenderRowChanged(this, new GenderRowChangeEvent(((GenderRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// The same order applies to the changing phase: untyped RowChanging handlers run
            /// first, then GenderRowChanging receives the typed row and the action.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.GenderRowChanging != null)) {
                    this.GenderRowChanging(this, new GenderRowChangeEvent(((GenderRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// The deleted notification is forwarded after the base RowDeleted event, with the row
            /// cast to GenderRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.GenderRowDeleted != null)) {
                    this.GenderRowDeleted(this, new GenderRowChangeEvent(((GenderRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Before a delete completes, the base RowDeleting event is raised, then the typed
            /// GenderRowDeleting event if it has a handler.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.GenderRowDeleting != null)) {
                    this.GenderRowDeleting(this, new GenderRowChangeEvent(((GenderRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Rows.Remove detaches the row from the table instead of marking it Deleted, so no
            /// pending deletion is left behind for the row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveGenderRow(GenderRow row) {
                this.Rows.Remove(row);
            }

            /// <summary>
            /// Builds a complex type whose particle accepts schema content and diffgram content,
            /// and whose fixed attributes identify the dataset namespace and the typed table class.
            /// The dataset schema is written into xs only when no byte-identical schema with the
            /// same target namespace is already present, so repeated calls do not add duplicates.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // The new dataset instance is used only to read its Namespace and its serializable
                // schema.
                OnlineTop50DS ds = new OnlineTop50DS();
                // The first element is any number of elements from the XML Schema namespace, from
                // zero up to unbounded, validated laxly.
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                // decimal.MaxValue is how this model expresses an unbounded maximum.
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                // The second element is required at least once and comes from the diffgram
                // namespace.
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                // These attributes carry fixed values, so a schema reader can recover the dataset
                // namespace and the name GenderDataTable.
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "GenderDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // A duplicate is possible only when the set already holds schemas for this target
                // namespace; otherwise the code goes straight to Add.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        // The dataset schema is serialized once; each candidate schema is then
                        // serialized into s2 and compared with it byte by byte.
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            // s2 is reused for each candidate, so it is truncated before each
                            // write.
                            s2.SetLength(0);
                            schema.Write(s2);
                            // When the lengths differ the schemas cannot match, so the byte
                            // comparison is skipped.
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                // The loop body is empty because the condition itself reads from
                                // both streams and compares; the loop stops at the first mismatch
                                // or at the end of s1.
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                // Reaching the end of s1 means every byte matched. The schema is
                                // already in the set, so the type is returned without adding it
                                // again.
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        // Both memory streams are closed on every exit path, including the early
                        // return on a match.
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                // This is reached when the namespace was absent or when no candidate matched byte
                // for byte.
                xs.Add(dsSchema);
                return type;
            }
        }
    }
}
