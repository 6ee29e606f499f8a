/*
 * Holds the shared state of objects that refer to other entities: a description, a host entity, a
 * property dictionary, a log object and an id. It also defines a user reference that adds account
 * fields with fixed defaults. All five base members are left out of XML output, while the user
 * fields carry no such mark and are written by an XML serializer.
 */
namespace Ixdenex.Entity {
	using System;
	using System.Collections;
	using System.Xml.Serialization;

	/// <summary>
	/// 所有外部引用实体的基类
	///	统一外部引用的属性，方便编程，
	///	主要考虑：所有的Ref都包含扩展属性，集合属性
	/// </summary>
	[Serializable]
	public class BaseEntityRef : EntityRef, ICloneable {
		private DescRef _desc = null;

		/// <summary>
		/// Host, Properties and LogData are skipped by binary serialization, and field initializers
		/// do not run on deserialization, so Properties and LogData come back null afterwards.
		/// </summary>
		[NonSerialized]
		private Ixdenex.Entity.Entity _host = null;

		[NonSerialized]
		private IDictionary _properties = new Hashtable();

		[NonSerialized]
		private EntityLog _logdata = new EntityLog();

		private string _id = string.Empty;

		/// <summary>
		/// 传递的描述信息，调用服务是传入描述
		/// </summary>
		[XmlIgnore]
		public virtual DescRef Desc {
			get { return this._desc; }
			set { this._desc = value; }
		}

		/// <summary>
		/// 属性集合
		/// </summary>
		[XmlIgnore]
		public virtual IDictionary Properties {
			get { return _properties; }
			set { _properties = value; }
		}

		[XmlIgnore]
		public virtual Entity Host {
			get { return _host; }
			set { _host = value; }
		}

		#region ICloneable 成员

		/// <summary>
		/// MemberwiseClone makes a shallow copy, so the clone shares its Properties dictionary,
		/// LogData, Desc and Host with the original; adding an entry to one's Properties shows in
		/// the other.
		/// </summary>
		public virtual object Clone() {
			return MemberwiseClone();
		}

		#endregion

		[XmlIgnore]
		public virtual EntityLog LogData {
			get { return _logdata; }
			set { this._logdata = value; }
		}

		[XmlIgnore]
		public virtual string Id {
			get { return _id; }
			set { this._id = value; }
		}
	}

	/// <summary>
	/// 用户引用
	/// </summary>
	[Serializable]
	public class UserRef : BaseEntityRef {
		private string _userid = "";
		private string _code = "";
		private string _name = "";
		private string _mail = "";
		private string _managedby = "";
		private string _pospassword = "";
		/// <summary>
		/// A new user starts with LangId 1, UserType 0 and PosDiscount 0, with empty text fields
		/// and a null Roles array.
		/// </summary>
		private int _langid = 1;
		private int _usertype = 0;
		private int _posdiscount = 0;
		private string _defaultrole = "";
		private string[] _roles;

		public string UserId {
			get { return _userid; }
			set { _userid = value; }
		}
		public string Code {
			get { return _code; }
			set { _code = value; }
		}
		public string Name {
			get { return _name; }
			set { _name = value; }
		}
		public string Mail {
			get { return _mail; }
			set { _mail = value; }
		}
		public string ManagedBy {
			get { return _managedby; }
			set { _managedby = value; }
		}
		public string PosPassword {
			get { return _pospassword; }
			set { _pospassword = value; }
		}		
		public int LangId {
			get { return _langid; }
			set { _langid = value; }
		}
		public int UserType {
			get { return _usertype; }
			set { _usertype = value; }
		}
		public int PosDiscount {
			get { return _posdiscount; }
			set { _posdiscount = value; }
		}
		public string DefaultRole {
			get { return _defaultrole; }
			set { _defaultrole = value; }
		}
		public string[] Roles {
			get { return _roles;}
			set { _roles = value;}
		}
	}
}
