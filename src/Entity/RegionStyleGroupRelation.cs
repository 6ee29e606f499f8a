using System;
using System.Collections.Generic;

namespace Ixdenex.Entity
{
    /// <summary>
    /// The style groups linked to a region, as seen on a cut date.
    /// </summary>
    public class RegionStyleGroupRelationRef : BaseEntityRef
    {
        private string _region;
        private DateTime _cutDate;
        private string[] _styleGroups;

        public string Region
        {
            get { return _region; }
            set { _region = value; }
        }

        public DateTime CutDate
        {
            get { return _cutDate; }
            set { _cutDate = value; }
        }

        public string[] StyleGroups
        {
            get { return _styleGroups; }
            set { _styleGroups = value; }
        }
    }

    public class RegionStyleGroupRelation : EntityBase<RegionStyleGroupRelationRef, RegionStyleGroupRelationDB, RegionStyleGroupRelationHome>
    {
        public RegionStyleGroupRelation(TalmetraRegion region, DateTime cutdate)
            : base(region.Id + "__" + cutdate.ToString("yyyyMMdd"))
        {
            // Read afresh each time, like the region itself, so newly saved groups show up.
            _needRefresh = true;
            _soul.Region = region.Id;
            _soul.CutDate = cutdate.Date;
        }

        /// <summary>
        /// The region's groups in force on the cut date: started on or before it and cut on or
        /// after it. Groups that no longer load are left out.
        /// </summary>
        public TalmetraStyleGroup[] StyleGroupList
        {
            get
            {
                List<TalmetraStyleGroup> list = new List<TalmetraStyleGroup>();
                for (int i = 0; i < _soul.StyleGroups.Length; i++)
                {
                    TalmetraStyleGroup g = EntityBase<StyleGroupRef, StyleGroupDB, StyleGroupHome>.Home.GetStyleGroup(_soul.StyleGroups[i]);
                    if (g != null && g.StartDate.Date <= _soul.CutDate && g.CutDate.Date >= _soul.CutDate)
                        list.Add(g);
                }
                return list.ToArray();
            }
        }

        public override string ClassId
        {
            get { return _classid; }
        }
        private static string _classid = "REGNSTYG";
    }

    public class RegionStyleGroupRelationHome : HomeBase<RegionStyleGroupRelationDB, StrEntityKey>
    {
        public RegionStyleGroupRelation GetRegionStyleGroup(TalmetraRegion region, DateTime cutdate)
        {
            RegionStyleGroupRelation r = new RegionStyleGroupRelation(region, cutdate);
            r = (RegionStyleGroupRelation)r.GetData();
            return r;
        }

        /// <summary>
        /// The key is the region id, "__" and the cut date as yyyyMMdd.
        /// </summary>
        public override Entity FindByKey(StrEntityKey k)
        {
            int i = k.KeyString.LastIndexOf("__");
            return new RegionStyleGroupRelation(EntityBase<RegionRef, RegionDB, RegionHome>.Home.GetRegion(k.KeyString.Substring(0, i)),
                DateTime.ParseExact(k.KeyString.Substring(i + 2), "yyyyMMdd", null));
        }
    }

    public class RegionStyleGroupRelationDB : RegularDB<StrEntityKey, RegionStyleGroupRelationRef>
    {
        /// <summary>
        /// Reads the ids of the groups linked to the region; a region with none still loads.
        /// </summary>
        public override bool Load(ref RegionStyleGroupRelationRef r)
        {
            r.StyleGroups = EntityBase<RegionRef, RegionDB, RegionHome>.DB.FindStyleGroupsOfRegion(r.Region);
            return true;
        }
    }
}
