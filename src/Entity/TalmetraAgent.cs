/*
 * Gives read-only access to an agent identified by its code. TalmetraAgent exposes values from its
 * _soul record, AgentHome creates and loads instances, and AgentDB runs the stored procedures that
 * fill the record and list related agent codes. Agents cannot be written through this code,
 * because SaveMain throws.
 */
using System;
using System.Text;
using System.Data.SqlClient;
using System.Data;


namespace Ixdenex.Entity
{
	/// <summary>
	/// Entity class for TalmetraAgent.
	/// </summary>
	[Serializable]
	public class TalmetraAgent : EntityBase<AgentRef,AgentDB,AgentHome>
	{
		private static string _classid = "AGENT";
		public override string ClassId
		{
			get { return _classid; }
		}

		/// <summary>
		/// The code is passed to the base as the key and also copied into _soul.agcode, the value
		/// AgentDB.Load sends to aspx_LoadAgent.
		/// </summary>
		public TalmetraAgent (string agentCode) :	base(agentCode)
		{
			_soul.agcode = agentCode;
		}


		public string AgentCode
		{
			get { return (this._soul.agcode); }
		}
		
		
		
		public bool IsAuto
		{
			get { return (this._soul.agauto); }
		}

		public int Level
		{
			get { return (this._soul.aglevl); }
		}

		public string Currency
		{
			get { return (this._soul.agcurr); }
		}


		public TalmetraMarket RecevicMarket
		{
			get
			{
				// The market is looked up on every access and is not cached on the agent.
				return TalmetraMarket.Home.GetMarket(_soul.agrmkt);
			}
		}

		public TalmetraMarket DefaultMarket
		{
			get
			{
				return TalmetraMarket.Home.GetMarket(_soul.agdmakt);
			}				
		}

		public TalmetraAgent[] GetParentAgent()
		{
			// Turns each related code from AgentDB into a loaded agent with one GetAgent call per
			// code; an empty list gives null, not an empty array.
			string [] a;
			a = DB.GetParentAgent(_soul.agcode);
			if (a ==null || a.Length == 0)
			{
				return null;
			}
			else
			{
				TalmetraAgent[] ar =new TalmetraAgent[a.Length];
				for (int i=0;i<a.Length;i++)
				{
					ar[i] = Home.GetAgent(a[i]);
				}
				return ar;
			}
		}
		

	}

	/// <summary>
	/// HomeClass for TalmetraAgent.
	/// </summary>
	public class AgentHome :  HomeBase<AgentDB,StrEntityKey>
	{
		public TalmetraAgent GetAgent(string agentCode)
		{
			TalmetraAgent u = new TalmetraAgent(agentCode);
			// GetData returns an entity that is cast back to TalmetraAgent. Use that returned object,
			// not the one constructed on the line above.
			u = (TalmetraAgent) u.GetData ();
			
			if (u.Established)
			{
			}
			return u;

		}
		public override Entity FindByKey (StrEntityKey k)
		{
			// Builds an agent from the key's string without calling GetData, unlike GetAgent.
			return new TalmetraAgent(k.KeyString);
		}

	}


	/// <summary>
	/// Summary description for AgentDB.
	/// </summary>
	public class AgentDB :  RegularDB<StrEntityKey,AgentRef>
	{
		public override bool Load (ref AgentRef r)
		{
			SqlParameter[] para = new SqlParameter[]
				{
					new SqlParameter("@pcagent",SqlDbType.Char)
				};
			para[0].Value = r.agcode;
		
			Ixdenex.Common.DBReader drH = Ixdenex.Common.DBClient.GetDBReader("aspx_LoadAgent",para);
		
			SqlDataReader dr = drH.DataReader;
			bool res = false;
			

			// Only the first row is read and column 0 is skipped. Columns 1 and 3 become true only
			// for exactly "Y", and res stays false when no row comes back, so a missing agent
			// returns false.
			if (dr.Read())
			{
				r.agauto =  dr.GetString (1) == "Y" ? true : false;
				r.aglevl =  dr.GetInt32(2);
				r.agcanx =  dr.GetString (3) == "Y" ? true : false;
				r.agcurr =  dr.GetString (4);
				r.agrmkt =  dr.GetString (5);
				r.agdmakt =  dr.GetString (6);
				res = true;
			}
			drH.Close();

			return res;
		}

		//关于AGENT树的查询////////////////////////////////////////////////////
		internal string[] GetParentAgent (string agentCode)
		{
			System.Collections.Generic.List<string> r = new System.Collections.Generic.List<string>();
			
			SqlParameter[] para = new SqlParameter[]
				{
					new SqlParameter("@pcagent",SqlDbType.Char)
				};
			para[0].Value=agentCode;
			
			Ixdenex.Common.DBReader drH = Ixdenex.Common.DBClient.GetDBReader("aspx_GetToAgent",para);
			
			SqlDataReader dr = drH.DataReader;
			
			// Each row adds its first column as one code, in the order the procedure returns them;
			// the result is an array, empty when there are no rows.
			while (dr.Read())
			{
				r.Add (dr.GetString(0));
			}
			drH.Close();

			string[] s = new string[r.Count];
			r.CopyTo(s);
			return s;
		}

		protected override bool SaveMain(AgentRef r)
		{
			throw new Exception("no save function");
		}

		#region AgentDB.cs New Function
        internal DataSet GetApplyAgent(string agent, int styl, string supp)
        {
            // The agent and supplier codes go as fixed-width Char parameters of five and eight
            // characters, and the DataSet is returned unchanged.
            SqlParameter[] parm = new SqlParameter[3];
            parm[0] = new SqlParameter("@pcagnt", SqlDbType.Char, 5);
            parm[0].Value = agent;
            parm[1] = new SqlParameter("@pnstyl", SqlDbType.Int);
            parm[1].Value = styl;
            parm[2] = new SqlParameter("@pcsupp", SqlDbType.Char, 8);
            parm[2].Value = supp;

            DataSet ds = Ixdenex.Common.DBClient.GetDBData("aspx_GetApplyAgent", parm);
            return ds;
        }
		#endregion

    }
}
