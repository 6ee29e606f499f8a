#pragma warning disable 1591

namespace Ixdenex.Report
{

    public partial class OnlineByGroupSaleDS
    {

        public partial class DetailByShopDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable
        {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass()
            {
                this.columnShop = new global::System.Data.DataColumn("Shop", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShop);
                this.columnSubShop = new global::System.Data.DataColumn("SubShop", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSubShop);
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
                                this.columnShop,
                                this.columnSubShop}, true));
                this.columnShop.AllowDBNull = false;
                this.columnShop.DefaultValue = "";
                this.columnShop.MaxLength = 6;
                this.columnSubShop.AllowDBNull = false;
                this.columnSubShop.DefaultValue = "";
                this.columnSubShop.MaxLength = 6;
                this.columnLocalName.AllowDBNull = false;
                this.columnLocalName.DefaultValue = "";
                this.columnEnglishName.AllowDBNull = false;
                this.columnEnglishName.DefaultValue = "";
                this.columnBrand.AllowDBNull = false;
                this.columnBrand.DefaultValue = "";
                this.columnBrandSequence.AllowDBNull = false;
                this.columnBrandSequence.DefaultValue = ((int)(0));
                this.columnQty.AllowDBNull = false;
                this.columnQty.DefaultValue = ((int)(0));
                this.columnAmount.AllowDBNull = false;
                this.columnAmount.DefaultValue = ((decimal)(0m));
                this.columnEAmount.AllowDBNull = false;
                this.columnEAmount.DefaultValue = ((decimal)(0m));
                this.columnGP.AllowDBNull = false;
                this.columnGP.DefaultValue = ((decimal)(0m));
                this.columnMTDQty.AllowDBNull = false;
                this.columnMTDQty.DefaultValue = ((int)(0));
                this.columnMTDAmount.AllowDBNull = false;
                this.columnMTDAmount.DefaultValue = ((decimal)(0m));
                this.columnMTDEAmount.AllowDBNull = false;
                this.columnMTDEAmount.DefaultValue = ((decimal)(0m));
                this.columnMTDGP.AllowDBNull = false;
                this.columnMTDGP.DefaultValue = ((decimal)(0m));
                this.columnMSaleDay.AllowDBNull = false;
                this.columnMSaleDay.DefaultValue = ((int)(0));
                this.columnYTDQty.AllowDBNull = false;
                this.columnYTDQty.DefaultValue = ((int)(0));
                this.columnYTDAmount.AllowDBNull = false;
                this.columnYTDAmount.DefaultValue = ((decimal)(0m));
                this.columnYTDEAmount.AllowDBNull = false;
                this.columnYTDEAmount.DefaultValue = ((decimal)(0m));
                this.columnYTDGP.AllowDBNull = false;
                this.columnYTDGP.DefaultValue = ((decimal)(0m));
                this.columnYSaleDay.AllowDBNull = false;
                this.columnYSaleDay.DefaultValue = ((int)(0));
                this.columnSalesTarget.AllowDBNull = false;
                this.columnSalesTarget.DefaultValue = ((decimal)(0m));
                this.columnSalesTargetPercent.AllowDBNull = false;
                this.columnSalesTargetPercent.ReadOnly = true;
                this.columnSalesTargetPercent.DefaultValue = ((decimal)(0m));
                this.columnGPTarget.AllowDBNull = false;
                this.columnGPTarget.DefaultValue = ((decimal)(0m));
                this.columnGPTargetPercent.AllowDBNull = false;
                this.columnGPTargetPercent.ReadOnly = true;
                this.columnGPTargetPercent.DefaultValue = ((decimal)(0m));
                this.columnSaleDay.AllowDBNull = false;
                this.columnSaleDay.DefaultValue = ((int)(0));
                this.columnCQty.AllowDBNull = false;
                this.columnCQty.DefaultValue = ((int)(0));
                this.columnCAmount.AllowDBNull = false;
                this.columnCAmount.DefaultValue = ((decimal)(0m));
                this.columnCEAmount.AllowDBNull = false;
                this.columnCEAmount.DefaultValue = ((decimal)(0m));
                this.columnCGP.AllowDBNull = false;
                this.columnCGP.DefaultValue = ((decimal)(0m));
                this.columnCMTDQty.AllowDBNull = false;
                this.columnCMTDQty.DefaultValue = ((int)(0));
                this.columnCMTDAmount.AllowDBNull = false;
                this.columnCMTDAmount.DefaultValue = ((decimal)(0m));
                this.columnCMTDEAmount.AllowDBNull = false;
                this.columnCMTDEAmount.DefaultValue = ((decimal)(0m));
                this.columnCMTDGP.AllowDBNull = false;
                this.columnCMTDGP.DefaultValue = ((decimal)(0m));
                this.columnCMSaleDay.AllowDBNull = false;
                this.columnCMSaleDay.DefaultValue = ((int)(0));
                this.columnCYTDQty.AllowDBNull = false;
                this.columnCYTDQty.DefaultValue = ((int)(0));
                this.columnCYTDAmount.AllowDBNull = false;
                this.columnCYTDAmount.DefaultValue = ((decimal)(0m));
                this.columnCYTDEAmount.AllowDBNull = false;
                this.columnCYTDEAmount.DefaultValue = ((decimal)(0m));
                this.columnCYTDGP.AllowDBNull = false;
                this.columnCYTDGP.DefaultValue = ((decimal)(0m));
                this.columnCYSaleDay.AllowDBNull = false;
                this.columnCYSaleDay.DefaultValue = ((int)(0));
                this.columnCSalesTarget.AllowDBNull = false;
                this.columnCSalesTarget.DefaultValue = ((decimal)(0m));
                this.columnCSalesTargetPercent.AllowDBNull = false;
                this.columnCSalesTargetPercent.ReadOnly = true;
                this.columnCSalesTargetPercent.DefaultValue = ((decimal)(0m));
                this.columnCGPTarget.AllowDBNull = false;
                this.columnCGPTarget.DefaultValue = ((decimal)(0m));
                this.columnCGPTargetPercent.AllowDBNull = false;
                this.columnCGPTargetPercent.ReadOnly = true;
                this.columnCGPTargetPercent.DefaultValue = ((decimal)(0m));
                this.columnCSaleDay.AllowDBNull = false;
                this.columnCSaleDay.DefaultValue = ((int)(0));
                this.columnDQtyPercent.AllowDBNull = false;
                this.columnDQtyPercent.ReadOnly = true;
                this.columnDQtyPercent.DefaultValue = ((decimal)(0m));
                this.columnDAmountPercent.AllowDBNull = false;
                this.columnDAmountPercent.ReadOnly = true;
                this.columnDAmountPercent.DefaultValue = ((decimal)(0m));
                this.columnDEAmountPercent.AllowDBNull = false;
                this.columnDEAmountPercent.ReadOnly = true;
                this.columnDEAmountPercent.DefaultValue = ((decimal)(0m));
                this.columnDGPPercent.AllowDBNull = false;
                this.columnDGPPercent.ReadOnly = true;
                this.columnDGPPercent.DefaultValue = ((decimal)(0m));
                this.columnDMTDQtyPercent.AllowDBNull = false;
                this.columnDMTDQtyPercent.ReadOnly = true;
                this.columnDMTDQtyPercent.DefaultValue = ((decimal)(0m));
                this.columnDMTDAmountPercent.AllowDBNull = false;
                this.columnDMTDAmountPercent.ReadOnly = true;
                this.columnDMTDAmountPercent.DefaultValue = ((decimal)(0m));
                this.columnDMTDEAmountPercent.AllowDBNull = false;
                this.columnDMTDEAmountPercent.ReadOnly = true;
                this.columnDMTDEAmountPercent.DefaultValue = ((decimal)(0m));
                this.columnDMTDGPPercent.AllowDBNull = false;
                this.columnDMTDGPPercent.ReadOnly = true;
                this.columnDMTDGPPercent.DefaultValue = ((decimal)(0m));
                this.columnDYTDQtyPercent.AllowDBNull = false;
                this.columnDYTDQtyPercent.ReadOnly = true;
                this.columnDYTDQtyPercent.DefaultValue = ((decimal)(0m));
                this.columnDYTDAmountPercent.AllowDBNull = false;
                this.columnDYTDAmountPercent.ReadOnly = true;
                this.columnDYTDAmountPercent.DefaultValue = ((decimal)(0m));
                this.columnDYTDEAmountPercent.AllowDBNull = false;
                this.columnDYTDEAmountPercent.ReadOnly = true;
                this.columnDYTDEAmountPercent.DefaultValue = ((decimal)(0m));
                this.columnDYTDGP.AllowDBNull = false;
                this.columnDYTDGP.ReadOnly = true;
                this.columnDYTDGP.DefaultValue = ((decimal)(0m));
                this.columnDSalesTarget.AllowDBNull = false;
                this.columnDSalesTarget.ReadOnly = true;
                this.columnDSalesTarget.DefaultValue = ((decimal)(0m));
                this.columnDGPTarget.AllowDBNull = false;
                this.columnDGPTarget.ReadOnly = true;
                this.columnDGPTarget.DefaultValue = ((decimal)(0m));
                this.columnDSalesTargetPercent.AllowDBNull = false;
                this.columnDSalesTargetPercent.ReadOnly = true;
                this.columnDSalesTargetPercent.DefaultValue = ((decimal)(0m));
                this.columnDGPTargetPercent.AllowDBNull = false;
                this.columnDGPTargetPercent.ReadOnly = true;
                this.columnDGPTargetPercent.DefaultValue = ((decimal)(0m));
                this.Locale = new global::System.Globalization.CultureInfo("zh-CN");
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailByShopRow NewDetailByShopRow()
            {
                return ((DetailByShopRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new DetailByShopRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType()
            {
                return typeof(DetailByShopRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitExpressions()
            {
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
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                if ((this.DetailByShopRowChanged != null))
                {
                    this.DetailByShopRowChanged(this, new DetailByShopRowChangeEvent(((DetailByShopRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                if ((this.DetailByShopRowChanging != null))
                {
                    this.DetailByShopRowChanging(this, new DetailByShopRowChangeEvent(((DetailByShopRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                if ((this.DetailByShopRowDeleted != null))
                {
                    this.DetailByShopRowDeleted(this, new DetailByShopRowChangeEvent(((DetailByShopRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                if ((this.DetailByShopRowDeleting != null))
                {
                    this.DetailByShopRowDeleting(this, new DetailByShopRowChangeEvent(((DetailByShopRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveDetailByShopRow(DetailByShopRow row)
            {
                this.Rows.Remove(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs)
            {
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
                attribute2.FixedValue = "DetailByShopDataTable";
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
        public partial class YTDDetailDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable
        {
            
            private global::System.Data.DataColumn columnShop;
            
            private global::System.Data.DataColumn columnSubShop;
            
            private global::System.Data.DataColumn columnMonth;
            
            private global::System.Data.DataColumn columnYTDQty;
            
            private global::System.Data.DataColumn columnYTDAmount;
            
            private global::System.Data.DataColumn columnYTDEAmount;
            
            private global::System.Data.DataColumn columnYTDGP;
            
            private global::System.Data.DataColumn columnYSaleDay;
            
            private global::System.Data.DataColumn columnShopType;
            
            private global::System.Data.DataColumn columnCYTDQty;
            
            private global::System.Data.DataColumn columnCYTDAmount;
            
            private global::System.Data.DataColumn columnCYTDEAmount;
            
            private global::System.Data.DataColumn columnCYTDGP;
            
            private global::System.Data.DataColumn columnCYSaleDay;
            
            private global::System.Data.DataColumn columnBrand;

            private YTDDetailRowChangeEventHandler YTDDetailRowChanging;

            private YTDDetailRowChangeEventHandler YTDDetailRowChanged;

            private YTDDetailRowChangeEventHandler YTDDetailRowDeleting;

            private YTDDetailRowChangeEventHandler YTDDetailRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public YTDDetailDataTable()
            {
                this.TableName = "YTDDetail";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal YTDDetailDataTable(global::System.Data.DataTable table)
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
            protected YTDDetailDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context)
            {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ShopColumn
            {
                get
                {
                    return this.columnShop;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SubShopColumn
            {
                get
                {
                    return this.columnSubShop;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MonthColumn
            {
                get
                {
                    return this.columnMonth;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn YTDQtyColumn
            {
                get
                {
                    return this.columnYTDQty;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn YTDAmountColumn
            {
                get
                {
                    return this.columnYTDAmount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn YTDEAmountColumn
            {
                get
                {
                    return this.columnYTDEAmount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn YTDGPColumn
            {
                get
                {
                    return this.columnYTDGP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn YSaleDayColumn
            {
                get
                {
                    return this.columnYSaleDay;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ShopTypeColumn
            {
                get
                {
                    return this.columnShopType;
                }
            }
        }
    }
}

#pragma warning restore 1591
