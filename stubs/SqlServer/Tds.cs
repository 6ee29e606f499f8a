// Stand-in for SQL Server (cannot be had here): the TDS 7.4 data that the client sends (RPC
// parameters, batch text) and the tokens of the answers (result sets, DONE, ERROR, return values).
using System;
using System.Collections.Generic;
using System.IO;
using System.Numerics;
using System.Text;

namespace SqlServer
{
    /// <summary>A parameter of an RPC request, or an argument of a procedure call in text (no name).</summary>
    sealed class RpcParam
    {
        public string Name;
        public bool Output;
        public SqlType Type;   // the type the client sent; null for an argument in text
        public object Value;   // long, bool, double, decimal, DateTime, Guid, string, byte[] or null
    }

    /// <summary>Reads the payload of a client message.</summary>
    sealed class TdsReader
    {
        static readonly DateTime Base1900 = new DateTime(1900, 1, 1);
        readonly byte[] data;
        int pos;

        public TdsReader(byte[] data)
        {
            this.data = data;
        }

        public bool AtEnd
        {
            get { return pos >= data.Length; }
        }

        public byte Byte() { return data[pos++]; }
        public ushort UInt16() { pos += 2; return BitConverter.ToUInt16(data, pos - 2); }
        public int Int32() { pos += 4; return BitConverter.ToInt32(data, pos - 4); }
        public long Int64() { pos += 8; return BitConverter.ToInt64(data, pos - 8); }

        public byte[] Bytes(int count)
        {
            var bytes = new byte[count];
            Array.Copy(data, pos, bytes, 0, count);
            pos += count;
            return bytes;
        }

        public string Unicode(int chars) { return Encoding.Unicode.GetString(Bytes(chars * 2)); }

        /// <summary>The ALL_HEADERS block that starts a batch or RPC request: its first int is its length.</summary>
        public void SkipAllHeaders()
        {
            pos += BitConverter.ToInt32(data, pos);
        }

        /// <summary>The rest of a SQL batch: its text.</summary>
        public string Text()
        {
            return Encoding.Unicode.GetString(data, pos, data.Length - pos);
        }

        /// <summary>The procedure name of an RPC request; a well-known procedure sent by its id gets its name.</summary>
        public string ProcedureName()
        {
            int length = UInt16();
            string name;
            if (length == 0xFFFF)
            {
                int id = UInt16();
                // Only id 10 gets a procedure name in this stub, and any other id becomes
                // "sp_procid" followed by the number. SQL Server maps each id from 1 to 15 to its
                // own system procedure, for example 12 to sp_execute.
                name = id == 10 ? "sp_executesql" : "sp_procid" + id;
            }
            else
                name = Unicode(length);
            UInt16(); // option flags
            return name;
        }

