/*
 * Serializable records of purchase order progress, with no logic beyond getters and setters.
 * POStateRef is one record per market and order number. It holds dates, read flags, remarks,
 * milestone texts and quantities for both buyer and supplier. POStateHome.SavePOState passes it to
 * Registry.Save. PODelyDateRef is one delivery line per SKU of an order. Strings start empty, ints
 * start at 0 and bools start false. DateTimes start at DateTime.MinValue because they cannot be
 * null.
 */
using System;

namespace Ixdenex.Entity
{
    /// <summary>
    /// Progress of one purchase order as agreed between buyer and supplier, keyed by Market and
    /// Ordn.
    /// </summary>
    [Serializable]
    public class POStateRef : BaseEntityRef
    {
        /// <summary>
        /// The market and order number are the first and second key strings. POStateHome.FindByKey
        /// rebuilds the entity from them.
        /// </summary>
        private string _market = string.Empty;
        private string _ordn = string.Empty;
        private string _supp = string.Empty;
        private string _style = string.Empty;
        private int _orderQty;
        /// <summary>
        /// An unset date holds DateTime.MinValue, so code that checks whether a date is present
        /// must compare against that value.
        /// </summary>
        private DateTime _delyDate;
        private DateTime _buyerSendDate;
        /// <summary>
        /// False until set. POStateHome.UpdateSupplierReadState changes the supplier read state for
        /// a market and order on its own, without saving the whole record.
        /// </summary>
        private bool _isSupplierRead;
        private DateTime _supplierReplyDate;
        private bool _isBuyerRead;
        private string _factoryPO = string.Empty;
        private string _dipsAppStatus = string.Empty;
        /// <summary>
        /// These four milestones are held as strings, unlike DelyDate and the other DateTime
        /// fields. Their text is kept as given and is never parsed here.
        /// </summary>
        private string _embDate = string.Empty;
        private string _dyeDate = string.Empty;
        private string _yarnDelDate = string.Empty;
        private string _trimDate = string.Empty;
        /// <summary>
        /// Free-text statuses that start empty.
        /// </summary>
        private string _fittingStatus = string.Empty;
        private string _cMD = string.Empty;
        /// <summary>
        /// DateTime.MinValue until set, like the other date fields.
        /// </summary>
        private DateTime _confirmDate;
        /// <summary>
        /// The quantities default to 0, so a zero quantity looks the same as an unset one.
        /// </summary>
        private int _finishQty;
        private int _sendQty;
        /// <summary>
        /// The remarks are split by side, so saving one side's remark leaves the other's field
        /// untouched in this object.
        /// </summary>
        private string _suppRemark = string.Empty;
        private string _buyerRemark = string.Empty;
        private string _pOStatus = string.Empty;
        private DateTime _supplierDelyDate;
        private DateTime _buyerConfirmDate;
        private string _sendReason = string.Empty;
        /// <summary>
        /// 0 until set.
        /// </summary>
        private int _requestQty;

        public string Market
        {
            get { return _market; }
            set { _market = value; }
        }

        public string Ordn
        {
            get { return _ordn; }
            set { _ordn = value; }
        }

        public string Supp
        {
            get { return _supp; }
            set { _supp = value; }
        }

        public string Style
        {
            get { return _style; }
            set { _style = value; }
        }

        public int OrderQty
        {
            get { return _orderQty; }
            set { _orderQty = value; }
        }

        public DateTime DelyDate
        {
            get { return _delyDate; }
            set { _delyDate = value; }
        }

        public DateTime BuyerSendDate
        {
            get { return _buyerSendDate; }
            set { _buyerSendDate = value; }
        }

        public bool IsSupplierRead
        {
            get { return _isSupplierRead; }
            set { _isSupplierRead = value; }
        }

        public DateTime SupplierReplyDate
        {
            get { return _supplierReplyDate; }
            set { _supplierReplyDate = value; }
        }

        public bool IsBuyerRead
        {
            get { return _isBuyerRead; }
            set { _isBuyerRead = value; }
        }

        public string FactoryPO
        {
            get { return _factoryPO; }
            set { _factoryPO = value; }
        }

        public string DipsAppStatus
        {
            get { return _dipsAppStatus; }
            set { _dipsAppStatus = value; }
        }

        public string EmbDate
        {
            get { return _embDate; }
            set { _embDate = value; }
        }

        public string DyeDate
        {
            get { return _dyeDate; }
            set { _dyeDate = value; }
        }

        public string YarnDelDate
        {
            get { return _yarnDelDate; }
            set { _yarnDelDate = value; }
        }

        public string TrimDate
        {
            get { return _trimDate; }
            set { _trimDate = value; }
        }

        public string FittingStatus
        {
            get { return _fittingStatus; }
            set { _fittingStatus = value; }
        }

        public string CMD
        {
            get { return _cMD; }
            set { _cMD = value; }
        }

        public DateTime ConfirmDate
        {
            get { return _confirmDate; }
            set { _confirmDate = value; }
        }

        public int FinishQty
        {
            get { return _finishQty; }
            set { _finishQty = value; }
        }

        public int SendQty
        {
            get { return _sendQty; }
            set { _sendQty = value; }
        }

        public string SuppRemark
        {
            get { return _suppRemark; }
            set { _suppRemark = value; }
        }

        public string BuyerRemark
        {
            get { return _buyerRemark; }
            set { _buyerRemark = value; }
        }

        public string POStatus
        {
            get { return _pOStatus; }
            set { _pOStatus = value; }
        }

        public DateTime SupplierDelyDate
        {
            get { return _supplierDelyDate; }
            set { _supplierDelyDate = value; }
        }

        public DateTime BuyerConfirmDate
        {
            get { return _buyerConfirmDate; }
            set { _buyerConfirmDate = value; }
        }

        public string SendReason
        {
            get { return _sendReason; }
            set { _sendReason = value; }
        }

        public int RequestQty
        {
            get { return _requestQty; }
            set { _requestQty = value; }
        }
    }

    /// <summary>
    /// One delivery line of a purchase order: what the supplier sends of a SKU and when.
    /// </summary>
    [Serializable]
    public class PODelyDateRef
    {
        /// <summary>
        /// Market, order number and SKU identify the delivery line.
        /// </summary>
        private string _market = string.Empty;
        private string _ordn = string.Empty;
        private string _skun = string.Empty;
        /// <summary>
        /// DateTime.MinValue until set.
        /// </summary>
        private DateTime _sendDate;
        private int _sendQty;
        /// <summary>
        /// Both flags are false by default.
        /// </summary>
        private bool _isSend;
        private bool _isDiff;

        public string Market
        {
            get { return _market; }
            set { _market = value; }
        }

        public string Ordn
        {
            get { return _ordn; }
            set { _ordn = value; }
        }

        public string Skun
        {
            get { return _skun; }
            set { _skun = value; }
        }

        public DateTime SendDate
        {
            get { return _sendDate; }
            set { _sendDate = value; }
        }

        public int SendQty
        {
            get { return _sendQty; }
            set { _sendQty = value; }
        }

        /// <summary>
        /// Returns the flag as stored; nothing derives it from SendQty or SendDate.
        /// </summary>
        public bool isSend
        {
            get { return _isSend; }
            set { _isSend = value; }
        }

        public bool isDiff
        {
            get { return _isDiff; }
            set { _isDiff = value; }
        }
    }
}
