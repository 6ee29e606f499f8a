using System.Xml.Serialization;
using System;
using Ixdenex.Common;
namespace Ixdenex.Entity
{
    

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schema.retailer.example/XMLSchema/Ixdenex")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class YYPCType {
        
        private string colorField;
        
        private float qtyField;
        
        private string unitField;
        
        public YYPCType() {
            this.colorField = string.Empty;
            this.qtyField = System.Convert.ToSingle("0");
            this.unitField = string.Empty;
        }
        
        public string Color {
            get {
                return this.colorField;
            }
            set {
                this.colorField = value;
            }
        }
        
        public float Qty {
            get {
                return this.qtyField;
            }
            set {
                this.qtyField = value;
            }
        }
        
        public string Unit {
            get {
                return this.unitField;
            }
            set {
                this.unitField = value;
            }
        }
    }


    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schema.retailer.example/XMLSchema/Ixdenex")]
    [System.Xml.Serialization.XmlRootAttribute("StyleQuotation", Namespace="http://schema.retailer.example/XMLSchema/Ixdenex", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class styleQuotationType : BaseEntityRef {
        
        private string styleIDField;
        
        private string styleCodeField;
        
        private string garmentFactoryField;
        
        private string agentField;
        
        private string paymentTermsField;
        
        private YYPCType[] YYPCField;
        
        private productionLeadTimeType productionLeadTimeField;
        
        private fabricQAResultType fabricQAResultField;
        
        private quoteFabric[] detailsField;
        
        public styleQuotationType() {
            this.garmentFactoryField = string.Empty;
            this.agentField = string.Empty;
            this.paymentTermsField = string.Empty;
            this.productionLeadTimeField = new productionLeadTimeType();
            this.productionLeadTimeField.BreakDown = new productionLeadTimeBreakdownType();
            this.productionLeadTimeField.BreakDown.GarmentEmb = string.Empty;
            this.productionLeadTimeField.BreakDown.GarmentMaking = string.Empty;
            this.productionLeadTimeField.BreakDown.GarmentPrinting = string.Empty;
            this.productionLeadTimeField.BreakDown.GarmentWashing = string.Empty;
            this.productionLeadTimeField.BreakDown.GreyFabricOrder = new orderConditionType();
            this.productionLeadTimeField.BreakDown.OrderWithGrey = new orderConditionType();
            this.productionLeadTimeField.BreakDown.SpecialTrimGmt = string.Empty;
            this.productionLeadTimeField.BreakDown.YarnOrder = new orderConditionType();
            this.productionLeadTimeField.FirstOrder = string.Empty;
            this.productionLeadTimeField.ReOrder = string.Empty;
            this.fabricQAResultField = new fabricQAResultType();
            this.fabricQAResultField.QAComment = string.Empty;
            this.fabricQAResultField.QAResult = string.Empty;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string StyleID {
            get {
                return this.styleIDField;
            }
            set {
                this.styleIDField = value;
            }
        }
        
        public string StyleCode {
            get {
                return this.styleCodeField;
            }
            set {
                this.styleCodeField = value;
            }
        }
        
        public string GarmentFactory {
            get {
                return this.garmentFactoryField;
            }
            set {
                this.garmentFactoryField = value;
            }
        }
        
        public string Agent {
            get {
                return this.agentField;
            }
            set {
                this.agentField = value;
            }
        }
        
        public string PaymentTerms {
            get {
                return this.paymentTermsField;
            }
            set {
                this.paymentTermsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("YYPC")]
        public YYPCType[] YYPC {
            get {
                return this.YYPCField;
            }
            set {
                this.YYPCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("productionLeadTime")]
        public productionLeadTimeType ProductionLeadTime {
            get {
                return this.productionLeadTimeField;
            }
            set {
                this.productionLeadTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("FabricQAResult")]
        public fabricQAResultType FabricQAResult {
            get {
                return this.fabricQAResultField;
            }
            set {
                this.fabricQAResultField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Details")]
        public quoteFabric[] Details {
            get {
                return this.detailsField;
            }
            set {
                this.detailsField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schema.retailer.example/XMLSchema/Ixdenex")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class quoteFabric {
        
        private string colorField;
        
        private int MarketGroupID;
        
        private DateTime ActiveDate;
        
        private DateTime EndDate;

        private string isConfirmed;
        
        private string remarkField;
        
        private fobPriceType secondQuoteField;

        private string isfobField;
        
        public quoteFabric() {
            colorField = " ";
            MarketGroupID = 1;
            this.ActiveDate = Ixdenex.Common.SystemFunction.InitDate();
            this.EndDate = Ixdenex.Common.SystemFunction.InitDate();
            this.isConfirmed = "N";
            this.isfobField = "Y";
            this.Initailize();
        }

        private void Initailize() {
            this.remarkField = string.Empty;
            this.secondQuoteField = new fobPriceType();            
        }

        public string Confirmed {
            get {
                return this.isConfirmed;
            }
            set {
                this.isConfirmed = value;
            }
        }

        public string isFOB
        {
            get
            {
                return this.isfobField;
            }
            set
            {
                this.isfobField = value;
            }
        }        
        
         public DateTime EffectiveDate {
            get {
                return this.ActiveDate;
            }
            set {
                this.ActiveDate = value;
            }
        }
        
         public DateTime CancelDate {
            get {
                return this.EndDate;
            }
            set {
                this.EndDate = value;
            }
        }
        public int FOBMarketID {
            get {
                return this.MarketGroupID;
            }
            set {
                this.MarketGroupID = value;
            }
        }

        public string Color {
            get {
                return this.colorField;
            }
            set {
                this.colorField = value;
            }
        }
        
        public string Remark {
            get {
                return this.remarkField;
            }
            set {
                this.remarkField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SecondQuote")]
        public fobPriceType SecondQuote {
            get {
                return this.secondQuoteField;
            }
            set {
                this.secondQuoteField = value;
            }
        }
    }
}
