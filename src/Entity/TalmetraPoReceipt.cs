/*
 * A receipt entity tied to its purchase order as Master. Its id is also copied into dhdlyn, which
 * ReceiptDB queries by, and its dates and shop come from that loaded ref.
 */
using System;
using System.Data.SqlClient;
using Ixdenex.Common;

namespace Ixdenex.Entity
{
	[Serializable]
	public class TalmetraPoReceipt : ListBase<ReceiptRef, ReceiptDB, ReceiptHome, ReceiptItem>
	{
		private static string _receiptclassid ="PLNH";
		public TalmetraPoReceipt(TalmetraPo po , string id):base(id)
		{
			Master = po;
			_soul.dhdlyn = id;
		}
		public DateTime FirstReceiveDate
		{
			get { return _soul.dhdlyd;}
		}
		public DateTime ReceiveDate
		{
			get { return _soul.dhrcvd;}
		}
		public TalmetraShop Rstr
		{
			// The shop is looked up again on every read.
			get { return  EntityBase<ShopRef, ShopDB, ShopHome>.Home.GetShop(_soul.dhrstr); }
		}

		public override string ClassId
		{
			get	{return _receiptclassid;}
		}	
	}
}
