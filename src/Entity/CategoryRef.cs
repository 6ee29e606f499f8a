/*
 * Holds the fields of one category record. Cacate is the key. CategoryDB.Load fills Caline, Caedes
 * and Caldes from the first three columns it reads, while SaveMain writes back only Cacate and
 * Caline.
 */
using System.Data.SqlClient;

using Ixdenex.Common;

namespace Ixdenex.Entity
{
    public class CategoryRef:BaseEntityRef
    {
        private string _cacate;

        private string _caline;

        private string _caedes;
        private string _caldes;


        public string Cacate
        {
            set { _cacate = value; }
            get { return _cacate; }
        }

        public string Caline
        {
            set { _caline = value; }
            get { return _caline; }
        }

        public string Caedes
        {
            set { _caedes = value; }
            get { return _caedes; }
        }

        public string Caldes
        {
            set { _caldes = value; }
            get { return _caldes; }
        }

    }
}
