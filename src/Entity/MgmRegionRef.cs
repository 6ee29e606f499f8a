using System;

namespace Ixdenex.Entity
{
	/// <summary>
	/// Plain data holder for one management region; every string field starts empty, never null.
	/// </summary>
	public class MgmRegionRef: BaseEntityRef
	{
		private string _mgmregionid="";
		private string _name="";
		private string _type="";
		/// <summary>
		/// Holds a region key, resolved through TalmetraRegion.Home when read via
		/// TalmetraMgmRegion.DefaultRegion.
		/// </summary>
		private string _defaultregion="";

		public string MgmRegionId
		{
			get{return _mgmregionid;}
			set {_mgmregionid=value;}
		}
		public string Name
		{
			get{return _name;}
			set {_name=value;}
		}
		public string Type
		{
			get{return _type;}
			set {_type=value;}
		}

		public string DefaultRegion
		{
			get{return _defaultregion;}
			set {_defaultregion=value;}
		}
	}
}
