/*
 * Enumerations for stock configuration screens and ReplDate, which holds one boolean per weekday.
 */
namespace Ixdenex.StockConfig
{
    public enum CurrentFunction
    {
        CONFIGBYSHOP,
        CONFIGBYWEEK,
        CONFIGBYREPL,
        CONFIGBYSHOPREPL
    }

    public struct ReplDate
    {
        public bool Monday;
        public bool Tuesday;
        public bool Wednesday;
        public bool Thursday;
        public bool Friday;
        public bool Saturday;
        public bool Sunday;
    }

    public enum StockConfigCurrentPage
    {
        BYSHOP,
        BYSTYLE
    }
}
