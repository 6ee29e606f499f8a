/*
 * Extends the regular keyed store with list support and an abstract step that loads a list's
 * details.
 */
using System.Data;
using System.Data.SqlClient;
using Microsoft.ApplicationBlocks.UIProcess;

namespace Ixdenex.Entity {
	public abstract class ListDB <KeyClass, RefClass, ItemClass> : RegularDB <KeyClass, RefClass>, ListStore<RefClass, ItemClass> where KeyClass : EntityKey, new() where RefClass : ListRef<ItemClass> where ItemClass : TalmetraListItem {
		/// <summary>
		/// Takes the reference by ref, so an implementation may replace it as well as fill it.
		/// </summary>
		public abstract void LoadDetail(ref RefClass r);
	}
}
