/*
 * Orders StockShopConfig items by one named column. The constructor splits a sort expression such
 * as "PodlDay desc" into a column name and a direction. Compare then switches on that name,
 * compares the two items' values for that column, and flips the sign for descending order. A null,
 * empty or unrecognised column name makes every pair compare as 0.
 */
using System;
using System.Collections.Generic;

namespace Ixdenex.Entity
{
    public class StockShopConfigComparer : IComparer<StockShopConfig>
    {
        private string _sortColumn;
        private bool _reverse;

        public StockShopConfigComparer(string sortEx)
        {
            // With a null or empty expression nothing is set: _sortColumn stays null and _reverse
            // false, and Compare then returns 0 for every pair.
            if (!string.IsNullOrEmpty(sortEx))
            {
                // The suffix test is case-insensitive and needs the leading space: "Shop DESC"
                // gives column "Shop" reversed, while "Shopdesc" is kept whole as the column name.
                _reverse = sortEx.ToLowerInvariant().EndsWith(" desc");
                if (_reverse)
                    _sortColumn = sortEx.Substring(0, sortEx.Length - 5);
                else
                {
                    //Remove any ASC from the text if it exists.
                    if (sortEx.ToLowerInvariant().EndsWith(" asc"))
                    {
                       // Four characters cover " asc"; for example "PodlDay asc" leaves "PodlDay"
                       // in ascending order.
                       _sortColumn = sortEx.Substring(0, sortEx.Length - 4);
                    }
                    else
                    {
                        _sortColumn = sortEx;
                    }
                }
            }
        }

        public bool Equals(StockShopConfig x, StockShopConfig y)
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

        public int GetHashCode(StockShopConfig obj)
        {
            return 0;
        }

        /// <summary>
        /// Ranks false before true: (true, false) gives 1, (false, true) gives -1, and equal values
        /// give 0.
        /// </summary>
        private int BooleanCompare(bool obj1, bool obj2)
        {
            int ret = 0;
            if (!Object.Equals(obj1, obj2))
            {
                if (obj1 && !obj2)
                {
                    ret = 1;
                }
                else
                {
                    ret = -1;
                }
            }
            return ret;
        }

        public int Compare(StockShopConfig x, StockShopConfig y)
        {
            int retval = 0;
            // Case labels are matched exactly, so a column name must use the same capitalisation;
            // an unmatched name falls through with retval 0.
            switch (_sortColumn)
            {
                case "Shop":
                    // String.Compare puts a null string before any non-null one.
                    retval = String.Compare(x.Shop, y.Shop);
                    break;
                case "CutmInQDay":
                    // Numeric columns use the difference of the two values, and its sign gives the
                    // order: 3 against 5 yields -2, so x sorts first.
                    retval = x.CutmInQDay - y.CutmInQDay;
                    break;
                case "MaxInvAmt":
                    // The values are compared directly, so differences under 1 (for example 0.4)
                    // still order.
                    retval = x.MaxInvAmt.CompareTo(y.MaxInvAmt);
                    break;
                case "PodlDay":
                    retval = x.PodlDay - y.PodlDay;
                    break;
                case "PorvDay":
                    retval = x.PorvDay - y.PorvDay;
                    break;
                case "ShopITOC":
                    retval = x.ShopITOC-y.ShopITOC;
                    break;
                case "ShopLevel":
                    retval = String.Compare(x.ShopLevel, y.ShopLevel);
                    break;
                case "WhrSDev":
                    retval = x.WhrSDev - y.WhrSDev;
                    break;
                case "DeliveryDay":
                    retval = x.DeliveryDay - y.DeliveryDay;
                    break;
                case "Monday":
                    retval = x.Monday.CompareTo(y.Monday);
                    break;
                case "Tuesday":
                    retval = x.Tuesday.CompareTo(y.Tuesday);
                    break;
                case "Wednesday":
                    retval = x.Wednesday.CompareTo(y.Wednesday);
                    break;
                case "Thursday":
                    retval = x.Thursday.CompareTo(y.Thursday);
                    break;
                case "Friday":
                    retval = x.Friday.CompareTo(y.Friday);
                    break;
                case "Saturday":
                    retval = x.Saturday.CompareTo(y.Saturday);
                    break;
                case "Sunday":
                    retval = x.Sunday.CompareTo(y.Sunday);
                    break;

                case "IsMondayRepl":
                    retval = BooleanCompare(x.IsMondayRepl, y.IsMondayRepl);
                    break;
                case "IsTuesdayRepl":
                    retval = BooleanCompare(x.IsTuesdayRepl, y.IsTuesdayRepl);
                    break;
                case "IsWednesdayRepl":
                    retval = BooleanCompare(x.IsWednesdayRepl, y.IsWednesdayRepl);
                    break;
                case "IsThursdayRepl":
                    retval = BooleanCompare(x.IsThursdayRepl, y.IsThursdayRepl);
                    break;
                case "IsFridayRepl":
                    retval = BooleanCompare(x.IsFridayRepl, y.IsFridayRepl);
                    break;
                case "IsSaturdayRepl":
                    retval = BooleanCompare(x.IsSaturdayRepl, y.IsSaturdayRepl);
                    break;
                case "IsSundayRepl":
                    retval = BooleanCompare(x.IsSundayRepl, y.IsSundayRepl);
                    break;
            }
            // Descending order negates the result, so a column comparison of -2 becomes 2 and x
            // sorts after y.
            return retval * (_reverse ? -1 : 1);
        }
    }
}
