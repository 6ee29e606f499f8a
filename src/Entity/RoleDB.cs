/*
 * Models a role's access rights and stores them. ABView is a task and view pair compared by
 * content. RoleRef holds a role's description plus a view list, a task list and a user table, each
 * created on first add. RoleDB fills a RoleRef from four stored procedures in turn and writes it
 * back. Saving sends the description first, then ships the view pairs and the user table through
 * SystemFunction cache tables, whose returned number is passed with the role id to a save
 * procedure.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Ixdenex.Common;

namespace Ixdenex.Entity
{

	public class ABView {
		// Y is for Task letter, V is for View letter.
		private string _task;
		private string _view;
		
		public ABView(string task, string view) {
			_task = task;
			_view = view;
		}
		public string Task {
			get { return _task; }
		}
		public string View {
			get { return _view; }
		}
		/// <summary>
		/// Equality needs the exact same runtime type and ordinal, case-sensitive matches on both
		/// strings; this is what lets the lists' Contains calls find a pair built fresh from the
		/// same letters.
		/// </summary>
		public override bool Equals(object obj)
		{
			if(obj.GetType() != this.GetType())
				return false;
			ABView v = (ABView)obj;
			return (v._task.Equals(_task) && v._view.Equals(_view));
		}
		public override int GetHashCode()
		{
			// Concatenating the parts means ("AB","C") and ("A","BC") share a hash code, but
			// Equals still tells them apart, so they only land in the same bucket.
			String totalString = _task+_view;
			return totalString.GetHashCode();
		}
	}
	public class RoleRef: BaseEntityRef
	{
		private string _roleid="";
		private string _description="";
		private System.Collections.Generic.IList<ABView> _runableview=null;
		private System.Collections.Generic.IList<string> _runabletask=null;
		private System.Collections.IDictionary _userlist = null;
		public string RoleId {
			get { return _roleid; }
			set { _roleid=value; }
		}		
		public string Description {
			get { return _description; }
			set { _description=value; }
		}
		public System.Collections.Generic.IList<ABView> RunableView {
			get { return _runableview; }
			set { _runableview=value; }
		}
		public System.Collections.Generic.IList<string> RunableTask {
			get { return _runabletask; }
			set { _runabletask=value; }
		}
		public System.Collections.IDictionary UserList {
			get {return _userlist;}
			set { _userlist=value; }
		}
		/// <summary>
		/// Flags are stored as "Y" or "N" strings, the same form Load reads from the database;
		/// calling again for a known user only replaces the flag and never adds a second entry.
		/// </summary>
		public void AddUser(string userid, bool defaultRole) {
			if(_userlist==null)
				_userlist=new System.Collections.Hashtable();
			if (_userlist.Contains(userid)) {
				if (defaultRole) _userlist[userid] = "Y";
				else _userlist[userid] = "N";
			}
			else {
				// New user.
				if (defaultRole) _userlist.Add(userid, "Y");
				else _userlist.Add(userid, "N");
			}
		}
		/// <summary>
		/// Stores the flag text exactly as given, adding or replacing through the indexer, with no
		/// check that it is "Y" or "N".
		/// </summary>
		public void AddUser(string userid, string defaultRole) {
			if(_userlist==null)
				_userlist=new System.Collections.Hashtable();
			_userlist[userid] = defaultRole;
		}
		public void RemoveUser(string userid) {
			if (_userlist.Contains(userid))
				_userlist.Remove(userid);
		}
		public void AddRunableView(string task, string view) {
			if(_runableview==null) {
				_runableview=new System.Collections.Generic.List<ABView>();
			}
			ABView v = new ABView(task, view);
			// Contains uses ABView.Equals, so adding ("T1","V1") twice keeps a single entry.
			if (!_runableview.Contains(v))
				_runableview.Add(v);
		}
		public void RemoveRunableView(ABView v) {
			if (_runableview.Contains(v))
				_runableview.Remove(v);
		}
		public void AddRunableTask(string s) {
			if(_runabletask==null)
				_runabletask=new System.Collections.Generic.List<string>();
			if (!_runabletask.Contains(s))
				_runabletask.Add(s);
		}
		public void RemoveRunableTask(string s) {
			if (_runabletask.Contains(s))
				_runabletask.Remove(s);
		}
	}
	public class RoleDB: RegularDB<StrEntityKey, RoleRef>
	{

		public override bool Load(ref RoleRef r)
		{
			// Get normal property first.
			SqlParameter[] ap=new SqlParameter[1];
			ap[0]=new SqlParameter("@pcRole", SqlDbType.Char, 20);
			ap[0].Value=r.RoleId;
			ap[0].Direction = ParameterDirection.Input;
			// Normal Role.
			DBReader dr = DBClient.GetDBReader("Aspx_LoadRole", ap);
			SqlDataReader reader = dr.DataReader;
			// A missing role returns false at once.
			if (reader.Read())
				r.Description = reader.GetString(0).Trim();
			else
			{
				dr.Close();
				return false;
			}
			dr.Close();

			SqlParameter[] ap2=new SqlParameter[1];
			ap2[0]=new SqlParameter("@pcRole", SqlDbType.Char, 20);
			ap2[0].Value=r.RoleId;
			ap2[0].Direction = ParameterDirection.Input;

			// Get it's access views. Including 'Y' and 'V' letter views.
			dr = DBClient.GetDBReader("Aspx_LoadRoleView", ap2);
			reader = dr.DataReader;
			// Rows pass through AddRunableView, so duplicate task and view pairs in the result
			// collapse to one; Trim strips any padding the fixed-width values carry.
			while (reader.Read()) {
				r.AddRunableView(reader.GetString(0).Trim(), reader.GetString(1).Trim());
			}
			dr.Close();
			
			SqlParameter[] ap3=new SqlParameter[1];
			ap3[0]=new SqlParameter("@pcRole", SqlDbType.Char, 20);
			ap3[0].Value=r.RoleId;
			ap3[0].Direction = ParameterDirection.Input;
			// Get the tasks. 
			dr = DBClient.GetDBReader("Aspx_RunableTask", ap3);
			reader = dr.DataReader;
			while (reader.Read()) {
				r.AddRunableTask(reader.GetString(0).Trim());
			}
			dr.Close();
			
			SqlParameter[] ap4=new SqlParameter[1];
			ap4[0]=new SqlParameter("@pcRole", SqlDbType.Char, 20);
			ap4[0].Value=r.RoleId;
			ap4[0].Direction = ParameterDirection.Input;
			// Get the users. 
			dr = DBClient.GetDBReader("Aspx_LoadRoleUser", ap4);
			reader = dr.DataReader;
			while (reader.Read()) {
				// The second column is stored as text through the string overload of AddUser.
				r.AddUser(reader.GetString(0).Trim(), reader.GetString(1).Trim());
			}
			dr.Close();
			return true;
		}
		protected override bool SaveMain(RoleRef r)
		{
			// Save normal props.
			SqlParameter[] ap=new SqlParameter[2];
			ap[0]=new SqlParameter();
			ap[0].SqlDbType=SqlDbType.Char;
			ap[0].Size=20;
			ap[0].ParameterName="@pcRole";
			ap[0].Direction=ParameterDirection.Input;
			ap[0].Value=r.RoleId;
			ap[1]=new SqlParameter();
			ap[1].SqlDbType=SqlDbType.NVarChar;
			ap[1].Size=200;
			ap[1].ParameterName="@pcDesc";
			ap[1].Direction=ParameterDirection.Input;
			ap[1].Value=r.Description;
			DBClient.NonQuery("Aspx_SaveRole", ap);

			// Each cache table gets two columns: task and view here, and user id and flag for the
			// user table below.
			DataTable cacheTable =  SystemFunction.MakeCacheTable(2);
			// RunableView stays null until a view is added, so an empty list stands in for it;
			// the same applies to UserList below.
			foreach (ABView v in r.RunableView ?? new System.Collections.Generic.List<ABView>()) {
				DataRow drow = cacheTable.NewRow();
				drow[0]=v.Task;
				drow[1]=v.View;
				cacheTable.Rows.Add(drow);
			}
			// The number SaveCacheTable returns is the only link from these rows to
			// Aspx_SaveAccessView, which receives it as its second argument inside a text command
			// rather than as a parameter.
			int ret = SystemFunction.SaveCacheTable(cacheTable);
			string sql = "Aspx_SaveAccessView '"+QuoteLiteral(r.RoleId)+"',"+ret;
			DBClient.NonQuery(sql);
			
			cacheTable =  SystemFunction.MakeCacheTable(2);
			foreach (System.Collections.DictionaryEntry e in r.UserList ?? new System.Collections.Hashtable()) {
				DataRow drow = cacheTable.NewRow();
				drow[0]=e.Key;
				drow[1]=e.Value;
				cacheTable.Rows.Add(drow);
			}
			ret = SystemFunction.SaveCacheTable(cacheTable);
			sql = "Aspx_SaveUserList '"+QuoteLiteral(r.RoleId)+"',"+ret;
			DBClient.NonQuery(sql);
			return true;
		}
		
		/// <summary>
		/// Doubles single quotes so a role id can sit inside the quoted literal: O'K becomes O''K.
		/// A null id returns null, and concatenating null yields '' in the command.
		/// </summary>
		private static string QuoteLiteral(string s)
		{
			if (s == null)
				return null;
			return s.Replace("'", "''");
		}
	}
}
