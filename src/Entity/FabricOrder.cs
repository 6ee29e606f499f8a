/*
 * Fabric orders are stored by integer ID and looked up by that ID, by fabric code, or by a match
 * on code, season, user, date and type. TalmetraFabricOrder exposes a loaded fabricOrder record.
 * FabricOrderHome offers overloads that default dsConfig to null and pass calls on to Registry.
 * FabricOrderDB runs the stored procedures and maps columns 1 to 6 in a fixed order, with type in
 * column 3 and user in column 4.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Ixdenex.Common;
using System.Collections.Generic;

namespace Ixdenex.Entity
{
  public class TalmetraFabricOrder : EntityBase<fabricOrder, FabricOrderDB, FabricOrderHome>
  {
    private static string _fabricorderclassid = "FABRICORDER";
    
    /// <summary>
    /// The integer ID becomes the base key as text, and FindByKey parses it back, so the key string
    /// must stay numeric.
    /// </summary>
    public TalmetraFabricOrder(int id) : base(id.ToString()) { _soul.ID = id; }
    public int ID { get{ return _soul.ID; } }
    public string FabricCode { get { return _soul.FabricCode; } }
    public int Season { get { return _soul.Season; } }
    public string User { get { return _soul.User; } }
    public string OrderType { get { return _soul.OrderType; } }
    public DateTime Date { get { return _soul.CreateDate; } }
    public Single OrderQty { get { return _soul.OrderQty; } }
    
    public override string ClassId { get{ return _fabricorderclassid; } }
  }

  public class FabricOrderHome : HomeBase<FabricOrderDB, StrEntityKey>
  {
    public TalmetraFabricOrder GetFabricOrder(int id)
    {
      TalmetraFabricOrder talmetra = new TalmetraFabricOrder(id);
      talmetra = (TalmetraFabricOrder)talmetra.GetData();
      return talmetra;
    }

    public override Entity FindByKey(StrEntityKey k)
    {
      // Int32.Parse throws FormatException or OverflowException when the key is not a valid int.
      return new TalmetraFabricOrder(Int32.Parse(k.KeyString));
    }

    public void DeleteFabricOrder(int id, string dsConfig)
    {
      Registry.DeleteFabricOrder(id, dsConfig);
    }

    public void DeleteFabricOrder(int id)
    {
      this.DeleteFabricOrder(id, null);
    }

    /// <summary>
    /// Returns null when no order matches; the search runs on the default dsConfig.
    /// </summary>
    public fabricOrder FindOrderFabric(string fabricCode, int season, string user, DateTime date, string type)
    {
      return FindOrderFabric(fabricCode, season,user,date,type, null);
    }

    public fabricOrder FindOrderFabric(string fabricCode, int season, string user, DateTime date, string type, string dsConfig)
    {
      return Registry.FindFabricOrder(fabricCode, season, user, date, type, dsConfig);
    }

    public fabricOrder[] GetOrderByFabric(string fabricCode)
    {
      return Registry.GetOrderByFabric(fabricCode);
    }
	}

  public class FabricOrderDB : RegularDB<StrEntityKey, fabricOrder>
	{
    /// <summary>
    /// Only the first row is read, and column 0 is skipped because r already carries the ID.
    /// </summary>
    public override bool Load(ref fabricOrder r)
    {
      SqlParameter[] parms = 
			{
				new SqlParameter("@id",SqlDbType.Int)
			};
      parms[0].Value = r.ID;

      DBReader dbread = DBClient.GetDBReader("aspx_loadFabricOrder", parms);
      SqlDataReader dr = dbread.DataReader;

      if (dr.Read())
      {
        r.FabricCode = dr.GetString(1);
        r.Season = dr.GetInt32(2);
        r.User = dr.GetString(4);
        // Type comes from column 3 and user from column 4, the same order the other readers in
        // this class use.
        r.OrderType = dr.GetString(3);
        r.CreateDate = dr.GetDateTime(5);
        // The quantity goes through Convert.ToSingle, so whatever numeric type the column has is
        // narrowed to float.
        r.OrderQty = Convert.ToSingle(dr.GetValue(6));

        dbread.Close();
        return true;
      }
      else
      {
        dbread.Close();
        return false;
      }
    }

    protected override bool SaveMain(fabricOrder r)
    {
      return this.SaveMain(r, null);
    }

		/// <summary>
		/// SmallDateTime holds dates from 1900 to 2079 at minute precision, so CreateDate outside
		/// that range fails and seconds are rounded.
		/// </summary>
		protected override bool SaveMain(fabricOrder r, string dsConfig)
		{
      SqlParameter[] parms = new SqlParameter[7]
			{
				new SqlParameter("@pcid",SqlDbType.Int),
				new SqlParameter("@pcfabc",SqlDbType.VarChar,10),
				new SqlParameter("@pnsean",SqlDbType.Int),
				new SqlParameter("@pcUser",SqlDbType.VarChar,40),
        new SqlParameter("@pdDate",SqlDbType.SmallDateTime),
        new SqlParameter("@pcoqty",SqlDbType.Float),
        new SqlParameter("@pctype",SqlDbType.Char,1)
			};
      parms[0].Value = r.ID;
      parms[1].Value = r.FabricCode;
      parms[2].Value = r.Season;
      parms[3].Value = r.User;
      parms[4].Value = r.CreateDate;
      parms[5].Value = r.OrderQty;
      parms[6].Value = r.OrderType;

      string conn = EntityDB.GetConnString(dsConfig);
			DBClient.NonQuery("aspx_Fabric_SaveOrder",parms,conn);
      
      // Always true after NonQuery returns; failures arrive as exceptions.
      return true;
    }

    internal void DeleteFabricOrder(int id, string dsConfig)
    {
      SqlParameter[] parms = new SqlParameter[1]
      {
        new SqlParameter("@id",SqlDbType.Int)
      };

      parms[0].Value = id;

      string conn = EntityDB.GetConnString(dsConfig);
      DBClient.NonQuery("aspx_Fabric_DeleteOrder", parms, conn);
    }

    /// <summary>
    /// Uses the default connection, while FindFabricOrder honours dsConfig; no match gives an empty
    /// array.
    /// </summary>
    internal fabricOrder[] GetOrderByFabric(string fabric)
    {
      List<fabricOrder> fl = new List<fabricOrder>();
      SqlParameter[] parms = new SqlParameter[1]
      {
        new SqlParameter("@pcCode",SqlDbType.VarChar,10)
      };
      parms[0].Value = fabric;
      DBReader dbread = DBClient.GetDBReader("aspx_GetOrderByFabricCode", parms);
      SqlDataReader dr = dbread.DataReader;
      while (dr.Read())
      {
        fabricOrder f = new fabricOrder();
        f.ID = dr.GetInt32(0);
        f.FabricCode = dr.GetString(1);
        f.Season = dr.GetInt32(2);
        f.OrderType = dr.GetString(3);
        f.User = dr.GetString(4);
        f.CreateDate = dr.GetDateTime(5);
        f.OrderQty = Convert.ToSingle(dr.GetValue(6));

        fl.Add(f);
      }
      dbread.Close();

      return fl.ToArray();
    }

    /// <summary>
    /// All five values must match as the procedure defines; only the first returned row is used,
    /// and null means no match.
    /// </summary>
    internal fabricOrder FindFabricOrder(string fabc, int season, 
      string user, DateTime date,string type,string dsConfig)
    {
      SqlParameter[] parms = new SqlParameter[5]
      {
        new SqlParameter("@pcfabc",SqlDbType.VarChar,10),
        new SqlParameter("@pnsean",SqlDbType.Int),
        new SqlParameter("@pcuser",SqlDbType.VarChar,40),
        new SqlParameter("@pddate",SqlDbType.SmallDateTime),
        new SqlParameter("@pctype",SqlDbType.Char,1)
      };
      parms[0].Value = fabc;
      parms[1].Value = season;
      parms[2].Value = user;
      parms[3].Value = date;
      parms[4].Value = type;

      string conn = EntityDB.GetConnString(dsConfig);

      DBReader dbread = DBClient.GetDBReader("aspx_FindFabricOrder", parms, conn);
      SqlDataReader dr = dbread.DataReader;
      fabricOrder f = null;
      if (dr.Read())
      {
        f = new fabricOrder();
        f.ID = dr.GetInt32(0);
        f.FabricCode = dr.GetString(1);
        f.Season = dr.GetInt32(2);
        f.OrderType = dr.GetString(3);
        f.User = dr.GetString(4);
        f.CreateDate = dr.GetDateTime(5);
        f.OrderQty = Convert.ToSingle(dr.GetValue(6));
      }
      dbread.Close();

      return f;
    }
	}
}
