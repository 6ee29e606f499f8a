/*
 * Plans stock transfers between shops for one consolidation run, keyed by a note string, and
 * writes the plan back through stored procedures and cache tables. Consolidate saves or loads the
 * run parameters, fills the Stock table, and has SortStockDT fold stock rows into UnitSort rows
 * per shop and unit, each with a rank (Sequence). ConStock then splits the shops into groups by
 * their dotted shop level and, for each group and unit, UnitConsolidate builds a Conunit array and
 * runs Conshop, Rebalance or Repair. Every transfer goes through AddAction into the Action table,
 * where chained moves are merged; EffectiveAction applies them to ConOnhand, and Save stores
 * Action and Index. ConsolidateByItem runs the same pipeline on a data set the caller supplies.
 */
namespace Ixdenex.Stock
{
    //判断主点是否在允许的范围之内(区域、城市、大区、市场)
    //判断主点是不是符合商店类型(不缺、相同、不限、固定)
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Text;
    using Ixdenex.Entity;
    using Ixdenex.Common;
    using System.Collections.Generic;
    


/// <summary>
/// One instance carries the state of one run: the parameters, the shared ConsolidationDS that every
/// step reads and writes, the unit and group lists built by the sort step, and an accumulated
/// score. Rebalance changes _oneton for the length of its call and restores it afterwards, so calls
/// on one instance must not overlap.
/// </summary>
public class Consolidation
{
    #region Private Fields

    private TalmetraStyle[] _styles;
    private TalmetraColor[] _colors;
    private TalmetraRegion _region;
    private TalmetraUser _operator;
    /// <summary>
    /// Grouping level used when the parameters are not loaded from the database. MakeEffectGroup
    /// turns it into the group key that decides which shops may trade with each other.
    /// </summary>
    private ConsolidationGroup _grouplevel = ConsolidationGroup.City;
    private ConsolidationUnit _unit = ConsolidationUnit.Color;
    private ConShop[] _conShops;
    private ConShop[] _fixinShops;
    private TalmetraBrand _brand;
    private TalmetraMgmRegion _mgmregion;
    private ConsolidationType _actiontype;
    /// <summary>
    /// Default ranking keys. The SortBy setter and SaveConParameter both read exactly the entries
    /// at indexes 0 to 3.
    /// </summary>
    private SortItem[] _sortby = new SortItem[] { new SortItem(ConsolidationSortBy.SalesQty), new SortItem(ConsolidationSortBy.AP), new SortItem(ConsolidationSortBy.ITOC), new SortItem(ConsolidationSortBy.OnHand) };
    private ConsolidationDS _cds = new ConsolidationDS();
    private int _oneton;
    private string _consolidationnote = string.Empty;
    private string[] _grouplist;
    private BasicUnit[] _unitlist;
    /// <summary>
    /// DataView sort expression applied to UnitSort in SortStockDT. The SortBy setter rebuilds it,
    /// and so does every LoadConParameter call.
    /// </summary>
    private string _sortstring = "SalesQty Desc, AP Desc, ITOC Asc";
    /// <summary>
    /// -1 means unset, and FindInBoundary then falls back to the zero-SKU test. Any other value
    /// makes the boundary that percentage of the unit count.
    /// </summary>
    private int _conShopsPercent = -1;
    private int _boundarypercent;
    private int _balancepercent;
    /// <summary>
    /// True when at least one configured shop is FixIn. It switches SortStockDT to fix-in
    /// sequencing and FindInBoundary to the sequence-offset boundary.
    /// </summary>
    private bool _fixinshop = false;
    /// <summary>
    /// This flag and _newstyle mark a shop or style selection that has changed since the last save.
    /// Consolidate uses them to decide whether to call SaveConParameter for an existing note, then
    /// clears them.
    /// </summary>
    private bool _newshop = false;
    private bool _allstyle = false;
    private bool _newstyle = false;
    /// <summary>
    /// Sequence offset for shops outside the fix-in list. Such rows get 1000000 plus their rank,
    /// which places them after every fix-in shop, whose sequences are their list positions starting
    /// at 0.
    /// </summary>
    private int _outsequence = 1000000;
    /// <summary>
    /// The factor fields below use -1 for "not set". BuildConUnit copies the over, short, big and
    /// small values into each Conunit only when they are not -1, and a CleanQty of -1 skips
    /// UnitCleanStock.
    /// </summary>
    private int _itocfactor = -1;
    private float _minqfactor = -1;
    private int _overfactor = -1;
    private int _shortfactor = -1;
    private int _bigPercent = -1;
    private int _smallPercent = -1;
    private int _cleanQty = -1;
    /// <summary>
    /// Set by the ITOC, Minq, Over and Short setters. LoadConParameter assigns all four through
    /// those setters, so the flag is true after any load.
    /// </summary>
    private bool _factorchanged = false;

    /// <summary>
    /// Sum of the per-unit deviation scores from every UnitConsolidate call on this instance. Only
    /// the Score setter resets it.
    /// </summary>
    private double _score = 0;
    private string _item = "";

    #endregion

    #region Constructors


    /// <summary>
    /// Leaves the note empty, so the first Consolidate creates a new parameter record through
    /// SaveConParameter. That call needs Region, MgmRegion, Brand and Operator to be set first.
    /// </summary>
    public Consolidation()
    {
        _grouplist = null;
        _unitlist = null;
        _styles = null;
        _fixinShops = null;
        _conShops = null;
        _colors = null;
    }

    /// <summary>
    /// Reads every run parameter for an existing note at once, replacing all the field defaults.
    /// </summary>
    public Consolidation(string conTxnt)
    {
        _consolidationnote = conTxnt;
        LoadConParameter();
    }
    #endregion

    #region Public Properties
    public TalmetraMgmRegion MgmRegion
    {
        get
        {
            return _mgmregion;
        }
        set
        {
            _mgmregion = value;
        }
    }

    public TalmetraRegion Region
    {
        get
        {
            return _region;
        }

        set
        {
            _region = value;
        }
    }

    /// <summary>
    /// Assigning a style list marks the selection as new, so the next Consolidate on an existing
    /// note saves the parameters again before it loads data.
    /// </summary>
    public TalmetraStyle[] Styles
    {
        get
        {
            return _styles;
        }
        set
        {
            _styles = value;
            _allstyle = false;
            _newstyle = true;
        }
    }

    public TalmetraColor[] Colors
    {
        get
        {
            return _colors;
        }
        set
        {
            _colors = value;
            _allstyle = false;
            _newstyle = true;
        }
    }

    public TalmetraUser Operator
    {
        get
        {
            return _operator;
        }

        set
        {
            _operator = value;
        }
    }

    public ConsolidationGroup Level
    {
        get
        {
            return _grouplevel;
        }
        set
        {
            _grouplevel = value;
        }
    }

    public ConsolidationUnit Unit
    {
        get
        {
            return _unit;
        }
        set
        {
            _unit = value;
        }
    }

    public TalmetraBrand Brand
    {
        get
        {
            return _brand;
        }

        set
        {
            _brand = value;
            _allstyle = true;
        }
    }



    /// <summary>
    /// The setter reads indexes 0 to 3 of the given array, so an array with fewer than four entries
    /// throws IndexOutOfRangeException before _sortstring is complete.
    /// </summary>
    public SortItem[] SortBy
    {
        get
        {
            return _sortby;
        }
        set
        {
            _sortby = value;
            _sortstring = "";
            // The sort string is rebuilt from the given entries, each as "field direction"
            // separated by commas.
            for (int i = 0; i < 4; i++)
            {
                _sortstring = _sortstring + _sortby[i].SortString + " " + _sortby[i].Direction;
                if (i < 3) _sortstring += ",";
            }
        }
    }

    /// <summary>
    /// Besides storing the list, the setter rebuilds the fix-in subset from scratch. _fixinshop
    /// ends up true only when this list holds at least one FixIn shop.
    /// </summary>
    public ConShop[] ConToShops
    {
        get
        {
            return _conShops;
        }
        set
        {
            _conShops = value;
            // The fix-in shops of an earlier list are dropped, so only this list's fix-in shops
            // count.
            _newshop = true;
            _fixinshop = false;
            _fixinShops = null;
            List<ConShop> list = new List<ConShop>(); 

            if (_conShops != null)
            {
                for (int i = 0; i < _conShops.Length; i++)
                {
                    if (_conShops[i].ShopType == ConShopActionType.FixIn)
                    {
                        list.Add(_conShops[i]);
                    }
                }
                if (list.Count>0)
                {
                    // _fixinShops was cleared a few lines above, so this test always passes and a
                    // fresh array of the exact fix-in count is allocated.
                    if (_fixinShops == null)
                    {
                        _fixinShops = new ConShop[list.Count];
                    }
                    list.CopyTo(_fixinShops, 0);
                    _fixinshop = true;
                }



            }
        }
    }



    /// <summary>
    /// Read-only: it changes only through the SortBy setter or LoadConParameter.
    /// </summary>
    public string SortString
    {
        get
        {
            return _sortstring;
        }
    }

    /// <summary>
    /// Setting this flag does not touch the _fixinShops array, which SortStockDT reads when the
    /// flag is true.
    /// </summary>
    public bool FixInShops
    {
        get
        {
            return _fixinshop;
        }
        set
        {
            _fixinshop = value;
        }
    }

    /// <summary>
    /// Caps how many times one Conunit may send (its SendCount) in TryTransfer and TryTransferOut.
    /// Rebalance raises the cap by one for the length of its call.
    /// </summary>
    public int MaxTransferOutShops
    {
        get
        {
            return _oneton;
        }
        set
        {
            _oneton = value;
        }
    }

    public ConsolidationType ActionType
    {
        get
        {
            return _actiontype;
        }
        set
        {
            _actiontype = value;

        }
    }

    /// <summary>
    /// Assigning a note reloads every parameter from the database, so values set on properties
    /// earlier are overwritten. Set the note first and other properties afterwards.
    /// </summary>
    public string ConsolidationNote
    {
        get
        {
            return _consolidationnote;
        }


        set
        {
            _consolidationnote = value;
            LoadConParameter();
        }
    }

    public int BoundaryPercent
    {
        get
        {
            return _boundarypercent;
        }
        set
        {
            _boundarypercent = value;
        }
    }

    public int BalancePercent
    {
        get
        {
            return _balancepercent;
        }
        set
        {
            _balancepercent = value;
        }
    }

    /// <summary>
    /// The four factor setters all raise _factorchanged, which forces a parameter save in
    /// Consolidate for an existing note.
    /// </summary>
    public int ITOCFactor
    {
        get
        {
            return _itocfactor;
        }
        set
        {
            _itocfactor = value;
            _factorchanged = true;
        }
    }

