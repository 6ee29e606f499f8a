using System;
using System.Data.SqlClient;
using Ixdenex.Common;

namespace Ixdenex.Entity
{
	/// <summary>
	/// Wraps a MgmRegionRef and exposes read-only views of it; the key passed to the constructor is
	/// copied into the ref before loading.
	/// </summary>
	[Serializable()]
   public class TalmetraMgmRegion:EntityBase<MgmRegionRef, MgmRegionDB, MgmRegionHome>
	{
		public TalmetraMgmRegion(string mgmregionId):base(mgmregionId)
		{
			_soul.MgmRegionId = mgmregionId;
		}

		// Required properties
		public string   Name
		{
			get{return _soul.Name;}
		}
		public string   Type
		{
			get{return _soul.Type;}
		}
		
      /// <summary>
      /// Looked up on every read, so each access goes back through TalmetraRegion.Home.
      /// </summary>
      public TalmetraRegion DefaultRegion
      {
         get
         {
            return TalmetraRegion.Home.GetRegion(_soul.DefaultRegion);
         }
      }
   
      #region other static methods and attributes
      public override string ClassId
      {
         get{return _mgmregionclassid;}
      }
  
      /// <summary>
      /// Class id reported by ClassId for every management region.
      /// </summary>
      private static string _mgmregionclassid = "MGMREGION";
      #endregion

	}//end of class
}
