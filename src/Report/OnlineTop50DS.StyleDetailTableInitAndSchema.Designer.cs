namespace Ixdenex.Report {

    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class OnlineTop50DS : global::System.Data.DataSet {

        public partial class StyleDetailDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnIndex = new global::System.Data.DataColumn("Index", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIndex);
                this.columnStyleCode = new global::System.Data.DataColumn("StyleCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStyleCode);
                this.columnBrandBit = new global::System.Data.DataColumn("BrandBit", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBrandBit);
                this.columnBrand = new global::System.Data.DataColumn("Brand", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBrand);
                this.columnStyle = new global::System.Data.DataColumn("Style", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStyle);
                this.columnStyleDesc = new global::System.Data.DataColumn("StyleDesc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStyleDesc);
                this.columnGenderID = new global::System.Data.DataColumn("GenderID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGenderID);
                this.columnGenderDesc = new global::System.Data.DataColumn("GenderDesc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGenderDesc);
                this.columnTopBottomID = new global::System.Data.DataColumn("TopBottomID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTopBottomID);
                this.columnTopBottomDesc = new global::System.Data.DataColumn("TopBottomDesc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTopBottomDesc);
                this.columnGarmentID = new global::System.Data.DataColumn("GarmentID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGarmentID);
                this.columnGarmentDesc = new global::System.Data.DataColumn("GarmentDesc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGarmentDesc);
                this.columnCategory = new global::System.Data.DataColumn("Category", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCategory);
                this.columnQty = new global::System.Data.DataColumn("Qty", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQty);
                this.columnQtyPercent = new global::System.Data.DataColumn("QtyPercent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQtyPercent);
                this.columnAmount = new global::System.Data.DataColumn("Amount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAmount);
                this.columnAmountET = new global::System.Data.DataColumn("AmountET", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAmountET);
                this.columnASP = new global::System.Data.DataColumn("ASP", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnASP);
                this.columnCost = new global::System.Data.DataColumn("Cost", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCost);
                this.columnGP = new global::System.Data.DataColumn("GP", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGP);
                this.columnGPPercent = new global::System.Data.DataColumn("GPPercent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGPPercent);
                this.columnSalesPortion = new global::System.Data.DataColumn("SalesPortion", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSalesPortion);
                this.columnSalesSGPortion = new global::System.Data.DataColumn("SalesSGPortion", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSalesSGPortion);
                this.columnOnhand = new global::System.Data.DataColumn("Onhand", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOnhand);
                this.columnOnhandPercent = new global::System.Data.DataColumn("OnhandPercent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOnhandPercent);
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
                this.columnScores = new global::System.Data.DataColumn("Scores", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnScores);
                this.columnSurveyCount = new global::System.Data.DataColumn("SurveyCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSurveyCount);
                this.columnPOUnCompleteQty = new global::System.Data.DataColumn("POUnCompleteQty", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPOUnCompleteQty);
                this.columnPOCompleteQty = new global::System.Data.DataColumn("POCompleteQty", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPOCompleteQty);
                this.columnCQty = new global::System.Data.DataColumn("CQty", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCQty);
                this.columnCQtyPercent = new global::System.Data.DataColumn("CQtyPercent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCQtyPercent);
                this.columnCAmount = new global::System.Data.DataColumn("CAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCAmount);
                this.columnCASP = new global::System.Data.DataColumn("CASP", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCASP);
                this.columnCCost = new global::System.Data.DataColumn("CCost", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCCost);
                this.columnCGP = new global::System.Data.DataColumn("CGP", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCGP);
                this.columnCAmountET = new global::System.Data.DataColumn("CAmountET", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCAmountET);
                this.columnCGPPercent = new global::System.Data.DataColumn("CGPPercent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCGPPercent);
                this.columnCSalesPortion = new global::System.Data.DataColumn("CSalesPortion", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCSalesPortion);
                this.columnCSalesSGPortion = new global::System.Data.DataColumn("CSalesSGPortion", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCSalesSGPortion);
                this.columnCOnhand = new global::System.Data.DataColumn("COnhand", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCOnhand);
                this.columnCOnhandPercent = new global::System.Data.DataColumn("COnhandPercent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCOnhandPercent);
                this.columnCTransit = new global::System.Data.DataColumn("CTransit", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCTransit);
                this.columnCLast7DaysSalesQty = new global::System.Data.DataColumn("CLast7DaysSalesQty", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCLast7DaysSalesQty);
                this.columnCAvgSalesQty = new global::System.Data.DataColumn("CAvgSalesQty", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCAvgSalesQty);
                this.columnCITOC = new global::System.Data.DataColumn("CITOC", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCITOC);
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
                this.columnCScores = new global::System.Data.DataColumn("CScores", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCScores);
                this.columnCSurveyCount = new global::System.Data.DataColumn("CSurveyCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCSurveyCount);
                this.columnCPOUnCompleteQty = new global::System.Data.DataColumn("CPOUnCompleteQty", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCPOUnCompleteQty);
                this.columnCPOCompleteQty = new global::System.Data.DataColumn("CPOCompleteQty", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCPOCompleteQty);
                this.columnDetailDescPosition = new global::System.Data.DataColumn("DetailDescPosition", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDetailDescPosition);
                this.columnStyleType = new global::System.Data.DataColumn("StyleType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStyleType);
                this.columnDesignBy = new global::System.Data.DataColumn("DesignBy", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDesignBy);
                this.columnReceiveDate = new global::System.Data.DataColumn("ReceiveDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReceiveDate);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnStyle}, true));
                this.columnIndex.AllowDBNull = false;
                this.columnIndex.DefaultValue = 0;
                this.columnStyleCode.AllowDBNull = false;
                this.columnStyleCode.DefaultValue = "";
                this.columnStyleCode.MaxLength = 11;
                this.columnBrandBit.AllowDBNull = false;
                this.columnBrandBit.DefaultValue = 0;
                this.columnBrand.AllowDBNull = false;
                this.columnBrand.DefaultValue = "";
                this.columnBrand.MaxLength = 3;
                this.columnStyle.AllowDBNull = false;
                this.columnStyle.Unique = true;
                this.columnStyle.DefaultValue = "";
                this.columnStyle.MaxLength = 11;
                this.columnStyleDesc.AllowDBNull = false;
                this.columnStyleDesc.DefaultValue = "";
                this.columnGarmentDesc.DefaultValue = "";
                this.columnCategory.AllowDBNull = false;
                this.columnCategory.DefaultValue = "";
                this.columnCategory.MaxLength = 2;
                this.columnQty.AllowDBNull = false;
                this.columnQty.DefaultValue = 0;
                this.columnQtyPercent.AllowDBNull = false;
                this.columnQtyPercent.DefaultValue = ((decimal)(0));
                this.columnAmount.AllowDBNull = false;
                this.columnAmount.DefaultValue = ((decimal)(0));
                this.columnAmountET.AllowDBNull = false;
                this.columnAmountET.DefaultValue = ((decimal)(0));
                this.columnASP.AllowDBNull = false;
                this.columnASP.ReadOnly = true;
                this.columnASP.DefaultValue = ((decimal)(0));
                this.columnCost.AllowDBNull = false;
                this.columnCost.DefaultValue = ((decimal)(0));
                this.columnGP.AllowDBNull = false;
                this.columnGP.DefaultValue = ((decimal)(0));
                this.columnGPPercent.AllowDBNull = false;
                this.columnGPPercent.DefaultValue = ((decimal)(0));
                this.columnSalesPortion.AllowDBNull = false;
                this.columnSalesPortion.DefaultValue = ((decimal)(0));
                this.columnSalesSGPortion.DefaultValue = ((decimal)(0));
                this.columnOnhand.AllowDBNull = false;
                this.columnOnhand.DefaultValue = 0;
                this.columnOnhandPercent.AllowDBNull = false;
                this.columnOnhandPercent.DefaultValue = ((decimal)(0));
                this.columnTransit.AllowDBNull = false;
                this.columnTransit.DefaultValue = 0;
                this.columnLast7DaysSalesQty.AllowDBNull = false;
                this.columnLast7DaysSalesQty.DefaultValue = 0;
                this.columnAvgSalesQty.AllowDBNull = false;
                this.columnAvgSalesQty.ReadOnly = true;
                this.columnAvgSalesQty.DefaultValue = 0;
                this.columnITOC.AllowDBNull = false;
                this.columnITOC.ReadOnly = true;
                this.columnITOC.DefaultValue = 0;
                this.columnWWSQty.AllowDBNull = false;
                this.columnWWSQty.DefaultValue = ((decimal)(0));
                this.columnWWSQtyPercent.AllowDBNull = false;
                this.columnWWSQtyPercent.ReadOnly = true;
                this.columnWWSQtyPercent.DefaultValue = ((decimal)(0));
                this.columnWWSAmount.AllowDBNull = false;
                this.columnWWSAmount.DefaultValue = ((decimal)(0));
                this.columnWWSAmountET.DefaultValue = ((decimal)(0));
                this.columnWWSAmountPercent.AllowDBNull = false;
                this.columnWWSAmountPercent.ReadOnly = true;
                this.columnWWSAmountPercent.DefaultValue = ((decimal)(0));
                this.columnWWSGP.AllowDBNull = false;
                this.columnWWSGP.DefaultValue = ((decimal)(0));
                this.columnWWSGPPercent.AllowDBNull = false;
                this.columnWWSGPPercent.ReadOnly = true;
                this.columnWWSGPPercent.DefaultValue = ((decimal)(0));
                this.columnScores.AllowDBNull = false;
                this.columnScores.DefaultValue = 0F;
                this.columnSurveyCount.AllowDBNull = false;
                this.columnSurveyCount.DefaultValue = 0;
                this.columnPOUnCompleteQty.DefaultValue = 0;
                this.columnPOCompleteQty.DefaultValue = 0;
                this.columnCQty.AllowDBNull = false;
                this.columnCQty.DefaultValue = 0;
                this.columnCQtyPercent.AllowDBNull = false;
                this.columnCQtyPercent.DefaultValue = ((decimal)(0));
                this.columnCAmount.AllowDBNull = false;
                this.columnCAmount.DefaultValue = ((decimal)(0));
                this.columnCASP.AllowDBNull = false;
                this.columnCASP.ReadOnly = true;
                this.columnCASP.DefaultValue = ((decimal)(0));
                this.columnCCost.AllowDBNull = false;
                this.columnCCost.DefaultValue = ((decimal)(0));
                this.columnCGP.AllowDBNull = false;
                this.columnCGP.DefaultValue = ((decimal)(0));
                this.columnCAmountET.AllowDBNull = false;
                this.columnCAmountET.DefaultValue = ((decimal)(0));
                this.columnCGPPercent.AllowDBNull = false;
                this.columnCGPPercent.DefaultValue = ((decimal)(0));
                this.columnCSalesPortion.AllowDBNull = false;
                this.columnCSalesPortion.DefaultValue = ((decimal)(0));
                this.columnCSalesSGPortion.DefaultValue = ((decimal)(0));
                this.columnCOnhand.AllowDBNull = false;
                this.columnCOnhand.DefaultValue = 0;
                this.columnCOnhandPercent.AllowDBNull = false;
                this.columnCOnhandPercent.DefaultValue = ((decimal)(0));
                this.columnCTransit.AllowDBNull = false;
                this.columnCTransit.DefaultValue = 0;
                this.columnCLast7DaysSalesQty.AllowDBNull = false;
                this.columnCLast7DaysSalesQty.DefaultValue = 0;
                this.columnCAvgSalesQty.AllowDBNull = false;
                this.columnCAvgSalesQty.ReadOnly = true;
                this.columnCAvgSalesQty.DefaultValue = 0;
                this.columnCITOC.AllowDBNull = false;
                this.columnCITOC.ReadOnly = true;
                this.columnCITOC.DefaultValue = 0;
                this.columnCWWSQty.AllowDBNull = false;
                this.columnCWWSQty.DefaultValue = 0;
                this.columnCWWSQtyPercent.AllowDBNull = false;
                this.columnCWWSQtyPercent.ReadOnly = true;
                this.columnCWWSQtyPercent.DefaultValue = ((decimal)(0));
                this.columnCWWSAmount.AllowDBNull = false;
                this.columnCWWSAmount.DefaultValue = ((decimal)(0));
                this.columnCWWSAmountET.AllowDBNull = false;
                this.columnCWWSAmountET.DefaultValue = ((decimal)(0));
                this.columnCWWSAmountPercent.AllowDBNull = false;
                this.columnCWWSAmountPercent.ReadOnly = true;
                this.columnCWWSAmountPercent.DefaultValue = ((decimal)(0));
                this.columnCWWSGP.AllowDBNull = false;
                this.columnCWWSGP.DefaultValue = ((decimal)(0));
                this.columnCWWSGPPercent.AllowDBNull = false;
                this.columnCWWSGPPercent.ReadOnly = true;
                this.columnCWWSGPPercent.DefaultValue = ((decimal)(0));
                this.columnCScores.AllowDBNull = false;
                this.columnCScores.DefaultValue = 0F;
                this.columnCSurveyCount.AllowDBNull = false;
                this.columnCSurveyCount.DefaultValue = 0;
                this.columnCPOUnCompleteQty.DefaultValue = 0;
                this.columnCPOCompleteQty.DefaultValue = 0;
                this.columnDetailDescPosition.DefaultValue = 0;
                columnStyleType.AllowDBNull = false;
                columnStyleType.DefaultValue = "";
                columnStyleType.MaxLength = 1;

                columnDesignBy.AllowDBNull = false;
                columnDesignBy.DefaultValue = "";
                columnDesignBy.MaxLength = 2;

                columnReceiveDate.DateTimeMode = global::System.Data.DataSetDateTime.Unspecified;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StyleDetailRow NewStyleDetailRow() {
                return ((StyleDetailRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new StyleDetailRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(StyleDetailRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitExpressions() {
                ASPColumn.Expression = "iif(Qty<>0, Amount/Qty, 0)";
                AvgSalesQtyColumn.Expression = "Last7DaysSalesQty/7";
                ITOCColumn.Expression = "iif(AvgSalesQty<>0, Onhand/AvgSalesQty, Onhand)";
                WWSQtyPercentColumn.Expression = "iif(Qty<>0, WWSQty/Qty, 0)";
                WWSAmountPercentColumn.Expression = "iif(Amount<>0, WWSAmount/Amount, 0)";
                WWSGPPercentColumn.Expression = "iif(GP<>0, WWSGP/GP, 0)";
                CASPColumn.Expression = "iif(CQty<>0, CAmount/CQty, 0)";
                CAvgSalesQtyColumn.Expression = "CLast7DaysSalesQty/7";
                CITOCColumn.Expression = "iif(CAvgSalesQty<>0, COnhand/CAvgSalesQty, 0)";
                CWWSQtyPercentColumn.Expression = "iif(CQty<>0, CWWSQty/CQty, 0)";
                CWWSAmountPercentColumn.Expression = "iif(CAmount<>0,CWWSAmount/CAmount,0)";
                CWWSGPPercentColumn.Expression = "iif(CGP<>0, CWWSGP/CGP, 0)";
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.StyleDetailRowChanged != null)) {
                    this.StyleDetailRowChanged(this, new StyleDetailRowChangeEvent(((StyleDetailRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.StyleDetailRowChanging != null)) {
                    this.StyleDetailRowChanging(this, new StyleDetailRowChangeEvent(((StyleDetailRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.StyleDetailRowDeleted != null)) {
                    this.StyleDetailRowDeleted(this, new StyleDetailRowChangeEvent(((StyleDetailRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.StyleDetailRowDeleting != null)) {
                    this.StyleDetailRowDeleting(this, new StyleDetailRowChangeEvent(((StyleDetailRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveStyleDetailRow(StyleDetailRow row) {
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
                attribute2.FixedValue = "StyleDetailDataTable";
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
    }
}

#pragma warning restore 1591
