// Stand-in for SQL Server (cannot be had here): the database on SQLite, its stored procedures and
// table-valued functions (one file each), and how batch text and RPC calls run on it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;
using SQLitePCL;

namespace SqlServer
{
    /// <summary>A failure that goes to the client as an ERROR token.</summary>
    sealed class SqlError : Exception
    {
        public readonly int Number;
        public string Procedure;

        public SqlError(int number, string message) : base(message)
        {
            Number = number;
        }
    }

    /// <summary>A stored procedure or table-valued function: procedures/NAME.sql or functions/NAME.sql.</summary>
    sealed class Routine
    {
        public string Name;
        public List<Variable> Parameters;
        public string Body;
    }

    /// <summary>A parameter (of a routine, or of parameterised text) while a request runs.</summary>
    sealed class Variable
    {
        public string Name;  // without "@"
        public SqlType Type;
        public bool Output;
        public object Value; // in the form the database keeps
    }

    sealed class Column
    {
        public string Name;
        public SqlType Type;
    }

    /// <summary>What one SQLite statement gave: its columns (null for none) and rows, or the rows it changed.</summary>
    sealed class Outcome
    {
        public string Verb;
        public List<Column> Columns;
        public List<object[]> Rows = new List<object[]>();
        public int Changes;
    }

    sealed class Database
    {
        const RegexOptions Options = RegexOptions.IgnoreCase | RegexOptions.CultureInvariant;
        static readonly Regex ParamsLine = new Regex(@"^\s*--\s*params\s*:(.*)$", Options);
        static readonly Regex Declaration = new Regex(@"^\s*@(\w+)\s+(.+?)(\s+(?:out|output))?\s*$", Options | RegexOptions.Singleline);
        // "name 'arg',123", "exec name ...", or a bare name.
        static readonly Regex CallText = new Regex(@"^\s*(exec(?:ute)?\s+)?(?:\[?dbo\]?\.)?\[?([A-Za-z_]\w*)\]?(?:\s+(.*?))?[\s;]*$",
            Options | RegexOptions.Singleline);
        static readonly Regex FunctionCall = new Regex(@"(?<![\w@#$.])(?:\[?dbo\]?\.)?\[?([A-Za-z_]\w*)\]?\s*\(", Options);
        static readonly string[] Keywords =
        {
            "select", "insert", "update", "delete", "with", "create", "drop", "alter", "pragma", "replace",
            "begin", "commit", "end", "rollback", "savepoint", "release", "vacuum", "analyze", "explain",
            "attach", "detach", "reindex", "values", "set", "declare", "if", "truncate",
        };

        readonly SqliteConnection connection;
        readonly sqlite3 db;
        readonly Dictionary<string, Routine> procedures = new Dictionary<string, Routine>(StringComparer.OrdinalIgnoreCase);
        readonly Dictionary<string, Routine> functions = new Dictionary<string, Routine>(StringComparer.OrdinalIgnoreCase);
        int tempTables;
        long transactions;

        /// <summary>One in-memory database with schema.sql and the procedures and functions of the folder.</summary>
        public Database(string folder)
        {
            connection = new SqliteConnection("Data Source=:memory:");
            connection.Open();
            db = connection.Handle;
            RunFile(Path.Combine(folder, "schema.sql"));
            Load(Path.Combine(folder, "procedures"), procedures);
            Load(Path.Combine(folder, "functions"), functions);
        }

        /// <summary>Runs a file of plain SQLite statements.</summary>
        public void RunFile(string path)
        {
            using (SqliteCommand command = connection.CreateCommand())
            {
                command.CommandText = SqlText.WithoutMax(File.ReadAllText(path));
                command.ExecuteNonQuery();
            }
        }

        static void Load(string folder, Dictionary<string, Routine> routines)
        {
            if (!Directory.Exists(folder))
                return;
            foreach (string file in Directory.GetFiles(folder, "*.sql"))
            {
                string text = File.ReadAllText(file);
                int end = text.IndexOf('\n');
                Match m = ParamsLine.Match(end < 0 ? text : text.Substring(0, end));
                if (!m.Success)
                    throw new InvalidDataException(file + ": the first line must be \"-- params: ...\".");
                string name = Path.GetFileNameWithoutExtension(file);
                routines[name] = new Routine
                {
                    Name = name,
                    Parameters = ParseDeclarations(m.Groups[1].Value),
                    Body = end < 0 ? "" : SqlText.WithoutMax(text.Substring(end + 1)),
                };
            }
        }

