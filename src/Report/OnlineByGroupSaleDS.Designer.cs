using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Ixdenex.Report
{
    /// <summary>
    /// Typed data set for the online sales-by-group report.
    /// </summary>
    public partial class OnlineByGroupSaleDS : System.Data.DataSet
    {
        private DetailDataTable tableDetail;
        private TotalDataTable tableTotal;
        private DetailByShopDataTable tableDetailByShop;
        private YTDDetailDataTable tableYTDDetail;
        private ShopTypeDataTable tableShopType;
        private System.Data.SchemaSerializationMode _schemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;

        [DebuggerNonUserCode]
        public OnlineByGroupSaleDS()
        {
            this.BeginInit();
            this.InitClass();
            CollectionChangeEventHandler schemaChangedHandler = new CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
            this.InitExpressions();
        }

        [DebuggerNonUserCode]
        protected OnlineByGroupSaleDS(SerializationInfo info, StreamingContext context)
            : base(info, context, false)
        {
            if (this.IsBinarySerialized(info, context))
            {
                this.InitVars(false);
                CollectionChangeEventHandler binaryChangedHandler = new CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += binaryChangedHandler;
                this.Relations.CollectionChanged += binaryChangedHandler;
            }
            else
            {
                string strSchema = (string)info.GetValue("XmlSchema", typeof(string));
                if (this.DetermineSchemaSerializationMode(info, context) == System.Data.SchemaSerializationMode.IncludeSchema)
                {
                    System.Data.DataSet ds = new System.Data.DataSet();
                    ds.ReadXmlSchema(new XmlTextReader(new StringReader(strSchema)));
                    if (ds.Tables["Detail"] != null)
                    {
                        base.Tables.Add(new DetailDataTable(ds.Tables["Detail"]));
                    }
                    if (ds.Tables["Total"] != null)
                    {
                        base.Tables.Add(new TotalDataTable(ds.Tables["Total"]));
                    }
                    if (ds.Tables["DetailByShop"] != null)
                    {
                        base.Tables.Add(new DetailByShopDataTable(ds.Tables["DetailByShop"]));
                    }
                    if (ds.Tables["YTDDetail"] != null)
                    {
                        base.Tables.Add(new YTDDetailDataTable(ds.Tables["YTDDetail"]));
                    }
                    if (ds.Tables["ShopType"] != null)
                    {
                        base.Tables.Add(new ShopTypeDataTable(ds.Tables["ShopType"]));
                    }
                    this.DataSetName = ds.DataSetName;
                    this.Prefix = ds.Prefix;
                    this.Namespace = ds.Namespace;
                    this.Locale = ds.Locale;
                    this.CaseSensitive = ds.CaseSensitive;
                    this.EnforceConstraints = ds.EnforceConstraints;
                    this.Merge(ds, false, MissingSchemaAction.Add);
                    this.InitVars();
                }
                else
                {
                    this.ReadXmlSchema(new XmlTextReader(new StringReader(strSchema)));
                    this.InitExpressions();
                }
                this.GetSerializationData(info, context);
                CollectionChangeEventHandler schemaChangedHandler = new CollectionChangeEventHandler(this.SchemaChanged);
                base.Tables.CollectionChanged += schemaChangedHandler;
                this.Relations.CollectionChanged += schemaChangedHandler;
            }
        }

        [Browsable(false)]
        [DebuggerNonUserCode]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public DetailDataTable Detail
        {
            get
            {
                return this.tableDetail;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [DebuggerNonUserCode]
        [Browsable(false)]
        public TotalDataTable Total
        {
            get
            {
                return this.tableTotal;
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [DebuggerNonUserCode]
        public DetailByShopDataTable DetailByShop
        {
            get
            {
                return this.tableDetailByShop;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [DebuggerNonUserCode]
        [Browsable(false)]
        public YTDDetailDataTable YTDDetail
        {
            get
            {
                return this.tableYTDDetail;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [DebuggerNonUserCode]
        [Browsable(false)]
        public ShopTypeDataTable ShopType
        {
            get
            {
                return this.tableShopType;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [DebuggerNonUserCode]
        [Browsable(true)]
        public override System.Data.SchemaSerializationMode SchemaSerializationMode
        {
            get
            {
                return this._schemaSerializationMode;
            }
            set
            {
                this._schemaSerializationMode = value;
            }
        }

        [DebuggerNonUserCode]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new DataTableCollection Tables
        {
            get
            {
                return base.Tables;
            }
        }

        [DebuggerNonUserCode]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new DataRelationCollection Relations
        {
            get
            {
                return base.Relations;
            }
        }

        [DebuggerNonUserCode]
        protected override void InitializeDerivedDataSet()
        {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [DebuggerNonUserCode]
        public override System.Data.DataSet Clone()
        {
            OnlineByGroupSaleDS cln = (OnlineByGroupSaleDS)base.Clone();
            cln.InitVars();
            cln.InitExpressions();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }

        [DebuggerNonUserCode]
        protected override bool ShouldSerializeTables()
        {
            return false;
        }

        [DebuggerNonUserCode]
        protected override bool ShouldSerializeRelations()
        {
            return false;
        }

        [DebuggerNonUserCode]
        protected override void ReadXmlSerializable(XmlReader reader)
        {
            if (this.DetermineSchemaSerializationMode(reader) == System.Data.SchemaSerializationMode.IncludeSchema)
            {
                this.Reset();
                System.Data.DataSet ds = new System.Data.DataSet();
                ds.ReadXml(reader);
                if (ds.Tables["Detail"] != null)
                {
                    base.Tables.Add(new DetailDataTable(ds.Tables["Detail"]));
                }
                if (ds.Tables["Total"] != null)
                {
                    base.Tables.Add(new TotalDataTable(ds.Tables["Total"]));
                }
                if (ds.Tables["DetailByShop"] != null)
                {
                    base.Tables.Add(new DetailByShopDataTable(ds.Tables["DetailByShop"]));
                }
                if (ds.Tables["YTDDetail"] != null)
                {
                    base.Tables.Add(new YTDDetailDataTable(ds.Tables["YTDDetail"]));
                }
                if (ds.Tables["ShopType"] != null)
                {
                    base.Tables.Add(new ShopTypeDataTable(ds.Tables["ShopType"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, MissingSchemaAction.Add);
                this.InitVars();
            }
            else
            {
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        [DebuggerNonUserCode]
        protected override XmlSchema GetSchemaSerializable()
        {
            MemoryStream stream = new MemoryStream();
            this.WriteXmlSchema(new XmlTextWriter(stream, null));
            stream.Position = 0;
            return XmlSchema.Read(new XmlTextReader(stream), null);
        }

        [DebuggerNonUserCode]
        internal void InitVars()
        {
            this.InitVars(true);
        }

        [DebuggerNonUserCode]
        internal void InitVars(bool initTable)
        {
            this.tableDetail = (DetailDataTable)base.Tables["Detail"];
            if (initTable)
            {
                if (this.tableDetail != null)
                {
                    this.tableDetail.InitVars();
                }
            }
            this.tableTotal = (TotalDataTable)base.Tables["Total"];
            if (initTable)
            {
                if (this.tableTotal != null)
                {
                    this.tableTotal.InitVars();
                }
            }
            this.tableDetailByShop = (DetailByShopDataTable)base.Tables["DetailByShop"];
            if (initTable)
            {
                if (this.tableDetailByShop != null)
                {
                    this.tableDetailByShop.InitVars();
                }
            }
            this.tableYTDDetail = (YTDDetailDataTable)base.Tables["YTDDetail"];
            if (initTable)
            {
                if (this.tableYTDDetail != null)
                {
                    this.tableYTDDetail.InitVars();
                }
            }
            this.tableShopType = (ShopTypeDataTable)base.Tables["ShopType"];
            if (initTable)
            {
                if (this.tableShopType != null)
                {
                    this.tableShopType.InitVars();
                }
            }
        }

        [DebuggerNonUserCode]
        private void InitClass()
        {
            this.DataSetName = "OnlineByGroupSaleDS";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/OnlineByGroupSaleDS.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableDetail = new DetailDataTable(false);
            base.Tables.Add(this.tableDetail);
            this.tableTotal = new TotalDataTable(false);
            base.Tables.Add(this.tableTotal);
            this.tableDetailByShop = new DetailByShopDataTable(false);
            base.Tables.Add(this.tableDetailByShop);
            this.tableYTDDetail = new YTDDetailDataTable();
            base.Tables.Add(this.tableYTDDetail);
            this.tableShopType = new ShopTypeDataTable(false);
            base.Tables.Add(this.tableShopType);
        }

        [DebuggerNonUserCode]
        private bool ShouldSerializeDetail()
        {
            return false;
        }

        [DebuggerNonUserCode]
        private bool ShouldSerializeTotal()
        {
            return false;
        }

        [DebuggerNonUserCode]
        private bool ShouldSerializeDetailByShop()
        {
            return false;
        }

        [DebuggerNonUserCode]
        private bool ShouldSerializeYTDDetail()
        {
            return false;
        }

        [DebuggerNonUserCode]
        private bool ShouldSerializeShopType()
        {
            return false;
        }

        [DebuggerNonUserCode]
        private void SchemaChanged(object sender, CollectionChangeEventArgs e)
        {
            if (e.Action == CollectionChangeAction.Remove)
            {
                this.InitVars();
            }
        }

        [DebuggerNonUserCode]
        public static XmlSchemaComplexType GetTypedDataSetSchema(XmlSchemaSet xs)
        {
            OnlineByGroupSaleDS ds = new OnlineByGroupSaleDS();
            XmlSchemaComplexType type = new XmlSchemaComplexType();
            XmlSchemaSequence sequence = new XmlSchemaSequence();
            xs.Add(ds.GetSchemaSerializable());
            XmlSchemaAny any = new XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            return type;
        }

        [DebuggerNonUserCode]
        private void InitExpressions()
        {
            this.Detail.SalesTargetPercentColumn.Expression = "iif(SalesTarget<>0, Amount/SalesTarget, 0)";
            this.Detail.GPTargetPercentColumn.Expression = "iif( GPTarget <> 0, GP/GPTarget, 0 )";
            this.Detail.CSalesTargetPercentColumn.Expression = "iif(CSalesTarget<>0, CAmount/CSalesTarget, 0)";
            this.Detail.CGPTargetPercentColumn.Expression = "iif(CGPTarget <> 0, CGP/CGPTarget, 0 )";
            this.Detail.DQtyPercentColumn.Expression = "iif(CQty<>0, ((Qty-CQty)/CQty), 0)";
            this.Detail.DAmountPercentColumn.Expression = "iif(CAmount<>0, ((Amount-CAmount)/CAmount), 0)";
            this.Detail.DEAmountPercentColumn.Expression = "iif(CEAmount<>0, ((EAmount-CEAmount)/CEAmount), 0)";
            this.Detail.DGPPercentColumn.Expression = "iif(CGP<>0, ((GP-CGP)/CGP), 0)";
            this.Detail.DMTDQtyPercentColumn.Expression = "iif(CMTDQty<>0, ((MTDQty-CMTDQty)/CMTDQty), 0)";
            this.Detail.DMTDAmountPercentColumn.Expression = "iif(CMTDAmount<>0, ((MTDAmount-CMTDAmount)/CMTDAmount), 0)";
            this.Detail.DMTDEAmountPercentColumn.Expression = "iif(CMTDEAmount<>0, ((MTDEAmount-CMTDEAmount)/CMTDEAmount), 0)";
            this.Detail.DMTDGPPercentColumn.Expression = "iif(CMTDGP<>0, ((MTDGP-CMTDGP)/CMTDGP), 0)";
            this.Detail.DYTDQtyPercentColumn.Expression = "iif(CYTDQty<>0, ((YTDQty-CYTDQty)/CYTDQty), 0)";
            this.Detail.DYTDAmountPercentColumn.Expression = "iif(CYTDAmount<>0, ((YTDAmount-CYTDAmount)/CYTDAmount), 0)";
            this.Detail.DYTDEAmountPercentColumn.Expression = "iif(CYTDEAmount<>0, ((YTDEAmount-CYTDEAmount)/CYTDEAmount), 0)";
            this.Detail.DYTDGPColumn.Expression = "iif(CYTDGP<>0, ((YTDGP-CYTDGP)/CYTDGP), 0)";
            this.Detail.DSalesTargetColumn.Expression = "iif(CSalesTarget<>0, ((SalesTarget-CSalesTarget)/CSalesTarget), 0)";
            this.Detail.DGPTargetColumn.Expression = "iif(CGPTarget<>0, ((GPTarget-CGPTarget)/CGPTarget), 0)";
            this.Detail.DSalesTargetPercentColumn.Expression = "SalesTargetPercent-CSalesTargetPercent";
            this.Detail.DGPTargetPercentColumn.Expression = "GPTargetPercent-CGPTargetPercent";

            this.Total.DPShopCountColumn.Expression = "iif(CShopCount<>0, (ShopCount-CShopCount)/CShopCount,0 )";
            this.Total.SalesTargetPercentColumn.Expression = "iif(SalesTarget<>0, Amount/SalesTarget, 0)";
            this.Total.GPTargetPercentColumn.Expression = "iif( GPTarget <> 0, GP/GPTarget, 0 )";
            this.Total.CSalesTargetPercentColumn.Expression = "iif(CSalesTarget<>0, CAmount/CSalesTarget, 0)";
            this.Total.CGPTargetPercentColumn.Expression = "iif(CGPTarget <> 0, CGP/CGPTarget, 0 )";
            this.Total.DQtyPercentColumn.Expression = "iif(CQty<>0, ((Qty-CQty)/CQty), 0)";
            this.Total.DAmountPercentColumn.Expression = "iif(CAmount<>0, ((Amount-CAmount)/CAmount), 0)";
            this.Total.DEAmountPercentColumn.Expression = "iif(CEAmount<>0, ((EAmount-CEAmount)/CEAmount), 0)";
            this.Total.DGPPercentColumn.Expression = "iif(CGP<>0, ((GP-CGP)/CGP), 0)";
            this.Total.DMTDQtyPercentColumn.Expression = "iif(CMTDQty<>0, ((MTDQty-CMTDQty)/CMTDQty), 0)";
            this.Total.DMTDAmountPercentColumn.Expression = "iif(CMTDAmount<>0, ((MTDAmount-CMTDAmount)/CMTDAmount), 0)";
            this.Total.DMTDEAmountPercentColumn.Expression = "iif(CMTDEAmount<>0, ((MTDEAmount-CMTDEAmount)/CMTDEAmount), 0)";
            this.Total.DMTDGPPercentColumn.Expression = "iif(CMTDGP<>0, ((MTDGP-CMTDGP)/CMTDGP), 0)";
            this.Total.DYTDQtyPercentColumn.Expression = "iif(CYTDQty<>0, ((YTDQty-CYTDQty)/CYTDQty), 0)";
            this.Total.DYTDAmountPercentColumn.Expression = "iif(CYTDAmount<>0, ((YTDAmount-CYTDAmount)/CYTDAmount), 0)";
            this.Total.DYTDEAmountPercentColumn.Expression = "iif(CYTDEAmount<>0, ((YTDEAmount-CYTDEAmount)/CYTDEAmount), 0)";
            this.Total.DYTDGPColumn.Expression = "iif(CYTDGP<>0, ((YTDGP-CYTDGP)/CYTDGP), 0)";
            this.Total.DSalesTargetColumn.Expression = "iif(CSalesTarget<>0, ((SalesTarget-CSalesTarget)/CSalesTarget), 0)";
            this.Total.DGPTargetColumn.Expression = "iif(CGPTarget<>0, ((GPTarget-CGPTarget)/CGPTarget), 0)";
            this.Total.DSalesTargetPercentColumn.Expression = "SalesTargetPercent-CSalesTargetPercent";
            this.Total.DGPTargetPercentColumn.Expression = "GPTargetPercent-CGPTargetPercent";

            this.DetailByShop.SalesTargetPercentColumn.Expression = "iif(SalesTarget<>0, Amount/SalesTarget, 0)";
            this.DetailByShop.GPTargetPercentColumn.Expression = "iif( GPTarget <> 0, GP/GPTarget, 0 )";
            this.DetailByShop.CSalesTargetPercentColumn.Expression = "iif(CSalesTarget<>0, CAmount/CSalesTarget, 0)";
            this.DetailByShop.CGPTargetPercentColumn.Expression = "iif(CGPTarget <> 0, CGP/CGPTarget, 0 )";
            this.DetailByShop.DQtyPercentColumn.Expression = "iif(CQty<>0, ((Qty-CQty)/CQty), 0)";
            this.DetailByShop.DAmountPercentColumn.Expression = "iif(CAmount<>0, ((Amount-CAmount)/CAmount), 0)";
            this.DetailByShop.DEAmountPercentColumn.Expression = "iif(CEAmount<>0, ((EAmount-CEAmount)/CEAmount), 0)";
            this.DetailByShop.DGPPercentColumn.Expression = "iif(CGP<>0, ((GP-CGP)/CGP), 0)";
            this.DetailByShop.DMTDQtyPercentColumn.Expression = "iif(CMTDQty<>0, ((MTDQty-CMTDQty)/CMTDQty), 0)";
            this.DetailByShop.DMTDAmountPercentColumn.Expression = "iif(CMTDAmount<>0, ((MTDAmount-CMTDAmount)/CMTDAmount), 0)";
            this.DetailByShop.DMTDEAmountPercentColumn.Expression = "iif(CMTDEAmount<>0, ((MTDEAmount-CMTDEAmount)/CMTDEAmount), 0)";
            this.DetailByShop.DMTDGPPercentColumn.Expression = "iif(CMTDGP<>0, ((MTDGP-CMTDGP)/CMTDGP), 0)";
            this.DetailByShop.DYTDQtyPercentColumn.Expression = "iif(CYTDQty<>0, ((YTDQty-CYTDQty)/CYTDQty), 0)";
            this.DetailByShop.DYTDAmountPercentColumn.Expression = "iif(CYTDAmount<>0, ((YTDAmount-CYTDAmount)/CYTDAmount), 0)";
            this.DetailByShop.DYTDEAmountPercentColumn.Expression = "iif(CYTDEAmount<>0, ((YTDEAmount-CYTDEAmount)/CYTDEAmount), 0)";
            this.DetailByShop.DYTDGPColumn.Expression = "iif(CYTDGP<>0, ((YTDGP-CYTDGP)/CYTDGP), 0)";
            this.DetailByShop.DSalesTargetColumn.Expression = "iif(CSalesTarget<>0, ((SalesTarget-CSalesTarget)/CSalesTarget), 0)";
            this.DetailByShop.DGPTargetColumn.Expression = "iif(CGPTarget<>0, ((GPTarget-CGPTarget)/CGPTarget), 0)";
            this.DetailByShop.DSalesTargetPercentColumn.Expression = "SalesTargetPercent-CSalesTargetPercent";
            this.DetailByShop.DGPTargetPercentColumn.Expression = "GPTargetPercent-CGPTargetPercent";

            this.ShopType.DPShopCountColumn.Expression = "iif(CShopCount<>0, (ShopCount-CShopCount)/CShopCount,0 )";
            this.ShopType.SalesTargetPercentColumn.Expression = "iif(SalesTarget<>0, Amount/SalesTarget, 0)";
            this.ShopType.GPTargetPercentColumn.Expression = "iif( GPTarget <> 0, GP/GPTarget, 0 )";
            this.ShopType.CSalesTargetPercentColumn.Expression = "iif(CSalesTarget<>0, CAmount/CSalesTarget, 0)";
            this.ShopType.CGPTargetPercentColumn.Expression = "iif(CGPTarget <> 0, CGP/CGPTarget, 0 )";
            this.ShopType.DQtyPercentColumn.Expression = "iif(CQty<>0, ((Qty-CQty)/CQty), 0)";
            this.ShopType.DAmountPercentColumn.Expression = "iif(CAmount<>0, ((Amount-CAmount)/CAmount), 0)";
            this.ShopType.DEAmountPercentColumn.Expression = "iif(CEAmount<>0, ((EAmount-CEAmount)/CEAmount), 0)";
            this.ShopType.DGPPercentColumn.Expression = "iif(CGP<>0, ((GP-CGP)/CGP), 0)";
            this.ShopType.DMTDQtyPercentColumn.Expression = "iif(CMTDQty<>0, ((MTDQty-CMTDQty)/CMTDQty), 0)";
            this.ShopType.DMTDAmountPercentColumn.Expression = "iif(CMTDAmount<>0, ((MTDAmount-CMTDAmount)/CMTDAmount), 0)";
            this.ShopType.DMTDEAmountPercentColumn.Expression = "iif(CMTDEAmount<>0, ((MTDEAmount-CMTDEAmount)/CMTDEAmount), 0)";
            this.ShopType.DMTDGPPercentColumn.Expression = "iif(CMTDGP<>0, ((MTDGP-CMTDGP)/CMTDGP), 0)";
            this.ShopType.DYTDQtyPercentColumn.Expression = "iif(CYTDQty<>0, ((YTDQty-CYTDQty)/CYTDQty), 0)";
            this.ShopType.DYTDAmountPercentColumn.Expression = "iif(CYTDAmount<>0, ((YTDAmount-CYTDAmount)/CYTDAmount), 0)";
            this.ShopType.DYTDEAmountPercentColumn.Expression = "iif(CYTDEAmount<>0, ((YTDEAmount-CYTDEAmount)/CYTDEAmount), 0)";
            this.ShopType.DYTDGPColumn.Expression = "iif(CYTDGP<>0, ((YTDGP-CYTDGP)/CYTDGP), 0)";
            this.ShopType.DSalesTargetColumn.Expression = "iif(CSalesTarget<>0, ((SalesTarget-CSalesTarget)/CSalesTarget), 0)";
            this.ShopType.DGPTargetColumn.Expression = "iif(CGPTarget<>0, ((GPTarget-CGPTarget)/CGPTarget), 0)";
            this.ShopType.DSalesTargetPercentColumn.Expression = "SalesTargetPercent-CSalesTargetPercent";
            this.ShopType.DGPTargetPercentColumn.Expression = "GPTargetPercent-CGPTargetPercent";
        }

        [Serializable]
        [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [XmlSchemaProvider("GetTypedTableSchema")]
        public partial class ShopTypeDataTable : System.Data.DataTable, IEnumerable
        {
            private DataColumn columnShopType;
            private DataColumn columnDescription;
            private DataColumn columnEDescription;
            private DataColumn columnSequence;
            private DataColumn columnShopCount;
            private DataColumn columnCShopCount;
            private DataColumn columnDPShopCount;
            private DataColumn columnQty;
            private DataColumn columnAmount;
            private DataColumn columnEAmount;
            private DataColumn columnGP;
            private DataColumn columnMTDQty;
            private DataColumn columnMTDAmount;
            private DataColumn columnMTDEAmount;
            private DataColumn columnMTDGP;
            private DataColumn columnYTDQty;
            private DataColumn columnYTDAmount;
            private DataColumn columnYTDEAmount;
            private DataColumn columnYTDGP;
            private DataColumn columnSalesTarget;
            private DataColumn columnSalesTargetPercent;
            private DataColumn columnGPTarget;
            private DataColumn columnGPTargetPercent;
            private DataColumn columnCQty;
            private DataColumn columnCAmount;
            private DataColumn columnCEAmount;
            private DataColumn columnCGP;
            private DataColumn columnCMTDQty;
            private DataColumn columnCMTDAmount;
            private DataColumn columnCMTDEAmount;
            private DataColumn columnCMTDGP;
            private DataColumn columnCYTDQty;
            private DataColumn columnCYTDAmount;
            private DataColumn columnCYTDEAmount;
            private DataColumn columnCYTDGP;
            private DataColumn columnCSalesTarget;
            private DataColumn columnCSalesTargetPercent;
            private DataColumn columnCGPTarget;
            private DataColumn columnCGPTargetPercent;
            private DataColumn columnDQtyPercent;
            private DataColumn columnDAmountPercent;
            private DataColumn columnDEAmountPercent;
            private DataColumn columnDGPPercent;
            private DataColumn columnDMTDQtyPercent;
            private DataColumn columnDMTDAmountPercent;
            private DataColumn columnDMTDEAmountPercent;
            private DataColumn columnDMTDGPPercent;
            private DataColumn columnDYTDQtyPercent;
            private DataColumn columnDYTDAmountPercent;
            private DataColumn columnDYTDEAmountPercent;
            private DataColumn columnDYTDGP;
            private DataColumn columnDSalesTarget;
            private DataColumn columnDGPTarget;
            private DataColumn columnDSalesTargetPercent;
            private DataColumn columnDGPTargetPercent;
            private DataColumn columnTotalshop;
            private DataColumn columnCTotalshop;

            private ShopTypeRowChangeEventHandler shopTypeRowChangingHandler;
            private ShopTypeRowChangeEventHandler shopTypeRowChangedHandler;
            private ShopTypeRowChangeEventHandler shopTypeRowDeletingHandler;
            private ShopTypeRowChangeEventHandler shopTypeRowDeletedHandler;

            [DebuggerNonUserCode]
            public ShopTypeDataTable()
                : this(false)
            {
            }

            [DebuggerNonUserCode]
            internal ShopTypeDataTable(bool initExpressions)
            {
                this.TableName = "ShopType";
                this.BeginInit();
                this.InitClass();
                if (initExpressions)
                {
                    this.InitExpressions();
                }
                this.EndInit();
            }

            [DebuggerNonUserCode]
            internal ShopTypeDataTable(System.Data.DataTable table)
            {
                this.TableName = table.TableName;
                if (table.CaseSensitive != table.DataSet.CaseSensitive)
                {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if (table.Locale.ToString() != table.DataSet.Locale.ToString())
                {
                    this.Locale = table.Locale;
                }
                if (table.Namespace != table.DataSet.Namespace)
                {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [DebuggerNonUserCode]
            protected ShopTypeDataTable(SerializationInfo info, StreamingContext context)
                : base(info, context)
            {
                this.InitVars();
            }

            [DebuggerNonUserCode]
            public DataColumn ShopTypeColumn
            {
                get
                {
                    return this.columnShopType;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn DescriptionColumn
            {
                get
                {
                    return this.columnDescription;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn EDescriptionColumn
            {
                get
                {
                    return this.columnEDescription;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn SequenceColumn
            {
                get
                {
                    return this.columnSequence;
                }
            }
        }
    }
}
