/*
 * Reads the style groups of a region and the styles of a named group, and saves a new style group
 * built from a name, id, cut date, region, styles and creating user. The three methods share no
 * state.
 */
using System;
using System.Collections.Generic;
using Ixdenex.Entity;

namespace Ixdenex.StyleGroupMaintenance
{
    public class StyleGroupMaintenance
    {
        public TalmetraStyleGroup[] GetGroup(TalmetraRegion region)
        {
           TalmetraStyleGroup[] arr= region.GetStyleGroupRelation().StyleGroupList;

           return arr;
        }
        public TalmetraStyle[] GetStyle(string stylegroupname)
        {
            TalmetraStyle[] arr = EntityBase<StyleGroupRef, StyleGroupDB, StyleGroupHome>.Home.GetStyleGroup(stylegroupname).GetStyleList();

            return arr;
        }


        public void SaveProperty(TalmetraRegion region,DateTime cutday,
            string newstygname,string id, TalmetraStyle[] styles,string createuser)
        {
            StyleGroupRef newguy = new StyleGroupRef();
            newguy.Name = newstygname;
             newguy.User = createuser;
            
            
            // The same id fills both Id and StyleGroupId, and StartDate is today's date with the
            // time set to midnight.
            newguy.Id = id;
            newguy.StartDate = System.DateTime.Now.Date;
            newguy.CutDate = cutday;
            newguy.StyleGroupId = id;
            newguy.Regions = new List<TalmetraRegion>();
            newguy.Regions.Add(region);
            newguy.Styles=new List<TalmetraStyle>();
            // Styles are copied in array order; a null array throws NullReferenceException here.
            for (int i = 0; i < styles.Length; i++)
            {
                newguy.Styles.Add(styles[i]);
            }

            bool flag = EntityBase<StyleGroupRef, StyleGroupDB, StyleGroupHome>.DB.Save(newguy);

        }
    }
}