        /// <summary>"@a char(10), @b uniqueidentifier output": the list of a params line or of sp_executesql.</summary>
        static List<Variable> ParseDeclarations(string list)
        {
            var result = new List<Variable>();
            foreach (string part in SqlText.SplitAt(list, ','))
            {
                Match m = Declaration.Match(part);
                SqlType type = m.Success ? SqlType.Parse(m.Groups[2].Value) : null;
                if (type == null)
                    throw new SqlError(102, "Bad parameter declaration: '" + part.Trim() + "'.");
                result.Add(new Variable { Name = m.Groups[1].Value, Type = type, Output = m.Groups[3].Success });
            }
            return result;
        }

        static Dictionary<string, Variable> Declare(List<Variable> parameters)
        {
            var variables = new Dictionary<string, Variable>(StringComparer.OrdinalIgnoreCase);
            foreach (Variable p in parameters)
                variables[p.Name] = new Variable { Name = p.Name, Type = p.Type, Output = p.Output };
            return variables;
        }

        Routine FindProcedure(string name)
        {
            name = name.Trim().Replace("[", "").Replace("]", "");
            if (name.StartsWith("dbo.", StringComparison.OrdinalIgnoreCase))
                name = name.Substring(4);
            Routine procedure;
            return procedures.TryGetValue(name, out procedure) ? procedure : null;
        }

        static SqlError NotFound(string name)
        {
            return new SqlError(2812, "Could not find stored procedure '" + name.Trim() + "'.");
        }

        /// <summary>
        /// A transaction manager request (5 begin, 7 commit, 8 rollback): BEGIN, COMMIT or ROLLBACK on
        /// the one SQLite connection, so the transaction holds whatever runs until it ends.
        /// </summary>
        public void RunTransaction(ushort request, TokenWriter w)
        {
            byte[] none = new byte[0];
            switch (request)
            {
                case 5:
                    Execute("begin", null);
                    // The transaction descriptor sent back is one counter for all connections, and
                    // the isolation level and transaction name that the client puts in a begin
                    // request are not read; SQL Server starts the transaction at the requested
                    // isolation level.
                    w.EnvChangeTransaction(8, BitConverter.GetBytes(++transactions), none);
                    break;
                case 7:
                case 8:
                    Execute(request == 7 ? "commit" : "rollback", null);
                    w.EnvChangeTransaction((byte)(request == 7 ? 9 : 10), none, BitConverter.GetBytes(transactions));
                    break;
                // Save requests (type 9) also end here with error 50000, while SQL Server handles
                // savepoints through this request.
                default:
                    throw new SqlError(50000, "Transaction manager requests of type " + request + " are not supported.");
            }
        }

        /// <summary>A SQL batch.</summary>
        public void RunBatch(string text, TokenWriter w)
        {
            RunText(text, Declare(new List<Variable>()), w, TokenWriter.Done);
        }