    public float MinqFactor
    {
        get
        {
            return _minqfactor;
        }
        set
        {
            _minqfactor = value;
            _factorchanged = true;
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
            _factorchanged = true;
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
            _factorchanged = true;
        }
    }

    public int CleanQty
    {
        get
        {
            return _cleanQty;
        }
        set
        {
            _cleanQty = value;
        }
    }

    /// <summary>
    /// Zero is stored as 100, meaning every unit is in range. Any assignment also sets the balance
    /// percent to 100, so Auto mode then chooses Rebalance only when the boundary reaches the full
    /// unit count or is 0.
    /// </summary>
    public int ConShopsPercent
    {
        get
        {
            return _conShopsPercent;
        }
        set
        {
            if(value!=0)
                _conShopsPercent = value;
            else
                _conShopsPercent = 100;
            _balancepercent = 100;
        }
    }

    /// <summary>
    /// Big and small percents stay -1 unless set directly or derived in LoadConParameter. At -1,
    /// BuildConUnit leaves the Conunit defaults in place.
    /// </summary>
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

    /// <summary>
    /// Accumulated by UnitConsolidate. See the running maximum there.
    /// </summary>
    public double Score
    {
        get
        {
            return _score;
        }
        set
        {
            _score = value;
        }
    }

    /// <summary>
    /// Item code passed only to the by-item save procedures.
    /// </summary>
    public string Item
    {
        get
        {
            return _item;
        }
        set
        {
            _item = value;
        }
    }
    #endregion


    #region Public Methods

    /// <summary>
    /// Runs the whole pipeline for the current note and returns the shared data set, whose Action
    /// table holds the planned transfers and whose Stock.ConOnhand holds the stock after them.
    /// </summary>
    public ConsolidationDS Consolidate()
    {

        // An empty note means no parameter record exists yet. SaveConParameter creates one and
        // stores the returned key in _consolidationnote, and LoadConParameter reads it back so the
        // fields match what was stored.
        if (_consolidationnote == "")
        {
            SaveConParameter();
            LoadConParameter();
        }
        else
        {
            // For an existing note, parameters are written again only when a selection list exists
            // and something changed since the last save; otherwise the stored record is used as it
            // is.
            if (_styles != null || _conShops != null || _colors != null || _factorchanged)
            {
                if (_newstyle || _newshop || _factorchanged)
                {
                    SaveConParameter();
                    _newstyle = false;
                    _newshop = false;
                }

            }
        }

        // The order matters. SortStockDT needs the Stock rows, ConStock needs the UnitSort rows
        // and _unitlist that SortStockDT builds, EffectiveAction needs the Action rows that
        // ConStock produced, and Save writes Index from UnitSort.
        LoadData();
        SortStockDT();
        ConStock(this.Level);
        EffectiveAction();
        Save();
        return _cds;
    }

    /// <summary>
    /// Replaces the in-memory Action table content with the stored result for the current note and
    /// returns it. No calculation is run.
    /// </summary>
    public ConsolidationDS.ActionDataTable GetConsolidateResult()
    {
        SqlParameter[] parms = new SqlParameter[] { 
            new SqlParameter("@pcTxnt", typeof(string))};
        parms[0].Value = _consolidationnote;
        DBClient.FillData(_cds, "Aspx_LoadConResult", parms, "Action");
        return _cds.Action;
    }

    /// <summary>
    /// Commits the stored plan for this note. MgmRegion, Region and Brand must be set, and
    /// isCleanMinq is sent as 1 or 0.
    /// </summary>
    public void ConfirmConsolidation(bool isCleanMinq, string cleanBy)
    {
        SqlParameter[] parms = new SqlParameter[] { 
            new SqlParameter("@alregn",SqlDbType.Char,1),
            new SqlParameter("@region",SqlDbType.Char,5),
            new SqlParameter("@brand",SqlDbType.Char,3),
            new SqlParameter("@cTxnt",SqlDbType.Char,12),
            new SqlParameter("@nCleanMinq", SqlDbType.Int),
            new SqlParameter("@cCleanBy", SqlDbType.VarChar, 5)
        };
        parms[0].Value = _mgmregion.Id;
        parms[1].Value = _region.Id;
        parms[2].Value = _brand.Id;
        parms[3].Value = _consolidationnote;
        parms[4].Value = isCleanMinq ? 1 : 0;
        parms[5].Value = cleanBy;
        DBClient.NonQuery("Aspx_ConfirmConsolidation", parms);
    }
    #endregion


    #region Private Methods

    /// <summary>
    /// Fills the Stock table of the shared data set with the stock rows stored for the current
    /// note.
    /// </summary>
    private void LoadData()
    {
        SqlParameter[] parms = new SqlParameter[1];
        parms[0] = new SqlParameter();
        parms[0].SqlDbType = SqlDbType.Char;
        parms[0].Size = 12;
        parms[0].ParameterName = "@pcTxnt";
        parms[0].Direction = ParameterDirection.Input;
        parms[0].Value = _consolidationnote;
        DBClient.FillData(_cds, "Aspx_LoadConData", parms, "Stock");
    }

    /// <summary>
    /// Aggregates Stock rows into one UnitSort row per shop and unit, collects the distinct units
    /// into _unitlist, and assigns each UnitSort row its Sequence rank from the configured sort.
    /// </summary>
    private void SortStockDT()
    {
        string shop;
        string style = "";
        string color = "";
        string size = "";
        string sku = "";
        int unitcount = 0;
        bool found = false;
        // Every stock row can add at most one unit, so the row count is an upper bound for this
        // scratch array. unitcount tracks how many entries are filled.
        BasicUnit[] units = new BasicUnit[_cds.Stock.Rows.Count];
        foreach (ConsolidationDS.StockRow row in _cds.Stock.Rows)
        {

            shop = row.Shop;
            style = row.Style;
            // The key depends on the unit. Color blanks the size, Style blanks both color and
            // size, and SKU keeps all three and also records the SKU.
            switch (this.Unit)
            {
                case ConsolidationUnit.Color:
                    color = row.Color;
                    size = "";
                    break;
                case ConsolidationUnit.Style:
                    color = "";
                    size = "";
                    break;
                case ConsolidationUnit.SKU:
                    color = row.Color;
                    size = row.Size;
                    sku = row.SKU;
                    break;
            }

            // Rows with the same shop, style, color and size fold into one UnitSort row. For
            // example, in Color mode two size rows of one shop and colour with sales 3 and 4 give
            // one row with SalesQty 7.
            ConsolidationDS.UnitSortRow unitsortrow = _cds.UnitSort.FindByShopStyleColorSize(shop, style, color, size);

            if (unitsortrow == null)
            {
                unitsortrow = _cds.UnitSort.NewUnitSortRow();
                unitsortrow.ShopLevel = row.ShopLevel;
                unitsortrow.Shop = shop;
                unitsortrow.Style = style;
                unitsortrow.Color = color;
                unitsortrow.Size = size;
                unitsortrow.SKU = sku;
                unitsortrow.SalesQty = 0;
                unitsortrow.SalesDays = 0;
                unitsortrow.Onhand = 0;
                // TotalAmount is copied from the first stock row that creates the unit row.
                // ItemAmount, SalesQty and Onhand are summed over all of its rows.
                unitsortrow.TotalAmount = row.TotalAmount;
                _cds.UnitSort.Rows.Add(unitsortrow);
            }


            unitsortrow.SalesQty += row.SalesQty;
            unitsortrow.Onhand += row.Onhand;
            unitsortrow.ItemAmount += row.ItemAmount;
            // SalesDays keeps the largest value among the folded rows instead of a sum.
            if (row.SalesDays > unitsortrow.SalesDays) unitsortrow.SalesDays = row.SalesDays;
            found = false;


            // Linear search over the units found so far, using the same key fields as the unit
            // mode. Each distinct style, colour or SKU is listed once, however many shops hold it.
            for (int i = 0; i < unitcount; i++)
            {
                if (Unit == ConsolidationUnit.SKU)
                {
                    if (units[i].SKU == row.SKU)
                    {
                        found = true;
                        break;
                    }
                }
                if (Unit == ConsolidationUnit.Color)
                {
                    if (units[i].Color == row.Color && units[i].Style == row.Style)
                    {
                        found = true;
                        break;
                    }
                }
                if (Unit == ConsolidationUnit.Style)
                {
                    if (units[i].Style == row.Style)
                    {
                        found = true;
                        break;
                    }
                }
            }
            if (!found)
            {
                if (Unit == ConsolidationUnit.SKU)
                {
                    units[unitcount].SKU = row.SKU;
                    units[unitcount].Size = row.Size;
                    units[unitcount].Color = row.Color;
                    units[unitcount].Style = row.Style;
                }
                if (Unit == ConsolidationUnit.Color)
                {
                    units[unitcount].Color = row.Color;
                    units[unitcount].Style = row.Style;
                }
                if (Unit == ConsolidationUnit.Style)
                {
                    units[unitcount].Style = row.Style;
                }
                unitcount++;

            }
        }
        // Trims the scratch array to the units actually found; ConStock loops over this list.
        _unitlist = new BasicUnit[unitcount];
        for (int i = 0; i < unitcount; i++)
        {
            _unitlist[i] = units[i];
        }
        // The sort runs over all UnitSort rows across all shops, so cur below is a global rank.
        // For example, the highest-selling shop-unit row gets Sequence 1 when no fix-in shops are
        // set.
        DataView dv = _cds.UnitSort.DefaultView;
        dv.Sort = this.SortString;
        string[] fixInshop;
        if (_fixinShops != null)
            fixInshop = new string[_fixinShops.Length];
        else
            fixInshop = null;

        // Shop names are copied in list order, because a fix-in shop's position in this array
        // becomes its Sequence.
        if (_fixinshop)
        {
            for (int i = 0; i < _fixinShops.Length; i++)
            {
                fixInshop[i] = _fixinShops[i].Shop;
            }


        }


        int cur = 1;
        int location = 0;
        bool infix;
        int j;
        foreach (DataRowView singleRow in dv)
        {

            ConsolidationDS.UnitSortRow uni = (ConsolidationDS.UnitSortRow)singleRow.Row;
            infix = true;//生成序列是不包括 | 后面的商店
            if (_fixinshop)
            {
                infix = false;
                shop = uni.Shop;
                for (j = 0; j < fixInshop.Length; j++)
                {
                    if (shop == fixInshop[j])
                    {
                        infix = true;
                        location = j;
                        break;
                    }
                }
            }

            
            // A fix-in shop gets its list position and any other shop gets 1000000 plus its rank.
            // With fix-in list [A, B], a row of B gets 1, and a non-fix row ranked 5th gets
            // 1000005. cur advances for every row in both cases.
            if (_fixinshop)
            {
                if (infix)
                    uni.Sequence = location;
                else
                    uni.Sequence = _outsequence+cur;
            }
            else
                uni.Sequence = cur;
            cur += 1;
        }

    }
    /// <summary>
    /// Makes a working copy of UnitSort whose ShopLevel holds the effective group key, then
    /// consolidates every pair of group and unit. _cds.UnitSort itself keeps the original levels.
    /// </summary>
    private void ConStock(ConsolidationGroup conGroup)
    {
        ConsolidationDS.UnitSortDataTable unitsortdt = new ConsolidationDS.UnitSortDataTable();

        // UnitSort has no more rows than Stock, because each UnitSort row folds at least one stock
        // row. That makes the Stock count enough room for the distinct group keys.
        _grouplist = new string[_cds.Stock.Rows.Count];
        ConsolidationDS.UnitSortRow newrow;
        string groupcur;
        int groupcount = 0;
        bool found;
        foreach (ConsolidationDS.UnitSortRow row in _cds.UnitSort.Rows)
        {
            groupcur = MakeEffectGroup(conGroup, row.ShopLevel);
            found = false;
            for (int i = 0; i < groupcount; i++)
            {
                if (_grouplist[i] == groupcur)
                {
                    found = true;
                    break;
                }

            }
            // Each distinct group key is recorded once, in first-seen order.
            if (!found) _grouplist[groupcount++] = groupcur;

            newrow = unitsortdt.NewUnitSortRow();
            newrow.Shop = row.Shop;
            newrow.ShopLevel = groupcur;
            newrow.Style = row.Style;
            newrow.Color = row.Color;
            newrow.Size = row.Size;
            newrow.SKU = row.SKU;
            newrow.SalesQty = row.SalesQty;
            newrow.Onhand = row.Onhand;
            newrow.SalesDays = row.SalesDays;
            newrow.ItemAmount = row.ItemAmount;
            newrow.TotalAmount = row.TotalAmount;
            newrow.Sequence = row.Sequence;
            unitsortdt.AddUnitSortRow(newrow);

        }
        // Every group is paired with every unit. Pairs with no matching rows produce an empty
        // Conunit array and return at once in UnitConsolidate.
        for (int i = 0; i < groupcount; i++)
        {
            for (int j = 0; j < _unitlist.Length; j++)
            {
                UnitConsolidate(ref unitsortdt, _grouplist[i], _unitlist[j]);
            }
        }
    }

