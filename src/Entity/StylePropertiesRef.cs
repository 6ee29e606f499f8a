/*
 * Plain data holder for one style property record: id, long and short description, cancel flag and
 * property type, all read and written through simple properties. The two descriptions start as
 * empty strings, while the id starts null.
 */
using System;

namespace Ixdenex.Entity
{
	public class StylePropertiesRef:BaseEntityRef
	{
		#region Properties
		private string _desc = string.Empty; 
		private string _ddsc = string.Empty; 

		private string _id;
		private StylePropertyType _type;
		private bool _cancel;

		public string Id
		{
			set{ _id = value;}
			get{ return _id;}
		}

		public string Description
		{
			set{ _desc = value;}
			get{ return _desc;}
		}
		public string ShortDescription
		{
			set{ _ddsc = value;}
			get{ return _ddsc;}
		}

		public bool Cancel
		{
			set{ _cancel = value;}
			get{ return _cancel;}
		}

		public StylePropertyType Type
		{
			set{ _type = value;}
			get{ return _type;}
		}

		#endregion

		#region Constructor
		public StylePropertiesRef()
		{
		}
		#endregion
	}
}
