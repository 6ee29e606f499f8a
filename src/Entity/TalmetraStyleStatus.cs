/*
 * Keeps the approval state of one style, together with the applying and approving users, dates,
 * remarks and two flags. The TalmetraStyleStatus constructor fills defaults before any load, so a
 * style without a stored row reads as New with empty users. StyleStatusHome builds the entity from
 * a style code and calls GetData. StyleStatusDB.Load reads the stored procedure
 * aspx_LoadStyleStatus by column position and turns the state letter into the Status enum.
 * SaveMain sends every field to aspx_UpdateStyleStatus, writing the state as the enum's letter.
 * Users and the style are looked up through their homes on each read.
 */
using System;
using System.Text;
using System.Data.SqlClient;
using Ixdenex.Common;

namespace Ixdenex.Entity
{
    public class StyleStatusRef : BaseEntityRef
    {
        private TalmetraStyleStatus.Status _status;
        public string StyleCode { get { return _styleCode; } set { _styleCode = value; } }
        public string StyleID { get { return _styleID; } set { _styleID = value; } }

        public TalmetraStyleStatus.Status Status { get { return _status; } set { _status = value; } }
        public string ApplyUser { get { return _applyUser; } set { _applyUser = value; } }
        public string ApproveUser { get { return _approveUser; } set { _approveUser = value; } }
        public DateTime ApplyDate { get { return _applyDate; } set { _applyDate = value; } }
        public DateTime ApproveDate { get { return _approveDate; } set { _approveDate = value; } }
        public string RemarkByRCU { get { return _remarkByRCU; } set { _remarkByRCU = value; } }
        public string RemarkByApply { get { return _remarkByApply; } set { _remarkByApply = value; } }
        public bool IsModify { get { return _isModify; } set { _isModify = value; } }
        public bool IsReadByRCU { get { return _isReadByRCU; } set { _isReadByRCU = value; } }
        private string _styleCode;
        private string _styleID;
        private string _applyUser;
        private string _approveUser;
        private DateTime _applyDate;
        private DateTime _approveDate;
        private string _remarkByRCU;
        private string _remarkByApply;
        private bool _isModify;
        private bool _isReadByRCU;
    }


    public class TalmetraStyleStatus : EntityBase<StyleStatusRef, StyleStatusDB, StyleStatusHome>
    {
         public string StyleCode { get { return _soul.StyleCode; } }
         public string StyleID { get { return _soul.StyleID; } }

         /// <summary>
         /// The defaults are empty strings, InitDate for both dates and Status.New. IsModify and
         /// IsReadByRCU keep their default value, false, until Load sets them.
         /// </summary>
         public TalmetraStyleStatus(string styleCode)
            : base(styleCode)
        {
            _soul.StyleCode = styleCode;
            _soul.StyleID = string.Empty;
            _soul.ApplyUser = string.Empty;
            _soul.ApproveUser = string.Empty;
            _soul.ApplyDate = SystemFunction.InitDate();
            _soul.ApproveDate = SystemFunction.InitDate();
            _soul.Status = Status.New;
            _soul.RemarkByRCU = string.Empty;
            _soul.RemarkByApply = string.Empty;
        }

        public Status StyleStatus
        {
            get
            {
                return _soul.Status;
            }
        }

         public TalmetraUser ApplyUser
        {
            get
            {
                // The user home is asked on each read. Before a load, ApplyUser is the empty
                // string set in the constructor.
                return EntityBase<UserRef, UserDB, UserHome>.Home.GetUser(_soul.ApplyUser);
            }
        }
         public TalmetraUser ApproveUser
        {
            get
            {
                return EntityBase<UserRef, UserDB, UserHome>.Home.GetUser(_soul.ApproveUser);
            }
        }
         public DateTime ApplyDate
         {
             get
             {
                 return _soul.ApplyDate;
             }
         }
         public DateTime ApproveDate
         {
             get
             {
                 return _soul.ApproveDate;
             }
         }
         public string RemarkByRCU
         {
             get
             {
                 return _soul.RemarkByRCU;
             }
         }
         public string RemarkByApply
         {
             get
             {
                 return _soul.RemarkByApply;
             }
         }
         public TalmetraStyle Style
         {
             get
             {
                 // The style is looked up by StyleID, not StyleCode. StyleID stays empty until
                 // Load fills it from the database.
                 return EntityBase<StyleRef, StyleDB, StyleHome>.Home.GetStyle(_soul.StyleID);
             }
         }
         public bool IsModify 
         {
             get 
             {
                 return _soul.IsModify; 
             }
         }
         public bool IsReadByRCU 
         {
             get 
             {
                 return _soul.IsReadByRCU; 
             }
         }

        private static string _stylestatusclassid = "STYLESTATUS";
        public override string ClassId
        {
            get 
            {
                return _stylestatusclassid; 
            }
        }

        /// <summary>
        /// Each member's value is its letter's character code, e.g. Apply = 'S' = 83. That is why
        /// casting to char in SaveMain gives back the letter that Load compares against.
        /// </summary>
        public enum Status
        {
            /// <summary>
            /// N is new style
            /// </summary>
            New = 'N',
            /// <summary>
            /// S is apply for approve
            /// </summary>
            Apply = 'S',
            /// <summary>
            /// R is rejected
            /// </summary>
            Reject = 'R',
            /// <summary>
            /// A is approved
            /// </summary>
            Approve = 'A'
        }
    }