    /// <summary>
    /// Applies each planned transfer to ConOnhand: the sending shop's row loses the quantity and
    /// the receiving shop's row gains it.
    /// </summary>
    private void EffectiveAction()
    {
        foreach (DataRow row in _cds.Action.Rows)
        {
            ConsolidationDS.ActionRow actionrow = (ConsolidationDS.ActionRow)row;
            ConsolidationDS.StockRow toRow;
            // The sending shop is looked up by shop and SKU. The plan only moves stock a shop
            // holds, so its row is expected to exist.
            ConsolidationDS.StockRow fromRow = _cds.Stock.FindByShopSKU(actionrow.FromShop, actionrow.SKU);
            fromRow.ConOnhand = fromRow.ConOnhand - actionrow.Qty;

            toRow = _cds.Stock.FindByShopSKU(actionrow.ToShop, actionrow.SKU);

            // A receiving shop without a row for this SKU gets a new one with zero stock. Its
            // ShopLevel comes from the first UnitSort row of that shop, and its style, colour and
            // size come from the first stock row of the same SKU.
            if (toRow == null)
            {
                ConsolidationDS.UnitSortRow[] unit = (ConsolidationDS.UnitSortRow[])_cds.UnitSort.Select("Shop='" + actionrow.ToShop + "'");
                toRow = _cds.Stock.NewStockRow();
                toRow.Shop = actionrow.ToShop;
                toRow.ShopLevel = unit[0].ShopLevel;
                ConsolidationDS.StockRow[] origion = (ConsolidationDS.StockRow[])_cds.Stock.Select("SKU='" + actionrow.SKU + "'");
                toRow.Style = origion[0].Style;
                toRow.Color = origion[0].Color;
                toRow.Size = origion[0].Size;
                toRow.Proposal = 0;
                toRow.ConOnhand = 0;
                toRow.Onhand = 0;
                toRow.SKU = actionrow.SKU;
                toRow.Onhand=0;
                _cds.Stock.AddStockRow(toRow);
            }
            // The quantity is added after any new row is created, so a newly created row ends with
            // ConOnhand equal to the transfer quantity.
            toRow.ConOnhand = toRow.ConOnhand + actionrow.Qty;

        }
    }

    /// <summary>
    /// Builds the group key from a dotted shop level by keeping the segments from the chosen
    /// level's position onward. For example, with level "N.S.M.R", City (position 1) gives "S.M.R"
    /// and Region (position 3) gives "R".
    /// </summary>
    private string MakeEffectGroup(ConsolidationGroup cg, string group)
    {
        // Unlimited returns an empty key, so every shop falls into one group.
        if (cg == ConsolidationGroup.Unlimited) return "";
        int gpos;
        switch (cg)
        {
            case ConsolidationGroup.Area:
                gpos = 0;
                break;
            case ConsolidationGroup.City:
                gpos = 1;
                break;
            case ConsolidationGroup.Market:
                gpos = 2;
                break;
            case ConsolidationGroup.Region:
                gpos = 3;
                break;
            default:
                gpos = 4;
                break;
        }

        string[] arr;
        // Empty segments are dropped before counting positions. A level with fewer segments than
        // the position yields an empty key, which is the same as Unlimited.
        arr = group.Split(new char[] { '.' }, StringSplitOptions.RemoveEmptyEntries);
        string effectArea = string.Empty;
        for (int i = gpos; i < arr.Length; i++)
        {
            if (i > gpos) effectArea += ".";
            effectArea += arr[i];
        }
        return effectArea;
    }

    /// <summary>
    /// Consolidates one unit within one group. It builds the shop units, finds the in-range
    /// boundary, runs the strategy for the action type, optionally clears small stock, and adds the
    /// unit's deviation to _score.
    /// </summary>
    private void UnitConsolidate(ref ConsolidationDS.UnitSortDataTable conDT, string group, BasicUnit conunit)
    {
        // Units come back ordered by Sequence, so index 0 is the best-ranked shop and the boundary
        // splits kept shops (lower indexes) from shops to be cleared.
        Conunit[] con = BuildConUnit(ref conDT, group, conunit);
        if (con.Length == 0) return;
        int boundary;

        // Units below the boundary index are in range. Rebalance's first two arguments are always
        // boundary - 1 and 0 for that range, and its last two give the units above it.
        boundary = FindInBoundary(ref con);

        switch (ActionType)
        {

            case ConsolidationType.Auto:
                if (_fixinShops == null)
                {
                    // Without fix-in shops, a boundary that covers at least the balance percent of
                    // units means rebalancing instead of clearing. The product is divided as
                    // integers: 7 units at 50 percent give 3, so a boundary of 3 or more
                    // rebalances.
                    if (boundary >= con.Length * _balancepercent / 100 || boundary == 0)
                        Rebalance(ref con, boundary - 1, 0, con.Length - 1, boundary);
                    else
                        Conshop(ref con, boundary);
                }
                else
                {
                    if (_fixinShops.Length == 0)
                    {
                        if (boundary >= con.Length * _balancepercent / 100 || boundary == 0)
                            Rebalance(ref con, boundary - 1, 0, con.Length - 1, boundary);
                        else
                            Conshop(ref con, boundary);
                    }
                    else
                    {
                        Conshop(ref con, boundary);
                    }
                }
                break;
            case ConsolidationType.Consolidation:
                // Consolidation mode clears shops unless at most one unit lies outside the
                // boundary; in that case it rebalances.
                if (boundary >= con.Length - 1)
                    Rebalance(ref con, boundary - 1, 0, con.Length - 1, boundary);
                else
                    Conshop(ref con, boundary);
                break;
            case ConsolidationType.Repair:
                Repair(ref con, boundary);
                break;
            default:
                // Default mode rebalances all units as one range, and the -1 arguments skip the
                // outward pass. With fix-in shops it keeps the fix-in range and pulls the others
                // into it.
                if (_fixinShops == null)
                    Rebalance(ref con, con.Length - 1, 0, -1, -1);
                else
                {
                    if (_fixinShops.Length == 0)
                        Rebalance(ref con, con.Length - 1, 0, -1, -1);
                    else
                        Rebalance(ref con, boundary - 1, 0, con.Length - 1, boundary);
                }
                break;
        }
        // The clean step runs only when a CleanQty was configured (not -1).
        if (this._cleanQty != -1)
        {
            this.UnitCleanStock(ref con);
        }

        double localscore = 0;


        // Per unit, tmp3 adds the weighted deviation of every SKU after the plan.
        for (int k = 0; k < con.Length; k++)
        {
            int sales, bill, onhand;
            double tmp1 = 0;

            double tmp3 = 0;
            double tmp2=0;
            for (int kk=0 ; kk < con[k].SKUCount ; kk++)
            {
                onhand = con[k].SKUStock.Values[kk].COnhand;
                sales = con[k].SKUStock.Values[kk].SalesQty;
                bill = con[k].SKUStock.Values[kk].Proposal;
                // A shortfall against sales counts ten times as much as an excess. For example,
                // onhand 2 against sales 5 adds 30, while onhand 8 adds 3. SKUs with no sales are
                // measured against the proposal instead.
                tmp1 = 0;
                tmp2 = 0;
                if (sales != 0) tmp1 = onhand - sales;
                else  tmp2 = onhand - bill;

                if (tmp1 < 0) tmp1 = (0 - tmp1) * 10;
                if (tmp2 < 0) tmp2 = 0 - tmp2;
                tmp3 += tmp1 + tmp2;

            }

            // localscore holds the largest unit score seen so far, and each unit adds the larger
            // of its own score and that maximum. Unit scores 5, 3 and 8 add 5, 5 and 8, a total of
            // 18.
            if (tmp3 >= localscore)
            {
                localscore = tmp3;
                _score += tmp3;
            }
            else
                _score += localscore;
            
        }
    }

    /// <summary>
    /// Moves units holding no more than CleanQty to the end, then clears them into the others with
    /// Conshop. This happens only when both sides are non-empty.
    /// </summary>
    private void UnitCleanStock(ref Conunit[] conunits)
    {
        ReSortConUnits(ref conunits, this.CleanQty);
        int boundary = FindCleanBoundary(ref conunits, this.CleanQty);
        if (boundary < conunits.Length && boundary > 0)
        {
            ReSetConUnitType(ref conunits);
            Conshop(ref conunits, boundary);

        }
    }

