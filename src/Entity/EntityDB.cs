/*
 * Static data access for entities: it reads and saves an entity's property table, reads entity
 * history logs and the differences between two logs, and writes new history logs. Each public
 * method that takes dsConfig resolves it through GetConnString. Each shorter overload passes null,
 * so the shared default connection is used. Saving works in two steps. Rows are packed into a
 * cache table from SystemFunction and stored to get an integer cache id, and that id is then
 * passed to a stored procedure. SaveLog adds a step before this: it registers a new Guid before
 * its rows are built and linked to it.
 */
using System;
using System.Data;
using System.Collections;
using System.Data.SqlClient;
using Ixdenex.Common;

namespace Ixdenex.Entity
{
	public class EntityDB
    {
		#region Internal Function
        /// <summary>
        /// Private, so the class is used only through its static methods.
        /// </summary>
        private EntityDB()
        { }

        /// <summary>
        /// 读取数据库连接字符串
        /// </summary>
        /// <param name="dsConfig">数据库配置名称</param>
        /// <returns>连接字符串</returns>
        public static string GetConnString(string dsConfig)
        {
            // Resolution falls through three stages. A non-empty dsConfig is looked up as a
            // configuration name. If the lookup gives null, dsConfig itself is taken as the
            // connection string. If the result is still empty, the shared DBClient.strConnection
            // is used. For example, null skips the lookup, stays empty and ends at the shared
            // string, while a name with no config entry is returned unchanged.
            string con = string.Empty;
            if (!string.IsNullOrEmpty(dsConfig))
                con = EntityUtility.Configs.GetConfig(dsConfig);
            if (con == null)
                con = dsConfig;
            if (con.Length == 0)
                con = DBClient.strConnection;
            return con;
        }

        /// <summary>
        /// 取得实体数据库对象
        /// </summary>
        /// <returns>实体数据库对象</returns>
        public static EntityDataBase GetEntityDataBase()
        {
            // Reads the SQLConnection setting directly, without GetConnString's fallbacks, and
            // wraps it in a new IxdenexDataBase on every call; that object opens nothing until its
            // Connect is called.
            return new IxdenexDataBase(EntityUtility.Configs.GetConfig("SQLConnection"));
        }

        /// <summary>
        /// 读取属性表集合
        /// </summary>
        /// <param name="cls">分类号</param>
        /// <param name="key">实体码</param>
        /// <returns>属性表</returns>
        public static IDictionary FindProperties(string cls, string key)
        { 
            return EntityDB.FindProperties(cls, key, null);
        }

        /// <summary>
        /// 读取属性表集合
        /// </summary>
        /// <param name="cls">分类号</param>
        /// <param name="key">实体码</param>
        /// <param name="dsConfig">数据库配置名称</param>
        /// <returns>属性表</returns>
        public static IDictionary FindProperties(string cls, string key, string dsConfig)
        { 
            // Keys are property ids and values are trimmed strings.
            IDictionary props = new Hashtable();
            SqlParameter[] sup = new SqlParameter[2];
            // The class code is sent as Char(10) and the entity key as Char(40).
            sup[0] = new SqlParameter("@pcClas", SqlDbType.Char, 10);
            sup[0].Value = cls;
            sup[1] = new SqlParameter("@pcObjt", SqlDbType.Char, 40);
            sup[1].Value = key;
            string con = EntityDB.GetConnString(dsConfig);
            DBReader hr = DBClient.GetDBReader("aspx_getprop", sup, con);
            SqlDataReader sdr = hr.DataReader;
            while (sdr.Read())
            {
                string pid = sdr.GetString(0).Trim();
                string pvl = sdr.GetString(1).Trim();
                // A property id can come back on several rows; later values are appended after a
                // semicolon, so rows (COLOR, RED) and (COLOR, BLUE) give COLOR = "RED;BLUE".
                if (!props.Contains(pid))
                    props.Add(pid, pvl); 
                else
                    props[pid] = props[pid] + ";" + pvl;
            }
            hr.Close();

            return props;
        }

        /// <summary>
        /// 保存实体属性
        /// </summary>
        /// <param name="ps">属性表</param>
        /// <param name="cls">分类号</param>
        /// <param name="key">实体码</param>
        /// <returns>是否保存成功</returns>
        public static bool SaveProperties(IDictionary ps, string cls, string key)
        {
            return EntityDB.SaveProperties(ps, cls, key, null);
        }

