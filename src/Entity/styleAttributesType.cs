using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Ixdenex.Entity
{
    /// <summary>
    /// The style attribute document of product development, stored as XML by
    /// StyleAttributesTypeDB; the other types it holds are in StyleTypes.cs.
    /// </summary>
    [GeneratedCode("xsd", "2.0.50727.42")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://schema.ixdenex.example/XMLSchema/Ixdenex")]
    [XmlRoot("StyleAttributes", Namespace = "http://schema.ixdenex.example/XMLSchema/Ixdenex", IsNullable = false)]
    public class styleAttributesType : BaseEntityRef
    {
        private string ixdenexIDField;
        private bool isActiveField;
        private string overLapImgIDField;
        private styleInformationType styleInformationField;
        private styleDeveloperType styleDeveloperField;
        private styleSketchType[] styleSketchField;
        private styleColorType[] styleColorField;
        private styleSizeType[] styleSizeField;
        private styleFabricType[] styleFabricField;

        public styleAttributesType()
        {
            // "-1" marks a document not stored yet; the save gives it a new id.
            ixdenexIDField = "-1";
            overLapImgIDField = string.Empty;
            styleInformationField = new styleInformationType();
            styleDeveloperField = new styleDeveloperType();
        }

        [XmlElement(DataType = "integer")]
        public string IxdenexID
        {
            get { return ixdenexIDField; }
            set { ixdenexIDField = value; }
        }

        public bool IsActive
        {
            get { return isActiveField; }
            set { isActiveField = value; }
        }

        /// <summary>
        /// Image id of the colour pictures composed side by side.
        /// </summary>
        public string OverLapImgID
        {
            get { return overLapImgIDField; }
            set { overLapImgIDField = value; }
        }

        public styleInformationType StyleInformation
        {
            get { return styleInformationField; }
            set { styleInformationField = value; }
        }

        public styleDeveloperType StyleDeveloper
        {
            get { return styleDeveloperField; }
            set { styleDeveloperField = value; }
        }

        [XmlElement("StyleSketch")]
        public styleSketchType[] StyleSketch
        {
            get { return styleSketchField; }
            set { styleSketchField = value; }
        }

        [XmlElement("StyleColor")]
        public styleColorType[] StyleColor
        {
            get { return styleColorField; }
            set { styleColorField = value; }
        }

        [XmlElement("StyleSize")]
        public styleSizeType[] StyleSize
        {
            get { return styleSizeField; }
            set { styleSizeField = value; }
        }

        [XmlElement("StyleFabric")]
        public styleFabricType[] StyleFabric
        {
            get { return styleFabricField; }
            set { styleFabricField = value; }
        }

        /// <summary>
        /// The entity key is the document id, which the XML carries and a load sets again.
        /// </summary>
        [XmlIgnore]
        public override string Id
        {
            get { return IxdenexID; }
            set { IxdenexID = value; }
        }
    }

    [GeneratedCode("xsd", "2.0.50727.42")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://schema.ixdenex.example/XMLSchema/Ixdenex")]
    public class styleInformationType
    {
        private string styleCodeField;
        private string tempCodeField;
        private string brandField;
        private string specialFeaturesField;
        private styleCollectionType seasonCollectionField;
        private styleDescriptionType styleDescriptionField;

        public styleInformationType()
        {
            styleCodeField = string.Empty;
            tempCodeField = string.Empty;
            brandField = string.Empty;
            specialFeaturesField = string.Empty;
            seasonCollectionField = new styleCollectionType();
            styleDescriptionField = new styleDescriptionType();
        }

        public string StyleCode
        {
            get { return styleCodeField; }
            set { styleCodeField = value; }
        }

        public string TempCode
        {
            get { return tempCodeField; }
            set { tempCodeField = value; }
        }

        public string Brand
        {
            get { return brandField; }
            set { brandField = value; }
        }

        public string SpecialFeatures
        {
            get { return specialFeaturesField; }
            set { specialFeaturesField = value; }
        }

        public styleCollectionType SeasonCollection
        {
            get { return seasonCollectionField; }
            set { seasonCollectionField = value; }
        }

        public styleDescriptionType StyleDescription
        {
            get { return styleDescriptionField; }
            set { styleDescriptionField = value; }
        }
    }

    [GeneratedCode("xsd", "2.0.50727.42")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://schema.ixdenex.example/XMLSchema/Ixdenex")]
    public class styleDescriptionType
    {
        private string descriptionField;
        private string englishDescriptionField;
        private stylePropertyType genderField;
        private stylePropertyType compositionField;
        private stylePropertyType constructionField;
        private stylePropertyType necklineField;
        private stylePropertyType sleeveField;
        private stylePropertyType fitField;
        private stylePropertyType detailsField;
        private stylePropertyType finishingField;
        private stylePropertyType topbottomField;
        private stylePropertyType garmentTypeField;
        private styleSubCateType sUBCATEField;

        public styleDescriptionType()
        {
            descriptionField = string.Empty;
            englishDescriptionField = string.Empty;
            genderField = new stylePropertyType();
            compositionField = new stylePropertyType();
            constructionField = new stylePropertyType();
            necklineField = new stylePropertyType();
            sleeveField = new stylePropertyType();
            fitField = new stylePropertyType();
            detailsField = new stylePropertyType();
            finishingField = new stylePropertyType();
            topbottomField = new stylePropertyType();
            garmentTypeField = new stylePropertyType();
            sUBCATEField = new styleSubCateType();
            sUBCATEField.Property = new stylePropertyType();
            sUBCATEField.CateID = string.Empty;
        }

        public string Description
        {
            get { return descriptionField; }
            set { descriptionField = value; }
        }

        public string EnglishDescription
        {
            get { return englishDescriptionField; }
            set { englishDescriptionField = value; }
        }

        public stylePropertyType Gender
        {
            get { return genderField; }
            set { genderField = value; }
        }

        public stylePropertyType Composition
        {
            get { return compositionField; }
            set { compositionField = value; }
        }

        public stylePropertyType Construction
        {
            get { return constructionField; }
            set { constructionField = value; }
        }

        public stylePropertyType Neckline
        {
            get { return necklineField; }
            set { necklineField = value; }
        }

        public stylePropertyType Sleeve
        {
            get { return sleeveField; }
            set { sleeveField = value; }
        }

        public stylePropertyType Fit
        {
            get { return fitField; }
            set { fitField = value; }
        }

        public stylePropertyType Details
        {
            get { return detailsField; }
            set { detailsField = value; }
        }

        public stylePropertyType Finishing
        {
            get { return finishingField; }
            set { finishingField = value; }
        }

        public stylePropertyType Topbottom
        {
            get { return topbottomField; }
            set { topbottomField = value; }
        }

        public stylePropertyType GarmentType
        {
            get { return garmentTypeField; }
            set { garmentTypeField = value; }
        }

        public styleSubCateType SUBCATE
        {
            get { return sUBCATEField; }
            set { sUBCATEField = value; }
        }
    }

    /// <summary>
    /// A style property (gender, composition, ...) chosen by its id.
    /// </summary>
    [GeneratedCode("xsd", "2.0.50727.42")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://schema.ixdenex.example/XMLSchema/Ixdenex")]
    public class stylePropertyType
    {
        private string idField;

        public stylePropertyType()
        {
            idField = string.Empty;
        }

        public string ID
        {
            get { return idField; }
            set { idField = value; }
        }
    }

    [GeneratedCode("xsd", "2.0.50727.42")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://schema.ixdenex.example/XMLSchema/Ixdenex")]
    public class styleSketchType
    {
        private pictureType sketchPictureField;
        private string pictureDescriptionField;

        public pictureType SketchPicture
        {
            get { return sketchPictureField; }
            set { sketchPictureField = value; }
        }

        public string PictureDescription
        {
            get { return pictureDescriptionField; }
            set { pictureDescriptionField = value; }
        }
    }

    /// <summary>
    /// A picture kept in the image store under ImageID. Image holds its bytes only in memory: the
    /// save stores them (when IsChange is set) and clears them before the XML is written.
    /// </summary>
    [GeneratedCode("xsd", "2.0.50727.42")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://schema.ixdenex.example/XMLSchema/Ixdenex")]
    public class pictureType
    {
        private string imageIDField;
        private byte[] imageField;
        private bool isChangeField;

        public pictureType()
        {
            imageIDField = string.Empty;
        }

        public string ImageID
        {
            get { return imageIDField; }
            set { imageIDField = value; }
        }

        [XmlElement(DataType = "base64Binary")]
        public byte[] Image
        {
            get { return imageField; }
            set { imageField = value; }
        }

        public bool IsChange
        {
            get { return isChangeField; }
            set { isChangeField = value; }
        }
    }

    /// <summary>
    /// A further picture of a colour; TypeID names what it shows and becomes its file name.
    /// </summary>
    [GeneratedCode("xsd", "2.0.50727.42")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://schema.ixdenex.example/XMLSchema/Ixdenex")]
    public class ColorPicType : pictureType
    {
        private string typeIDField;

        public string TypeID
        {
            get { return typeIDField; }
            set { typeIDField = value; }
        }
    }
}
