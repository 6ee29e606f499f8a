// Stand-in for SQL Server (cannot be had here): the SQL Server types of columns and parameters, and
// how their values turn into the forms that the SQLite database keeps, and back.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServer
{
    /// <summary>A SQL Server type such as int, char(10), decimal(12,2) or nvarchar(max).</summary>
    sealed class SqlType
    {
        public const int Max = -1;
        public const string DateFormat = "yyyy-MM-dd HH:mm:ss.fff";

        static readonly Regex Pattern = new Regex(@"^\s*(\w+)\s*(?:\(\s*(max|-1|\d+)\s*(?:,\s*(\d+)\s*)?\))?\s*$",
            RegexOptions.IgnoreCase);
        static readonly string[] Names =
        {
            "tinyint", "smallint", "int", "bigint", "bit", "real", "float", "smallmoney", "money", "decimal",
            "numeric", "smalldatetime", "datetime", "date", "uniqueidentifier", "char", "varchar", "nchar",
            "nvarchar", "text", "ntext", "xml", "binary", "varbinary", "image",
        };
        static readonly CultureInfo Invariant = CultureInfo.InvariantCulture;

        public readonly string Name;     // lower case: int, char, nvarchar ...
        public readonly int Length;      // characters (bytes for binary types), Max for (max), 0 for other types
        public readonly byte Precision;  // decimal and numeric only
        public readonly byte Scale;

        public SqlType(string name, int length = 0, byte precision = 0, byte scale = 0)
        {
            Name = name;
            Length = length;
            Precision = precision;
            Scale = scale;
        }

        /// <summary>The type that a T-SQL type name gives, or null when the text names no SQL Server type.</summary>
        public static SqlType Parse(string text)
        {
            if (text == null)
                return null;
            Match m = Pattern.Match(text);
            if (!m.Success)
                return null;
            string name = m.Groups[1].Value.ToLowerInvariant();
            if (Array.IndexOf(Names, name) < 0)
                return null;
            string size = m.Groups[2].Value.ToLowerInvariant();
            if (name == "decimal" || name == "numeric")
                return new SqlType(name, 0, size == "" ? (byte)18 : byte.Parse(size),
                    m.Groups[3].Success ? byte.Parse(m.Groups[3].Value) : (byte)0);
            if (!IsSized(name))
                return new SqlType(name);
            // As in SQL Server, a sized type written without its size has length 1.
            return new SqlType(name, size == "" ? 1 : size == "max" || size == "-1" ? Max : int.Parse(size));
        }

        static bool IsSized(string name)
        {
            return name == "char" || name == "varchar" || name == "nchar" || name == "nvarchar"
                || name == "binary" || name == "varbinary";
        }

        public bool IsUnicode
        {
            get { return Name == "nchar" || Name == "nvarchar" || Name == "ntext" || Name == "xml"; }
        }

        /// <summary>The type as T-SQL writes it.</summary>
        public override string ToString()
        {
            if (Name == "decimal" || Name == "numeric")
                return Name + "(" + Precision + "," + Scale + ")";
            if (IsSized(Name))
                return Name + "(" + (Length == Max ? "max" : Length.ToString(Invariant)) + ")";
            return Name;
        }

        /// <summary>The type as a column declaration in SQLite, which takes no "(max)".</summary>
        public string Declaration
        {
            get { return ToString().Replace("(max)", "(-1)"); }
        }

        enum Kind { Integer, Bit, Float, Decimal, Date, Guid, String, Binary }

        Kind TypeKind
        {
            get
            {
                switch (Name)
                {
                    case "tinyint": case "smallint": case "int": case "bigint": return Kind.Integer;
                    case "bit": return Kind.Bit;
                    case "real": case "float": return Kind.Float;
                    case "smallmoney": case "money": case "decimal": case "numeric": return Kind.Decimal;
                    case "smalldatetime": case "datetime": case "date": return Kind.Date;
                    case "uniqueidentifier": return Kind.Guid;
                    case "binary": case "varbinary": case "image": return Kind.Binary;
                    default: return Kind.String;
                }
            }
        }

        static Kind ValueKind(object value)
        {
            if (value is bool) return Kind.Bit;
            if (value is long || value is int || value is short || value is byte) return Kind.Integer;
            if (value is double || value is float) return Kind.Float;
            if (value is decimal) return Kind.Decimal;
            if (value is DateTime) return Kind.Date;
            if (value is Guid) return Kind.Guid;
            if (value is byte[]) return Kind.Binary;
            return Kind.String;
        }

        /// <summary>
        /// A value from the client, a literal or the database, in the form the database keeps for
        /// this type (type null: for the value's own type): long, double, text or blob.
        /// </summary>
        public static object ToStorage(object value, SqlType type)
        {
            if (value == null || value is DBNull)
                return null;
            try
            {
                switch (type == null ? ValueKind(value) : type.TypeKind)
                {
                    case Kind.Integer:
                        return value is double || value is float || value is decimal
                            ? (long)Math.Truncate(Convert.ToDecimal(value, Invariant))
                            : Convert.ToInt64(value, Invariant);
                    case Kind.Bit:
                        return ToBoolean(value) ? 1L : 0L;
                    case Kind.Float:
                    case Kind.Decimal:
                        return Convert.ToDouble(value, Invariant);
                    case Kind.Date:
                        DateTime date = ToDateTime(value);
                        return (type != null && type.Name == "date" ? date.Date : date).ToString(DateFormat, Invariant);
                    case Kind.Guid:
                        return ToGuid(value).ToString("D");
                    case Kind.Binary:
                        return value as byte[] ?? Encoding.UTF8.GetBytes(ToText(value));
                    default:
                        // SQL Server ignores trailing spaces in comparisons, and cuts a value to the
                        // declared length of a parameter.
                        string text = ToText(value).TrimEnd(' ');
                        if (type != null && type.Length > 0 && text.Length > type.Length)
                            text = text.Substring(0, type.Length);
                        return text;
                }
            }
            catch (Exception e) when (e is FormatException || e is InvalidCastException || e is OverflowException)
            {
                throw ConversionFailed(value, type);
            }
        }

        /// <summary>
        /// A value that the database keeps, as the .NET value that goes out for a column of this type:
        /// long, bool, double, decimal, DateTime, Guid, string or byte[].
        /// </summary>
        public object FromStorage(object value)
        {
            if (value == null)
                return null;
            try
            {
                switch (TypeKind)
                {
                    case Kind.Integer:
                        return value is long ? value : (long)Math.Truncate(Convert.ToDecimal(value, Invariant));
                    case Kind.Bit:
                        return ToBoolean(value);
                    case Kind.Float:
                        return Convert.ToDouble(value, Invariant);
                    case Kind.Decimal:
                        return Math.Round(Convert.ToDecimal(value, Invariant), Name.EndsWith("money") ? 4 : Scale,
                            MidpointRounding.AwayFromZero);
                    case Kind.Date:
                        return ToDateTime(value);
                    case Kind.Guid:
                        return ToGuid(value);
                    case Kind.Binary:
                        return value as byte[] ?? Encoding.UTF8.GetBytes(ToText(value));
                    default:
                        string text = ToText(value);
                        // SQL Server pads char(n) and nchar(n) values with spaces.
                        if ((Name == "char" || Name == "nchar") && Length > 0)
                            text = text.PadRight(Length);
                        return text;
                }
            }
            catch (Exception e) when (e is FormatException || e is InvalidCastException || e is OverflowException)
            {
                throw ConversionFailed(value, this);
            }
        }

        /// <summary>The type of a column that has no declared type, from the values the database gave.</summary>
        public static SqlType Infer(IEnumerable<object> values)
        {
            bool text = false, blob = false, real = false, integer = false, big = false;
            int length = 0;
            foreach (object value in values)
            {
                if (value is string s) { text = true; length = Math.Max(length, s.Length); }
                else if (value is byte[] b) { blob = true; length = Math.Max(length, b.Length); }
                else if (value is double) real = true;
                else if (value is long l) { integer = true; big |= l < int.MinValue || l > int.MaxValue; }
            }
            if (text || !(blob || real || integer))
                return new SqlType("nvarchar", length > 4000 ? Max : 4000);
            if (blob)
                return new SqlType("varbinary", length > 8000 ? Max : 8000);
            if (real)
                return new SqlType("float");
            return new SqlType(big ? "bigint" : "int");
        }

        static string ToText(object value)
        {
            if (value is DateTime date)
                return date.ToString(DateFormat, Invariant);
            if (value is byte[] bytes)
                return Encoding.UTF8.GetString(bytes);
            return Convert.ToString(value, Invariant);
        }

        static bool ToBoolean(object value)
        {
            if (value is string s)
            {
                s = s.Trim();
                if (s.Equals("true", StringComparison.OrdinalIgnoreCase)) return true;
                if (s.Equals("false", StringComparison.OrdinalIgnoreCase)) return false;
            }
            return Convert.ToDecimal(value, Invariant) != 0;
        }

        static DateTime ToDateTime(object value)
        {
            if (value is DateTime date)
                return date;
            if (value is string s)
                return DateTime.Parse(s, Invariant);
            throw new InvalidCastException();
        }

        static Guid ToGuid(object value)
        {
            if (value is Guid guid)
                return guid;
            if (value is byte[] bytes)
                return new Guid(bytes);
            return Guid.Parse(Convert.ToString(value, Invariant));
        }

        static SqlError ConversionFailed(object value, SqlType type)
        {
            return new SqlError(245, "Conversion failed when converting the value '" + ToText(value)
                + "' to data type " + (type == null ? value.GetType().Name : type.ToString()) + ".");
        }
    }
}
