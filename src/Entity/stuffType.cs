using System;
using System.Xml.Serialization;

namespace Ixdenex.Entity
{
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schema.retail.example/XMLSchema/Ixdenex")]
	[System.Xml.Serialization.XmlRootAttribute("Stuff", Namespace="http://schema.retail.example/XMLSchema/Ixdenex", IsNullable=false)]
    public class stuffType : BaseEntityRef
    {

		private string ixdenexIDField;
		
		private string stuffCodeField;
		
		private string stuffDescriptionField;

		private string _stuffType = "S";

        public stuffType()
        {
            this.ixdenexIDField = "-1";
            this.stuffCodeField = string.Empty;
            this.stuffDescriptionField = string.Empty;
        }

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
		public string IxdenexID
		{
			get
			{
				return this.ixdenexIDField;
			}
			set
			{
				this.ixdenexIDField = value;
			}
		}
		
		/// <remarks/>
		public string StuffCode
		{
			get
			{
				return this.stuffCodeField;
			}
			set
			{
				this.stuffCodeField = value;
			}
		}
		
		/// <remarks/>
		public string StuffDescription
		{
			get
			{
				return this.stuffDescriptionField;
			}
			set
			{
				this.stuffDescriptionField = value;
			}
		}

		/// <remarks/>
		[XmlIgnoreAttribute()]
		public string StuffType
		{
			get
			{
				return this._stuffType;
			}
		}
        
    }
}
