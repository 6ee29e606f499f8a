/*
 * Orders TalmetraStyleSubCate items for sorting. Items are compared first by category id, read as
 * integers, and within one category by short description.
 */
using System;
using System.Collections.Generic;

namespace Ixdenex.Entity
{
    public class TalmetraStyleSubCateCompare : IComparer<TalmetraStyleSubCate>
    {
        #region IEqualityComparer Members

        public bool Equals(TalmetraStyleSubCate x, TalmetraStyleSubCate y)
        {
            if (x.Id == y.Id)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public int GetHashCode(TalmetraColorBoard obj)
        {
            return 0;
        }

        #endregion

        private int BooleanCompare(bool obj1, bool obj2)
        {
            int pass = 0;
            // True sorts after false: (true, false) gives 1, (false, true) gives -1, and equal
            // values give 0.
            if (!Object.Equals(obj1, obj2))
            {
                if (obj1 && !obj2)
                {
                    pass = 1;
                }
                else
                {
                    pass = -1;
                }
            }
            return pass;
        }

        public int Compare(TalmetraStyleSubCate x, TalmetraStyleSubCate y)
        {
             int pass = 0;
            // Equal category ids fall back to a culture-sensitive comparison of the short
            // descriptions. Otherwise the ids are parsed as integers, so "9" sorts before "10". A
            // non-numeric id throws FormatException.
            if (x.Soul.CateId == y.Soul.CateId )
            {
                pass = string.Compare(x.Soul.ShortDescription, y.Soul.ShortDescription);
            }
            else if (int.Parse(x.Soul.CateId) < int.Parse(y.Soul.CateId))
            {
                pass = -1;
            }
            else
            {
                pass = 1;
            }
            return pass;
        }
    }
}
