/*
 * Holds ten string values as a plain data object derived from BaseEntityRef, each kept in a
 * private field and read or replaced through a matching public property. None of the properties
 * check, trim or convert what they are given, so whatever a caller assigns, including null or an
 * empty string, comes back unchanged.
 */
namespace Ixdenex.Entity
{
    public class SupplierInfomationType : BaseEntityRef
    {
        /// <summary>
        /// Each backing field starts as null until its property is set, so readers must allow for
        /// null on any value never assigned.
        /// </summary>
        private string _supplierCode;
        private string _market;
        private string _composition;
        private string _paymentTerms;
        private string _country;
        private string _paymentMethod;
        private string _shippmentMode;
        private string _shippingPort;
        private string _emailAddress;
        private string _remark;

        /// <summary>
        /// Property names here start in lower case and keep their own spelling, so anything that
        /// looks them up by name must match them exactly.
        /// </summary>
        public string supplierCode
        {
            get { return _supplierCode; }
            set { _supplierCode = value; }
        }
        public string market
        {
            get { return _market; }
            set { _market = value; }
        }
        public string composition
        {
            get { return _composition; }
            set { _composition = value; }
        }
        public string paymentTerms
        {
            get { return _paymentTerms; }
            set { _paymentTerms = value; }
        }
        public string country
        {
            get { return _country; }
            set { _country = value; }
        }
        public string paymentMethod
        {
            get { return _paymentMethod; }
            set { _paymentMethod = value; }
        }
        public string shippmentMode
        {
            get { return _shippmentMode; }
            set { _shippmentMode = value; }
        }
        public string shippingPort
        {
            get { return _shippingPort; }
            set { _shippingPort = value; }
        }
        public string emailAddress
        {
            get { return _emailAddress; }
            set { _emailAddress = value; }
        }
        public string remark
        {
            get { return _remark; }
            set { _remark = value; }
        }
    }
}