        /// <summary>
        /// 保存实体属性
        /// </summary>
        /// <param name="ps">属性表</param>
        /// <param name="cls">分类号</param>
        /// <param name="key">实体码</param>
        /// <param name="dsConfig">数据库配置名称</param>
        /// <returns>是否保存成功</returns>
        public static bool SaveProperties(IDictionary ps, string cls, string key, string dsConfig)
        {
            // Each dictionary entry becomes one row of a two-column cache table, with the key in
            // column 0 and the value in column 1; an empty dictionary still saves an empty table
            // and still calls the procedure.
            DataTable dt = SystemFunction.MakeCacheTable(2);
            DataRow dr;
            foreach (DictionaryEntry de in ps)
            {
                dr = dt.NewRow();
                dr[0] = de.Key;
                dr[1] = de.Value;
                dt.Rows.Add(dr);
            }
            // The cache id is the only link between the stored rows and the Aspx_SaveProperties
            // call, so the table must be saved before the command is built.
            int cacheid = SystemFunction.SaveCacheTable(dt, dsConfig);
            // Class and key are embedded as quoted literals after QuoteSql doubles their single
            // quotes; the cache id is an int and goes in unquoted.
            string cmd = "Aspx_SaveProperties '" + QuoteSql(cls) + "','" + QuoteSql(key) + "'," + cacheid;
            string con = EntityDB.GetConnString(dsConfig);
            DBClient.NonQuery(cmd, con);
            // True is returned whenever the method completes; it carries no result from the
            // database.
            return true;
        }

		/// <summary>
		/// Writes the single property named by key for entity keyid through Aspx_UpdateProperty,
		/// using the value's ToString text. A missing or null entry writes nothing but still
		/// returns true. Unlike SaveProperties, it takes no dsConfig and passes no connection
		/// string to DBClient.NonQuery.
		/// </summary>
		public static bool SaveProperty(IDictionary ps, string cls, string keyid, string key)
		{
			if(ps[key]!=null)
			{
				string val = ps[key].ToString();						
				string cmd = "Aspx_UpdateProperty '" + QuoteSql(cls) + "','" + QuoteSql(keyid) + "','" + QuoteSql(key) + "','" + QuoteSql(val) + "'";
				DBClient.NonQuery(cmd);
			}
			return true;
		}

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string QuoteSql(string s)
        {
            // Doubling each quote keeps the value inside its SQL literal, so it's becomes it''s. A
            // null input returns null, which string concatenation turns into an empty literal ''.
            return (s == null) ? null : s.Replace("'", "''");
        }

        #endregion

        /// <summary>
        /// 读取历史日志项详细参数
        /// </summary>
        /// <param name="id">日志项ID</param>
        /// <returns>数据表</returns>
        public static DataTable GetLogData(string id)
        {
            // The log id is sent as a 36-character Guid string. Only the first result table is
            // returned, or null when there is no data set or it has no tables.
            SqlParameter[] sup = new SqlParameter[1];
            sup[0] = new SqlParameter("@pcguid", SqlDbType.Char, 36);
            sup[0].Value = id;
            DataSet ds = DBClient.GetDBData("aspx_GetLogData", sup);
            if (ds != null && ds.Tables.Count > 0)
                return ds.Tables[0];
            else
                return null;
        }
        /// <summary>
        /// 读取历史日志记录
        /// </summary>
        /// <param name="cls">分类号</param>
        /// <param name="keyid">实体码</param>
        /// <returns>数据表</returns>
        public static DataSet GetHistoryList(string cls,string keyid, DateTime fromdate, DateTime todate, string user)
        {
            return EntityDB.GetHistoryList(cls, keyid, fromdate, todate, user, null);
        }

        /// <summary>
        /// 读取历史日志记录
        /// </summary>
        /// <param name="cls">分类号</param>
        /// <param name="keyid">实体码</param>
        /// <param name="dsConfig">数据库配置名称</param>
        /// <returns>数据表</returns>
        public static DataSet GetHistoryList(string cls, string keyid, DateTime fromdate, DateTime todate, string user, string dsConfig)
        {
            // Five parameters carry the date range, the class, the entity key (up to 1000
            // characters) and the user; the data set comes back unchanged.
            SqlParameter[] sup = new SqlParameter[5];
            sup[0] = new SqlParameter("@pdFrdt", SqlDbType.DateTime);
            sup[0].Value = fromdate;
            sup[1] = new SqlParameter("@pdTodt", SqlDbType.DateTime);
            sup[1].Value = todate;
            sup[2] = new SqlParameter("@pcClas", SqlDbType.VarChar, 20);
            sup[2].Value = cls;
            sup[3] = new SqlParameter("@pcObjt", SqlDbType.VarChar, 1000);
            sup[3].Value = keyid;
            sup[4] = new SqlParameter("@pcUser", SqlDbType.VarChar, 40);
            sup[4].Value = user;
            string con = EntityDB.GetConnString(dsConfig);
            DataSet ds = DBClient.GetDBData("aspx_GetEntityLog", sup, con);
            return ds;
        }

