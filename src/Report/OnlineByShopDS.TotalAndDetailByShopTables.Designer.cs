namespace Ixdenex.Report {
    public partial class OnlineByShopDS : global::System.Data.DataSet {
        
        public partial class TotalDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TotalRow NewTotalRow() {
                return ((TotalRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TotalRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(TotalRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitExpressions() {
                this.GPPercentColumn.Expression = "iif(AmountET<>0, GP*100/AmountET, 0)";
                this.SalesTargetAchColumn.Expression = "iif( SalesTarget<>0, Amount*100/SalesTarget, 0 )";
                this.GPTargetAchColumn.Expression = "iif( GPTarget<>0, GP*100/GPTarget, 0 )";
                this.ATVColumn.Expression = "iif(InvoiceCount<>0, Amount/InvoiceCount,0)";
                this.ASPColumn.Expression = "iif(Qty<>0, Amount/Qty,0)";
                this.WWSInvoPercentColumn.Expression = "iif(InvoiceCount<>0,WWSInvoiceCount*100/InvoiceCount,0)";
                this.WWSGPPercentColumn.Expression = "iif(GP<>0, WWSGP*100/GP, 0)";
                this.WWSAmountPercentColumn.Expression = "iif(Amount<>0,WWSAmount*100/Amount, 0)";
                this.WWSQtyPercentColumn.Expression = "iif(Qty<>0, WWSQty*100/Qty, 0)";
                this.WWSATVColumn.Expression = "iif( WWSInvoiceCount<>0, WWSAmount/WWSInvoiceCount,0 )";
                this.WWSASPColumn.Expression = "iif(WWSQty<>0, WWSAmount/WWSQty, 0)";
                this.NewWWSASPColumn.Expression = "iif(NewWWSQty<>0, NewWWSAmount/NewWWSQty, 0)";
                this.NewWWSGPPercentColumn.Expression = "iif(GP<>0,NewWWSGP*100/GP,0)";
                this.NewWWSAmountPercentColumn.Expression = "iif(Amount<>0, NewWWSAmount*100/Amount, 0)";
                this.NewWWSQtyPercentColumn.Expression = "iif(Qty<>0, NewWWSQty*100/Qty, 0)";
                this.SumWWSQtyColumn.Expression = "WWSQty + NewWWSQty";
                this.SumWWSGPPercentColumn.Expression = "iif(GP<>0,(WWSGP+NewWWSGP)*100/GP,0)";
                this.SumWWSGPColumn.Expression = "WWSGP + NewWWSGP";
                this.SumWWSAmountPercentColumn.Expression = "iif(Amount<>0, (WWSAmount+NewWWSAmount)*100/Amount, 0)";
                this.SumWWSAmountETColumn.Expression = "WWSAmountET + NewWWSAmountET";
                this.SumWWSAmountColumn.Expression = "WWSAmount + NewWWSAmount";
                this.SumWWSQtyPercentColumn.Expression = "iif(Qty<>0, (WWSQty+NewWWSQty)*100/Qty, 0)";
                this.SumWWSASPColumn.Expression = "iif((WWSQty+NewWWSQty)<>0, (WWSAmount+NewWWSAmount)/(WWSQty+NewWWSQty), 0)";
                this.CGPPercentColumn.Expression = "iif(CAmountET<>0, CGP*100/CAmountET, 0)";
                this.CSalesTargetAchColumn.Expression = "iif(CSalesTarget<>0,100* CAmount/CSalesTarget, 0)";
                this.CGPTargetAchColumn.Expression = "iif(CGPTarget<>0, 100*CGP/CGPTarget, 0)";
                this.CATVColumn.Expression = "iif(CInvoiceCount<>0, CAmount/CInvoiceCount,0)";
                this.CASPColumn.Expression = "iif(CQty<>0, CAmount/CQty,0)";
                this.CWWSInvoPercentColumn.Expression = "iif(CInvoiceCount<>0,CWWSInvoiceCount*100/CInvoiceCount,0)";
                this.CWWSGPPercentColumn.Expression = "iif(CGP<>0, CWWSGP*100/CGP, 0)";
                this.CWWSAmountPercentColumn.Expression = "iif(CAmount<>0, CWWSAmount*100/CAmount, 0)";
                this.CWWSQtyPercentColumn.Expression = "iif(CQty<>0, CWWSQty*100/CQty, 0)";
                this.CWWSATVColumn.Expression = "iif( CWWSInvoiceCount<>0, CWWSAmount/CWWSInvoiceCount,0 )";
                this.CWWSASPColumn.Expression = "iif(CWWSQty<>0, CWWSAmount/CWWSQty, 0)";
                this.CNewWWSASPColumn.Expression = "iif(CNewWWSQty<>0, CNewWWSAmount/CNewWWSQty, 0)";
                this.CNewWWSGPPercentColumn.Expression = "iif(CGP<>0, CNewWWSGP*100/CGP, 0)";
                this.CNewWWSAmountPercentColumn.Expression = "iif(CAmount<>0, CNewWWSAmount*100/CAmount,0)";
                this.CNewWWSQtyPercentColumn.Expression = "iif(CQty<>0, CNewWWSQty*100/CQty, 0)";
                this.CSumWWSQtyColumn.Expression = "CWWSQty + CNewWWSQty";
                this.CSumWWSGPPercentColumn.Expression = "iif(CGP<>0, (CWWSGP+CNewWWSGP)*100/CGP, 0)";
                this.CSumWWSGPColumn.Expression = "CWWSGP + CNewWWSGP";
                this.CSumWWSAmountPercentColumn.Expression = "iif(CAmount<>0, (CWWSAmount+CNewWWSAmount)*100/CAmount,0)";
                this.CSumWWSAmountETColumn.Expression = "CWWSAmountET + CNewWWSAmountET";
                this.CSumWWSAmountColumn.Expression = "CWWSAmount + CNewWWSAmount";
                this.CSumWWSQtyPercentColumn.Expression = "iif(CQty<>0, (CWWSQty+CNewWWSQty)*100/CQty, 0)";
                this.CSumWWSASPColumn.Expression = "iif((CWWSQty+CNewWWSQty)<>0, (CWWSAmount+CNewWWSAmount)/(CWWSQty+CNewWWSQty), 0)";
                this.DShopCountColumn.Expression = "ShopCount-CShopCount";
                this.DAmountColumn.Expression = "Amount-CAmount";
                this.DQtyColumn.Expression = "Qty - CQty";
                this.DGPColumn.Expression = "GP - CGP";
                this.DGPPercentColumn.Expression = "GPPercent - CGPPercent";
                this.DSalesTargetColumn.Expression = "SalesTarget - CSalesTarget";
                this.DSalesTargetAchColumn.Expression = "SalesTargetAch - CSalesTargetAch";
                this.DGPTargetColumn.Expression = "GPTarget - CGPTarget";
                this.DGPTargetAchColumn.Expression = "GPTargetAch - CGPTargetAch";
                this.DATVColumn.Expression = "ATV - CATV";
                this.DASPColumn.Expression = "ASP - CASP";
                this.DWWSAmountColumn.Expression = "WWSAmount - CWWSAmount";
                this.DWWSGPPColumn.Expression = "WWSGPPercent - CWWSGPPercent";
                this.DWWSGPColumn.Expression = "WWSGP - CWWSGP";
                this.DWWSQtyPColumn.Expression = "WWSQtyPercent - CWWSQtyPercent";
                this.DWWSQtyColumn.Expression = "WWSQty - CWWSQty";
                this.DWWSAmountPColumn.Expression = "WWSAmountPercent-CWWSAmountPercent";
                this.DWWSATVColumn.Expression = "WWSATV - CWWSATV";
                this.DWWSInvoPercentColumn.Expression = "WWSInvoPercent - CWWSInvoPercent";
                this.DWWSASPColumn.Expression = "WWSASP - CWWSASP";
                this.DSurveyShopsColumn.Expression = "SurveyShops-CSurveyShops";
                this.DSurveyCountColumn.Expression = "SurveyCount - CSurveyCount";
                this.DPShopCountColumn.Expression = "iif(CShopCount<>0, DShopCount/CShopCount,0 )";
                this.DPAmountColumn.Expression = "iif(CAmount<>0, DAmount/CAmount, 0)";
                this.DPQtyColumn.Expression = "iif(CQty<>0, DQty/CQty, 0)";
                this.DPGPColumn.Expression = "iif(CGP<>0, DGP/CGP,0)";
                this.DPGPPercentColumn.Expression = "DGPPercent/100";
                this.DPSalesTargetColumn.Expression = "iif(CSalesTarget<>0, DSalesTarget/CSalesTarget, 0)";
                this.DPSalesTargetAchColumn.Expression = "DSalesTargetAch/100";
                this.DPGPTargetColumn.Expression = "iif(CGPTarget<>0, DGPTarget/CGPTarget, 0)";
                this.DPGPTargetAchColumn.Expression = "DGPTargetAch/100";
                this.DPATVColumn.Expression = "iif(CATV<>0, DATV/CATV,0)";
                this.DPASPColumn.Expression = "iif(CASP<>0, DASP/CASP,0)";
                this.DPWWSAmountColumn.Expression = "iif(CWWSAmount<>0, (DWWSAmount/CWWSAmount), 0)";
                this.DPWWSAmountPColumn.Expression = "iif(DWWSAmountP<0, 0-DWWSAmountP, DWWSAmountP)";
                this.DPWWSQtyColumn.Expression = "iif(CWWSQty<>0,  DWWSQty/CWWSQty, 0)";
                this.DPWWSQtyPColumn.Expression = "iif(DWWSQtyP<0, 0-DWWSQtyP, DWWSQtyP)";
                this.DPWWSGPColumn.Expression = "iif(CWWSGP<>0, DWWSGP/CWWSGP, 0)";
                this.DPWWSGPPColumn.Expression = "iif(DWWSGPP<0, 0-DWWSGPP, DWWSGPP)";
                this.DPWWSATVColumn.Expression = "iif(CWWSATV<>0, DWWSATV/CWWSATV, 0)";
                this.DPWWSASPColumn.Expression = "iif(CWWSASP<>0, DWWSASP/CWWSASP, 0)";
                this.DPWWSInvoPercentColumn.Expression = "iif(DWWSInvoPercent<0, 0-DWWSInvoPercent, DWWSInvoPercent)";
                this.DPNewWWSAmountColumn.Expression = "iif(CNewWWSAmount<>0, ((NewWWSAmount-CNewWWSAmount)/CNewWWSAmount), 0)";
                this.DPNewWWSAmountPColumn.Expression = "iif( (NewWWSAmountPercent-CNewWWSAmountPercent)<0, 0-(NewWWSAmountPercent-CNewWWSAmountPercent), (NewWWSAmountPercent-CNewWWSAmountPercent))";
                this.DPNewWWSQtyColumn.Expression = "iif(CNewWWSQty<>0,  (NewWWSQty-CNewWWSQty)/CNewWWSQty, 0)";
                this.DPNewWWSCardCountColumn.Expression = "iif(CNewWWSCardCount<>0,  (NewWWSCardCount-CNewWWSCardCount)/CNewWWSCardCount, 0)";
                this.DPNewWWSQtyPColumn.Expression = "iif( (NewWWSQtyPercent-CNewWWSQtyPercent)<0, 0-(NewWWSQtyPercent-CNewWWSQtyPercent), (NewWWSQtyPercent-CNewWWSQtyPercent))";
                this.DPNewWWSGPColumn.Expression = "iif(CNewWWSGP<>0, (NewWWSGP-CNewWWSGP)/CNewWWSGP, 0)";
                this.DPNewWWSGPPColumn.Expression = "iif( (NewWWSGPPercent-CNewWWSGPPercent)<0, 0-(NewWWSGPPercent-CNewWWSGPPercent), (NewWWSGPPercent-CNewWWSGPPercent))";
                this.DPNewWWSASPColumn.Expression = "iif( CNewWWSASP<>0, (NewWWSASP-CNewWWSASP)/CNewWWSASP, 0)";
                this.DPSumWWSAmountColumn.Expression = "iif(CSumWWSAmount<>0, ((SumWWSAmount-CSumWWSAmount)/CSumWWSAmount), 0)";
                this.DPSumWWSAmountPColumn.Expression = "iif( (SumWWSAmountPercent-CSumWWSAmountPercent)<0, 0-(SumWWSAmountPercent-CSumWWSAmountPercent), (SumWWSAmountPercent-CSumWWSAmountPercent))";
                this.DPSumWWSQtyColumn.Expression = "iif(CSumWWSQty<>0,  (SumWWSQty-CSumWWSQty)/CSumWWSQty, 0)";
                this.DPSumWWSQtyPColumn.Expression = "iif( (SumWWSQtyPercent-CSumWWSQtyPercent)<0, 0-(SumWWSQtyPercent-CSumWWSQtyPercent), (SumWWSQtyPercent-CSumWWSQtyPercent))";
                this.DPSumWWSGPColumn.Expression = "iif(CSumWWSGP<>0, (SumWWSGP-CSumWWSGP)/CSumWWSGP, 0)";
                this.DPSumWWSGPPColumn.Expression = "iif( (SumWWSGPPercent-CSumWWSGPPercent)<0, 0-(SumWWSGPPercent-CSumWWSGPPercent), (SumWWSGPPercent-CSumWWSGPPercent))";
                this.DPSumWWSASPColumn.Expression = "iif( CSumWWSASP<>0, (SumWWSASP-CSumWWSASP)/CSumWWSASP, 0)";
                this.DPSurveyShopsColumn.Expression = "iif(CSurveyShops<>0, DSurveyShops/CSurveyShops, 0)";
                this.DPScoresColumn.Expression = "iif( CScores<>0, DScores/CScores, 0 )";
                this.DPSurveyCountColumn.Expression = "iif( CSurveyCount<>0, DSurveyCount/CSurveyCount, 0 )";
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.TotalRowChanged != null)) {
                    this.TotalRowChanged(this, new TotalRowChangeEvent(((TotalRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.TotalRowChanging != null)) {
                    this.TotalRowChanging(this, new TotalRowChangeEvent(((TotalRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.TotalRowDeleted != null)) {
                    this.TotalRowDeleted(this, new TotalRowChangeEvent(((TotalRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.TotalRowDeleting != null)) {
                    this.TotalRowDeleting(this, new TotalRowChangeEvent(((TotalRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveTotalRow(TotalRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                OnlineByShopDS ds = new OnlineByShopDS();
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
                attribute2.FixedValue = "TotalDataTable";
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
        public partial class DetailByShopDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnShop;
            
            private global::System.Data.DataColumn columnSubShop;

            private global::System.Data.DataColumn columnExistsWebCam;
            
            private global::System.Data.DataColumn columnWebCamUrl;

            private global::System.Data.DataColumn columnWebCamCount;

            private global::System.Data.DataColumn columnLocalName;
            
            private global::System.Data.DataColumn columnEnglishName;
            
            private global::System.Data.DataColumn columnBrand;
            
            private global::System.Data.DataColumn columnShopBrand;
            
            private global::System.Data.DataColumn columnShopCode;

            private global::System.Data.DataColumn columnQty;
            
            private global::System.Data.DataColumn columnAmount;
            
            private global::System.Data.DataColumn columnAmountET;
            
            private global::System.Data.DataColumn columnGP;
            
            private global::System.Data.DataColumn columnGPPercent;
            
            private global::System.Data.DataColumn columnSalesTarget;
            
            private global::System.Data.DataColumn columnSalesTargetPercent;
            
            private global::System.Data.DataColumn columnGPTarget;
            
            private global::System.Data.DataColumn columnGPTargetPercent;
            
            private global::System.Data.DataColumn columnInvoiceCount;
            
            private global::System.Data.DataColumn columnATV;
            
            private global::System.Data.DataColumn columnASP;

            private global::System.Data.DataColumn columnSalesDay;

            private global::System.Data.DataColumn columnWWSQty;
            
            private global::System.Data.DataColumn columnWWSAmount;
            
            private global::System.Data.DataColumn columnWWSAmountET;
            
            private global::System.Data.DataColumn columnWWSGP;
            
            private global::System.Data.DataColumn columnWWSInvoiceCount;
            
            private global::System.Data.DataColumn columnWWSATV;
            
            private global::System.Data.DataColumn columnWWSASP;
            
            private global::System.Data.DataColumn columnNewWWSQty;
            
            private global::System.Data.DataColumn columnNewWWSCardCount;
            
            private global::System.Data.DataColumn columnNewWWSGP;
            
            private global::System.Data.DataColumn columnNewWWSAmountET;
            
            private global::System.Data.DataColumn columnNewWWSAmount;

            private global::System.Data.DataColumn columnCQty;
            
            private global::System.Data.DataColumn columnCAmount;
            
            private global::System.Data.DataColumn columnCAmountET;
            
            private global::System.Data.DataColumn columnCGP;
            
            private global::System.Data.DataColumn columnCGPPercent;
            
            private global::System.Data.DataColumn columnCSalesTarget;
            
            private global::System.Data.DataColumn columnCSalesTargetPercent;
            
            private global::System.Data.DataColumn columnCGPTarget;
            
            private global::System.Data.DataColumn columnCGPTargetPercent;
            
            private global::System.Data.DataColumn columnCInvoiceCount;
            
            private global::System.Data.DataColumn columnCATV;
            
            private global::System.Data.DataColumn columnCASP;

            private global::System.Data.DataColumn columnCSalesDay;

            private global::System.Data.DataColumn columnCWWSQty;
            
            private global::System.Data.DataColumn columnCWWSAmount;
            
            private global::System.Data.DataColumn columnCWWSAmountET;
            
            private global::System.Data.DataColumn columnCWWSGP;
            
            private global::System.Data.DataColumn columnCWWSInvoiceCount;
            
            private global::System.Data.DataColumn columnCWWSATV;
            
            private global::System.Data.DataColumn columnCWWSASP;
            
            private global::System.Data.DataColumn columnCNewWWSQty;
            
            private global::System.Data.DataColumn columnCNewWWSCardCount;

            private global::System.Data.DataColumn columnCNewWWSAmount;
            
            private global::System.Data.DataColumn columnCNewWWSAmountET;

            private global::System.Data.DataColumn columnCNewWWSGP;

            private global::System.Data.DataColumn columnDAmount;
            
            private global::System.Data.DataColumn columnDQty;
            
            private global::System.Data.DataColumn columnDGP;
            
            private global::System.Data.DataColumn columnDGPPercent;
            
            private global::System.Data.DataColumn columnDSalesTarget;
            
            private global::System.Data.DataColumn columnDSalesTargetPercent;
            
            private global::System.Data.DataColumn columnDGPTarget;
            
            private global::System.Data.DataColumn columnDGPTargetPercent;
            
            private global::System.Data.DataColumn columnDInvoiceCount;
            
            private global::System.Data.DataColumn columnDATV;
            
            private global::System.Data.DataColumn columnDASP;
            
            private global::System.Data.DataColumn columnDWWSAmount;
            
            private global::System.Data.DataColumn columnDWWSQty;
            
            private global::System.Data.DataColumn columnDWWSGP;
            
            private global::System.Data.DataColumn columnDWWSATV;
            
            private global::System.Data.DataColumn columnDWWSASP;
            
            private global::System.Data.DataColumn columnDPAmount;
            
            private global::System.Data.DataColumn columnDPQty;
            
            private global::System.Data.DataColumn columnDPGP;
            
            private global::System.Data.DataColumn columnDPGPPercent;
            
            private global::System.Data.DataColumn columnDPSalesTarget;
            
            private global::System.Data.DataColumn columnDPSalesTargetPercent;
            
            private global::System.Data.DataColumn columnDPGPTarget;
            
            private global::System.Data.DataColumn columnDPGPTargetPercent;
            
            private global::System.Data.DataColumn columnDPInvoiceCount;
            
            private global::System.Data.DataColumn columnDPATV;
            
            private global::System.Data.DataColumn columnDPASP;
            
            private global::System.Data.DataColumn columnDPWWSAmount;
            
            private global::System.Data.DataColumn columnDPWWSQty;
            
            private global::System.Data.DataColumn columnDPWWSGP;
            
            private global::System.Data.DataColumn columnDPWWSATV;
            
            private global::System.Data.DataColumn columnDPWWSASP;

            private global::System.Data.DataColumn columnBrandSeq;

            private global::System.Data.DataColumn columnBrandDesc;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailByShopDataTable() : 
                    this(false) {
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailByShopDataTable(bool initExpressions) {
                this.TableName = "DetailByShop";
                this.BeginInit();
                this.InitClass();
                if ((initExpressions == true)) {
                    this.InitExpressions();
                }
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DetailByShopDataTable(global::System.Data.DataTable table) {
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
            protected DetailByShopDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ShopColumn {
                get {
                    return this.columnShop;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SubShopColumn {
                get {
                    return this.columnSubShop;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ExistsWebCamColumn {
                get {
                    return this.columnExistsWebCam;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WebCamUrlColumn {
                get {
                    return this.columnWebCamUrl;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WebCamCountColumn {
                get {
                    return this.columnWebCamCount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LocalNameColumn {
                get {
                    return this.columnLocalName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EnglishNameColumn {
                get {
                    return this.columnEnglishName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BrandColumn {
                get {
                    return this.columnBrand;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ShopBrandColumn {
                get {
                    return this.columnShopBrand;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ShopCodeColumn {
                get {
                    return this.columnShopCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn QtyColumn {
                get {
                    return this.columnQty;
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
            public global::System.Data.DataColumn SalesTargetColumn {
                get {
                    return this.columnSalesTarget;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SalesTargetPercentColumn {
                get {
                    return this.columnSalesTargetPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GPTargetColumn {
                get {
                    return this.columnGPTarget;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GPTargetPercentColumn {
                get {
                    return this.columnGPTargetPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn InvoiceCountColumn {
                get {
                    return this.columnInvoiceCount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ATVColumn {
                get {
                    return this.columnATV;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ASPColumn {
                get {
                    return this.columnASP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SalesDayColumn {
                get {
                    return this.columnSalesDay;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WWSQtyColumn {
                get {
                    return this.columnWWSQty;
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
            public global::System.Data.DataColumn WWSGPColumn {
                get {
                    return this.columnWWSGP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WWSInvoiceCountColumn {
                get {
                    return this.columnWWSInvoiceCount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WWSATVColumn {
                get {
                    return this.columnWWSATV;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WWSASPColumn {
                get {
                    return this.columnWWSASP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NewWWSQtyColumn {
                get {
                    return this.columnNewWWSQty;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NewWWSCardCountColumn {
                get {
                    return this.columnNewWWSCardCount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NewWWSGPColumn {
                get {
                    return this.columnNewWWSGP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NewWWSAmountETColumn {
                get {
                    return this.columnNewWWSAmountET;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NewWWSAmountColumn {
                get {
                    return this.columnNewWWSAmount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CQtyColumn {
                get {
                    return this.columnCQty;
                }
            }
        }
    }
}
