/*
 * Models an agent record for one style, going from FromAgent to ToAgent with a cost, currency,
 * index and state. It also holds item lines, each carrying a style, color, size and cost. POAgent
 * keeps its items in a list created on the first AddItem; RemoveItem and ClearItems do nothing
 * until then. Items hands out a fresh array, so callers can read the lines but cannot change the
 * list through it. Two POAgent objects count as equal when their from and to agents match,
 * regardless of style, cost or items.
 */
using System;
using System.Collections.Generic;

namespace Ixdenex.Entity
{
    [Serializable]
    public class POAgentItem
    {
        private string _adstyl;
        private string _adcolr;
        private string _adsize;
        private decimal _adcost;

        /// <summary>
        /// Style, color and size are fixed once built; only Cost can change later.
        /// </summary>
        public POAgentItem(string stylecode, string colorCode, string sizeCode, decimal cost)
        {
            _adstyl = stylecode;
            _adcolr = colorCode;
            _adsize = sizeCode;
            _adcost = cost;
        }

        public string StyleCode
        {
            get
            {
                return _adstyl;
            }
        }

        public string ColorCode
        {
            get
            {
                return _adcolr;
            }
        }

        public string SizeCode
        {
            get
            {
                return _adsize;
            }
        }

        public decimal Cost
        {
            get
            {
                return _adcost;
            }
            set
            {
                _adcost = value;
            }
        }
    }

    [Serializable]
    public class POAgent
    {
        private string _ahfrag;
        private string _ahtoag;
        private string _ahstyl;
        private decimal _ahcost;
        private string _ahcurr;
        private int _ahindx;
        private string _ahstat;

        private IList<POAgentItem> _items;

        public POAgent(string fragent, string toagent, string styleCode, decimal cost, string currency, int index,
            string state)
        {
            _ahfrag = fragent;
            _ahtoag = toagent;
            _ahstyl = styleCode;
            _ahcost = cost;
            _ahcurr = currency;
            _ahindx = index;
            _ahstat = state;
            // Stays null until AddItem first runs, so an agent without lines holds no list.
            _items = null;
        }

        public string FromAgent
        {
            get
            {
                return _ahfrag;
            }
            set
            {
                _ahfrag = value;
            }
        }

        public string ToAgent
        {
            get
            {
                return _ahtoag;
            }
            set
            {
                _ahtoag = value;
            }
        }

        public string StyleCode
        {
            get
            {
                return _ahstyl;
            }
            set
            {
                _ahstyl = value;
            }
        }

        public decimal Cost
        {
            get
            {
                return _ahcost;
            }
            set
            {
                _ahcost = value;
            }
        }

        public string Currency
        {
            get
            {
                return _ahcurr;
            }
            set
            {
                _ahcurr = value;
            }
        }

        public int Index
        {
            get
            {
                return _ahindx;
            }
            set
            {
                _ahindx = value;
            }
        }

        public string State
        {
            get
            {
                return _ahstat;
            }
            set
            {
                _ahstat = value;
            }
        }

        public void AddItem(POAgentItem x)
        {
            if(_items==null)
                _items = new List<POAgentItem>();
            _items.Add(x);
        }

        public void RemoveItem(POAgentItem x)
        {
            if(_items!=null)
            {
                // POAgentItem keeps the default Equals, so only that same instance is removed, not
                // another item with equal codes. If the instance appears twice, only its first
                // occurrence goes.
                _items.Remove(x);
            }
        }

        public void ClearItems()
        {
            if(_items!=null) _items.Clear();
        }

        public POAgentItem[] Items
        {
            get
            {
                // A missing list and an emptied list both give a zero-length array, never null.
                if(_items==null || _items.Count==0)
                    return new POAgentItem[0];
                else
                {
                    POAgentItem[] xx = new POAgentItem[_items.Count];
                    // Copying into a new array means later AddItem or RemoveItem calls leave
                    // arrays already returned unchanged.
                    _items.CopyTo(xx,0);
                    return xx;
                }
            }
        }

        public override bool Equals(object obj)
        {
            if (object.ReferenceEquals(this, obj))
                return true;

            // The exact-type test makes an instance of a derived class unequal to a POAgent, even
            // when it has the same agents.
            if (obj == null || !obj.GetType().Equals(GetType()))
                return false;
            else
            {
                POAgent d = (POAgent)obj;
                // String.Equals is ordinal and case-sensitive, so agents "A01" and "a01" differ.
                return d._ahfrag.Equals(_ahfrag) && d._ahtoag.Equals(_ahtoag);
            }
        }
    }
}
