#pragma warning disable 1591

namespace Ixdenex.Report {
    
    
    public partial class OnlineByGroupSaleDS : global::System.Data.DataSet {
        public partial class DetailDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnShop = new global::System.Data.DataColumn("Shop", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShop);
                this.columnLocalName = new global::System.Data.DataColumn("LocalName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLocalName);
                this.columnEnglishName = new global::System.Data.DataColumn("EnglishName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEnglishName);
                this.columnBrand = new global::System.Data.DataColumn("Brand", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBrand);
                this.columnBrandSequence = new global::System.Data.DataColumn("BrandSequence", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBrandSequence);
                this.columnBrandDescription = new global::System.Data.DataColumn("BrandDescription", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBrandDescription);
                this.columnQty = new global::System.Data.DataColumn("Qty", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQty);
                this.columnAmount = new global::System.Data.DataColumn("Amount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAmount);
                this.columnEAmount = new global::System.Data.DataColumn("EAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEAmount);
                this.columnGP = new global::System.Data.DataColumn("GP", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGP);
                this.columnMTDQty = new global::System.Data.DataColumn("MTDQty", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMTDQty);
                this.columnMTDAmount = new global::System.Data.DataColumn("MTDAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMTDAmount);
                this.columnMTDEAmount = new global::System.Data.DataColumn("MTDEAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMTDEAmount);
                this.columnMTDGP = new global::System.Data.DataColumn("MTDGP", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMTDGP);
                this.columnMSaleDay = new global::System.Data.DataColumn("MSaleDay", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMSaleDay);
                this.columnYTDQty = new global::System.Data.DataColumn("YTDQty", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnYTDQty);
                this.columnYTDAmount = new global::System.Data.DataColumn("YTDAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnYTDAmount);
                this.columnYTDEAmount = new global::System.Data.DataColumn("YTDEAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnYTDEAmount);
                this.columnYTDGP = new global::System.Data.DataColumn("YTDGP", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnYTDGP);
                this.columnYSaleDay = new global::System.Data.DataColumn("YSaleDay", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnYSaleDay);
                this.columnSalesTarget = new global::System.Data.DataColumn("SalesTarget", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSalesTarget);
                this.columnSalesTargetPercent = new global::System.Data.DataColumn("SalesTargetPercent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSalesTargetPercent);
                this.columnGPTarget = new global::System.Data.DataColumn("GPTarget", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGPTarget);
                this.columnGPTargetPercent = new global::System.Data.DataColumn("GPTargetPercent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGPTargetPercent);
                this.columnSaleDay = new global::System.Data.DataColumn("SaleDay", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSaleDay);
                this.columnShopType = new global::System.Data.DataColumn("ShopType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShopType);
                this.columnCQty = new global::System.Data.DataColumn("CQty", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCQty);
                this.columnCAmount = new global::System.Data.DataColumn("CAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCAmount);
                this.columnCEAmount = new global::System.Data.DataColumn("CEAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCEAmount);
                this.columnCGP = new global::System.Data.DataColumn("CGP", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCGP);
                this.columnCMTDQty = new global::System.Data.DataColumn("CMTDQty", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCMTDQty);
                this.columnCMTDAmount = new global::System.Data.DataColumn("CMTDAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCMTDAmount);
                this.columnCMTDEAmount = new global::System.Data.DataColumn("CMTDEAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCMTDEAmount);
                this.columnCMTDGP = new global::System.Data.DataColumn("CMTDGP", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCMTDGP);
                this.columnCMSaleDay = new global::System.Data.DataColumn("CMSaleDay", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCMSaleDay);
                this.columnCYTDQty = new global::System.Data.DataColumn("CYTDQty", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCYTDQty);
                this.columnCYTDAmount = new global::System.Data.DataColumn("CYTDAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCYTDAmount);
                this.columnCYTDEAmount = new global::System.Data.DataColumn("CYTDEAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCYTDEAmount);
                this.columnCYTDGP = new global::System.Data.DataColumn("CYTDGP", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCYTDGP);
                this.columnCYSaleDay = new global::System.Data.DataColumn("CYSaleDay", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCYSaleDay);
                this.columnCSalesTarget = new global::System.Data.DataColumn("CSalesTarget", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCSalesTarget);
                this.columnCSalesTargetPercent = new global::System.Data.DataColumn("CSalesTargetPercent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCSalesTargetPercent);
                this.columnCGPTarget = new global::System.Data.DataColumn("CGPTarget", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCGPTarget);
                this.columnCGPTargetPercent = new global::System.Data.DataColumn("CGPTargetPercent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCGPTargetPercent);
                this.columnCSaleDay = new global::System.Data.DataColumn("CSaleDay", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCSaleDay);
                this.columnDQtyPercent = new global::System.Data.DataColumn("DQtyPercent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDQtyPercent);
                this.columnDAmountPercent = new global::System.Data.DataColumn("DAmountPercent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDAmountPercent);
                this.columnDEAmountPercent = new global::System.Data.DataColumn("DEAmountPercent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDEAmountPercent);
                this.columnDGPPercent = new global::System.Data.DataColumn("DGPPercent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDGPPercent);
                this.columnDMTDQtyPercent = new global::System.Data.DataColumn("DMTDQtyPercent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDMTDQtyPercent);
                this.columnDMTDAmountPercent = new global::System.Data.DataColumn("DMTDAmountPercent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDMTDAmountPercent);
                this.columnDMTDEAmountPercent = new global::System.Data.DataColumn("DMTDEAmountPercent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDMTDEAmountPercent);
                this.columnDMTDGPPercent = new global::System.Data.DataColumn("DMTDGPPercent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDMTDGPPercent);
                this.columnDYTDQtyPercent = new global::System.Data.DataColumn("DYTDQtyPercent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDYTDQtyPercent);
                this.columnDYTDAmountPercent = new global::System.Data.DataColumn("DYTDAmountPercent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDYTDAmountPercent);
                this.columnDYTDEAmountPercent = new global::System.Data.DataColumn("DYTDEAmountPercent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDYTDEAmountPercent);
                this.columnDYTDGP = new global::System.Data.DataColumn("DYTDGP", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDYTDGP);
                this.columnDSalesTarget = new global::System.Data.DataColumn("DSalesTarget", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDSalesTarget);
                this.columnDGPTarget = new global::System.Data.DataColumn("DGPTarget", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDGPTarget);
                this.columnDSalesTargetPercent = new global::System.Data.DataColumn("DSalesTargetPercent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDSalesTargetPercent);
                this.columnDGPTargetPercent = new global::System.Data.DataColumn("DGPTargetPercent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDGPTargetPercent);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnShop}, true));
                this.columnShop.AllowDBNull = false;
                this.columnShop.Unique = true;
                this.columnShop.DefaultValue = ((object)(""));
                this.columnShop.MaxLength = 6;
                this.columnLocalName.AllowDBNull = false;
                this.columnLocalName.DefaultValue = ((object)(""));
                this.columnEnglishName.AllowDBNull = false;
                this.columnEnglishName.DefaultValue = ((object)(""));
                this.columnBrand.AllowDBNull = false;
                this.columnBrand.DefaultValue = ((object)(""));
                this.columnBrandSequence.AllowDBNull = false;
                this.columnBrandSequence.DefaultValue = ((object)(0));
                this.columnQty.AllowDBNull = false;
                this.columnQty.DefaultValue = ((object)(0));
                this.columnAmount.AllowDBNull = false;
                this.columnAmount.DefaultValue = ((object)(0));
                this.columnEAmount.AllowDBNull = false;
                this.columnEAmount.DefaultValue = ((object)(0));
                this.columnGP.AllowDBNull = false;
                this.columnGP.DefaultValue = ((object)(0));
                this.columnMTDQty.AllowDBNull = false;
                this.columnMTDQty.DefaultValue = ((object)(0));
                this.columnMTDAmount.AllowDBNull = false;
                this.columnMTDAmount.DefaultValue = ((object)(0));
                this.columnMTDEAmount.AllowDBNull = false;
                this.columnMTDEAmount.DefaultValue = ((object)(0));
                this.columnMTDGP.AllowDBNull = false;
                this.columnMTDGP.DefaultValue = ((object)(0));
                this.columnMSaleDay.AllowDBNull = false;
                this.columnMSaleDay.DefaultValue = ((object)(0));
                this.columnYTDQty.AllowDBNull = false;
                this.columnYTDQty.DefaultValue = ((object)(0));
                this.columnYTDAmount.AllowDBNull = false;
                this.columnYTDAmount.DefaultValue = ((object)(0));
                this.columnYTDEAmount.AllowDBNull = false;
                this.columnYTDEAmount.DefaultValue = ((object)(0));
                this.columnYTDGP.AllowDBNull = false;
                this.columnYTDGP.DefaultValue = ((object)(0));
                this.columnYSaleDay.AllowDBNull = false;
                this.columnYSaleDay.DefaultValue = ((object)(0));
                this.columnSalesTarget.AllowDBNull = false;
                this.columnSalesTarget.DefaultValue = ((object)(0));
                this.columnSalesTargetPercent.AllowDBNull = false;
                this.columnSalesTargetPercent.ReadOnly = true;
                this.columnSalesTargetPercent.DefaultValue = ((object)(0));
                this.columnGPTarget.AllowDBNull = false;
                this.columnGPTarget.DefaultValue = ((object)(0));
                this.columnGPTargetPercent.AllowDBNull = false;
                this.columnGPTargetPercent.ReadOnly = true;
                this.columnGPTargetPercent.DefaultValue = ((object)(0));
                this.columnSaleDay.AllowDBNull = false;
                this.columnSaleDay.DefaultValue = ((object)(0));
                this.columnShopType.DefaultValue = ((object)(""));
                this.columnCQty.AllowDBNull = false;
                this.columnCQty.DefaultValue = ((object)(0));
                this.columnCAmount.AllowDBNull = false;
                this.columnCAmount.DefaultValue = ((object)(0));
                this.columnCEAmount.AllowDBNull = false;
                this.columnCEAmount.DefaultValue = ((object)(0));
                this.columnCGP.AllowDBNull = false;
                this.columnCGP.DefaultValue = ((object)(0));
                this.columnCMTDQty.AllowDBNull = false;
                this.columnCMTDQty.DefaultValue = ((object)(0));
                this.columnCMTDAmount.AllowDBNull = false;
                this.columnCMTDAmount.DefaultValue = ((object)(0));
                this.columnCMTDEAmount.AllowDBNull = false;
                this.columnCMTDEAmount.DefaultValue = ((object)(0));
                this.columnCMTDGP.AllowDBNull = false;
                this.columnCMTDGP.DefaultValue = ((object)(0));
                this.columnCMSaleDay.AllowDBNull = false;
                this.columnCMSaleDay.DefaultValue = ((object)(0));
                this.columnCYTDQty.AllowDBNull = false;
                this.columnCYTDQty.DefaultValue = ((object)(0));
                this.columnCYTDAmount.AllowDBNull = false;
                this.columnCYTDAmount.DefaultValue = ((object)(0));
                this.columnCYTDEAmount.AllowDBNull = false;
                this.columnCYTDEAmount.DefaultValue = ((object)(0));
                this.columnCYTDGP.AllowDBNull = false;
                this.columnCYTDGP.DefaultValue = ((object)(0));
                this.columnCYSaleDay.AllowDBNull = false;
                this.columnCYSaleDay.DefaultValue = ((object)(0));
                this.columnCSalesTarget.AllowDBNull = false;
                this.columnCSalesTarget.DefaultValue = ((object)(0));
                this.columnCSalesTargetPercent.AllowDBNull = false;
                this.columnCSalesTargetPercent.ReadOnly = true;
                this.columnCSalesTargetPercent.DefaultValue = ((object)(0));
                this.columnCGPTarget.AllowDBNull = false;
                this.columnCGPTarget.DefaultValue = ((object)(0));
                this.columnCGPTargetPercent.AllowDBNull = false;
                this.columnCGPTargetPercent.ReadOnly = true;
                this.columnCGPTargetPercent.DefaultValue = ((object)(0));
                this.columnCSaleDay.AllowDBNull = false;
                this.columnCSaleDay.DefaultValue = ((object)(0));
                this.columnDQtyPercent.AllowDBNull = false;
                this.columnDQtyPercent.ReadOnly = true;
                this.columnDQtyPercent.DefaultValue = ((object)(0));
                this.columnDAmountPercent.AllowDBNull = false;
                this.columnDAmountPercent.ReadOnly = true;
                this.columnDAmountPercent.DefaultValue = ((object)(0));
                this.columnDEAmountPercent.AllowDBNull = false;
                this.columnDEAmountPercent.ReadOnly = true;
                this.columnDEAmountPercent.DefaultValue = ((object)(0));
                this.columnDGPPercent.AllowDBNull = false;
                this.columnDGPPercent.ReadOnly = true;
                this.columnDGPPercent.DefaultValue = ((object)(0));
                this.columnDMTDQtyPercent.AllowDBNull = false;
                this.columnDMTDQtyPercent.ReadOnly = true;
                this.columnDMTDQtyPercent.DefaultValue = ((object)(0));
                this.columnDMTDAmountPercent.AllowDBNull = false;
                this.columnDMTDAmountPercent.ReadOnly = true;
                this.columnDMTDAmountPercent.DefaultValue = ((object)(0));
                this.columnDMTDEAmountPercent.AllowDBNull = false;
                this.columnDMTDEAmountPercent.ReadOnly = true;
                this.columnDMTDEAmountPercent.DefaultValue = ((object)(0));
                this.columnDMTDGPPercent.AllowDBNull = false;
                this.columnDMTDGPPercent.ReadOnly = true;
                this.columnDMTDGPPercent.DefaultValue = ((object)(0));
                this.columnDYTDQtyPercent.AllowDBNull = false;
                this.columnDYTDQtyPercent.ReadOnly = true;
                this.columnDYTDQtyPercent.DefaultValue = ((object)(0));
                this.columnDYTDAmountPercent.AllowDBNull = false;
                this.columnDYTDAmountPercent.ReadOnly = true;
                this.columnDYTDAmountPercent.DefaultValue = ((object)(0));
                this.columnDYTDEAmountPercent.AllowDBNull = false;
                this.columnDYTDEAmountPercent.ReadOnly = true;
                this.columnDYTDEAmountPercent.DefaultValue = ((object)(0));
                this.columnDYTDGP.AllowDBNull = false;
                this.columnDYTDGP.ReadOnly = true;
                this.columnDYTDGP.DefaultValue = ((object)(0));
                this.columnDSalesTarget.AllowDBNull = false;
                this.columnDSalesTarget.ReadOnly = true;
                this.columnDSalesTarget.DefaultValue = ((object)(0));
                this.columnDGPTarget.AllowDBNull = false;
                this.columnDGPTarget.ReadOnly = true;
                this.columnDGPTarget.DefaultValue = ((object)(0));
                this.columnDSalesTargetPercent.AllowDBNull = false;
                this.columnDSalesTargetPercent.ReadOnly = true;
                this.columnDSalesTargetPercent.DefaultValue = ((object)(0));
                this.columnDGPTargetPercent.AllowDBNull = false;
                this.columnDGPTargetPercent.ReadOnly = true;
                this.columnDGPTargetPercent.DefaultValue = ((object)(0));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailRow NewDetailRow() {
                return ((DetailRow)(this.NewRow()));
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DetailRow(builder);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(DetailRow);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitExpressions() {
                this.SalesTargetPercentColumn.Expression = "iif(SalesTarget<>0, Amount/SalesTarget, 0)";
                this.GPTargetPercentColumn.Expression = "iif( GPTarget <> 0, GP/GPTarget, 0 )";
                this.CSalesTargetPercentColumn.Expression = "iif(CSalesTarget<>0, CAmount/CSalesTarget, 0)";
                this.CGPTargetPercentColumn.Expression = "iif(CGPTarget <> 0, CGP/CGPTarget, 0 )";
                this.DQtyPercentColumn.Expression = "iif(CQty<>0, ((Qty-CQty)/CQty), 0)";
                this.DAmountPercentColumn.Expression = "iif(CAmount<>0, ((Amount-CAmount)/CAmount), 0)";
                this.DEAmountPercentColumn.Expression = "iif(CEAmount<>0, ((EAmount-CEAmount)/CEAmount), 0)";
                this.DGPPercentColumn.Expression = "iif(CGP<>0, ((GP-CGP)/CGP), 0)";
                this.DMTDQtyPercentColumn.Expression = "iif(CMTDQty<>0, ((MTDQty-CMTDQty)/CMTDQty), 0)";
                this.DMTDAmountPercentColumn.Expression = "iif(CMTDAmount<>0, ((MTDAmount-CMTDAmount)/CMTDAmount), 0)";
                this.DMTDEAmountPercentColumn.Expression = "iif(CMTDEAmount<>0, ((MTDEAmount-CMTDEAmount)/CMTDEAmount), 0)";
                this.DMTDGPPercentColumn.Expression = "iif(CMTDGP<>0, ((MTDGP-CMTDGP)/CMTDGP), 0)";
                this.DYTDQtyPercentColumn.Expression = "iif(CYTDQty<>0, ((YTDQty-CYTDQty)/CYTDQty), 0)";
                this.DYTDAmountPercentColumn.Expression = "iif(CYTDAmount<>0, ((YTDAmount-CYTDAmount)/CYTDAmount), 0)";
                this.DYTDEAmountPercentColumn.Expression = "iif(CYTDEAmount<>0, ((YTDEAmount-CYTDEAmount)/CYTDEAmount), 0)";
                this.DYTDGPColumn.Expression = "iif(CYTDGP<>0, ((YTDGP-CYTDGP)/CYTDGP), 0)";
                this.DSalesTargetColumn.Expression = "iif(CSalesTarget<>0, ((SalesTarget-CSalesTarget)/CSalesTarget), 0)";
                this.DGPTargetColumn.Expression = "iif(CGPTarget<>0, ((GPTarget-CGPTarget)/CGPTarget), 0)";
                this.DSalesTargetPercentColumn.Expression = "SalesTargetPercent-CSalesTargetPercent";
                this.DGPTargetPercentColumn.Expression = "GPTargetPercent-CGPTargetPercent";
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.DetailRowChanged != null)) {
                    this.DetailRowChanged(this, new DetailRowChangeEvent(((DetailRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.DetailRowChanging != null)) {
                    this.DetailRowChanging(this, new DetailRowChangeEvent(((DetailRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.DetailRowDeleted != null)) {
                    this.DetailRowDeleted(this, new DetailRowChangeEvent(((DetailRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.DetailRowDeleting != null)) {
                    this.DetailRowDeleting(this, new DetailRowChangeEvent(((DetailRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveDetailRow(DetailRow row) {
                this.Rows.Remove(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                OnlineByGroupSaleDS ds = new OnlineByGroupSaleDS();
                xs.Add(ds.GetSchemaSerializable());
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
                attribute2.FixedValue = "DetailDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                return type;
            }
        }
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class TotalDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnBrand;
            
            private global::System.Data.DataColumn columnDescription;

            private global::System.Data.DataColumn columnSequence;
            
            private global::System.Data.DataColumn columnShopCount;
            
            private global::System.Data.DataColumn columnCShopCount;

            private global::System.Data.DataColumn columnDPShopCount;
            
            private global::System.Data.DataColumn columnQty;
            
            private global::System.Data.DataColumn columnAmount;
            
            private global::System.Data.DataColumn columnEAmount;
            
            private global::System.Data.DataColumn columnGP;
            
            private global::System.Data.DataColumn columnMTDQty;
            
            private global::System.Data.DataColumn columnMTDAmount;
            
            private global::System.Data.DataColumn columnMTDEAmount;
            
            private global::System.Data.DataColumn columnMTDGP;
            
            private global::System.Data.DataColumn columnYTDQty;
            
            private global::System.Data.DataColumn columnYTDAmount;
            
            private global::System.Data.DataColumn columnYTDEAmount;
            
            private global::System.Data.DataColumn columnYTDGP;
            
            private global::System.Data.DataColumn columnSalesTarget;
            
            private global::System.Data.DataColumn columnSalesTargetPercent;
            
            private global::System.Data.DataColumn columnGPTarget;
            
            private global::System.Data.DataColumn columnGPTargetPercent;
            
            private global::System.Data.DataColumn columnCQty;
            
            private global::System.Data.DataColumn columnCAmount;
            
            private global::System.Data.DataColumn columnCEAmount;
            
            private global::System.Data.DataColumn columnCGP;
            
            private global::System.Data.DataColumn columnCMTDQty;
            
            private global::System.Data.DataColumn columnCMTDAmount;
            
            private global::System.Data.DataColumn columnCMTDEAmount;
            
            private global::System.Data.DataColumn columnCMTDGP;
            
            private global::System.Data.DataColumn columnCYTDQty;
            
            private global::System.Data.DataColumn columnCYTDAmount;
            
            private global::System.Data.DataColumn columnCYTDEAmount;
            
            private global::System.Data.DataColumn columnCYTDGP;
            
            private global::System.Data.DataColumn columnCSalesTarget;
            
            private global::System.Data.DataColumn columnCSalesTargetPercent;
            
            private global::System.Data.DataColumn columnCGPTarget;
            
            private global::System.Data.DataColumn columnCGPTargetPercent;
            
            private global::System.Data.DataColumn columnDQtyPercent;
            
            private global::System.Data.DataColumn columnDAmountPercent;
            
            private global::System.Data.DataColumn columnDEAmountPercent;
            
            private global::System.Data.DataColumn columnDGPPercent;
            
            private global::System.Data.DataColumn columnDMTDQtyPercent;
            
            private global::System.Data.DataColumn columnDMTDAmountPercent;
            
            private global::System.Data.DataColumn columnDMTDEAmountPercent;
            
            private global::System.Data.DataColumn columnDMTDGPPercent;
            
            private global::System.Data.DataColumn columnDYTDQtyPercent;
            
            private global::System.Data.DataColumn columnDYTDAmountPercent;
            
            private global::System.Data.DataColumn columnDYTDEAmountPercent;
            
            private global::System.Data.DataColumn columnDYTDGP;
            
            private global::System.Data.DataColumn columnDSalesTarget;
            
            private global::System.Data.DataColumn columnDGPTarget;
            
            private global::System.Data.DataColumn columnDSalesTargetPercent;
            
            private global::System.Data.DataColumn columnDGPTargetPercent;

            private global::System.Data.DataColumn columnTotalshop;

            private global::System.Data.DataColumn columnCTotalshop;

            private TotalRowChangeEventHandler TotalRowChanging;

            private TotalRowChangeEventHandler TotalRowChanged;

            private TotalRowChangeEventHandler TotalRowDeleting;

            private TotalRowChangeEventHandler TotalRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TotalDataTable() {
                this.TableName = "Total";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TotalDataTable(bool initExpressions) {
                this.TableName = "Total";
                this.BeginInit();
                this.InitClass();
                if ((initExpressions == true)) {
                    this.InitExpressions();
                }
                this.EndInit();
            }
        }
    }
}

#pragma warning restore 1591
