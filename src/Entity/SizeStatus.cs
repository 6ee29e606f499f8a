/*
 * Holds the apply and approve state of one size within a style and reads it from the database.
 * SizeStatusRef is the plain record. TalmetraSizeStatus wraps one record, keyed by the style and
 * size IDs, and seeds it with defaults. SizeStatusHome builds that entity from the two IDs and
 * asks it for its data, which reaches SizeStatusDB.Load. Load fills the record from a stored
 * procedure and turns a one-letter code into a status. Related style, size, market and user
 * objects are looked up through their Home objects on every property read.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;

namespace Ixdenex.Entity
{
    #region SizeStatus
    /// <summary>
    /// Mutable record behind a TalmetraSizeStatus; the entity exposes only some of these fields,
    /// and all of them read-only.
    /// </summary>
    public class SizeStatusRef : BaseEntityRef
    {
        #region define private variables
        private TalmetraStyleStatus.Status _status;
        private string _styleID;
        private string _sizeID;
        private string _applyMarketID;
        private string _applyUserID;
        private DateTime _applyDate;
        private string _approveUserID;
        private DateTime _approveDate;
        private bool _isModify;
        #endregion

        #region define public property
        public TalmetraStyleStatus.Status Status
        {
            set { _status = value; }
            get { return _status; }
        }

        public String StyleID
        {
            set { _styleID = value; }
            get { return _styleID; }
        }

        public String SizeID
        {
            set { _sizeID = value; }
            get { return _sizeID; }
        }

        public String ApplyMarketID
        {
            set { _applyMarketID = value; }
            get { return _applyMarketID; }
        }

        public String ApplyUserID
        {
            set { _applyUserID = value; }
            get { return _applyUserID; }
        }

        public DateTime ApplyDate
        {
            set { _applyDate = value; }
            get { return _applyDate; }
        }

        public String ApproveUserID
        {
            set { _approveUserID = value; }
            get { return _approveUserID; }
        }

        public DateTime ApproveDate
        {
            set { _approveDate = value; }
            get { return _approveDate; }
        }

        public bool IsModify
        {
            set { _isModify = value; }
            get { return _isModify; }
        }
        #endregion
    }
    #endregion

    public class TalmetraSizeStatus : EntityBase<SizeStatusRef, SizeStatusDB, SizeStatusHome>
    {
        /// <summary>
        /// The base key joins both IDs with a double underscore, so style "ABC" and size "01" give
        /// "ABC__01". The record then holds empty IDs, initial dates and Approve status until Load
        /// finds a row.
        /// </summary>
        public TalmetraSizeStatus(string styleID, string sizeID)
            : base(styleID + "__" + sizeID)
        {
            _soul.StyleID = styleID;
            _soul.SizeID = sizeID;
            _soul.ApplyMarketID = string.Empty;
            _soul.ApplyUserID = string.Empty;
            _soul.ApplyDate = Common.SystemFunction.InitDate();
            _soul.ApproveUserID = string.Empty;
            _soul.ApproveDate = Common.SystemFunction.InitDate();
            _soul.Status = TalmetraStyleStatus.Status.Approve;
        }

        #region define public property
        public TalmetraStyle Style
        {
            get { return TalmetraStyle.Home.GetStyle(_soul.StyleID); }
        }

        /// <summary>
        /// The size lookup needs the style object, so each read of Size also looks up the style.
        /// </summary>
        public TalmetraSize Size
        {
            get { return TalmetraSize.Home.GetSize(this.Style, _soul.SizeID); }
        }

        public TalmetraMarket ApplyMarket
        {
            get { return TalmetraMarket.Home.GetMarket(_soul.ApplyMarketID); }
        }

        public TalmetraUser ApplyUser
        {
            get { return TalmetraUser.Home.GetUser(_soul.ApplyUserID); }
        }

        public DateTime ApplyDate
        {
            get { return _soul.ApplyDate; }
        }

        public TalmetraUser ApproveUser
        {
            get { return TalmetraUser.Home.GetUser(_soul.ApproveUserID); }
        }

        public DateTime ApproveDate
        {
            get { return _soul.ApproveDate; }
        }

        public override string ClassId
        {
            get { return _sizestatusclassid; }
        }
        /// <summary>
        /// Class identifier returned by ClassId for every size-status entity.
        /// </summary>
        private static string _sizestatusclassid = "SIZESTATUS";
        #endregion

    }

    #region SizeStatusHome
    public class SizeStatusHome : HomeBase<SizeStatusDB, DupleStrEntityKey>
    {
        public TalmetraSizeStatus GetSizeStatus(string styleID, string sizeID)
        {
            // The new instance carries only the key and defaults; GetData returns the loaded
            // entity as the base type, hence the cast.
            TalmetraSizeStatus entity = new TalmetraSizeStatus(styleID, sizeID);
            entity = (TalmetraSizeStatus)entity.GetData();
            return entity;
        }

        /// <summary>
        /// Unlike GetSizeStatus, this builds the entity from the two key parts without calling
        /// GetData.
        /// </summary>
        public override Entity FindByKey(DupleStrEntityKey k)
        {
            return new TalmetraSizeStatus(k.FirstKeyString, k.SecondKeyString);
        }
    }
    #endregion

    #region SizeStatusDB
    public class SizeStatusDB : RegularDB<DupleStrEntityKey, SizeStatusRef>
    {
        public override bool Load(ref SizeStatusRef r)
        {
            SqlParameter[] prams = null ;
            // Style and size go in as fixed-length char parameters of 11 and 2 characters.
            prams = new SqlParameter[2] { new SqlParameter("@pcStyle", SqlDbType.Char,11), new SqlParameter("@pcSize", SqlDbType.Char,2)}; 
            prams[0].Value = r.StyleID;
            prams[1].Value = r.SizeID;
            bool found;
            Common.DBReader reader = Common.DBClient.GetDBReader("aspx_LoadSizeStatus", prams);
            System.Data.SqlClient.SqlDataReader dr = reader.DataReader;
            // Only the first row is used. Columns are read by position 0 to 5, so the procedure's
            // column order must match these reads.
            if (dr.Read())
            {
                r.ApplyDate = dr.GetDateTime(0);
                r.ApplyMarketID = dr.GetString(1);
                r.ApplyUserID = dr.GetString(2);
                r.ApproveUserID = dr.GetString(3);
                r.ApproveDate = dr.GetDateTime(4);
                string pcstus = dr.GetString(5);
                // "S" maps to Apply, "A" to Approve and "R" to Reject. Any other code, including
                // blank, maps to New.
                switch (pcstus)
                {
                    case "S":
                        r.Status = TalmetraStyleStatus.Status.Apply;
                        break;
                    case "A":
                        r.Status = TalmetraStyleStatus.Status.Approve;
                        break;
                    case "R":
                        r.Status = TalmetraStyleStatus.Status.Reject;
                        break;
                    default:
                        r.Status = TalmetraStyleStatus.Status.New;
                        break;
                }
                found = true;
            }
            else
                found = false;
            // A NULL in any column read above makes its Get call throw before this Close is
            // reached.
            reader.Close();
            return found;
        }

        protected override bool SaveMain(SizeStatusRef r)
        {
            throw new Exception("not complete");
        }
    }
    #endregion
}
