/*
 * Describes market FOB records and reads them from the database through stored procedures.
 * MarketFobRef holds the raw values, and TalmetraMarketFob exposes them read-only through its
 * _soul. MarketFobHome is the lookup entry point: GetMarketFob builds the entity from an id, calls
 * GetData, and keeps the result only if it is Established. The list and market/type lookups go
 * through Registry to GetAllMarketfob and FindMarketFob. All three MarketFobDB readers map the
 * same columns: 1 to 4 are strings, 5 is tax and 6 is the Default flag.
 */
#region Using Directives
using System;
using System.Collections.Generic;
using System.Data;

using Ixdenex.Common;
#endregion

namespace Ixdenex.Entity {

  [Serializable]
  public class MarketFobRef : BaseAddrEntityRef {
    /// <summary>
    /// MarketFobID is kept as a string, but Load converts it to an int for the procedure parameter,
    /// so it must hold digits.
    /// </summary>
    private string _marketfobid, _market, _desc, _currency, _type;
    private bool _default;
    private float _tax;

    public string MarketFobID {
      get { return _marketfobid; }
      set { _marketfobid = value; }
    }
    public string Market {
      get { return _market; }
      set { _market = value; }
    }
    public string Description {
      get { return _desc; }
      set { _desc = value; }
    }
    public string Currency {
      get { return _currency; }
      set { _currency = value; }
    }
    public string Type {
      get { return _type; }
      set { _type = value; }
    }
    public bool Default {
      get { return _default; }
      set { _default = value; }
    }
    public float Tax {
      get { return _tax; }
      set { _tax = value; }
    }
  }

  [Serializable]
  public class TalmetraMarketFob : AddressEntity<MarketFobRef, MarketFobDB, MarketFobHome> {

    /// <summary>
    /// The id goes to the base key and is also copied into _soul, where the MarketFobID getter
    /// reads it.
    /// </summary>
    public TalmetraMarketFob(string marketfobid) : base(marketfobid) {
      _soul.MarketFobID = marketfobid;
    }

    /// <summary>
    /// Every instance reports this one constant through ClassId.
    /// </summary>
    static string _marketfobclassid = "MARKETFOB";
    public string MarketFobID {
      get { return _soul.MarketFobID; }
    }
    public string Market {
      get { return _soul.Market; }
    }
    public string Description {
      get { return _soul.Description; }
    }
    public string Currency {
      get { return _soul.Currency; }
    }
    public string Type {
      get { return _soul.Type; }
    }
    public bool Default {
      get { return _soul.Default; }
    }
    public float Tax {
      get { return _soul.Tax; }
    }
    public override string ClassId {
      get { return _marketfobclassid; }
    }
  }

  public class MarketFobHome : HomeBase<MarketFobDB, StrEntityKey> {

    /// <summary>
    /// Returns null rather than a half-filled entity when GetData leaves it not Established. The
    /// cast assumes GetData hands back a TalmetraMarketFob.
    /// </summary>
    public TalmetraMarketFob GetMarketFob(string marketfobid) {
      TalmetraMarketFob marketfob = new TalmetraMarketFob(marketfobid);
      marketfob = (TalmetraMarketFob)marketfob.GetData();
      if (marketfob.Established)
        return marketfob;
      return null;
    }
    /// <summary>
    /// Builds an entity from the key string without loading any data.
    /// </summary>
    public override Entity FindByKey(StrEntityKey k) {
      return new TalmetraMarketFob(k.KeyString);
    }

    /// <summary>
    /// Passes an empty market code. Which rows that yields is up to aspx_GetAllMarketFob.
    /// </summary>
    public MarketFobRef[] GetAllMarketFob() {
      return GetAllMarketFob(String.Empty);
    }

    public MarketFobRef[] GetAllMarketFob(string market) {
      return Registry.GetAllMarketfob(market);
    }

    /// <summary>
    /// Searches with an empty type string.
    /// </summary>
    public MarketFobRef FindMarketFobID(string market) {
      return FindMarketFobID(market, String.Empty);
    }

    public MarketFobRef FindMarketFobID(string marketid, string type) {
      return Registry.FindMarketFob(marketid, type);
    }
  }

  public class MarketFobDB : RegularDB<StrEntityKey, MarketFobRef> {

