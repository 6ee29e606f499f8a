/*
 * Wraps ADO.NET calls against SQL Server into four operations: reading through an open reader,
 * filling a new or existing DataSet, running a non-query and reading a scalar. The public
 * overloads only supply defaults, using strConnection for the connection string and null for the
 * parameters, and then delegate to one worker per operation. Every worker builds its command
 * through MakeCommand. The command type comes from GetCommandType unless the caller passes one.
 * Each worker clears the command's parameters once done, so that the same SqlParameter objects can
 * be added to a later command.
 */
using System.Data;
using System.Data.SqlClient;

namespace Ixdenex.Common
{
    /// <summary>
    /// Runs commands on SQL Server. A command text without whitespace is a stored procedure name;
    /// any other text is sent as SQL text. Each call opens its own connection and closes it when
    /// done, except GetDBReader, whose connection stays open until DBReader.Close.
    /// </summary>
    public static class DBClient
    {
        /// <summary>
        /// The value is read from application settings on every access, so each default overload
        /// uses the current IxdenexConnectionString.
        /// </summary>
        public static string strConnection
        {
            get { return Ixdenex.Properties.Settings.Default.IxdenexConnectionString; }
        }

        #region GetDBReader

        public static DBReader GetDBReader(string cmdText)
        {
            return GetDBReader(cmdText, null, strConnection);
        }

        public static DBReader GetDBReader(string cmdText, SqlParameter[] parms)
        {
            return GetDBReader(cmdText, parms, strConnection);
        }

        /// <summary>
        /// On success, the open connection, the command and the reader all pass to the returned
        /// DBReader, and the caller must call its Close to release them.
        /// </summary>
        public static DBReader GetDBReader(string cmdText, SqlParameter[] parms, string connString)
        {
            SqlConnection conn = new SqlConnection(connString);
            SqlCommand cmd = MakeCommand(conn, cmdText, parms, GetCommandType(cmdText));
            try
            {
                conn.Open();
                return new DBReader(conn, cmd, cmd.ExecuteReader());
            }
            catch
            {
                // If opening or executing fails, no DBReader exists to release anything, so the
                // parameters are detached and the connection is closed here before the original
                // exception is rethrown.
                cmd.Parameters.Clear();
                conn.Close();
                throw;
            }
        }

        #endregion

        #region GetDBData

        public static DataSet GetDBData(string cmdText)
        {
            return GetDBData(cmdText, null, strConnection, GetCommandType(cmdText));
        }

        public static DataSet GetDBData(string cmdText, string connString)
        {
            return GetDBData(cmdText, null, connString, GetCommandType(cmdText));
        }

        public static DataSet GetDBData(string cmdText, SqlParameter[] parms)
        {
            return GetDBData(cmdText, parms, strConnection, GetCommandType(cmdText));
        }

        public static DataSet GetDBData(string cmdText, SqlParameter[] parms, string connString)
        {
            return GetDBData(cmdText, parms, connString, GetCommandType(cmdText));
        }

        /// <summary>
        /// These two overloads take an explicit command type and skip whitespace detection, for
        /// example for a one-word text command.
        /// </summary>
        public static DataSet GetDBData(string cmdText, SqlParameter[] parms, CommandType cmdType)
        {
            return GetDBData(cmdText, parms, strConnection, cmdType);
        }

        public static DataSet GetDBData(string cmdText, SqlParameter[] parms, CommandType cmdType, string connString)
        {
            return GetDBData(cmdText, parms, connString, cmdType);
        }

        /// <summary>
        /// The connection is never opened here, because SqlDataAdapter.Fill opens a closed
        /// connection itself and closes it again. The parameters are cleared in finally, so they
        /// are freed even when Fill throws.
        /// </summary>
        private static DataSet GetDBData(string cmdText, SqlParameter[] parms, string connString, CommandType cmdType)
        {
            DataSet ds = new DataSet();
            using (SqlConnection conn = new SqlConnection(connString))
            using (SqlCommand cmd = MakeCommand(conn, cmdText, parms, cmdType))
            {
                try
                {
                    new SqlDataAdapter(cmd).Fill(ds);
                }
                finally
                {
                    cmd.Parameters.Clear();
                }
            }
            return ds;
        }

