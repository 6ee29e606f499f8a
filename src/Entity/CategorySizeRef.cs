/*
 * Records a size defined for a category as three string properties on BaseEntityRef: Cscaid,
 * Cssize and Cssmiz. Each accessor just stores and returns its backing field with no checks, so a
 * null assignment is kept as null.
 */
using Ixdenex.Common;

namespace Ixdenex.Entity
{
    /// <summary>
    /// 品类的尺寸定义
    /// </summary>
    public class CategorySizeRef : BaseEntityRef
    {
        ///#SCACAC#
        private string _cscaid;
        /// <summary>
        /// 品类
        /// </summary>
        public string Cscaid
        {
            get { return _cscaid; }

            set { _cscaid = value; }
        }

        ///#SCSIZE#
        private string _cssize;
        /// <summary>
        /// 尺寸
        /// </summary>
        public string Cssize
        {
            get { return _cssize; }

            set { _cssize = value; }
        }

        /// #SLSMIZ#
        private string _cssmiz;
        /// <summary>
        /// 尺寸接口
        /// </summary>
        public string Cssmiz
        {
            get { return _cssmiz; }

            set { _cssmiz = value; }
        }
    }
}
