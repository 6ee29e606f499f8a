using System.Globalization;

namespace Ixdenex.Common
{
    public static class LangResource
    {
        /// <summary>
        /// The text of a language string id. The project holds no string table (its Resources
        /// have no entries), so the text is the id itself.
        /// </summary>
        public static string GetString(int id)
        {
            return id.ToString(CultureInfo.InvariantCulture);
        }
    }
}
