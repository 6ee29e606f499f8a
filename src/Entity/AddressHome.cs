using System.Data;

namespace Ixdenex.Entity
{
	public class AddressHome
	{
		/// <summary>
		/// Never returns null; a missing row yields the shared TalmetraAddress.Empty.
		/// </summary>
		public TalmetraAddress GetAddress(string classid, string key)
		{
			TalmetraAddress r = new TalmetraAddress(classid, key);
			r = (TalmetraAddress)r.GetData();
			if (r.Established) return r; 
			else return TalmetraAddress.Empty;		
		}
	}
}
