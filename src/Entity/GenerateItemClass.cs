#pragma warning disable 1591

namespace Ixdenex.Entity {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.microsoft.com/office/infopath/2003/myXSD/2006-06-20T09:09:45", IsNullable=false)]
    public partial class Style_Seasons {
        
        private string seasons_ActionField;
        
        private string seasons_SKUField;
        
        private string seasons_NameField;
        
        private string seasons_SeasonnameField;
        
        private string seasons_StylestatusField;
        
        private string seasons_FactoryField;
        
        private string seasons_FactorystatusField;
        
        private string seasons_RetailpriceField;
        
        /// <remarks/>
        public string Seasons_Action {
            get {
                return this.seasons_ActionField;
            }
            set {
                this.seasons_ActionField = value;
            }
        }
        
        /// <remarks/>
        public string Seasons_SKU {
            get {
                return this.seasons_SKUField;
            }
            set {
                this.seasons_SKUField = value;
            }
        }
        
        /// <remarks/>
        public string Seasons_Name {
            get {
                return this.seasons_NameField;
            }
            set {
                this.seasons_NameField = value;
            }
        }
        
        /// <remarks/>
        public string Seasons_Seasonname {
            get {
                return this.seasons_SeasonnameField;
            }
            set {
                this.seasons_SeasonnameField = value;
            }
        }
        
        /// <remarks/>
        public string Seasons_Stylestatus {
            get {
                return this.seasons_StylestatusField;
            }
            set {
                this.seasons_StylestatusField = value;
            }
        }
        
        /// <remarks/>
        public string Seasons_Factory {
            get {
                return this.seasons_FactoryField;
            }
            set {
                this.seasons_FactoryField = value;
            }
        }
        
        /// <remarks/>
        public string Seasons_Factorystatus {
            get {
                return this.seasons_FactorystatusField;
            }
            set {
                this.seasons_FactorystatusField = value;
            }
        }
        
        /// <remarks/>
        public string Seasons_Retailprice {
            get {
                return this.seasons_RetailpriceField;
            }
            set {
                this.seasons_RetailpriceField = value;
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
    public partial class Style_Sketch {
        
        private string sketch_ImageIDField;
        
        private byte[] sketch_FileField;
        
        /// <remarks/>
        public string Sketch_ImageID {
            get {
                return this.sketch_ImageIDField;
            }
            set {
                this.sketch_ImageIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", IsNullable=true)]
        public byte[] Sketch_File {
            get {
                return this.sketch_FileField;
            }
            set {
                this.sketch_FileField = value;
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
    public partial class Style_Info {
        
        private Info_Doc[] info_DocField;
        
        private string info_LifecyclestateField;
        
        private System.Nullable<System.DateTime> info_DatecreatedField;
        
        private bool info_DatecreatedFieldSpecified;
        
        private System.Nullable<System.DateTime> info_LastupdatedField;
        
        private bool info_LastupdatedFieldSpecified;
        
        private string info_VersionField;
        
        private string info_LocationField;
        
        private string info_CreatedbyField;
        
        private string info_LastmodifiedbyField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Info_Doc")]
        public Info_Doc[] Info_Doc {
            get {
                return this.info_DocField;
            }
            set {
                this.info_DocField = value;
            }
        }
        
        /// <remarks/>
        public string Info_Lifecyclestate {
            get {
                return this.info_LifecyclestateField;
            }
            set {
                this.info_LifecyclestateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Info_Datecreated {
            get {
                return this.info_DatecreatedField;
            }
            set {
                this.info_DatecreatedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Info_DatecreatedSpecified {
            get {
                return this.info_DatecreatedFieldSpecified;
            }
            set {
                this.info_DatecreatedFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Info_Lastupdated {
            get {
                return this.info_LastupdatedField;
            }
            set {
                this.info_LastupdatedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Info_LastupdatedSpecified {
            get {
                return this.info_LastupdatedFieldSpecified;
            }
            set {
                this.info_LastupdatedFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string Info_Version {
            get {
                return this.info_VersionField;
            }
            set {
                this.info_VersionField = value;
            }
        }
        
        /// <remarks/>
        public string Info_Location {
            get {
                return this.info_LocationField;
            }
            set {
                this.info_LocationField = value;
            }
        }
        
        /// <remarks/>
        public string Info_Createdby {
            get {
                return this.info_CreatedbyField;
            }
            set {
                this.info_CreatedbyField = value;
            }
        }
        
        /// <remarks/>
        public string Info_Lastmodifiedby {
            get {
                return this.info_LastmodifiedbyField;
            }
            set {
                this.info_LastmodifiedbyField = value;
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
    public partial class Info_Doc {
        
        private byte[] info_FileField;
        
        private Info_Filepurpose info_FilepurposeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", IsNullable=true)]
        public byte[] Info_File {
            get {
                return this.info_FileField;
            }
            set {
                this.info_FileField = value;
            }
        }
        
        /// <remarks/>
        public Info_Filepurpose Info_Filepurpose {
            get {
                return this.info_FilepurposeField;
            }
            set {
                this.info_FilepurposeField = value;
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
    public partial class Info_Filepurpose {
        
        private System.Xml.XmlNode[] anyField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        [System.Xml.Serialization.XmlTextAttribute()]
        public System.Xml.XmlNode[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
    }
}

#pragma warning restore 1591
