/*
 * Holds a long set of plain get/set header values for a list of PoItem lines, plus four child
 * collections: agents, assorted packs, deliveries and fabric references. Each collection is a
 * lazily created list and is exposed as a fresh array copy rather than the list itself. The agent,
 * pack and delivery members treat null and empty alike. Agents carry a 1-based Index maintained by
 * add and remove. Packs merge by Type and deliveries merge by Match, adding quantities instead of
 * storing a duplicate, while fabric references are simply appended.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Ixdenex.Common;

namespace Ixdenex.Entity
{
	[Serializable]
	public class PoRef: ListRef<PoItem> 
    {
        /// <summary>
        /// Strings start empty (_ptwquo starts as "N"), numbers start at zero and dates at
        /// DateTime.MinValue, so an unset value reads as one of these rather than null. The setters
        /// store whatever they are given, null included.
        /// </summary>
        private string _phmakt = "";
        private string _phordn = "";
        private string _phsupp = "";
        private DateTime _phordd = DateTime.MinValue;
        private string _phrmak = "";
        private string _phwhrs = "";
        private string _phcurr = "";
        private decimal _phexrt = 0;
        /// <summary>
        /// Also read and written by WithoutSize, which treats 255 as its on state.
        /// </summary>
        private short _phsmpq = 0;
        private string _phstyl = "";
        private int _phquty = 0;
        private string _phdesc = "";
        private decimal _phuprc = 0;
        private string _phcost = "";
        private short _phcper = 0;
        private string _phcomp = "";
        private DateTime _phcomd = DateTime.MinValue;
        private decimal _phvatx = 0;
        private string _phcanx = "";
        private string _phordu = "";
        private string _phaudu = "";
        private decimal _phsprc = 0;
        private DateTime _phaudd = DateTime.MinValue;
        private string _phrson = "";
        private DateTime _phtrdd = DateTime.MinValue;
        private short _phpost = 0;
        private short _phaply = 0;
        private short _phaprv = 0;
        private int _phlang = 0;
        private string _pfregn = string.Empty;
        private string _pfphas = string.Empty;
        private string _pftype = string.Empty;
        private string _pxbpod = "";
        private string _pxhtds = "";
        private string _pxfact = "";
        private string _pxcmpt = "";
        private string _pxpytr = "";
        private string _pxcoun = "";
        private string _pxyarn = "";
        private string _pxpymt = "";
        private string _pxspmd = "";
        private string _pxcntr = "";
        private string _pxmnlb = "";
        private string _pxsppt = "";
        private string _pxspfi = "";
        private string _pxotlb = "";
        private string _pxlcds = "";
        private string _pxsppf = "";
        private string _pxcrlb = "";
        private string _pxptsp = "";
        private string _pxfit = "";
        private string _pxadtg = "";
        private string _pxpkut = "";
        private string _pxszrt = "";
        private string _pxstck = "";
        private string _pxpkmt = "";
        private string _pxmail = "";
        private DateTime _pxsadd = DateTime.MinValue;
        private string _pxremk = "";
        private string _arrean = "";
        private string _ptquot= "";
        private string _ptwquo= "N";
        private string _pffabr = ""; 
        /// <summary>
        /// Created by the first AddPOAgent. Until then the agent members treat the null list as
        /// empty, and ClearPOAgent and RemovePOAgent do nothing.
        /// </summary>
        private IList<POAgent> _poagents = null;


        public string ptquot
        {
            get { return _ptquot; }
            set { _ptquot = value; }
        }

        public string ptwquo
        {
            get { return _ptwquo; }
            set { _ptwquo = value; }
        }
        public string phmakt
        {
            get { return _phmakt; }
            set { _phmakt = value; }
        }

        public string phordn
        {
            get { return _phordn; }
            set { _phordn = value; }
        }

        public string phsupp
        {
            get { return _phsupp; }
            set { _phsupp = value; }
        }

        public DateTime phordd
        {
            get { return _phordd; }
            set { _phordd = value; }
        }

        public string phrmak
        {
            get { return _phrmak; }
            set { _phrmak = value; }
        }

        public string phwhrs
        {
            get { return _phwhrs; }
            set { _phwhrs = value; }
        }

        public string phcurr
        {
            get { return _phcurr; }
            set { _phcurr = value; }
        }

        public decimal phexrt
        {
            get { return _phexrt; }
            set { _phexrt = value; }
        }

        public short phsmpq
        {
            get { return _phsmpq; }
            set { _phsmpq = value; }
        }

        public string phstyl
        {
            get { return _phstyl; }
            set { _phstyl = value; }
        }

        public int phquty
        {
            get { return _phquty; }
            set { _phquty = value; }
        }

        public string phdesc
        {
            get { return _phdesc; }
            set { _phdesc = value; }
        }

        public decimal phuprc
        {
            get { return _phuprc; }
            set { _phuprc = value; }
        }

        public string phcost
        {
            get { return _phcost; }
            set { _phcost = value; }
        }

        public short phcper
        {
            get { return _phcper; }
            set { _phcper = value; }
        }

        public string phcomp
        {
            get { return _phcomp; }
            set { _phcomp = value; }
        }

        public DateTime phcomd
        {
            get { return _phcomd; }
            set { _phcomd = value; }
        }

        public decimal phvatx
        {
            get { return _phvatx; }
            set { _phvatx = value; }
        }

        public string phcanx
        {
            get { return _phcanx; }
            set { _phcanx = value; }
        }

        public string phordu
        {
            get { return _phordu; }
            set { _phordu = value; }
        }

        public string phaudu
        {
            get { return _phaudu; }
            set { _phaudu = value; }
        }

        public decimal phsprc
        {
            get { return _phsprc; }
            set { _phsprc = value; }
        }

        public DateTime phaudd
        {
            get { return _phaudd; }
            set { _phaudd = value; }
        }

        public string phrson
        {
            get { return _phrson; }
            set { _phrson = value; }
        }

        public DateTime phtrdd
        {
            get { return _phtrdd; }
            set { _phtrdd = value; }
        }

        public short phpost
        {
            get { return _phpost; }
            set { _phpost = value; }
        }

        public short phaply
        {
            get { return _phaply; }
            set { _phaply = value; }
        }

        public short phaprv
        {
            get { return _phaprv; }
            set { _phaprv = value; }
        }

        public int phlang
        {
            get { return _phlang; }
            set { _phlang = value; }
        }

        public string pxbpod
        {
            get { return _pxbpod; }
            set { _pxbpod = value; }
        }

        public string pxhtds
        {
            get { return _pxhtds; }
            set { _pxhtds = value; }
        }

        public string pxfact
        {
            get { return _pxfact; }
            set { _pxfact = value; }
        }

        public string pxcmpt
        {
            get { return _pxcmpt; }
            set { _pxcmpt = value; }
        }

        public string pxpytr
        {
            get { return _pxpytr; }
            set { _pxpytr = value; }
        }

        public string pxcoun
        {
            get { return _pxcoun; }
            set { _pxcoun = value; }
        }

        public string pxyarn
        {
            get { return _pxyarn; }
            set { _pxyarn = value; }
        }

        public string pxpymt
        {
            get { return _pxpymt; }
            set { _pxpymt = value; }
        }

        public string pxspmd
        {
            get { return _pxspmd; }
            set { _pxspmd = value; }
        }

        public string pxcntr
        {
            get { return _pxcntr; }
            set { _pxcntr = value; }
        }

        public string pxmnlb
        {
            get { return _pxmnlb; }
            set { _pxmnlb = value; }
        }

        public string pxsppt
        {
            get { return _pxsppt; }
            set { _pxsppt = value; }
        }

        public string pxspfi
        {
            get { return _pxspfi; }
            set { _pxspfi = value; }
        }

        public string pxotlb
        {
            get { return _pxotlb; }
            set { _pxotlb = value; }
        }

        public string pxlcds
        {
            get { return _pxlcds; }
            set { _pxlcds = value; }
        }

        public string pxsppf
        {
            get { return _pxsppf; }
            set { _pxsppf = value; }
        }

        public string pxcrlb
        {
            get { return _pxcrlb; }
            set { _pxcrlb = value; }
        }

        public string pxptsp
        {
            get { return _pxptsp; }
            set { _pxptsp = value; }
        }

        public string pxfit
        {
            get { return _pxfit; }
            set { _pxfit = value; }
        }

        public string pxadtg
        {
            get { return _pxadtg; }
            set { _pxadtg = value; }
        }

        public string pxpkut
        {
            get { return _pxpkut; }
            set { _pxpkut = value; }
        }

        public string pxszrt
        {
            get { return _pxszrt; }
            set { _pxszrt = value; }
        }

        public string pxstck
        {
            get { return _pxstck; }
            set { _pxstck = value; }
        }

        public string pxpkmt
        {
            get { return _pxpkmt; }
            set { _pxpkmt = value; }
        }

        public string pxmail
        {
            get { return _pxmail; }
            set { _pxmail = value; }
        }

        public DateTime pxsadd
        {
            get { return _pxsadd; }
            set { _pxsadd = value; }
        }

        public string pxremk
        {
            get { return _pxremk; }
            set { _pxremk = value; }
        }

        public string arrean
        {
            get { return _arrean; }
            set { _arrean = value; }
        }

        public string pfregn
        {
            get { return _pfregn; }
            set { _pfregn = value; }
        }

        public string pfphas
        {
            get { return _pfphas; }
            set { _pfphas = value; }
        }

        public string pftype
        {
            get { return _pftype; }
            set { _pftype = value; }
        }

		/// <summary>
		/// True only when _phsmpq is exactly 255. Setting true writes 255 and setting false writes
		/// 1, not 0. So the default 0 also reads as false, but it becomes 1 once false is assigned.
		/// </summary>
		public bool WithoutSize  
		{
            get { if (_phsmpq == 255) return true; else return false; }
            set { if (value) _phsmpq = 255; else _phsmpq = 1; }
		}

        /// <summary>
        /// Numbers the new agent one past the current count by walking the list, so agents added to
        /// an empty list get 1, 2, 3 in turn. The agent's own Index is overwritten before it is
        /// stored. The same agent can be added twice, receiving a second index.
        /// </summary>
        public void AddPOAgent(POAgent ag)
        {
            if (_poagents == null)
                _poagents = new List<POAgent>();
            int index = 1;
            foreach(POAgent px in _poagents)
            {
                index++;
            }
            ag.Index = index;
            _poagents.Add(ag);
        }

        /// <summary>
        /// List.Remove drops only the first entry equal to ag. Every remaining agent is then
        /// renumbered 1..n in list order, so removing the second of 1, 2, 3 leaves indices 1, 2.
        /// Renumbering runs even when ag was not found.
        /// </summary>
        public void RemovePOAgent(POAgent ag)
        {
            if (_poagents != null)
                _poagents.Remove(ag);
            else
                return;
        
            int index = 1;
            foreach(POAgent px in _poagents)
            {
                px.Index = index;
                index++;
            }
        }

        /// <summary>
        /// Empties the list but keeps it allocated; the agent members then behave as for a null
        /// list.
        /// </summary>
        public void ClearPOAgent()
        {
            if (_poagents != null)
                _poagents.Clear();
        }

        /// <summary>
        /// Returns a new array on each call, so resizing or replacing its slots does not change the
        /// stored list, though the agent objects are shared. An empty or null list gives a
        /// zero-length array, never null.
        /// </summary>
        public POAgent[] POAgents
        {
            get
            {
                if (_poagents == null || _poagents.Count == 0)
                    return new POAgent[0];
                POAgent[] array = new POAgent[_poagents.Count];
                _poagents.CopyTo(array, 0);
                return array;
            }
        }

        /// <summary>
        /// Scans with a running bound that starts at 1 and keeps any agent whose Index is at or
        /// below it, lowering the bound each time. With indices 1, 2, 3 it returns the agent with
        /// Index 1. If no Index is 1 or less it returns null, and among equal lowest indices the
        /// later entry wins.
        /// </summary>
        public POAgent GetFirstAgent()
        {
            POAgent ag = null;
            if (_poagents == null || _poagents.Count == 0)
                return null;
            else
            {
                int index = 1;
                foreach(POAgent xp in _poagents)
                {
                    if (xp.Index <= index)
                    {
                        ag = xp;
                        index = xp.Index;
                    }
                }
                return ag;
            }
        }

        /// <summary>
        /// Keeps agents whose Index is at or above a running bound that starts at 1 and rises, so
        /// indices 1, 2, 3 yield the agent with Index 3. Agents numbered below 1 are never chosen,
        /// ties go to the later entry, and a null or empty list gives null.
        /// </summary>
        public POAgent GetLastAgent()
        {
            POAgent ag = null;
            if (_poagents == null || _poagents.Count == 0)
                return null;
            else
            {
                int index = 1;
                foreach (POAgent xp in _poagents)
                {
                    if (xp.Index >= index)
                    {
                        ag = xp;
                        index = xp.Index;
                    }
                }
                return ag;
            }
        }

        /// <summary>
        /// Lazily created by AddAssortedPack with initial room for 16 entries. It holds at most one
        /// pack per Type as long as packs only enter through AddAssortedPack.
        /// </summary>
        private IList<AssortedPack> _assortedPacks = null;

        /// <summary>
        /// When a pack of the same Type exists, ap's Quty is added to it and ap itself is not
        /// stored. Example: adding Type A with 4, then Type A with 6, leaves one entry with 10.
        /// </summary>
        public void AddAssortedPack(AssortedPack ap)
        {
            if (_assortedPacks == null)
                _assortedPacks = new List<AssortedPack>(16);
            foreach (AssortedPack x in _assortedPacks)
            {
                if (x.Type.Equals(ap.Type))
                {
                    x.Quty += ap.Quty;
                    return;
                }
            }
            _assortedPacks.Add(ap);
        }

        /// <summary>
        /// Removes only the first entry equal to ap; does nothing if the list was never created.
        /// </summary>
        public void RemoveAssortedPack(AssortedPack ap)
        {
            if (_assortedPacks != null)
                _assortedPacks.Remove(ap);
        }

        public void ClearAssortedPacks()
        {
            if (_assortedPacks != null)
                _assortedPacks.Clear();
        }

        /// <summary>
        /// Removes every pack whose Type equals apType. The index advances only when nothing was
        /// removed, because RemoveAt shifts the next pack into the current slot and that pack must
        /// still be checked.
        /// </summary>
        public void RemoveAssortedPack(string apType)
        {
            if (_assortedPacks == null)
                return;
            int index = 0;
            while (index < _assortedPacks.Count)
            {
                AssortedPack xp = _assortedPacks[index];
                if (xp.Type.Equals(apType))
                {
                    _assortedPacks.RemoveAt(index);
                }
                else
                    index++;
            }
        }

        /// <summary>
        /// Same copy-out rule as POAgents: a fresh array, zero-length rather than null when there
        /// are no packs.
        /// </summary>
        public AssortedPack[] AssortedPacks
        {
            get
            {
                if (_assortedPacks == null || _assortedPacks.Count == 0)
                    return new AssortedPack[0];
                AssortedPack[] array = new AssortedPack[_assortedPacks.Count];
                _assortedPacks.CopyTo(array, 0);
                return array;
            }
        }

        /// <summary>
        /// Lazily created by AddDelivery; the removal methods return early on null or empty.
        /// </summary>
        private IList<PoDelivery> _deliveries = null;

        /// <summary>
        /// A delivery that an existing one Matches is folded in by adding its Quty, and dx itself
        /// is dropped. Only an unmatched delivery is appended, and PoDelivery.Match decides what
        /// counts as a match.
        /// </summary>
        public void AddDelivery(PoDelivery dx)
        {
            if (_deliveries == null)
            {
                _deliveries = new List<PoDelivery>();
            }
            foreach(PoDelivery d in _deliveries)
            {
                if (d.Match(dx))
                {
                    d.Quty += dx.Quty;
                    return;
                }
            }
            _deliveries.Add(dx);
        }

        /// <summary>
        /// List.Remove takes out only the first entry equal to dx.
        /// </summary>
        public void RemoveDelivery(PoDelivery dx)
        {
            if (_deliveries == null || _deliveries.Count == 0)
                return;
            _deliveries.Remove(dx);
        }

        /// <summary>
        /// Deletes every delivery on exactly this DateTime for this SKU, keeping the index after
        /// RemoveAt so the shifted-in entry is tested too. DateTime.Equals compares full ticks, so
        /// a time of day must match as well.
        /// </summary>
        public void RemoveDelivery(DateTime date, TalmetraSku sku)
        {
            if (_deliveries == null || _deliveries.Count == 0)
                return;
            int index = 0;
            while (index < _deliveries.Count)
            {
                PoDelivery dx = _deliveries[index];
                if (dx.DeliveryDate.Equals(date) && dx.Sku.Equals(sku))
                    _deliveries.RemoveAt(index);
                else
                    index++;
            }
        }

        /// <summary>
        /// Same loop as the overload above but ignores the SKU, removing all deliveries on that
        /// exact DateTime.
        /// </summary>
        public void RemoveDelivery(DateTime date)
        {
            if (_deliveries == null || _deliveries.Count == 0)
                return;
            int index = 0;
            while (index < _deliveries.Count)
            {
                PoDelivery dx = _deliveries[index];
                if (dx.DeliveryDate.Equals(date))
                    _deliveries.RemoveAt(index);
                else
                    index++;
            }
        }

        public void ClearDeliveries()
        {
            if (_deliveries != null)
                _deliveries.Clear();
        }

        /// <summary>
        /// A fresh array copy; zero-length when there are no deliveries.
        /// </summary>
        public PoDelivery[] Deliveries
        {
            get
            {
                if (_deliveries == null || _deliveries.Count == 0)
                    return new PoDelivery[0];
                PoDelivery[] array = new PoDelivery[_deliveries.Count];
                _deliveries.CopyTo(array, 0);
                return array;
            }
        }

        public string pffabr
        {
            get { return _pffabr; }
            set { _pffabr = value; }
        }



        /// <summary>
        /// Unlike the other collections, it has no merging and no removal of single entries;
        /// duplicates are kept in insertion order.
        /// </summary>
        private IList<POFabricRef> _pofabricRef = null;

        /// <summary>
        /// Reading this creates the empty list if it is missing and then returns a new array copy.
        /// So even the first read allocates, and it never returns null.
        /// </summary>
        public POFabricRef[] POFabricRefs
        {
            get
            {
                if(_pofabricRef == null)
                    _pofabricRef = new List<POFabricRef>();
                POFabricRef[] array = new POFabricRef[_pofabricRef.Count];
                _pofabricRef.CopyTo(array, 0);
                return array;
            }
        }

        public void ClearPOFabricRefs()
        {
            if (_pofabricRef != null)
                _pofabricRef.Clear();
        }

        /// <summary>
        /// Appends without checking for an equal entry, so the same reference can appear more than
        /// once.
        /// </summary>
        public void AddPOFabricRef(POFabricRef item)
        {
            if (_pofabricRef == null)
                _pofabricRef = new List<POFabricRef>();
            _pofabricRef.Add(item);
        }
    }
}
