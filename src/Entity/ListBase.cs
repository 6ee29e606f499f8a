/*
 * Gives list entities lazily loaded detail. Reading Detail fetches the items into the shared _soul
 * through DB.LoadDetail only on first access, while LoadDetail() always refetches.
 */
using Microsoft.ApplicationBlocks.UIProcess;
using Ixdenex.Common;

namespace Ixdenex.Entity
{
    public abstract class ListBase<RefClass, DBClass, HomeClass, ItemClass> : EntityBase<RefClass, DBClass, HomeClass>, BusinessList<ItemClass>
        where RefClass : ListRef<ItemClass>, new()
        where DBClass : ListStore<RefClass, ItemClass>, new()
        where HomeClass : new()
        where ItemClass: TalmetraListItem
    {
        /// <summary>
        /// Stays false until a store load has run. After that, Detail skips loading and only a
        /// mandatory LoadDetail reloads.
        /// </summary>
        private bool _hasGotDetailFromDB;
        private ProxyDetail<ItemClass> _detail;

        public ListBase() : base()
        {
            _hasGotDetailFromDB = false;
            _detail = new ProxyDetail<ItemClass>(_soul.Detail);
        }

        public ListBase(string id) : base(id)
        {
            _hasGotDetailFromDB = false;
            _detail = new ProxyDetail<ItemClass>(_soul.Detail);
        }

		public void LoadDetail(bool mandatory)
		{
			// With mandatory false this does nothing after the first load. With true it always
			// calls the store and sets the flag.
			if(mandatory || !_hasGotDetailFromDB)
			{
				DB.LoadDetail(ref _soul);
				_hasGotDetailFromDB = true;
			}
		}

		public void LoadDetail()
		{
		  LoadDetail(true);
		}

        public ListDetail<ItemClass> Detail
        {
            get
            {
                LoadDetail(false);
                return _detail;
            }
        }
    }
}
