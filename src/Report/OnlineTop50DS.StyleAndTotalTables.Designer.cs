#pragma warning disable 1591

namespace Ixdenex.Report {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class OnlineTop50DS : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class StyleDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StyleRow NewStyleRow() {
                return ((StyleRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new StyleRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(StyleRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitExpressions() {
                this.ASPColumn.Expression = "iif(Qty<>0, Amount/Qty, 0)";
                this.CostColumn.Expression = "iif( ItemCount<>0, CostTotal/ItemCount, 0 )";
                this.ITOCColumn.Expression = "iif(AvgSalesQty<>0, Onhand/AvgSalesQty, Onhand)";
                this.AvgSalesQtyColumn.Expression = "Last7DaysSalesQty/7";
                this.WWSQtyPercentColumn.Expression = "iif(Qty<>0, WWSQty/Qty*100, 0)";
                this.WWSAmountPercentColumn.Expression = "iif(Amount<>0, WWSAmount/Amount*100, 0)";
                this.WWSGPPercentColumn.Expression = "iif(GP<>0, WWSGP/GP*100, 0)";
                this.ScoresColumn.Expression = "iif( SurveyCount<>0, ScoresTotal/SurveyItems, 0 )";
                this.CASPColumn.Expression = "iif(CQty<>0, CAmount/CQty, 0)";
                this.CCostColumn.Expression = "iif( ItemCount<>0, CCostTotal/ItemCount, 0 )";
                this.CITOCColumn.Expression = "iif(CAvgSalesQty<>0, COnhand/CAvgSalesQty, 0)";
                this.CAvgSalesQtyColumn.Expression = "CLast7DaysSalesQty/7";
                this.CWWSQtyPercentColumn.Expression = "iif(CQty<>0, CWWSQty/CQty*100, 0)";
                this.CWWSAmountPercentColumn.Expression = "iif(CAmount<>0,CWWSAmount/CAmount*100,0)";
                this.CWWSGPPercentColumn.Expression = "iif(CGP<>0, CWWSGP/CGP*100, 0)";
                this.CScoresColumn.Expression = "iif( CSurveyCount<>0, CScoresTotal/CSurveyItems, 0 )";
                this.DQtyPercentColumn.Expression = "iif(CQty<>0,(Qty-CQty)/CQty,0)";
                this.DQtyPercentPColumn.Expression = "(QtyPercent-CqtyPercent)";
                this.DAmountPercentColumn.Expression = "iif( CAmount<>0, (Amount-CAmount)/CAmount,0 )";
                this.DAmountETPercentColumn.Expression = "iif(CAmountET<>0, (AmountET-CAmountET)/CAmountEt,0)";
                this.DASPPercentColumn.Expression = "iif( CASP<>0, (ASP-CASP)/CASP, 0 )";
                this.DCostPercentColumn.Expression = "iif( CCost<>0, (Cost-CCost)/CCost,0 )";
                this.DGPPercentColumn.Expression = "iif( CGP<>0, (GP-CGP)/CGP,0 )";
                this.DGPPercntPColumn.Expression = "(GPPercent-CGPPercent)";
                this.DSalesPortionPColumn.Expression = "SalesPortion-CSalesPortion";
                this.DSalesSGPortionPColumn.Expression = "SalesSGPortion-CSalesSGPortion";
                this.DOnhandPercentColumn.Expression = "iif( COnhand<>0, (Onhand-COnhand)/COnhand,0 )";
                this.DOnhandPercentPColumn.Expression = "(OnhandPercent-COnhandPercent)";
                this.DTransitPercentColumn.Expression = "iif( CTransit<>0, (Transit-CTransit)/CTransit,0 )";
                this.DAvgSalesQtyPercentColumn.Expression = "iif( CAvgSalesQty<>0,(AvgSalesQty-CAvgSalesQty)/CAvgSalesQty,0 )";
                this.DWWSQtyPercentColumn.Expression = "iif(CWWSQty<>0,(WWSQty-CWWSQty)/CWWSQty,0)";
                this.DWWSQtyPercentPColumn.Expression = "(WWSQtyPercent-CWWSQtyPercent)";
                this.DWWSAmountPercentColumn.Expression = "iif( CWWSAmount<>0, (WWSAmount-CWWSAmount)/CWWSAmount,0 )";
                this.DWWSAmountETPercentColumn.Expression = "iif( CWWSAmountET<>0, (WWSAmountET-CWWSAmountET)/CWWSAmountET,0 )";
                this.DWWSAmountPercentPColumn.Expression = "WWSAmountPercent-CWWSAmountPercent";
                this.DWWSGPPercentColumn.Expression = "iif( CWWSGP<>0, (WWSGP-CWWSGP)/CWWSGP,0 )";
                this.DWWSGPPercentPColumn.Expression = "WWSGPPercent - CWWSGPPercent";
                this.DScoresPercentColumn.Expression = "iif( CScores<>0, (Scores-CScores)/CScores,0 )";
                this.DSurveyCountPercentColumn.Expression = "iif( CSurveyCount<>0, (SurveyCount-CSurveyCount)/CSurveyCount,0 )";
                this.DPOUnCompleteQtyPColumn.Expression = "iif( CPOUnCompleteQty<>0, ( POUnCompleteQty-CPOUnCompleteQty)/ CPOUnCompleteQty,0 )";
                this.DPOCompleteQtyPColumn.Expression = "iif( CPOCompleteQty<>0, ( POCompleteQty-CPOCompleteQty)/ CPOCompleteQty,0 )";
                this.CITOCPercentColumn.Expression = "iif( CITOC<>0, (ITOC-CITOC)/CITOC,0 )";
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.StyleRowChanged != null)) {
                    this.StyleRowChanged(this, new StyleRowChangeEvent(((StyleRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.StyleRowChanging != null)) {
                    this.StyleRowChanging(this, new StyleRowChangeEvent(((StyleRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.StyleRowDeleted != null)) {
                    this.StyleRowDeleted(this, new StyleRowChangeEvent(((StyleRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.StyleRowDeleting != null)) {
                    this.StyleRowDeleting(this, new StyleRowChangeEvent(((StyleRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveStyleRow(StyleRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                OnlineTop50DS ds = new OnlineTop50DS();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "StyleDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TotalDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnRank;
            
            private global::System.Data.DataColumn columnDescription;
            
            private global::System.Data.DataColumn columnQty;
            
            private global::System.Data.DataColumn columnQtyPortion;
            
            private global::System.Data.DataColumn columnAmount;
            
            private global::System.Data.DataColumn columnAmountPortion;
            
            private global::System.Data.DataColumn columnAmountSGPortion;
            
            private global::System.Data.DataColumn columnAmountET;
            
            private global::System.Data.DataColumn columnGP;
            
            private global::System.Data.DataColumn columnGPPortion;
            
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
            
            private global::System.Data.DataColumn columnSurveyStyles;
            
            private global::System.Data.DataColumn columnScoresTotal;
            
            private global::System.Data.DataColumn columnScores;
            
            private global::System.Data.DataColumn columnSurveyCount;
            
            private global::System.Data.DataColumn columnPOUnCompleteQty;
            
            private global::System.Data.DataColumn columnPOCompleteQty;
            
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
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TotalDataTable() : 
                    this(false) {
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TotalDataTable(bool initExpressions) {
                this.TableName = "Total";
                this.BeginInit();
                this.InitClass();
                if ((initExpressions == true)) {
                    this.InitExpressions();
                }
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TotalDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected TotalDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RankColumn {
                get {
                    return this.columnRank;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DescriptionColumn {
                get {
                    return this.columnDescription;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn QtyColumn {
                get {
                    return this.columnQty;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn QtyPortionColumn {
                get {
                    return this.columnQtyPortion;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AmountColumn {
                get {
                    return this.columnAmount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AmountPortionColumn {
                get {
                    return this.columnAmountPortion;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AmountSGPortionColumn {
                get {
                    return this.columnAmountSGPortion;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AmountETColumn {
                get {
                    return this.columnAmountET;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GPColumn {
                get {
                    return this.columnGP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GPPortionColumn {
                get {
                    return this.columnGPPortion;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GPPercentColumn {
                get {
                    return this.columnGPPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ASPColumn {
                get {
                    return this.columnASP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OnhandColumn {
                get {
                    return this.columnOnhand;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TransitColumn {
                get {
                    return this.columnTransit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Last7DaysSalesQtyColumn {
                get {
                    return this.columnLast7DaysSalesQty;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AvgSalesQtyColumn {
                get {
                    return this.columnAvgSalesQty;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ITOCColumn {
                get {
                    return this.columnITOC;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WWSQtyColumn {
                get {
                    return this.columnWWSQty;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WWSQtyPercentColumn {
                get {
                    return this.columnWWSQtyPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WWSAmountColumn {
                get {
                    return this.columnWWSAmount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WWSAmountETColumn {
                get {
                    return this.columnWWSAmountET;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WWSAmountPercentColumn {
                get {
                    return this.columnWWSAmountPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WWSGPColumn {
                get {
                    return this.columnWWSGP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WWSGPPercentColumn {
                get {
                    return this.columnWWSGPPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SurveyStylesColumn {
                get {
                    return this.columnSurveyStyles;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ScoresTotalColumn {
                get {
                    return this.columnScoresTotal;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ScoresColumn {
                get {
                    return this.columnScores;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SurveyCountColumn {
                get {
                    return this.columnSurveyCount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn POUnCompleteQtyColumn {
                get {
                    return this.columnPOUnCompleteQty;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn POCompleteQtyColumn {
                get {
                    return this.columnPOCompleteQty;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CQtyColumn {
                get {
                    return this.columnCQty;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CQtyPortionColumn {
                get {
                    return this.columnCQtyPortion;
                }
            }
            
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
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CAmountETColumn {
                get {
                    return this.columnCAmountET;
                }
            }
            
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
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CGPPercentColumn {
                get {
                    return this.columnCGPPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CASPColumn {
                get {
                    return this.columnCASP;
                }
            }
            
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
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CLast7DaysSalesQtyColumn {
                get {
                    return this.columnCLast7DaysSalesQty;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CAvgSalesQtyColumn {
                get {
                    return this.columnCAvgSalesQty;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CITOCColumn {
                get {
                    return this.columnCITOC;
                }
            }
            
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
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CPOUnCompleteQtyColumn {
                get {
                    return this.columnCPOUnCompleteQty;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CPOCompleteQtyColumn {
                get {
                    return this.columnCPOCompleteQty;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DQtyPColumn {
                get {
                    return this.columnDQtyP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DQtyPortionPColumn {
                get {
                    return this.columnDQtyPortionP;
                }
            }
            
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
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DAmountETColumn {
                get {
                    return this.columnDAmountET;
                }
            }
            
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
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DGPPercentPColumn {
                get {
                    return this.columnDGPPercentP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DASPPColumn {
                get {
                    return this.columnDASPP;
                }
            }
            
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
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DAvgSalesQtyPColumn {
                get {
                    return this.columnDAvgSalesQtyP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DITOCPColumn {
                get {
                    return this.columnDITOCP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DWWSQtyPercentColumn {
                get {
                    return this.columnDWWSQtyPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DWWSQtyPercentPColumn {
                get {
                    return this.columnDWWSQtyPercentP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DWWSAmountPercentColumn {
                get {
                    return this.columnDWWSAmountPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DWWSAmountETPercentColumn {
                get {
                    return this.columnDWWSAmountETPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DWWSAmountPercentPColumn {
                get {
                    return this.columnDWWSAmountPercentP;
                }
            }
            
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
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DSurveyStylesPercentColumn {
                get {
                    return this.columnDSurveyStylesPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DScoresPercentColumn {
                get {
                    return this.columnDScoresPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DSurveyCountPercentColumn {
                get {
                    return this.columnDSurveyCountPercent;
                }
            }

            public event TotalRowChangeEventHandler TotalRowChanging;
            
            public event TotalRowChangeEventHandler TotalRowChanged;
            
            public event TotalRowChangeEventHandler TotalRowDeleting;
            
            public event TotalRowChangeEventHandler TotalRowDeleted;
        }
    }
}

#pragma warning restore 1591
