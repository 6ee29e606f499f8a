namespace Ixdenex.Entity {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.microsoft.com/office/infopath/2003/myXSD/2006-06-20T09:09:45", IsNullable=false)]
    public class StyleDetail : BaseEntityRef {
        
        private Style_Attribute style_AttributeField;
        
        private Style_Seasons style_SeasonsField;
        
        private Style_Sketch style_SketchField;
        
        private Style_Info style_InfoField;
        
        private System.Xml.XmlAttribute[] anyAttrField;
        
        /// <remarks/>
        public Style_Attribute Style_Attribute {
            get {
                return this.style_AttributeField;
            }
            set {
                this.style_AttributeField = value;
            }
        }
        
        /// <remarks/>
        public Style_Seasons Style_Seasons {
            get {
                return this.style_SeasonsField;
            }
            set {
                this.style_SeasonsField = value;
            }
        }
        
        /// <remarks/>
        public Style_Sketch Style_Sketch {
            get {
                return this.style_SketchField;
            }
            set {
                this.style_SketchField = value;
            }
        }
        
        /// <remarks/>
        public Style_Info Style_Info {
            get {
                return this.style_InfoField;
            }
            set {
                this.style_InfoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr {
            get {
                return this.anyAttrField;
            }
            set {
                this.anyAttrField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.microsoft.com/office/infopath/2003/myXSD/2006-06-20T09:09:45", IsNullable=false)]
    public class Style_Attribute {
        
        private string attribute_StyleIDField;
        
        private string attribute_BrandField;
        
        private string attribute_StylenumberField;
        
        private string attribute_StyledescField;
        
        private string attribute_ProductlineField;
        
        private string attribute_GenderField;
        
        private string attribute_CategoryField;
        
        private string attribute_ClassField;
        
        private string attribute_Silhouette1Field;
        
        private string attribute_Silhouette2Field;
        
        private string attribute_NRFField;
        
        private string attribute_ProductcodeField;
        
        private string attribute_PackageqtyField;

        private string attribute_PatternField;
        
        private string attribute_MerchcodeField;
        
        /// <remarks/>
        public string Attribute_StyleID {
            get {
                return this.attribute_StyleIDField;
            }
            set {
                this.attribute_StyleIDField = value;
            }
        }
        
        /// <remarks/>
        public string Attribute_Brand {
            get {
                return this.attribute_BrandField;
            }
            set {
                this.attribute_BrandField = value;
            }
        }
        
        /// <remarks/>
        public string Attribute_Stylenumber {
            get {
                return this.attribute_StylenumberField;
            }
            set {
                this.attribute_StylenumberField = value;
            }
        }
        
        /// <remarks/>
        public string Attribute_Styledesc {
            get {
                return this.attribute_StyledescField;
            }
            set {
                this.attribute_StyledescField = value;
            }
        }
        
        /// <remarks/>
        public string Attribute_Productline {
            get {
                return this.attribute_ProductlineField;
            }
            set {
                this.attribute_ProductlineField = value;
            }
        }
        
        /// <remarks/>
        public string Attribute_Gender {
            get {
                return this.attribute_GenderField;
            }
            set {
                this.attribute_GenderField = value;
            }
        }
        
        /// <remarks/>
        public string Attribute_Category {
            get {
                return this.attribute_CategoryField;
            }
            set {
                this.attribute_CategoryField = value;
            }
        }
        
        /// <remarks/>
        public string Attribute_Class {
            get {
                return this.attribute_ClassField;
            }
            set {
                this.attribute_ClassField = value;
            }
        }
        
        /// <remarks/>
        public string Attribute_Silhouette1 {
            get {
                return this.attribute_Silhouette1Field;
            }
            set {
                this.attribute_Silhouette1Field = value;
            }
        }

        /// <remarks/>
        public string Attribute_Silhouette2 {
            get {
                return this.attribute_Silhouette2Field;
            }
            set {
                this.attribute_Silhouette2Field = value;
            }
        }
        
        /// <remarks/>
        public string Attribute_NRF
        {
            get
            {
                return this.attribute_NRFField;
            }
            set
            {
                this.attribute_NRFField = value;
            }
        }
        /// <remarks/>
        public string Attribute_Productcode
        {
            get
            {
                return this.attribute_ProductcodeField;
            }
            set
            {
                this.attribute_ProductcodeField = value;
            }
        }
        
        /// <remarks/>
        public string Attribute_Packageqty {
            get {
                return this.attribute_PackageqtyField;
            }
            set {
                this.attribute_PackageqtyField = value;
            }
        }

        /// <remarks/>
        public string Attribute_Pattern
        {
            get
            {
                return this.attribute_PatternField;
            }
            set
            {
                this.attribute_PatternField = value;
            }
        }
        
        /// <remarks/>
        public string Attribute_Merchcode
        {
            get
            {
                return this.attribute_MerchcodeField;
            }
            set
            {
                this.attribute_MerchcodeField = value;
            }
        }
    }
}
