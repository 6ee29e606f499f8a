/*
 * Bundles a current-page value with two reference objects into one serializable state object; the
 * constructor sets all three, and plain get/set properties let them be replaced later.
 */
using System;

namespace Ixdenex.Report
{
    /// <summary>
    /// Serialization of this object also needs each field's type to be serializable.
    /// </summary>
    [Serializable()]
    public class OnlineViewState
    {
        private OnlineCurrentPage _viewName;
        private OnlineSalesRef _viewSoul;
        private OnlineStateRef _stateSoul;
        public OnlineCurrentPage ViewName
        {
            get { return this._viewName; }
            set { this._viewName = value; }
        }

        public OnlineSalesRef ViewSoul
        {
            get { return this._viewSoul; }
            set { this._viewSoul = value; }
        }

        public OnlineStateRef StateSoul
        {
            get { return this._stateSoul; }
            set { this._stateSoul = value; }
        }

        /// <summary>
        /// Stores the arguments as given, without validation.
        /// </summary>
        public OnlineViewState(OnlineCurrentPage viewname, OnlineSalesRef viewsoul, OnlineStateRef stateSoul)
        {
            this._viewName = viewname;
            this._viewSoul = viewsoul;
            this._stateSoul = stateSoul;
        }
    }
}
