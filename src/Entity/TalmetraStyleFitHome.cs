/*
 * Creates and loads TalmetraStyleFit entities. FindByKey only constructs one from the key string.
 * GetTalmetraStyleFit loads its data and gives null for a record that is not established.
 * GetAllStyleFit loads every FIT id listed by the DB class.
 */
namespace Ixdenex.Entity
{
	public class TalmetraStyleFitHome : HomeBase<TalmetraStyleFitDB,StrEntityKey>
	{
		#region Implementation of HomeBase

		public override Entity FindByKey(StrEntityKey k)
		{
			return new TalmetraStyleFit(k.KeyString);
		}

		#endregion

		#region 获取 TalmetraStyleFit 实例

		/// <summary>
		/// 获取 TalmetraStyleFit 实例
		/// </summary>
		/// <returns></returns>
		public TalmetraStyleFit GetTalmetraStyleFit(string id)
		{
			TalmetraStyleFit et = new TalmetraStyleFit(id);
			et = (TalmetraStyleFit) et.GetData();

			if(et.Established)
				return et;
			else
				return null;
		}
		#endregion

		/// <summary>
		/// 获取所有的版型
		/// </summary>
		/// <returns>所有的版型</returns>                
		public TalmetraStyleFit[] GetAllStyleFit()
		{
			// Each slot takes the result of Home.GetTalmetraStyleFit for its id, so the array has
			// one entry per id in the same order.
			string[] ids = Registry.GetAllItemsId(StylePropertyType.FIT.ToString());
			TalmetraStyleFit[] ret=new TalmetraStyleFit[ids.Length];
			for (int i = 0; i < ids.Length; i++)
			{
					ret[i] = TalmetraStyleFit.Home.GetTalmetraStyleFit(ids[i]);
			}
			return ret;
		}
	}
}
