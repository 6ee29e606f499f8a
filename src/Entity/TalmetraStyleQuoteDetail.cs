using System;

namespace Ixdenex.Entity
{
    /// <summary>
    /// A style quotation (cost sheet), keyed by style id, supplier and agent.
    /// </summary>
    public class TalmetraStyleQuoteDetail : EntityBase<styleQuotationType, StyleQuoteDetailDB, StyleQuoteDetailHome>
    {
        public TalmetraStyleQuoteDetail(string styleid, string supplier, string agent)
            : base(styleid + "__" + supplier + "__" + agent)
        {
            _soul.StyleID = styleid;
            _soul.GarmentFactory = supplier;
            _soul.Agent = agent;
        }

        public override string ClassId
        {
            get { return _classid; }
        }
        private static string _classid = "STYLEQUOTE";
    }

    public class StyleQuoteDetailHome : HomeBase<StyleQuoteDetailDB, TripleStrEntityKey>
    {
        /// <summary>
        /// The quotations of a style from one supplier through one agent.
        /// </summary>
        public styleQuotationType[] GetQuteChild(int styl, string supp, string agent)
        {
            return Registry.GetQuteChild(styl, supp, agent);
        }

        public styleQuotationType[] GetQuteByStyle(int styleid)
        {
            return Registry.GetQuteByStyle(styleid);
        }

        public styleQuotationType[] GetquteByBndCate(string brand, int season, string cate, string agent, string designer)
        {
            return Registry.GetquteByBndCate(brand, season, cate, agent, designer);
        }

        /// <summary>
        /// The FOB lines quoted for a style by a supplier, through any agent (an empty agent).
        /// </summary>
        public quoteFabric[] GetStyleFob(int styleID, string supplier)
        {
            return Registry.GetStyleCostByAgent(styleID, supplier, string.Empty);
        }

        public override Entity FindByKey(TripleStrEntityKey k)
        {
            return new TalmetraStyleQuoteDetail(k.FirstKeyString, k.SecondKeyString, k.ThirdKeyString);
        }
    }
}
