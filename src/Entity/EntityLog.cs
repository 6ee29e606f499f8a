using System;
using System.Data;
using System.Collections;

namespace Ixdenex.Entity
{
    /// <summary>
    /// Summary description for EntityLog.
    /// </summary>
    public class EntityLog
	{
		private TalmetraUser _user;
	
		private IDictionary _data;

		private string _classid;
		private string _keyid;

		private LogAction _action ;

		public TalmetraUser User
		{
			get
			{
				return _user; 
			}
			set
			{
				_user=value ;
			}
		}
		public IDictionary LogData
		{
			get
			{
				return _data ; 
			}
			set
			{
				_data = value;
			}
		}

		public string ClassId
		{
			get
			{
				return _classid; 
			}
			set
			{
				_classid = value ;
			}
		}
		public string KeyId
		{
			get
			{
				return _keyid; 
			}
			set
			{
				_keyid = value ;
			}
		}

		public LogAction Action
		{
			get
			{
				return _action; 
			}
			set
			{
				_action = value; 
			}
		}

		/// <summary>
		/// A new log starts with an empty hashtable for its data, no user, empty class and key ids,
		/// and the Update action.
		/// </summary>
		public EntityLog()
		{
			_data = new Hashtable();
			_user=null;
			_classid=string.Empty; 
			_keyid=string.Empty ;
			_action = LogAction.Update;
		}

		/// <summary>
		/// The data table is always a fresh empty hashtable here; the caller's values are stored as
		/// given.
		/// </summary>
		public EntityLog(TalmetraUser user,string classid,string keyid,LogAction action)
		{
			_data = new Hashtable();
			_user=user;
			_classid=classid; 
			_keyid=keyid ;
			_action = action;
		}
		
		public DataTable GetLogData (string id)
		{
			return EntityDB.GetLogData(id);
		}

		/// <summary>
		/// Uses this log's own class and key ids, so set ClassId and KeyId before calling.
		/// </summary>
		public DataSet GetHistory(DateTime fromdate,DateTime todate)
		{
			return GetHistory(_classid,_keyid,fromdate,todate) ;
		}

		/// <summary>
		/// Get history of classid and keyid
		/// </summary>
		/// <param name="classid"></param>
		/// <param name="keyid"></param>
		/// <param name="fromdate"></param>
		/// <param name="todate"></param>
		/// <returns></returns>
		public DataSet GetHistory(string classid,string keyid,DateTime fromdate,DateTime todate)
		{
			// An empty user string is passed on to the history query in place of a user.
			return GetHistory(classid,keyid,fromdate,todate,string.Empty) ;
		}

		/// <summary>
		/// Get history of classid and keyid 
		/// </summary>
		/// <param name="classid"></param>
		/// <param name="keyid"></param>
		/// <param name="fromdate"></param>
		/// <param name="todate"></param>
		/// <param name="user"></param>
		/// <returns></returns>
		public DataSet GetHistory(string classid,string keyid,DateTime fromdate,DateTime todate,string user)
		{
			return EntityDB.GetHistoryList(classid,keyid,fromdate,todate,user);
		}
	

		/// <summary>
		/// Return a different of target and source object
		/// Following structure of different table
		/// Source | OP | Target
		/// </summary>
		/// <param name="source"></param>
		/// <param name="target"></param>
		/// <returns></returns>
		public DataTable ShowDifferent(string source,string target)
		{
			// The source and target strings are passed to the database call unchanged.
			return EntityDB.GetDifferent(source,target) ;
		}
	}
}
