/*
 * Represents the status of one color of one style as an entity keyed by both ids. The stored user,
 * market, style and color ids are resolved into entities through their shared homes on every
 * property read. The constructor seeds defaults, which ColorStatusDB.Load overwrites when a record
 * exists.
 */
using System;
using Ixdenex.Common;

namespace Ixdenex.Entity
{
    public class TalmetraColorStatus:EntityBase<ColorStatusRef,ColorStatusDB, ColorStatusHome>
    {
        private static string _colorstatusclassid = "COLORSTATUS";

        
        public TalmetraColorStatus(string styleID,string colorID)
            : base(styleID +"__" + colorID)
        {
            _soul.StyleID = styleID;
            _soul.ColorID = colorID;

            _soul.ApplyMarketID = string.Empty;
            _soul.ApplyUserID = string.Empty;
            _soul.ApplyDate = SystemFunction.InitDate();
            _soul.ApproveUserID = string.Empty;
            _soul.ApproveDate = SystemFunction.InitDate();
            // Until data is loaded, or when no record exists, the status reads as Approve, with
            // empty ids and initial dates.
            _soul.Status = TalmetraStyleStatus.Status.Approve;
        }

        public TalmetraStyle Style
        {
            get
            {
                return EntityBase<StyleRef, StyleDB, StyleHome>.Home.GetStyle(
                    _soul.StyleID);
            }
        }

        public TalmetraColor Color
        {
            get
            {
                // Each read looks up the style first and then finds the color within it, so every
                // access costs two lookups.
                return EntityBase<ColorRef, ColorDB, ColorHome>.Home.GetColor(Style,_soul.ColorID);
            }
        }

        public TalmetraMarket ApplyMarket
        {
            get
            {
                return EntityBase<MarketRef, MarketDB, MarketHome>.Home.GetMarket(_soul.ApplyMarketID);
            }
        }

        public TalmetraUser ApplyUser
        {
            get
            {
                return EntityBase<UserRef, UserDB, UserHome>.Home.GetUser(_soul.ApplyUserID);
            }
        }

        public DateTime ApplyDate
        {
            get
            {
                return _soul.ApplyDate;
            }
        }

        public TalmetraUser ApproveUser
        {
            get
            {
                return EntityBase<UserRef, UserDB, UserHome>.Home.GetUser(_soul.ApproveUserID);
            }
        }

        public DateTime ApproveDate
        {
            get
            {
                return _soul.ApproveDate;
            }
        }

        public override string ClassId
        {
            get { return _colorstatusclassid; }
        }
    }
}
