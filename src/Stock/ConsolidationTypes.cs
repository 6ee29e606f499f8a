/*
 * Value types and enumerations for stock consolidation: a SKU's style, color and size identity, a
 * transfer between two shops with SKUs keyed by string, per-unit state with counts of over, short
 * and zero stock, and option sets for grouping, sort order, run type, unit level and transfer-out
 * mode.
 */
using System.Collections.Generic;

namespace Ixdenex.Stock
{
    public struct BasicUnit
    {
        public string Style;
        public string Color;
        public string Size;
        public string SKU;
    }

    public struct ConActionUnit
    {
        public string FromShop;
        public string ToShop;
        /// <summary>
        /// SortedList keeps its keys in sorted order. Because it is a reference type, copies of
        /// this struct share the same list.
        /// </summary>
        public SortedList<string, Conskuaction> TransferSku;
    }

    public enum ConShopActionType
    {
        Keepsame,
        InOnly,
        Free,
        FixIn,
        None
    }

    public struct ConUnitState
    {
        /// <summary>
        /// Copying this struct copies the reference to SKUList, not the list itself.
        /// </summary>
        public SortedList<string, Conskustock> SKUList;
        public int SKUCount;
        public int SearchIndex;
        public Conindex Index;
        public int SendCount;
    }

    public struct Conindex
    {
        public int OverQty;
        public int ShortQty;
        public int OverSku;
        public int ShortSku;
        public int ShortSkuPercent;
        public int OverSkuPercent;
        public int ZeroSku;
        public int ZeroSkuPercent;
        public float Index;
    }

    /// <summary>
    /// Internal, so only this assembly uses it.
    /// </summary>
    internal struct Conlocation
    {
        public int Location;
        public TransferOutType OutType;
        public bool Finished;
    }

    public enum ConsolidationGroup
    {
        Area,
        City,
        Region,
        Market,
        Unlimited
    }

    public enum ConsolidationSortBy
    {
        SalesQty,
        ITOC,
        AP,
        OnHand
    }

    public enum ConsolidationType
    {
        Consolidation,
        Rebalance,
        Repair,
        Auto
    }

    public enum ConsolidationUnit
    {
        Style,
        Color,
        SKU
    }

    public enum TransferOutType
    {
        FitIn,
        FitOut,
        All,
        ZeroOut,
        Balance
    }
}
