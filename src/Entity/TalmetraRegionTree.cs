/*
 * Holds a region hierarchy as a DataTable and answers parent and child lookups over it. A tree is
 * keyed either by a user or by a base region. BuyerRegionHome builds it and calls GetData, and
 * BuyerRegionDB.Load fills Regiontable from a stored procedure for a user or from a table function
 * for a base region. The base-region query aliases its columns to trpare, trchid, trlevl, trlnam
 * and trenam, so the row filters in GetChildren and GetParent work on either source.
 */
#region Using Directives
using System;
using System.Data;
using System.Data.SqlClient;

using Ixdenex.Common;
#endregion

namespace Ixdenex.Entity {

  #region Region Tree
  public class BuyerRegionTreeRef : BaseEntityRef {
    private DataTable _regiontable;
    private string _basedregion = string.Empty;
    private TalmetraUser _user;

    public DataTable Regiontable {
      get { return _regiontable; }
      set { _regiontable = value; }
    }

    public string Basedregion {
      get { return _basedregion; }
      set { _basedregion = value; }
    }
    public TalmetraUser User {
      get { return _user; }
      set { _user = value; }
    }
  }

  [Serializable]
  public class BuyerRegionTree : EntityBase<BuyerRegionTreeRef, BuyerRegionDB, BuyerRegionHome>, IRegionTree {

    /// <summary>
    /// User is left null so Load takes the base-region branch.
    /// </summary>
    public BuyerRegionTree(string baseRegion)
      : base(baseRegion) {
      _soul.Basedregion = baseRegion;
      _soul.User = null;
    }

    /// <summary>
    /// Keyed by the user's Id. Basedregion is cleared, although Load checks User first in any case.
    /// </summary>
    public BuyerRegionTree(TalmetraUser user)
      : base(user.Id) {
      _soul.User = user;
      _soul.Basedregion = string.Empty;
    }

    static string _regiontreeclassid = "REGIONTREE";
    public override string ClassId {
      get { return _regiontreeclassid; }
    }

    public DataTable Regiontable {
      get { return _soul.Regiontable; }
    }

    public string Basedregion {
      get { return _soul.Basedregion; }
    }

    public TalmetraUser User {
      get { return _soul.User; }
    }

    public DataTable GetUserRegion() {
      return this._soul.Regiontable;
    }

    /// <summary>
    /// Each call wraps the shared table in a new DataView, so one caller's filter never changes
    /// another's. Children come back ordered by trlevl ascending.
    /// </summary>
    public DataView GetChildren(string parent) {
      DataView dv = new DataView(this._soul.Regiontable);
      dv.RowFilter = "trpare='" + parent + "'";
      dv.Sort = "trlevl asc";
      return dv;
    }

    public DataView GetParent(string child) {
      DataView dv = new DataView(this._soul.Regiontable);
      dv.RowFilter = "trchid='" + child + "'";
      return dv;
    }

    /// <summary>
    /// Same rows as GetParent: those whose trchid equals region.
    /// </summary>
    public DataView GetRegion(string region) {
      return GetParent(region);
    }

    /// <summary>
    /// Both arguments go through QuoteSql before being embedded, so O'Neil is sent as O''Neil. The
    /// procedure's scalar result is returned as text.
    /// </summary>
    public string CheckedRegion(string checkedregion, string id) {
      return DBClient.GetScalar("aspx_InsertSelectedRegion '" + BuyerRegionDB.QuoteSql(checkedregion) + "','" + BuyerRegionDB.QuoteSql(id) + "'").ToString();
    }
  }

  public class BuyerRegionHome : HomeBase<BuyerRegionDB, StrEntityKey> {

    public BuyerRegionTree GetTreeByUser(TalmetraUser user) {
      BuyerRegionTree tree = new BuyerRegionTree(user);
      return (BuyerRegionTree)tree.GetData();
    }

    public BuyerRegionTree GetTreeByBaseRegion(string baseRegion) {
      BuyerRegionTree tree = new BuyerRegionTree(baseRegion);
      return (BuyerRegionTree)tree.GetData();
    }

    /// <summary>
    /// Always returns null, so trees come only from GetTreeByUser or GetTreeByBaseRegion.
    /// </summary>
    public override Entity FindByKey(StrEntityKey k) {
      return null;
    }
  }
  public class BuyerRegionDB : RegularDB<StrEntityKey, BuyerRegionTreeRef> {

    /// <summary>
    /// Doubles each single quote so the value can sit inside a quoted SQL literal. A null value
    /// stays null.
    /// </summary>
    internal static string QuoteSql(string value) {
      return value == null ? null : value.Replace("'", "''");
    }

    /// <summary>
    /// User wins when both keys are set. With neither, Regiontable is left as it was, and the
    /// method still returns true.
    /// </summary>
    public override bool Load(ref BuyerRegionTreeRef r) {
      if (r.User != null) {
        SqlParameter[] pa = { new SqlParameter("@pcUser", SqlDbType.VarChar) };
        pa[0].Value = r.User.Id;
        r.Regiontable = DBClient.GetDBData("aspx_GenUserLinePlanRegn", pa).Tables[0];
      }
      else if (!string.IsNullOrEmpty(r.Basedregion))
        r.Regiontable = DBClient.GetDBData("select trpare=tspare,trchid=tschid,trlevl=tslevl,trlnam=tslnam,trenam=tsenam from aspx_GenLinePlanRegnList('" + QuoteSql(r.Basedregion) + "')").Tables[0];

      return true;
    }

    /// <summary>
    /// Nothing is written; the save reports success unconditionally.
    /// </summary>
    protected override bool SaveMain(BuyerRegionTreeRef r) { 
      return true; 
    }
  }
  #endregion
}
