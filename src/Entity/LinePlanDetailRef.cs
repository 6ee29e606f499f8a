/*
 * Serializable data holders for a line plan, with no logic beyond getters and setters.
 * LinePlanDetailRef groups one style's price and description with arrays of LinePlanSizeRef and
 * LinePlanColorRef. LinePlanStyleRef carries the price, cost, sizes and suppliers of a board item.
 * LinePlanColorRef holds one colour of a style within a phase. Guid fields start as Guid.Empty and
 * strings start empty, so they are never null. Arrays, DescRef and HybridDictionary fields stay
 * null until they are assigned.
 */
using System;
using System.Collections.Specialized;

namespace Ixdenex.Entity
{
    /// <summary>
    /// One style of a line plan with its sizes and colours.
    /// </summary>
    [Serializable]
    public class LinePlanDetailRef
    {
        /// <summary>
        /// Guid.Empty until set. Each LinePlanColorRef also carries its own LinePlanID and StyleID,
        /// so a colour can be read apart from its detail.
        /// </summary>
        private Guid _linePlanID = Guid.Empty;
        private string _styleID = string.Empty;
        private string _styleCode = string.Empty;
        private string _tempCode = string.Empty;
        private decimal _price;
        /// <summary>
        /// Null until assigned; callers reading Desc must allow for that.
        /// </summary>
        private DescRef _desc;
        /// <summary>
        /// Null until assigned, not an empty array, so loops over Sizes need a null check.
        /// </summary>
        private LinePlanSizeRef[] _sizes;
        /// <summary>
        /// Null until assigned, like _sizes.
        /// </summary>
        private LinePlanColorRef[] _colors;

        public Guid LinePlanID
        {
            get { return _linePlanID; }
            set { _linePlanID = value; }
        }

        public string StyleID
        {
            get { return _styleID; }
            set { _styleID = value; }
        }

        public string StyleCode
        {
            get { return _styleCode; }
            set { _styleCode = value; }
        }

        public string TempCode
        {
            get { return _tempCode; }
            set { _tempCode = value; }
        }

        public decimal Price
        {
            get { return _price; }
            set { _price = value; }
        }

        public DescRef Desc
        {
            get { return _desc; }
            set { _desc = value; }
        }

        /// <summary>
        /// The getter returns the stored array itself, not a copy, so changing its elements changes
        /// this object.
        /// </summary>
        public LinePlanSizeRef[] Sizes
        {
            get { return _sizes; }
            set { _sizes = value; }
        }

        public LinePlanColorRef[] Colors
        {
            get { return _colors; }
            set { _colors = value; }
        }
    }

    /// <summary>
    /// One colour of a style in a line plan phase. Status is N as loaded, Y when added or revived
    /// and D when removed.
    /// </summary>
    [Serializable]
    public class LinePlanColorRef
    {
        private Guid _linePlanID = Guid.Empty;
        private string _styleID = string.Empty;
        private string _color = string.Empty;
        private string _phaseID = string.Empty;
        private Guid _docID = Guid.Empty;
        /// <summary>
        /// DateTime cannot be null, so an unset date holds DateTime.MinValue.
        /// </summary>
        private DateTime _fromdate;
        private int _lastWeek;
        private int _orderQty;
        private int _index;
        private string _pantonCode = string.Empty;
        /// <summary>
        /// Guid.Empty until set.
        /// </summary>
        private Guid _imageID = Guid.Empty;
        private int _colorBoardID;
        private string _colorDesc = string.Empty;
        /// <summary>
        /// Starts empty, not one of the N, Y or D values, until code sets it.
        /// </summary>
        private string _status = string.Empty;
        /// <summary>
        /// Null until assigned. HybridDictionary is a small list that turns into a hashtable as it
        /// grows.
        /// </summary>
        private HybridDictionary _langDesc;

        public Guid LinePlanID
        {
            get { return _linePlanID; }
            set { _linePlanID = value; }
        }

        public string StyleID
        {
            get { return _styleID; }
            set { _styleID = value; }
        }

        public string Color
        {
            get { return _color; }
            set { _color = value; }
        }

        public string PhaseID
        {
            get { return _phaseID; }
            set { _phaseID = value; }
        }

        public Guid DocID
        {
            get { return _docID; }
            set { _docID = value; }
        }

        public DateTime Fromdate
        {
            get { return _fromdate; }
            set { _fromdate = value; }
        }

        public int LastWeek
        {
            get { return _lastWeek; }
            set { _lastWeek = value; }
        }

        public int OrderQty
        {
            get { return _orderQty; }
            set { _orderQty = value; }
        }

        public int Index
        {
            get { return _index; }
            set { _index = value; }
        }

        public string PantonCode
        {
            get { return _pantonCode; }
            set { _pantonCode = value; }
        }

        public Guid ImageID
        {
            get { return _imageID; }
            set { _imageID = value; }
        }

        public int ColorBoardID
        {
            get { return _colorBoardID; }
            set { _colorBoardID = value; }
        }

        public string ColorDesc
        {
            get { return _colorDesc; }
            set { _colorDesc = value; }
        }

        public string Status
        {
            get { return _status; }
            set { _status = value; }
        }

        public HybridDictionary LangDesc
        {
            get { return _langDesc; }
            set { _langDesc = value; }
        }
    }

    /// <summary>
    /// A style on a merchandise board item, with price, cost, sizes and suppliers.
    /// </summary>
    [Serializable]
    public class LinePlanStyleRef
    {
        private Guid _linePlanID = Guid.Empty;
        private string _styleID = string.Empty;
        /// <summary>
        /// Both decimals default to 0 until set.
        /// </summary>
        private decimal _price;
        private decimal _cost;
        private HybridDictionary _langDesc;
        private LinePlanSizeRef[] _sizes;
        /// <summary>
        /// Null until assigned, like the sizes array.
        /// </summary>
        private string[] _supplier;

        public Guid LinePlanID
        {
            get { return _linePlanID; }
            set { _linePlanID = value; }
        }

        public string StyleID
        {
            get { return _styleID; }
            set { _styleID = value; }
        }

        public decimal Price
        {
            get { return _price; }
            set { _price = value; }
        }

        public decimal Cost
        {
            get { return _cost; }
            set { _cost = value; }
        }

        public HybridDictionary LangDesc
        {
            get { return _langDesc; }
            set { _langDesc = value; }
        }

        public LinePlanSizeRef[] Sizes
        {
            get { return _sizes; }
            set { _sizes = value; }
        }

        /// <summary>
        /// Returns the stored array itself, so changes to its elements show on this object.
        /// </summary>
        public string[] Supplier
        {
            get { return _supplier; }
            set { _supplier = value; }
        }
    }

    /// <summary>
    /// One size of a line plan style; Select marks the sizes chosen on the board.
    /// </summary>
    [Serializable]
    public class LinePlanSizeRef
    {
        private string _code = string.Empty;
        private string _desc = string.Empty;
        /// <summary>
        /// False by default, so a size counts as unselected until Select is set.
        /// </summary>
        private bool _select;

        public string Code
        {
            get { return _code; }
            set { _code = value; }
        }

        public string Desc
        {
            get { return _desc; }
            set { _desc = value; }
        }

        public bool Select
        {
            get { return _select; }
            set { _select = value; }
        }
    }
}
