/*
 * Serves as a list-item key built from an ordered sequence of strings. Two keys are equal when
 * their sequences have the same length and the same strings in the same positions. Ordering
 * compares the keys element by element.
 */
using System;

namespace Ixdenex.Entity
{
    public class StringListItemKey : ListItemKey,IComparable
    {
        private string[] _str;
        public StringListItemKey(params string[] keys)
		{
            _str = keys;
		}

        public override bool Equals(object obj)
        {
            // When SysUtil.ObjEquals returns 0 or 1, that value settles the result. Any other
            // value means obj is compared as a StringListItemKey and is cast to one.
            switch (Ixdenex.Common.SysUtil.ObjEquals(this, obj))
            {
                case 0: return false;
                case 1: return true;
                default:
                    StringListItemKey slik = (StringListItemKey)obj;
                    if (_str.Length != slik._str.Length) return false;
                    for (int i = 0; i < _str.Length; i++)
                    {
                        if (!_str[i].Equals(slik._str[i]))
                            return false;
                    }
                    return true;
            }
        }    

        public override int GetHashCode()
        {
            if (_str.Length == 0) return base.GetHashCode();
            // XOR of the element hashes. Keys holding the same strings in a different order, such
            // as (a, b) and (b, a), share a hash but still compare unequal.
            int hashCode = _str[0].GetHashCode();
            for (int i = 1; i < _str.Length; i++)
                hashCode ^= _str[i].GetHashCode();
            return hashCode;
        }

        #region IComparable Members

        public int CompareTo(object obj)
        {
            if (Ixdenex.Common.SysUtil.ObjEquals(this, obj) == 1) return 0;
            StringListItemKey slik = (StringListItemKey)obj;

            // Compares only over the shorter length. If that shared prefix is equal, the shorter
            // key sorts first, so (A) is less than (A, B).
            int s = _str.Length;
            if (slik._str.Length < s) s = slik._str.Length;
            for (int i = 0; i < s; i++)
            {
                int r = _str[i].CompareTo(slik._str[i]);
                if (r != 0) return r;
            }
            if (_str.Length == slik._str.Length) return 0;
            if (s == _str.Length) return -1;
            return 1;
        }

        #endregion
    }
}
