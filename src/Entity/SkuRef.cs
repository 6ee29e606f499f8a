using Ixdenex.Common;

namespace Ixdenex.Entity
{
    ///<summary>
    ///Sku entity class
    ///</summary>
    public class SkuRef : BaseEntityRef
    {
        /// <summary>
        /// SKU code; set from the key in the TalmetraSku constructor.
        /// </summary>
        private string _skskun;

        /// <summary>
        /// The style, colour and size codes here are what TalmetraSku uses to find its Style, Color and
        /// Size.
        /// </summary>
        private string _skstyl ;
        private string _skcolr ;
        private string _sksize ;
        /// <summary>
       ///SKU编码  
        /// </summary>
        public string Skskun
        {
            get { return this._skskun; }
            set { this._skskun = value; }
        }
        /// <summary>
        /// 款式代码
        /// </summary>
        public string Skstyl
        {
            get
            {
                return this._skstyl;
            }
            set
            {
                this._skstyl = value;
            }
        }
        /// <summary>
        /// 颜色代码
        /// </summary>
        public string Skcolr
        {
            get
            {
                return this._skcolr;
            }
            set
            {
                this._skcolr = value;
            }
        }
        /// <summary>
        /// 尺寸代码
        /// </summary>
        public string Sksize
        {
            get
            {
                return this._sksize;
            }
            set
            {
                this._sksize = value;
            }
        }
    }
}
