

/*
 * Static entry points that build a fabric report object and return its Report cast to a typed data
 * set, either fabrics by mill, brand and season or the mill list.
 */
namespace Ixdenex.FabricMaster 
{
    public class FabricMasterController
    {
        public static mffabcListDS GetFabricMaster(string mill, string brand, int season)
        {
            mffabcList list = new mffabcList(mill, brand, season);
            return (mffabcListDS)list.Report;
        }

        public static FabricMillDS GetFabricMill()
        {
            FabricMill fm = new FabricMill();
            return (FabricMillDS)fm.Report;
        }
    }
}
