/*
 * DailyOERStateRef is a serializable bag of screen selections: region, user, two date ranges,
 * shop, card, credit and invoice numbers, adjustment options, card type and current view.
 * DailyOERState, a State from the Microsoft UI Process Application Block, carries one such object
 * in its Soul property. Both constructors create a fresh DailyOERStateRef, so Soul is non-null
 * until a caller replaces it.
 */
using System;
using System.Runtime.Serialization;
using System.Data.SqlClient;
using Microsoft.ApplicationBlocks.UIProcess;
using Ixdenex.Entity;

namespace Ixdenex.DailyOperationalError
{
    #region DailyOERStateRef
    [Serializable()]
    public class DailyOERStateRef : ICloneable
    {
        /// <summary>
        /// AdjType, AdjStyle and CardType start as empty strings, while the other string fields
        /// start null and the DateTime fields start at DateTime.MinValue.
        /// </summary>
        private string _adjtype = "", _adjstyle = "";

        private string _cardtype = string.Empty;

        private TalmetraRegion _region;
        private TalmetraUser _currentUser;
        private DateTime _fromdate, _todate;
        private string _selectednode;
        private string _shop;
        private string _cardno;
        private string _cridno;
        private string _invoice;
        /// <summary>
        /// fDate and tDate form a second date pair independent of FromDate and ToDate; nothing in
        /// this class links them.
        /// </summary>
        private DateTime _fdate;
        private DateTime _tdate;
        private string _currview;

        public string AdjType
        {
            get { return _adjtype;  }
            set { _adjtype = value;  }
        }
        public string AdjStyle
        {
            get { return _adjstyle; }
            set { _adjstyle = value; }
        }

        public TalmetraRegion Region
        {
            get { return _region; }
            set { _region = value; }
        }

        public TalmetraUser User
        {
            get { return _currentUser; }
            set { _currentUser = value; }
        }

        public DateTime FromDate
        {
            get { return _fromdate; }
            set { _fromdate = value; }
        }

        public DateTime ToDate
        {
            get { return _todate; }
            set { _todate = value; }
        }

        public string SelectedNode
        {
            get { return _selectednode; }
            set { _selectednode = value; }
        }

        public string Shop
        {
            get { return _shop; }
            set { _shop = value; }
        }

        public string CardNo
        {
            get { return _cardno; }
            set { _cardno = value; }
        }
        public string CridNo
        {
            get { return _cridno; }
            set { _cridno = value; }
        }
        public string Invoice
        {
            get { return _invoice; }
            set { _invoice = value; }
        }

        public DateTime fDate
        {
            get { return _fdate; }
            set { _fdate = value; }
        }

        public DateTime tDate
        {
            get { return _tdate; }
            set { _tdate = value; }
        }

        public string CurrentView
        {
            get { return _currview; }
            set { _currview = value; }
        }

        public string CardType
        {
            get { return _cardtype; }
            set { _cardtype = value; }
        }

        #region ICloneable Members

        /// <summary>
        /// MemberwiseClone makes a shallow copy: strings and DateTimes behave as separate values,
        /// but Region and User still refer to the same objects as the original.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }

        #endregion
    }
    #endregion

    #region DailyOERState
    [Serializable()]
    public class DailyOERState : State, ISerializable
    {
        #region Constructors

        public DailyOERState()
            : base()
        {
            // Starting Soul with a new instance lets callers set its properties without a null
            // check.
            _soul = new DailyOERStateRef();
        }

        public DailyOERState(IStatePersistence statePersistenceProvider)
            : base(statePersistenceProvider)
        {
            // The persistence provider goes to the base State; Soul starts fresh exactly as in the
            // parameterless constructor.
            _soul = new DailyOERStateRef();
        }

        #endregion

        #region Properties
        private DailyOERStateRef _soul;
        public DailyOERStateRef Soul
        {
            get { return _soul; }
            set { _soul = value; }
        }
        #endregion
    }
    #endregion
}
