/*
 * Connects the style attribute pages to StyleAttributesController while keeping the user's
 * selections in the UIP state. Each property reads or writes StyleAttributeState, and every setter
 * calls Save at once so the value is kept for later requests. The GetStylesBySeason overloads pass
 * on the saved brand, collection and filters, so those selections must be set before either
 * overload is called.
 */
namespace Ixdenex.StyleAttributes
{
    using System.Data;
    using Ixdenex.Entity;
    using Ixdenex.UIPBase;
    using Microsoft.ApplicationBlocks.UIProcess;
using System.Data.SqlClient;
using Ixdenex.Common;
    /// <summary>
    /// Summary description for StyleAttributeUipController.
    /// </summary>
    public class StyleAttributeUipController : TalmetraControllerBase
    {
        protected StyleAttributeState TheState
        {
            // The navigator's state must be a StyleAttributeState; otherwise this cast throws
            // InvalidCastException.
            get { return (StyleAttributeState)this.State; }
        }
        #region public property

        public string SortDirection
        {
            get { return this.TheState.SortDirection; }
            set { this.TheState.SortDirection = value; this.TheState.Save(); }
        }
        public string SortExpression
        {
            get { return this.TheState.SortExpression; }
            set { this.TheState.SortExpression = value; this.TheState.Save(); }
        }
        public string SelectBrand
        {
            get { return this.TheState.SelectBrand; }
            set { this.TheState.SelectBrand = value; this.TheState.Save(); }
        }
        public string SearchCode
        {
            get { return this.TheState.SearchCode; }
            set { this.TheState.SearchCode = value; this.TheState.Save(); }
        }
        public string SelectCate
        {
            get { return this.TheState.SelectCate; }
            set { this.TheState.SelectCate = value; this.TheState.Save(); }
        }
        public string SelectCollID
        {
            get { return this.TheState.SelectCollID; }
            set { this.TheState.SelectCollID = value; this.TheState.Save(); }
        }
        public string Designer
        {
            get { return TheState.Designer; }
            set { TheState.Designer = value; TheState.Save(); }
        }
        #endregion

        #region public methods
        public styleAttributesType GetStyleAttributes(string id)
        {
            return StyleAttributesController.GetStyleAttributes(id);
        }

        public void SaveStyleAttributes(styleAttributesType styleAttr)
        {
            StyleAttributesController.SaveStyleAttributes(styleAttr);
        }

        public TalmetraBrand[] GetControlBrands(string userID)
        {
            return StyleAttributesController.GetControlBrands(userID);
        }

        public TalmetraStyleSubCate[] GetCategroy()
        {
            return StyleAttributesController.GetCategroy();
        }

        #endregion

        public StyleAttributeUipController(Navigator navigator)
            : base(navigator)
        {
        }

        public DataTable GetStylesBySeason(DataTable dt)
        {
            // SelectCollID must hold integer text, since int.Parse throws on null or non-numeric
            // values. The table passed in is handed on together with the filter and sort settings.
            return StyleAttributesController.GetStylesBySeason(this.SelectBrand, int.Parse(this.SelectCollID), this.SearchCode, this.SelectCate, this.Designer, this.SortExpression, this.SortDirection, dt);

        }

        public DataTable GetStylesBySeason()
        {
            // Only brand and collection are passed here; search code, category, designer and sort
            // settings are not used.
            return StyleAttributesController.GetStylesBySeason(this.SelectBrand, int.Parse(this.SelectCollID));
        }
    }
}
