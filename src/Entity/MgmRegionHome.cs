/*
 * GetMgmRegion returns null when no row exists, unlike the address and location homes, which
 * return a shared Empty. FindByKey only builds an unloaded instance.
 */
using Ixdenex.Common;
namespace Ixdenex.Entity
{
	public class MgmRegionHome:HomeBase<MgmRegionDB, StrEntityKey>
	{
		public TalmetraMgmRegion GetMgmRegion(string mgmregionId)
		{	TalmetraMgmRegion r=new TalmetraMgmRegion(mgmregionId);
			r = (TalmetraMgmRegion)r.GetData();
			if (r.Established) return r;
			else return null;
		}

		public override Entity FindByKey(StrEntityKey k)
		{
			return new TalmetraMgmRegion(k.KeyString);
		}
	}
}
