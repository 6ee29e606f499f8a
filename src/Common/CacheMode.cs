namespace Ixdenex.Common
{
    /// <summary>
    /// How a CacheData instance is cached. Every mode is kept in the same cache, for the
    /// instance's Timespan.
    /// </summary>
    public enum CacheMode
    {
        NormalData,
        LocalCache,
        EveryUser,
        Minute
    }
}
