/*
 * Fabric master records are loaded, saved, listed and deleted here. TalmetraFabric is a read-only
 * view over a fabricType record held in _soul. FabricHome is what callers use to fetch one fabric,
 * or to pass list and delete requests on to Registry. FabricDB runs the stored procedures and
 * copies result columns onto fabricType fields by position, and each procedure has its own column
 * layout. The fabric code is the key throughout. Load and SaveMain both send it with a leading
 * character removed, so callers hold the longer form.
 */
using System;
using System.Data;
using System.Collections;
using System.Data.SqlClient;
using Ixdenex.Common;

namespace Ixdenex.Entity
{
  /// <summary>
  /// Every property reads straight from _soul, so values reflect whatever the last load or
  /// assignment put there; nothing here refreshes them.
  /// </summary>
  public class TalmetraFabric : EntityBase<fabricType, FabricDB, FabricHome>
  {
    /// <summary>
    /// Static, so every instance reports the same ClassId; GenLogData tags log entries with
    /// "FabricMaster" instead.
    /// </summary>
    private static string _fabricclassid = "FABRIC";

    /// <summary>
    /// The code is passed to the base as the entity key and also copied into _soul, because
    /// FabricDB.Load reads it from the record to build its query.
    /// </summary>
    public TalmetraFabric(string fabriccode)
      : base(fabriccode) { _soul.FabricCode = fabriccode; }

    public fabricQuote Quote()
    {
      // Runs a query on every call with nothing cached, and returns null when the procedure gives
      // no row.
      return DB.LoadFabricQuote(_soul.FabricCode);
    }

    public string FabricCode { get { return _soul.FabricCode; } }
    public string FabricType { get { return _soul.FabricType; } }
    public string FabricBrnd { get { return _soul.FabricBrnd; } }
    public string FabricCate { get { return _soul.FabricCate; } }
    public string Description { get { return _soul.Description; } }
    public string Construction { get { return _soul.Construction; } }
    public string YarnCount { get { return _soul.YarnCount; } }
    public string Weight { get { return _soul.Weight; } }
    public string SupplierCode { get { return _soul.SupplierCode; } }
    public string Content { get { return _soul.Content; } }
    public string Finishing { get { return _soul.Finishing; } }
    public string FabricWidth1 { get { return _soul.FabricWidth1; } }
    public string FabricWidth2 { get { return _soul.FabricWidth2; } }
    public override string ClassId { get { return _fabricclassid; } }
  }

  /// <summary>
  /// Uses FabricDB for storage and string keys; list and delete calls go through Registry, which
  /// this class does not define.
  /// </summary>
  public class FabricHome : HomeBase<FabricDB, StrEntityKey>
  {
    public TalmetraFabric GetFabric(string fabricID)
    {
      // The new instance carries only the code until GetData runs.
      TalmetraFabric r = new TalmetraFabric(fabricID);
      // Whatever GetData returns replaces r; the cast throws InvalidCastException if it is not a
      // TalmetraFabric.
      r = (TalmetraFabric)r.GetData();
      return r;
    }

    public override Entity FindByKey(StrEntityKey k)
    {
      // Builds the entity from the key string without calling GetData, so only FabricCode is set.
      return new TalmetraFabric(k.KeyString);
    }

    public fabricType[] GetAllFabrics(string brand)
    {
      return Registry.GetAllFabrics(brand);
    }
    /// <summary>
    /// 改变要货面料编号
    /// </summary>
    public string ChangeFabricCode(string fabc, string mark)
    {
      string fab = fabc;
      // Returns the text after the first match of mark, e.g. "AB-F123" with mark "-" gives "F123";
      // without a match the input comes back unchanged, and an empty mark matches at 0, which also
      // returns the whole string.
      int i = fabc.IndexOf(mark);
      if (!i.Equals(-1))
      {
        fab = fabc.Substring(i + mark.Length);
      }
      return fab;
    }

    public DataSet DeleteFabric(string id)
    {
      // Returns the DataSet produced by the delete procedure rather than a flag; its contents
      // depend on that procedure.
      return Registry.DeleteFabric(id);
    }

    public fabricType[] GetFabricByCate(string cate)
    {
      return Registry.GetFabricByCate(cate);
    }


	}

 


