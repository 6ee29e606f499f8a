/*
 * User entity whose soul carries profile fields, a list of role ids, type flags and per-user
 * properties. Most queries resolve the roles afresh through GetRoles and merge what each role
 * grants. Region, buyer region, market, agent, supplier and brand lists are concatenated and
 * passed through EntityCompare, rights are combined with OR, and a permission check succeeds if
 * any role allows it. Default lookups and the supplier list first look for an override in the
 * user's properties and only then fall back to roles.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Ixdenex.Common;

namespace Ixdenex.Entity
{
	/// <summary>
	/// 用户 的摘要说明。
	/// </summary>
    [Serializable]
	public class TalmetraUser:EntityBase<UserRef, UserDB, UserHome>
	{
		/// <summary>
		/// The base constructor puts the id into the soul as its key, and it is copied into UserId
		/// too.
		/// </summary>
		public TalmetraUser(string userId) : base(userId)
		{ 
			_soul.UserId=userId;
		}

		public string Name
		{
			get{return _soul.Name;}
		}

        //获得Role之逻辑对象
		public TalmetraRole[] GetRoles()
		{
			// One slot per role id, in soul order, each looked up through the role home; an empty
			// role list gives an empty array.
			int roleNum=_soul.Roles.Length;
			TalmetraRole[] roles=new TalmetraRole[roleNum];				

			for (int i = 0; i<roleNum; i++)
			{
				roles[i] = EntityBase<RoleRef, RoleDB, RoleHome>.Home.GetRole((string)_soul.Roles[i]);
			}

			return roles;
		}

		public string Mail
		{
			get{return _soul.Mail;}
		}

		public TalmetraUser MangagedBy
		{
			// Looks up the managing user by the ManagedBy id. UserHome.GetUser returns null when
			// that user can't be loaded.
			get{return EntityBase<UserRef, UserDB, UserHome>.Home.GetUser(_soul.ManagedBy);}
		}

		public string PosPassWord
		{
			get
			{
				return _soul.PosPassword;
			}
		}
        /// <summary>
        /// 中英文切换
        /// </summary>
		public int LangId
		{
			get
			{
				return _soul.LangId;
			}
			set
			{
				_soul.LangId=value;
			}
		}

        public TalmetraRole DefaultRole
        {
            get
            {
                // Resolves the default role id through the role home on each access, and the
                // default region getters call it up to twice.
                return EntityBase<RoleRef, RoleDB, RoleHome>.Home.GetRole(_soul.DefaultRole);
            }
        }

        //判断用户是属于卖场内还是卖场外
        public bool IsShopUser
        {
            get
            {
                // UserType is a bit set: 1 shop, 2 office, 4 part-time, 8 in charge. For example,
                // 9 is a shop user who is in charge.
                return (_soul.UserType & 1) > 0;
            }
        }
        public bool IsOfficeUser
        {
            get
            {
                return (_soul.UserType & 2) > 0;
            }
        }
        public bool IsPartTime
        {
            get
            {
                return (_soul.UserType & 4) > 0;
            }

        }
        public bool IsInCharge
        {
            get
            {
                return (_soul.UserType & 8) > 0;
            }
        }
        public int UserType
        {
            get
            {
                return _soul.UserType;
            }
        }
        public int PosDiscount
        {
            get
            {
                return _soul.PosDiscount;
            }
        }

        //获取所有权限中的RDRG
        public TalmetraRegion[] GetReadRegion()
        {
            // Each role's regions are appended in role order. Insert at count is an append,
            // because count tracks the list size.
            ArrayList list = new ArrayList();
            int count = 0;
            TalmetraRegion[] ret;
            foreach (TalmetraRole r in GetRoles())
            {
                ret = r.GetReadRegion();
                if (ret != null)
                {
                    for (int i = 0; i < ret.Length; i++)
                    {
                        list.Insert(count++, ret[i]);
                    }
                }
            }
            // When no role has a region the result is null, not an empty array.
            return count == 0 ? null : EntityCompare.BaseToRegion(EntityCompare.SortArray(list));
        }

        //获取所有权限中的QUOG  
        public string[] QuotationGroup()
        {
            List<string> quotationGroup=new List<string>();
            // Unlike the other merges, groups are not sorted and the result is never null. A group
            // is not added again when its trimmed code is already in the list.
            foreach (TalmetraRole r in GetRoles())
            {
                string[] quogs = r.GetQuoteGroup;
                for (int i = 0; i < quogs.Length; i++)
                {
                    if (!quotationGroup.Contains(quogs[i].Trim()))
                        quotationGroup.Add(quogs[i]);
                }
            }
            return quotationGroup.ToArray();
        }

        //获得所有权限中的QPP1
        public TalmetraBuyerRegn[] GetBuyerRegion()
        {
            ArrayList list=new ArrayList();
            int count=0;
            TalmetraBuyerRegn[] ret;
            foreach(TalmetraRole r in GetRoles())
            {
                ret=r.GetBuyerRegion();
                if(ret!=null)
                {
                    for(int i=0;i<ret.Length;i++)
                    {
                        // Buyer regions are appended and sorted the same way, and the result is
                        // null when there are none.
                        list.Insert(count++,ret[i]);
                    }
                }
            }
            return count==0?null:EntityCompare.BaseToBuyerRegn(EntityCompare.SortArray(list));
        }

        //获取权限中的CTL2
        public TalmetraRegion[] GetControlRegion()
        {
            ArrayList list = new ArrayList();
            int count = 0;
            TalmetraRegion[] ret;
            foreach (TalmetraRole r in GetRoles())
            {
                ret = r.GetControlRegion();
                if (ret != null)
                {
                    for (int i = 0; i < ret.Length; i++)
                    {
                        list.Insert(count++, ret[i]);
                    }
                }
            }
            return count == 0 ? null : EntityCompare.BaseToRegion(EntityCompare.SortArray(list));
        }

        //获取用户默认的查询区域
        public TalmetraRegion DefaultReadRegion
        {
            get
            {
                // Precedence is the DefaultRdRegn property, then the default role's read region,
                // then the first role that has one; null if none do.
                if (_soul.Properties["DefaultRdRegn"] == null)
                {
                    if (DefaultRole.DefaultReadRegion != null)
                        return DefaultRole.DefaultReadRegion;
                    else
                    {
                        TalmetraRegion gr = null;
                        foreach (TalmetraRole r in GetRoles())
                        {
                            // Roles are tried in GetRoles order, and the first non-null default
                            // wins.
                            gr = r.DefaultReadRegion;
                            if (gr != null)
                            {
                                break;
                            }
                        }
                        return gr;
                    }
                }
                else
                {
                    return EntityBase<RegionRef, RegionDB, RegionHome>.Home.GetRegion(_soul.Properties["DefaultRdRegn"].ToString());
                }
            }
        }

        // 获取用户默认的数据修改区域
        public TalmetraRegion DefaultControlRegion
        {
            get
            {
                if (_soul.Properties["DefaultCtlRegn"] == null)
                {
                    // Without a DefaultCtlRegn property only the default role is asked. Other
                    // roles are not searched, unlike the read and buyer defaults.
                    return DefaultRole.DefaultControlRegion;
                }
                else
                {
                    return EntityBase<RegionRef, RegionDB, RegionHome>.Home.GetRegion(_soul.Properties["DefaultCtlRegn"].ToString());
                }
            }
        }

        //获取用户默认的款号区域
        public TalmetraBuyerRegn DefaultBuyerRegion
        {
            get
            {
                // Same precedence as the read region, using the DefaultBuyRegn property.
                if (_soul.Properties["DefaultBuyRegn"] == null)
                {
                    if (DefaultRole.DefaultBuyerRegion != null)
                        return DefaultRole.DefaultBuyerRegion;
                    else
                    {
                        TalmetraBuyerRegn gbr = null;
                        foreach (TalmetraRole r in GetRoles())
                        {
                            gbr = r.DefaultBuyerRegion;
                            if (gbr != null)
                            {
                                break;
                            }
                        }
                        return gbr;
                    }
                }
                else
                {
                    return EntityBase<BuyerRegnRef, BuyerRegnDB, BuyerRegnHome>.Home.GetBuyerRegn(_soul.Properties["DefaultBuyRegn"].ToString());
                }
            }
        }

        
        // 获取用户默认的市场
        public TalmetraMarket GetDefaultMarket()
        {
            // With no DefaultMarket property, a user without markets gets null. Otherwise the
            // first system-configured market from GetSymakt takes priority, and the user's first
            // sorted market is used only when that list is empty.
            if (_soul.Properties["DefaultMarket"] == null)
            {
                TalmetraMarket[] ret = (TalmetraMarket[])GetMarket();

                if (ret.Length == 0)
                {
                    return null;
                }
                else
                {
                    TalmetraMarket[] _sym= (TalmetraMarket[])EntityBase<SystemConfigRef, SystemConfigDB, SystemConfigHome>.Home.GetSymakt();

                    if (_sym != null && _sym.Length != 0) return _sym[0];
                    return ret[0];
                }
            }
            else
            {
                return EntityBase<MarketRef, MarketDB, MarketHome>.Home.GetMarket(_soul.Properties["DefaultMarket"].ToString());
            }
        }

        public TalmetraMarket[] GetMarket()
        {
            ArrayList list=new ArrayList();
            int count=0;
            TalmetraMarket[] ret;
            foreach(TalmetraRole r in GetRoles())
            {
                ret=r.GetMarket();
                if(ret!=null)
                {
                    for(int i=0;i<ret.Length;i++)
                    {
                        list.Insert(count++,ret[i]);
                    }
                }
            }
            // Returns an empty array rather than null when no role has a market, so
            // GetDefaultMarket can read Length.
            return count==0?new TalmetraMarket[0]:EntityCompare.BaseToMarket(EntityCompare.SortArray(list));
        }

        public TalmetraAgent[] GetFromAgent()
        {
            ArrayList list=new ArrayList();
            int count=0;
            TalmetraAgent[] ret;
            foreach(TalmetraRole r in GetRoles())
            {
                ret=r.GetFromAgents();
                if(ret!=null)
                {
                    for(int i=0;i<ret.Length;i++)
                    {
                        list.Insert(count++,ret[i]);
                    }
                }
            }
            // Agent lists, like markets, give an empty array when no role contributes.
            return count==0?new TalmetraAgent[0]:EntityCompare.BaseToAgent(EntityCompare.SortArray(list));
        }

        public TalmetraSupplier[] GetSupplier()
        {
            // A VENDER property replaces the role suppliers entirely. Its text is split by
            // SystemFunction.SplitString and each code is looked up through the supplier home; a
            // null split gives null.
            if (_soul.Properties["VENDER"] == null)
            {
                ArrayList list = new ArrayList();
                int count = 0;
                TalmetraSupplier[] ret;
                foreach (TalmetraRole r in GetRoles())
                {
                    ret = r.GetSupplier();
                    if (ret != null)
                    {
                        for (int i = 0; i < ret.Length; i++)
                        {
                            list.Insert(count++, ret[i]);
                        }
                    }
                }
                return count == 0 ? new TalmetraSupplier[0] : EntityCompare.BaseToSupplier(EntityCompare.SortArray(list));
            }
            else
            {
                string[] ret = SystemFunction.SplitString( (string)_soul.Properties["VENDER"]);
                if (ret == null)
                    return null;
                else
                {
                    TalmetraSupplier[] gs = new TalmetraSupplier[ret.Length];
                    for (int i = 0; i < ret.Length; i++)
                    {
                        // Each split code becomes one entry, so the result length equals the
                        // number of codes.
                        gs[i] = EntityBase<SupplierRef, SupplierDB, SupplierHome>.Home.GetSupplier(ret[i]);
                    }
                    return gs;
                }
            }
        }

        public TalmetraAgent[] GetToAgent()
        {
            ArrayList list=new ArrayList();
            int count=0;
            TalmetraAgent[] ret;
            foreach(TalmetraRole r in GetRoles())
            {
                ret=r.GetToAgents();
                if(ret!=null)
                {
                    for(int i=0;i<ret.Length;i++)
                    {
                        list.Insert(count++,ret[i]);
                    }
                }
            }
            return count==0?new TalmetraAgent[0]:EntityCompare.BaseToAgent(EntityCompare.SortArray(list));
        }

        public uint BrandBit()
        {
            // ORs the brand bits together. For example bits 1 and 4 give 5. When no role has a
            // brand, GetBrand returns null and the result is 0.
            uint ret=0;
            TalmetraBrand[] brand = GetBrand();
            if (brand != null)
            foreach(TalmetraBrand b in brand)
            {
                ret |= b.Bit;
            }
            return ret;
        }

        public TalmetraBrand[] GetBrand()
        {
            ArrayList list=new ArrayList();
            int count=0;
            TalmetraBrand[] ret;
            foreach(TalmetraRole r in GetRoles())
            {
                ret=r.GetBrand();
                if(ret!=null)
                {
                    for(int i=0;i<ret.Length;i++)
                    {
                        list.Insert(count++,ret[i]);
                    }
                }
            }
            // Null when no role has a brand, which BrandBit treats as 0.
            return count==0?null:EntityCompare.BaseToBrand(EntityCompare.SortArray(list));
        }

        public TalmetraBrand[] GetControlBrand()
        {
            ArrayList list = new ArrayList();
            int count = 0;
            TalmetraBrand[] ret;
            foreach (TalmetraRole r in GetRoles())
            {
                // Control brands come from GetControlBrand on each role and merge the same way as
                // in GetBrand.
                ret = r.GetControlBrand();
                if (ret != null)
                {
                    for (int i = 0; i < ret.Length; i++)
                    {
                        list.Insert(count++, ret[i]);
                    }
                }
            }
            return count == 0 ? null : EntityCompare.BaseToBrand(EntityCompare.SortArray(list));
        }

        public bool TaskRunable(string taskName)
        {
            bool ret = false;
            foreach (TalmetraRole r in GetRoles())
            {
                // Stops at the first role that allows the task; a user with no roles gets false.
                if (r.TaskRunable(taskName))
                {
                    ret = true;
                    break;
                }
            }
            return ret;
        }

        public bool ViewRunable(string taskName, string viewName)
        {
            bool ret = false;
            foreach (TalmetraRole r in GetRoles())
            {
                // Names are trimmed and upper-cased before each role is asked, whereas TaskRunable
                // passes its name as given.
                if (r.ViewRunable(taskName.Trim().ToUpper(), viewName.Trim().ToUpper()))
                {
                    ret = true;
                    break;
                }
            }
            return ret;
        }
        //判断一个权限是否存在
        public bool HasRight(string rightName,int rightValue)
        {
            bool ret=false;
            // True as soon as one role has the right with the given value; a user with no roles
            // gets false.
            foreach(TalmetraRole r in GetRoles())
            {
                if(r.HasRight(rightName,rightValue))
                {
                    ret=true;
                    break;
                }
            }
            return ret;
        }
        //获取用户的所有权限
        public Hashtable GetRight()
        {
            // Starts from an empty table, so a user with no roles gets an empty table rather than
            // null.
            Hashtable rightList=new Hashtable();
            foreach(TalmetraRole role in GetRoles())
            {
                Hashtable list=role.GetRight();
                foreach(DictionaryEntry o in list)
                {
                    if(rightList.ContainsKey(o.Key))
                    {
                        // A right found in several roles is combined with OR: values 1 and 4 for
                        // the same key give 5. Each value must be an int.
                        rightList[o.Key]=(int)rightList[o.Key] | (int)o.Value;
                    }
                    else
                    {
                        rightList.Add(o.Key,o.Value);
                    }
                }
            }
            return rightList;
        }


		public override string ClassId
		{
			get{return _userclassid;}
		}
        /// <summary>
        /// ClassId is fixed to USER for every user, so the cache key of user ab is USERab.
        /// </summary>
        private static string _userclassid = "USER"; 
	}
}