        public RpcParam Param()
        {
            var p = new RpcParam { Name = Unicode(Byte()) };
            p.Output = (Byte() & 0x01) != 0;
            byte tds = Byte();
            switch (tds)
            {
                case 0x26: // INTN
                    p.Type = new SqlType(IntName(Byte()));
                    int n = Byte();
                    p.Value = n == 0 ? null : n == 1 ? Byte() : n == 2 ? (short)UInt16() : n == 4 ? Int32() : (object)Int64();
                    if (p.Value != null) p.Value = Convert.ToInt64(p.Value);
                    break;
                case 0x68: // BITN
                    Byte();
                    p.Type = new SqlType("bit");
                    p.Value = Byte() == 0 ? null : (object)(Byte() != 0);
                    break;
                case 0x6D: // FLTN
                    p.Type = new SqlType(Byte() == 4 ? "real" : "float");
                    n = Byte();
                    p.Value = n == 0 ? null : n == 4 ? BitConverter.ToSingle(Bytes(4), 0) : BitConverter.ToDouble(Bytes(8), 0);
                    break;
                case 0x6E: // MONEYN
                    p.Type = new SqlType(Byte() == 4 ? "smallmoney" : "money");
                    n = Byte();
                    if (n == 4)
                        p.Value = Int32() / 10000m;
                    else if (n == 8)
                    {
                        long high = Int32();
                        p.Value = ((high << 32) | (uint)Int32()) / 10000m;
                    }
                    break;
                case 0x6F: // DATETIMN
                    p.Type = new SqlType(Byte() == 4 ? "smalldatetime" : "datetime");
                    n = Byte();
                    if (n == 4)
                        p.Value = Base1900.AddDays(UInt16()).AddMinutes(UInt16());
                    else if (n == 8)
                        p.Value = Base1900.AddDays(Int32()).AddMilliseconds(Math.Round((uint)Int32() * 10 / 3.0));
                    break;
                case 0x6A: // DECIMALN
                case 0x6C: // NUMERICN
                    Byte();
                    byte precision = Byte(), scale = Byte();
                    p.Type = new SqlType(tds == 0x6A ? "decimal" : "numeric", 0, precision, scale);
                    n = Byte();
                    if (n > 0)
                    {
                        bool positive = Byte() == 1;
                        decimal value = (decimal)new BigInteger(Bytes(n - 1), true) / Pow10(scale);
                        p.Value = positive ? value : -value;
                    }
                    break;
                case 0x24: // GUIDN
                    Byte();
                    p.Type = new SqlType("uniqueidentifier");
                    p.Value = Byte() == 0 ? null : (object)new Guid(Bytes(16));
                    break;
                case 0x28: // DATEN
                    p.Type = new SqlType("date");
                    if (Byte() == 3)
                    {
                        byte[] d = Bytes(3);
                        p.Value = DateTime.MinValue.AddDays(d[0] | d[1] << 8 | d[2] << 16);
                    }
                    break;
                case 0xAF: case 0xA7: case 0xEF: case 0xE7: case 0xAD: case 0xA5:
                    // char, varchar, nchar, nvarchar, binary, varbinary: (max) comes as PLP
                    int maxLength = UInt16();
                    bool unicode = tds == 0xEF || tds == 0xE7, binary = tds == 0xAD || tds == 0xA5;
                    if (!binary)
                        Bytes(5); // collation
                    string name = tds == 0xAF ? "char" : tds == 0xA7 ? "varchar" : tds == 0xEF ? "nchar"
                        : tds == 0xE7 ? "nvarchar" : tds == 0xAD ? "binary" : "varbinary";
                    p.Type = new SqlType(name, maxLength == 0xFFFF ? SqlType.Max : unicode ? maxLength / 2 : maxLength);
                    byte[] bytes;
                    if (maxLength == 0xFFFF)
                        bytes = Plp();
                    else
                    {
                        n = UInt16();
                        bytes = n == 0xFFFF ? null : Bytes(n);
                    }
                    p.Value = bytes == null || binary ? bytes
                        : (object)(unicode ? Encoding.Unicode : TokenWriter.Ansi).GetString(bytes);
                    break;
                case 0x23: case 0x63: case 0x22: // text, ntext, image
                    Int32();
                    if (tds != 0x22)
                        Bytes(5);
                    p.Type = new SqlType(tds == 0x23 ? "text" : tds == 0x63 ? "ntext" : "image");
                    n = Int32();
                    bytes = n == -1 ? null : Bytes(n);
                    p.Value = bytes == null || tds == 0x22 ? bytes
                        : (object)(tds == 0x63 ? Encoding.Unicode : TokenWriter.Ansi).GetString(bytes);
                    break;
                case 0xF1: // xml
                    if (Byte() != 0)
                    {
                        // The schema names of a typed xml parameter are read and dropped, so the
                        // value is taken as untyped xml. SQL Server checks typed xml against its
                        // schema collection.
                        Unicode(Byte());
                        Unicode(Byte());
                        Unicode(UInt16());
                    }
                    p.Type = new SqlType("xml");
                    bytes = Plp();
                    p.Value = bytes == null ? null : Encoding.Unicode.GetString(bytes).TrimStart('\uFEFF');
                    break;
                // A parameter of a type with no case here, such as datetime2, time, datetimeoffset
                // or sql_variant, ends the request with error 50000 in this stub. SQL Server
                // accepts these types.
                default:
                    throw new SqlError(50000, "Parameter " + p.Name + ": TDS type 0x" + tds.ToString("X2") + " is not supported.");
            }
            return p;
        }

        static string IntName(int size)
        {
            return size == 1 ? "tinyint" : size == 2 ? "smallint" : size == 4 ? "int" : "bigint";
        }

