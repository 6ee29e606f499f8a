/*
 * Represents the default attributes of one supplier in one market as an entity over a
 * SupplierDefaultAttr, which SupplierInformationDB saves. The constructor sets only the supplier
 * code and market. Every other property reads its underlying field, so it keeps its default until
 * something fills it.
 */
namespace Ixdenex.Entity
{
  public  class TalmetraSupplierInformation:EntityBase<SupplierDefaultAttr,SupplierInformationDB,SupplierInformationHome>
    {

        #region Private Variables
        private static string _supplierinformationclassid = "SUPPLIERINFORMATION";
        #endregion

        #region constructor functions

        /// <summary>
        /// The base id is code and market joined with no separator, so S0000001 and HK give
        /// S0000001HK, unlike the underscore-joined key used for logging.
        /// </summary>
        public TalmetraSupplierInformation(string supplierCode, string market)
            :base(supplierCode + market)
        {
            _soul.pssupp = supplierCode;
            _soul.psmakt = market;

           }

        #endregion

        #region Public functions
        public string supplierCode
        {
            get { return _soul.pssupp; }
        }
        public string market
        {
            get { return _soul.psmakt; }
        }

        public string composition
        {
            get { return _soul.pscmpt; }
        }
        public string paymentTerms
        {
            get { return _soul.pspytr; }
        }
        public string country
        {
            get { return _soul.pscoun; }
        }
        public string paymentMethod
        {
            get { return _soul.pspymt; }
        }
        public string shippmentMode
        {
            get { return _soul.psspmd; }
        }
        public string shippingPort
        {
            get { return _soul.pssppt; }
        }
        public string emailAddress
        {
            get { return _soul.psmail; }
        }
        public string remark
        {
            get { return _soul.psremk; }
        }

        #endregion


        #region protected override functions
        public override string ClassId
        {
            get
            {
                return _supplierinformationclassid;
            }
        }
        #endregion
    }
}
