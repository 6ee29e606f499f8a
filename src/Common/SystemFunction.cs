using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Net.Mail;
using System.Text;
using System.Web;

namespace Ixdenex.Common
{
    /// <summary>
    /// Common helpers: text, dates, numbers and the cache tables that hand rows to procedures.
    /// </summary>
    public static class SystemFunction
    {
        #region String

        public static string Left(string s, int length)
        {
            return s.Length <= length ? s : s.Substring(0, length);
        }

        public static string Right(string s, int length)
        {
            return s.Length <= length ? s : s.Substring(s.Length - length);
        }

        /// <summary>
        /// Splits a ";" list such as a multi-valued property ("A;B;"); null for null or empty text.
        /// </summary>
        public static string[] SplitString(string s)
        {
            return SplitString(s, ";");
        }

        /// <summary>
        /// Splits s at separator, leaving out empty items; null for null or empty text.
        /// </summary>
        public static string[] SplitString(string s, string separator)
        {
            if (string.IsNullOrEmpty(s))
                return null;
            return s.Split(new string[] { separator }, StringSplitOptions.RemoveEmptyEntries);
        }

        #endregion

        #region Number

        /// <summary>
        /// True when the value's text is a whole number in int range.
        /// </summary>
        public static bool IsInteger(object o)
        {
            int i;
            return o != null && int.TryParse(o.ToString(), NumberStyles.Integer, CultureInfo.InvariantCulture, out i);
        }

        /// <summary>
        /// True when the value's text is a number that int.Parse reads, as its callers do next.
        /// </summary>
        public static bool IsNumeric(object o)
        {
            return IsInteger(o);
        }

        /// <summary>
        /// True when the value's text is "true" or "false" in any case, as bool.Parse reads it next.
        /// </summary>
        public static bool IsBoolean(object o)
        {
            bool b;
            return o != null && bool.TryParse(o.ToString(), out b);
        }

        /// <summary>
        /// The GlobalWeb app setting: true when it reads as a true boolean.
        /// </summary>
        public static bool IsGlobalWeb()
        {
            string s = System.Configuration.ConfigurationManager.AppSettings["GlobalWeb"];
            return IsBoolean(s) && bool.Parse(s);
        }

        public static int HexToDecimal(string hex)
        {
            return Convert.ToInt32(hex, 16);
        }

        /// <summary>
        /// The inverse of HexToDecimal, in capitals: 12 gives "C".
        /// </summary>
        public static string DecimalToHex(int value)
        {
            return value.ToString("X");
        }

        #endregion

        #region Date

        /// <summary>
        /// The date that stands for "no date": 1900-01-01, SQL Server's zero date, so it goes
        /// through the database and back unchanged.
        /// </summary>
        public static DateTime InitDate()
        {
            return new DateTime(1900, 1, 1);
        }

        /// <summary>
        /// The date as yyyy-MM-dd text, which callers quote into SQL text or put in cache tables.
        /// </summary>
        public static string SqlDateFormat(DateTime date)
        {
            return date.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
        }

        #endregion

        #region Collection

        public static string[] GetCollectionKeys(IDictionary d)
        {
            string[] keys = new string[d.Count];
            int i = 0;
            foreach (DictionaryEntry de in d)
                keys[i++] = de.Key.ToString();
            return keys;
        }

        /// <summary>
        /// The values in the same order as GetCollectionKeys gives the keys.
        /// </summary>
        public static object[] GetCollectionValues(IDictionary d)
        {
            object[] values = new object[d.Count];
            int i = 0;
            foreach (DictionaryEntry de in d)
                values[i++] = de.Value;
            return values;
        }

        #endregion

        #region Cache table

        /// <summary>
        /// A table of n columns, filled by index with values of any type, for SaveCacheTable.
        /// </summary>
        public static DataTable MakeCacheTable(int n)
        {
            DataTable dt = new DataTable("sycacd");
            for (int i = 0; i < n; i++)
                dt.Columns.Add(CacheColumns[i], typeof(object));
            return dt;
        }

        public static int SaveCacheTable(DataTable dt)
        {
            return SaveCacheTable(dt, null);
        }

