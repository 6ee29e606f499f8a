/*
 * Sorts TalmetraStyle objects in list order. The constructor splits the sort expression once into
 * a column name and a descending flag. Compare switches on that column, and negates the result at
 * the end when the flag is set. For the status columns, styles whose Status is established are
 * placed first, and their field values are compared only when both statuses are established.
 */
using System;
using System.Collections.Generic;

namespace Ixdenex.Entity
{
    /// <summary>
    /// Sorts TalmetraStyle lists by a sort expression such as "Design desc". The column part must match
    /// a case label exactly, including case; any other name leaves every pair equal.
    /// </summary>
    public class TalmetraStyleCompare : IComparer<TalmetraStyle>
    {
        private string _sortColumn;
        private bool _reverse;

        /// <summary>
        /// A null or empty expression leaves _sortColumn null and _reverse false, so Compare
        /// matches no case and returns 0. The suffix test ignores case but the column keeps its
        /// original case: "Design DESC" gives _reverse true and column "Design" (11 - 5 = 6
        /// characters), "Design asc" gives "Design", and "Design" is kept whole.
        /// </summary>
        public TalmetraStyleCompare(string sortEx)
        {
            if (!string.IsNullOrEmpty(sortEx))
            {
                // The suffix must follow a space, so "Designdesc" is taken whole as the column
                // name.
                _reverse = sortEx.ToLowerInvariant().EndsWith(" desc");

                if (_reverse)
                    _sortColumn = sortEx.Substring(0, sortEx.Length - 5);
                else
                {

                    if (sortEx.ToLowerInvariant().EndsWith(" asc"))
                    {
                        _sortColumn = sortEx.Substring(0, sortEx.Length - 4);
                    }
                    else
                    {
                        _sortColumn = sortEx;
                    }
                }
            }
        }

        /// <summary>
        /// Two styles count as equal when their Ids match, whatever their other fields hold.
        /// </summary>
        public bool Equals(TalmetraStyle x, TalmetraStyle y)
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

        /// <summary>
        /// Orders true above false: 1 when only obj1 is true, -1 when only obj2 is true, 0 when
        /// they match. Equals here resolves to the static object.Equals, which compares the boxed
        /// values.
        /// </summary>
        private int BooleanCompare(bool obj1, bool obj2)
        {
            int ret = 0;

            if (!Equals(obj1, obj2))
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

        public int Compare(TalmetraStyle x, TalmetraStyle y)
        {
            int ret = 0;
            switch (_sortColumn)
            {
                case "StyleId":
                    // If x is not established and y is, x goes after y. If both or neither are
                    // established, they are ordered by Id. If only x is established, x goes before y.
                    if (!x.Established || y.Established)
                    {
                        if (!x.Established && y.Established)
                        {
                            ret = 1;
                        }
                        else
                        {
                            ret = string.Compare(x.Id, y.Id);
                        }
                    }
                    else
                    {
                        ret = -1;
                    }
                    break;

                case "Brand":
                    // Orders by brand Id text, not by any other brand field.
                    ret = string.Compare(x.Brand.Id, y.Brand.Id);
                    break;

                case "Design":
                    ret = string.Compare(x.Design, y.Design);
                    break;

                case "Season":
                    // Each side's key is the sum of its season codes, and an empty Seasons list
                    // gives 0. For example, codes 1 and 4 sum to 5, which sorts after a single
                    // code of 3.
                    int xcode = 0, ycode = 0;
                    for (int i = 0; i < x.Seasons.Count; i++)
                    {
                        xcode += x.Seasons[i].Code;
                    }

                    for (int j = 0; j < y.Seasons.Count; j++)
                    {
                        ycode += y.Seasons[j].Code;
                    }

                    if (xcode < ycode) ret = -1;
                    else if (xcode == ycode) ret = 0;
                    else ret = 1;

                    break;

                case "EnglishDescription":
                    ret = string.Compare(x.Description.English, y.Description.English);
                    break;

                case "LocalDescription":
                    ret = string.Compare(x.Description.Local, y.Description.Local);
                    break;

                case "ApplyDate":
                    // The status fields are compared only when both statuses are established.
                    // Otherwise established statuses sort before unestablished ones.
                    if (x.Status.Established && y.Status.Established)
                        ret = DateTime.Compare(x.Status.ApplyDate, y.Status.ApplyDate);
                    else
                        ret = BooleanCompare(y.Status.Established, x.Status.Established);
                    break;

                case "ApplyUser":
                    if (x.Status.Established && y.Status.Established)
                        ret = string.Compare(x.Status.ApplyUser.Id, y.Status.ApplyUser.Id);
                    else
                        ret = BooleanCompare(y.Status.Established, x.Status.Established);
                    break;

                case "ApproveDate":
                    if (x.Status.Established && y.Status.Established)
                        ret = DateTime.Compare(x.Status.ApproveDate, y.Status.ApproveDate);
                    else
                        ret = BooleanCompare(y.Status.Established, x.Status.Established);
                    break;

                case "ApproveUser":
                    if (x.Status.Established && y.Status.Established)
                        ret = string.Compare(x.Status.ApproveUser.Id, y.Status.ApproveUser.Id);
                    else
                        ret = BooleanCompare(y.Status.Established, x.Status.Established);
                    break;

                // Established statuses are ordered by the text that StyleStatus.ToString returns,
                // which is alphabetical order rather than any numeric order.
                case "State":
                    if (x.Status.Established && y.Status.Established)
                    {
                        ret = string.Compare(x.Status.StyleStatus.ToString(), y.Status.StyleStatus.ToString());
                    }
                    else
                    {
                        ret = BooleanCompare(y.Status.Established, x.Status.Established);
                    }
                    break;

                // When both are established, read statuses come before unread ones, and two read
                // or two unread statuses stay equal at 0.
                case "ReadByRCU":
                    if (x.Status.Established && y.Status.Established)
                    {
                        if (x.Status.IsReadByRCU && !y.Status.IsReadByRCU)
                        {
                            ret = -1;
                        }
                        else if (!x.Status.IsReadByRCU && y.Status.IsReadByRCU)
                        {
                            ret = 1;
                        }
                    }
                    else
                    {
                        ret = BooleanCompare(y.Status.Established, x.Status.Established);
                    }
                    break;
     
            }

            // The negation is applied after every case, so descending also moves unestablished
            // statuses and styles ahead of established ones.
            if (_reverse)
            {
                ret = -ret;
            }

            return ret;
        }
    }
}