    public class StyleStatusHome:HomeBase<StyleStatusDB, StrEntityKey>
    {
        public TalmetraStyleStatus GetStyleStatus(string styleCode)
        {
            TalmetraStyleStatus g = new TalmetraStyleStatus(styleCode);
            g = (TalmetraStyleStatus)g.GetData();
            return g;
        }

        public override Entity FindByKey(StrEntityKey k)
        {
            return new TalmetraStyleStatus(k.KeyString);
        }
        
    }

    public class StyleStatusDB : RegularDB<StrEntityKey, StyleStatusRef>
    {
        public override bool Load(ref StyleStatusRef r)
        {
            // The style code is sent as Char(11).
            SqlParameter[] op = new SqlParameter[1]; op[0] = new SqlParameter("@pcstyle", System.Data.SqlDbType.Char, 11); SqlParameter[] parms = op;
            parms[0].Value = r.StyleCode;

            DBReader reader = DBClient.GetDBReader("aspx_LoadStyleStatus", parms);
            SqlDataReader dr = reader.DataReader;
            bool res = false;
            // Columns are taken by position 0 to 10. The stored procedure's column order must
            // match these indexes exactly.
            if (dr.Read())
            {
                // Trim removes the trailing spaces that fixed-length Char columns carry, so later
                // comparisons and lookups see the bare code.
                r.StyleCode = dr.GetString(0).Trim();
                r.StyleID = dr.GetString(1).Trim();
                r.ApplyUser = dr.GetString(2).Trim();
                r.ApproveUser = dr.GetString(3).Trim();
                r.ApplyDate = Convert.ToDateTime(dr.GetValue(4));
                r.ApproveDate = Convert.ToDateTime(dr.GetValue(5));
                // Only the exact strings "S", "A" and "R" are matched. Any other value, including
                // "N", maps to New.
                string stateStr = dr.GetString(6);
                switch (stateStr)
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
                // The remarks are stored untrimmed, unlike the code and user columns above.
                r.RemarkByRCU = dr.GetString(7);
                // Convert.ToBoolean on a numeric value gives true for any nonzero value, e.g. a
                // tinyint 1.
                r.IsModify = Convert.ToBoolean(dr.GetValue(8));
                r.RemarkByApply = dr.GetString(9);
                r.IsReadByRCU = Convert.ToBoolean(dr.GetValue(10));
                
                res = true;
            }
            else
            {
                res = false;
            }
            reader.Close();
            return res;
        }

        /// <summary>
        /// Sends all eleven fields and returns true without using any result from NonQuery.
        /// </summary>
        protected override bool SaveMain(StyleStatusRef r)
        {
            // Users are sent as Char(40), remarks as NVarChar(300), dates as SmallDateTime, the
            // state as Char(1) and both flags as TinyInt.
            SqlParameter[] op = new SqlParameter[11]; op[0] = new SqlParameter("@pccode", System.Data.SqlDbType.Char, 11); op[1] = new SqlParameter("@pcstyle", System.Data.SqlDbType.Char, 11); op[2] = new SqlParameter("@pcApply", System.Data.SqlDbType.Char, 40); op[3] = new SqlParameter("@pcApprove", System.Data.SqlDbType.Char, 40); op[4] = new SqlParameter("@pdApplyDate", System.Data.SqlDbType.SmallDateTime); op[5] = new SqlParameter("@pdApproveDate", System.Data.SqlDbType.SmallDateTime); op[6] = new SqlParameter("@pcState", System.Data.SqlDbType.Char, 1); op[7] = new SqlParameter("@pcRemark", System.Data.SqlDbType.NVarChar, 300); op[8] = new SqlParameter("@pnIsModify", System.Data.SqlDbType.TinyInt); op[9] = new SqlParameter("@pcApyRemark", System.Data.SqlDbType.NVarChar, 300); op[10] = new SqlParameter("@pnIsReadByRCU", System.Data.SqlDbType.TinyInt); SqlParameter[] parms = op;
            
            parms[0].Value = r.StyleCode;
            parms[1].Value = r.StyleID;
            parms[2].Value = r.ApplyUser;
            parms[3].Value = r.ApproveUser;
            // SmallDateTime only holds dates from 1900-01-01 through 2079-06-06, to the minute, so
            // both dates must fall in that range.
            parms[4].Value = r.ApplyDate;
            parms[5].Value = r.ApproveDate;
            // The enum is cast to its letter, e.g. Status.Reject gives 'R' and then "R", the same
            // letters Load maps back.
            parms[6].Value = ((char)r.Status).ToString();
            parms[7].Value = r.RemarkByRCU;
            // Convert.ToByte(bool) gives 1 for true and 0 for false, which fits the TinyInt
            // parameter.
            parms[8].Value = Convert.ToByte(r.IsModify);
            parms[9].Value = r.RemarkByApply;
            parms[10].Value = Convert.ToByte(r.IsReadByRCU);
            DBClient.NonQuery("aspx_UpdateStyleStatus", parms);
            return true;
        }
    }
}