	/// <summary>
	/// Each method builds its parameter array, runs one stored procedure through DBClient, and
	/// closes the reader wrapper once the rows have been copied out.
	/// </summary>
	public class FabricDB : RegularDB<StrEntityKey,fabricType>
	{
    public override bool Load(ref fabricType r)
    {
      SqlParameter[] parms = 
			{
				new SqlParameter("@id",SqlDbType.Char,10)
			};
      string s = string.Empty;
      // A leading "F" is removed and the rest trimmed, e.g. "F123456 " becomes "123456"; any other
      // code is sent as is, untrimmed.
      s = r.FabricCode.StartsWith("F") ? r.FabricCode.Substring(1, r.FabricCode.Length - 1).Trim() : r.FabricCode;

      parms[0].Value = s;

      // No connection string is passed, so this read uses DBClient's default connection rather
      // than a dsConfig.
      DBReader dbread = DBClient.GetDBReader("aspx_loadFabric", parms);
      SqlDataReader dr = dbread.DataReader;

      // Only the first row is used; returning false leaves r holding just its code.
      if (dr.Read())
      {

        // Column 0 is skipped and columns 1 to 12 map in this order; GetString throws on a NULL
        // column.
        r.FabricType = dr.GetString(1);
        r.FabricCate = dr.GetString(2);
        r.SupplierCode = dr.GetString(3);
        r.Content = dr.GetString(4);
        r.Construction = dr.GetString(5);
        r.YarnCount = dr.GetString(6);
        r.Weight = dr.GetString(7);
        r.Finishing = dr.GetString(8);
        r.FabricWidth1 = dr.GetString(9);
        r.FabricWidth2 = dr.GetString(10);
        r.Description = dr.GetString(11);
        r.FabricBrnd = dr.GetString(12);

        dbread.Close();
        return true;
      }
      else
      {
        dbread.Close();
        return false;
      }
    }

    /// <summary>
    /// Column 0 is ignored and FabricCode comes from the argument rather than the row.
    /// </summary>
    internal fabricQuote LoadFabricQuote(string fabc)
    {
      SqlParameter[] parms = new SqlParameter[1]
          {
            new SqlParameter("pcfabc",SqlDbType.VarChar,10)
          };
      parms[0].Value = fabc;

      DBReader dbread = DBClient.GetDBReader("aspx_LoadFabricQuote", parms);
      SqlDataReader dr = dbread.DataReader;
      fabricQuote f = null;

      if (dr.Read())
      {
        f = new fabricQuote();
        f.FabricCode = fabc;
        // Convert.ToSingle accepts the money/decimal value from GetValue, narrowing it to float.
        f.CNQuote = Convert.ToSingle(dr.GetValue(1));
        f.HKQuote = Convert.ToSingle(dr.GetValue(2));
        f.ModifyDate = dr.GetDateTime(3);
      }
      dbread.Close();
      return f;
    }

    /// <summary>
    /// The parameters are sent in the order HK then CN, while LoadFabricQuote reads CN from column
    /// 1 and HK from column 2.
    /// </summary>
    public void SaveFabricQuote(fabricQuote r, string dsConfig)
    {
      SqlParameter[] parms = 
			{
				new SqlParameter("@pcFabc", SqlDbType.VarChar,10),
        new SqlParameter("@pcHKpc",SqlDbType.Money),
        new SqlParameter("@pcCNpc",SqlDbType.Money)
			};
      parms[0].Value = r.FabricCode;
      parms[1].Value = r.HKQuote;
      parms[2].Value = r.CNQuote;
      string conn = EntityDB.GetConnString(dsConfig);
			DBClient.NonQuery("aspx_SaveFabricQuote",parms,conn);
    }

    /// <summary>
    /// Delegates with a null dsConfig, leaving the connection choice to EntityDB.GetConnString.
    /// </summary>
    protected override bool SaveMain(fabricType r)
		{
      return this.SaveMain(r, null);
    }