        /// <summary>A PLP value: its total length (all ones: null), then chunks up to one of length 0.</summary>
        byte[] Plp()
        {
            if (Int64() == -1)
                return null;
            var value = new MemoryStream();
            for (int chunk = Int32(); chunk != 0; chunk = Int32())
                value.Write(Bytes(chunk), 0, chunk);
            return value.ToArray();
        }

        public static decimal Pow10(int n)
        {
            decimal result = 1;
            for (int i = 0; i < n; i++)
                result *= 10;
            return result;
        }
    }

    /// <summary>Builds the tokens of one answer; Session sends them in packets.</summary>
    sealed class TokenWriter
    {
        public const byte Done = 0xFD, DoneProc = 0xFE, DoneInProc = 0xFF;
        public const ushort DoneMore = 0x01, DoneError = 0x02, DoneCount = 0x10, DoneAttention = 0x20;
        public const ushort CmdSelect = 0xC1, CmdInsert = 0xC3, CmdDelete = 0xC4, CmdUpdate = 0xC5;

        // SQL_Latin1_General_CP1_CI_AS: LCID 0x0409, ignore case, kana and width; sort id 52 (code page 1252).
        public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
        public static readonly Encoding Ansi = Encoding.GetEncoding(1252);
        static readonly DateTime Base1900 = new DateTime(1900, 1, 1);

        readonly MemoryStream buffer = new MemoryStream();
        readonly BinaryWriter w;
        // The last DONE waits until it is known whether more tokens follow (its "more" bit).
        bool pending;
        byte pendingToken;
        ushort pendingStatus, pendingCommand;
        long pendingCount;

        public TokenWriter()
        {
            w = new BinaryWriter(buffer, Encoding.Unicode);
        }

        BinaryWriter Next()
        {
            if (pending)
                WriteDone(true);
            return w;
        }

        void WriteDone(bool more)
        {
            pending = false;
            w.Write(pendingToken);
            w.Write((ushort)(pendingStatus | (more ? DoneMore : 0)));
            w.Write(pendingCommand);
            w.Write(pendingCount);
        }

        public void DoneToken(byte token, ushort status, ushort command, long count)
        {
            Next();
            pending = true;
            pendingToken = token;
            pendingStatus = status;
            pendingCommand = command;
            pendingCount = count;
        }

        /// <summary>The whole answer; it ends with a DONE whose "more" bit is clear.</summary>
        public byte[] Finish()
        {
            if (!pending)
                DoneToken(Done, 0, 0, 0);
            WriteDone(false);
            return buffer.ToArray();
        }

        static void BVarChar(BinaryWriter w, string s)
        {
            w.Write((byte)s.Length);
            w.Write(Encoding.Unicode.GetBytes(s));
        }

        /// <summary>A token with a two-byte length before its data.</summary>
        void Sized(byte token, Action<BinaryWriter> body)
        {
            var data = new MemoryStream();
            body(new BinaryWriter(data, Encoding.Unicode));
            Next().Write(token);
            w.Write((ushort)data.Length);
            w.Write(data.ToArray());
        }

        public void EnvChange(byte type, string newValue, string oldValue)
        {
            Sized(0xE3, t => { t.Write(type); BVarChar(t, newValue); BVarChar(t, oldValue); });
        }

        /// <summary>A change of transaction (8 begin, 9 commit, 10 rollback): the new and the old descriptor.</summary>
        public void EnvChangeTransaction(byte type, byte[] newValue, byte[] oldValue)
        {
            Sized(0xE3, t => { t.Write(type); t.Write((byte)newValue.Length); t.Write(newValue); t.Write((byte)oldValue.Length); t.Write(oldValue); });
        }

        public void EnvChangeCollation()
        {
            Sized(0xE3, t => { t.Write((byte)7); t.Write((byte)Collation.Length); t.Write(Collation); t.Write((byte)0); });
        }

