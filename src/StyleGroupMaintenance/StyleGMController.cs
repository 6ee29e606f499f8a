/*
 * Controller for the style group maintenance screens. Every property reads from and writes to the
 * Soul object of the UIP state, and each setter calls Save, so assigning a property persists it at
 * once. GetGroup and GetStyle load data through a StyleGroupMaintenance instance and store the
 * result in state. SetSubRegion and AddNewStyle grow the stored arrays, and SaveProperty writes
 * the group and clears related cache entries.
 */
using System;
using Ixdenex.Entity;
using Microsoft.ApplicationBlocks.UIProcess;
using Ixdenex.Common;
using Ixdenex.UIPBase;
using System.Data.SqlClient;
namespace Ixdenex.StyleGroupMaintenance
{
    public class StyleGMController : TalmetraControllerBase
    {
        /// <summary>
        /// Casts the base State; if the navigator supplies any other state type the cast throws
        /// InvalidCastException.
        /// </summary>
        protected StyleGMState TheState
        {
            get
            {
                return (StyleGMState)this.State;
            }
        }
        private StyleGroupMaintenance stylegm = new StyleGroupMaintenance();

        public StyleGMController(Navigator navigator)
            : base(navigator)
        {
            ;
        }

        /*
         *属性 
         */
        public string[] SubRegion
        {
            // Only assignment through this setter calls Save; changing an element of the returned
            // array in place does not.
            get { return TheState.Soul.SubRegion; }
            set
            {
                TheState.Soul.SubRegion = value;
                TheState.Save();
            }
        }
        public string SelectGroup
        {
            get { return TheState.Soul.SelectGroup; }
            set
            {
                TheState.Soul.SelectGroup = value;
                TheState.Save();
            }
        }
        public TalmetraRegion Region
        {
            get { return TheState.Soul.Region; }
            set
            {
                TheState.Soul.Region = value;
                TheState.Save();
            }
        }
        public string GroupStyleName
        {
            get { return TheState.Soul.GroupStyleName; }
            set
            {
                TheState.Soul.GroupStyleName = value;
                TheState.Save();
            }
        }
        public TalmetraStyle[] StyleInGroup
        {
            get { return TheState.Soul.StyleInGroup; }
            set
            {
                TheState.Soul.StyleInGroup = value;
                TheState.Save();
            }
        }
        public TalmetraStyleGroup[] StyleGroup
        {
            get
            {
                return TheState.Soul.GroupStyle;
            }
            set
            {
                TheState.Soul.GroupStyle = value;
                TheState.Save();
            }
        }
        /*
         *方法 
         */

        //检测样号是否正确
        public bool CheckStyle(ref string stylecode, TalmetraMarket market)
        {
            return IsValidStyle(ref stylecode, market);
        }

        //得到CUTDAY和所选地区下面的style分组
        public TalmetraStyleGroup[] GetGroup()
        {
            // The groups for the current Region are also stored in StyleGroup, so its getter
            // returns this result afterwards.
            TalmetraStyleGroup[] styleg = stylegm.GetGroup(Region);
            this.StyleGroup = styleg;
            return styleg;
        }

        //得到组中的所有样号
        public TalmetraStyle[] GetStyle()
        {
            // GroupStyleName must be set before calling; the styles found replace StyleInGroup,
            // including any added earlier with AddNewStyle.
            string gname = GroupStyleName;
            TalmetraStyle[] getstyle = stylegm.GetStyle(gname);
            this.StyleInGroup = getstyle;
            return getstyle;
        }

        //在输入框中增加地区
        public void SetSubRegion(string subregion)
        {
            // Copies into an array one longer and assigns it through the setter, so state is saved
            // once per added entry; with no stored array a one-element array is started.
            // Duplicates are not checked.
            string[] getsubregion = this.SubRegion;
            if (getsubregion != null)
            {
                string[] newsubregion = new string[getsubregion.Length + 1];
                for (int i = 0; i < getsubregion.Length; i++)
                {
                    newsubregion[i] = getsubregion[i];
                }
                newsubregion[getsubregion.Length] = subregion;
                this.SubRegion = newsubregion;
            }
            else
            {
                string[] newsubregion = new string[1];
                newsubregion[0] = subregion;
                this.SubRegion = newsubregion;
            }
        }

        //增加新的样号
        public void AddNewStyle(TalmetraStyle newstyle)
        {

            // Same grow-by-one copy as SetSubRegion, applied to the styles of the group.
            TalmetraStyle[] getstyle = this.StyleInGroup;
            if (getstyle != null)
            {
                TalmetraStyle[] newstyle_getstyle = new TalmetraStyle[getstyle.Length + 1];
                for (int i = 0; i < getstyle.Length; i++)
                {
                    newstyle_getstyle[i] = getstyle[i];
                }
                newstyle_getstyle[getstyle.Length] = newstyle;
                this.StyleInGroup = newstyle_getstyle;
            }
            else
            {
                TalmetraStyle[] newstyle_getstyle = new TalmetraStyle[1];
                newstyle_getstyle[0] = newstyle;
                this.StyleInGroup = newstyle_getstyle;
            }
        }

        //更新style和新的分组名称
        public void SaveProperty(string newstygname,string createuser,DateTime cutday)
        {
            
            StyleGroupMaintenance st = new StyleGroupMaintenance();

            // GroupStyleName is still the old name here and is passed beside newstygname. The
            // cache keys below are built from that old name and from Region's string form, and the
            // whole STYLEGROUPTREE entry is cleared as well.
            st.SaveProperty(Region,cutday, newstygname, GroupStyleName, StyleInGroup, createuser);
            string styleGroupKey = "StyleGroup" + GroupStyleName;
            string regionStyleGroupKey = "REGIONSTYLEGROUPRELATION" + Region;
            CacheData.RemoveAllCache(styleGroupKey);
            CacheData.RemoveAllCache(regionStyleGroupKey);
            CacheData.RemoveAllCache("STYLEGROUPTREE");
        }
    }
}
