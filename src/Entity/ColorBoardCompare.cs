/*
 * Orders TalmetraColorBoard items by a column chosen from a sort text such as "Year desc". The
 * constructor splits that text once into a column name and a reverse flag. Compare then reads the
 * field for that column and flips the sign when the order is reversed. It returns 0 for a column
 * name that no case matches.
 */
using System;
using System.Collections.Generic;

using Ixdenex.Common;

namespace Ixdenex.Entity
{
    /// <summary>返回搜索单色板的比较器</summary>
    public class ColorBoardCompare : IComparer<TalmetraColorBoard>
    {
        /// <summary>
        /// Holds the column name left after the suffix is removed. It stays null when the
        /// constructor gets a null or empty text, and then Compare matches no case and returns 0.
        /// </summary>
        private string _sortColumn;
        private bool _reverse;

        /// <summary>新建比较器实例</summary>
        public ColorBoardCompare(string sortEx)
        {
            if (!string.IsNullOrEmpty(sortEx))
            {
                // The suffix test ignores case, but the column part is kept exactly as given.
                // "Year DESC" yields column "Year", reversed, while "year desc" yields "year",
                // which no case in Compare matches.
                _reverse = sortEx.ToLowerInvariant().EndsWith(" desc");
                if (_reverse)
                {
                    // Five is the length of " desc", so "Remark desc" (11 characters) leaves
                    // "Remark".
                    _sortColumn = sortEx.Substring(0, sortEx.Length - 5);
                }
                else if (sortEx.ToLowerInvariant().EndsWith(" asc"))
                {
                    // Four is the length of " asc". Ascending is the default, so _reverse stays
                    // false here.
                    _sortColumn = sortEx.Substring(0, sortEx.Length - 4);
                }
                else
                {
                    _sortColumn = sortEx;
                }
            }
        }
        /// <summary>
        /// Treats two boards as equal by Id alone. GetHashCode below returns the same value for
        /// every board.
        /// </summary>
        public bool Equals(TalmetraColorBoard x, TalmetraColorBoard y)
        {
            //根据单色板编号判断相等
            if (x.Id == y.Id) return true;
            return false;
        }
        public int GetHashCode(TalmetraColorBoard obj)
        {
            return 0;
        }
        /// <summary>布尔比较器</summary>
        private int BooleanCompare(bool obj1, bool obj2)
        {
            int temp = 0;
            if (!object.Equals(obj1, obj2))
            {
                if (obj1 && !obj2)
                {
                    temp = 1;
                }
                else
                {
                    temp = -1;
                }
            }
            return temp;
        }

        /// <summary>
        /// 代表两个同类实例比较的结果
        /// </summary>
        /// <param name="x">单色板A</param>
        /// <param name="y">单色板B</param>
        /// <returns>一个带符号的整数</returns>
        public int Compare(TalmetraColorBoard x,TalmetraColorBoard y)
        {
            int tempcompare = 0;

            switch (_sortColumn)
            {
                case "BoardId":
                    int i = Convert.ToInt32(x.BoardId);
                    int j = Convert.ToInt32(y.BoardId);
                    tempcompare = i - j;
                    break;
                case "Year":
                    tempcompare = x.Year - y.Year;
                    break;
                case "Brand":
                    // Brands are ordered by their Id text.
                    tempcompare = string.Compare(x.Brand.Id, y.Brand.Id);
                    break;
                case "Season" :
                    tempcompare = string.Compare(x.Season, y.Season);
                    break;
                case "Remark" :
                    tempcompare = string.Compare(x.Remark, y.Remark);
                    break;
                case "Active":
                    tempcompare = string.Compare(x.Active, y.Active);
                    break;
            }

            // Multiplying by -1 reverses the order. For example, Year values 5 and 3 give 2
            // ascending and -2 with "Year desc".
            return tempcompare * ((_reverse) ? -1 : 1);
        }
    }
}
