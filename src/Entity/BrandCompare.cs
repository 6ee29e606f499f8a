using System.Collections;

namespace Ixdenex.Entity
{
    /// <summary>
    /// Summary description for BrandCompare.
    /// </summary>
    public class BrandCompare : IComparer
    {
   
        #region IComparer 成员

        int IComparer.Compare(object x, object y)
        {
            // Orders brands by Bit, ignoring case; both arguments must be TalmetraBrand.
            return new CaseInsensitiveComparer().Compare(((TalmetraBrand)x).Bit, ((TalmetraBrand)y).Bit);
        }

        #endregion
    }
}
