/*
 * Models a replenishment adjustment: a header with creator, creation time, date range, type and
 * cancel flag, plus a list of per-shop item values. ReplAdjust exposes the header held in its
 * ReplAdjustRef, ReplAdjustHome creates or fetches adjustments by ID, and ReplAdjustDB moves the
 * data through stored procedures. Loading the header and loading the styles are separate steps,
 * and LoadStyles must run to fill the style list. On save, SaveMain writes that list to a cache
 * table and sends the table's ID with the header. Styles are kept unique by shop and item code,
 * and adding a matching style replaces the old entry.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using Ixdenex.Common;

namespace Ixdenex.Entity
{
    #region ReplAdjustRef
    public class ReplAdjustRef : BaseEntityRef
    {
        #region Members
        private string _chiden;
        private DateTime _chcdat;
        private string _chuser;
        private DateTime _chfdat;
        private DateTime _chtdat;
        private bool _chcanx;
        private string _chtype;
        private string _chldec;
        /// <summary>
        /// The style the Match predicate compares against. AddStyle and RemoveStyle store their
        /// argument here just before searching, so it holds the last style passed to either.
        /// </summary>
        private ReplAdjustStyle _style;
        #endregion
        #region Properties
        /// <summary>
        /// 补单ID
        /// </summary>
        public string chiden
        {
            get { return _chiden; }
            set { _chiden = value; }
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime chcdat
        {
            get { return _chcdat; }
            set { _chcdat = value; }
        }
        /// <summary>
        /// 创建者
        /// </summary>
        public string chuser
        {
            get { return _chuser; }
            set { _chuser = value; }
        }
        /// <summary>
        /// 起始日期
        /// </summary>
        public DateTime chfdat 
        {
            get { return _chfdat; }
            set { _chfdat = value; }
        }
        /// <summary>
        /// 截至日期
        /// </summary>
        public DateTime chtdat
        {
            get { return _chtdat; }
            set { _chtdat = value; }
        }
        /// <summary>
        /// 是否已删除
        /// </summary>
        public bool chcanx
        {
            get { return _chcanx; }
            set { _chcanx = value; }
        }
        /// <summary>
        /// 补单类型
        /// </summary>
        public string chtype
        {
            get { return _chtype; }
            set { _chtype = value; }
        }
        /// <summary>
        /// 描述
        /// </summary>
        public string chldec
        {
            get { return _chldec; }
            set { _chldec = value; }
        }

        /// <summary>
        /// Stays null until InitStyle, AddStyle or the Styles setter runs, so readers of Styles
        /// must handle a null list.
        /// </summary>
        private List<ReplAdjustStyle> _itemlist = null;
        public List<ReplAdjustStyle> Styles
        {
            get
            {
                if (_itemlist != null)
                    return _itemlist;
                else
                    return null;
            }
            set 
            {
                InitStyle();
                _itemlist = value; 
            }
        }

        /// <summary>
        /// The search compares list entries with the style held in _style rather than with x. It
        /// therefore finds x only after AddStyle or RemoveStyle has stored it there. Returns -1
        /// when the list is null or nothing matches.
        /// </summary>
        public int FindStyle(ReplAdjustStyle x)
        {
            if (_itemlist == null)
                return -1;
            else
            {
                int nIndex = _itemlist.FindIndex(new Predicate<ReplAdjustStyle>(Match));
                return nIndex;
            }
        }

        /// <summary>
        /// Two entries count as the same when shop ID and item code are equal; Value is not
        /// compared.
        /// </summary>
        private bool Match(ReplAdjustStyle x)
        {
            if (_style.ShopID == x.ShopID && _style.Item.Item == x.Item.Item)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Replacing by remove-then-add moves a re-added style to the end. For the list [A, B],
        /// re-adding A with a new value gives [B, A'], while re-adding B gives [A, B'].
        /// </summary>
        public void AddStyle(ReplAdjustStyle x)
        {
            InitStyle();

            _style = x;
            int nIndex = FindStyle(x);
            if (nIndex == -1)
                _itemlist.Add(x);
            else
            {
                _itemlist.RemoveAt(nIndex);
                _itemlist.Add(x);
            }
        }

        /// <summary>
        /// Removes at most one entry with the same shop and item. Does nothing when the list was
        /// never created.
        /// </summary>
        public void RemoveStyle(ReplAdjustStyle x)
        {
            if (_itemlist == null)
                return;

            _style = x;
            int nIndex = _itemlist.FindIndex(new Predicate<ReplAdjustStyle>(Match));
            if (nIndex != -1)
                _itemlist.RemoveAt(nIndex);
        }

        /// <summary>
        /// Empties the whole list; a list that was never created stays null.
        /// </summary>
        public void ClearStyle(ReplAdjustStyle x)
        {
            if (_itemlist == null)
                return;
            _itemlist.Clear();
        }

        /// <summary>
        /// Internal so ReplAdjustDB can make sure the list exists even when no style rows are read.
        /// </summary>
        internal void InitStyle()
        {
            if (_itemlist == null)
                _itemlist = new List<ReplAdjustStyle>();
        }

        #endregion
    }
    #endregion
    #region ReplAdjustStyle
    /// <summary>
    /// One adjustment entry: a shop, an item at style, color or SKU level, and its value. Being a
    /// struct, it is copied on assignment, so changing a copy taken from Styles leaves the list
    /// entry unchanged.
    /// </summary>
    public struct ReplAdjustStyle
    {
        public string ShopID;
        public TalmetraItem Item;
        public double Value;
        public ReplAdjustStyle(string _shop, TalmetraItem _item, double _value)
        {
            this.ShopID = _shop;
            this.Item = _item;
            this.Value = _value;
        }
    }
    #endregion
    #region RePlAdjutype
    /// <summary>
    /// Read-only adjustment type built by GetReplAdjustType; State keeps the raw flag text from
    /// column 3.
    /// </summary>
    public class ReplAdjustType
    {
        private string _repladjusttype;
        private string _repladjustldsc;
        private string _repladjustcanx;
        public ReplAdjustType(string cttype, string ctldsc, string ctcanx)
        {
            _repladjusttype = cttype;
            _repladjustldsc = ctldsc;
            _repladjustcanx = ctcanx;
        }
        public string Type
        {
            get { return _repladjusttype; }
        }
        public string Description
        {
            get { return _repladjustldsc; }
        }
        public string State
        {
            get { return _repladjustcanx; }
        }
    }
    #endregion
    #region RePlAdjust
    [Serializable]
    public class ReplAdjust : EntityBase<ReplAdjustRef, ReplAdjustDB, ReplAdjustHome>
    {
        #region construction
        /// <summary>
        /// Only the ID is set here and _needRefresh is cleared. The other header fields keep their
        /// defaults until data is loaded, for example through GetData in ReplAdjustHome.
        /// </summary>
        public ReplAdjust(string id)
            : base(id)
        {
            _needRefresh = false;
            _soul.chiden = id;
        }
        #endregion construction

        #region Properties
        public string ID { get { return _soul.chiden; } }
        public DateTime DateCreated { get { return _soul.chcdat; } set { _soul.chcdat = value; } }
        public string UserCreated { get { return _soul.chuser; } set { _soul.chuser = value; } }
        public DateTime FromDate { get { return _soul.chfdat; } set { _soul.chfdat = value; } }
        public DateTime ToDate { get { return _soul.chtdat; } set { _soul.chtdat = value; } }
        public bool Cancel { get { return _soul.chcanx; } set { _soul.chcanx = value; } }
        public string Type { get { return _soul.chtype; } set { _soul.chtype = value; } }
        /// <summary>
        /// Read-only because the description only comes from the load query.
        /// </summary>
        public string TypeDesc { get { return _soul.chldec; } }
        #endregion

        #region Methods

        /// <summary>
        /// Styles are not filled by the header load. SaveMain sends -1 as the cache ID when Styles
        /// is null, so call this before editing and saving if existing entries matter.
        /// </summary>
        public void LoadStyles()
        {
            DB.LoadStockStyles(ref _soul);
        }

        /// <summary>
        /// Types are fetched once into a static array shared by every instance; nothing in this
        /// class resets it afterwards.
        /// </summary>
        public static ReplAdjustType[] GetReplAdjustType()
        {
            ///避免多次访问数据库
            if (_lrepladjusttype == null)
            {
                DB.GetReplAdjustType(ref _lrepladjusttype);
            }
            return _lrepladjusttype;
        }

        #endregion Methods

        #region Refresh Cache Mechanism
        static string _stockConfigclassid = "STOCKSTYLECONFIG";
        /// <summary>
        /// Null until the first GetReplAdjustType call. An empty result is cached too, because a
        /// zero-length array is not null.
        /// </summary>
        static ReplAdjustType[] _lrepladjusttype = null;
        /// <summary>
        /// The class identifier used by cache client
        /// </summary>
        public override string ClassId { get { return _stockConfigclassid; } }
        #endregion
    }
    #endregion ReplAdjust
    #region ReplAdjustHome
    public class ReplAdjustHome : HomeBase<ReplAdjustDB, StrEntityKey>
    {
        /// <summary>
        /// Builds a shell carrying only the ID and lets GetData fill it, casting the result back to
        /// ReplAdjust.
        /// </summary>
        public ReplAdjust GetStockStyleConfig(string iden)
        {
            ReplAdjust r = new ReplAdjust(iden);
            return (ReplAdjust)(r.GetData());
        }

        /// <summary>
        /// Each header ID is fetched through its own GetStockStyleConfig call. The array keeps the
        /// order of the header rows and has length zero when none match.
        /// </summary>
        public ReplAdjust[] GetStockStyleConfigs(DateTime fromdate, DateTime todate, string region)
        {
            string[] header = Registry.GetHeader(fromdate, todate, region);
            ReplAdjust[] r = new ReplAdjust[header.Length];
            for (int i = 0; i < header.Length; ++i)
            {
                r[i] = GetStockStyleConfig(header[i]);
            }
            return r;
        }

        /// <summary>
        /// The stored procedure creates the record and returns its new ID, which is then loaded as
        /// a ReplAdjust.
        /// </summary>
        public ReplAdjust CreateAdjust(TalmetraUser user)
        {
            return GetStockStyleConfig(ReplAdjust.DB.CreateAdjust(user));
        }

        #region Implements
        public override Entity FindByKey(StrEntityKey k)
        {
            return new ReplAdjust(k.KeyString);
        }
        #endregion Implements
    }
    #endregion ReplAdjustHome
    #region ReplAdjustDB
    public class ReplAdjustDB : RegularDB<StrEntityKey, ReplAdjustRef>
    {
        /// <summary>
        /// Reads only the first row returned for the ID, skipping column 0. Returns false when no
        /// row comes back, leaving r unchanged apart from its ID.
        /// </summary>
        public override bool Load(ref ReplAdjustRef r)
        {
            SqlParameter[] parArr = new SqlParameter[1]
			{
				new SqlParameter ("@pciden",SqlDbType.Char,10)
			};
            parArr[0].Value = r.chiden;
            string sqlStr = "aspx_LoadStockStyleConf";
            DBReader dbr = DBClient.GetDBReader(sqlStr, parArr);
            SqlDataReader odbReader = dbr.DataReader;

            bool Found = true;
            if (odbReader.Read())
            {
                r.chcdat = odbReader.GetDateTime(1);
                r.chuser = odbReader.GetString(2).Trim();
                r.chfdat = odbReader.GetDateTime(3);
                r.chtdat = odbReader.GetDateTime(4);
                // Only the exact text "Y" marks the adjustment cancelled; "N", "y" or any other
                // value gives false.
                r.chcanx = odbReader.GetString(5) == "Y" ? true : false;
                // Null type and description become empty strings, so these properties are not null
                // after a successful load.
                r.chtype = odbReader.IsDBNull(6) ? String.Empty : odbReader.GetString(6);
                r.chldec = odbReader.IsDBNull(7) ? String.Empty : odbReader.GetString(7);
            }
            else
                Found = false;

            dbr.Close();
            return Found;
        }

        /// <summary>
        /// Builds each style from a row, using the creating user's default market to resolve item
        /// codes. Rows whose combined item code resolves as invalid are dropped.
        /// </summary>
        internal void LoadStockStyles(ref ReplAdjustRef r)
        {
            SqlParameter[] parArr = new SqlParameter[1]
			{
				new SqlParameter ("@pciden",SqlDbType.Char,10)
			};
            parArr[0].Value = r.chiden;

            DBReader dbr = DBClient.GetDBReader("aspx_GetStockStyles", parArr);
            SqlDataReader odbReader = dbr.DataReader;
            // The user lookup uses chuser, so the header must already be loaded before this runs.
            TalmetraUser user = EntityBase<UserRef, UserDB, UserHome>.Home.GetUser(r.chuser);
            // Ensures Styles becomes an empty list rather than null when the procedure returns no
            // rows.
            r.InitStyle();
            while (odbReader.Read())
            {
                TalmetraItem item = new TalmetraItem(odbReader.GetString(2).Trim(), user.GetDefaultMarket());
                // The full code is the resolved style code followed by the trimmed text of columns
                // 3 and 4. For style code "S1" with columns "C " and "Z", the code is "S1CZ".
                string strItem = item.Style.Code + odbReader.GetString(3).Trim() + odbReader.GetString(4).Trim();
                TalmetraItem fintItem = new TalmetraItem(strItem, user.GetDefaultMarket());
                if (fintItem.ItemType != ItemType.Invalid)
                {
                    ReplAdjustStyle s = new ReplAdjustStyle(odbReader.GetString(1), fintItem, odbReader.GetDouble(5));
                    // Duplicate shop-and-item rows leave the later row's value in the list.
                    r.AddStyle(s);
                }
            }
            dbr.Close();
        }

        protected override bool SaveMain(ReplAdjustRef r)
        {
            DataTable dt = SystemFunction.MakeCacheTable(5);
            List<ReplAdjustStyle> slist = r.Styles;
            int nCachId;
            // -1 stands for no style list. An existing but empty list still saves a cache table
            // with no rows and sends its ID.
            if (slist == null)
                nCachId = -1;
            else
            {
                foreach (ReplAdjustStyle s in slist)
                {
                    DataRow dr = dt.NewRow();
                    dr[0] = s.ShopID;
                    // Columns 1 to 3 hold style, color and size by item level. A SKU fills all
                    // three, a color leaves size empty, and a style leaves both color and size
                    // empty.
                    switch (s.Item.ItemType)
                    {
                        case ItemType.Sku:
                            dr[1] = s.Item.Sku.Style.Id;
                            dr[2] = s.Item.Sku.Color.Id;
                            dr[3] = s.Item.Sku.Size.SizeCode;
                            break;
                        case ItemType.Style:
                            dr[1] = s.Item.Style.Id;
                            dr[2] = string.Empty;
                            dr[3] = string.Empty;
                            break;
                        case ItemType.Color:
                            dr[1] = s.Item.Style.Id;
                            dr[2] = s.Item.Color.Id;
                            dr[3] = string.Empty;
                            break;
                        case ItemType.Invalid:
                            break;
                    }
                    // Invalid items get a row created but never added, so they are left out of the
                    // cache table.
                    if (s.Item.ItemType != ItemType.Invalid)
                    {
                        dr[4] = s.Value;
                        dt.Rows.Add(dr);
                    }
                }

                nCachId = SystemFunction.SaveCacheTable(dt);
            }
            SqlParameter[] parArr = new SqlParameter[8]
			{
				new SqlParameter ("@pcIden", SqlDbType.Char, 10),
				new SqlParameter ("@pccdat", SqlDbType.SmallDateTime),
				new SqlParameter ("@pcuser", SqlDbType.Char, 40), 
				new SqlParameter ("@pcfdat", SqlDbType.SmallDateTime),
				new SqlParameter ("@pctdat", SqlDbType.SmallDateTime),
				new SqlParameter ("@pctype", SqlDbType.Char, 3),
				new SqlParameter ("@pccanx", SqlDbType.Char, 1),
				new SqlParameter ("@pnCachId", SqlDbType.Int)
			};
            parArr[0].Value = r.chiden;
            parArr[1].Value = r.chcdat;
            parArr[2].Value = r.chuser;
            parArr[3].Value = r.chfdat;
            parArr[4].Value = r.chtdat;
            parArr[5].Value = r.chtype;
            // Sent as the single character Y or N to fit the Char(1) parameter, matching the "Y"
            // test in Load.
            parArr[6].Value = (r.chcanx ? "Y" : "N");
            parArr[7].Value = nCachId;
            DBClient.NonQuery("aspx_SaveStockStyleConf", parArr);
            // Returns true whenever the procedure call returns.
            return true;
        }

        /// <summary>
        /// Returns column 0 of each header row found for the date range and region, with the style
        /// filter sent as an empty string.
        /// </summary>
        internal string[] GetHeader(DateTime fromdate, DateTime todate, string region)
        {
            IList<string> rlst = new List<string>();
            SqlParameter[] parArr = new SqlParameter[4]
			{
				new SqlParameter ("@pcFrDate",SqlDbType.SmallDateTime),
				new SqlParameter ("@pcToDate",SqlDbType.SmallDateTime),
				new SqlParameter ("@pcRegion",SqlDbType.VarChar, 5),
				new SqlParameter ("@pcStyle",SqlDbType.VarChar, 11)
			};

            parArr[0].Value = fromdate;
            parArr[1].Value = todate;
            parArr[2].Value = region;
            parArr[3].Value = "";

            string sqlStr = "aspx_GetStockStylesConf";
            DBReader dbr = DBClient.GetDBReader(sqlStr, parArr);
            SqlDataReader odbReader = dbr.DataReader;

            while (odbReader.Read())
            {
                // Rows whose column 6 is exactly "Y" are left out of the result.
                if (odbReader.GetString(6) != "Y")
                    rlst.Add(odbReader.GetString(0));
            }

            dbr.Close();

            string[] sret = new string[rlst.Count];
            rlst.CopyTo(sret, 0);
            return sret;
        }

        internal string CreateAdjust(TalmetraUser user)
        {
            SqlParameter[] parArr = new SqlParameter[1]
			{
				new SqlParameter ("@pcuser",SqlDbType.VarChar,40)
			};
            parArr[0].Value = user.Id;

            // The new adjustment's ID is the procedure's scalar result, cast to string.
            return (string)DBClient.GetScalar("aspx_CreateReplAdjust", parArr);
        }

        /// <summary>
        /// Takes the type code from column 0 and the description from column 2, and skips rows
        /// whose column 3 is "Y". The result replaces whatever arRepl held; no qualifying rows
        /// gives a zero-length array.
        /// </summary>
        internal void GetReplAdjustType(ref ReplAdjustType[] arRepl)
        {
            IList<ReplAdjustType> repllst = new List<ReplAdjustType>();
            DBReader dbr = DBClient.GetDBReader("aspx_GetReplAdjustType");
            SqlDataReader odbReader = dbr.DataReader;
            while (odbReader.Read())
            {
                // Cancelled types (column 3 "Y") are skipped.
                if (odbReader.GetString(3) != "Y")
                    repllst.Add(new ReplAdjustType(odbReader.GetString(0), odbReader.GetString(2), odbReader.GetString(3)));
            }
            dbr.Close();
            arRepl = new ReplAdjustType[repllst.Count];
            repllst.CopyTo(arRepl, 0);
        }
    }
    #endregion ReplAdjustDB
}
