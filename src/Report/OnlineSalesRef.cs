/*
 * Holds one report's settings as settable properties and hands out copies through Clone. The
 * constructor sizes the compare slots to four, and Clone copies every property but gives the copy
 * its own two compare arrays.
 */
using System;
using Ixdenex.Entity;

namespace Ixdenex.Report
{
    /// <summary>
    /// The settings of OnlineSales, which the view stack snapshots (Clone) and restores.
    /// </summary>
    [Serializable]
    public class OnlineSalesRef : ICloneable
    {
        public OnlineSalesRef()
        {
            // Slots 0 to 3 start null. A setter may swap in an array of another length, and Clone
            // then copies that length.
            CompareRegion = new TalmetraRegion[4];
            // Unset slots hold DateTime.MinValue, the default of the value type.
            CompareDate = new DateTime[4];
        }

        public TalmetraUser LogonUser { get; set; }
        public TalmetraRegion Region { get; set; }
        public TalmetraRegion SelectedRegion { get; set; }
        public TalmetraRegion Top50CompareRegion { get; set; }
        public TalmetraBuyerRegn BuyerRegion { get; set; }
        public TalmetraBrand[] SelectedBrand { get; set; }
        public TalmetraSearchItem SearchItem { get; set; }
        public TalmetraItem SelectedStyle { get; set; }
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
        public DateTime CompareFromDate { get; set; }
        public DateTime CompareToDate { get; set; }
        public bool GroupShop { get; set; }
        public bool Compare { get; set; }
        public bool ShopToShop { get; set; }
        public bool HourlyShopToShop { get; set; }
        public bool StyletoStyle { get; set; }
        public bool WithSurvey { get; set; }
        public bool WithWWSData { get; set; }
        public bool WithCompleted { get; set; }
        public bool WithUnCompleted { get; set; }
        public ProductLevel ProductLevel { get; set; }
        public OnlineTop50.Top50SubItem Top50SubLevelItem { get; set; }
        public TalmetraRegion[] CompareRegion { get; set; }
        public DateTime[] CompareDate { get; set; }
        public TalmetraMarket DefaultMarket { get; set; }
        public TalmetraMarket CurrencyMarket { get; set; }
        public TalmetraRegionLevel DataLevel { get; set; }
        public OnlineTop50ShowType Top50ShowType { get; set; }
        public string TargetType { get; set; }
        public OnlinePOInfoType POInfoType { get; set; }
        public LastYearCompareDate LastYearCompareDate { get; set; }
        public OnlineShowStyleDetailType ShowStyleDetailType { get; set; }
        public VipCustomer Customer { get; set; }

        /// <summary>
        /// A copy whose four compare slots are arrays of its own, so a snapshot keeps its slots
        /// when the live settings change them.
        /// </summary>
        public object Clone()
        {
            // Dates and flags are copied by value, while reference-typed properties such as the
            // user, the regions and the SelectedBrand array stay shared with the original.
            OnlineSalesRef soul = (OnlineSalesRef)this.MemberwiseClone();
            // Array.Clone is shallow: the copy gets new slots but the same region objects, so a
            // change made inside a region object shows in both. Both arrays must be non-null here,
            // or the call throws.
            soul.CompareRegion = (TalmetraRegion[])CompareRegion.Clone();
            soul.CompareDate = (DateTime[])CompareDate.Clone();
            return soul;
        }
    }
}
