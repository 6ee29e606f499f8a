/*
 * Builds user entities for the registry-driven Find and loads a single user by id in GetUser,
 * returning null when that user can't be established.
 */
using Ixdenex.Common;

namespace Ixdenex.Entity
{
	/// <summary>
	/// UserHome 的摘要说明。
	/// </summary>
	public class UserHome:HomeBase<UserDB, StrEntityKey>
	{
        /// <summary>
        /// 实现基类中的抽象方法，按键值创建User
        /// </summary>
		public override Entity FindByKey(StrEntityKey k)
		{
            return new TalmetraUser(k.KeyString);
		}

		public TalmetraUser GetUser(string userid)
		{
			TalmetraUser o=new TalmetraUser(userid);	
			
			o=(TalmetraUser)o.GetData();
			if (o.Established)
				return o;
			else return null;
		}
	}
}
