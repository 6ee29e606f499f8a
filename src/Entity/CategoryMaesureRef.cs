/*
 * Carries the fields of one category measurement item as plain get and set properties on top of
 * BaseEntityRef: an integer item ID, brand and category strings, and two name strings. No accessor
 * checks or changes its value, so whatever a loader assigns, null included, is returned exactly as
 * stored, and the integer ID stays at zero until it is set.
 */
using Ixdenex.Common;

namespace Ixdenex.Entity
{
    /// <summary>
    /// 品类测量
    /// </summary>
    public class CategoryMaesureRef : BaseEntityRef
    {
        ///# CMIDEN #
        private int _cmiden;
        /// <summary>
        /// 测量项目ID
        /// </summary>
        public int Cmiden
        {
            get { return _cmiden; }

            set { _cmiden = value; }
        }

        ///# CMBRND #
        private string _cmbrnd;
        /// <summary>
        /// 品牌
        /// </summary>
        public string CmBrnd
        {
            get { return _cmbrnd; }

            set { _cmbrnd = value; }
        }

        ///# CMCATE #
        private string _cmcate;
        /// <summary>
        /// 品类
        /// </summary>
        public string Cmcate
        {
            get { return _cmcate; }

            set { _cmcate = value; }
        }

        ///# CMENAM #
        private string _cmenam;
        /// <summary>
        /// 测量项目名称
        /// </summary>
        public string Cmenam
        {
            get { return _cmenam; }

            set { _cmenam = value; }
        }

        ///# CMCNAM #
        private string _cmcnam;
        /// <summary>
        /// 补充名称
        /// </summary>
        public string Cmcnam
        {
            get { return _cmcnam; }

            set { _cmcnam = value; }
        }
    }
}
