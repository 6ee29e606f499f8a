/*
 * Orders styleAttributesType records by one column named in a sort expression such as "Code desc",
 * for use in list sorting. The constructor splits off an optional asc or desc suffix. Compare then
 * picks the field for that column and flips the sign for desc.
 */
using System;
using System.Collections.Generic;

namespace Ixdenex.Entity
{
    public class StyleAttributeTypeComparer : IComparer<styleAttributesType>
    {
        private string _sortColumn;
        private bool _reverse;

        public StyleAttributeTypeComparer(string sortEx)
        {
            // The suffix match ignores case, but the column name keeps its case, so "Code DESC"
            // gives column Code and reverse true. A null or empty expression leaves the column
            // null and reverse false.
            if (!string.IsNullOrEmpty(sortEx))
            {
                _reverse = sortEx.ToLowerInvariant().EndsWith(" desc");
                if (_reverse)
                    _sortColumn = sortEx.Substring(0, sortEx.Length - 5);
                else if (sortEx.ToLowerInvariant().EndsWith(" asc"))
                    _sortColumn = sortEx.Substring(0, sortEx.Length - 4);
                else
                    _sortColumn = sortEx;
            }
        }

        public bool Equals(styleAttributesType x, styleAttributesType y)
        {
            if (x.IxdenexID == y.IxdenexID)
                return true;
            return false;
        }

        /// <summary>
        /// Equals and GetHashCode are not part of IComparer&lt;T&gt;. The constant hash stays
        /// consistent with Equals comparing IxdenexID.
        /// </summary>
        public int GetHashCode(styleAttributesType obj)
        {
            return 0;
        }

        /// <summary>
        /// Orders false before true.
        /// </summary>
        private int BooleanCompare(bool obj1, bool obj2)
        {
            int ret = 0;
            if (!obj1.Equals(obj2))
            {
                if (obj1 && !obj2)
                    ret = 1;
                else
                    ret = -1;
            }
            return ret;
        }

        public int Compare(styleAttributesType x, styleAttributesType y)
        {
            int ret = 0;
            // Column names match case-sensitively. An unknown or null column makes every
            // comparison return 0, so the sort imposes no order.
            switch (_sortColumn)
            {
                case "Code":
                    ret = string.Compare(x.StyleInformation.StyleCode, y.StyleInformation.StyleCode);
                    break;
                case "ID":
                    ret = string.Compare(x.IxdenexID, y.IxdenexID);
                    break;
                case "Designer":
                    ret = string.Compare(x.StyleDeveloper.Designer.DisplayName, y.StyleDeveloper.Designer.DisplayName);
                    break;
                case "SubCate":
                    ret = string.Compare(x.StyleInformation.StyleDescription.SUBCATE.CateID, y.StyleInformation.StyleDescription.SUBCATE.CateID);
                    break;
                case "Collection":
                    ret = string.Compare(x.StyleInformation.SeasonCollection.IxdenexID, y.StyleInformation.SeasonCollection.IxdenexID);
                    break;
            }
            // Negating the result reverses the order for desc. string.Compare places null before
            // any string.
            return ret * (_reverse ? -1 : 1);
        }
    }
}
