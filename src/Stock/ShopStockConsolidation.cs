/*
 * Plans stock consolidation between shops. A Conunit holds one shop's per-SKU stock against
 * proposed quantities and scores how far the two diverge. Transfer moves stock from another unit
 * into this one under a chosen rule, after both units push a snapshot onto their own stacks.
 * ConfirmTransfer drops those snapshots, CancelTransfer restores them, and Try runs a transfer
 * then cancels it to report the resulting indexes, so each Transfer needs exactly one matching
 * confirm or cancel. The + and - operators build new, shop-less units by merging or netting SKU
 * lists.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Ixdenex.Common;
using Ixdenex.Entity;
using System.Collections;
using Ixdenex.Report;

namespace Ixdenex.Stock
{
    public class Conunit
    {
        private string _shop;
        /// <summary>
        /// Per-SKU stock keyed by SKU code. The values are structs, so every change has to be
        /// written back through the indexer.
        /// </summary>
        private SortedList<string, Conskustock > _consku;
        private ConsolidationUnit _type;
        /// <summary>
        /// Running score of over and short stock. Add updates it incrementally, while GetIndex
        /// rebuilds it from scratch.
        /// </summary>
        private Conindex _index;
        /// <summary>
        /// Snapshots pushed by SaveState and popped by ConfirmState or RestoreState.
        /// </summary>
        private Stack<ConUnitState> _stack;
        private int _searchindex = 0;
        /// <summary>
        /// Starts at 1 and grows by one on the source unit each time a Transfer out of it moves any
        /// stock.
        /// </summary>
        private int _sendcount = 1;
        /// <summary>
        /// Used as a multiplier in CalIndex and as the tie-breaker for balanced transfers.
        /// </summary>
        private int _sequence;

        private int _overfactor = 2;  //Over Weight
        private int _shortfactor = 3; //Short Weight
        /// <summary>
        /// Split used by balanced transfers when neither proposals nor average sales decide it; the
        /// defaults 6 and 4 give shares of 60 and 40 out of 100.
        /// </summary>
        private int _bigPercent = 6;
        private int _smallPercent = 4;
        private ConShopActionType _conUnitType;
        /// <summary>
        /// Stays true until Add receives a positive proposal; nothing here sets it back to true.
        /// </summary>
        private bool _proposalzero = true;

        public Conunit(ConsolidationUnit conUnit,string conShop,int sequence)
        {
            _shop = conShop;
            _type = conUnit;
            _consku = new SortedList<string, Conskustock >();
            _index.OverQty = 0;
            _index.OverSku = 0;
            _index.ShortQty = 0;
            _index.ShortSku = 0;
            _index.Index = 0;
            _stack = new Stack<ConUnitState>();
            _sequence = sequence;

        }
        public string Shop
        {
            get 
            {
                return _shop;
            }
            set 
            {
                _shop = value;
            }
        }
        public int SKUCount
        {
            get
            {
                return _consku.Count;
            }
        }
        public int ConOnHandQty
        {
            get 
            {
                // Sums COnhand, not Onhand, over all SKUs, and gives 0 for a unit with no SKUs.
                int QTY = 0;
                foreach (Conskustock AA in _consku.Values)
                {
                    QTY = QTY + AA.COnhand;
                }
                return QTY;
            }
        }
        public SortedList<string, Conskustock> SKUStock
        {
            get 
            {
                return _consku;
            }
        }
        public ConsolidationUnit UnitType
        {
            get
            {
                return _type;
            }
        }
        public int SearchIndex
        {
            get
            {
                return _searchindex;
            }
            set
            {
                _searchindex = value;
            }
        }
        public Conindex ConIndex
        {
            get
            {
                return _index;
            }
        }
        public int Sequence
        {
            get 
            {
                return _sequence;
            }
            set
            {
                _sequence = value;
            }
        }

        public int SendCount
        {
            get
            {
                return _sendcount;
            }
            set
            {
                _sendcount = value;
            }
        }

        public bool Enough
        {
            get
            {
                if ((_index.ShortQty == 0) && (_index.ShortSku == 0))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
        public bool ProposalZero
        {
            get 
            {
                return _proposalzero;
            }
        }
        public ConShopActionType ConUnitType
        {
            get 
            {
                return _conUnitType;
            }
            set 
            {
                _conUnitType = value;
            }
        }
        public bool Over
        {
            get 
            { 
                // True whenever ShortQty is zero and both over counters are non-negative, so a
                // unit whose SKUs all match their proposals also counts as over.
                if ((_index.OverQty >= 0 )&&(_index.OverSku >= 0) && (_index.ShortQty == 0)&& (_index.ShortQty == 0))                
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
        public bool Short
        {
            get
            {
                if ( (_index.ShortSku > 0) && (_index.ShortQty > 0) )
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
        public bool Empty
        {
            get 
            {
                // True when no SKU has COnhand above zero, including when the list is empty.
                bool re = true;
                foreach (Conskustock AA in _consku.Values)
                {
                    if (AA.COnhand > 0)
                    {
                        re = false;
                        break;
                    }
                }
               
                return re;
            }
        }

        public int OverFactor
        { 
            get 
            {
                return _overfactor;
            }
            set
            {
                _overfactor = value;
            }
        }
        public int ShortFactor
        { 
            get 
            {
                return _shortfactor;
            }
            set
            {
                _shortfactor = value;
            }
        }
        public int BigPercent
        { 
            get 
            {
                return _bigPercent;
            }
            set
            {
                _bigPercent = value;
            }
        }
        public int SmallPercent
        { 
            get 
            {
                return _smallPercent;
            }
            set
            {
                _smallPercent = value;
            }
        }
        public void Add(string conSku, int onHand, int conHand, int proposal, float avgSales, float ap,int salesQty)
        {
            if (proposal > 0)
                _proposalzero = false;
            // For a new SKU the index is updated at once. For example, conHand 5 with proposal 3
            // raises OverSku by 1 and OverQty by 2, and adds the SKU's CalIndex score.
            if (!_consku.ContainsKey(conSku))
            {
 
                _consku.Add(conSku, new Conskustock(conSku, onHand, conHand, proposal, avgSales, ap ,salesQty));
                if (conHand > proposal)
                {
                    _index.OverSku++;
                    _index.OverQty += (conHand - proposal);
                }
                if (conHand < proposal)
                {
                    _index.ShortSku++;
                    _index.ShortQty = _index.ShortQty + (proposal - conHand);
                }
                _index.Index = _index.Index + CalIndex(_consku[conSku]);

            }
            else
            {
                // A repeated SKU sums COnhand, Onhand and Proposal, but keeps AvgSales, AP and
                // SalesQty from the first Add. It also leaves the index untouched, so the index
                // stays stale until GetIndex runs.
                Conskustock s = _consku[conSku];

                s.COnhand += conHand;
                s.Onhand += onHand;
                s.Proposal += proposal;

                _consku[conSku] = s;

            }

        }

        /// <summary>
        /// 将CUnit脚本输出到本店
        /// </summary>
        /// <param name="cUnit">调出的单元</param>
        public ConActionUnit Transfer(ref Conunit cUnit, TransferOutType tranType)
        {
            // Both units push a snapshot before any early return. Every call therefore leaves one
            // state on each stack, even when nothing moves, and that state must be removed by
            // ConfirmTransfer or CancelTransfer.
            SearchIndex = 0;
            int i, j = 0, k;
            bool enableout = false;
            string skuCode;
            int fitin;
            Conskustock skustock;
            ConActionUnit AAA;
            AAA.FromShop = cUnit.Shop;
            AAA.ToShop = this.Shop;
            AAA.TransferSku = new SortedList<string, Conskuaction>();
            SaveState();
            cUnit.SaveState();
            // Nothing moves when the source only takes stock in, when the source has action type
            // None, or when this unit is Keepsame. The returned action then has an empty
            // TransferSku list.
            if (cUnit.ConUnitType == ConShopActionType.InOnly)
            {
                return AAA;
            }

            if ((cUnit.ConUnitType == ConShopActionType.None) || (this.ConUnitType == ConShopActionType.Keepsame))
                return AAA;
            for (k = 0; k < cUnit.SKUStock.Count; k++)
            {
                // j is the quantity to move for this SKU. It is reset here, so any SKU skipped
                // below moves nothing.
                j = 0;
                Conskustock AA = cUnit.SKUStock.Values[k];
                skuCode = AA.SKU;
                // Source SKUs with nothing on hand are skipped.
                if (cUnit.SKUStock[skuCode].COnhand <= 0)
                {
                }
                else
                {

                    if (this._consku.ContainsKey(skuCode))
                    {
                        i = _consku.IndexOfKey(skuCode);
                        switch (tranType)
                        {
                            case TransferOutType.FitOut:
                                // FitOut moves the source's surplus over its own proposal, capped
                                // at this unit's shortfall. For example, this proposal 10 and
                                // COnhand 4 give fitin 6, and source COnhand 9 with proposal 2
                                // gives a surplus of 7, so 6 units move. If this unit is already
                                // over its proposal, j ends up at zero or below and nothing moves.
                                fitin = _consku[skuCode].Proposal - _consku[skuCode].COnhand;

                                j = cUnit.SKUStock[skuCode].COnhand - cUnit.SKUStock[skuCode].Proposal;
                                if (j < 0)
                                {
                                    j = 0;
                                }
                                else
                                {
                                    if (j > fitin)
                                        j = fitin;
                                }
                                break;
                            case TransferOutType.FitIn:
                                // FitIn ignores the source's proposal and moves up to this unit's
                                // shortfall, limited by what the source holds.
                                fitin = _consku[skuCode].Proposal - _consku[skuCode].COnhand;
                                if (fitin > 0)
                                {
                                    if (fitin >= cUnit.SKUStock[skuCode].COnhand)
                                    {
                                        j = cUnit.SKUStock[skuCode].COnhand;
                                    }
                                    else
                                    {
                                        j = fitin;
                                    }
                                }
                                else
                                {
                                    j = 0;
                                }
                                break;
                            case TransferOutType.Balance:
                                decimal ngfit;

                                // Balance divides the two units' combined COnhand. This unit's
                                // share is its part of the combined proposal; failing that, its
                                // part of combined average sales; failing that, the sequence rule
                                // below.
                                int onh = _consku[skuCode].COnhand + cUnit.SKUStock[skuCode].COnhand;
                                int prop = _consku[skuCode].Proposal + cUnit.SKUStock[skuCode].Proposal;
                                float avgsa = _consku[skuCode].AvgSales + cUnit.SKUStock[skuCode].AvgSales;
                                if (prop != 0)
                                {
                                    ngfit = Convert.ToDecimal(_consku[skuCode].Proposal) / Convert.ToDecimal(prop);
                                }
                                else
                                    if (avgsa != 0)
                                    {
                                        ngfit = (Convert.ToDecimal(_consku[skuCode].AvgSales) / Convert.ToDecimal(avgsa));
                                    }
                                else
                                    {

                                        // With no proposals or sales to go on, the unit with the
                                        // higher sequence gets the small share, 4 of 10 with the
                                        // default percents; otherwise it gets 6 of 10.
                                        if (_sequence > cUnit.Sequence)
                                        {

                                           ngfit = (Convert.ToDecimal(_smallPercent) / Convert.ToDecimal(_bigPercent + _smallPercent));
                                        }
                                        else
                                        {

                                            ngfit = (Convert.ToDecimal(_bigPercent) / Convert.ToDecimal(_bigPercent + _smallPercent));
                                        }

                                    }

                                // Example: this unit COnhand 2 and proposal 6, source COnhand 8
                                // and proposal 2. That gives 10 on hand and a share of 6/8, so the
                                // target is floor(7.5) = 7 and 5 units move, within the source's
                                // 8.
                                decimal sims = ((decimal)onh) * ngfit;
                                int abc = (int)(Math.Floor(sims));
                                fitin = abc - _consku[skuCode].COnhand;

                                if (fitin > 0)
                                {
                                    if (fitin >= cUnit.SKUStock[skuCode].COnhand)
                                    {
                                        j = cUnit.SKUStock[skuCode].COnhand;
                                    }
                                    else
                                    {
                                        j = fitin;
                                    }
                                }
                                else
                                {
                                    j = 0;
                                }
                                // Even then, nothing moves when the source proposes zero for this
                                // SKU and this unit already meets its own proposal.
                                if (prop != 0)
                                {
                                    if ((cUnit.SKUStock[skuCode].Proposal == 0) && (_consku[skuCode].COnhand >= _consku[skuCode].Proposal))
                                    {
                                        j = 0;
                                    }
                                }
                                break;
                            case TransferOutType.ZeroOut:
                                // ZeroOut empties the source of SKUs it proposes zero for and
                                // leaves the rest.
                                if (cUnit.SKUStock[skuCode].Proposal == 0)
                                    j = cUnit.SKUStock[skuCode].COnhand;
                                else
                                    j = 0;
                                break;
                            default:
                                // Any other type, such as All, moves the source's whole COnhand.
                                j = cUnit.SKUStock[skuCode].COnhand;
                                break;
                        }
                    }
                    else
                    {
                        // For a SKU this unit lacks, only FitOut, All and ZeroOut move stock. The
                        // SKU is first added with all zeros, which adds nothing to the index, so
                        // the moved stock has a row to land in. FitIn and Balance leave j at zero.
                        if ((tranType == TransferOutType.FitOut) || (tranType == TransferOutType.All) || (tranType == TransferOutType.ZeroOut))
                        {
                            this.Add(AA.SKU, 0, 0, 0, 0, 0, 0);
                            if (tranType == TransferOutType.FitOut)
                            {
                                j = cUnit.SKUStock[skuCode].COnhand - cUnit.SKUStock[skuCode].Proposal;
                                if (j < 0)
                                    j = 0;
                            }
                            if (tranType == TransferOutType.All)
                                j = cUnit.SKUStock[skuCode].COnhand;

                            if (tranType == TransferOutType.ZeroOut)
                            {
                                if (cUnit.SKUStock[skuCode].Proposal == 0)
                                    j = cUnit.SKUStock[skuCode].COnhand;
                                else
                                    j = 0;
                            }
                        }
                    }

                }
                if (j > 0)
                {
                    // Each side is read, changed and written back, and the source loses exactly
                    // what this unit gains.
                    skustock = _consku[skuCode];
                    skustock.COnhand = skustock.COnhand + j;
                    _consku[skuCode] = skustock;
                    skustock = cUnit.SKUStock[skuCode];
                    skustock.COnhand = skustock.COnhand - j;
                    cUnit.SKUStock[skuCode] = skustock;

                    if (AAA.TransferSku.ContainsKey(skuCode))
                    {
                        Conskuaction BB = AAA.TransferSku[skuCode];
                        BB.TransferQty = BB.TransferQty + j;
                        AAA.TransferSku[skuCode] = BB;
                    }
                    else
                    {
                        AAA.TransferSku.Add(skuCode, new Conskuaction(skuCode, j));                        
                    }


                    enableout = true;
                }
            }
            // Both indexes are rebuilt, and the source's SendCount raised, only when at least one
            // SKU moved.
            if (enableout)
            {
                GetIndex();
                cUnit.SendCount++;
                cUnit.GetIndex();
            }
            return AAA;
        }

        /// <summary>
        /// 试运行传店脚本
        /// </summary>
        public Conindex[] Try(ref Conunit cUnit, TransferOutType tranType)
        {
            // Returns this unit's index first and the source's second, read after the transfer and
            // before CancelTransfer restores both units. The result shows the transfer's outcome
            // while neither unit keeps it.
            Conindex[] cc = new Conindex[2];
            this.Transfer(ref cUnit, tranType);
            cc[0] = _index;
            cc[1] = cUnit.ConIndex;

            this.CancelTransfer(ref cUnit);
            return cc;
        }

        public bool ConfirmTransfer(ref Conunit cUnit)
        {
            // Both pops run before the results are combined, so each stack loses one state even
            // when the first reports false, and the current stock is kept. Popping an empty stack
            // throws InvalidOperationException.
            bool AA = ConfirmState();
            bool BB = cUnit.ConfirmState();
            return (AA && BB);
        }

        public bool CancelTransfer(ref Conunit cUnit)
        {
            bool ii = false;
            // The source is restored first, and this unit's snapshot is popped only when that
            // restore succeeded.
            if (cUnit.RestoreState())
                ii = this.RestoreState();
            return ii;
        }

        public bool ConfirmState()
        {
            // A popped snapshot whose Index.Index is -999 is reported as false.
            if (PopState().Index.Index == -999)
                return false;
            else
                return true;
        }

        public bool RestoreState()
        {
            bool re = false;
            ConUnitState aa = PopState();
            // The saved list replaces the live one outright, so every change made since SaveState
            // is discarded. A snapshot with Index.Index of -999 restores nothing.
            if (aa.Index.Index != -999)
            {
                _searchindex = aa.SearchIndex;
                _index = aa.Index;
                _consku = aa.SKUList;
                _sendcount = aa.SendCount;
                re = true;
            }
            return re;
        }
        
        public bool SaveState()
        {
             PushState();
             return true;
        }

        public static Conunit operator +(Conunit a, Conunit b)
        {
            // The merged unit has an empty shop and sequence 0, so CalIndex scores every SKU as 0,
            // and SKUs present in both operands are summed by Add. GetIndex runs only when there
            // are SKUs, because it divides by SKUCount.
            Conunit con = new Conunit(a.UnitType,"",0);
            Conskustock AA;
            foreach(Conskustock A in a.SKUStock.Values)
            {
                AA = A;
                con.Add(AA.SKU,AA.Onhand,AA.COnhand,AA.Proposal,AA.AvgSales,AA.AP,AA.SalesQty);
            }
            foreach(Conskustock B in b.SKUStock.Values)
            {
                AA = B;
                con.Add(AA.SKU,AA.Onhand,AA.COnhand,AA.Proposal,AA.AvgSales,AA.AP, AA.SalesQty);
            }
            if (con.SKUCount > 0)
                con.GetIndex();
            return con;
        }

        public static Conunit operator -(Conunit a, Conunit b)
        {
            Conunit con = new Conunit(a.UnitType, "", 0);
            Conskustock AA;
            Conskustock BB;
            foreach (Conskustock A in a.SKUStock.Values)
            {
                AA = A;
                con.Add(AA.SKU, AA.Onhand, AA.COnhand, AA.Proposal, AA.AvgSales, AA.AP, AA.SalesQty);
               
            }
            // For SKUs also in a, b's Proposal, not its COnhand, is subtracted from the COnhand;
            // SKUs found only in b are ignored. Example: COnhand 10 minus proposal 4 leaves 6.
            foreach (Conskustock B in b.SKUStock.Values)
            {
                AA = B;
                if (con.SKUStock.ContainsKey(AA.SKU))
                {

                    BB = con.SKUStock[AA.SKU];
                    BB.COnhand = BB.COnhand - AA.Proposal;
                    con.SKUStock[AA.SKU] = BB;
                }
            }
            // Unlike +, this calls GetIndex without checking the count, so an a with no SKUs
            // throws DivideByZeroException.
            con.GetIndex();                        
            return con;
        }

        public void GetIndex()
        {
            _index.Index = 0;
            _index.OverQty = 0;
            _index.OverSku = 0;
            _index.ShortQty = 0;
            _index.ShortSku = 0;
            _index.ShortSkuPercent = 0;
            _index.OverSkuPercent = 0;
            _index.ZeroSku = 0;
            _index.ZeroSkuPercent = 0;
            int gap;
            foreach (Conskustock AA in _consku.Values)
            {
                // gap is positive for a surplus and negative for a shortfall. A SKU with COnhand
                // at or below zero is also counted in ZeroSku.
                gap = AA.COnhand - AA.Proposal;
                if (AA.COnhand <= 0)
                {
                    _index.ZeroSku++;
                }
                if (gap > 0)
                {
                    _index.OverQty += gap;
                    _index.OverSku += 1;
                }
                else
                {
                    if (gap < 0)
                    {
                        _index.ShortQty = _index.ShortQty - gap;
                        _index.ShortSku += 1;
                    }
                }

                _index.Index = _index.Index + CalIndex(AA);
            }
            // Percentages use integer division, so 3 short SKUs out of 8 give 37. A unit with no
            // SKUs throws DivideByZeroException here.
            _index.ShortSkuPercent = _index.ShortSku * 100 / this.SKUCount;
            _index.OverSkuPercent = _index.OverSku * 100 / this.SKUCount;
            _index.ZeroSkuPercent = _index.ZeroSku * 100 / this.SKUCount;
        }
        private float CalIndex(Conskustock skuStock)
        {
            float index;
            // weight becomes the absolute gap. A SKU holding more than its proposal takes
            // _shortfactor; one holding the same or less takes _overfactor.
            int weight = skuStock.Proposal - skuStock.COnhand;
            int factor;
            if (weight < 0)
            {
                factor = _shortfactor;
                weight = -weight;
            }
            else
            {
                factor = _overfactor;
            }

            // _sequence/10 is integer division, and the product is computed in int before becoming
            // float. For example, sequence 12, gap 2 and factor 3 give 2*3*2*12*10 = 1440,
            // multiplied by 10 again when Proposal is 0. Sequence 0 always scores 0.
            index = (weight * factor * (1+_sequence/10)* _sequence) * 10;
            if (skuStock.Proposal ==0 )
                index = index * 10;
            return index;

        }
        private void PushState() 
        {
            ConUnitState st = new ConUnitState();
            // The SKU list is rebuilt entry by entry, so later changes to _consku leave the
            // snapshot unchanged.
            SortedList<string,Conskustock > sku = new SortedList<string,Conskustock >();
            foreach(Conskustock a in _consku.Values)
            {
                sku.Add(a.SKU,new Conskustock(a.SKU,a.Onhand,a.COnhand,a.Proposal,a.AvgSales,a.AP,a.SalesQty));
            }
            st.SKUList = sku;
            st.Index = _index;
            st.SearchIndex = _searchindex;
            st.SendCount = _sendcount;
            _stack.Push(st);
             
        }
        private ConUnitState PopState() 
        {
            // Throws InvalidOperationException when no state was saved.
            ConUnitState a = _stack.Pop();
            return a;
        }

    }
    /// <summary>
    /// Value type, so reading it from a SortedList returns a copy that must be stored back. COnhand
    /// is the quantity transfers move and compare with Proposal; Onhand is only carried along and
    /// summed.
    /// </summary>
    public struct Conskustock
    {
        public string SKU;
        public int Onhand;
        public int COnhand;
        public int Proposal;
        public bool from;
        public bool to;
        public float AvgSales;
        public float AP;
        public int SalesQty; 
        public Conskustock(string sku,int onhand,int conhand, int proposal, float avgsales,float ap,int salesqty)
        {
            SKU = sku;
            Onhand = onhand;
            COnhand = conhand;
            Proposal = proposal;
            AvgSales = avgsales;
            AP = ap;
            from = false;
            to = false;
            SalesQty = salesqty;

        }
 
    }
    /// <summary>
    /// Quantity moved for one SKU in a ConActionUnit.
    /// </summary>
    public struct Conskuaction
    {
        public string SKU;
        public int TransferQty;
        public Conskuaction(string sku,int transferQty)
        {
            SKU = sku;
            TransferQty = transferQty;
        }

    }

    /// <summary>
    /// Shop code paired with its ConShopActionType.
    /// </summary>
    public struct ConShop 
    {
        public string Shop;
        public ConShopActionType ShopType;

        public ConShop(string shop,ConShopActionType shoptype)
        {
            Shop = shop;
            ShopType = shoptype;
        }
    }
}
