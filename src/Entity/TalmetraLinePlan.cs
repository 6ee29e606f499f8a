/*
 * Holds a line plan's header fields, plus detail and attachment lists that are loaded on demand.
 * TalmetraLinePlan exposes the LinePlanRef fields read-only. LinePlanDetails and LinePlanDocs
 * fetch their lists from LinePlanDB whenever they find them null or empty. The Soul override loads
 * the details before it hands out the ref. LinePlanHome builds a plan from its Guid, calls GetData
 * and returns null unless the plan is Established. Its list methods get plan IDs from Registry, by
 * market and collection or by season, and keep only the plans that load. Its other two methods
 * pass their arguments straight to Registry.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Ixdenex.Common;

namespace Ixdenex.Entity
{
    [Serializable]
    public class LinePlanRef : BaseEntityRef
    {
        /// <summary>
        /// Stays Guid.Empty until the TalmetraLinePlan constructor assigns the real ID.
        /// </summary>
        private Guid _lineplanid = Guid.Empty;
        private string _market = string.Empty;
        private int _seasonid = 0;
        private string _type = string.Empty;
        private string _regn = string.Empty;
        private string _edesc = string.Empty;
        private string _ldesc = string.Empty;
        private DateTime _createdate;
        private DateTime _modifydate;
        private string _user = string.Empty;
        /// <summary>
        /// Binary serialization skips this field, so a deserialized copy reads IsActive as false.
        /// </summary>
        [NonSerialized]
        private bool _active;
        /// <summary>
        /// Both lists start empty; LinePlanDetails and LinePlanDocs load them while they are empty.
        /// </summary>
        private List<LinePlanDetailRef> _details = new List<LinePlanDetailRef>();
        private List<LinePlanDocRef> _docs = new List<LinePlanDocRef>();

        /// <summary>
        /// Line Plan Id
        /// </summary>
        public Guid LinePlanID { get { return _lineplanid; } set { _lineplanid = value; } }
        /// <summary>
        /// MKT
        /// </summary>
        public string Market { get { return _market; } set { _market = value; } }

        /// <summary>
        /// Season ID
        /// </summary>
        public int SeasonID { get { return _seasonid; } set { _seasonid = value; } }

        /// <summary>
        /// Line Plan Type
        /// </summary>
        public string Type { get { return _type; } set { _type = value; } }

        /// <summary>
        /// Buyer Reion ( DC, FC )
        /// </summary>
        public string BuyerRegion { get { return _regn; } set { _regn = value; } }

        /// <summary>
        /// English Description
        /// </summary>
        public string EnglishDescription { get { return _edesc; } set { _edesc = value; } }

        /// <summary>
        /// Local Description
        /// </summary>
        public string LocalDescription { get { return _ldesc; } set { _ldesc = value; } }

        /// <summary>
        /// Create Date
        /// </summary>
        public DateTime CreateDate { get { return _createdate; } set { _createdate = value; } }
        /// <summary>
        /// Modify Date
        /// </summary>
        public DateTime ModifyDate { get { return _modifydate; } set { _modifydate = value; } }
        /// <summary>
        /// User
        /// </summary>
        public string User { get { return _user; } set { _user = value; } }

        public bool IsActive { get { return _active; } set { _active = value; } }

        public List<LinePlanDetailRef> Details { get { return _details; } set { _details = value; } }

        public List<LinePlanDocRef> Docs { get { return _docs; } set { _docs = value; } }

        
        
    }

    [Serializable]
    public class TalmetraLinePlan : EntityBase<LinePlanRef, LinePlanDB, LinePlanHome>
    {
        #region Property

        /// <summary>
        /// Line Plan Type
        /// </summary>
        public string Type { get { return _soul.Type; } }

        /// <summary>
        /// Line Plan ID.
        /// </summary>
        public Guid LinePlanID { get { return _soul.LinePlanID; } }

        /// <summary>
        /// MKT
        /// </summary>
        public string Market { get { return _soul.Market; } }

        /// <summary>
        /// Season ID
        /// </summary>
        public int SeasonID { get { return _soul.SeasonID; } }

        /// <summary>
        /// Buyer Reion ( DC, FC )
        /// </summary>
        public string BuyerRegion { get { return _soul.BuyerRegion; } }

        /// <summary>
        /// English Description
        /// </summary>
        public string EnglishDescription { get { return _soul.EnglishDescription; } }

        /// <summary>
        /// Local Description
        /// </summary>
        public string LocalDescription { get { return _soul.LocalDescription; } }

        /// <summary>
        /// Create Date
        /// </summary>
        public DateTime CreateDate { get { return _soul.CreateDate; } }

        /// <summary>
        /// Modify Date
        /// </summary>
        public DateTime ModifyDate { get { return _soul.ModifyDate; } }

        /// <summary>
        /// User
        /// </summary>
        public string User { get { return _soul.User; } }

        public bool IsActive { get { return _soul.IsActive; } }

        /// <summary>
        /// Get LinePlan Details
        /// </summary>
        public List<LinePlanDetailRef> LinePlanDetails
        {
            get
            {
                // An empty list counts as not loaded. A plan that really has no details therefore
                // queries the database again on every read.
                if (_soul.Details == null || _soul.Details.Count == 0)
                {
                    // The fetched list replaces the list object, so a list a caller got earlier is
                    // no longer the one held in the soul.
                    _soul.Details = DB.GetDetails(_soul.LinePlanID);
                }
                return _soul.Details;
            }
        }
        /// <summary>
        /// Get LinePlan Attachment File
        /// </summary>
        public List<LinePlanDocRef> LinePlanDocs
        {
            get
            {
                // The same rule as for details applies: an empty document list triggers a new
                // GetLinePlanDoc call on every read.
                if (_soul.Docs == null || _soul.Docs.Count == 0)
                {
                    _soul.Docs = DB.GetLinePlanDoc(_soul.LinePlanID);
                }
                return _soul.Docs;
            }
        }

        #endregion      
        
        /// <summary>
        /// The key is the Guid's default string form, with hyphens. FindByKey parses that string
        /// back with new Guid.
        /// </summary>
        public TalmetraLinePlan(Guid lineplanid)
            : base(lineplanid.ToString())
        {
            _soul.LinePlanID = lineplanid;
        }

        private static string _lineplanclassid = "LINEPLAN";
        public override string ClassId
        {
            get
            {
                return _lineplanclassid;
            }
        }

        /// <summary>
        /// Reading LinePlanDetails first makes sure a caller taking the Soul gets the details
        /// filled in. Docs are not loaded here.
        /// </summary>
        public override LinePlanRef Soul
        {
            get
            {
                List<LinePlanDetailRef> details = LinePlanDetails;
                return base.Soul;
            }
        }        

    }

    public class LinePlanHome : HomeBase<LinePlanDB, StrEntityKey>
    {
        /// <summary>
        /// get a line plan reference the id
        /// </summary>
        /// <param name="lineplanid"></param>
        /// <returns></returns>
        public TalmetraLinePlan GetLinePlan(Guid lineplanid)
        {
            TalmetraLinePlan lp = new TalmetraLinePlan(lineplanid);
            lp = (TalmetraLinePlan)lp.GetData();
            // A plan that did not become Established after GetData gives null rather than an empty
            // entity.
            if (lp.Established)
                return lp;
            else
                return null;
        }
        public override Entity FindByKey(StrEntityKey k)
        {
            // new Guid throws FormatException when KeyString is not a valid Guid string.
            return new TalmetraLinePlan(new Guid(k.KeyString));
        }

        /// <summary>
        /// Each ID costs a separate GetLinePlan load. IDs whose plans do not load are dropped, so
        /// the array can be shorter than the ID list, and it is empty rather than null when none
        /// qualify.
        /// </summary>
        public TalmetraLinePlan[] GetAllLinePlan(string market, int collid)
        {
            List<Guid> lplists = Registry.GetLinePlanID(market, collid);
            List<TalmetraLinePlan> list = new List<TalmetraLinePlan>();
            for (int i = 0; i < lplists.Count; i++)
            {
                TalmetraLinePlan lp = GetLinePlan(lplists[i]);
                if (lp != null && lp.Established)
                    list.Add(lp);
            }
            // The surviving plans are copied into an array of exactly their count, in the order
            // Registry gave the IDs.
            TalmetraLinePlan[] result = new TalmetraLinePlan[ list.Count ];
            list.CopyTo( result );
            return result;
        }
        /// <summary>
        /// This loop does no IsActive test. It keeps every established plan among the IDs that
        /// Registry returns for the season.
        /// </summary>
        public TalmetraLinePlan[] GetActiveLinePlanBySeason(int seasonID)
        {
            List<Guid> lplists = Registry.GetLinePlanBySeason(seasonID);
            List<TalmetraLinePlan> list = new List<TalmetraLinePlan>();
            for (int i = 0; i < lplists.Count; i++)
            {
                TalmetraLinePlan lp = GetLinePlan(lplists[i]);
                if (lp != null && lp.Established)
                    list.Add(lp);
            }
            TalmetraLinePlan[] result = new TalmetraLinePlan[list.Count];
            list.CopyTo(result);
            return result;
        }
        /// <summary>
        /// Passes the arguments unchanged to Registry and returns its list as is.
        /// </summary>
        public List<LinePlanDocRef> GetADOrderLineplan(Guid lineplan, string adtxnt, string user)
        {
            return Registry.GetADOrderLineplan(lineplan, adtxnt, user);
        }
        /// <summary>
        /// Passes all six arguments, in the same order, to Registry.LinePlanCheckStyleLimit and
        /// returns its string result unchanged.
        /// </summary>
        public string LinePlanCheckStylLimit(string lcRegn, int lnSeans, int lnType, string lcPhas, int lnStyl, int lnQuty)
        {
            return Registry.LinePlanCheckStyleLimit(lcRegn, lnSeans, lnType, lcPhas, lnStyl, lnQuty);
        }
    }
}
