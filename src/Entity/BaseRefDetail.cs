/*
 * Keeps a growable array of list items in which adding an item that matches an existing one merges
 * into it instead of appending, and provides a read-only forwarding view over such a list.
 * BaseRefDetail owns the array: _count marks how many leading slots are live, _capacity is the
 * array length, and every search, sort and copy is bounded by _count. ProxyDetail holds a
 * ListRefDetail and forwards reads, lookups and sorts to it, but it offers no way to add or remove
 * items.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Ixdenex.Common;
using System.Collections;

namespace Ixdenex.Entity {
    [Serializable]
    public class BaseRefDetail<ItemClass>:ListRefDetail<ItemClass> where ItemClass:TalmetraListItem
    {
        /// <summary>
        /// Backing array, where only the slots below _count hold items. It stays null until the
        /// first AddItem, and it becomes null again when ClearItems drops a grown array.
        /// </summary>
        private ItemClass[] _items;
        private int _capacity;
        /// <summary>
        /// Size allocated on the first add. ClearItems also uses it as the threshold for deciding
        /// whether to keep the array. The constructor sets it to 64.
        /// </summary>
        private int _initCap;
        private int _count;

       public  BaseRefDetail()
		{
            _items = null;
            _capacity = 0;
            _initCap = 64;
            _count = 0;
		}

        public ItemClass[] Items
        {
            get
            {
                // Returns a fresh array trimmed to _count, so writing to it never changes the
                // internal storage. An empty list yields a zero-length array.
                ItemClass[] items = new ItemClass[_count];
                if (_count > 0)
                {
                    System.Array.Copy(_items, items, _count);
                }
                return items;
            }
        }

        public int Count
        {
            get
            {
                return _count;
            }
        }

        public void AddItem(ItemClass x)
        {
            if (_items == null) 
            {
                 _items= new ItemClass[_initCap];
                 _capacity = _initCap;
            }
            // Linear scan using Match rather than Equals. A matching item absorbs x through Merge,
            // x itself is not stored, and the count does not change.
            int i = 0;
            for (; i < _count; i++)
            {
                if (_items[i].Match(x))
                {
                    _items[i].Merge(x);
                    return;
                }
            }
            // Doubling keeps appends cheap on average. Starting at 64, the 65th distinct item
            // grows the array to 128 and copies the 64 existing entries.
            if (_count >= _capacity)
            {
                _capacity *= 2;
                ItemClass[] tmpItem = new ItemClass[_capacity];
                _items.CopyTo(tmpItem, 0);
                _items = tmpItem;
            }
            _items[_count++] = x;
        }

        public void RemoveItem(ItemClass x)
        {
            int idx = FindItemIndex(x);
            if(idx < 0)
                return;
            // Shifts the later items down one slot so the live items stay contiguous and in order.
            // The removal lookup uses Equals, unlike the Match used by AddItem.
            for (int i = idx; i < _count - 1; i++)
            {
                _items[i] = _items[i + 1];
            }
            _count --;
        }

        public void ClearItems()
        {
            // An array that has grown beyond the initial size is released so a burst of items does
            // not keep memory held. An array of the initial size is kept for reuse. In both cases
            // the count resets to zero.
            if (_capacity > _initCap)
            {
                _items = null;
                _capacity = 0;
            }
            _count = 0;
        }

        public ItemClass FindItem(ItemClass t)
        {
            int idx = FindItemIndex(t);
            // A miss returns default(ItemClass), which is null for reference item types.
            if (idx < 0) return default(ItemClass);
            return _items[idx];
        }

        public ItemClass FindItem(ListItemKey k)
        {
            int idx = FindItemIndex(k);
            if (idx < 0) return default(ItemClass);
            return _items[idx];
        }

        public void Sort()
        {
            if (_items == null) return;
            // Sorts only the live range. The generic overload needs the items to be comparable.
            Array.Sort<ItemClass>(_items, 0, _count);
        }

        public void Sort(IComparer cmp)
        {
            if (_items == null) return;
            Array.Sort(_items, 0, _count, cmp);
        }

        private int FindItemIndex(ItemClass t)
        {
            if (_items == null) return -1;
            for (int i = 0; i < _count; i++)
            {
                if (_items[i].Equals(t)) return i;
            }
            return -1;
        }

        private int FindItemIndex(ListItemKey k)
        {
            if (_items == null) return -1;
            for (int i = 0; i < _count; i++)
            {
                if (_items[i].Key.Equals(k)) return i;
            }
            return -1;
        }
    }

    public class ProxyDetail<ItemClass> : ListDetail<ItemClass> where ItemClass : TalmetraListItem
    {
        /// <summary>
        /// Every member of the proxy forwards to this list. It is held by reference, so changes
        /// made to it show through the proxy.
        /// </summary>
        private ListRefDetail<ItemClass> _refDetail;

        public ProxyDetail(ListRefDetail<ItemClass> r)
        {
            _refDetail = r;
        }

        public ItemClass[] Items
        {
            get
            {
                return _refDetail.Items;
            }
        }

        public int Count
        {
            get
            {
                return _refDetail.Count;
            }
        }

        public ItemClass FindItem(ListItemKey k)
        {
            return _refDetail.FindItem(k);
        }

        public void Sort()
        {
            _refDetail.Sort();
        }

        public void Sort(IComparer cmp)
        {
            _refDetail.Sort(cmp);
        }

        
    }
}
