/*
 * Enumerations for the online report screens: the action performed, the current page and data
 * type, and option sets for PO info, style detail, Top 50 and shop-to-shop views.
 */
namespace Ixdenex.Report
{
    public enum OnlineAction
    {
        Region,
        SearchItem,
        Date,
        Market,
        DataLevel,
        Option,
        Compare,
        Menu,
        LoadParameter,
        Refresh,
        Modify
    }

    public enum OnlineCurrentPage
    {
        SHOPSALES,
        GROUPSALES,
        TOP50,
        _3H1L,
        HOURLY,
        SHOPSTOCK,
        CATSTOCK,
        GROUPSTOCK,
        ITEMSTOCK,
        LAST7DAYSSALES,
        BYITEMDETAIL,
        BYITEMINVY,
        BYSTYLEDETAIL,
        SHOPVOTE,
        SHOPVOTEDETAIL,
        STYLEVOTEDETAIL,
        POINFO,
        PODELIVERY
    }

    public enum OnlineCurrentType
    {
        SALES,
        STOCK
    }

    public enum OnlinePOInfoType
    {
        NotStarted = 1,
        InProgress = 2,
        NotCompleted = 3,
        Complete = 4,
        /// <summary>
        /// All is 7, which equals 1 | 2 | 4 of the values above; NotCompleted is 3, which equals 1
        /// | 2.
        /// </summary>
        All = 7
    }

    public enum OnlineShowStyleDetailType
    {
        ALL,
        Invy,
        Sale
    }

    public enum OnlineTop50ShowType
    {
        Sale = 1,
        Invy = 2,
        /// <summary>
        /// ALL is 3, which equals Sale | Invy.
        /// </summary>
        ALL = 3
    }

    public enum OnlineTop50View
    {
        Top50,
        DesignBy,
        Location,
        Gender,
        TopBottom,
        Garment
    }

    public enum ShoptoShopType
    {
        BySaleDay,
        ByAmount,
        BySaleDayCount
    }
}
