/*
 * dhdlyn holds the receipt id set by TalmetraPoReceipt's constructor, while dhdlyd, dhrcvd and
 * dhrstr are filled by ReceiptDB.Load from the first result row.
 */
using System;
namespace Ixdenex.Entity
{
	public class ReceiptRef : ListRef<ReceiptItem>
	{
		private string _dhdlyn;
		public string dhdlyn
		{get{ return _dhdlyn;}set{_dhdlyn = value;}}
		private DateTime _dhdlyd;
		public DateTime dhdlyd
		{get{ return _dhdlyd;}set{_dhdlyd = value;}}
		private DateTime _dhrcvd;
		public DateTime dhrcvd
		{get{ return _dhrcvd;}set{_dhrcvd = value;}}
		private string _dhrstr;
		public string dhrstr
		{get{ return _dhrstr;}set{_dhrstr = value;}}


	}
}