    /// <summary>
    /// Sets the types back to the configured per-shop values, which undoes the Keepsame marks that
    /// BuildConUnit put on the zero-proposal units it filled.
    /// </summary>
    private void ReSetConUnitType(ref Conunit[] conunits)
    {
        for (int i = 0; i < conunits.Length; i++)
        {
            conunits[i].ConUnitType = ConShopActionType.Free;
            SetConUnitType(ref conunits[i]);
        }
    }

    /// <summary>
    /// Stable partition: units with ConOnHandQty at or below cleanQty move to the end in their
    /// original order. With quantities [5,1,7,2] and cleanQty 2 the result is [5,7,1,2].
    /// </summary>
    private void ReSortConUnits(ref Conunit[] conunits, int cleanQty)
    {
        int top = 0;
        int bottom = conunits.Length - 1;

        while (top < conunits.Length)
        {
            // top does not advance after a move, because the next unit has shifted into that slot.
            if (conunits[top].ConOnHandQty <= cleanQty)
            {
                MoveToConUnitsBottom(ref conunits, top);
                bottom--;
            }
            else
            {
                top++;
            }

            // bottom counts the units not yet moved; once top passes it, only moved units remain
            // and the loop stops rather than cycling them again.
            if (top > bottom)
            {
                break;
            }
        }
    }

    /// <summary>
    /// Shifts every later unit one place down and puts the chosen unit last. This costs one pass
    /// over the tail for each move.
    /// </summary>
    private void MoveToConUnitsBottom(ref Conunit[] conunits, int cur)
    {
        Conunit tmp = conunits[cur];

        for (int i = cur; i < conunits.Length - 1; i++)
        {
            conunits[i] = conunits[i + 1];
        }

        conunits[conunits.Length - 1] = tmp;
    }

    /// <summary>
    /// Returns the first index whose quantity is at or below cleanQty, or the array length when
    /// there is none. It relies on ReSortConUnits having put every such unit at the end.
    /// </summary>
    private int FindCleanBoundary(ref Conunit[] conunits, int cleanQty)
    {
        int boundary = 0;

        int i = 0;
        while (i < conunits.Length)
        {
            if (conunits[i].ConOnHandQty <= cleanQty)
            {
                break;
            }
            i++;
        }

        boundary = i;

        return boundary;
    }

    /// <summary>
    /// Evens stock across the in-range units, indexes inTo to inFrom. When outFrom and outTo are
    /// not -1, it first pushes the units from outFrom down to outTo into that range.
    /// </summary>
    private void Rebalance(ref Conunit[] conunits, int inFrom, int inTo, int outFrom, int outTo)
    {
        Conlocation location;
        ConActionUnit actionunit;
        int from, to;

        // MaxTransferOutShops reads _oneton, so this raises the cap by one for every search made
        // during the call. The saved value is put back at the end.
        int save = this._oneton;
        this._oneton = MaxTransferOutShops + 1;
        //Rebalance不用考虑ONETON问题
        if (outFrom != -1 && outTo != -1)
        {
            // Outside units are handled from the highest index down, each with FitOut, searching
            // the range from inFrom downward. Here the found in-range unit is the instance
            // Transfer runs on, with the outside unit passed by reference.
            for (int i = outFrom; i >= outTo; i--)
            {
                from = inFrom;
                to = inTo;
                location = TryTransferOut(ref conunits, i, from, to, TransferOutType.FitOut, inFrom, inTo);
                if (location.Location >= 0)
                {
                    actionunit = conunits[location.Location].Transfer(ref conunits[i], location.OutType);
                    AddAction(actionunit);
                }
            }
        }

        // Zero-out pass: each in-range unit i searches the other in-range units from i-1 downward,
        // wrapping from inTo to inFrom and stopping when it returns to i. Unlike the FitOut pass,
        // i is the instance Transfer runs on.
        for (int i = inTo; i <= inFrom; i++)
        {
            //平衡存货量为零的店
            from = i - 1;
            to = i + 1;
            if (from == -1) from = inFrom;
            if (to > inFrom) to = inTo;
            location = TryTransferOut(ref conunits, i, from, i, TransferOutType.ZeroOut, inFrom, inTo);
            if (location.Location >= 0)
            {
                actionunit = conunits[i].Transfer(ref conunits[location.Location], location.OutType);
                AddAction(actionunit);
            }
        }
        // Four rounds, each a Balance pass followed by a FitOut pass over the range. Each round
        // starts from the stock the previous round left.
        for (int turn = 0; turn < 4; turn++)
        {
            for (int i = inTo; i <= inFrom; i++)
            {
                from = i - 1;
                to = i + 1;
                if (from == -1) from = inFrom;
                if (to > inFrom) to = inTo;
                location = TryTransferOut(ref conunits, i, from, i, TransferOutType.Balance, inFrom, inTo);
                if (location.Location >= 0)
                {
                    actionunit = conunits[i].Transfer(ref conunits[location.Location], location.OutType);
                    AddAction(actionunit);
                }
            }

            for (int i = inTo; i <= inFrom; i++)
            {
                from = i - 1;
                to = i + 1;
                if (from == -1) from = inFrom;
                if (to > inFrom) to = inTo;
                location = TryTransferOut(ref conunits, i, from, i, TransferOutType.FitOut, inFrom, inTo);
                if (location.Location >= 0)
                {
                    actionunit = conunits[location.Location].Transfer(ref conunits[i], location.OutType);
                    AddAction(actionunit);
                }
            }

        }
        // Last zero-out pass. The search runs for every unit, but the transfer is skipped for
        // units flagged ProposalZero.
        for (int i = inTo; i <= inFrom; i++)
        {
            from = i - 1;
            to = i + 1;
            if (from == -1) from = inFrom;
            if (to > inFrom) to = inTo;
            location = TryTransferOut(ref conunits, i, from, i, TransferOutType.ZeroOut, inFrom, inTo);
            if (!conunits[i].ProposalZero)
            {
                if (location.Location >= 0)
                {
                    actionunit = conunits[i].Transfer(ref conunits[location.Location], location.OutType);
                    AddAction(actionunit);
                
                }
            }
        }
        this._oneton = save;
            
    }

    /// <summary>
    /// Runs RepairShop for each in-range index in turn. Senders are searched from the last unit
    /// down to the boundary.
    /// </summary>
    private void Repair(ref Conunit[] conunits, int boundary)
    {
        int from = 0;
        while (from < boundary)
        {
            RepairShop(ref conunits, from, boundary);
            from += 1;
        }

    }

    /// <summary>
    /// Clears the units at or above the boundary into the units below it in three phases: in-range
    /// units pull from the outside units, the remaining outside units push into in-range units, and
    /// the range is rebalanced.
    /// </summary>
    private void Conshop(ref Conunit[] conunits, int boundary)
    {
        int from = 0;
        int clear = conunits.Length - 1;
        // After each receiver is served, clear moves down to the last non-empty unit at or above
        // the boundary, so later receivers do not search units that are already empty.
        while (from < boundary)
        {
            TransferFrom(ref conunits, from, clear, boundary);
            clear = NewFrom(ref conunits, clear, boundary);
            from += 1;
        }
        bool isempty;
        int toempty = boundary;
        // toempty walks from the boundary up to the last non-empty unit. A unit is retried as long
        // as TransferTo moves something and it is not yet empty.
        while (toempty <= clear)
        {
            isempty = TransferTo(ref conunits, boundary, toempty);
            // The loop moves to the next unit once this one is empty, or when a transfer moved no
            // SKU or found no receiver. Otherwise it tries the same unit again.
            if (conunits[toempty].Empty||!isempty) toempty += 1;
        }

        // The final rebalance covers only the kept range and has no outward pass.
        Rebalance(ref conunits, boundary - 1, 0, -1, -1);

    }

    /// <summary>
    /// Keeps pulling into the receiver at index to until it reports Enough or TryTransfer finds no
    /// sender that improves its index. Senders lie between from and boundary.
    /// </summary>
    private void TransferFrom(ref Conunit[] conunits, int to, int from, int boundary)
    {
        while (!conunits[to].Enough)
        {
            // The search covers only indexes at or above boundary, and boundary is at least 1
            // here, so a sender that is found always has Location > 0.
            Conlocation location = TryTransfer(ref conunits, to, from, boundary, true);
            if (location.Finished) return;
            if (location.Location > 0)
            {
                ConActionUnit actionunit = conunits[to].Transfer(ref conunits[location.Location], location.OutType);
                AddAction(actionunit);
            }
            else
            {
                to += 1;
                if (to >= boundary) return;
            }
        }
    }
    /// <summary>
    /// Sends the whole of unit clear to the in-range unit with the lowest resulting index. It
    /// returns true only when such a unit exists and at least one SKU moved.
    /// </summary>
    private bool TransferTo(ref Conunit[] conunits, int boundary, int clear)
    {
        Conlocation location;
        ConActionUnit actionunit;
        bool Tosame=true;// 只有装不下的时候才会转移模式
        location = TryTransferTo(ref conunits, boundary, clear);
        if (location.Location >=0)
        {
            actionunit = conunits[location.Location].Transfer(ref conunits[clear], location.OutType);
            // An empty transfer still counts against the sender's SendCount, and the false result
            // makes Conshop move on to the next unit.
            if (actionunit.TransferSku.Count == 0)
            {
                conunits[clear].SendCount += 1;
                Tosame = false;
            }
            AddAction(actionunit);
        }
        return Tosame && location.Location >= 0;
    }

    /// <summary>
    /// Same loop as TransferFrom, but senders are searched from the last unit down to the boundary,
    /// and a sender is accepted when the combined index of both units improves.
    /// </summary>
    private void RepairShop(ref Conunit[] conunits, int to, int boundary)
    {
        while (!conunits[to].Enough)
        {
            Conlocation location = TryTransfer(ref conunits, to, conunits.Length - 1, boundary, false);
            if (location.Finished) return;
            if (location.Location > 0)
            {
                ConActionUnit actionunit = conunits[to].Transfer(ref conunits[location.Location], location.OutType);
                AddAction(actionunit);
            }
            else
            {
                to += 1;
                if (to >= boundary) return;
            }
        }

    }

    /// <summary>
    /// Returns the highest index at or below from, and at or above boundary, whose unit is not
    /// empty. If all of them are empty, from is returned unchanged.
    /// </summary>
    private int NewFrom(ref Conunit[] conunits, int from, int boundary)
    {
        int newpos = from;

        for (int i = from; i >= boundary; i--)
        {
            if (!conunits[i].Empty)
            {
                newpos = i;
                break;
            }
        }
        return newpos;
    }    


