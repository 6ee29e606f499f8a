using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;

namespace Ixdenex.Entity
{
	/// <summary>
	/// SQL Server implementation of EntityDataBase over one connection and at most one transaction
	/// held in fields.
	/// </summary>
	public class IxdenexDataBase:EntityDataBase
	{
		private string _connectstr;
		private int _timeout;
		private SqlConnection _conn;
		private SqlTransaction _trans;
		#region Constructor 初始函数
		public IxdenexDataBase(string connstr)
		{
			_connectstr=connstr;
			// Commands time out after 30 seconds unless TimeOut is changed before MakeCmd builds
			// the command.
			_timeout=30;
			_conn=null;
			_trans=null;
		}
		#endregion
		#region Public Funtion 对外部提供的公用函数接口
		/// <summary>
		/// 连接到服务器
		/// </summary>
		public virtual void Connect()
		{
			_conn=new SqlConnection(_connectstr);
			_conn.Open();
		}
		/// <summary>
		/// 终止连接
		/// </summary>
		public virtual void Close()
		{
			// Connect must have been called first, because _conn is null until then.
			_conn.Close();
		}
		/// <summary>
		/// 执行一条SQL语句并不返回任何数据集
		/// </summary>
		/// <param name="sql">要执行的SQL语句字符串</param>
		/// <param name="sup">执行SQL语句所需的参数表，无参数有null表示</param>
		public virtual void Exec(string sql,IDataParameter[] sup)
		{
			SqlCommand cmd=MakeCmd(sql,sup);
			cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// 执行一条SQL语句，并返回一个数据游标
		/// </summary>
		/// <param name="sql">要执行的SQL语句字符串</param>
		/// <param name="sup">执行SQL语句所需的参数表，无参数有null表示</param>
		/// <param name="dr">返回所查询到的数据游标，范围类型为SqlDataReader类型</param>
		public virtual void Exec(string sql,IDataParameter[] sup,out IDataReader dr)
		{
			SqlCommand cmd=MakeCmd(sql,sup);
			// The reader keeps the shared connection busy. It must be closed before another
			// command runs on the same connection.
			dr=cmd.ExecuteReader();
		}
		/// <summary>
		/// 执行一条SQL语句，并返回一个数据集
		/// </summary>
		/// <param name="sql">要执行的SQL语句字符串</param>
		/// <param name="sup">执行SQL语句所需的参数表，无参数有null表示</param>
		/// <param name="ds">返回所查询到的数据集</param>
		public virtual void Exec(string sql,IDataParameter[] sup,out DataSet ds)
		{
			SqlCommand myc=MakeCmd(sql,sup);
			SqlDataAdapter myda=new SqlDataAdapter(myc);
			ds=new DataSet();
			myda.Fill(ds);
		}
		/// <summary>
		/// 启动一个事务 
		/// </summary>
		public virtual void BegionTransction()
		{
			_trans=_conn.BeginTransaction();
		}
		/// <summary>
		/// 提交一个事务
		/// </summary>
		public virtual void Commit()
		{
			_trans.Commit();
		}
		/// <summary>
		/// 回滚一个事务
		/// </summary>
		public virtual void RollBack()
		{
			_trans.Rollback();
		}
		/// <summary>
		/// 设置执行SQL超时时间  单位：秒
		/// </summary>
		public virtual int TimeOut
		{
			get
			{
				return _timeout;
			}
			set
			{
				_timeout=value;
			}
		}
		#endregion
		#region Private Function私有函数
		/// <summary>
		/// 生成执行命令对象
		/// 局部函数，外部应用无法使用，以保证数据库操作层与其它层完全分割开
		/// </summary>
		/// <param name="sql">要执行的SQL语句字符串</param>
		/// <param name="sup">要执行的SQL语句参数数据列表</param>
		/// <returns>生成的SqlCommand命令对象</returns>
		private SqlCommand MakeCmd(string sql,IDataParameter[] sup)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandText = sql;
			cmd.CommandTimeout=_timeout;
			cmd.Connection = _conn;
			// A committed or rolled back transaction has no connection and is left off.
			if(_trans!=null && _trans.Connection!=null)
				cmd.Transaction = _trans;
			// Null or empty parameter arrays are allowed. A parameter object already attached to
			// another command cannot be added again.
			if(sup!=null && sup.Length>0)
				cmd.Parameters.AddRange(sup);
			return cmd;
		}
		#endregion
	}
}
