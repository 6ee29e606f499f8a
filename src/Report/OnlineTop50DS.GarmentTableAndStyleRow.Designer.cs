namespace Ixdenex.Report {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class OnlineTop50DS : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class GarmentDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitExpressions() {
                this.GPPercentColumn.Expression = "iif(AmountET<>0, GP/AmountET, 0)*100";
                this.ASPColumn.Expression = "iif(Qty<>0, Amount/Qty, 0)";
                this.AvgSalesQtyColumn.Expression = "Last7DaysSalesQty/7";
                this.ITOCColumn.Expression = "iif(AvgSalesQty<>0, Onhand/AvgSalesQty,Onhand)";
                this.WWSQtyPercentColumn.Expression = "iif(Qty<>0, WWSQty/Qty*100, 0)";
                this.WWSAmountPercentColumn.Expression = "iif(Amount<>0, WWSAmount/Amount*100, 0)";
                this.WWSGPPercentColumn.Expression = "iif(GP<>0, WWSGP/GP*100, 0)";
                this.ScoresColumn.Expression = "iif(SurveyStyles<>0, ScoresTotal/SurveyStyles,0)";
                this.CGPPercentColumn.Expression = "iif(CAmountET<>0, CGP/CAmountET, 0)*100";
                this.CAvgSalesQtyColumn.Expression = "CLast7DaysSalesQty/7";
                this.CITOCColumn.Expression = "iif(CAvgSalesQty<>0, COnhand/CAvgSalesQty,COnhand)";
                this.CWWSQtyPercentColumn.Expression = "iif(CQty<>0, CWWSQty/CQty*100, 0)";
                this.CWWSAmountPercentColumn.Expression = "iif(CAmount<>0,CWWSAmount/CAmount*100,0)";
                this.CWWSGPPercentColumn.Expression = "iif(CGP<>0, CWWSGP/CGP*100, 0)";
                this.CScoresColumn.Expression = "iif(CSurveyStyles<>0, CScoresTotal/CSurveyStyles,0)";
                this.DQtyPColumn.Expression = "iif(CQty<>0, (Qty-CQty)/CQty,0)";
                this.DQtyPortionPColumn.Expression = "(QtyPortion-CQtyPortion)";
                this.DAmountPColumn.Expression = "iif( CAmount<>0, (Amount-CAmount)/CAmount, 0 )";
                this.DAmountPortionPColumn.Expression = "(AmountPortion - CAmountPortion)";
                this.DAmountSGPortionPColumn.Expression = "AmountSGPortion - CAmountSGPortion";
                this.DAmountETColumn.Expression = "iif( CAmountET<>0, (AmountET-CAmountET)/CAmountET, 0 )";
                this.DGPPColumn.Expression = "iif(CGP<>0,(GP-CGP)/CGP,0)";
                this.DGPPortionPColumn.Expression = "(GPPortion-CGPPortion)";
                this.DGPPercentPColumn.Expression = "(GPPercent - CGPPercent)";
                this.DASPPColumn.Expression = "iif(CASP<>0, (ASP-CASP)/CASP, 0)";
                this.DOnhandPColumn.Expression = "iif( COnhand<>0, (Onhand-COnhand)/COnhand, 0 )";
                this.DTransitPColumn.Expression = "iif( CTransit<>0, (Transit-CTransit)/CTransit, 0 )";
                this.DAvgSalesQtyPColumn.Expression = "iif( CAvgSalesQty<>0, (AvgSalesQty-CAvgSalesQty)/CAvgSalesQty, 0 )";
                this.DITOCPColumn.Expression = "iif(CITOC<>0, (ITOC-CITOC)/CITOC, 0)";
                this.DWWSQtyPercentColumn.Expression = "iif(CWWSQty<>0,(WWSQty-CWWSQty)/CWWSQty,0)";
                this.DWWSQtyPercentPColumn.Expression = "(WWSQtyPercent-CWWSQtyPercent)";
                this.DWWSAmountPercentColumn.Expression = "iif( CWWSAmount<>0, (WWSAmount-CWWSAmount)/CWWSAmount,0 )";
                this.DWWSAmountETPercentColumn.Expression = "iif( CWWSAmountET<>0, (WWSAmountET-CWWSAmountET)/CWWSAmountET,0 )";
                this.DWWSAmountPercentPColumn.Expression = "WWSAmountPercent-CWWSAmountPercent";
                this.DWWSGPPercentColumn.Expression = "iif( CWWSGP<>0, (WWSGP-CWWSGP)/CWWSGP,0 )";
                this.DWWSGPPercentPColumn.Expression = "WWSGPPercent - CWWSGPPercent";
                this.DSurveyStylesPercentColumn.Expression = "iif( CSurveyStyles<>0, (SurveyStyles-CSurveyStyles)/CSurveyStyles,0 )";
                this.DScoresPercentColumn.Expression = "iif( CScores<>0, (Scores-CScores)/CScores,0 )";
                this.DSurveyCountPercentColumn.Expression = "iif( CSurveyCount<>0, (SurveyCount-CSurveyCount)/CSurveyCount,0 )";
                this.DPOUnCompleteQtyPColumn.Expression = "iif( CPOUnCompleteQty<>0, ( POUnCompleteQty-CPOUnCompleteQty)/ CPOUnCompleteQty,0 )";
                this.DPOCompleteQtyPColumn.Expression = "iif( CPOCompleteQty<>0, ( POCompleteQty-CPOCompleteQty)/ CPOCompleteQty,0 )";
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.GarmentRowChanged != null)) {
                    this.GarmentRowChanged(this, new GarmentRowChangeEvent(((GarmentRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.GarmentRowChanging != null)) {
                    this.GarmentRowChanging(this, new GarmentRowChangeEvent(((GarmentRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.GarmentRowDeleted != null)) {
                    this.GarmentRowDeleted(this, new GarmentRowChangeEvent(((GarmentRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.GarmentRowDeleting != null)) {
                    this.GarmentRowDeleting(this, new GarmentRowChangeEvent(((GarmentRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveGarmentRow(GarmentRow row) {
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
                attribute2.FixedValue = "GarmentDataTable";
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
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class StyleRow : global::System.Data.DataRow {
            
            private StyleDataTable tableStyle;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal StyleRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableStyle = ((StyleDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Index {
                get {
                    return ((int)(this[this.tableStyle.IndexColumn]));
                }
                set {
                    this[this.tableStyle.IndexColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Product {
                get {
                    return ((string)(this[this.tableStyle.ProductColumn]));
                }
                set {
                    this[this.tableStyle.ProductColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StyleDesc {
                get {
                    return ((string)(this[this.tableStyle.StyleDescColumn]));
                }
                set {
                    this[this.tableStyle.StyleDescColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StyleCode {
                get {
                    return ((string)(this[this.tableStyle.StyleCodeColumn]));
                }
                set {
                    this[this.tableStyle.StyleCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Brand {
                get {
                    return ((string)(this[this.tableStyle.BrandColumn]));
                }
                set {
                    this[this.tableStyle.BrandColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int BrandBit {
                get {
                    return ((int)(this[this.tableStyle.BrandBitColumn]));
                }
                set {
                    this[this.tableStyle.BrandBitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string GenderID {
                get {
                    try {
                        return ((string)(this[this.tableStyle.GenderIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GenderID\' in table \'Style\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStyle.GenderIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string GenderDesc {
                get {
                    try {
                        return ((string)(this[this.tableStyle.GenderDescColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GenderDesc\' in table \'Style\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStyle.GenderDescColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TopBottomID {
                get {
                    try {
                        return ((string)(this[this.tableStyle.TopBottomIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TopBottomID\' in table \'Style\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStyle.TopBottomIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TopBottomDesc {
                get {
                    try {
                        return ((string)(this[this.tableStyle.TopBottomDescColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TopBottomDesc\' in table \'Style\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStyle.TopBottomDescColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string GarmentID {
                get {
                    try {
                        return ((string)(this[this.tableStyle.GarmentIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GarmentID\' in table \'Style\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStyle.GarmentIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string GarmentDesc {
                get {
                    try {
                        return ((string)(this[this.tableStyle.GarmentDescColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GarmentDesc\' in table \'Style\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStyle.GarmentDescColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Category {
                get {
                    return ((string)(this[this.tableStyle.CategoryColumn]));
                }
                set {
                    this[this.tableStyle.CategoryColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ItemCount {
                get {
                    return ((int)(this[this.tableStyle.ItemCountColumn]));
                }
                set {
                    this[this.tableStyle.ItemCountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Qty {
                get {
                    return ((int)(this[this.tableStyle.QtyColumn]));
                }
                set {
                    this[this.tableStyle.QtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal QtyPercent {
                get {
                    return ((decimal)(this[this.tableStyle.QtyPercentColumn]));
                }
                set {
                    this[this.tableStyle.QtyPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Amount {
                get {
                    return ((decimal)(this[this.tableStyle.AmountColumn]));
                }
                set {
                    this[this.tableStyle.AmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal ASP {
                get {
                    return ((decimal)(this[this.tableStyle.ASPColumn]));
                }
                set {
                    this[this.tableStyle.ASPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CostTotal {
                get {
                    return ((decimal)(this[this.tableStyle.CostTotalColumn]));
                }
                set {
                    this[this.tableStyle.CostTotalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Cost {
                get {
                    return ((decimal)(this[this.tableStyle.CostColumn]));
                }
                set {
                    this[this.tableStyle.CostColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal GP {
                get {
                    return ((decimal)(this[this.tableStyle.GPColumn]));
                }
                set {
                    this[this.tableStyle.GPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal GPPercent {
                get {
                    return ((decimal)(this[this.tableStyle.GPPercentColumn]));
                }
                set {
                    this[this.tableStyle.GPPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal SalesPortion {
                get {
                    return ((decimal)(this[this.tableStyle.SalesPortionColumn]));
                }
                set {
                    this[this.tableStyle.SalesPortionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal SalesSGPortion {
                get {
                    try {
                        return ((decimal)(this[this.tableStyle.SalesSGPortionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SalesSGPortion\' in table \'Style\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStyle.SalesSGPortionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal AmountET {
                get {
                    return ((decimal)(this[this.tableStyle.AmountETColumn]));
                }
                set {
                    this[this.tableStyle.AmountETColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Onhand {
                get {
                    return ((int)(this[this.tableStyle.OnhandColumn]));
                }
                set {
                    this[this.tableStyle.OnhandColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal OnhandPercent {
                get {
                    return ((decimal)(this[this.tableStyle.OnhandPercentColumn]));
                }
                set {
                    this[this.tableStyle.OnhandPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Transit {
                get {
                    return ((int)(this[this.tableStyle.TransitColumn]));
                }
                set {
                    this[this.tableStyle.TransitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ITOC {
                get {
                    return ((int)(this[this.tableStyle.ITOCColumn]));
                }
                set {
                    this[this.tableStyle.ITOCColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AvgSalesQty {
                get {
                    return ((int)(this[this.tableStyle.AvgSalesQtyColumn]));
                }
                set {
                    this[this.tableStyle.AvgSalesQtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Last7DaysSalesQty {
                get {
                    return ((int)(this[this.tableStyle.Last7DaysSalesQtyColumn]));
                }
                set {
                    this[this.tableStyle.Last7DaysSalesQtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal WWSQty {
                get {
                    return ((decimal)(this[this.tableStyle.WWSQtyColumn]));
                }
                set {
                    this[this.tableStyle.WWSQtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal WWSQtyPercent {
                get {
                    return ((decimal)(this[this.tableStyle.WWSQtyPercentColumn]));
                }
                set {
                    this[this.tableStyle.WWSQtyPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal WWSAmount {
                get {
                    return ((decimal)(this[this.tableStyle.WWSAmountColumn]));
                }
                set {
                    this[this.tableStyle.WWSAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal WWSAmountET {
                get {
                    try {
                        return ((decimal)(this[this.tableStyle.WWSAmountETColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WWSAmountET\' in table \'Style\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStyle.WWSAmountETColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal WWSAmountPercent {
                get {
                    return ((decimal)(this[this.tableStyle.WWSAmountPercentColumn]));
                }
                set {
                    this[this.tableStyle.WWSAmountPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal WWSGP {
                get {
                    return ((decimal)(this[this.tableStyle.WWSGPColumn]));
                }
                set {
                    this[this.tableStyle.WWSGPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal WWSGPPercent {
                get {
                    return ((decimal)(this[this.tableStyle.WWSGPPercentColumn]));
                }
                set {
                    this[this.tableStyle.WWSGPPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Scores {
                get {
                    return ((float)(this[this.tableStyle.ScoresColumn]));
                }
                set {
                    this[this.tableStyle.ScoresColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float ScoresTotal {
                get {
                    return ((float)(this[this.tableStyle.ScoresTotalColumn]));
                }
                set {
                    this[this.tableStyle.ScoresTotalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SurveyItems {
                get {
                    return ((int)(this[this.tableStyle.SurveyItemsColumn]));
                }
                set {
                    this[this.tableStyle.SurveyItemsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SurveyCount {
                get {
                    return ((int)(this[this.tableStyle.SurveyCountColumn]));
                }
                set {
                    this[this.tableStyle.SurveyCountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int POUnCompleteQty {
                get {
                    try {
                        return ((int)(this[this.tableStyle.POUnCompleteQtyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'POUnCompleteQty\' in table \'Style\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStyle.POUnCompleteQtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int POCompleteQty {
                get {
                    try {
                        return ((int)(this[this.tableStyle.POCompleteQtyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'POCompleteQty\' in table \'Style\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStyle.POCompleteQtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CQty {
                get {
                    return ((int)(this[this.tableStyle.CQtyColumn]));
                }
                set {
                    this[this.tableStyle.CQtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CQtyPercent {
                get {
                    return ((decimal)(this[this.tableStyle.CQtyPercentColumn]));
                }
                set {
                    this[this.tableStyle.CQtyPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CAmount {
                get {
                    return ((decimal)(this[this.tableStyle.CAmountColumn]));
                }
                set {
                    this[this.tableStyle.CAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CASP {
                get {
                    return ((decimal)(this[this.tableStyle.CASPColumn]));
                }
                set {
                    this[this.tableStyle.CASPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CCostTotal {
                get {
                    return ((decimal)(this[this.tableStyle.CCostTotalColumn]));
                }
                set {
                    this[this.tableStyle.CCostTotalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CCost {
                get {
                    return ((decimal)(this[this.tableStyle.CCostColumn]));
                }
                set {
                    this[this.tableStyle.CCostColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CGP {
                get {
                    return ((decimal)(this[this.tableStyle.CGPColumn]));
                }
                set {
                    this[this.tableStyle.CGPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CGPPercent {
                get {
                    return ((decimal)(this[this.tableStyle.CGPPercentColumn]));
                }
                set {
                    this[this.tableStyle.CGPPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CSalesPortion {
                get {
                    return ((decimal)(this[this.tableStyle.CSalesPortionColumn]));
                }
                set {
                    this[this.tableStyle.CSalesPortionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CSalesSGPortion {
                get {
                    try {
                        return ((decimal)(this[this.tableStyle.CSalesSGPortionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CSalesSGPortion\' in table \'Style\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStyle.CSalesSGPortionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CAmountET {
                get {
                    return ((decimal)(this[this.tableStyle.CAmountETColumn]));
                }
                set {
                    this[this.tableStyle.CAmountETColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int COnhand {
                get {
                    return ((int)(this[this.tableStyle.COnhandColumn]));
                }
                set {
                    this[this.tableStyle.COnhandColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal COnhandPercent {
                get {
                    try {
                        return ((decimal)(this[this.tableStyle.COnhandPercentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'COnhandPercent\' in table \'Style\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStyle.COnhandPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CTransit {
                get {
                    return ((int)(this[this.tableStyle.CTransitColumn]));
                }
                set {
                    this[this.tableStyle.CTransitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CITOC {
                get {
                    return ((int)(this[this.tableStyle.CITOCColumn]));
                }
                set {
                    this[this.tableStyle.CITOCColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CAvgSalesQty {
                get {
                    return ((int)(this[this.tableStyle.CAvgSalesQtyColumn]));
                }
                set {
                    this[this.tableStyle.CAvgSalesQtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CLast7DaysSalesQty {
                get {
                    return ((int)(this[this.tableStyle.CLast7DaysSalesQtyColumn]));
                }
                set {
                    this[this.tableStyle.CLast7DaysSalesQtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CWWSQty {
                get {
                    return ((int)(this[this.tableStyle.CWWSQtyColumn]));
                }
                set {
                    this[this.tableStyle.CWWSQtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CWWSQtyPercent {
                get {
                    return ((decimal)(this[this.tableStyle.CWWSQtyPercentColumn]));
                }
                set {
                    this[this.tableStyle.CWWSQtyPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CWWSAmount {
                get {
                    return ((decimal)(this[this.tableStyle.CWWSAmountColumn]));
                }
                set {
                    this[this.tableStyle.CWWSAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CWWSAmountET {
                get {
                    return ((decimal)(this[this.tableStyle.CWWSAmountETColumn]));
                }
                set {
                    this[this.tableStyle.CWWSAmountETColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CWWSAmountPercent {
                get {
                    return ((decimal)(this[this.tableStyle.CWWSAmountPercentColumn]));
                }
                set {
                    this[this.tableStyle.CWWSAmountPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CWWSGP {
                get {
                    return ((decimal)(this[this.tableStyle.CWWSGPColumn]));
                }
                set {
                    this[this.tableStyle.CWWSGPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CWWSGPPercent {
                get {
                    return ((decimal)(this[this.tableStyle.CWWSGPPercentColumn]));
                }
                set {
                    this[this.tableStyle.CWWSGPPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float CScores {
                get {
                    return ((float)(this[this.tableStyle.CScoresColumn]));
                }
                set {
                    this[this.tableStyle.CScoresColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float CScoresTotal {
                get {
                    return ((float)(this[this.tableStyle.CScoresTotalColumn]));
                }
                set {
                    this[this.tableStyle.CScoresTotalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CSurveyItems {
                get {
                    return ((int)(this[this.tableStyle.CSurveyItemsColumn]));
                }
                set {
                    this[this.tableStyle.CSurveyItemsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CSurveyCount {
                get {
                    return ((int)(this[this.tableStyle.CSurveyCountColumn]));
                }
                set {
                    this[this.tableStyle.CSurveyCountColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
