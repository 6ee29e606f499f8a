/*
 * SKU entity that resolves its style, colour and size from the codes held in its SkuRef and builds
 * its full code from them. It also finds the SKUs it merges to or from in a market.
 */
namespace Ixdenex.Entity
{
    ///<summary>
    ///Sku entity class
    ///</summary>
    public class TalmetraSku : EntityBase<SkuRef, SkuDB, SkuHome >
    {
        private static string _skuclassid="SKU";

        public TalmetraSku(string skuid) : base(skuid)
        {
            _soul.Skskun = skuid;
        }

        public TalmetraStyle Style
        {
            get
            {
                return TalmetraStyle.Home.GetStyle(this._soul.Skstyl);
            }
        }

        public string Code
        {
            // Concatenates without separators: style code "ABC", colour "01" and size "M" give
            // "ABC01M". Style is looked up three times per call, once here and once inside each of
            // Color and Size.
            get { return Style.Code + Color.Id + Size.Id; }
        }

        public TalmetraColor Color
        {
            get { return TalmetraColor.Home.GetColor(Style , _soul.Skcolr); }
        }

        public TalmetraSize Size
        {
            get {  return TalmetraSize.Home.GetSize(Style , _soul.Sksize);}
        }

        public TalmetraSku GetMergeToSku(TalmetraMarket market)
        {
            MergeToSku mts = MergeToSku.Home.GetToSku(market, this);
            if (mts != null)
                return mts.ToSku;
            else
                return null;
        }

        public TalmetraSku[] GetMergeFromSku(TalmetraMarket market)
        {
            MergeFromSku mfs = MergeFromSku.Home.GetFromSku(market, this);
            // When no merge record exists this returns null, not an empty array.
            if (mfs != null)
                return mfs.GetFromSku();
            else
                return null;
        }

        #region override methods

        #region classid
        public override string ClassId
        {
            get { return _skuclassid; }
        }
        #endregion
        #endregion
    }
}
