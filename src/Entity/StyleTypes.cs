using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using Ixdenex.Common;

namespace Ixdenex.Entity
{
    [GeneratedCode("xsd", "2.0.50727.42")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://schema.ixdenex.example/XMLSchema/Ixdenex")]
    public class lengthType
    {
        private string lengthQuanityField;
        private string lengthUnitField;

        public string LengthQuanity
        {
            get { return lengthQuanityField; }
            set { lengthQuanityField = value; }
        }

        public string LengthUnit
        {
            get { return lengthUnitField; }
            set { lengthUnitField = value; }
        }
    }

    [GeneratedCode("xsd", "2.0.50727.42")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://schema.ixdenex.example/XMLSchema/Ixdenex")]
    public class stylePointOfMeasureType
    {
        private string ixdenexIDField;
        private string mesaureNameField;
        private lengthType measureField;

        [XmlElement(DataType = "integer")]
        public string IxdenexID
        {
            get { return ixdenexIDField; }
            set { ixdenexIDField = value; }
        }

        public string MesaureName
        {
            get { return mesaureNameField; }
            set { mesaureNameField = value; }
        }

        public lengthType Measure
        {
            get { return measureField; }
            set { measureField = value; }
        }
    }

    [GeneratedCode("xsd", "2.0.50727.42")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://schema.ixdenex.example/XMLSchema/Ixdenex")]
    public class styleSize
    {
        private string codeField;
        private string descriptionField;

        public string Code
        {
            get { return codeField; }
            set { codeField = value; }
        }

        public string Description
        {
            get { return descriptionField; }
            set { descriptionField = value; }
        }
    }

    [GeneratedCode("xsd", "2.0.50727.42")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://schema.ixdenex.example/XMLSchema/Ixdenex")]
    public class styleSizeType
    {
        private styleSize sizeField;
        private stylePointOfMeasureType[] pointOfMeasureField;

        public styleSizeType()
        {
            sizeField = new styleSize();
        }

        public styleSize Size
        {
            get { return sizeField; }
            set { sizeField = value; }
        }

        [XmlElement("PointOfMeasure")]
        public stylePointOfMeasureType[] PointOfMeasure
        {
            get { return pointOfMeasureField; }
            set { pointOfMeasureField = value; }
        }
    }

    [GeneratedCode("xsd", "2.0.50727.42")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://schema.ixdenex.example/XMLSchema/Ixdenex")]
    public class pantonColorType
    {
        private string pantonCodeField;
        private string pantonDescriptionField;
        private pictureType pantonPictureField;

        public string PantonCode
        {
            get { return pantonCodeField; }
            set { pantonCodeField = value; }
        }

        public string PantonDescription
        {
            get { return pantonDescriptionField; }
            set { pantonDescriptionField = value; }
        }

        public pictureType PantonPicture
        {
            get { return pantonPictureField; }
            set { pantonPictureField = value; }
        }
    }

    [GeneratedCode("xsd", "2.0.50727.42")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://schema.ixdenex.example/XMLSchema/Ixdenex")]
    public class styleColorCodeType
    {
        private string colorCodeField;
        private string descriptionField;
        private string colorBoardIDField;
        private pantonColorType pantonField;

        public styleColorCodeType()
        {
            colorCodeField = string.Empty;
            descriptionField = string.Empty;
            colorBoardIDField = string.Empty;
            pantonField = new pantonColorType();
            pantonField.PantonCode = string.Empty;
            pantonField.PantonDescription = string.Empty;
            pantonField.PantonPicture = new pictureType();
        }

        public string ColorCode
        {
            get { return colorCodeField; }
            set { colorCodeField = value; }
        }

        public string Description
        {
            get { return descriptionField; }
            set { descriptionField = value; }
        }

        public string ColorBoardID
        {
            get { return colorBoardIDField; }
            set { colorBoardIDField = value; }
        }

        public pantonColorType Panton
        {
            get { return pantonField; }
            set { pantonField = value; }
        }
    }

    [GeneratedCode("xsd", "2.0.50727.42")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://schema.ixdenex.example/XMLSchema/Ixdenex")]
    public class styleColorType
    {
        private styleColorCodeType colorField;
        private pictureType pictureField;
        private ColorPicType[] colorpicField;
        private styleApplyType applyStatusField;

        public styleColorType()
        {
            colorField = new styleColorCodeType();
            pictureField = new pictureType();
            applyStatusField = new styleApplyType();
            applyStatusField.Status = "init";
            applyStatusField.Info = new styleApplyInfo[1];
            applyStatusField.Info[0] = new styleApplyInfo();
            applyStatusField.Info[0].ApplyDate = DateTime.Today;
            applyStatusField.Info[0].ApplyRemark = string.Empty;
            applyStatusField.Info[0].ApproveMarket = string.Empty;
            applyStatusField.Info[0].ApplyMarket = string.Empty;
            applyStatusField.Info[0].ApplyUser = string.Empty;
            applyStatusField.Info[0].ApproveDate = SystemFunction.InitDate();
            applyStatusField.Info[0].ApproveRemark = string.Empty;
            applyStatusField.Info[0].ApproveUser = string.Empty;
        }

        public styleColorCodeType Color
        {
            get { return colorField; }
            set { colorField = value; }
        }

        public ColorPicType[] ColorPic
        {
            get { return colorpicField; }
            set { colorpicField = value; }
        }

        public pictureType Picture
        {
            get { return pictureField; }
            set { pictureField = value; }
        }

        public styleApplyType ApplyStatus
        {
            get { return applyStatusField; }
            set { applyStatusField = value; }
        }
    }

    [GeneratedCode("xsd", "2.0.50727.42")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://schema.ixdenex.example/XMLSchema/Ixdenex")]
    public class styleApplyType
    {
        private string statusField;
        private styleApplyInfo[] infoField;

        public string Status
        {
            get
            {
                if (statusField == "init")
                {
                    statusField = "approve";
                }
                return statusField;
            }
            set { statusField = value; }
        }

        [XmlElement("Info")]
        public styleApplyInfo[] Info
        {
            get { return infoField; }
            set { infoField = value; }
        }
    }

    [GeneratedCode("xsd", "2.0.50727.42")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://schema.ixdenex.example/XMLSchema/Ixdenex")]
    public class styleApplyInfo
    {
        private DateTime applyDateField;
        private string applyUserField;
        private string applyRemarkField;
        private string applyMarketField;
        private DateTime approveDateField;
        private string approveUserField;
        private string approveRemarkField;
        private string approveMarketField;

        public DateTime ApplyDate
        {
            get { return applyDateField; }
            set { applyDateField = value; }
        }

        public string ApplyMarket
        {
            get { return applyMarketField; }
            set { applyMarketField = value; }
        }

        public string ApproveMarket
        {
            get { return approveMarketField; }
            set { approveMarketField = value; }
        }

        public string ApplyUser
        {
            get { return applyUserField; }
            set { applyUserField = value; }
        }

        public string ApplyRemark
        {
            get { return applyRemarkField; }
            set { applyRemarkField = value; }
        }

        public DateTime ApproveDate
        {
            get { return approveDateField; }
            set { approveDateField = value; }
        }

        public string ApproveUser
        {
            get { return approveUserField; }
            set { approveUserField = value; }
        }

        public string ApproveRemark
        {
            get { return approveRemarkField; }
            set { approveRemarkField = value; }
        }
    }

    [GeneratedCode("xsd", "2.0.50727.42")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://schema.ixdenex.example/XMLSchema/Ixdenex")]
    public class employeeNameType
    {
        private string lastNameField;
        private string firstNameField;
        private string employeeCodeField;
        private string displayNameField;

        public employeeNameType()
        {
            lastNameField = string.Empty;
            firstNameField = string.Empty;
            employeeCodeField = string.Empty;
            displayNameField = string.Empty;
        }

        public string LastName
        {
            get { return lastNameField; }
            set { lastNameField = value; }
        }

        public string FirstName
        {
            get { return firstNameField; }
            set { firstNameField = value; }
        }

        public string EmployeeCode
        {
            get { return employeeCodeField; }
            set { employeeCodeField = value; }
        }

        public string DisplayName
        {
            get { return displayNameField; }
            set { displayNameField = value; }
        }
    }

    [GeneratedCode("xsd", "2.0.50727.42")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://schema.ixdenex.example/XMLSchema/Ixdenex")]
    public class styleDeveloperType
    {
        private employeeNameType productDeveloperField;
        private employeeNameType designerField;
        private employeeNameType productManagerField;
        private employeeNameType technicalSpecialistField;

        public styleDeveloperType()
        {
            productDeveloperField = new employeeNameType();
            designerField = new employeeNameType();
            productManagerField = new employeeNameType();
            technicalSpecialistField = new employeeNameType();
        }

        public employeeNameType ProductDeveloper
        {
            get { return productDeveloperField; }
            set { productDeveloperField = value; }
        }

        public employeeNameType Designer
        {
            get { return designerField; }
            set { designerField = value; }
        }

        public employeeNameType ProductManager
        {
            get { return productManagerField; }
            set { productManagerField = value; }
        }

        public employeeNameType TechnicalSpecialist
        {
            get { return technicalSpecialistField; }
            set { technicalSpecialistField = value; }
        }
    }

    [GeneratedCode("xsd", "2.0.50727.42")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://schema.ixdenex.example/XMLSchema/Ixdenex")]
    public class moduleType
    {
        private string ixdenexIDField;
        private string nameField;

        [XmlElement(DataType = "integer")]
        public string IxdenexID
        {
            get { return ixdenexIDField; }
            set { ixdenexIDField = value; }
        }

        public string Name
        {
            get { return nameField; }
            set { nameField = value; }
        }
    }

    [GeneratedCode("xsd", "2.0.50727.42")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://schema.ixdenex.example/XMLSchema/Ixdenex")]
    public class styleCollectionType
    {
        private string ixdenexIDField;
        private string nameField;

        [XmlElement(DataType = "integer")]
        public string IxdenexID
        {
            get { return ixdenexIDField; }
            set { ixdenexIDField = value; }
        }

        public string Name
        {
            get { return nameField; }
            set { nameField = value; }
        }
    }

    [GeneratedCode("xsd", "2.0.50727.42")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://schema.ixdenex.example/XMLSchema/Ixdenex")]
    public class styleSubCateType
    {
        private stylePropertyType propertyField;
        private string cateIDField;

        public stylePropertyType Property
        {
            get { return propertyField; }
            set { propertyField = value; }
        }

        public string CateID
        {
            get { return cateIDField; }
            set { cateIDField = value; }
        }
    }

    [GeneratedCode("xsd", "2.0.50727.42")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://schema.ixdenex.example/XMLSchema/Ixdenex")]
    public class styleFabricType
    {
        private string colorField;
        private string fabricCodeField;

        public styleFabricType()
        {
            colorField = "";
            fabricCodeField = "";
        }

        public string Color
        {
            get { return colorField; }
            set { colorField = value; }
        }

        public string FabricCode
        {
            get { return fabricCodeField; }
            set { fabricCodeField = value; }
        }
    }
}