        #endregion

        #region FillData

        public static void FillData(DataSet ds, string cmdText, SqlParameter[] parms, string tableName)
        {
            FillData(ds, cmdText, parms, tableName, strConnection);
        }

        /// <summary>Fills the DataSet's table of that name with the rows of the command.</summary>
        public static void FillData(DataSet ds, string cmdText, SqlParameter[] parms, string tableName, string connString)
        {
            using (SqlConnection conn = new SqlConnection(connString))
            using (SqlCommand cmd = MakeCommand(conn, cmdText, parms, GetCommandType(cmdText)))
            {
                try
                {
                    // Rows go into the table named tableName, which Fill creates in ds if it is
                    // not there yet. A command with several result sets adds further tables named
                    // after it with numeric suffixes.
                    new SqlDataAdapter(cmd).Fill(ds, tableName);
                }
                finally
                {
                    cmd.Parameters.Clear();
                }
            }
        }

        #endregion

        #region NonQuery

        public static int NonQuery(string cmdText)
        {
            return NonQuery(cmdText, null, strConnection);
        }

        public static int NonQuery(string cmdText, string connString)
        {
            return NonQuery(cmdText, null, connString);
        }

        public static int NonQuery(string cmdText, SqlParameter[] parms)
        {
            return NonQuery(cmdText, parms, strConnection);
        }

        public static int NonQuery(string cmdText, SqlParameter[] parms, string connString)
        {
            using (SqlConnection conn = new SqlConnection(connString))
            using (SqlCommand cmd = MakeCommand(conn, cmdText, parms, GetCommandType(cmdText)))
            {
                try
                {
                    conn.Open();
                    // Returns the row count reported by ExecuteNonQuery. The finally block clears
                    // the parameters only after this value is taken.
                    return cmd.ExecuteNonQuery();
                }
                finally
                {
                    cmd.Parameters.Clear();
                }
            }
        }

        #endregion

        #region GetScalar

        public static object GetScalar(string cmdText)
        {
            return GetScalar(cmdText, null, strConnection);
        }

        public static object GetScalar(string cmdText, string connString)
        {
            return GetScalar(cmdText, null, connString);
        }

        public static object GetScalar(string cmdText, SqlParameter[] parms)
        {
            return GetScalar(cmdText, parms, strConnection);
        }

        public static object GetScalar(string cmdText, SqlParameter[] parms, string connString)
        {
            using (SqlConnection conn = new SqlConnection(connString))
            using (SqlCommand cmd = MakeCommand(conn, cmdText, parms, GetCommandType(cmdText)))
            {
                try
                {
                    conn.Open();
                    // ExecuteScalar gives the first column of the first row. It returns null when
                    // there is no row and DBNull.Value when that cell is SQL NULL.
                    return cmd.ExecuteScalar();
                }
                finally
                {
                    cmd.Parameters.Clear();
                }
            }
        }

        #endregion

        /// <summary>
        /// Any whitespace character means text. "DSDepartment_Department" has none and runs as a
        /// stored procedure, while "SELECT * FROM t" hits the space after SELECT and runs as text.
        /// An empty string has no characters, so it is treated as a procedure name.
        /// </summary>
        private static CommandType GetCommandType(string cmdText)
        {
            foreach (char c in cmdText)
            {
                if (char.IsWhiteSpace(c))
                    return CommandType.Text;
            }
            return CommandType.StoredProcedure;
        }

        /// <summary>
        /// The command is bound to the given connection but not opened, and a null parms array adds
        /// nothing. AddRange puts the caller's own SqlParameter objects on this command, which is
        /// why every caller clears them afterwards.
        /// </summary>
        private static SqlCommand MakeCommand(SqlConnection conn, string cmdText, SqlParameter[] parms, CommandType cmdType)
        {
            SqlCommand cmd = new SqlCommand(cmdText, conn);
            cmd.CommandType = cmdType;
            if (parms != null)
                cmd.Parameters.AddRange(parms);
            return cmd;
        }
    }
}
