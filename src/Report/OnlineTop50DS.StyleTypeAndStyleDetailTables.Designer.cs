#pragma warning disable 1591

namespace Ixdenex.Report {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("OnlineTop50DS")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class OnlineTop50DS : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class StyleTypeDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitExpressions() {
                this.GPPercentColumn.Expression = "iif(AmountET<>0, GP/AmountET, 0)*100";
                this.ASPColumn.Expression = "iif(Qty<>0, Amount/Qty, 0)";
                this.AvgSalesQtyColumn.Expression = "Last7DaysSalesQty/7";
                this.ITOCColumn.Expression = "iif(AvgSalesQty<>0, Onhand/AvgSalesQty, Onhand)";
                this.WWSQtyPercentColumn.Expression = "iif(Qty<>0, WWSQty/Qty*100, 0)";
                this.WWSAmountPercentColumn.Expression = "iif(Amount<>0, WWSAmount/Amount*100, 0)";
                this.WWSGPPercentColumn.Expression = "iif(GP<>0, WWSGP/GP*100, 0)";
                this.ScoresColumn.Expression = "iif(SurveyStyles<>0, ScoresTotal/SurveyStyles,0)";
                this.CGPPercentColumn.Expression = "iif(CAmountET<>0, CGP/CAmountET, 0)*100";
                this.CAvgSalesqtyColumn.Expression = "CLast7DaysSalesQty/7";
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
                this.DSurveyStylesPercentColumn.Expression = "iif( CSurveyStyles<>0, (SurveyStyles-CSurveyStyles)/CSurveyStyles,0 )";
                this.DScoresPercentColumn.Expression = "iif( CScores<>0, (Scores-CScores)/CScores,0 )";
                this.DSurveyCountPercentColumn.Expression = "iif( CSurveyCount<>0, (SurveyCount-CSurveyCount)/CSurveyCount,0 )";
                this.DWWSGPPercentPColumn.Expression = "WWSGPPercent - CWWSGPPercent";
                this.DPOUnCompleteQtyPColumn.Expression = "iif( CPOUnCompleteQty<>0, ( POUnCompleteQty-CPOUnCompleteQty)/ CPOUnCompleteQty,0 )";
                this.DPOCompleteQtyPColumn.Expression = "iif( CPOCompleteQty<>0, ( POCompleteQty-CPOCompleteQty)/ CPOCompleteQty,0 )";
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.StyleTypeRowChanged != null)) {
                    this.StyleTypeRowChanged(this, new StyleTypeRowChangeEvent(((StyleTypeRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.StyleTypeRowChanging != null)) {
                    this.StyleTypeRowChanging(this, new StyleTypeRowChangeEvent(((StyleTypeRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.StyleTypeRowDeleted != null)) {
                    this.StyleTypeRowDeleted(this, new StyleTypeRowChangeEvent(((StyleTypeRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.StyleTypeRowDeleting != null)) {
                    this.StyleTypeRowDeleting(this, new StyleTypeRowChangeEvent(((StyleTypeRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveStyleTypeRow(StyleTypeRow row) {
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
                attribute2.FixedValue = "StyleTypeDataTable";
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
        public partial class StyleDetailDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnIndex;

            private global::System.Data.DataColumn columnStyleCode;

            private global::System.Data.DataColumn columnBrandBit;

            private global::System.Data.DataColumn columnBrand;

            private global::System.Data.DataColumn columnStyle;

            private global::System.Data.DataColumn columnStyleDesc;

            private global::System.Data.DataColumn columnGenderID;

            private global::System.Data.DataColumn columnGenderDesc;

            private global::System.Data.DataColumn columnTopBottomID;

            private global::System.Data.DataColumn columnTopBottomDesc;

            private global::System.Data.DataColumn columnGarmentID;

            private global::System.Data.DataColumn columnGarmentDesc;

            private global::System.Data.DataColumn columnCategory;

            private global::System.Data.DataColumn columnQty;

            private global::System.Data.DataColumn columnQtyPercent;

            private global::System.Data.DataColumn columnAmount;

            private global::System.Data.DataColumn columnAmountET;

            private global::System.Data.DataColumn columnASP;

            private global::System.Data.DataColumn columnCost;

            private global::System.Data.DataColumn columnGP;

            private global::System.Data.DataColumn columnGPPercent;

            private global::System.Data.DataColumn columnSalesPortion;

            private global::System.Data.DataColumn columnSalesSGPortion;

            private global::System.Data.DataColumn columnOnhand;

            private global::System.Data.DataColumn columnOnhandPercent;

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

            private global::System.Data.DataColumn columnScores;

            private global::System.Data.DataColumn columnSurveyCount;

            private global::System.Data.DataColumn columnPOUnCompleteQty;

            private global::System.Data.DataColumn columnPOCompleteQty;

            private global::System.Data.DataColumn columnCQty;

            private global::System.Data.DataColumn columnCQtyPercent;

            private global::System.Data.DataColumn columnCAmount;

            private global::System.Data.DataColumn columnCASP;

            private global::System.Data.DataColumn columnCCost;

            private global::System.Data.DataColumn columnCGP;

            private global::System.Data.DataColumn columnCAmountET;

            private global::System.Data.DataColumn columnCGPPercent;

            private global::System.Data.DataColumn columnCSalesPortion;

            private global::System.Data.DataColumn columnCSalesSGPortion;

            private global::System.Data.DataColumn columnCOnhand;

            private global::System.Data.DataColumn columnCOnhandPercent;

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

            private global::System.Data.DataColumn columnCScores;

            private global::System.Data.DataColumn columnCSurveyCount;

            private global::System.Data.DataColumn columnCPOUnCompleteQty;

            private global::System.Data.DataColumn columnCPOCompleteQty;

            private global::System.Data.DataColumn columnDetailDescPosition;

            private global::System.Data.DataColumn columnStyleType;

            private global::System.Data.DataColumn columnDesignBy;

            private global::System.Data.DataColumn columnReceiveDate;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StyleDetailDataTable() {
                this.TableName = "StyleDetail";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StyleDetailDataTable(bool initExpressions) {
                this.TableName = "StyleDetail";
                this.BeginInit();
                this.InitClass();
                if ((initExpressions == true)) {
                    this.InitExpressions();
                }
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal StyleDetailDataTable(global::System.Data.DataTable table) {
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
            protected StyleDetailDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IndexColumn {
                get {
                    return this.columnIndex;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StyleCodeColumn {
                get {
                    return this.columnStyleCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BrandBitColumn {
                get {
                    return this.columnBrandBit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BrandColumn {
                get {
                    return this.columnBrand;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StyleColumn {
                get {
                    return this.columnStyle;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StyleDescColumn {
                get {
                    return this.columnStyleDesc;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GenderIDColumn {
                get {
                    return this.columnGenderID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GenderDescColumn {
                get {
                    return this.columnGenderDesc;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TopBottomIDColumn {
                get {
                    return this.columnTopBottomID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TopBottomDescColumn {
                get {
                    return this.columnTopBottomDesc;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GarmentIDColumn {
                get {
                    return this.columnGarmentID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GarmentDescColumn {
                get {
                    return this.columnGarmentDesc;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CategoryColumn {
                get {
                    return this.columnCategory;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn QtyColumn {
                get {
                    return this.columnQty;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn QtyPercentColumn {
                get {
                    return this.columnQtyPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AmountColumn {
                get {
                    return this.columnAmount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AmountETColumn {
                get {
                    return this.columnAmountET;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ASPColumn {
                get {
                    return this.columnASP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CostColumn {
                get {
                    return this.columnCost;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GPColumn {
                get {
                    return this.columnGP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GPPercentColumn {
                get {
                    return this.columnGPPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SalesPortionColumn {
                get {
                    return this.columnSalesPortion;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SalesSGPortionColumn {
                get {
                    return this.columnSalesSGPortion;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OnhandColumn {
                get {
                    return this.columnOnhand;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OnhandPercentColumn {
                get {
                    return this.columnOnhandPercent;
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
            public global::System.Data.DataColumn CQtyPercentColumn {
                get {
                    return this.columnCQtyPercent;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CAmountColumn {
                get {
                    return this.columnCAmount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CASPColumn {
                get {
                    return this.columnCASP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CCostColumn {
                get {
                    return this.columnCCost;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CGPColumn {
                get {
                    return this.columnCGP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CAmountETColumn {
                get {
                    return this.columnCAmountET;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CGPPercentColumn {
                get {
                    return this.columnCGPPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CSalesPortionColumn {
                get {
                    return this.columnCSalesPortion;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CSalesSGPortionColumn {
                get {
                    return this.columnCSalesSGPortion;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn COnhandColumn {
                get {
                    return this.columnCOnhand;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn COnhandPercentColumn {
                get {
                    return this.columnCOnhandPercent;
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
            public global::System.Data.DataColumn DetailDescPositionColumn {
                get {
                    return this.columnDetailDescPosition;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StyleTypeColumn {
                get {
                    return this.columnStyleType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DesignByColumn {
                get {
                    return this.columnDesignBy;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ReceiveDateColumn {
                get {
                    return this.columnReceiveDate;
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
            public StyleDetailRow this[int index] {
                get {
                    return ((StyleDetailRow)(this.Rows[index]));
                }
            }
            
            public event StyleDetailRowChangeEventHandler StyleDetailRowChanging;
            
            public event StyleDetailRowChangeEventHandler StyleDetailRowChanged;
            
            public event StyleDetailRowChangeEventHandler StyleDetailRowDeleting;
            
            public event StyleDetailRowChangeEventHandler StyleDetailRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddStyleDetailRow(StyleDetailRow row) {
                this.Rows.Add(row);
            }
        }
    }
}

#pragma warning restore 1591
