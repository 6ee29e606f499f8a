using System;

namespace Ixdenex.Entity
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schema.retailer.example/XMLSchema/Ixdenex")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class productionLeadTimeType {
        
        private string firstOrderField;
        
        private string reOrderField;
        
        private productionLeadTimeBreakdownType breakDownField;
        
        public string FirstOrder {
            get {
                return this.firstOrderField;
            }
            set {
                this.firstOrderField = value;
            }
        }
        
        public string ReOrder {
            get {
                return this.reOrderField;
            }
            set {
                this.reOrderField = value;
            }
        }
        
        public productionLeadTimeBreakdownType BreakDown {
            get {
                return this.breakDownField;
            }
            set {
                this.breakDownField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schema.retailer.example/XMLSchema/Ixdenex")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class productionLeadTimeBreakdownType {
        
        private orderConditionType yarnOrderField;
        
        private orderConditionType greyFabricOrderField;
        
        private orderConditionType orderWithGreyField;
        
        private string garmentMakingField;
        
        private string garmentEmbField;
        
        private string garmentPrintingField;
        
        private string garmentWashingField;
        
        private string specialTrimGmtField;
        
        public orderConditionType YarnOrder {
            get {
                return this.yarnOrderField;
            }
            set {
                this.yarnOrderField = value;
            }
        }
        
        public orderConditionType GreyFabricOrder {
            get {
                return this.greyFabricOrderField;
            }
            set {
                this.greyFabricOrderField = value;
            }
        }
        
        public orderConditionType OrderWithGrey {
            get {
                return this.orderWithGreyField;
            }
            set {
                this.orderWithGreyField = value;
            }
        }
        
        public string GarmentMaking {
            get {
                return this.garmentMakingField;
            }
            set {
                this.garmentMakingField = value;
            }
        }
        
        public string GarmentEmb {
            get {
                return this.garmentEmbField;
            }
            set {
                this.garmentEmbField = value;
            }
        }
        
        public string GarmentPrinting {
            get {
                return this.garmentPrintingField;
            }
            set {
                this.garmentPrintingField = value;
            }
        }
        
        public string GarmentWashing {
            get {
                return this.garmentWashingField;
            }
            set {
                this.garmentWashingField = value;
            }
        }
        
        public string SpecialTrimGmt {
            get {
                return this.specialTrimGmtField;
            }
            set {
                this.specialTrimGmtField = value;
            }
        }
    }

    /// <summary>
    /// The lead-time condition of one order step; no member of it is read by the code.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schema.retailer.example/XMLSchema/Ixdenex")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class orderConditionType {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schema.retailer.example/XMLSchema/Ixdenex")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class fabricQAResultType {
        
        private string qAResultField;
        
        private string qACommentField;
        
        public string QAResult {
            get {
                return this.qAResultField;
            }
            set {
                this.qAResultField = value;
            }
        }
        
        public string QAComment {
            get {
                return this.qACommentField;
            }
            set {
                this.qACommentField = value;
            }
        }
    }

    /// <summary>
    /// A quoted price; FOB has no value until a price is given.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schema.retailer.example/XMLSchema/Ixdenex")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class fobPriceType {
        
        private float? fOBField;
        
        private string fOBTypeField;
        
        public float? FOB {
            get {
                return this.fOBField;
            }
            set {
                this.fOBField = value;
            }
        }
        
        public string FOBType {
            get {
                return this.fOBTypeField;
            }
            set {
                this.fOBTypeField = value;
            }
        }
    }
}
