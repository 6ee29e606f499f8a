/*
 * Style fit entity whose data sits in _soul. The constructor stamps the id and the FIT type onto
 * _soul, matching the two values that TalmetraStyleFitDB.Load sends as query parameters.
 * StrandDescription and ShortDescription expose the loaded descriptions read-only, and every
 * instance reports the fixed class id TalmetraStyleFit.
 */
using System;

namespace Ixdenex.Entity
{
	/// <summary>
	/// Serializable style fit entity backed by TalmetraStyleFitRef, TalmetraStyleFitDB and TalmetraStyleFitHome.
	/// </summary>
	[Serializable]
	public class TalmetraStyleFit : EntityBase<TalmetraStyleFitRef, TalmetraStyleFitDB, TalmetraStyleFitHome>,IStyleProperties
	{
		public TalmetraStyleFit(string id):base(id)
		{
			_soul.Id = id;
			_soul.Type = StylePropertyType.FIT;
		}

		public override string Id
		{
			get
			{
				return base.Id;
			}
			set
			{
				base.Id = value;
			}
		}
		public string StrandDescription
		{
			get
			{
				return _soul.Description;
			}
		}

		public string ShortDescription
		{
			get
			{
				return _soul.ShortDescription;
			}
		}
		#region Implementation of Entity

		private static string _classid = "TalmetraStyleFit";
		public override string ClassId
		{
			get
			{
				return TalmetraStyleFit._classid;
			}
		}

		#endregion
	}
}
