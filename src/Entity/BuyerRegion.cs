/*
 * Buyer regions are entities whose record holds a region id, a parent region id and a level.
 * BuyerRegnDB fills that record from a stored procedure keyed on the region id. BuyerRegnHome
 * creates entities by id and loads them through GetData. TalmetraBuyerRegn looks up its region,
 * parent and region tree through the homes of other entity types on every property read. Listing
 * starts from the id list returned by Registry.GetBuyerRegnID and keeps only entities that are
 * Established after loading.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using Ixdenex.Common;

namespace Ixdenex.Entity
{ 
    [Serializable]
    public class BuyerRegnRef : BaseEntityRef
    {
        private string _regnid;

        /// <summary>
        /// Parent region id; a null or empty value makes TalmetraBuyerRegn.Parent return null
        /// without any lookup.
        /// </summary>
        private string _parent;

        /// <summary>
        /// Level, converted to int from the second column of the load result.
        /// </summary>
        private int _level;

        public string RegionID
        {
            get { return _regnid; }
            set { _regnid = value; }
        }
        public string ParentRegion
        {
            get { return _parent; }
            set { _parent = value; }
        }
        public int Level
        {
            get { return _level; }
            set { _level = value; }
        }
    }


    [Serializable]
    public class TalmetraBuyerRegn : EntityBase<BuyerRegnRef, BuyerRegnDB, BuyerRegnHome >
    {
        public TalmetraBuyerRegn(string regionid)
            : base(regionid)
        {
            // BuyerRegnDB.Load sends RegionID as its @id parameter, so the id has to be in the
            // record before GetData runs.
            _soul.RegionID = regionid;
        }

        public string RegionID
        {
            get
            {
                return _soul.RegionID;
            }
        }

        public string Description
        {
            get
            {
                // The region is looked up again on each read; an unknown or unestablished region
                // yields an empty string rather than null.
                TalmetraRegion region = EntityBase<RegionRef, RegionDB, RegionHome>.Home.GetRegion(_soul.RegionID);
                if (region == null || !region.Established)
                    return string.Empty;
                return region.LocalName;
            }
        }

        public TalmetraRegion Region
        {
            get
            {
                // Unlike Description, this returns whatever GetRegion gives back, with no
                // Established check.
                return EntityBase<RegionRef, RegionDB, RegionHome>.Home.GetRegion(_soul.RegionID);
            }
        }

        public TalmetraRegion Parent
        {
            get
            {
                if (string.IsNullOrEmpty( _soul.ParentRegion))
                    return null;
                return EntityBase<RegionRef, RegionDB, RegionHome>.Home.GetRegion(_soul.ParentRegion);
            }
        }

        public int Level
        {
            get
            {
                return _soul.Level;
            }
            set
            {
                _soul.Level = value;
            }
        }

        public BuyerRegionTree RegionTree
        {
            get
            {
                // The tree is fetched on every read, using this region id as its base region.
                return EntityBase<BuyerRegionTreeRef, BuyerRegionDB, BuyerRegionHome>.Home.GetTreeByBaseRegion(_soul.RegionID);
            }
        }
        public override string ClassId
        {
            get
            {
                return _buyerregnclassid;
            }
        }
        static string _buyerregnclassid = "BUYERREGN";

    }

    public class BuyerRegnHome : HomeBase<BuyerRegnDB ,StrEntityKey >
    {
        public TalmetraBuyerRegn GetBuyerRegn(string regnid)
        {
            // The object returned by GetData is what the caller gets, cast back to
            // TalmetraBuyerRegn, not the one constructed on the line above.
            TalmetraBuyerRegn br = new TalmetraBuyerRegn(regnid);
            br = ( TalmetraBuyerRegn)br.GetData();
            return br;
        }
        public override Entity FindByKey(StrEntityKey k)
        {
           // Only the id is set here; unlike GetBuyerRegn, no GetData call is made.
           return new TalmetraBuyerRegn(k.KeyString);         
        }

        public TalmetraBuyerRegn[] GetAllBuyerRegn()
        {
            // Every id costs its own GetData call through GetBuyerRegn.
            List<string> ids = Registry.GetBuyerRegnID();
            List<TalmetraBuyerRegn> brs = new List<TalmetraBuyerRegn>();
            for (int i = 0; i < ids.Count; i++)
            {
                TalmetraBuyerRegn br = GetBuyerRegn(ids[i]);

                // Regions that are not Established after loading are left out of the result.
                if (br.Established)
                    brs.Add(br);
            }
            TalmetraBuyerRegn[] brrs = new TalmetraBuyerRegn[brs.Count];
            brs.CopyTo(brrs, 0);
            return brrs;
        }
        public TalmetraBuyerRegn FindBuyerRegn(string searchkey)
        {
            // Matching is a case-insensitive exact comparison on RegionID, and the first match
            // wins. The full list is reloaded on every call. Null is returned when nothing
            // matches. A null searchkey throws NullReferenceException as soon as at least one
            // region exists.
            TalmetraBuyerRegn[] brs = GetAllBuyerRegn();
            for (int i = 0; i < brs.Length; i++)
            {
                searchkey = searchkey.ToLower();

                if (brs[i].RegionID.ToLower() == searchkey.ToLower())
                    return brs[i];
            }

            return null;
        }
    }

    public class BuyerRegnDB : RegularDB<StrEntityKey, BuyerRegnRef >
    {
        public override bool Load(ref BuyerRegnRef r)
        {

            SqlParameter[] paras = new SqlParameter[1];
            // The id is bound as Char, so it is sent as a fixed-length character value.
            paras[0] = new SqlParameter("@id", SqlDbType.Char);

            paras[0].Value = r.RegionID;

            DBReader reader = DBClient.GetDBReader("aspx_loadbuyerregn", paras);
            SqlDataReader re = reader.DataReader;
            bool notempty;
            // Only the first row is used: column 0 becomes the parent id and column 1 is converted
            // to the level. With no row, the record is left unchanged and false is returned.
            if (re.Read())
            {
                r.ParentRegion = re.GetString(0);
                r.Level = Convert.ToInt32(re.GetValue(1));
              

                notempty = true;
            }
            else
            {
                notempty = false;
            }
            reader.Close();
            return notempty;
        }

        internal List<string > GetBuyerRegnID()
        {
            // Ids come from a stored procedure called with null as the first argument to
            // GetObjectsId.
            return GetObjectsId(null, "aspx_GetAllBuyerRegnID");
        }



    }
}
