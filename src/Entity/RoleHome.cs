/*
 * GetRole returns a role only when GetData yields one marked Established, and null otherwise;
 * FindByKey just constructs a TalmetraRole from the key string without calling GetData.
 */
namespace Ixdenex.Entity
{
	/// <summary>
	/// Description of RoleHome.
	/// </summary>
	public class RoleHome: HomeBase<RoleDB, StrEntityKey>
	{
		public TalmetraRole GetRole(string roleId)
		{
			TalmetraRole r = new TalmetraRole(roleId);
			r = (TalmetraRole)r.GetData();
			if (r.Established)
				return r;
			else
				return null;
		}
		public override Entity FindByKey(StrEntityKey k)
		{
			return new TalmetraRole(k.KeyString);
		}
	}
}