    /// <summary>
    /// Fills the record's own LogData and returns that same dictionary, so the caller and r share
    /// it; the keys are the lowercase names below.
    /// </summary>
    protected override IDictionary GenLogData(fabricType r)
    {
      r.LogData.ClassId = "FabricMaster";
      r.LogData.KeyId = r.FabricCode;
      r.LogData.LogData["supplier"] = r.SupplierCode;
      r.LogData.LogData["type"] = r.FabricType;
      r.LogData.LogData["content"] = r.Content;
      r.LogData.LogData["construction"] = r.Construction;
      r.LogData.LogData["yarncount"] = r.YarnCount;
      r.LogData.LogData["weight"] = r.Weight;
      r.LogData.LogData["finish"] = r.Finishing;
      r.LogData.LogData["width1"] = r.FabricWidth1;
      r.LogData.LogData["width2"] = r.FabricWidth2;
      r.LogData.LogData["description"] = r.Description;
      r.LogData.LogData["cate"] = r.FabricCate;
      r.LogData.LogData["brand"] = r.FabricBrnd;
      return r.LogData.LogData;
    }

    /// <summary>
    /// Thirteen parameters map one to one onto the record fields; the declared sizes (Char 1 for
    /// type, Char 2 for cate, Char 3 for brand) limit what is sent for those fields.
    /// </summary>
    protected override bool SaveMain(fabricType r, string dsConfig)
		{
      SqlParameter[] parms = new SqlParameter[13]
			{
				new SqlParameter("@id",SqlDbType.Char,10),
				new SqlParameter("@pcSupp",SqlDbType.VarChar,20),
				new SqlParameter("@pcType",SqlDbType.Char,1),
				new SqlParameter("@pcCont",SqlDbType.VarChar,100),
				new SqlParameter("@pcCons",SqlDbType.VarChar,100),
				new SqlParameter("@pcYarn",SqlDbType.VarChar,100),
				new SqlParameter("@pcWght",SqlDbType.VarChar,100),
				new SqlParameter("@pcFish",SqlDbType.VarChar,100),
				new SqlParameter("@pcWid1",SqlDbType.VarChar,100),
				new SqlParameter("@pcWid2",SqlDbType.VarChar,100),
				new SqlParameter("@pcDesc",SqlDbType.VarChar,100),
        new SqlParameter("@pcCate",SqlDbType.Char,2),
        new SqlParameter("@pcBrnd",SqlDbType.Char,3)
			};
      // Substring(1) drops the first character whatever it is, e.g. "F123456" is saved as
      // "123456", the key Load queries for that code; an empty code throws
      // ArgumentOutOfRangeException here.
      parms[0].Value = r.FabricCode.Substring(1);
      parms[1].Value = r.SupplierCode;
      parms[2].Value = r.FabricType;
      parms[3].Value = r.Content;
      parms[4].Value = r.Construction;
      parms[5].Value = r.YarnCount;
      parms[6].Value = r.Weight;
      parms[7].Value = r.Finishing;
      parms[8].Value = r.FabricWidth1;
      parms[9].Value = r.FabricWidth2;
      parms[10].Value = r.Description;
      parms[11].Value = r.FabricCate;
      parms[12].Value = r.FabricBrnd;

      string conn = EntityDB.GetConnString(dsConfig);
      DBClient.NonQuery("aspx_saveFabric", parms, conn);
      
      // Returns true once NonQuery completes; a database error surfaces as an exception instead of
      // false.
      return true;
    }

    /// <summary>
    /// Returns the procedure's single result as text; its meaning is set by
    /// aspx_CheckFabricMillCode.
    /// </summary>
    public string CheckMillCode(string millcode, string fabric, string dsConfig)
    {
      SqlParameter[] parms = new SqlParameter[2]
      { 
        new SqlParameter("@pcmill", SqlDbType.VarChar,20),
        new SqlParameter("@pcfabc", SqlDbType.VarChar,10)
      };
      parms[0].Value = millcode;
      parms[1].Value = fabric;

      string conn = EntityDB.GetConnString(dsConfig);
      return DBClient.GetScalar("aspx_CheckFabricMillCode", parms, conn).ToString();
    }