    /// <summary>
    /// Convert.ToInt32 throws on a non-numeric id such as "abc" before any database call. Column 0
    /// is skipped because the id is already known. When no row comes back, the method returns false
    /// and leaves the other fields untouched.
    /// </summary>
    public override bool Load(ref MarketFobRef marketfobref) {
      System.Data.SqlClient.SqlParameter[] pa = new System.Data.SqlClient.SqlParameter[1];
      pa[0] = new System.Data.SqlClient.SqlParameter("@pnMkfobid", System.Data.SqlDbType.Int);
      pa[0].Value = Convert.ToInt32(marketfobref.MarketFobID);
      string sCmd = "aspx_loadmarketfob";

      DBReader dbreader = DBClient.GetDBReader(sCmd, pa);
      System.Data.SqlClient.SqlDataReader dr = dbreader.DataReader;
      if (dr.Read()) {
        marketfobref.Market = dr.GetString(1);
        marketfobref.Description = dr.GetString(2);
        marketfobref.Currency = dr.GetString(3);
        marketfobref.Type = dr.GetString(4);
        // Tax is read as an object and passed through Convert.ToSingle, so any numeric column type
        // the procedure returns is accepted.
        marketfobref.Tax = Convert.ToSingle(dr.GetValue(5));
        // Only an exact "Y" gives true, so "y" or "N" both give false.
        marketfobref.Default = dr.GetString(6).Equals("Y") ? true : false;
        dbreader.Close();
        return true;
      }
      dbreader.Close();
      return false;
    }

    /// <summary>
    /// The market is sent as Char(2). When nothing matches, the method returns an empty array, not
    /// null.
    /// </summary>
    internal MarketFobRef[] GetAllMarketfob(string market) {
      System.Data.SqlClient.SqlParameter[] pa = new System.Data.SqlClient.SqlParameter[1];
      pa[0] = new System.Data.SqlClient.SqlParameter("@pcMakt", System.Data.SqlDbType.Char, 2);
      pa[0].Value = market;
      string sCmd = "aspx_GetAllMarketFob";

      DBReader dbreader = DBClient.GetDBReader(sCmd, pa);
      System.Data.SqlClient.SqlDataReader dr = dbreader.DataReader;
      List<MarketFobRef> list = new List<MarketFobRef>();

      while (dr.Read()) {
        MarketFobRef marketfobref = new MarketFobRef();
        // The id is read as an object and turned into a string, so an integer column becomes text
        // such as "17".
        marketfobref.MarketFobID = dr.GetValue(0).ToString();
        marketfobref.Market = dr.GetString(1);
        marketfobref.Description = dr.GetString(2);
        marketfobref.Currency = dr.GetString(3);
        marketfobref.Type = dr.GetString(4);
        marketfobref.Tax = Convert.ToSingle(dr.GetValue(5));
        marketfobref.Default = dr.GetString(6).Equals("Y") ? true : false;
        list.Add(marketfobref);
      }
      dbreader.Close();
      return list.ToArray();
    }

    /// <summary>
    /// Returns null when no row matches. If several rows match, only the first is used.
    /// </summary>
    internal MarketFobRef FindMarketFob(string market, string type) {
      System.Data.SqlClient.SqlParameter[] pa = new System.Data.SqlClient.SqlParameter[2];
      pa[0] = new System.Data.SqlClient.SqlParameter("@pcMakt", System.Data.SqlDbType.Char, 2);
      pa[0].Value = market;
      pa[1] = new System.Data.SqlClient.SqlParameter("@pcType", System.Data.SqlDbType.VarChar, 10);
      pa[1].Value = type;
      string sCmd = "aspx_findmarketfob";

      DBReader dbreader = DBClient.GetDBReader(sCmd, pa);
      System.Data.SqlClient.SqlDataReader dr = dbreader.DataReader;

      MarketFobRef marketfobref = null;
      if (dr.Read()) {
        marketfobref = new MarketFobRef();
        marketfobref.MarketFobID = dr.GetValue(0).ToString();
        marketfobref.Market = dr.GetString(1);
        marketfobref.Description = dr.GetString(2);
        marketfobref.Currency = dr.GetString(3);
        marketfobref.Type = dr.GetString(4);
        marketfobref.Tax = Convert.ToSingle(dr.GetValue(5));
        marketfobref.Default = dr.GetString(6).Equals("Y") ? true : false;
      }
      dbreader.Close();
      return marketfobref;
    }
  }

}