        /// <summary>
        /// Stores the rows in sycacd under a new cache id and returns the id, on the connection that
        /// dsConfig resolves to (EntityDB.GetConnString).
        /// </summary>
        public static int SaveCacheTable(DataTable dt, string dsConfig)
        {
            string connString = Ixdenex.Entity.EntityDB.GetConnString(dsConfig);
            int id = Convert.ToInt32(DBClient.GetScalar("ASP_getcacheId", connString));

            // Columns go by position: 1 to cdstrg, 2 to cdnstr, 3..13 to cdcl03..cdcl13.
            int n = dt.Columns.Count;
            StringBuilder names = new StringBuilder("insert into sycacd (cdiden,cdseqn");
            StringBuilder values = new StringBuilder(") values (@iden,@seqn");
            for (int i = 0; i < n; i++)
            {
                names.Append(",").Append(CacheColumns[i]);
                values.Append(",@c").Append(i + 1);
            }
            string sql = names.ToString() + values.ToString() + ")";

            using (SqlConnection conn = new SqlConnection(connString))
            using (SqlCommand cmd = new SqlCommand(sql, conn))
            {
                cmd.Parameters.Add("@iden", SqlDbType.Int).Value = id;
                cmd.Parameters.Add("@seqn", SqlDbType.Int);
                for (int i = 0; i < n; i++)
                    cmd.Parameters.Add("@c" + (i + 1), SqlDbType.NVarChar);
                conn.Open();
                int seqn = 0;
                foreach (DataRow row in dt.Rows)
                {
                    cmd.Parameters[1].Value = ++seqn;
                    for (int i = 0; i < n; i++)
                        cmd.Parameters[i + 2].Value = CacheText(row[i]);
                    cmd.ExecuteNonQuery();
                }
            }
            return id;
        }

        private static readonly string[] CacheColumns = {
            "cdstrg", "cdnstr", "cdcl03", "cdcl04", "cdcl05", "cdcl06",
            "cdcl07", "cdcl08", "cdcl09", "cdcl10", "cdcl11", "cdcl12", "cdcl13" };

        private static object CacheText(object v)
        {
            if (v == null || v is DBNull)
                return DBNull.Value;
            if (v is DateTime)
                return ((DateTime)v).ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
            if (v is bool)
                return (bool)v ? "1" : "0";
            if (v is IFormattable)
                return ((IFormattable)v).ToString(null, CultureInfo.InvariantCulture);
            return v.ToString();
        }

        #endregion

        #region Mail and web

        /// <summary>
        /// Sends an HTML mail through the SMTP server of the standard system.net/mailSettings;
        /// to and cc are ";"-separated lists.
        /// </summary>
        public static void SendMail(string from, string to, string cc, string subject, string body)
        {
            SendMail(from, to, cc, string.Empty, subject, body);
        }

        /// <summary>
        /// As above, with copyTo (";"-separated) added to the recipients.
        /// </summary>
        public static void SendMail(string from, string to, string cc, string copyTo, string subject, string body)
        {
            using (MailMessage mail = new MailMessage())
            {
                mail.From = new MailAddress(from);
                AddAddresses(mail.To, to);
                AddAddresses(mail.To, copyTo);
                AddAddresses(mail.CC, cc);
                mail.Subject = subject;
                mail.Body = body;
                mail.IsBodyHtml = true;
                new SmtpClient().Send(mail);
            }
        }

        private static void AddAddresses(MailAddressCollection list, string addresses)
        {
            foreach (string a in (addresses ?? string.Empty).Split(';'))
                if (a.Trim().Length > 0)
                    list.Add(a.Trim());
        }

        /// <summary>
        /// The base URL of the current web request, ending in "/"; empty outside a request.
        /// </summary>
        public static string RequestHeader()
        {
            HttpContext context = HttpContext.Current;
            if (context == null)
                return string.Empty;
            HttpRequest request = context.Request;
            return request.Url.GetLeftPart(UriPartial.Authority) + request.ApplicationPath.TrimEnd('/') + "/";
        }

        #endregion

        public static void WritetoEventLog(string message)
        {
            Console.Error.WriteLine(message);
        }
    }
}