        /// <summary>An RPC request: a procedure by name, or sp_executesql for parameterised text.</summary>
        public void RunRpc(string name, List<RpcParam> args, TokenWriter w)
        {
            if (name.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
            {
                if (args.Count == 0)
                    throw new SqlError(201, "Procedure or function 'sp_executesql' expects parameter '@statement'.");
                var routine = new Routine
                {
                    Name = name,
                    Parameters = args.Count > 1 && args[1].Value != null ? ParseDeclarations((string)args[1].Value) : new List<Variable>(),
                };
                RunRoutine(routine, args.Skip(Math.Min(2, args.Count)).ToList(), w,
                    variables => RunText((string)args[0].Value, variables, w, TokenWriter.DoneInProc));
                return;
            }
            Routine procedure = FindProcedure(name);
            if (procedure == null)
                throw NotFound(name);
            RunProcedure(procedure, args, w);
        }

        /// <summary>
        /// Text from the client: a procedure call ("name 'a',1", "exec name ...", a bare name), or
        /// T-SQL that is rewritten into SQLite statements.
        /// </summary>
        void RunText(string text, Dictionary<string, Variable> variables, TokenWriter w, byte doneToken)
        {
            Match call = CallText.Match(text);
            if (call.Success)
            {
                Routine procedure = FindProcedure(call.Groups[2].Value);
                if (procedure != null)
                {
                    RunProcedure(procedure, Arguments(call.Groups[3].Value, variables), w);
                    return;
                }
                if (call.Groups[1].Success || Array.IndexOf(Keywords, call.Groups[2].Value.ToLowerInvariant()) < 0)
                    throw NotFound(call.Groups[2].Value);
            }
            foreach (string statement in SqlText.Split(TSql.Rewrite(text)))
                RunStatement(statement, variables, w, doneToken);
        }

        void RunProcedure(Routine procedure, List<RpcParam> args, TokenWriter w)
        {
            RunRoutine(procedure, args, w, variables =>
            {
                foreach (string statement in SqlText.Split(procedure.Body))
                    RunStatement(statement, variables, w, TokenWriter.DoneInProc);
            });
        }

        /// <summary>Runs a procedure's statements, then answers with its return status and output parameters.</summary>
        void RunRoutine(Routine routine, List<RpcParam> args, TokenWriter w, Action<Dictionary<string, Variable>> run)
        {
            Dictionary<string, Variable> variables = Declare(routine.Parameters);
            Variable[] targets;
            try
            {
                targets = Assign(routine, variables, args);
                run(variables);
            }
            catch (SqlError e)
            {
                e.Procedure = e.Procedure ?? routine.Name;
                throw;
            }
            // The return status is always 0 in this stub, whatever the body does; SQL Server sends
            // the value given by the procedure's RETURN statement.
            w.ReturnStatus(0);
            for (int i = 0; i < args.Count; i++)
            {
                if (args[i].Output && targets[i].Output)
                    w.ReturnValue(i, args[i].Name, targets[i].Type, targets[i].Type.FromStorage(targets[i].Value));
            }
            w.DoneToken(TokenWriter.DoneProc, 0, 0, 0);
        }

        /// <summary>Gives each argument to its parameter: by name, or in order when it has none. Others stay NULL.</summary>
        static Variable[] Assign(Routine routine, Dictionary<string, Variable> variables, List<RpcParam> args)
        {
            var targets = new Variable[args.Count];
            for (int i = 0; i < args.Count; i++)
            {
                string name = (args[i].Name ?? "").Trim().TrimStart('@');
                if (name == "")
                {
                    if (i >= routine.Parameters.Count)
                        throw new SqlError(8144, "Procedure or function " + routine.Name + " has too many arguments specified.");
                    name = routine.Parameters[i].Name;
                }
                if (!variables.TryGetValue(name, out targets[i]))
                    throw new SqlError(8145, "@" + name + " is not a parameter for procedure " + routine.Name + ".");
                targets[i].Value = SqlType.ToStorage(args[i].Value, targets[i].Type);
            }
            return targets;
        }

        /// <summary>The values of an argument list in text ("'a', 12, @p"), as SQLite computes them.</summary>
        List<RpcParam> Arguments(string list, Dictionary<string, Variable> variables)
        {
            var args = new List<RpcParam>();
            if (string.IsNullOrWhiteSpace(list))
                return args;
            foreach (object value in Execute("select " + list, variables).Last().Rows[0])
                args.Add(new RpcParam { Value = value });
            return args;
        }

        /// <summary>
        /// One statement: a SELECT answers with a result set (or, when every column is named "@x",
        /// sets those parameters); INSERT, UPDATE and DELETE answer with the count of rows.
        /// </summary>
        void RunStatement(string sql, Dictionary<string, Variable> variables, TokenWriter w, byte doneToken)
        {
            var temps = new List<string>();
            try
            {
                foreach (Outcome o in Execute(SubstituteFunctions(sql, variables, temps), variables))
                {
                    if (o.Columns == null)
                    {
                        ushort command = o.Verb == "insert" || o.Verb == "replace" ? TokenWriter.CmdInsert
                            : o.Verb == "update" ? TokenWriter.CmdUpdate : o.Verb == "delete" ? TokenWriter.CmdDelete : (ushort)0;
                        if (command != 0)
                            w.DoneToken(doneToken, TokenWriter.DoneCount, command, o.Changes);
                    }
                    else if (o.Columns.All(c => c.Name.StartsWith("@")))
                        SetVariables(o, variables);
                    else
                    {
                        // All values are converted before any token is written: a failure leaves no half result set.
                        var rows = o.Rows.Select(row => row.Select((v, i) => o.Columns[i].Type.FromStorage(v)).ToArray()).ToList();
                        w.ColumnMetadata(o.Columns);
                        foreach (object[] row in rows)
                            w.Row(o.Columns, row);
                        w.DoneToken(doneToken, TokenWriter.DoneCount, TokenWriter.CmdSelect, rows.Count);
                    }
                }
            }
            finally
            {
                foreach (string table in temps)
                    Execute("drop table if exists " + table, variables);
            }
        }

        /// <summary>"select x as "@a", ... ": the last row's values go into those parameters (none: unchanged).</summary>
        static void SetVariables(Outcome o, Dictionary<string, Variable> variables)
        {
            if (o.Rows.Count == 0)
                return;
            object[] row = o.Rows[o.Rows.Count - 1];
            for (int i = 0; i < o.Columns.Count; i++)
            {
                Variable v;
                if (!variables.TryGetValue(o.Columns[i].Name.Substring(1), out v))
                    throw new SqlError(137, "Must declare the scalar variable \"" + o.Columns[i].Name + "\".");
                v.Value = SqlType.ToStorage(row[i], v.Type);
            }
        }

        /// <summary>
        /// Each call of a function file in the text ("from Fn_X(args)") runs that function and is
        /// replaced by a temp table holding its rows; the tables are dropped after the statement.
        /// </summary>
        string SubstituteFunctions(string sql, Dictionary<string, Variable> variables, List<string> temps)
        {
            int from = 0;
            while (functions.Count > 0)
            {
                string blank = SqlText.Blank(sql);
                Match m = FunctionCall.Match(blank, from);
                if (!m.Success)
                    break;
                Routine function;
                if (!functions.TryGetValue(m.Groups[1].Value, out function))
                {
                    from = m.Index + m.Length;
                    continue;
                }
                int open = m.Index + m.Length - 1, close = SqlText.Closing(blank, open);
                string table = RunFunction(function, Arguments(sql.Substring(open + 1, close - open - 1), variables), temps);
                sql = sql.Substring(0, m.Index) + table + sql.Substring(close + 1);
                from = m.Index + table.Length;
            }
            return sql;
        }

        string RunFunction(Routine function, List<RpcParam> args, List<string> temps)
        {
            Dictionary<string, Variable> variables = Declare(function.Parameters);
            Outcome result;
            try
            {
                Assign(function, variables, args);
                result = Execute(SubstituteFunctions(function.Body, variables, temps), variables).LastOrDefault(o => o.Columns != null);
            }
            catch (SqlError e)
            {
                e.Procedure = e.Procedure ?? function.Name;
                throw;
            }
            if (result == null)
                throw new SqlError(50000, "Function " + function.Name + " has no SELECT.");
            string table = "temp.fn" + ++tempTables;
            temps.Add(table);
            Execute("create table " + table + " (" + string.Join(", ",
                result.Columns.Select(c => "\"" + c.Name + "\" " + c.Type.Declaration)) + ")", variables);
            string insert = "insert into " + table + " values (" + string.Join(", ", result.Columns.Select((c, i) => "@v" + i)) + ")";
            foreach (object[] row in result.Rows)
                Execute(insert, Enumerable.Range(0, row.Length).ToDictionary(i => "v" + i, i => new Variable { Value = row[i] }));
            return table;
        }

        /// <summary>Runs SQLite statements with the parameters bound by name (case-insensitive).</summary>
        List<Outcome> Execute(string sql, Dictionary<string, Variable> variables)
        {
            var outcomes = new List<Outcome>();
            string rest = sql;
            while (rest.Trim().Length > 0)
            {
                sqlite3_stmt statement;
                string tail;
                if (raw.sqlite3_prepare_v2(db, rest, out statement, out tail) != raw.SQLITE_OK)
                    throw Failure();
                using (statement)
                {
                    if (statement != null && !statement.IsInvalid)
                        outcomes.Add(Step(statement, variables));
                }
                rest = tail;
            }
            return outcomes;
        }

        Outcome Step(sqlite3_stmt statement, Dictionary<string, Variable> variables)
        {
            for (int i = 1; i <= raw.sqlite3_bind_parameter_count(statement); i++)
            {
                string name = raw.sqlite3_bind_parameter_name(statement, i).utf8_to_string();
                Variable v;
                if (name == null || !variables.TryGetValue(name.Substring(1), out v))
                    throw new SqlError(137, "Must declare the scalar variable \"" + name + "\".");
                if (v.Value == null) raw.sqlite3_bind_null(statement, i);
                else if (v.Value is long l) raw.sqlite3_bind_int64(statement, i, l);
                else if (v.Value is double d) raw.sqlite3_bind_double(statement, i, d);
                else if (v.Value is byte[] b) raw.sqlite3_bind_blob(statement, i, b);
                else raw.sqlite3_bind_text(statement, i, (string)v.Value);
            }
            var o = new Outcome();
            string text = raw.sqlite3_sql(statement).utf8_to_string().TrimStart();
            o.Verb = new string(text.TakeWhile(char.IsLetter).ToArray()).ToLowerInvariant();
            int count = raw.sqlite3_column_count(statement), before = raw.sqlite3_total_changes(db), rc;
            while ((rc = raw.sqlite3_step(statement)) == raw.SQLITE_ROW)
            {
                var row = new object[count];
                for (int i = 0; i < count; i++)
                {
                    switch (raw.sqlite3_column_type(statement, i))
                    {
                        case raw.SQLITE_INTEGER: row[i] = raw.sqlite3_column_int64(statement, i); break;
                        case raw.SQLITE_FLOAT: row[i] = raw.sqlite3_column_double(statement, i); break;
                        case raw.SQLITE_TEXT: row[i] = raw.sqlite3_column_text(statement, i).utf8_to_string(); break;
                        case raw.SQLITE_BLOB: row[i] = raw.sqlite3_column_blob(statement, i).ToArray(); break;
                        default: row[i] = null; break;
                    }
                }
                o.Rows.Add(row);
            }
            if (rc != raw.SQLITE_DONE)
                throw Failure();
            o.Changes = raw.sqlite3_total_changes(db) - before;
            if (count > 0)
                o.Columns = Enumerable.Range(0, count).Select(i => Describe(statement, i, o.Rows)).ToList();
            return o;
        }

        /// <summary>
        /// A result column's name and type: the type of an alias "name:type", else the declared type
        /// of the table column it comes from, else one inferred from its values.
        /// </summary>
        static Column Describe(sqlite3_stmt statement, int i, List<object[]> rows)
        {
            string name = raw.sqlite3_column_name(statement, i).utf8_to_string();
            int colon = name.IndexOf(':');
            SqlType type = colon > 0 ? SqlType.Parse(name.Substring(colon + 1)) : null;
            if (type != null)
                return new Column { Name = name.Substring(0, colon), Type = type };
            string declared = raw.sqlite3_column_decltype(statement, i).utf8_to_string();
            // CREATE TABLE ... AS SELECT declares its columns INT, REAL, NUM or TEXT: no SQL Server types.
            if (declared != "INT" && declared != "REAL" && declared != "NUM" && declared != "TEXT")
                type = SqlType.Parse(declared);
            return new Column { Name = name, Type = type ?? SqlType.Infer(rows.Select(r => r[i])) };
        }

        SqlError Failure()
        {
            // Every SQLite failure gets number 50000 and SQLite's own message, where SQL Server
            // would give the matching native error number and text.
            return new SqlError(50000, raw.sqlite3_errmsg(db).utf8_to_string());
        }
    }
}
