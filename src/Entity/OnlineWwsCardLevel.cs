/*
 * Models one card level, identified by a VIP region and a level id, with a description and four
 * decimal values. The ref stores the fields, the entity exposes them read-only and keeps the
 * region as its Master, and the home builds entities either directly or from a two-part key.
 * WWSCardLevelDB.Load fills the ref from aspx_LoadWWSCardLevel, using the region and level ids
 * that the constructor copied in.
 */
using System;
using System.Text;
using Ixdenex.Common;
using System.Data.SqlClient;
using System.Data;

namespace Ixdenex.Entity
{
    #region WWSCardLevelRef
	public class WWSCardLevelRef:BaseEntityRef
    {
        private string _lvregn;
        private string _lvlevl;
        private string _lvldes;
        private decimal _lvdsct;
        private decimal _lvamnt;
        private decimal _lvbdst;
        private decimal _lvocpy;

        public string VipRegionID
        {
            set 
            {
                _lvregn = value;
            }
            get
            {
                return _lvregn;
            }
        }

        public string LevelID
        {
            set
            {
                _lvlevl = value;
            }
            get
            {
                return _lvlevl;
            }
        }

        public string LevelDescription
        {
            set 
            {
                _lvldes = value;
            }
            get
            {
                return _lvldes;
            }
        }

        public decimal DefDiscount
        {
            set 
            {
                _lvdsct = value;
            }
            get
            {
                return _lvdsct;
            }
        }

        public decimal AmountTotal
        {
            set 
            {
                _lvamnt = value;
            }
            get
            {
                return _lvamnt;
            }
        }

        public decimal BDiscount
        {
            set 
            {
                _lvbdst = value;
            }
            get
            {
                return _lvbdst;
            }
        }

        public decimal OCopy
        {
            set 
            {
                _lvocpy = value;
            }
            get
            {
                return _lvocpy;
            }
        }
    }

    #endregion

    #region WWSCardLevel
    [Serializable()]
    public class WWSCardLevel:EntityBase<WWSCardLevelRef,WWSCardLevelDB,WWSCardLevelHome>
    {
        /// <summary>
        /// Copies region.Id and levelID into the ref because Load binds them as its parameters. A
        /// null region throws on region.Id.
        /// </summary>
        public WWSCardLevel(VipRegion region,string levelID):base(levelID)
        {
            this.Master = region;
            this._soul.VipRegionID = region.Id;
            this._soul.LevelID = levelID;
        }

        /// <summary>
        /// Casts Master back to VipRegion. It returns the region passed to the constructor unless
        /// Master is reassigned.
        /// </summary>
        public VipRegion VipRegion
        {
            get
            {
                return (VipRegion)this.Master;
            }
        }

        public string LevelDescription
        {
            get 
            {
                return this._soul.LevelDescription;
            }
        }

        public decimal DefDiscount
        {
            get 
            {
                return this._soul.DefDiscount;
            }
        }

        public decimal AmountTotal
        {
            get 
            {
                return this._soul.AmountTotal;
            }
        }

        public decimal BDiscount
        {
            get 
            {
                return this._soul.BDiscount;
            }
        }

        public decimal OCopy
        {
            get 
            {
                return this._soul.OCopy;
            }
        }

        private static string _classid="WWSCARDLEVEL";
        public override string ClassId
        {
            get
            {
                return _classid;
            }
        }
    }

    #endregion

    #region WWSCardLevelHome
    public class WWSCardLevelHome:HomeBase<WWSCardLevelDB,DupleStrEntityKey>
    {
        /// <summary>
        /// Builds the entity from the region and level, then replaces it with the result of GetData
        /// cast to WWSCardLevel.
        /// </summary>
        public WWSCardLevel GetWWSCardLevel(VipRegion region,string level)
        {
            WWSCardLevel wlevel=new WWSCardLevel(region,level);

            wlevel = (WWSCardLevel)wlevel.GetData();

            return wlevel;
        }

        /// <summary>
        /// The first key part is a VIP region id, resolved through the region home. The second part
        /// is the level id. The returned entity is not loaded.
        /// </summary>
        public override Entity FindByKey(DupleStrEntityKey k)
        {
            return new WWSCardLevel(EntityBase<VipRegionRef, VipRegionDB, VipRegionHome>.Home.GetVipRegion(k.FirstKeyString),k.SecondKeyString);
        }
    }

    #endregion

    #region WWSCardLevelDB
    public class WWSCardLevelDB:RegularDB<DupleStrEntityKey,WWSCardLevelRef>
    {
        /// <summary>
        /// Both ids are bound as Char(3). The description comes from column 0 and the four decimals
        /// from columns 1 to 4. Convert.ToDecimal lets those columns be any numeric type, but
        /// DBNull throws InvalidCastException. The method returns false with r unchanged if there
        /// is no row.
        /// </summary>
        public override bool Load(ref WWSCardLevelRef r)
        {
            SqlParameter[] parms = {
                                        new SqlParameter("@pcVipRegion",SqlDbType.Char,3),
                                        new SqlParameter("@pcLevel",SqlDbType.Char,3)
                                   };

            parms[0].Value = r.VipRegionID;
            parms[1].Value = r.LevelID;

            DBReader reader = DBClient.GetDBReader("aspx_LoadWWSCardLevel", parms);
            SqlDataReader dr = reader.DataReader;

            bool convey;

            if (dr.Read())
            {
                r.LevelDescription = dr.GetString(0);
                r.DefDiscount = Convert.ToDecimal(dr.GetValue(1));
                r.AmountTotal = Convert.ToDecimal(dr.GetValue(2));
                r.BDiscount = Convert.ToDecimal(dr.GetValue(3));
                r.OCopy = Convert.ToDecimal(dr.GetValue(4));

                convey = true;
            }
            else
            {
                convey = false;
            }

            reader.Close();

            return convey;
        }
    }

    #endregion
}