    #endregion
    #region Calculate External Methods
    /// <summary>
    /// Builds one Conunit per shop row of this unit and group, ordered by Sequence, loads each with
    /// the shop's SKU stock, sets shop types, and fills zero-proposal units from other units before
    /// any boundary is computed.
    /// </summary>
    private Conunit[] BuildConUnit(ref ConsolidationDS.UnitSortDataTable conDT, string group, BasicUnit conunit)
    {
        Conunit[] con;
        string filter = "";
        string sortby;
        Conlocation location;

        switch (Unit)
        {
            case ConsolidationUnit.Style:
                filter = "Style='" + conunit.Style + "'";
                break;
            case ConsolidationUnit.Color:
                filter = "Style='" + conunit.Style + "' and Color='" + conunit.Color + "'";
                break;
            default:
                filter = "SKU='" + conunit.SKU + "'";
                break;
        }

        // The group key was written into ShopLevel by ConStock, so this filter keeps only shops of
        // one effective group.
        filter += " and ShopLevel='" + group + "'";
        sortby = "Sequence asc";
        ConsolidationDS.UnitSortRow[] rows;
        // Sorting by Sequence makes the array order follow the global rank, with fix-in shops
        // first when they are set.
        rows = (ConsolidationDS.UnitSortRow[])conDT.Select(filter, sortby);
        con = new Conunit[rows.Length];
        string filterstring = "";
        for (int i = 0; i < rows.Length; i++)
        {
            filterstring = "Shop='" + rows[i].Shop + "' and ";

            switch (Unit)
            {
                case ConsolidationUnit.Style:
                    filterstring += "Style='" + rows[i].Style + "'";
                    break;
                case ConsolidationUnit.Color:
                    filterstring += "Style='" + rows[i].Style + "' and Color='" + rows[i].Color + "'";
                    break;
                default:
                    filterstring += "SKU='" + rows[i].SKU + "'";
                    break;

            }
            sortby = "SKU asc";
            // Stock rows for this shop and unit are added in SKU order.
            ConsolidationDS.StockRow[] stockrows = (ConsolidationDS.StockRow[])_cds.Stock.Select(filterstring, sortby);

            // Factors left at -1 keep the Conunit defaults.
            con[i] = new Conunit(this.Unit, rows[i].Shop, rows[i].Sequence);
            if (_overfactor != -1) con[i].OverFactor = _overfactor;
            if (_shortfactor != -1) con[i].ShortFactor = _shortfactor;
            if (_bigPercent != -1) con[i].BigPercent = _bigPercent;
            if (_smallPercent != -1) con[i].SmallPercent = _smallPercent;

            for (int j = 0; j < stockrows.Length; j++)
            {
                float avg;
                float itemPercent;
                // Daily sales are scaled by 100. For example, 7 sold over 2 days gives 350. With
                // no sales days, the raw quantity times 100 is used.
                if (stockrows[j].SalesDays > 0)
                {
                    avg = stockrows[j].SalesQty * 100 / stockrows[j].SalesDays;
                }
                else
                {
                    avg = stockrows[j].SalesQty * 100;
                }
                // The item's share of the total amount in percent, so 30 out of 120 gives 25. A
                // zero total falls back to ItemAmount times 100.
                if (stockrows[j].TotalAmount > 0)
                {
                    itemPercent = (float)(stockrows[j].ItemAmount * 100 / stockrows[j].TotalAmount);
                }
                else
                {
                    itemPercent = (float)(stockrows[j].ItemAmount * 100);
                }
                con[i].Add(stockrows[j].SKU, stockrows[j].Onhand, stockrows[j].ConOnhand, stockrows[j].Proposal, avg, itemPercent, stockrows[j].SalesQty);

            }
        }

        // firstShop becomes false once any unit has a non-zero proposal.
        bool firstShop = true;// 打破0库存的指标值
        int oldShop = 0;
        for (int i = 0; i < con.Length; i++)
        {
            SetConUnitType(ref con[i]);
            if (firstShop && (!con[i].ProposalZero))
            {
                firstShop = false;
                oldShop = i;
            }     
        }

        // When some unit has a proposal, each zero-proposal unit receives a full transfer from the
        // best-scoring other unit and is then marked Keepsame. When no unit has one, all units are
        // marked Keepsame instead.
        if (!firstShop)
        {
            for (int i = 0; i < con.Length; i++)
            {
                if (con[i].ProposalZero)
                {
                    int from = i - 1;
                    int to = i + 1;
                    if (from == -1) from = con.Length - 1;
                    if (to > con.Length - 1) to = 0;
                    // The search wraps over the whole array: candidates start at i-1 and continue
                    // down through 0 to the last index. It stops on reaching i+1, so with five
                    // units and i = 2 it checks 1, 0 and 4.
                    location = TryTransferOut_test(ref con, i, from, to, TransferOutType.All, con.Length - 1, 0);
                    if (location.Location >= 0)
                    {
                        ConActionUnit actionunit1;
                        actionunit1 = con[location.Location].Transfer(ref con[i], TransferOutType.All);
                        AddAction(actionunit1);
                        con[i].ConUnitType = ConShopActionType.Keepsame;
                    }
                }
            }
        }
        else
        {
            for (int i = 0; i < con.Length; i++)
            {
                con[i].ConUnitType = ConShopActionType.Keepsame;
            }
        }

        return con;
    }

    /// <summary>
    /// The first configured shop whose trimmed name matches supplies the type. Shops not in the
    /// list, or runs without a list, get Free.
    /// </summary>
    private void SetConUnitType(ref Conunit conunit)
    {

        ConShopActionType actiontype = ConShopActionType.Free;
        if (_conShops != null)
        {
            for (int j = 0; j < _conShops.Length; j++)
            {
                if (_conShops[j].Shop.Trim()==conunit.Shop.Trim())
                {
                    actiontype = _conShops[j].ShopType;
                    break;
                }

            }
        }
        conunit.ConUnitType = actiontype;
    }
    /// <summary>
    /// Decides how many leading units stay in range, using one of three rules: the fix-in sequence
    /// offset, a fixed percentage, or the zero-SKU share of the pooled units.
    /// </summary>
    private int FindInBoundary(ref Conunit[] conunits)
    {
        int boundary = 0;

        // The first unit with a sequence above the offset is the first non-fix-in shop. If every
        // unit is fix-in, none qualifies and the boundary stays 0.
        if (_fixinshop)
        {
            for (int i = 0; i < conunits.Length; i++)
            {
                if (conunits[i].Sequence > _outsequence)
                {
                    boundary = i;
                    break;
                }
            }
            return boundary;
        }
        // The percentage rounds half away from zero: 7 units at 50 percent gives 3.5, which
        // becomes 4.
        if (_conShopsPercent != -1)
        {
            boundary = Convert.ToInt32(Math.Round(Convert.ToDecimal(conunits.Length * _conShopsPercent) / 100, MidpointRounding.AwayFromZero));
            return boundary;
        }


        // Pools all units into one with the Conunit + operator, then removes units from the front
        // while the pool's ZeroSkuPercent stays below the boundary percent. The number removed is
        // the boundary. This needs at least one unit, which UnitConsolidate guarantees.
        Conunit inAllConunit = new Conunit(conunits[0].UnitType, conunits[0].Shop, 0);

        for (int i = 0; i < conunits.Length; i++)
        {
            inAllConunit += conunits[i];
        }

        int pos = 0;
        // If the share never reaches the percent, every unit is removed and the boundary equals
        // the unit count.
        while (inAllConunit.ConIndex.ZeroSkuPercent < _boundarypercent)
        {
            inAllConunit -= conunits[pos++];
            if (pos >= conunits.Length)
            {
                break;
            }
        }
        boundary = pos;

        return boundary;
    }
    /// <summary>
    /// Finds the best sender for receiver to among the units from index from down to boundary.
    /// Empty or capped senders are skipped, and a sender is accepted only if the resulting index is
    /// lower than before. The lowest result wins.
    /// </summary>
    private Conlocation TryTransfer(ref Conunit[] conunits, int to, int from, int boundary, bool all)
    {
        float mintran = -1;
        float sum = 0;
        TransferOutType outtype = TransferOutType.FitIn;
        Conlocation location;
        Conindex[] indexs;
        float order=-1;

        location.Location = -1;
        location.OutType = TransferOutType.FitIn;
        location.Finished = true;
        for (int i = from; i >= boundary; i--)
        {
            if (!conunits[i].Empty && conunits[i].SendCount < MaxTransferOutShops)
            {
                // With all set, a sender one send short of the cap gives everything. With a cap of
                // 3, SendCount 0 or 1 uses FitIn and SendCount 2 uses All.
                if (all)
                {
                    if (conunits[i].SendCount < MaxTransferOutShops - 1)
                        outtype = TransferOutType.FitIn;
                    else
                        outtype = TransferOutType.All;
                }
                else
                {
                    outtype = TransferOutType.FitIn;
                }
                // With all set, only the receiver's index is compared; otherwise the sum of the
                // receiver's and sender's indexes is.
                if (all)
                    order = conunits[to].ConIndex.Index;
                else
                    order = conunits[to].ConIndex.Index + conunits[i].ConIndex.Index;
                indexs = conunits[to].Try(ref conunits[i], outtype);
                if (all)
                    sum = indexs[0].Index;
                else
                    sum = indexs[0].Index + indexs[1].Index;
                // Only strict improvements count. Finished stays true when no sender improves,
                // which ends the callers' loops.
                if (sum < order)
                {
                    if (mintran == -1 || mintran > sum)
                    {
                        location.Finished = false;
                        mintran = sum;
                        location.Location = i;
                        location.OutType = outtype;
                    }
                }
            }
        }
        return location;
    }
    /// <summary>
    /// Scores every in-range unit as receiver of all of unit clear and returns the lowest resulting
    /// index. Ties keep the lowest position, and -1 is returned only when the boundary is 0.
    /// </summary>
    private Conlocation TryTransferTo(ref Conunit[] conunits, int boundary, int clear)
    {
        float mintran = -1;
        TransferOutType outtype = TransferOutType.All;
        Conlocation location;
        Conindex[] indexs;

        location.Location = -1;
        location.OutType = TransferOutType.FitIn;
        location.Finished = true;
        // No improvement test is made, so some in-range unit is always chosen whenever one exists.
        for (int i = 0; i < boundary; i++)
        {
            outtype = TransferOutType.All;
            indexs = conunits[i].Try(ref conunits[clear], outtype);
            if (mintran == -1)
            {
                mintran = indexs[0].Index;
                location.Location = i;
                location.OutType = outtype;
            }
            if (mintran > indexs[0].Index)
            {
                mintran = indexs[0].Index;
                location.Location = i;
                location.OutType = outtype;
            }
        }


        return location;
    }
    /// <summary>
    /// Searches for the best partner of unit location by walking down from from, wrapping from
    /// toBounary to fromBounary, until the walk reaches to. The lowest combined index after a trial
    /// Try wins.
    /// </summary>
    private Conlocation TryTransferOut(ref Conunit[] conunits, int location, int from, int to, TransferOutType tranType, int fromBounary, int toBounary)
    {
        float mintran = -1;
        float order = -1, index;
        TransferOutType outtype = tranType;
        Conlocation resultlocation;
        Conindex[] indexs;
        resultlocation.Location = -1;
        resultlocation.OutType = tranType;
        resultlocation.Finished = true;
        // A negative start is clamped to 0.
        int checkto = from < 0 ? 0 : from;
        do
        {
            // 精华部分 转出、转入品数相加得到最大且小于原品数，否则不合格

            // checkto 转出单位的店次， location 转入单位的店次，
            if (checkto >= 0 && checkto != location && !conunits[checkto].Empty)
            {                
                // 原转出、转入单位的品数和
                if (outtype == TransferOutType.ZeroOut)
                    order = -1;
                else
                    order = conunits[checkto].ConIndex.Index + conunits[location].ConIndex.Index;
                // Finished becomes false as soon as any non-empty partner is seen, even if it is
                // then rejected or capped.
                resultlocation.Finished = false;
                if (conunits[checkto].SendCount < MaxTransferOutShops)
                {
                    // fitout         转出单位的补那些转入单位多的码数
                    // fitIn, zeroout 转入单位的补那些转出单位少的码数
                    if (outtype == TransferOutType.FitOut || outtype == TransferOutType.ZeroOut)
                        indexs = conunits[checkto].Try(ref conunits[location], outtype);
                    else
                        indexs = conunits[location].Try(ref conunits[checkto], outtype);
                    // 调整后品数之和
                    index = indexs[0].Index + indexs[1].Index;
                    // ZeroOut sets order to -1, so any partner is acceptable and only the minimum
                    // matters. The other types also require the sum to drop below the current
                    // combined index.
                    if ((index < order || order == -1) && (index < mintran || mintran == -1))
                    {
                        mintran = index;
                        resultlocation.Location = checkto;
                        resultlocation.OutType = outtype;
                    }
                }
                else
                {
                    order = 0;
                }
            }
            checkto -= 1;
            if (checkto < toBounary)
            {
                checkto = fromBounary; 
            }
        } while (checkto != to && checkto >= 0);
        return resultlocation;
    }