        public void LoginAck()
        {
            Sized(0xAD, t =>
            {
                t.Write((byte)1);                               // SQL_TSQL
                t.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 }); // TDS 7.4
                BVarChar(t, "Microsoft SQL Server");
                t.Write(new byte[] { 15, 0, 0x07, 0xD0 });      // 15.0.2000
            });
        }

        public void Error(int number, string message, string procedure)
        {
            Sized(0xAA, t =>
            {
                t.Write(number);
                t.Write((byte)1);  // state
                t.Write((byte)16); // class
                t.Write((ushort)message.Length);
                t.Write(Encoding.Unicode.GetBytes(message));
                BVarChar(t, "ixdenex");
                BVarChar(t, procedure ?? "");
                t.Write(1);        // line
            });
        }

        public void ReturnStatus(int status)
        {
            Next().Write((byte)0x79);
            w.Write(status);
        }

        public void ReturnValue(int ordinal, string name, SqlType type, object value)
        {
            Next().Write((byte)0xAC);
            w.Write((ushort)ordinal);
            BVarChar(w, name);
            w.Write((byte)0x01); // output parameter
            w.Write(0);          // user type
            w.Write((ushort)0x0001);
            TypeInfo(type);
            Value(type, value);
        }

        public void ColumnMetadata(List<Column> columns)
        {
            Next().Write((byte)0x81);
            w.Write((ushort)columns.Count);
            foreach (Column c in columns)
            {
                w.Write(0);              // user type
                w.Write((ushort)0x0001); // nullable
                TypeInfo(c.Type);
                if (c.Type.Name == "text" || c.Type.Name == "ntext" || c.Type.Name == "image")
                    w.Write((byte)0);    // table name: no parts
                BVarChar(w, c.Name);
            }
        }

        public void Row(List<Column> columns, object[] values)
        {
            Next().Write((byte)0xD1);
            for (int i = 0; i < columns.Count; i++)
                Value(columns[i].Type, values[i]);
        }

        /// <summary>True for a type whose values go as PLP: (max) and xml.</summary>
        static bool IsPlp(SqlType t)
        {
            return t.Name == "xml" || t.Length == SqlType.Max || t.Length * (t.IsUnicode ? 2 : 1) > 8000;
        }

        static int DecimalLength(int precision)
        {
            return precision <= 9 ? 5 : precision <= 19 ? 9 : precision <= 28 ? 13 : 17;
        }

        void TypeInfo(SqlType t)
        {
            switch (t.Name)
            {
                case "tinyint": w.Write((byte)0x26); w.Write((byte)1); break;
                case "smallint": w.Write((byte)0x26); w.Write((byte)2); break;
                case "int": w.Write((byte)0x26); w.Write((byte)4); break;
                case "bigint": w.Write((byte)0x26); w.Write((byte)8); break;
                case "bit": w.Write((byte)0x68); w.Write((byte)1); break;
                case "real": w.Write((byte)0x6D); w.Write((byte)4); break;
                case "float": w.Write((byte)0x6D); w.Write((byte)8); break;
                case "smallmoney": w.Write((byte)0x6E); w.Write((byte)4); break;
                case "money": w.Write((byte)0x6E); w.Write((byte)8); break;
                case "smalldatetime": w.Write((byte)0x6F); w.Write((byte)4); break;
                case "datetime": w.Write((byte)0x6F); w.Write((byte)8); break;
                case "date": w.Write((byte)0x28); break;
                case "uniqueidentifier": w.Write((byte)0x24); w.Write((byte)16); break;
                case "xml": w.Write((byte)0xF1); w.Write((byte)0); break;
                case "decimal":
                case "numeric":
                    w.Write((byte)(t.Name == "decimal" ? 0x6A : 0x6C));
                    w.Write((byte)DecimalLength(t.Precision));
                    w.Write(t.Precision);
                    w.Write(t.Scale);
                    break;
                case "text": case "ntext": case "image":
                    w.Write((byte)(t.Name == "text" ? 0x23 : t.Name == "ntext" ? 0x63 : 0x22));
                    w.Write(int.MaxValue);
                    if (t.Name != "image")
                        w.Write(Collation);
                    break;
                default: // char, varchar, nchar, nvarchar, binary, varbinary
                    byte tds;
                    switch (t.Name)
                    {
                        case "char": tds = 0xAF; break;
                        case "varchar": tds = 0xA7; break;
                        case "nchar": tds = 0xEF; break;
                        case "nvarchar": tds = 0xE7; break;
                        case "binary": tds = 0xAD; break;
                        default: tds = 0xA5; break;
                    }
                    w.Write(tds);
                    w.Write((ushort)(IsPlp(t) ? 0xFFFF : t.Length * (t.IsUnicode ? 2 : 1)));
                    if (tds != 0xAD && tds != 0xA5)
                        w.Write(Collation);
                    break;
            }
        }

        void Value(SqlType t, object v)
        {
            switch (t.Name)
            {
                case "tinyint": case "smallint": case "int": case "bigint":
                    int size = t.Name == "tinyint" ? 1 : t.Name == "smallint" ? 2 : t.Name == "int" ? 4 : 8;
                    w.Write((byte)(v == null ? 0 : size));
                    if (v != null)
                        w.Write(BitConverter.GetBytes((long)v), 0, size);
                    break;
                case "bit":
                    w.Write((byte)(v == null ? 0 : 1));
                    if (v != null)
                        w.Write((byte)((bool)v ? 1 : 0));
                    break;
                case "real": case "float":
                    w.Write((byte)(v == null ? 0 : t.Name == "real" ? 4 : 8));
                    if (v != null && t.Name == "real")
                        w.Write((float)(double)v);
                    else if (v != null)
                        w.Write((double)v);
                    break;
                case "smallmoney": case "money":
                    w.Write((byte)(v == null ? 0 : t.Name == "money" ? 8 : 4));
                    if (v == null)
                        break;
                    long money = (long)decimal.Round((decimal)v * 10000m);
                    if (t.Name == "money")
                        w.Write((int)(money >> 32));
                    w.Write((int)money);
                    break;
                case "decimal": case "numeric":
                    int length = DecimalLength(t.Precision);
                    w.Write((byte)(v == null ? 0 : length));
                    if (v == null)
                        break;
                    decimal d = (decimal)v;
                    w.Write((byte)(d < 0 ? 0 : 1));
                    var unscaled = new BigInteger(decimal.Round(Math.Abs(d) * TdsReader.Pow10(t.Scale)));
                    var magnitude = new byte[length - 1];
                    byte[] bytes = unscaled.ToByteArray(true);
                    Array.Copy(bytes, magnitude, Math.Min(bytes.Length, magnitude.Length));
                    w.Write(magnitude);
                    break;
                case "smalldatetime": case "datetime":
                    w.Write((byte)(v == null ? 0 : t.Name == "datetime" ? 8 : 4));
                    if (v == null)
                        break;
                    DateTime date = (DateTime)v;
                    int days = (date.Date - Base1900).Days;
                    if (t.Name == "datetime")
                    {
                        long ticks = (long)Math.Round(date.TimeOfDay.TotalMilliseconds * 0.3);
                        if (ticks >= 300L * 86400) { days++; ticks = 0; }
                        w.Write(days);
                        w.Write((uint)ticks);
                    }
                    else
                    {
                        w.Write((ushort)days);
                        // The minutes of a smalldatetime are cut, not rounded, so 10:15:45 goes
                        // out as 10:15. SQL Server rounds a smalldatetime to the nearest minute,
                        // which would give 10:16.
                        w.Write((ushort)date.TimeOfDay.TotalMinutes);
                    }
                    break;
                case "date":
                    w.Write((byte)(v == null ? 0 : 3));
                    if (v != null)
                        w.Write(BitConverter.GetBytes(((DateTime)v - DateTime.MinValue).Days), 0, 3);
                    break;
                case "uniqueidentifier":
                    w.Write((byte)(v == null ? 0 : 16));
                    if (v != null)
                        w.Write(((Guid)v).ToByteArray());
                    break;
                default:
                    bytes = v == null ? null : v as byte[] ?? (t.IsUnicode ? Encoding.Unicode : Ansi).GetBytes((string)v);
                    if (t.Name == "text" || t.Name == "ntext" || t.Name == "image")
                    {
                        w.Write((byte)(bytes == null ? 0 : 16));
                        if (bytes == null)
                            break;
                        w.Write(new byte[16 + 8]); // text pointer and time stamp
                        w.Write(bytes.Length);
                        w.Write(bytes);
                    }
                    else if (IsPlp(t))
                    {
                        w.Write(bytes == null ? -1L : bytes.Length);
                        if (bytes == null)
                            break;
                        if (bytes.Length > 0)
                        {
                            w.Write(bytes.Length);
                            w.Write(bytes);
                        }
                        w.Write(0);
                    }
                    else
                    {
                        w.Write((ushort)(bytes == null ? 0xFFFF : bytes.Length));
                        if (bytes != null)
                            w.Write(bytes);
                    }
                    break;
            }
        }
    }
}
