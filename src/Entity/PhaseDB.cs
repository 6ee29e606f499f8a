/*
 * Phases, keyed by a ten-character ID, are stored with a market, a module number and a
 * description. PhaseDB loads and saves a single PhaseRef, lists phases by market and season,
 * deletes them singly or by market, season and index, and lists the modules chosen for a market
 * and season. None of the calls here pass a connection string, so all of them use DBClient's
 * default connection.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Ixdenex.Common;
using System.Collections.Generic;

namespace Ixdenex.Entity
{
	public class PhaseDB : RegularDB<StrEntityKey,PhaseRef>
	{
    /// <summary>
    /// Only the first row is used and column 0 is skipped since r already holds PhaseID; false
    /// leaves r unchanged apart from that ID.
    /// </summary>
    public override bool Load(ref PhaseRef r)
    {
      SqlParameter[] parms = 
			{
				new SqlParameter("@pcid",SqlDbType.Char,10)
			};
      parms[0].Value = r.PhaseID;
      DBReader dbread = DBClient.GetDBReader("aspx_loadphase",parms);
      SqlDataReader dr = dbread.DataReader;
			if (dr.Read())
			{
        r.MarketID = dr.GetString(1);
        r.Module = dr.GetInt32(2);
        r.Description = dr.GetString(3);
				dbread.Close();
				return true;
			}
			else
			{
				dbread.Close();
				return false;
			}
    }

    protected override bool SaveMain(PhaseRef r)
		{
			//looks a little funny, but this is the best way to ensure all data is set correctly
			SqlParameter[] parms = new SqlParameter[4];
			parms[0] = new SqlParameter();
			parms[0].SqlDbType = SqlDbType.Char;
			parms[0].Size = 10;
			parms[0].ParameterName = "@pcid";
			parms[0].Direction = ParameterDirection.Input;
      // Char(10) pads shorter IDs with spaces, so the ID length stored is always 10.
      parms[0].Value = r.PhaseID;

			parms[1] = new SqlParameter();
			parms[1].SqlDbType = SqlDbType.Int;
			parms[1].ParameterName = "@pnModu";
			parms[1].Direction = ParameterDirection.Input;
      parms[1].Value = r.Module;

			parms[2] = new SqlParameter();
			parms[2].SqlDbType = SqlDbType.Char;
			parms[2].ParameterName = "@pcMakt";
			parms[2].Size = 2;
			parms[2].Direction = ParameterDirection.Input;
      parms[2].Value = r.MarketID;

			parms[3] = new SqlParameter();
			parms[3].SqlDbType = SqlDbType.NVarChar;
			parms[3].ParameterName = "@pcDesc";
			parms[3].Size = 50;
			parms[3].Direction = ParameterDirection.Input;
      // The description goes out as NVarChar(50), so non-ASCII text is kept.
      parms[3].Value = r.Description;

      DBClient.NonQuery("aspx_savephase", parms);

			// True once NonQuery returns; database errors throw rather than return false.
			return true;
    }

    internal PhaseRef[] GetPhaseByMakt(string market, int season)
    {
      SqlParameter[] parms = new SqlParameter[2];
      parms[0] = new SqlParameter();
      parms[0].SqlDbType = SqlDbType.Char;
      parms[0].Size = 2;
      parms[0].ParameterName = "@pcMakt";
      parms[0].Direction = ParameterDirection.Input;
      parms[0].Value = market;

      parms[1] = new SqlParameter();
      parms[1].SqlDbType = SqlDbType.Int;
      parms[1].ParameterName = "@pnSean";
      parms[1].Direction = ParameterDirection.Input;
      parms[1].Value = season;

      List<PhaseRef> pl = new List<PhaseRef>();
      // In this method dr holds the DBReader wrapper and dbread the SqlDataReader, the reverse of
      // the names used elsewhere.
      DBReader dr = DBClient.GetDBReader("aspx_LoadPhaseByMakt", parms);

      SqlDataReader dbread = dr.DataReader;

      while (dbread.Read())
      {
        PhaseRef ph = new PhaseRef();
        ph.PhaseID = dbread.GetString(0);
        ph.MarketID = dbread.GetString(1);
        ph.Module = dbread.GetInt32(2);
        ph.Description = dbread.GetString(3);
        pl.Add(ph);
      }
      // The wrapper is closed after the loop, and with no rows the method returns an empty array.
      dr.Close();
      PhaseRef[] p = new PhaseRef[pl.Count];
      pl.CopyTo(p);
      return p;

    }

    internal void DeletePhase(string id)
    {
      SqlParameter[] parms = 
			{
				new SqlParameter("@pcid",SqlDbType.Char,10)
			};
      parms[0].Value = id;
      DBClient.NonQuery("aspx_DeletePhase", parms);
    }

    internal void DelPhaseByMakt(string makt, int season, int idx)
    {
      SqlParameter[] parms = new SqlParameter[3]
      {
        new SqlParameter("@pcmakt",SqlDbType.Char,2),
        new SqlParameter("@pnsean",SqlDbType.Int),
        new SqlParameter("@pncaid",SqlDbType.Int)
      };
      parms[0].Value = makt;
      parms[1].Value = season;
      parms[2].Value = idx;

      DBClient.NonQuery("aspx_DelPhaseByMakt", parms);

    }

    /// <summary>
    /// Each row gives a module ID, a collection ID, a description and a remark, in that column
    /// order.
    /// </summary>
    internal ModuleRef[] SelectedModule(string market, int season)
    {
      SqlParameter[] parms = new SqlParameter[2]
      {
        new SqlParameter("@pcmakt",SqlDbType.Char,2),
        new SqlParameter("@pnsean",SqlDbType.Int)
      };

      parms[0].Value = market;
      parms[1].Value = season;

      DBReader dr = DBClient.GetDBReader("aspx_GetSelectedModule", parms);
      SqlDataReader dbread = dr.DataReader;

      List<ModuleRef> mr = new List<ModuleRef>();

      while (dbread.Read())
      {
        ModuleRef m = new ModuleRef();
        m.ModuleID = dbread.GetInt32(0);
        m.CollectionID = dbread.GetInt32(1);
        m.Description = dbread.GetString(2);
        m.Remark = dbread.GetString(3);
        mr.Add(m);
      }
      dr.Close();

      ModuleRef[] mrs = new ModuleRef[mr.Count];
      mr.CopyTo(mrs, 0);
      return mrs;
    }
	}
}
