/*
 * Keeps the state of the style-group maintenance screen between requests. StyleGMStateRef bundles
 * the region, sub-regions, group name, group list, the styles in the group and the selected group.
 * StyleGMState is a UI process State that carries one StyleGMStateRef through Soul, and both of
 * its constructors start it with an empty one.
 */
using System;

using Microsoft.ApplicationBlocks.UIProcess;
using Ixdenex.Entity;


namespace Ixdenex.StyleGroupMaintenance
{
	[Serializable]
	public class StyleGMStateRef:ICloneable 
	{
		
		private TalmetraRegion _region;
		private string _groupstylename;       
		private TalmetraStyleGroup[] _groupstyle;
		private TalmetraStyle[] _styleingroup;
		private string[] _subregion;
		private string _selectgroup;


        public string SelectGroup
        {
            get
            {
                return _selectgroup;
            }
            set
            {
                _selectgroup = value;
            }
        }


		public string[] SubRegion
		{
			get
			{
				return _subregion;
			}
			set
			{
				_subregion = value;
			}
		}

		public TalmetraRegion Region
		{
			get
			{
				return _region;
			}
			set
			{
				_region = value;
			}
		}

		public string GroupStyleName
		{
			get
			{
				return _groupstylename;
			}
			set
			{
				_groupstylename = value;
			}
		}

        public TalmetraStyleGroup[] GroupStyle
        {
            get
            {
                return _groupstyle;
            }
            set
            {
                _groupstyle = value;
            }
        }

        public TalmetraStyle[] StyleInGroup
        {
            get
            {
                return _styleingroup;
            }
            set
            {
                _styleingroup = value;
            }
        }
        #region ICloneable Members

        /// <summary>
        /// MemberwiseClone is shallow, so the clone shares the region object and the arrays with
        /// the original. Changing an element of GroupStyle through either one shows in both, while
        /// reassigning a property affects only one of them.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }

        #endregion
    }
    [Serializable]
    public class StyleGMState : State, System.Runtime.Serialization.ISerializable
    {
        /// <summary>
        /// Both constructors set this field, so Soul stays non-null unless a caller assigns null.
        /// </summary>
        private StyleGMStateRef _soul;
        public StyleGMState()
            : base()
        {
            this._soul = new StyleGMStateRef();
        }
        public StyleGMState(IStatePersistence statePersistenceProvider)
            : base(statePersistenceProvider)
        {

            this._soul = new StyleGMStateRef();
            
        }


        public StyleGMStateRef Soul
        {
            get { return this._soul; }
            // Replacing Soul only swaps the reference and does not persist the state.
            set { this._soul = value; }
        }


    }


}