        /// <summary>
        /// 读取某两个日志记录的差异
        /// </summary>
        /// <param name="source">旧日志ID</param>
        /// <param name="target">新日志ID</param>
        /// <returns>数据表</returns>
        public static DataTable GetDifferent(string source, string target)
        {
            return EntityDB.GetDifferent(source, target, null);
        }

        /// <summary>
        /// 读取某两个日志记录的差异
        /// </summary>
        /// <param name="source">旧日志ID</param>
        /// <param name="target">新日志ID</param>
        /// <param name="dsConfig">数据库配置名称</param>
        /// <returns>数据表</returns>
        public static DataTable GetDifferent(string source, string target, string dsConfig)
        {
            // Both ids are log Guids of 36 characters; the first result table holds the
            // differences, and null is returned when there is none.
            SqlParameter[] sup = new SqlParameter[2];
            sup[0] = new SqlParameter("@pcsour", SqlDbType.Char, 36);
            sup[0].Value = source;
            sup[1] = new SqlParameter("@pctarg", SqlDbType.Char, 36);
            sup[1].Value = target;
            string con = EntityDB.GetConnString(dsConfig);
            DataSet ds = DBClient.GetDBData("aspx_GetLogDiff", sup, con);
            if (ds != null && ds.Tables.Count > 0)
                return ds.Tables[0];
            else
                return null;
        }

        /// <summary>
        /// 保存历史日志记录
        /// </summary>
        /// <param name="ld">实体日志</param>
        /// <param name="cls">实体的分类编码</param>
        /// <param name="keyid">实体的唯一编码</param>
        /// <param name="act">操作类型</param>
        public static void SaveLog(EntityLog ld, string cls, string keyid, LogAction act)
        {
            EntityDB.SaveLog(ld, cls, keyid, act, null);
        }

        /// <summary>
        /// 保存历史日志记录
        /// </summary>
        /// <param name="ld">实体日志</param>
        /// <param name="cls">实体的分类编码</param>
        /// <param name="keyid">实体的唯一编码</param>
        /// <param name="act">操作类型</param>
        /// <param name="dsConfig">数据库配置名称</param>
        public static void SaveLog(EntityLog ld, string cls, string keyid, LogAction act, string dsConfig)
        {
            #region 处理当前用户
            // The log's own user id is used first.
            string curuser = (ld.User != null) ? ld.User.Id : string.Empty;
            // When that id is empty, the name of the current web request's user is tried instead.
            // Any exception, such as running outside a web request with no current HttpContext, is
            // swallowed and leaves the user empty.
            if (curuser.Length == 0)
                try
                {
                    string username = System.Web.HttpContext.Current.User.Identity.Name;
                    System.Text.RegularExpressions.Regex reg = new System.Text.RegularExpressions.Regex(@"\\");
                    if (reg.IsMatch(username))
                    {
                        username = reg.Split(username)[1];
                    }
                    if (!string.IsNullOrEmpty(username))
                    {
                        curuser = username;
                    }
                }
                catch(Exception) { }
            #endregion

            string strActionType = string.Empty;
            // The action becomes a one-letter code for the Char(1) parameter: Insert gives I,
            // Update gives U and Delete gives D; any other value leaves an empty string.
            switch (act)
            {
                case LogAction.Insert:
                    strActionType = "I";
                    break;
                case LogAction.Update:
                    strActionType = "U";
                    break;
                case LogAction.Delete:
                    strActionType = "D";
                    break;
            }

            string con = EntityDB.GetConnString(dsConfig);
            // A fresh Guid identifies this log entry. It is sent to aspx_GenLogDataId before any
            // data rows are built, and every row and the final link call carry the same id.
            Guid id = Guid.NewGuid();
            SqlParameter[] sup = new SqlParameter[4];
            sup[0] = new SqlParameter("@pcguid", SqlDbType.UniqueIdentifier);
            sup[0].Value = id;
            sup[1] = new SqlParameter("@pcclas", SqlDbType.VarChar, 20);
            sup[1].Value = cls;
            sup[2] = new SqlParameter("@pcactn", SqlDbType.Char, 1);
            sup[2].Value = strActionType;
            sup[3] = new SqlParameter("@pcuser", SqlDbType.VarChar, 40);
            sup[3].Value = curuser;
            DBClient.NonQuery("aspx_GenLogDataId", sup, con);

            // The five columns are log id, class, entity key, property name and value.
            DataTable dt = SystemFunction.MakeCacheTable(5);

            SaveFunction(ref dt, id, ld, cls, keyid, dsConfig);
            // The table is cached and linked to the log id only when at least one row was
            // produced; an empty log still gets its aspx_GenLogDataId call.
            if (dt.Rows.Count > 0)
            {
                int cacheid = SystemFunction.SaveCacheTable(dt, dsConfig);
                SaveLogSql(id, cacheid, dsConfig);
            }
        }

