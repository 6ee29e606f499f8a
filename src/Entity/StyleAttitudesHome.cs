/*
 * Loads StyleAttitudes by style id and runs the style limit check through Registry.
 */
using Ixdenex.Common;

namespace Ixdenex.Entity
{
    ///<summary>
    ///StyleAttitudes entity class
    ///</summary>
    public class StyleAttitudesHome
        : HomeBase<StyleAttitudesDB, StrEntityKey>
    {
        public StyleAttitudes GetStyleSttitudes(string styleid)
        {
            StyleAttitudes sa = new StyleAttitudes(styleid);
            // Unlike the getters in SkuHome and TalmetraStyleSubCateHome, this one does not test
            // Established, so the GetData result is returned even when that flag is false.
            sa = (StyleAttitudes)sa.GetData();
            return sa;

        }
        public override Entity FindByKey(StrEntityKey k)
        {
            return new StyleAttitudes( k.KeyString);
        }

        public string CheckStyleLimit(string pcTxnt, int StyleID, string PhasID, int Qty)
        {
            return Registry.CheckStyleLimit(pcTxnt,StyleID,PhasID,Qty);

        }
    }
}
