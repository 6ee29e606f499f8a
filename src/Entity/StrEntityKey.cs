using System;
using System.Data;

namespace Ixdenex.Entity
{
    /// <summary>
    /// Entity key of one string, read from the last column of a finder's row (its only one,
    /// except for CategoryHome.FindAll, which selects the brand before the category).
    /// </summary>
    [Serializable]
    public class StrEntityKey : EntityKey
    {
        private string _key = string.Empty;

        public StrEntityKey()
        {
        }

        public string KeyString
        {
            get { return _key; }
        }

        /// <summary>
        /// Char columns come back space padded, so the key is trimmed.
        /// </summary>
        public void Assemble(IDataReader dr)
        {
            _key = dr.GetValue(dr.FieldCount - 1).ToString().Trim();
        }
    }
}