    /// <summary>
    /// Like TryTransferOut but used when filling zero-proposal units. Zero-proposal partners are
    /// skipped, there is no improvement test, and the score weights each index by its share of the
    /// sum.
    /// </summary>
    private Conlocation TryTransferOut_test(ref Conunit[] conunits, int location, int from, int to, TransferOutType tranType, int fromBounary, int toBounary)
    {
        float mintran = -1;
        float index;
        TransferOutType outtype = tranType;
        Conlocation resultlocation;
        Conindex[] indexs;
        resultlocation.Location = -1;
        resultlocation.OutType = tranType;
        resultlocation.Finished = true;
        int checkto = from < 0 ? 0 : from;
        do
        {

            if (checkto != location && !conunits[checkto].Empty && checkto >= 0 && (!conunits[checkto].ProposalZero))
            {
                resultlocation.Finished = false;
                if (conunits[checkto].SendCount < MaxTransferOutShops)
                {
                    indexs = conunits[checkto].Try(ref conunits[location], outtype);
                    // The score is (a² + b²) / (a + b) / 2. For indexes 3 and 1 that is 1.25, and
                    // for 2 and 2 it is 1. When both indexes are 0 the result is NaN; the first
                    // such partner is kept when nothing was chosen yet, and no later partner can
                    // replace it.
                    index = (indexs[0].Index * (indexs[0].Index / (indexs[0].Index + indexs[1].Index)) + indexs[1].Index * (indexs[1].Index / (indexs[0].Index + indexs[1].Index)))/2;

                    if ((index < mintran || mintran == -1))
                    {
                        mintran = index;
                        resultlocation.Location = checkto;
                        resultlocation.OutType = outtype;
                    }
                }
            }
            checkto -= 1;
            if (checkto < toBounary)
            {
                checkto = fromBounary;
            }
        } while (checkto != to);
        return resultlocation;
    }

    /// <summary>
    /// Records each SKU of a transfer with a positive quantity. SKUs with zero or less are dropped.
    /// </summary>
    private void AddAction(ConActionUnit actionUnit)
    {

        string fromShop;
        string toShop;

        fromShop = actionUnit.FromShop;
        toShop = actionUnit.ToShop;
        foreach (Conskuaction conskuaction in actionUnit.TransferSku.Values)
        {
            if (conskuaction.TransferQty > 0)
                AddSkuAction(fromShop, toShop, conskuaction.SKU, conskuaction.TransferQty);
        }
    }

    /// <summary>
    /// Adds a transfer of sendQty of one SKU from fromShop to toShop, netting it against moves
    /// already planned so no stock passes through an intermediate shop.
    /// </summary>
    private void AddSkuAction(string fromShop, string toShop, string sendSKU, int sendQty)
    {
        ConsolidationDS.ActionRow[] arows;
        string[] fromShops, fromShops1, toShops;
        int[] froms, fromsTo, tos;


        int qty_t1 = 0;
        int qty_t2 = 0;
        int tmp = 0;
        string sFilter;
        //创建fromShop到toShop的操作
        sFilter = "ToShop='" + fromShop + "' and SKU='" + sendSKU + "'";
        //查看有没有从其他商店到目标商店的action
        arows = (ConsolidationDS.ActionRow[])_cds.Action.Select(sFilter);
        // Incoming moves to fromShop are consumed first. Example: with A→B 3 planned, a new B→C 5
        // turns A→B into 0 (row deleted), adds 3 to A→C, and adds the remaining 2 as B→C.
        fromShops = new string[arows.Length];
        froms = new int[arows.Length];
        for (int i = 0; i < arows.Length; i++)
        {
            fromShops[i] = arows[i].FromShop;
            froms[i] = arows[i].Qty;
        }
        // tmp is the part of the new send not yet covered by earlier incoming stock.
        tmp = sendQty;
        for (int i = 0; i < arows.Length; i++)
        {
            if (tmp < froms[i])
                qty_t1 = tmp;
            else
                qty_t1 = froms[i];

            tmp -= qty_t1;
            froms[i] -= qty_t1;

            ModifyActionRow(fromShops[i], fromShop, sendSKU, froms[i], false);
            // Stock sent back to the shop it came from only cancels that much of the earlier row.
            if (fromShops[i] != toShop)
                ModifyActionRow(fromShops[i], toShop, sendSKU, qty_t1, true);
            if (tmp < 1) break;
        }

        // Only the part not covered by incoming moves becomes a direct fromShop→toShop row.
        if (tmp > 0)
            ModifyActionRow(fromShop, toShop, sendSKU, tmp, true);

        //至此保证形成的action链条不会重复，看sendsku有没有传到fromshop，如果传到了，看往哪里传，更改对应链条，
        //如果没有传到，看往哪里传，对应链条加上

        tmp = 0;
        // If toShop now receives this SKU and also sends it on, incoming quantities are rerouted
        // straight to the onward shops. Example: A→C 2 and C→D 3 become A→D 2 and C→D 1, and the
        // A→C row is deleted.
        sFilter = "ToShop='" + toShop + "' and SKU='" + sendSKU + "'";

        arows = (ConsolidationDS.ActionRow[])_cds.Action.Select(sFilter);
        if (arows.Length > 0)
        {
            //存从其他商店到toShop的action
            fromShops1 = new string[arows.Length];
            fromsTo = new int[arows.Length];

            for (int i = 0; i < arows.Length; i++)
            {
                fromShops1[i] = arows[i].FromShop;
                fromsTo[i] = arows[i].Qty;
                tmp += arows[i].Qty;
            }



            //存从toShop到其他商店的action

            sFilter = "FromShop='" + toShop + "' and SKU='" + sendSKU + "'";
            arows = (ConsolidationDS.ActionRow[])_cds.Action.Select(sFilter);
            toShops = new string[arows.Length];
            tos = new int[arows.Length];
            for (int i = 0; i < arows.Length; i++)
            {
                toShops[i] = arows[i].ToShop;
                tos[i] = arows[i].Qty;
            }


            qty_t1 = 0;
            int count = 0;
            // For each onward shop, count restarts at the first incoming row and advances one row
            // per step. Each step moves the smaller of what is left incoming, what that row holds
            // and what the onward move needs.
            for (int j = 0; j < toShops.Length; j++)
            {
                count = 0;
                while (tmp > 0 && tos[j] > 0)
                {
                    if (fromsTo[count] >= tmp)
                        qty_t1 = tmp;
                    else
                        qty_t1 = fromsTo[count];
                    if (qty_t1 > tos[j]) qty_t1 = tos[j];

                    tmp -= qty_t1;
                    fromsTo[count] -= qty_t1;
                    tos[j] -= qty_t1;
                    ModifyActionRow(fromShops1[count], toShops[j], sendSKU, qty_t1, true);
                    ModifyActionRow(fromShops1[count], toShop, sendSKU, fromsTo[count], false);
                    count += 1;
                    if (count >= fromShops1.Length) break;
                }
                // The onward move from toShop keeps only what was not rerouted, and a remainder of
                // 0 deletes it.
                ModifyActionRow(toShop, toShops[j], sendSKU, tos[j], false);
            }
        }

    }
    /// <summary>
    /// Rows are keyed by sending shop, receiving shop and SKU. Add increases an existing quantity,
    /// and otherwise the quantity is replaced.
    /// </summary>
    private void ModifyActionRow(string fromShop, string toShop, string sendSKU, int sendQty, bool add)
    {
        ConsolidationDS.ActionRow actionrow = _cds.Action.FindByFromShopToShopSKU(fromShop, toShop, sendSKU);
        // A zero quantity deletes the row whatever add says.
        if (sendQty == 0)
        {
            if (actionrow != null)
                actionrow.Delete();

        }
        else
        {
            if (actionrow == null)
            {
                ConsolidationDS.ActionRow newactionrow = _cds.Action.NewActionRow();
                newactionrow.FromShop = fromShop;
                newactionrow.ToShop = toShop;
                newactionrow.SKU = sendSKU;
                newactionrow.Qty = sendQty;
                _cds.Action.AddActionRow(newactionrow);
            }
            else
            {
                if (add)
                    actionrow.Qty += sendQty;
                else
                    actionrow.Qty = sendQty;
            }
        }

    }

