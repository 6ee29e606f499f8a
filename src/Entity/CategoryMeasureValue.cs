/*
 * Holds one measured value for a category measurement: Cvmsre is an integer measurement item ID,
 * while Cvsize and Cvvalu are strings. Because the value is kept as text, any numeric parsing
 * falls to whoever reads it; the accessors do no checks.
 */
using Ixdenex.Common;

namespace Ixdenex.Entity
{
    /// <summary>
    /// 品类测量
    /// </summary>
    public class CategoryMeasureValue : BaseEntityRef
    {
        ///# CVMSRE #
        private int _cvmsre;
        /// <summary>
        /// 测量项目ID
        /// </summary>
        public int Cvmsre
        {
            get { return _cvmsre; }

            set { _cvmsre = value; }
        }

        ///# CVSIZE #
        private string _cvsize;
        /// <summary>
        /// 尺寸
        /// </summary>
        public string Cvsize
        {
            get { return _cvsize; }

            set { _cvsize = value; }
        }

        ///# CVVALU #
        private string _cvvalu;
        /// <summary>
        /// 测量值
        /// </summary>
        public string Cvvalu
        {
            get { return _cvvalu; }

            set { _cvvalu = value; }
        }
    }
}
