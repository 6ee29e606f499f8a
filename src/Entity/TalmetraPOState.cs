using System;

namespace Ixdenex.Entity
{
    /// <summary>
    /// Progress entity of one purchase order, keyed by market and order number joined with "__".
    /// </summary>
    public class TalmetraPOState : EntityBase<POStateRef, POStateDB, POStateHome>
    {
        // POStateDB clears the cache by this prefix after a write.
        private static string _postateclassid = "POSTATE";

        public TalmetraPOState(string market, string ordn)
            : base(market + "__" + ordn)
        {
            _soul.Market = market;
            _soul.Ordn = ordn;
        }

        public override string ClassId
        {
            get { return _postateclassid; }
        }
    }
}