    /// <summary>
    /// Persists a finished run. The parameters are saved, the Index table is rebuilt from UnitSort,
    /// Action and Index are stored as cache tables, and their ids are linked to the note.
    /// </summary>
    private void Save()
    {
        
        SaveConParameter();
        int i;
        // The table is cleared from the end so removal does not shift rows still to be visited.
        for (i = _cds.Index.Rows.Count - 1; i >= 0; i--)
        {
            _cds.Index.Rows.RemoveAt(i);
        }
        ConsolidationDS.IndexRow indexrow;
        foreach (ConsolidationDS.UnitSortRow row in _cds.UnitSort.Rows)
        {
            indexrow = _cds.Index.NewIndexRow();
            indexrow.Shop = row.Shop;
            // The index key joins style, colour and size with no separator. In Style mode the
            // colour and size parts are empty.
            indexrow.SKU = row.Style + row.Color + row.Size;
            indexrow.Index = row.Sequence;
            _cds.Index.AddIndexRow(indexrow);
        }
        // The returned ids let aspx_UpdateWhcond find the cached tables. The note passed with them
        // is the key the preceding SaveConParameter stored.
        int actidx = SystemFunction.SaveCacheTable(_cds.Action);
        int indidx = SystemFunction.SaveCacheTable(_cds.Index);



        SqlParameter[] parms = new SqlParameter[]
        {
              new SqlParameter("@pcConTxnt", SqlDbType.Char,12),
              new SqlParameter("@pnConaId", SqlDbType.Int),
              new SqlParameter("@pnCondId", SqlDbType.Int)
        };
        parms[0].Value = _consolidationnote;
        parms[1].Value = actidx;
        parms[2].Value = indidx;
        DBClient.NonQuery("aspx_UpdateWhcond", parms);
        SaveConParameter();
    }

    /// <summary>
    /// Reads the note's parameter record: the first table holds the scalar settings in its first
    /// row, and the next three tables list the styles, colours and shops. Values go through the
    /// setters, so their side effects apply.
    /// </summary>
    private void LoadConParameter()
    {
        SqlParameter[] parms = new SqlParameter[] { 
            new SqlParameter("@pcTxnt",SqlDbType.Char,12)
        };
        parms[0].Value = _consolidationnote;

        DataSet para = DBClient.GetDBData("Aspx_LoadConParameter", parms);

        // Assigning Brand sets _allstyle to true; the style and colour checks below set it again.
        this.MgmRegion = TalmetraMgmRegion.Home.GetMgmRegion(para.Tables[0].Rows[0]["chalrn"].ToString());
        this.Region = TalmetraRegion.Home.GetRegion(para.Tables[0].Rows[0]["chregn"].ToString());
        this.Brand = TalmetraBrand.Home.GetBrand(para.Tables[0].Rows[0]["chbran"].ToString());
        this.Level = GetGroup(para.Tables[0].Rows[0]["chlevl"].ToString());
        this.Unit = GetUnit(para.Tables[0].Rows[0]["chunit"].ToString());
        this.MaxTransferOutShops = int.Parse(para.Tables[0].Rows[0]["chmaxt"].ToString());
        this.OverFactor = int.Parse(para.Tables[0].Rows[0]["chovrf"].ToString());
        this.ShortFactor = int.Parse(para.Tables[0].Rows[0]["chshrf"].ToString());
        this.ITOCFactor = int.Parse(para.Tables[0].Rows[0]["chitoc"].ToString());
        this.MinqFactor = float.Parse(para.Tables[0].Rows[0]["chminf"].ToString());
        this.CleanQty = int.Parse(para.Tables[0].Rows[0]["chcqty"].ToString());
        float balmf = float.Parse(para.Tables[0].Rows[0]["chblnf"].ToString());
        // The stored ratio is split into two parts of 10. A ratio of 1.5 gives 15 / 2.5 = 6, so
        // BigPercent is 6 and SmallPercent is 4. SaveConParameter later stores 6 / 4 = 1.5 again.
        this.BigPercent = Convert.ToInt32(balmf * 10 / (1 + balmf));
        this.SmallPercent = 10 - this.BigPercent;
        // The sort text must split into at least four tokens. This matches SaveConParameter, which
        // writes each of the four SortStrings followed by a space.
        string[] arr = SystemFunction.SplitString(para.Tables[0].Rows[0]["chsort"].ToString(), " ");
        for (int i = 0; i < 4; i++)
        {
            this._sortby[i] = new SortItem(arr[i]);
        }
        this.SortBy = this._sortby;
        DataTable dtstyle = para.Tables[1];
        if (dtstyle.Rows.Count > 0)
        {
            this._styles = new TalmetraStyle[dtstyle.Rows.Count];
            for (int i = 0; i < dtstyle.Rows.Count; i++)
            {
                this._styles[i] = TalmetraStyle.Home.GetStyle(dtstyle.Rows[i]["ctstyl"].ToString());
            }
            this._allstyle = false;
        }
        else
        { this._styles = null; }

        DataTable dtcolor = para.Tables[2];
        if (dtcolor.Rows.Count > 0)
        {
            this._colors = new TalmetraColor[dtcolor.Rows.Count];
            for (int i = 0; i < dtcolor.Rows.Count; i++)
            {
                this._colors[i] = TalmetraColor.Home.GetColor(TalmetraStyle.Home.GetStyle(dtcolor.Rows[i]["ctstyl"].ToString()), dtcolor.Rows[i]["ctcolr"].ToString());
            }
            this._allstyle = false;
        }
        else
        { 
            this._colors = null; 
        }
        if(_styles==null && _colors==null)
        {
            this._allstyle=true;
        }

        // The fix-in flag is cleared, then set again only if a loaded shop is FixIn.
        this._fixinshop = false;
        DataTable dtconshop = para.Tables[3];
        List<ConShop> list=null;
        if (dtconshop.Rows.Count > 0)
        {
            this._conShops = new ConShop[dtconshop.Rows.Count];
            list = new List<ConShop>();
            for (int i = 0; i < dtconshop.Rows.Count; i++)
            {
                this._conShops[i].Shop = dtconshop.Rows[i]["cpshop"].ToString();
                this._conShops[i].ShopType = GetConShopActionType(dtconshop.Rows[i]["cptype"].ToString());
                if (_conShops[i].ShopType == ConShopActionType.FixIn)
                {
                    list.Add(_conShops[i]);
                    this._fixinshop = true;
                }

            }
            if (list.Count > 0)
            {
                // The fix-in array is reallocated only when its length differs from the new count;
                // otherwise it is overwritten in place.
                if (_fixinShops==null || _fixinShops.Length!=list.Count)
                {
                    _fixinShops=new ConShop[list.Count];

                }
                list.CopyTo(_fixinShops, 0);

            }


        }



    }

    /// <summary>
    /// Doubles single quotes so a value can sit inside a quoted SQL literal. Null comes back as
    /// null.
    /// </summary>
    private static string QuoteSql(string value)
    {
        return value == null ? null : value.Replace("'", "''");
    }

