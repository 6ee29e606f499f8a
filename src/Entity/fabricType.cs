/*
 * Three serializable data classes for fabric. fabricType is the master row of a fabric and holds
 * only strings that start empty. fabricQuote holds the CN and HK quotes of one fabric code, with
 * the date they were changed. fabricOrder records one order of a fabric for a season, with its
 * type, user, creation date and quantity. fabricType and fabricOrder derive from BaseEntityRef,
 * while fabricQuote does not. Every property just reads or writes its own field, with no checks.
 */
using System;

namespace Ixdenex.Entity
{
    /// <summary>
    /// Fabric master row. FabricCode carries the one-letter prefix that FabricDB strips for the
    /// table.
    /// </summary>
    [Serializable]
    public class fabricType : BaseEntityRef
    {
        private string _fabricCode = string.Empty;
        private string _fabricType = string.Empty;
        private string _fabricBrnd = string.Empty;
        private string _fabricCate = string.Empty;
        private string _supplierCode = string.Empty;
        private string _content = string.Empty;
        private string _construction = string.Empty;
        private string _yarnCount = string.Empty;
        /// <summary>
        /// Yarn count, weight and widths are strings, so their units and format are not checked
        /// here, and nothing parses them as numbers.
        /// </summary>
        private string _weight = string.Empty;
        private string _finishing = string.Empty;
        private string _fabricWidth1 = string.Empty;
        private string _fabricWidth2 = string.Empty;
        private string _description = string.Empty;

        /// <summary>
        /// Stored exactly as given; this class neither adds nor strips the prefix.
        /// </summary>
        public string FabricCode
        {
            get { return _fabricCode; }
            set { _fabricCode = value; }
        }

        public string FabricType
        {
            get { return _fabricType; }
            set { _fabricType = value; }
        }

        public string FabricBrnd
        {
            get { return _fabricBrnd; }
            set { _fabricBrnd = value; }
        }

        public string FabricCate
        {
            get { return _fabricCate; }
            set { _fabricCate = value; }
        }

        public string SupplierCode
        {
            get { return _supplierCode; }
            set { _supplierCode = value; }
        }

        public string Content
        {
            get { return _content; }
            set { _content = value; }
        }

        public string Construction
        {
            get { return _construction; }
            set { _construction = value; }
        }

        public string YarnCount
        {
            get { return _yarnCount; }
            set { _yarnCount = value; }
        }

        public string Weight
        {
            get { return _weight; }
            set { _weight = value; }
        }

        public string Finishing
        {
            get { return _finishing; }
            set { _finishing = value; }
        }

        /// <summary>
        /// The two widths are kept as separate strings, and neither is required.
        /// </summary>
        public string FabricWidth1
        {
            get { return _fabricWidth1; }
            set { _fabricWidth1 = value; }
        }

        public string FabricWidth2
        {
            get { return _fabricWidth2; }
            set { _fabricWidth2 = value; }
        }

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
    }

    /// <summary>
    /// CN and HK quotes of one fabric.
    /// </summary>
    [Serializable]
    public class fabricQuote
    {
        private string _fabricCode = string.Empty;
        /// <summary>
        /// Quotes start at 0, so an unset quote reads the same as a quote of 0.
        /// </summary>
        private float _cnQuote;
        private float _hkQuote;
        /// <summary>
        /// Starts as DateTime.MinValue until a date is assigned.
        /// </summary>
        private DateTime _modifyDate;

        public string FabricCode
        {
            get { return _fabricCode; }
            set { _fabricCode = value; }
        }

        public float CNQuote
        {
            get { return _cnQuote; }
            set { _cnQuote = value; }
        }

        public float HKQuote
        {
            get { return _hkQuote; }
            set { _hkQuote = value; }
        }

        public DateTime ModifyDate
        {
            get { return _modifyDate; }
            set { _modifyDate = value; }
        }
    }

    /// <summary>
    /// One fabric order row.
    /// </summary>
    [Serializable]
    public class fabricOrder : BaseEntityRef
    {
        /// <summary>
        /// Starts at 0 until an id is assigned.
        /// </summary>
        private int _id;
        private string _fabricCode = string.Empty;
        private int _season;
        private string _orderType = string.Empty;
        private string _user = string.Empty;
        /// <summary>
        /// Like ModifyDate, starts as DateTime.MinValue until set.
        /// </summary>
        private DateTime _createDate;
        /// <summary>
        /// A float, so fractional quantities fit: 12.5 is held exactly, while 0.1 is only
        /// approximated.
        /// </summary>
        private float _orderQty;

        public int ID
        {
            get { return _id; }
            set { _id = value; }
        }

        public string FabricCode
        {
            get { return _fabricCode; }
            set { _fabricCode = value; }
        }

        /// <summary>
        /// Season is a plain int, and no range is checked here.
        /// </summary>
        public int Season
        {
            get { return _season; }
            set { _season = value; }
        }

        /// <summary>
        /// OrderType is free text; no set of allowed values is enforced here.
        /// </summary>
        public string OrderType
        {
            get { return _orderType; }
            set { _orderType = value; }
        }

        public string User
        {
            get { return _user; }
            set { _user = value; }
        }

        public DateTime CreateDate
        {
            get { return _createDate; }
            set { _createDate = value; }
        }

        public float OrderQty
        {
            get { return _orderQty; }
            set { _orderQty = value; }
        }
    }
}
