/*
 * Holds the color pages' state for the UIProcess block: ColorStateRef carries the page's
 * selections and edit fields, and ColorState wraps it together with a ColorMaintain helper.
 * ColorState serializes itself by hand, writing both objects under fixed names that its
 * deserializing constructor reads back, so those names must stay the same in both places. It also
 * stores and fetches uploaded image ids under a database cache id through stored procedures.
 */
using System;
using Microsoft.ApplicationBlocks.UIProcess;
using Ixdenex.Entity;
using System.Data;
using System.Data.SqlClient;
using Ixdenex.Common;
using System.Web;

namespace Ixdenex.ColorMaintain
{
	[Serializable]
	public class ColorStateRef : ICloneable
	{
		private int _iden;
		/// <summary>
		/// Starts false until a page sets TheStateInit.
		/// </summary>
		private bool _StateInit = false;		
		private bool _isColorTab = false;
		private TalmetraBrand _brand;
		private TalmetraBrand[] _selectbrandlist;
		private int _year;
		private TalmetraSeason[] _seasons;
		private TalmetraUser _user;
		private ColorBoardRef _colorBoardData;
		
		private string _active;
		private string _refPantone;
		private string _direction;
		private string _refColor;
		private string _operate;
		private string _colordesc;
		private string _newcolor;

		public int Iden
		{
			get
			{
				return _iden;
			}
			set
			{
				_iden = value;
			}
		}
		public TalmetraBrand Brand
		{
			get { return _brand; }
			set { _brand = value; }
		}

		public TalmetraBrand[] BrandList
		{
			get { return _selectbrandlist; }
			set { _selectbrandlist = value; }
		}
		
		public TalmetraSeason[] Seasons
		{
			get { return _seasons; }
			set { _seasons = value; }
		}

		public int Year
		{
			get { return _year; }
			set
			{
				_year = value;
			}
		}

		public bool isColorTab
		{
			get { return _isColorTab; }
			set { _isColorTab = value; }			
		}

		public string Operate
		{
			get { return _operate; }
			set { _operate = value; }
		}

		public string refColor
		{
			get { return _refColor; }
			set { _refColor = value; }
		}

		public string newColor
		{
			get { return _newcolor; }
			set { _newcolor = value; }
		}

		public string ColorDesc
		{
			get { return _colordesc; }
			set { _colordesc = value; }
		}

		public bool TheStateInit
		{
			get { return _StateInit; }
			set { _StateInit = value; }
		}
		public TalmetraUser CurrentUser
		{
			get { return _user; }
			set { _user = value; }
		}

		public ColorBoardRef ColorBoardData
		{
			get { return _colorBoardData; }
			set { _colorBoardData = value; }
		}

		public string Active
		{
			get { return _active; }
			set { _active = value; }
		}

		public string RefPantone
		{
			get { return _refPantone; }
			set { _refPantone = value; }
		}

		public string Direction
		{
			get { return _direction; }
			set { _direction = value; }
		}
		
		/// <summary>
		/// MemberwiseClone is shallow: brand, user, board data and both arrays are shared by the
		/// clone and the original, so changing an element of BrandList or Seasons on one shows on
		/// the other.
		/// </summary>
		public object Clone()
		{
			return this.MemberwiseClone();
		}
	}

	[Serializable]
	public class ColorState : State, System.Runtime.Serialization.ISerializable
	{
		private ColorStateRef _soul;
		private ColorMaintain _color;

		public ColorState()
		{
			// Both normal constructors start with an empty state and a new helper, so Soul and
			// ColorMaintain are non-null until reassigned.
			_soul = new ColorStateRef();
			_color = new ColorMaintain();
		}
		public ColorState(Microsoft.ApplicationBlocks.UIProcess.IStatePersistence statePersistenceProvider):base(statePersistenceProvider)
		{
			_soul = new ColorStateRef();
			_color = new ColorMaintain();
		}
		/// <summary>
		/// The deserialising constructor reads the soul and helper back from serializationInfo.
		/// </summary>
		public ColorState(System.Runtime.Serialization.SerializationInfo serializationInfo, System.Runtime.Serialization.StreamingContext context):base(serializationInfo, context)
		{
			// Names and types must match those in GetObjectData; a missing entry makes GetValue
			// throw SerializationException.
			_soul = (ColorStateRef)serializationInfo.GetValue("_soul", typeof(ColorStateRef));
			_color = (ColorMaintain)serializationInfo.GetValue("_color", typeof(ColorMaintain));
		}

		public DataSet getUploadedImages(string cachid)
		{
			// Returns whatever result sets the procedure yields for this cache id.
			SqlParameter[] param = { new SqlParameter("@cachid", System.Data.SqlDbType.Int) };
			param[0].Value = cachid;		

			return DBClient.GetDBData("aspx_getUploadImage",param);
		}

		public string GetcacheId()
		{
			// The id comes back as text, the form the two methods around it take for cachid.
			return DBClient.GetScalar("ASP_getcacheId").ToString();
		}

		public void SaveUploadedImage(string cachid, string imageid)
		{
			SqlParameter[] param = { new SqlParameter("@cachid", System.Data.SqlDbType.Int), new SqlParameter("@pcguid", System.Data.SqlDbType.Char, 36) };
			// Convert.ToInt32 throws FormatException on a non-numeric cachid before any database
			// call; the 36-character parameter fits a GUID string in the form Guid.ToString()
			// gives.
			param[0].Value = Convert.ToInt32(cachid);
			param[1].Value = imageid;
			DBClient.NonQuery("aspx_SaveUploadImage", param);
		}

		public ColorStateRef Soul
		{
			get { return _soul; }
			set { _soul = value; }
		}

		public ColorMaintain ColorMaintain
		{
			get { return _color; }
			set { _color = value; }
		}
				
		#region ISerializable 成员

		/// <summary>
		/// _soul and _color are added beside the base data.
		/// </summary>
		public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			// The base data is written first, so the base State's entries sit alongside these two.
			base.GetObjectData(info, context);
			info.AddValue("_soul", _soul, typeof(ColorStateRef));
			// The runtime type of _color is recorded, so _color must not be null when serializing.
			info.AddValue("_color", _color, _color.GetType());
		}

		#endregion
	}
}
