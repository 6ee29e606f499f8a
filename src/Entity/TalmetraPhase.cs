/*
 * Defines a phase record and the entity and home types that load and manage it. PhaseRef carries a
 * phase id, a market id, an integer module and a description. TalmetraPhase wraps one such record
 * in the inherited _soul field, stamps the id in its constructor and exposes the values read-only.
 * PhaseHome builds a phase from an id and loads it, returning null when the load does not
 * establish it, and passes market-and-season queries and deletions straight to Registry.
 */
using System;

namespace Ixdenex.Entity
{   
    [Serializable]
	public class PhaseRef : BaseEntityRef
	{
        private string _phaseid;
        private string _market;
        private int _module;
        private string _desc;

        public string MarketID
        {
            set { _market = value; }
            get { return _market; }
        }

        public int Module
        {
            get { return _module; }
            set { _module = value; }
        }

        public string PhaseID
        {
            get { return _phaseid; }
            set { _phaseid = value; }
        }

        public string Description
        {
            get { return _desc; }
            set { _desc = value; }
        }
	}

    [Serializable]
    public class TalmetraPhase : EntityBase<PhaseRef, PhaseDB, PhaseHome>
    {
        public TalmetraPhase(string phaseid)
            : base(phaseid)
        {
            // The id is also copied into the wrapped record, which is what the PhaseID property
            // reads back.
            _soul.PhaseID = phaseid;
        }

        #region properties

        public string MarketID
        {
            get { return _soul.MarketID; }
        }

        public int Module
        {
            get { return _soul.Module; }
        }

        public string PhaseDesc
        {
            get { return _soul.Description; }
        }

        public string PhaseID
        {
            get { return _soul.PhaseID; }
        }

        public override string ClassId
        {
            get { return _phaseclassid; }
        }

        /// <summary>
        /// ClassId returns this string for every phase instance; being static, all instances share
        /// the one value.
        /// </summary>
        private static string _phaseclassid = "PHASE";

        #endregion
    }

    public class PhaseHome : HomeBase<PhaseDB, StrEntityKey>
    {
        #region methods
        public TalmetraPhase GetPhase(string phaseid)
        {
            TalmetraPhase p = new TalmetraPhase(phaseid);
            // The result of GetData is cast back and replaces the fresh instance; a phase whose
            // data was not established yields null rather than an empty object.
            p = (TalmetraPhase)(p.GetData());
            if (p.Established)
                return p;
            return null;
        }

        public override Entity FindByKey(StrEntityKey k)
        {
            // Builds an instance from the key text without loading it, unlike GetPhase.
            return new TalmetraPhase(k.KeyString);
        }

        public PhaseRef[] GetPhaseByMakt(string market, int season)
        {
            return Registry.GetPhaseByMakt(market, season);
        }

        public void DeletePhase(string phaseid)
        {
            Registry.DeletePhase(phaseid);
        }

        public void DelPhaseByMakt(string market, int season, int idx)
        {
            Registry.DelPhaseByMakt(market, season, idx);
        }

        public ModuleRef[] SelectedModule(string market, int season)
        {
            return Registry.SelectedModule(market, season);
        }

        #endregion
    }
}