    /// <summary>
    /// The next code is produced by the database from a two-character category, one-character year
    /// and three-character brand.
    /// </summary>
    public string GenFabricID(string cate, string year, string brand,string dsConfig)
    {
      SqlParameter[] parms = new SqlParameter[3]
      {
        new SqlParameter("@pcCate",SqlDbType.Char,2),
        new SqlParameter("@pcYear",SqlDbType.Char,1),
        new SqlParameter("@pcbrnd",SqlDbType.Char,3)
      };
      parms[0].Value = cate;
      parms[1].Value = year;
      parms[2].Value = brand;
      
      string conn = EntityDB.GetConnString(dsConfig);
      
      return DBClient.GetScalar("aspx_GenFabricCode", parms,conn).ToString();
    }

    /// <summary>
    /// Reads every row into a list and then copies it into an array; no rows gives an empty array,
    /// not null.
    /// </summary>
    internal fabricType[] GetAllFabrics(string brand)
    {
      SqlParameter[] parms = new SqlParameter[1]
      {
        new SqlParameter("@pcbrnd",SqlDbType.Char,3)
      };
      parms[0].Value = brand;

      DBReader dbread = DBClient.GetDBReader("aspx_GetAllFabric",parms);
      SqlDataReader dr = dbread.DataReader;

      System.Collections.Generic.List<fabricType> fl = new System.Collections.Generic.List<fabricType>();
      while (dr.Read())
      {
        fabricType f = new fabricType();
        f.FabricCode = dr.GetString(0);
        // This procedure returns supplier in column 2 and type in column 1, the reverse of
        // aspx_GetFabricByCate.
        f.SupplierCode = dr.GetString(2);
        f.FabricType = dr.GetString(1);
        f.Content = dr.GetString(3);
        f.Construction = dr.GetString(4);
        f.YarnCount = dr.GetString(5);
        f.Weight = dr.GetString(6);
        f.Finishing = dr.GetString(7);
        f.FabricWidth1 = dr.GetString(8);
        f.FabricWidth2 = dr.GetString(9);
        f.Description = dr.GetString(10);
        f.FabricCate = dr.GetString(11);
        f.FabricBrnd = dr.GetString(12);
        fl.Add(f);
      }
      dbread.Close();
      fabricType[] fs = new fabricType[fl.Count];
      fl.CopyTo(fs, 0);
      return fs;
    }

    internal fabricType[] GetFabricByCate(string cate)
    {
      SqlParameter[] parms = new SqlParameter[1]
      {
        new SqlParameter("@pccate",SqlDbType.Char,2)
      };
      parms[0].Value = cate;

      DBReader dbread = DBClient.GetDBReader("aspx_GetFabricByCate",parms);
      SqlDataReader dr = dbread.DataReader;

      System.Collections.Generic.List<fabricType> fl = new System.Collections.Generic.List<fabricType>();
      while (dr.Read())
      {
        fabricType f = new fabricType();
        // Here column 0 is the code and supplier precedes type, unlike the layout
        // aspx_GetAllFabric uses.
        f.FabricCode = dr.GetString(0);
        f.SupplierCode = dr.GetString(1);
        f.FabricType = dr.GetString(2);
        f.Content = dr.GetString(3);
        f.Construction = dr.GetString(4);
        f.YarnCount = dr.GetString(5);
        f.Weight = dr.GetString(6);
        f.Finishing = dr.GetString(7);
        f.FabricWidth1 = dr.GetString(8);
        f.FabricWidth2 = dr.GetString(9);
        f.Description = dr.GetString(10);
        f.FabricCate = dr.GetString(11);
        f.FabricBrnd = dr.GetString(12);
        fl.Add(f);
      }
      dbread.Close();
      fabricType[] fs = new fabricType[fl.Count];
      fl.CopyTo(fs, 0);
      return fs;
    }

    internal DataSet DeleteFabric(string id)
    {
      return DeleteFabric(id, null);
    }

    /// <summary>
    /// The id goes out as Char(6), shorter than the Char(10) key Load uses.
    /// </summary>
    internal DataSet DeleteFabric(string id, string dsConfig)
    {
      SqlParameter[] parms = new SqlParameter[1]
      {
        new SqlParameter("@pcid",SqlDbType.Char,6)
      };
      parms[0].Value = id;
      string conn = EntityDB.GetConnString(dsConfig);
      return DBClient.GetDBData("aspx_DeleteFabric", parms, conn);
    }

	}
}
