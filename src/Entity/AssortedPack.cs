/*
 * Models a pack type with a quantity and an optional list of AssortedPackItem entries. The list is
 * created lazily by AddItem, so RemoveItem and ClearItems do nothing until an item has been added,
 * and Items hands out a copy as an array. Equality and hashing depend only on the Type string, so
 * two packs with different items or quantities compare equal.
 */
using System;
using System.Collections.Generic;
using Ixdenex.Common;

namespace Ixdenex.Entity
{
    /// <summary>
    /// Summary description for AssortedPack.
    /// </summary>
    [Serializable]
    public class AssortedPack
    {
        #region << Constructors >>
        public AssortedPack(string t, int q)
        {
            _items = null;
			_khtype = t;
			_khcqty = q;
        }
        #endregion


        #region << Properties >>
		private string _khtype;
		public string Type
		{
			get { return _khtype; }
			set { _khtype = value; }
		}

		private int _khcqty;
		public int Quty
		{
			get { return _khcqty; }
			set { _khcqty = value; }
		}
		#endregion

        public void AddItem(AssortedPackItem x)
        {
            if (_items == null)
                _items = new List<AssortedPackItem>();
            _items.Add(x);
        }
        public void RemoveItem(AssortedPackItem x)
        {
            if (_items != null)
            {
                _items.Remove(x);
            }
        }

        public void ClearItems()
        {
            if (_items != null)
                _items.Clear();
        }

        public AssortedPackItem[] Items
        {
            get
            {
                // Returns an empty array instead of null when no list exists yet or it has been
                // emptied, so callers can loop over the result without a null check.
                if (_items == null || _items.Count == 0)
                    return new AssortedPackItem[0];
                else
                {
                    AssortedPackItem[] s = new AssortedPackItem[_items.Count];
                    _items.CopyTo(s, 0);
                    return s;
                }
                
            }
        }

        private IList<AssortedPackItem> _items;
        #region Override Object Method
        public override bool Equals(object obj)
        {
            if (object.ReferenceEquals(this,obj)) return true;
            // Comparing GetType exactly means an instance of a subclass never equals a plain
            // AssortedPack, even when both have the same Type.
            if (obj == null || !obj.GetType().Equals(GetType())) return false;
            AssortedPack info = (AssortedPack)obj;
            return info._khtype.Equals(_khtype);

        }
        public override int GetHashCode()
        {
            return _khtype.GetHashCode();
        }
        #endregion
         
    } // End AssortedPack
}
