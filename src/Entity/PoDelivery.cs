/*
 * Holds a delivery date, a sku id string and a quantity; Sku turns the stored id into a sku object
 * through the sku home on each read.
 */
using System;
namespace Ixdenex.Entity
{
	[Serializable]
	public class PoDelivery
	{
		DateTime _date;
		string _skun;
		int _quty;

		public PoDelivery(DateTime date, string skun, int quty)
		{
			_date = date;
			_skun = skun;
			_quty = quty;
		}

		public DateTime DeliveryDate
		{
			get { return _date; }
			set{_date = value; }
		}

		public TalmetraSku Sku
		{
			get { return EntityBase<SkuRef, SkuDB, SkuHome>.Home.GetSku(_skun); }
			set
			{
				if(value == null)
				{
					_skun = "";
					return;
				}
				_skun = value.Id;
			}
		}

		public int Quty
		{
			get {return _quty;}
			set {_quty = value; }
		}

		public bool Match(PoDelivery x)
		{
			// Quantity is ignored, so entries with the same date and sku id match even when their
			// quantities differ.
			return x._date.Equals(_date) && x._skun.Equals(_skun);
		}
	}
}