    /// <summary>
    /// Writes the run parameters and receives the note key the procedure returns, which is new when
    /// the note was empty. It then replaces the stored shop list and style or colour list.
    /// MgmRegion, Region, Brand and Operator must all be set.
    /// </summary>
    private void SaveConParameter()
    {
        string sortstring = "";
        for (int i = 0; i < 4; i++)
        {
            sortstring = sortstring + _sortby[i].SortString + " ";
        }

        SqlParameter[] parms = new SqlParameter[]{
        new SqlParameter(){
            SqlDbType = SqlDbType.Char, 
            Size = 12, 
            ParameterName = "@pcTxnt",
            Direction = ParameterDirection.Input, 
            Value = _consolidationnote
        },
        new SqlParameter(){
            SqlDbType = SqlDbType.Char, 
            Size = 1, 
            ParameterName = "@pcAlrn",
            Direction = ParameterDirection.Input, 
            Value = _mgmregion.Id
        },
        new SqlParameter(){
            SqlDbType = SqlDbType.Char, 
            Size = 5, 
            ParameterName = "@pcRegn",
            Direction = ParameterDirection.Input, 
            Value = _region.Id
        },
        new SqlParameter(){
            SqlDbType = SqlDbType.Char, 
            Size = 3, 
            ParameterName = "@pcBrand",
            Direction = ParameterDirection.Input, 
            Value = _brand.Id
        },
        new SqlParameter(){
            SqlDbType = SqlDbType.Char, 
            Size = 1, 
            ParameterName = "@pcLevel",
            Direction = ParameterDirection.Input, 
            Value = GetGroupString(this._grouplevel)
        },
        new SqlParameter(){
            SqlDbType = SqlDbType.VarChar, 
            Size = 80, 
            ParameterName = "@pcSort",
            Direction = ParameterDirection.Input, 
            Value = sortstring
        },
        new SqlParameter(){
            SqlDbType = SqlDbType.Char, 
            Size = 1, 
            ParameterName = "@pcUnit",
            Direction = ParameterDirection.Input, 
            Value = GetUnitString(this._unit)
        },
        new SqlParameter(){
            SqlDbType = SqlDbType.Int, 
            ParameterName = "@pnMaxT",
            Direction = ParameterDirection.Input, 
            Value = this._oneton
        },
        new SqlParameter(){
            SqlDbType = SqlDbType.Int, 
            ParameterName = "@pnItoc",
            Direction = ParameterDirection.Input, 
            Value = _itocfactor
        },
        new SqlParameter(){
            SqlDbType = SqlDbType.Decimal, 
            ParameterName = "@pnMinf",
            Direction = ParameterDirection.Input, 
            Value = _minqfactor
        },
        new SqlParameter(){
            SqlDbType = SqlDbType.Int, 
            ParameterName = "@pnOver",
            Direction = ParameterDirection.Input, 
            Value = _overfactor
        },
        new SqlParameter(){
            SqlDbType = SqlDbType.Int, 
            ParameterName = "@pnShort",
            Direction = ParameterDirection.Input, 
            Value = this._shortfactor
        },
        new SqlParameter(){
            SqlDbType = SqlDbType.Int, 
            ParameterName = "@pnCleanQty",
            Direction = ParameterDirection.Input, 
            Value = this._cleanQty
        },
        new SqlParameter(){
            SqlDbType = SqlDbType.Decimal, 
            ParameterName = "@pnBalnf",
            Direction = ParameterDirection.Input, 
            Value =Math.Round((decimal)_bigPercent/(decimal)_smallPercent, 2)
        },
        new SqlParameter(){
            SqlDbType = SqlDbType.Char, 
            Size = 40, 
            ParameterName = "@pcUser",
            Direction = ParameterDirection.Input, 
            Value = _operator.Id
        }
        };

        // From here on, the returned key is used for every statement and for later calls.
        this._consolidationnote = DBClient.GetScalar("Aspx_SaveConParameter", parms).ToString();
        if (_conShops != null)
        {
            if (_conShops.Length > 0)
            {
                StringBuilder strb = new StringBuilder();
                // Each list is rewritten as one batch that deletes the note's rows and inserts the
                // current entries, so a list left null keeps its stored rows. Shops are stored
                // with their position and type code.
                strb.Append("delete from whcshp where cptxnt='" + QuoteSql(this._consolidationnote) + "'");
                for (int i = 0; i < this._conShops.Length; i++)
                {
                    strb.Append("insert whcshp values ('");
                    strb.Append(QuoteSql(this._consolidationnote));
                    strb.Append("',");
                    strb.Append(i);
                    strb.Append(",'");
                    strb.Append(QuoteSql(_conShops[i].Shop));
                    strb.Append("','");
                    strb.Append(GetConShopActionTypeString(_conShops[i].ShopType));
                    strb.Append("')");
                }
                DBClient.NonQuery(strb.ToString());
            }
        }

        if (_styles != null || _colors != null)
        {
            StringBuilder strb = new StringBuilder();
            strb.Append("delete from whcsty where cttxnt='" + QuoteSql(this._consolidationnote) + "'");
            if (_styles != null)
            {
                if (_styles.Length > 0)
                {
                    for (int i = 0; i < _styles.Length; i++)
                    {
                        strb.Append("insert whcsty values ('");
                        strb.Append(QuoteSql(this._consolidationnote));
                        strb.Append("','");
                        strb.Append(QuoteSql(this._styles[i].Id));
                        // Style-only rows get two spaces for the colour column, while colour rows
                        // below name the style and colour explicitly.
                        strb.Append("','  ')");
                    }
                }
            }

            if (_colors != null)
            {
                if (_colors.Length > 0)
                {
                    for (int i = 0; i < _colors.Length; i++)
                    {
                        strb.Append("insert whcsty (cttxnt,ctstyl,ctcolr) values ('");
                        strb.Append(QuoteSql(this._consolidationnote));
                        strb.Append("','");
                        strb.Append(QuoteSql(this._colors[i].Style.Id));
                        strb.Append("','");
                        strb.Append(QuoteSql(this._colors[i].Id));
                        strb.Append("')");
                    }
                }
            }

            DBClient.NonQuery(strb.ToString());

        }
       

    }
    /// <summary>
    /// Maps stored level codes to groups. Unknown codes give Area, and GetGroupString maps the
    /// other way.
    /// </summary>
    private ConsolidationGroup GetGroup(string groupSt)
    {
        switch (groupSt)
        {
            case "1":
                return ConsolidationGroup.Area;
            case "2":
                return ConsolidationGroup.City;
            case "3":
                return ConsolidationGroup.Region;
            case "4":
                return ConsolidationGroup.Market;
            case "5":
                return ConsolidationGroup.Unlimited;
            default:
                return ConsolidationGroup.Area;

        }
    }

    /// <summary>
    /// Unknown unit codes give Style. GetUnitString is the inverse mapping.
    /// </summary>
    private ConsolidationUnit GetUnit(string unitSt)
    {
        switch (unitSt)
        {
            case "1":
                return ConsolidationUnit.Style;
            case "2":
                return ConsolidationUnit.Color;
            case "3":
                return ConsolidationUnit.SKU;
            default:
                return ConsolidationUnit.Style;

        }
    }


    /// <summary>
    /// Unknown shop type codes give Keepsame. GetConShopActionTypeString is the inverse mapping.
    /// </summary>
    private ConShopActionType GetConShopActionType(string shoptype)
    {
        switch (shoptype)
        {
            case "1":
                return ConShopActionType.Keepsame;
            case "2":
                return ConShopActionType.InOnly;
            case "3":
                return ConShopActionType.Free;
            case "4":
                return ConShopActionType.FixIn;
            default:
                return ConShopActionType.Keepsame;

        }
    }
    /// <summary>
    /// An enum value without a code gives null, which is then sent as the level parameter.
    /// </summary>
    private string GetGroupString(ConsolidationGroup groupId)
    {
        switch (groupId)
        {
            case ConsolidationGroup.Area:
                return "1";
            case ConsolidationGroup.City:
                return "2";
            case ConsolidationGroup.Region:
                return "3";
            case ConsolidationGroup.Market:
                return "4";
            case ConsolidationGroup.Unlimited:
                return "5";
            default:
                return null;
        }
    }

    private string GetUnitString(ConsolidationUnit unitId)
    {
        switch (unitId)
        {
            case ConsolidationUnit.Style:
                return "1";
            case ConsolidationUnit.Color:
                return "2";
            case ConsolidationUnit.SKU:
                return "3";
            default:
                return null;
        }

    }

    private string GetConShopActionTypeString(ConShopActionType actiontype)
    {
        switch (actiontype)
        {
            case ConShopActionType.Keepsame:
                return "1";
            case ConShopActionType.InOnly:
                return "2";
            case ConShopActionType.Free:
                return "3";
            case ConShopActionType.FixIn:
                return "4";
            default:
                return null;
        }

    }
    /// <summary>
    /// Runs the item-level load procedure for a note, with the note embedded as a quoted literal,
    /// and returns every result set.
    /// </summary>
    static public DataSet GenConDataByItem(string ConTxnt)
    {
        DataSet ds = DBClient.GetDBData("Aspx_LoadConDataByItem '" + QuoteSql(ConTxnt.ToString()) +"'");
        return ds;
    }

    /// <summary>
    /// Static, so the single lock is shared by all instances. It serializes the by-item database
    /// update together with its parameter save.
    /// </summary>
    static object objLock=new object();
    /// <summary>
    /// Runs the calculation on a data set the caller already holds. Parameters are not loaded, so
    /// the properties must be set beforehand. With bCon false nothing is written to the database.
    /// </summary>
    public void ConsolidateByItem(ref ConsolidationDS dDs, bool bCon)
    {
        // _cds becomes the caller's object itself, so the UnitSort, Action and Stock changes are
        // visible to the caller after the call.
        LoadDataByItem(ref dDs);
        SortStockDT();
        ConStock(this.Level);       //进行计算
        EffectiveAction();          //生成DS
        
        if (bCon)
        {
            SaveByItem();               //数据回存

        }
       
    
    }
    /// <summary>
    /// Replaces the instance's data set with the caller's, dropping the one created at
    /// construction.
    /// </summary>
    private void LoadDataByItem(ref ConsolidationDS lDs)
    {
        _cds = lDs;
    }
    /// <summary>
    /// Like Save, but it also caches the Stock table, passes the unit code and item, and saves only
    /// the item-level parameters afterwards.
    /// </summary>
    private void SaveByItem()
    {
        
            int i;
            for (i = _cds.Index.Rows.Count - 1; i >= 0; i--)
            {
                _cds.Index.Rows.RemoveAt(i);
            }
            ConsolidationDS.IndexRow indexrow;
            foreach (ConsolidationDS.UnitSortRow row in _cds.UnitSort.Rows)
            {
                indexrow = _cds.Index.NewIndexRow();
                indexrow.Shop = row.Shop;
                indexrow.SKU = row.Style + row.Color + row.Size;
                indexrow.Index = row.Sequence;
                _cds.Index.AddIndexRow(indexrow);
            }
            // The three cache ids are passed together so the procedure can link action, index and
            // stock data for this item.
            int actidx = SystemFunction.SaveCacheTable(_cds.Action);
            int indidx = SystemFunction.SaveCacheTable(_cds.Index);
            int stoidx = SystemFunction.SaveCacheTable(_cds.Stock);


            SqlParameter[] parms = new SqlParameter[]
            {
              new SqlParameter("@pcConTxnt", SqlDbType.Char,12),
              new SqlParameter("@pcUnit", SqlDbType.Char,1),
              new SqlParameter("@pcItem", SqlDbType.Char,15),
              new SqlParameter("@pnConaId", SqlDbType.Int),
              new SqlParameter("@pnCondId", SqlDbType.Int),
              new SqlParameter("@pnConsId", SqlDbType.Int)
            };
            parms[0].Value = _consolidationnote;
            parms[1].Value = GetUnitString(this._unit);
            parms[2].Value = _item;
            parms[3].Value = actidx;
            parms[4].Value = indidx;
            parms[5].Value = stoidx;
            // The update and the parameter save run under the shared lock, so concurrent item runs
            // write one at a time.
            lock (objLock)
            { 
            
            DBClient.NonQuery("aspx_UpdateWhcondByItem", parms);
            SaveConParameterByItem();
            }
       
    }
    /// <summary>
    /// Stores the item-level factors for the note, including the boundary percent that
    /// FindInBoundary uses.
    /// </summary>
    private void SaveConParameterByItem()
    {
        SqlParameter[] parms = new SqlParameter[]{
        new SqlParameter(){
            SqlDbType = SqlDbType.Char, 
            Size = 12, 
            ParameterName = "@pcTxnt",
            Direction = ParameterDirection.Input, 
            Value = _consolidationnote
        },
        new SqlParameter(){
            SqlDbType = SqlDbType.Char, 
            Size = 1, 
            ParameterName = "@pcUnit",
            Direction = ParameterDirection.Input, 
            Value = GetUnitString(this._unit)
        },
        new SqlParameter(){
            SqlDbType = SqlDbType.Char, 
            Size = 15, 
            ParameterName = "@pcItem",
            Direction = ParameterDirection.Input, 
            Value = _item
        },
        new SqlParameter(){
            SqlDbType = SqlDbType.Int, 
            ParameterName = "@pnItoc",
            Direction = ParameterDirection.Input, 
            Value = _itocfactor
        },
        new SqlParameter(){
            SqlDbType = SqlDbType.Decimal, 
            ParameterName = "@pnMinf",
            Direction = ParameterDirection.Input, 
            Value = _minqfactor
        },
        new SqlParameter(){
            SqlDbType = SqlDbType.Decimal, 
            ParameterName = "@pnBouf",
            Direction = ParameterDirection.Input, 
            Value = _boundarypercent

        }
        };

        DBClient.NonQuery("Aspx_SaveConParameterByItem", parms);
        
    
    }
    #endregion




}
}
