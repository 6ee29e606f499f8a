/*
 * Drives the style-selection screens. StyleSelectionStateRef holds the user, the brand, year,
 * design and category filters, the chosen style id, the style being edited and whether the
 * unselected list is shown. StyleSelectionState carries that object in the UI process state. The
 * controller exposes each field as a property whose setter writes to the state and saves it at
 * once. InitTheState must run once a user is known, because the list queries read User and the
 * filters. GotoStyleModify loads the chosen style into StyleData, and SaveStyleMarket writes edits
 * back, logging a price change first.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Microsoft.ApplicationBlocks.UIProcess;
using Ixdenex.Common;
using Ixdenex.UIPBase;
using Ixdenex.Entity;

namespace Ixdenex.StyleSelection
{
    [Serializable]
    public class StyleSelectionStateRef : ICloneable
    {
        /// <summary>
        /// Stays false until InitTheState sets it.
        /// </summary>
        private bool _StateInit = false;
        private TalmetraUser _user;
        private TalmetraBrand _selectbrandlist;
        private Int32 _year;
        private String _design;
        private TalmetraCategory _cate;
        private String _selectStyle;
        private StyleRef _styleData;
        /// <summary>
        /// When true, the description helpers return the style's own texts instead of its
        /// market-specific ones.
        /// </summary>
        private bool _unselectedMode;

        /// <summary>
        /// Reads the user's default market and throws NullReferenceException while User is unset.
        /// </summary>
        public TalmetraMarket Market
        {
            get
            {
                return _user.GetDefaultMarket();
            }
        }
        public bool StateInit
        {
            get
            {
                return _StateInit;
            }
            set
            {
                _StateInit = value;
            }
        }
        public TalmetraUser User
        {
            get
            {
                return _user;
            }
            set
            {
                _user = value;
            }
        }
        public TalmetraBrand SelectedBrand
        {
            get
            {
                return _selectbrandlist;
            }
            set
            {
                _selectbrandlist = value;
            }
        }
        public Int32 Year
        {
            get
            {
                return _year;
            }
            set
            {
                _year = value;
            }
        }
        public String Design
        {
            get
            {
                return _design;
            }
            set
            {
                _design = value;
            }
        }
        public TalmetraCategory Category
        {
            get
            {
                return _cate;
            }
            set
            {
                _cate = value;
            }
        }
        public String SelectStyle
        {
            get
            {
                return _selectStyle;
            }
            set
            {
                _selectStyle = value;
            }
        }
        public StyleRef StyleData
        {
            get
            {
                return _styleData;
            }
            set
            {
                _styleData = value;
            }
        }
        public bool IsUnSelectedMode
        {
            get
            {
                return _unselectedMode;
            }
            set
            {
                _unselectedMode = value;
            }
        }

        /// <summary>
        /// Shallow copy: the user, brand, category and style data objects are shared with the
        /// original.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }

    [Serializable]
    public class StyleSelectionState : State, System.Runtime.Serialization.ISerializable
    {
        private StyleSelectionStateRef _soul;

        public StyleSelectionState()
            : base()
        {
            _soul = new StyleSelectionStateRef();
        }

        public StyleSelectionState(IStatePersistence statePersistenceProvider)
            : base(statePersistenceProvider)
        {
            _soul = new StyleSelectionStateRef();
        }

        /// <summary>
        /// The soul is not read from serializationInfo, so a deserialized state starts with a
        /// fresh, uninitialized StyleSelectionStateRef.
        /// </summary>
        public StyleSelectionState(System.Runtime.Serialization.SerializationInfo serializationInfo, System.Runtime.Serialization.StreamingContext context)
            : base(serializationInfo, context)
        {
            _soul = new StyleSelectionStateRef();
        }

        public StyleSelectionStateRef Soul
        {
            get { return _soul; }
            set { _soul = value; }
        }

        /// <summary>
        /// Only the base fields are written, so nothing from Soul is added to info here.
        /// </summary>
        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }

    public class StyleSelectionController : TalmetraControllerBase
    {
        /// <summary>
        /// The cast throws InvalidCastException if the navigator's state is of another type.
        /// </summary>
        protected StyleSelectionState TheState
        {
            get { return (StyleSelectionState)this.State; }
        }

        public StyleSelectionController(Navigator navigator)
            : base(navigator)
        {
        }
        #region Property

        public bool StateInit
        {
            // Reports true only when the flag is set and a user is present, so a state that has
            // lost its User reads as uninitialized.
            get { return this.TheState.Soul.StateInit && this.TheState.Soul.User!=null; }
            set
            {
                this.TheState.Soul.StateInit = value;
                // Every setter in this region saves the whole state, so setting several properties
                // saves several times. InitTheState writes to Soul directly and saves only once.
                this.TheState.Save();
            }
        }
        public Int32 Year
        {
            get
            {
                return TheState.Soul.Year;
            }
            set
            {
                TheState.Soul.Year = value;
                this.TheState.Save();
            }
        }
        public TalmetraBrand SelectedBrand
        {
            get
            {
                return TheState.Soul.SelectedBrand;
            }
            set
            {
                TheState.Soul.SelectedBrand = value;
                this.TheState.Save();
            }
        }
        public String Design
        {
            get
            {
                return TheState.Soul.Design;
            }
            set
            {
                TheState.Soul.Design = value;
                this.TheState.Save();
            }
        }
        public TalmetraCategory Cate
        {
            get
            {
                return TheState.Soul.Category;
            }
            set
            {
                TheState.Soul.Category = value;
                this.TheState.Save();
            }
        }
        public String SelectStyle
        {
            get
            {
                return TheState.Soul.SelectStyle;
            }
            set
            {
                TheState.Soul.SelectStyle = value;
                this.TheState.Save();
            }
        }
        public StyleRef StyleData
        {
            get
            {
                return TheState.Soul.StyleData;
            }
            set
            {
                TheState.Soul.StyleData = value;
                this.TheState.Save();
            }
        }
        public bool IsUnSelectedMode
        {
            get
            {
                return TheState.Soul.IsUnSelectedMode;
            }
            set
            {
                TheState.Soul.IsUnSelectedMode = value;
                this.TheState.Save();
            }
        }
        #endregion

        /// <summary>
        /// User is assigned first because GetBrands reads it. Defaults are then the first brand,
        /// design "all", the current year, the first category and unselected mode. If the user has
        /// no brands this throws, and User stays assigned in memory but is not saved. An empty
        /// category array throws IndexOutOfRangeException at cates[0].
        /// </summary>
        public void InitTheState(TalmetraUser user)
        {
            TheState.Soul.User = user;
            TalmetraBrand[] brand = this.GetBrands();
            if (brand == null || brand.Length <= 0)
            {
                throw new Exception("no control brand of current user");
            }


            TheState.Soul.SelectedBrand = brand[0];
            TheState.Soul.Design = "all";
            TheState.Soul.Year = System.DateTime.Today.Year;
            TalmetraCategory[] cates = GetCategories();
            TheState.Soul.Category = cates[0];
            TheState.Soul.StateInit = true;
            TheState.Soul.IsUnSelectedMode = true;
            TheState.Save();
        }

        public TalmetraCategory[] GetCategories()
        {
            return EntityBase<CategoryRef, CategoryDB, CategoryHome>.Home.GetAllCategory();
        }

        public TalmetraBrand[] GetBrands()
        {
            // Requires User to be set, or it throws NullReferenceException.
            return TheState.Soul.User.GetControlBrand();
        }

        public TalmetraMarket[] GetDesignMarket()
        {
            return EntityBase<MarketRef, MarketDB, MarketHome>.Home.GelAllMarket();
        }

        /// <summary>
        /// The market comes from the base UserDefaultMarket for the state's user, and the filters
        /// come from the saved properties. The list is sorted in place only when sortParameter is
        /// non-empty. Otherwise it keeps the order the home returned.
        /// </summary>
        public List<TalmetraStyle> GetUnSelectedStyle(String sortParameter,String search)
        {
            TalmetraMarket market = this.UserDefaultMarket(TheState.Soul.User);
            List<TalmetraStyle> list = EntityBase<StyleRef, StyleDB, StyleHome>.Home.GetUnSelectedStyle(market, Year,SelectedBrand, Cate, Design, search);
            if (!string.IsNullOrEmpty(sortParameter))
            {
                list.Sort(new TalmetraStyleCompare(sortParameter));
            }
            return list;
        }

        /// <summary>
        /// Same as GetUnSelectedStyle, but it asks the style home for the styles already selected.
        /// </summary>
        public List<TalmetraStyle> GetSelectedStyle(String sortParameter, String search)
        {
            TalmetraMarket market = this.UserDefaultMarket(TheState.Soul.User);
            List<TalmetraStyle> list = EntityBase<StyleRef, StyleDB, StyleHome>.Home.GetSelectedStyle(market, Year, SelectedBrand, Cate, Design, search);
            if (!string.IsNullOrEmpty(sortParameter))
            {
                list.Sort(new TalmetraStyleCompare(sortParameter));
            }
            return list;
        }

        /// <summary>
        /// Fetches the style by id and takes its Soul. It then sets that Soul's StyleMarket to the
        /// Clone() of the style's entry for the state's Market. Assigning StyleData saves the
        /// state.
        /// </summary>
        private void InitStyleData(String styleId)
        {
            StyleRef sref = null;
            TalmetraStyle style = EntityBase<StyleRef, StyleDB, StyleHome>.Home.GetStyle(styleId);
            sref = style.Soul;
            sref.StyleMarket = (TalmetraStyleMarket)style.GetStyleMarket(TheState.Soul.Market).Clone();
            this.StyleData = sref;
        }

        /// <summary>
        /// Works on the object held in StyleData, so GotoStyleModify must have loaded it first. A
        /// new DescRef is keyed by the style market's ClassId and KeyId, keeps the old Host when a
        /// description exists, and takes both texts. The price log runs only on an exact change: an
        /// old price of 10 and a new price of 12 call aspx_LogModifyStylePrice, while 10 and 10
        /// skip it. Edits are made on StyleData in place and saved through the StyleMarket DB, and
        /// TheState.Save is not called.
        /// </summary>
        public void SaveStyleMarket(String edes, String ldes, double duty, double price, String user)
        {
            StyleRef sRef = this.StyleData;
            StyleMarketRef smRef = sRef.StyleMarket.Soul;
            DescRef dRef = new DescRef();

            dRef.ClassId = sRef.StyleMarket.ClassId;
            dRef.KeyId = sRef.StyleMarket.KeyId;
            if (smRef.Desc != null)
                dRef.Host = smRef.Desc.Host;
            dRef.Edes = edes;
            dRef.Ldes = ldes;
            smRef.Desc = dRef;
            smRef.Duty = duty;
            if (smRef.Price != price)
            {
                SqlParameter[] sqlparams ={
                                              new SqlParameter("@pcstyl",System.Data.SqlDbType.Char,11),
                                              new SqlParameter("@pcmakt",System.Data.SqlDbType.Char,2),
                                              new SqlParameter("@pnpric",System.Data.SqlDbType.Money),
                                              new SqlParameter("@pcuser",System.Data.SqlDbType.VarChar,40)
                                          };
                sqlparams[0].Value = smRef.Style;
                sqlparams[1].Value = smRef.Market;
                sqlparams[2].Value = price;
                sqlparams[3].Value = user;
                DBClient.NonQuery("aspx_LogModifyStylePrice", sqlparams);
            }
            smRef.Price = price;
            EntityBase<StyleMarketRef, StyleMarketDB, StyleMarketHome>.DB.Save(smRef);
        }

        public string GetStandDescription(TalmetraStyle style)
        {
            string returnValue = string.Empty;
            // In unselected mode the style's own English text is used. Otherwise the market
            // description's English text is used when one exists, with the style's text as the
            // fallback.
            if (IsUnSelectedMode)
            {
                returnValue = style.EnglishDescription;
            }
            else
            {
                TalmetraStyleMarket sm = style.GetStyleMarket(this.TheState.Soul.Market);
                if (sm.Description != null)
                {
                    returnValue = sm.Description.English;
                }
                else
                {
                    returnValue = style.EnglishDescription;
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Follows the same rule as GetStandDescription, but returns the local-language texts.
        /// </summary>
        public string GetPriceDescription(TalmetraStyle style)
        {
            string returnValue = string.Empty;
            if (IsUnSelectedMode)
            {
                returnValue = style.LocalDescription;
            }
            else
            {
                TalmetraStyleMarket sm = style.GetStyleMarket(this.TheState.Soul.Market);
                if (sm.Description != null)
                {
                    returnValue = sm.Description.Local;
                }
                else
                {
                    returnValue = style.LocalDescription;
                }
            }
            return returnValue;
        }

        #region Goto
        /// <summary>
        /// Setting the mode saves the state, which also switches the description helpers before the
        /// navigation key is set and Navigate is called.
        /// </summary>
        public void GotoStyleUnSelect()
        {
            this.IsUnSelectedMode = true;
            base.State.NavigateValue = "StyleSelectionUnSelect";
            this.Navigate();
        }

        public void GotoStyleSelect()
        {
            this.IsUnSelectedMode = false;
            base.State.NavigateValue = "StyleSelectionSelect";
            this.Navigate();
        }

        public void GotoStyleModify()
        {
            // SelectStyle must already hold a style id, because its data is loaded and saved
            // before navigation.
            this.InitStyleData(this.SelectStyle);
            base.State.NavigateValue = "StyleSelectionModify";
            this.Navigate();
        }
        #endregion
    }
}
