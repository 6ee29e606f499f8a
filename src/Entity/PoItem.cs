/*
 * A list item keyed by its style, colour and size codes, carrying ordered and received quantities,
 * a comp flag and a cost. Style, Color, Size and Sku resolve those codes through their Home
 * lookups on every read, and their setters write codes back. Equality uses the key plus both
 * quantities, and Merge sums the quantities of a matching line.
 */
using System;
using Ixdenex.Common;

namespace Ixdenex.Entity
{
	[Serializable]
    public class PoItem : ListItemBase
    {
        private string _pdstyl;
        private string _pdcolr;
        private string _pdsize;

        private int _pdordq;
        private int _pdrecq;
        private string _pdcomp;
        private decimal _pdcost;

        public PoItem(string styl, string colr, string size)
        {
            _pdstyl = styl;
            _pdcolr = colr;
            _pdsize = size;
        }

        public TalmetraStyle Style
        {
            // Looked up on every read and not cached. The Color, Size and Sku getters each call it
            // again.
            get { return EntityBase<StyleRef, StyleDB, StyleHome>.Home.GetStyle(_pdstyl); }
            set { _pdstyl = value.Id; }
        }

        public string Pdstyl
        {
            get { return _pdstyl; }
        }

        public string Pdcolr
        {
            get { return _pdcolr; }
        }

        public string Pdsize
        {
            get { return _pdsize; }
        }

        public TalmetraColor Color
        {
            get { return EntityBase<ColorRef, ColorDB, ColorHome>.Home.GetColor(Style, _pdcolr); }
            set 
            {
                // A colour is accepted only if it belongs to the current style; otherwise an
                // Exception is thrown and the code is unchanged.
                if (!value.Style.Equals(Style))
                    throw new Exception("Can't set this color");
                _pdcolr = value.Id; 
            }
        }

        public TalmetraSize Size
        {
            get { return EntityBase<SizeRef, SizeDB, SizeHome>.Home.GetSize(Style, _pdsize); }
            set 
            {
                if (!value.Style.Equals(Style))
                    throw new Exception("Can't set this size");
                _pdsize = value.Id; 
            }
        }

        public TalmetraSku Sku
        {
            get
            {
                return EntityBase<SkuRef, SkuDB, SkuHome>.Home.FindByStyleColrSize(Style.Id, Color.ColorId, Size.SizeCode);
            }
            set
            {
                // Null is ignored, leaving all three codes as they were.
                if (value == null)
                    return;
                _pdstyl = value.Style.Id;
                _pdcolr = value.Color.ColorId;
                _pdsize = value.Size.SizeCode;
            }
        }

        public int OrderQuanity
        {
            get { return _pdordq; }
            set { _pdordq = value; }
        }

        public int RecQuantity
        {
            get { return _pdrecq; }
            set { _pdrecq = value; }
        }

        public string Comp
        {
            get { return _pdcomp; }
            set { _pdcomp = value; }
        }

        public decimal Cost
        {
            get { return _pdcost; }
            set { _pdcost = value; }
        }

        public bool IsComp()
        {
            // Exact, case-sensitive match on "Y"; null or any other value reads as false.
            return "Y".Equals(_pdcomp);
        }

        public override void Merge(TalmetraListItem x)
        {
            // Only the two quantities are summed; comp and cost are not copied. Example: 5 ordered
            // plus 3 ordered leaves 8.
            PoItem p = (PoItem)x;
            _pdordq += p._pdordq;
            _pdrecq += p._pdrecq;
        }

        public override ListItemKey Key
        {
            get
            {
                // Built fresh from the current codes, so setting Style, Color, Size or Sku changes
                // Key and the hash; avoid that while the item is in a hashed collection.
                return new StringListItemKey(new string[] { _pdstyl, _pdcolr, _pdsize });
            }
        }

        protected override bool ValueEquals(TalmetraListItem x)
        {
            PoItem p = (PoItem)x;
            // Comp and cost are not compared, so lines differing only there are equal.
            return _pdordq == p._pdordq && _pdrecq == p._pdrecq;
        }
    }
}
