namespace Ixdenex.Report
{
    /// <summary>
    /// Shop-to-shop compares like with like: a shop counts only when it sold in both periods on
    /// the same number of days. Any other shop is dirty and leaves the comparison.
    /// </summary>
    public class OnlineShoptoShopPolicy
    {
        private bool _isDirtyShop;

        public OnlineShoptoShopPolicy(int saleDays, int cSaleDays, decimal amount, decimal cAmount)
        {
            _isDirtyShop = saleDays != cSaleDays || amount == 0 || cAmount == 0;
        }

        public bool IsDirtyShop
        {
            get { return _isDirtyShop; }
        }
    }
}
