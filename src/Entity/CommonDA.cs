/*
 * Keeps Entity objects in a growable array that can be read by position or by key, sorted, and
 * walked with non-generic enumerators. Entities creates its array only on the first Add and grows
 * it by a step that doubles up to a cap. Add forgets the last comparer, so the next Sort runs
 * again. GetEnumerator returns an ArrayEnumerator over the filled slots only, or a NullEnumerator
 * when nothing was added.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Xml.Serialization;

using Ixdenex.Entity;
using Ixdenex.Common;
using System.Web;


namespace Ixdenex.Entity
{
    /// <summary>
    /// Collaboration entities.
    /// </summary>
    public class Entities : EntityList, IEnumerable
    {
        /// <summary>
        /// Cap on the growth step. _allocIncrement doubles only while it is below 32768, so from
        /// the default 64 the steps run 64, 128, and so on up to 32768, and then stay there.
        /// </summary>
        private const int _maxIncrement = 32 * 1024;
        private Entity[] _items;
        private int _count;
        private int _capacity;
        private int _allocIncrement;
        /// <summary>
        /// Comparer used by the last Sort; null means the items may be out of order.
        /// </summary>
        private IComparer _cmp;

        public Entities()
        {
            _items = null;
            _count = 0;
            // No array exists yet. The first Add allocates 64 slots, and 64 is also the first
            // growth step.
            _capacity = 64;
            _allocIncrement = _capacity;
            _cmp = null;
        }
        public Entities(int initSize)
        {
            _items = null;
            _count = 0;
            _capacity = initSize;
            _allocIncrement = _capacity;
            _cmp = null;
        }

        public void Add(Entity x)
        {
            prepairItemContainer();
            _items[_count++] = x;
            // Any addition can break the current order, so the next Sort must run even with the
            // same comparer.
            _cmp = null;
        }

        public virtual void Sort(IComparer cmp)
        {
            if (_items == null || _count == 0)
                return;

            // Sorting is skipped only when the comparer equals the one used last time and nothing
            // was added since.
            if (_cmp == null || ! _cmp.Equals(cmp))
            {
                Array.Sort (_items, 0, _count, cmp);
                _cmp = cmp;
            }
        }

        public virtual Entity this[int i]
        {
            get
            {
                if (_items == null || _count == 0)
                    return null;
                return _items[i];
            }
        }
        
        public virtual Entity this[string i]
        {
            get
            {
                if (_items == null || _count == 0)
                    return null;

                // Linear scan comparing each KeyId with the key. The first match wins, and null is
                // returned when nothing matches.
                for (int n = 0; n < _count; n++)
                    if (_items[n].KeyId.Equals(i))
                        return _items[n];
                return null;
            }
        }

        public virtual IEnumerator GetEnumerator()
        {

            if (_items == null || _count == 0)
                return new NullEnumerator();
            return new ArrayEnumerator(_items, 0, _count);
        }

        /// <summary>
        /// Indexder count.
        /// </summary>
        public virtual int Length
        {
            get{return _count;}
        }

        private void prepairItemContainer()
        {
            // allocate an item space if necessary
            if (_items == null)
                _items = new Entity[_capacity];
            else if (_count == _capacity)
            {
                // compute a larger memory container
                Entity[] olditems = _items; 
                try
                {
                    // Worked example with the defaults: the 65th Add raises capacity from 64 to
                    // 128 and the step to 128. The 129th Add raises capacity to 256.
                    _capacity += _allocIncrement;
                    if (_allocIncrement < _maxIncrement)
                        _allocIncrement *= 2;

                    _items = new Entity[_capacity];
                    olditems.CopyTo (_items, 0);
                }
                catch
                {
                    // On failure the previous array is put back before the exception is rethrown,
                    // so the stored items are kept.
                    _items = olditems;
                    throw;
                }
            }
        }
    }

    public class TrivialEnumerable : IEnumerable
    {
        IEnumerator _x;
        /// <summary>
        /// Every GetEnumerator call returns this same instance rather than a fresh one, so its
        /// position carries over between loops.
        /// </summary>
        public TrivialEnumerable(IEnumerator x)
        {
            _x = x;
        }

        #region IEnumerable Members

        public IEnumerator GetEnumerator()
        {
            return _x;
        }

        #endregion
    }

    public class ArrayEnumerator : IEnumerator
    {
        Array _array;
        int _baseIndex;
        int _ln, _curr;

        public ArrayEnumerator (Array a, int b, int l)
        {
            _array = a;
            _baseIndex = b;
            _ln = l;
            _curr = -1;
        }
        #region IEnumerator Members

        public void Reset()
        {
            _curr = -1;
        }

        public object Current
        {
            get 
            {
                // Throws before the first MoveNext, after Reset, or always when the length is
                // zero.
                if (_curr >=0 && _curr < _ln)
                    return _array.GetValue(_baseIndex + _curr);
                
                throw new System.Exception("Invalid position");
            }
        }

        public bool MoveNext()
        {
            // At the last element MoveNext returns false without advancing, so Current keeps
            // returning that last element.
            if (_curr < _ln-1)
            {
                _curr++;
                return true;
            }

            return false;
        }

        #endregion
    }

    public class NullEnumerator : IEnumerator
    {
        #region IEnumerator Members

        public void Reset()
        {
        }

        public object Current
        {
            get { return null; }
        }

        public bool MoveNext()
        {
            return false;
        }

        #endregion
    }
}
