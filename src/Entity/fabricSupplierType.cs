/*
 * A serializable property bag for one fabric supplier: every field is a string that starts empty,
 * and each property only reads or writes its own field, so a new instance returns empty strings,
 * not null, until a caller sets a value.
 */
using System;

namespace Ixdenex.Entity
{
    /// <summary>
    /// Fabric supplier (mill) row, keyed by supplierCode.
    /// </summary>
    [Serializable]
    public class fabricSupplierType : BaseEntityRef
    {
        private string _supplierCode = string.Empty;
        private string _englishName = string.Empty;
        private string _localName = string.Empty;
        private string _telephone = string.Empty;
        private string _telephone2 = string.Empty;
        private string _telephone3 = string.Empty;
        private string _email = string.Empty;
        private string _contractUser = string.Empty;
        private string _englishAddress = string.Empty;
        private string _localAddress = string.Empty;
        private string _fax = string.Empty;

        /// <summary>
        /// Keeps its lower-case name; callers must use this exact casing.
        /// </summary>
        public string supplierCode
        {
            get { return _supplierCode; }
            set { _supplierCode = value; }
        }

        public string EnglishName
        {
            get { return _englishName; }
            set { _englishName = value; }
        }

        public string LocalName
        {
            get { return _localName; }
            set { _localName = value; }
        }

        /// <summary>
        /// Three phone fields are kept apart, each optional, and none is checked or formatted here.
        /// </summary>
        public string Telephone
        {
            get { return _telephone; }
            set { _telephone = value; }
        }

        public string Telephone2
        {
            get { return _telephone2; }
            set { _telephone2 = value; }
        }

        public string Telephone3
        {
            get { return _telephone3; }
            set { _telephone3 = value; }
        }

        public string Email
        {
            get { return _email; }
            set { _email = value; }
        }

        /// <summary>
        /// ContractUser is held as plain text like the other fields; nothing here ties it to a user
        /// record.
        /// </summary>
        public string ContractUser
        {
            get { return _contractUser; }
            set { _contractUser = value; }
        }

        /// <summary>
        /// English and local address are separate fields, so one may be filled while the other
        /// stays empty.
        /// </summary>
        public string EnglishAddress
        {
            get { return _englishAddress; }
            set { _englishAddress = value; }
        }

        public string LocalAddress
        {
            get { return _localAddress; }
            set { _localAddress = value; }
        }

        public string Fax
        {
            get { return _fax; }
            set { _fax = value; }
        }
    }
}
