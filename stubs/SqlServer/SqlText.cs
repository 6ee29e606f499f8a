// Stand-in for SQL Server (cannot be had here): scanning SQL text outside its quotes and comments,
// splitting it into statements, and the rewriting of the T-SQL forms that the code sends into SQLite's SQL.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServer
{
    static class SqlText
    {
        const char Fill = '\u0001';

        /// <summary>
        /// The text with the inside of every quoted string or name and every comment blanked out,
        /// so that a search in it finds only code; positions stay those of the text.
        /// </summary>
        public static string Blank(string sql)
        {
            char[] b = sql.ToCharArray();
            for (int i = 0; i < b.Length; i++)
            {
                char c = b[i];
                if (c == '\'' || c == '"')
                {
                    int j = i + 1;
                    for (; j < b.Length; j++)
                    {
                        if (b[j] == c && (j + 1 >= b.Length || b[j + 1] != c))
                            break;
                        if (b[j] == c)
                            b[j++] = Fill;
                        b[j] = Fill;
                    }
                    i = j;
                }
                else if (c == '-' && i + 1 < b.Length && b[i + 1] == '-')
                {
                    for (; i < b.Length && b[i] != '\n'; i++)
                        b[i] = ' ';
                }
                else if (c == '/' && i + 1 < b.Length && b[i + 1] == '*')
                {
                    int end = sql.IndexOf("*/", i + 2, StringComparison.Ordinal);
                    end = end < 0 ? b.Length : end + 2;
                    for (; i < end; i++)
                        b[i] = ' ';
                    i--;
                }
            }
            return new string(b);
        }

        /// <summary>The statements of a text, split at each ";" outside quotes and comments.</summary>
        public static List<string> Split(string sql)
        {
            return SplitAt(sql, ';', false);
        }

        /// <summary>The parts of a list, split at each separator outside quotes and parentheses.</summary>
        public static List<string> SplitAt(string sql, char separator, bool outsideParentheses = true)
        {
            string blank = Blank(sql);
            var parts = new List<string>();
            int depth = 0, start = 0;
            for (int i = 0; i <= blank.Length; i++)
            {
                char c = i < blank.Length ? blank[i] : separator;
                if (c == '(') depth++;
                else if (c == ')') depth--;
                else if (c == separator && (i == blank.Length || !outsideParentheses || depth == 0))
                {
                    if (blank.Substring(start, i - start).Trim().Length > 0)
                        parts.Add(sql.Substring(start, i - start));
                    start = i + 1;
                }
            }
            return parts;
        }

        /// <summary>The position of the ")" that closes the "(" at open, in blanked text.</summary>
        public static int Closing(string blank, int open)
        {
            int depth = 0;
            for (int i = open; i < blank.Length; i++)
            {
                if (blank[i] == '(') depth++;
                else if (blank[i] == ')' && --depth == 0) return i;
            }
            throw new SqlError(102, "Incorrect syntax: missing ')'.");
        }

        /// <summary>Replaces each match of the pattern that lies in code, not in quotes or comments.</summary>
        public static string Replace(string sql, Regex pattern, Func<Match, string> replacement)
        {
            var result = new StringBuilder();
            int last = 0;
            foreach (Match m in pattern.Matches(Blank(sql)))
            {
                result.Append(sql, last, m.Index - last).Append(replacement(m));
                last = m.Index + m.Length;
            }
            return result.Append(sql, last, sql.Length - last).ToString();
        }

        static readonly Regex MaxSize = new Regex(@"\(\s*max\s*\)", RegexOptions.IgnoreCase);

        /// <summary>SQLite takes no "(max)" in a declared type: the files' "nvarchar(max)" becomes "nvarchar(-1)".</summary>
        public static string WithoutMax(string sql)
        {
            return Replace(sql, MaxSize, m => "(-1)");
        }
    }

    /// <summary>
    /// The T-SQL forms of the text that the code sends, rewritten into SQLite's SQL. Each form is one
    /// step of Rewrite; a form that more code sends is added here as one more step.
    /// </summary>
    static class TSql
    {
        const RegexOptions Options = RegexOptions.IgnoreCase | RegexOptions.CultureInvariant;
        static readonly Regex Word = new Regex(@"[@#A-Za-z_][\w@#$]*|[();]", Options);
        static readonly Regex InsertWithoutInto = new Regex(@"(?<![\w@#$.])insert\s+(?!into\b)", Options);
        static readonly Regex IsNull = new Regex(@"(?<![\w@#$.])isnull\s*\(", Options);
        static readonly Regex GetDate = new Regex(@"(?<![\w@#$.])getdate\s*\(\s*\)", Options);
        static readonly Regex ConvertStart = new Regex(@"(?<![\w@#$.])convert\s*\(\s*(?:var)?char\s*\(\s*(\d+)\s*\)\s*,", Options);
        static readonly Regex ConvertStyle = new Regex(@"\G\s*,\s*120\s*\)", Options);
        static readonly Regex Concat = new Regex(@"(?<='\s*)\+|\+(?=\s*')", Options);
        static readonly Regex Top = new Regex(@"(?<![\w@#$.])select\s+(distinct\s+)?top\s*(\(\s*\d+\s*\)|\d+)\s*", Options);
        static readonly Regex SelectList = new Regex(@"(?<![\w@#$.])select\s+(distinct\s+)?", Options);
        static readonly Regex ListEnd = new Regex(@"\G(?<![\w@#$.])(?:from|where|group|order|union|limit)(?![\w@#$])|\G[;)]", Options);
        static readonly Regex EqualsAlias = new Regex(@"^(\s*)([A-Za-z_]\w*)\s*=(?![=<>])\s*(.*?)\s*$", Options | RegexOptions.Singleline);
        static readonly string[] Verbs = { "insert", "select", "update", "delete" };
        static readonly string[] Joiners = { "union", "all", "except", "intersect", "as", "on", "of", "before", "after" };

        public static string Rewrite(string sql)
        {
            sql = Separate(sql);
            sql = SqlText.Replace(sql, InsertWithoutInto, m => "insert into ");
            sql = SqlText.Replace(sql, IsNull, m => "ifnull(");
            sql = SqlText.Replace(sql, GetDate,
                m => "'" + DateTime.Now.ToString(SqlType.DateFormat, CultureInfo.InvariantCulture) + "'");
            sql = ConvertToSubstr(sql);
            sql = SqlText.Replace(sql, Concat, m => "||");
            sql = TopToLimit(sql);
            sql = AliasEquals(sql);
            return sql;
        }

        /// <summary>
        /// "insert ... values(...)insert ... values(...)": puts a ";" before each insert, select, update
        /// or delete outside quotes and parentheses that starts a new statement. A select stays
        /// with the statement when it follows union/all/as..., or belongs to "insert ... select" or "with".
        /// </summary>
        static string Separate(string sql)
        {
            string blank = SqlText.Blank(sql);
            var splits = new List<int>();
            int depth = 0;
            string first = null, previous = null;
            bool values = false;
            foreach (Match m in Word.Matches(blank))
            {
                string word = m.Value.ToLowerInvariant();
                if (word == "(") depth++;
                else if (word == ")") depth--;
                else if (word == ";") first = null;
                else if (depth == 0)
                {
                    if (first == null)
                    {
                        first = word;
                        values = false;
                    }
                    else if (Array.IndexOf(Verbs, word) >= 0 && Array.IndexOf(Joiners, previous) < 0
                        && !(word == "select" && (first == "with" || first == "insert" && !values)))
                    {
                        splits.Add(m.Index);
                        first = word;
                        values = false;
                    }
                    else if (word == "values")
                        values = true;
                }
                previous = word;
            }
            for (int i = splits.Count - 1; i >= 0; i--)
                sql = sql.Insert(splits[i], ";");
            return sql;
        }

        /// <summary>convert(char(10), x, 120) → substr(x,1,10): the dates are kept as 'yyyy-MM-dd HH:mm:ss.fff'.</summary>
        static string ConvertToSubstr(string sql)
        {
            int from = 0;
            while (true)
            {
                string blank = SqlText.Blank(sql);
                Match m = ConvertStart.Match(blank, from);
                if (!m.Success)
                    return sql;
                int depth = 0, end = m.Index + m.Length;
                while (end < blank.Length && !(depth == 0 && (blank[end] == ',' || blank[end] == ')')))
                {
                    if (blank[end] == '(') depth++;
                    else if (blank[end] == ')') depth--;
                    end++;
                }
                Match style = ConvertStyle.Match(blank, end);
                if (!style.Success)
                {
                    from = m.Index + m.Length;
                    continue;
                }
                string expression = sql.Substring(m.Index + m.Length, end - m.Index - m.Length).Trim();
                string replacement = "substr(" + expression + ",1," + m.Groups[1].Value + ")";
                sql = sql.Substring(0, m.Index) + replacement + sql.Substring(style.Index + style.Length);
                from = m.Index + replacement.Length;
            }
        }

        /// <summary>select a=b, c=d+1 from ... → select b as a, d+1 as c from ...: the alias form of a select list.</summary>
        static string AliasEquals(string sql)
        {
            int from = 0;
            while (true)
            {
                string blank = SqlText.Blank(sql);
                Match m = SelectList.Match(blank, from);
                if (!m.Success)
                    return sql;
                int start = m.Index + m.Length, end = start, depth = 0;
                for (; end < blank.Length; end++)
                {
                    if (blank[end] == '(') depth++;
                    else if (blank[end] == ')' && depth > 0) depth--;
                    else if (depth == 0 && ListEnd.Match(blank, end).Success) break;
                }
                var items = new List<string>();
                foreach (string item in SqlText.SplitAt(sql.Substring(start, end - start), ','))
                {
                    Match alias = EqualsAlias.Match(SqlText.Blank(item));
                    items.Add(alias.Success ? alias.Groups[1].Value + item.Substring(alias.Groups[3].Index, alias.Groups[3].Length) + " as " + alias.Groups[2].Value + " " : item);
                }
                string list = string.Join(",", items);
                sql = sql.Substring(0, start) + list + sql.Substring(end);
                from = start;
            }
        }

        /// <summary>select top n ... → select ... limit n, at the end of that select's statement or parentheses.</summary>
        static string TopToLimit(string sql)
        {
            while (true)
            {
                string blank = SqlText.Blank(sql);
                Match m = Top.Match(blank);
                if (!m.Success)
                    return sql;
                int depth = 0, end = m.Index + m.Length;
                for (; end < blank.Length; end++)
                {
                    if (blank[end] == '(') depth++;
                    else if (blank[end] == ')' && --depth < 0) break;
                    else if (blank[end] == ';' && depth == 0) break;
                }
                string count = m.Groups[2].Value.Trim('(', ')', ' ');
                string rest = sql.Substring(m.Index + m.Length, end - m.Index - m.Length).TrimEnd();
                sql = sql.Substring(0, m.Index) + "select " + m.Groups[1].Value + rest + " limit " + count + sql.Substring(end);
            }
        }
    }
}
