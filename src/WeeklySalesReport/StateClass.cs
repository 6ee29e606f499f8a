/*
 * State for the weekly sales report. WeeklySalesStateRef carries the chosen region, end date,
 * brand list, market and category, and WeeklySalesState holds one as Soul on top of the UI process
 * block's State. Both constructors start with an empty reference, and the second also hands a
 * persistence provider to the base.
 */
using System;
using System.Web;
using Microsoft.ApplicationBlocks.UIProcess;

namespace Ixdenex.WeeklySalesReport
{
	[Serializable]
	public class WeeklySalesStateRef : ICloneable
	{
		private Ixdenex.Entity.TalmetraRegion _region;
		public Ixdenex.Entity.TalmetraRegion Region
		{
			get{ return _region; }
			set{ _region = value; }
		}
		
		private System.DateTime _todate;
		public DateTime ToDate
		{
			get{ return _todate; }
			set{ _todate = value; }
		}

		private Ixdenex.Entity.TalmetraBrand[] _brandlist;
		public Ixdenex.Entity.TalmetraBrand[] BrandList
		{
			get { return _brandlist;}
			set { _brandlist = value;}
		}

		private Ixdenex.Entity.TalmetraMarket _market;
		public Ixdenex.Entity.TalmetraMarket Market
		{
			get { return _market;}
			set { _market = value;}
		}

		private string _cate;
		public string Category
		{
			get { return _cate;}
			set { _cate = value;}
		}

		/// <summary>
		/// MemberwiseClone is shallow: the copy shares the BrandList array and the region and
		/// market objects, so changing a brand element affects both copies.
		/// </summary>
		public object Clone()
		{
			return base.MemberwiseClone();
		}
	}

	[Serializable]
	public class WeeklySalesState : State
	{
        private WeeklySalesStateRef _soul;

		public WeeklySalesState()
		{
			_soul = new WeeklySalesStateRef();
		}

		public WeeklySalesState(IStatePersistence statePersistenceProvider) : base(statePersistenceProvider)
		{
			_soul = new WeeklySalesStateRef();
		}
        public WeeklySalesStateRef Soul
        {
            get { return _soul; }
            set { _soul = value; }
        }
	}
}
