/*
 * Carries the stored status of one style and color pair. It records the status value, who applied
 * from which market and when, and who approved it and when. ColorStatusDB.Load fills these fields
 * from a database row. Before any load, TalmetraColorStatus seeds them with empty strings, initial
 * dates and Approve.
 */
using System;

namespace Ixdenex.Entity
{
    public class ColorStatusRef : BaseEntityRef
    {
        private TalmetraStyleStatus.Status _status;
        private string _styleID;
        private string _colorID;
        private string _applyMarketID;
        private string _applyUserID;
        private DateTime _applyDate;
        private string _approveUserID;
        private DateTime _approveDate;
        /// <summary>
        /// A plain flag with no logic attached; this class never reads or sets it itself.
        /// </summary>
        private bool _isModify;

        public TalmetraStyleStatus.Status Status
        {
            get { return _status; }
            set { _status = value; }
        }

        public string StyleID
        {
            get { return _styleID; }
            set { _styleID = value; }
        }

        public string ColorID
        {
            get { return _colorID; }
            set { _colorID = value; }
        }

        public string ApplyMarketID
        {
            get { return _applyMarketID; }
            set { _applyMarketID = value; }
        }

        public string ApplyUserID
        {
            get { return _applyUserID; }
            set { _applyUserID = value; }
        }

        public DateTime ApplyDate
        {
            get { return _applyDate; }
            set { _applyDate = value; }
        }

        public string ApproveUserID
        {
            get { return _approveUserID; }
            set { _approveUserID = value; }
        }

        public DateTime ApproveDate
        {
            get { return _approveDate; }
            set { _approveDate = value; }
        }

        public bool IsModify
        {
            get { return _isModify; }
            set { _isModify = value; }
        }
    }
}
