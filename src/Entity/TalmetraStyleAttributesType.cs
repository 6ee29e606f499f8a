using System;

namespace Ixdenex.Entity
{
    /// <summary>
    /// A style attribute document of product development, keyed by its numeric IxdenexID.
    /// </summary>
    public class TalmetraStyleAttributesType : EntityBase<styleAttributesType, StyleAttributesTypeDB, StyleAttributesTypeHome>
    {
        public TalmetraStyleAttributesType(string id) : base(id)
        {
        }

        /// <summary>
        /// Creates the style and colour masters of this document in the market; true on success.
        /// </summary>
        public bool AddNewStyleMaster(string marketID)
        {
            return DB.AddNewStyleMaster(Id, marketID);
        }

        public bool UpdateColorMaster()
        {
            return DB.UpdateColorMaster(Id);
        }

        /// <summary>
        /// The style code of the style master made from this document.
        /// </summary>
        public string GetStyleCode()
        {
            return DB.GetStyleCode(Id);
        }

        /// <summary>
        /// Load replaces the soul with the document read from XML, so the soul is linked back to
        /// this entity; saving its Soul then drops the cached copy.
        /// </summary>
        protected override void AfterGenData()
        {
            _soul.Host = this;
        }

        public override string ClassId
        {
            get { return _classid; }
        }
        private static string _classid = "STYLEATTR";
    }

    public class StyleAttributesTypeHome : HomeBase<StyleAttributesTypeDB, StrEntityKey>
    {
        public TalmetraStyleAttributesType GetStyleAttributesType(string id)
        {
            TalmetraStyleAttributesType s = new TalmetraStyleAttributesType(id);
            s = (TalmetraStyleAttributesType)s.GetData();
            return s;
        }

        /// <summary>
        /// The document whose style code is code, or null when there is none.
        /// </summary>
        public styleAttributesType GetStyleAttrIDbyCode(string code)
        {
            return Registry.GetStyleAttrIDbyCode(code, null);
        }

        public override Entity FindByKey(StrEntityKey k)
        {
            return new TalmetraStyleAttributesType(k.KeyString);
        }
    }
}