        /// <summary>
        /// Flattens an EntityLog into rows of dt and recurses into nested logs with the same log
        /// id, so all rows land in one table; only rows are added, and dt itself is never replaced.
        /// </summary>
        private static void SaveFunction(ref DataTable dt, Guid id, EntityLog log, string cls, string keyid, string dsConfig)
        {
            foreach (DictionaryEntry de in log.LogData)
            {
                // A null value has nothing to write and is skipped.
                if (de.Value == null)
                    continue;
                // A string array's ToString is its type name, so this text test picks out string[]
                // values; each element becomes its own row under the same property name, so {S, M}
                // gives two rows.
                if (de.Value.ToString().Equals("System.String[]"))
                {
                    string[] vals = (string[])de.Value;
                    for (int i = 0; i < vals.Length; i++)
                    {
                        DataRow dr = dt.NewRow();
                        // Every field is cut to at most 100 characters and then trimmed, so a
                        // 150-character value keeps its first 100 characters. The Guid string has
                        // 36 characters and is never cut.
                        dr[0] = id.ToString().Substring(0, (id.ToString().Length > 100) ? 100 : id.ToString().Length).Trim();
                        dr[1] = cls.Substring(0, (cls.Length > 100) ? 100 : cls.Length).Trim();
                        dr[2] = keyid.Substring(0, (keyid.Length > 100) ? 100 : keyid.Length).Trim();
                        dr[3] = de.Key.ToString().Substring(0, (de.Key.ToString().Length > 100) ? 100 : de.Key.ToString().Length).Trim();
                        dr[4] = vals[i].Substring(0, (vals[i].Length > 100) ? 100 : vals[i].Length).Trim();
                        dt.Rows.Add(dr);
                    }
                }
                else
                {
                    // A value whose ToString text is the EntityLog type name is cast to EntityLog
                    // and flattened with its own ClassId and KeyId in place of the parent's class
                    // and key.
                    if (de.Value.ToString().Equals("Ixdenex.Entity.EntityLog"))
                    {
                        EntityLog el = (EntityLog)de.Value;
                        SaveFunction(ref dt, id, el, el.ClassId, el.KeyId, dsConfig);
                    }
                    else
                    {
                        DataRow dr = dt.NewRow();
                        dr[0] = id.ToString().Substring(0, (id.ToString().Length > 100) ? 100 : id.ToString().Length).Trim();
                        dr[1] = cls.Substring(0, (cls.Length > 100) ? 100 : cls.Length).Trim();
                        dr[2] = keyid.Substring(0, (keyid.Length > 100) ? 100 : keyid.Length).Trim();
                        dr[3] = de.Key.ToString().Substring(0, (de.Key.ToString().Length > 100) ? 100 : de.Key.ToString().Length).Trim();
                        dr[4] = de.Value.ToString().Substring(0, (de.Value.ToString().Length > 100) ? 100 : de.Value.ToString().Length).Trim();
                        dt.Rows.Add(dr);
                    }

                }
            }
        }

        /// <summary>
        /// This is the last step of SaveLog: it links the log id to the cache id holding its rows
        /// through Aspx_SaveEntityLog.
        /// </summary>
        private static void SaveLogSql(Guid id, int cacheid, string dsConfig)
        {
            string cmd = "Aspx_SaveEntityLog";
            SqlParameter[] sup = new SqlParameter[2];
            sup[0] = new SqlParameter("@pnIden", SqlDbType.UniqueIdentifier);
            sup[0].Value = id;
            sup[1] = new SqlParameter("@pnCaid", SqlDbType.Int);
            sup[1].Value = cacheid;
            string con = EntityDB.GetConnString(dsConfig);
            DBClient.NonQuery(cmd, sup, con);
        }
    }
}
