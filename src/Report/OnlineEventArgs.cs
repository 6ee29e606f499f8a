/*
 * Carries a page's report request to the controller as event data: every value is a public
 * settable property with no logic, so any field a sender leaves unset keeps its type default.
 */
using System;
using Ixdenex.Entity;

namespace Ixdenex.Report
{
    /// <summary>
    /// What a page hands the controller from its toolbar and menu (LoadParameter, MenuNavigator):
    /// the selection, the action and the display options.
    /// </summary>
    public class OnlineEventArgs : EventArgs
    {
        public TalmetraRegion Region { get; set; }
        /// <summary>
        /// CompareRegion, CompareFromDate and CompareToDate are set independently of ShowCompare
        /// and the other Compare flags; nothing here keeps them consistent.
        /// </summary>
        public TalmetraRegion CompareRegion { get; set; }
        /// <summary>
        /// FromDate and ToDate are stored as given, with no ordering check between them; an unset
        /// date reads as DateTime.MinValue.
        /// </summary>
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
        public DateTime CompareFromDate { get; set; }
        public DateTime CompareToDate { get; set; }
        public TalmetraSearchItem SearchItem { get; set; }
        public TalmetraRegionLevel DataLevel { get; set; }
        public OnlineAction OnlineAction { get; set; }
        public TalmetraMarket Market { get; set; }
        public ProductLevel ProductLevel { get; set; }
        public OnlineCurrentPage CurrentPage { get; set; }
        /// <summary>
        /// Every flag from here down starts as false, so a sender that sets none of them passes
        /// every option as off.
        /// </summary>
        public bool ShowATV { get; set; }
        public bool ShowASP { get; set; }
        public bool ShowQty { get; set; }
        public bool ShowGP { get; set; }
        public bool ShowTarget { get; set; }
        public bool ShowInTran { get; set; }
        public bool ShowQtyPercent { get; set; }
        public bool ShowStockPercent { get; set; }
        public bool ShowTop50Stock { get; set; }
        public bool ShowAmtPercent { get; set; }
        public bool GroupShop { get; set; }
        public bool Ranking { get; set; }
        public bool ShowWWSSales { get; set; }
        public bool ShowNewWWS { get; set; }
        public bool ShowSurvey { get; set; }
        public bool ShowUnComplete { get; set; }
        public bool ShowComplete { get; set; }
        public bool ShowCompare { get; set; }
        public bool CompareShop2Shop { get; set; }
        public bool CompareDetail { get; set; }
        public bool CompareStyle2Style { get; set; }
    }
}
