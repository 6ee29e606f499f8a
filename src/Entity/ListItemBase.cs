/*
 * Base for list items whose identity is a Key: Match, CompareTo, Equals and GetHashCode all go
 * through it. Subclasses supply Key and Merge, and may override ValueEquals to extend equality
 * beyond the key.
 */
using System;
using Ixdenex.Common;

namespace Ixdenex.Entity
{
    [Serializable]
    public abstract class ListItemBase : TalmetraListItem, IComparable
    {
        public abstract void Merge(TalmetraListItem x);

        public virtual bool Match(TalmetraListItem x)
        {
            // Null or a different runtime type never matches, so items of sibling subclasses with
            // equal keys stay distinct.
            if(x == null || !x.GetType().Equals(this.GetType()))
                return false;
            return x.Key.Equals(this.Key);
        }
        #region IComparable Members

        /// <summary>
        /// Orders items by Key alone. A non-TalmetraListItem argument throws on the cast.
        /// </summary>
        public int CompareTo(object obj)
        {
            TalmetraListItem x = (TalmetraListItem)obj;
            return this.Key.CompareTo(x.Key);
        }

        #endregion

        public abstract ListItemKey Key
        {
            get;
        }

        public override bool Equals(object obj)
        {
            // A result of 0 or 1 from SysUtil.ObjEquals decides the answer outright. Any other
            // result falls through to comparing keys and then values.
            switch (SysUtil.ObjEquals(this, obj))
            {
                case 0:
                    return false;
                case 1:
                    return true;
                default:
                    break;
            }
            ListItemBase x = (ListItemBase)obj;
            if (!this.Key.Equals(x.Key))
                return false;
            return this.ValueEquals(x);
        }

        public override int GetHashCode()
        {
            // Uses Key alone, which stays consistent with Equals because equal items always have
            // equal keys.
            return this.Key.GetHashCode();
        }

        protected virtual bool ValueEquals(TalmetraListItem x)
        {
            return true;
        }
    }
}
