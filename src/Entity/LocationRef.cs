/*
 * Holds one location row: its Guid key, an integer city id, a position string and a zip string.
 */
using System;
using System.Data.SqlClient;
using Ixdenex.Common;

namespace Ixdenex.Entity
{
   public class LocationRef:BaseEntityRef
   {
      private Guid _key = Guid.Empty;
		private int _cityID=0;
		private string _position="" ;
		private string _zip=String.Empty;
      
   	public Guid Key
   	{
   		get   			{   				return _key;   			}
   		set   			{   				_key = value;   			}
   	}

		public int CityID
		{
			get { return _cityID; }
			set { _cityID = value; }
		}
		

		public string Position
		{
		   // A null position is read back as an empty string, so callers such as LocationDB.Save
		   // never see null here.
		   get{return _position == null ? "" : _position;}
		   set{_position = value;}
		}
      public string ZIP
      {
         get { return _zip; }
         set { _zip = value; }
      }
   }
}
