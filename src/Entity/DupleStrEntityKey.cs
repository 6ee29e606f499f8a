using System;
using System.Data;

namespace Ixdenex.Entity
{
    /// <summary>
    /// Entity key of two strings, read from the first two columns of a finder's row.
    /// </summary>
    [Serializable]
    public class DupleStrEntityKey : EntityKey
    {
        private string _first = string.Empty;
        private string _second = string.Empty;

        public DupleStrEntityKey()
        {
        }

        public string FirstKeyString
        {
            get { return _first; }
        }

        public string SecondKeyString
        {
            get { return _second; }
        }

        public void Assemble(IDataReader dr)
        {
            _first = dr.GetValue(0).ToString().Trim();
            _second = dr.GetValue(1).ToString().Trim();
        }
    }
}
