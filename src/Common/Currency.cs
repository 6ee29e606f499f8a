namespace Ixdenex.Common
{
    /// <summary>
    /// A currency, by its code (e.g. a PO's currency column).
    /// </summary>
    public class Currency
    {
        private string _code;

        private Currency(string code)
        {
            _code = code;
        }

        public static Currency Find(string code)
        {
            return new Currency(code);
        }
    }
}
