using System;

namespace Ixdenex.Entity
{
	public class LocationHome
	{  
		/// <summary>
		/// Never returns null; a missing row yields the shared TalmetraLocation.Empty.
		/// </summary>
		public TalmetraLocation GetLocation(Guid lid)
		{
			TalmetraLocation lc = new TalmetraLocation(lid);
			lc =(TalmetraLocation) lc.GetData();
			if (lc.Established) return lc;
			else return TalmetraLocation.Empty;
		}
	}
}
