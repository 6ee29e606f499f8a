using System;
using Microsoft.ApplicationBlocks.UIProcess;
using Ixdenex.Entity;

namespace Ixdenex.StyleMaintain
{
    /// <summary>
    /// What the style maintenance screens keep between requests: the user, the search filters and
    /// the style being edited.
    /// </summary>
    [Serializable]
    public class StyleStateRef
    {
        public bool StateInit { get; set; }
        public TalmetraUser User { get; set; }
        public string StyleId { get; set; }
        public int PageIndex { get; set; }
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
        public string SearchString { get; set; }
        public string SearchType { get; set; }
        public string SelectStatus { get; set; }
        public string SelectCate { get; set; }
        public TalmetraBrand[] SelectedBrand { get; set; }
        public StyleRef StyleData { get; set; }
    }

    /// <summary>
    /// The UIP state of the StyleMaintain task; its Soul is kept by the state's persistence.
    /// </summary>
    [Serializable]
    public class StyleState : State
    {
        private StyleStateRef _soul = new StyleStateRef();

        public StyleState(IStatePersistence statePersistenceProvider)
            : base(statePersistenceProvider)
        {
        }

        public StyleStateRef Soul
        {
            get { return _soul; }
            set { _soul = value; }
        }
    }
}
