/*
 * Key of three strings whose parts start empty; Assemble fills them from columns 0, 1 and 2 of the
 * reader's current row.
 */
using System;
using System.Data;

namespace Ixdenex.Entity
{
    /// <summary>
    /// Entity key of three strings, read from the first three columns of a finder's row.
    /// </summary>
    [Serializable]
    public class TripleStrEntityKey : EntityKey
    {
        private string _first = string.Empty;
        private string _second = string.Empty;
        private string _third = string.Empty;

        public TripleStrEntityKey()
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

        public string ThirdKeyString
        {
            get { return _third; }
        }

        public void Assemble(IDataReader dr)
        {
            // The reader must sit on a row with at least three columns; a DBNull column becomes an
            // empty string, and "AB   " becomes "AB".
            _first = dr.GetValue(0).ToString().Trim();
            _second = dr.GetValue(1).ToString().Trim();
            _third = dr.GetValue(2).ToString().Trim();
        }
    }
}
