/*
 * A received line of sku id and quantity, keyed by the sku id.
 */
namespace Ixdenex.Entity
{
	public class ReceiptItem : ListItemBase
	{
		private string _ddskun;
		public string ddskun{get{ return _ddskun;}set{ _ddskun = value;}}

		int _ddrecq;

		public ReceiptItem(string sku, int quty)
		{
			_ddskun = sku;
			_ddrecq = quty;
		}

		public int ddrecq
		{get{return _ddrecq;}set{ _ddrecq = value;}}

		public override ListItemKey Key
		{
			get
			{
				return new StringListItemKey(_ddskun);
			}
		}

		/// <summary>
		/// Merging adds the quantities, so 3 and 4 for the same key give 7.
		/// </summary>
		public override void Merge(TalmetraListItem x)
		{
			ReceiptItem r = (ReceiptItem)x;
			_ddrecq += r.ddrecq;
		}
		/// <summary>
		/// Only quantities are compared, and the cast throws for any other item type.
		/// </summary>
		protected override bool ValueEquals(TalmetraListItem x)
		{
			ReceiptItem r = (ReceiptItem)x;
			return _ddrecq == r.ddrecq;
		}
	}
}
