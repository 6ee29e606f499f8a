/*
 * Base for entities that wrap a loaded reference object, the soul, and cache themselves with a
 * lifetime in minutes read from the EntityCachetime setting. GenData fills the soul through the
 * shared store in DB, attaches its properties and notifies IxdenexEntity, while IsEffective asks
 * IxdenexEntity whether the cached copy is stale. Description is loaded lazily through the
 * description home. Soul hands out a clone with that description attached, which is the shape
 * BaseDB.Save works with. Each closed generic type keeps its own static Home and DB.
 */
using System;
using System.Collections;
using System.Web;
using Ixdenex.Common;

namespace Ixdenex.Entity
{
	/// <summary>Entity 的基类
    /// 
	/// Entity是用来服务外部应用程序的对外接口的对象
	/// </summary>
    [Serializable]
	public abstract class EntityBase<RefClass, DBClass, HomeClass> : CacheData, Entity, ICloneable
		where RefClass:EntityRef, new()
		where DBClass:EntityStore<RefClass>, new()
		where HomeClass:new()
	{
		// 唯一的资料管理对象
		private static WeakReference _db=null;
		// 回传资料传回来的物件是这一个
		protected RefClass _soul;
		private static HomeClass _home=default(HomeClass);

        /// <summary>
        /// 返回实体集合的Soul对象
        /// </summary>
        /// <param name="entitys"></param>
        /// <returns></returns>
        public static RefClass[] GetReference(EntityBase<RefClass, DBClass, HomeClass>[] entitys)
        {
            // A null array gives null. Null or unestablished entries leave a null slot at the same
            // index, so the result always has the input's length.
            if (entitys == null) return null;
            RefClass[] rs = new RefClass[entitys.Length];
            for(int i=0;i<entitys.Length;i++)
            {
                if (entitys[i] != null)
                {
                    if (entitys[i].Established)
                    {
                        rs[i] = entitys[i].Soul;
                    }
                }
            }
            return rs;
        }
		// 实际属性的mapping

		private string _id;

        [NonSerialized]
		private TalmetraDescription _desc;

		private Entity _master = null;

		private bool _established = false;
		private bool _duplicated = false;

		public abstract string ClassId
		{
			get;
		}
		// 数据库联接字符串标识


        protected string _connConfig = string.Empty;

          public EntityBase() : base(new TimeSpan(0, Convert.ToInt16(EntityUtility.Configs.GetConfig("EntityCachetime")), 0))
        {
            _needRefresh = false;
            _id = "";
            _desc = TalmetraDescription.Empty;
            _master = null;
            _established = false;
            _duplicated = false;
            // For a reference type default is null, so a new RefClass is created. Host links the
            // soul back to this entity, which BaseDB.Save uses for ClassId, KeyId and Cancel.
            _soul = (default(RefClass) != null) ? default(RefClass) : new RefClass();
            _soul.Host = this;
        }
        public EntityBase(string id) : base(new TimeSpan(0, Convert.ToInt16(EntityUtility.Configs.GetConfig("EntityCachetime")), 0))
        {
            _needRefresh = false;
            // A null description makes the Description getter load it from the store on first
            // access. The parameterless constructor uses TalmetraDescription.Empty instead.
            _desc = null;
            _master = null;
            _established = false;
            _soul = (default(RefClass) != null) ? default(RefClass) : new RefClass();
            _soul.Host = this;
            // Only the soul receives the id; the Id getter copies it into _id when it is read.
            _soul.Id = id;
        }

		public static HomeClass Home
		{
			get 
			{ 
				if (_home == null)
				{
					// Double-checked lock on this closed generic type, so concurrent first calls
					// share one home.
					lock(typeof(EntityBase<RefClass, DBClass, HomeClass>))
					{					
						if (_home == null)
						{
							_home = (default(HomeClass) != null) ? default(HomeClass) : new HomeClass();
						}
					}
				}

				return _home;
			}
		}


		protected override string Cachekey
		{
			get
			{
				// The key is ClassId followed by KeyId, both trimmed; for example USER and ab give
				// USERab.
				return ClassId.Trim()+KeyId.Trim();
			}
		}

		public virtual string Id
		{
			get
			{
                if (_soul != null)
                {
                    // A non-empty soul id wins and is mirrored into _id; _id is returned only when
                    // there is no soul.
                    if (_soul.Id != _id && (!string.IsNullOrEmpty(_soul.Id)))
                    {
                        _id = _soul.Id;
                    }
                    // This throws if _soul.Id is null. Cancel keeps _soul with its key, so this
                    // branch is still used afterwards.
                    return _soul.Id.Trim();
                }
                else
                {
				    return _id.Trim();
                }
			}
			set
			{
				_id = value;
				if (_soul != null && _soul.Id != value)
				{
					_soul.Id = value;
				}

			}
		}

		/// <summary>
		/// 实体的上级对象。如市场的上级对象为产地、款号的上级对象为品牌，轮廓的上级对象为款号
		/// </summary>
		public virtual Entity Master
		{
			get
			{
				return _master;
			}
			protected set
			{
				_master = value;
			}
		}

		public TalmetraDescription Description
		{
			get
			{
				if (_desc != null)
				{
					// An edited description is kept. Otherwise an unestablished one is fetched
					// again, using the flags from the HasXXXDesc properties.
					if (!_desc.IsEdit && !_desc.Established)
					{
						//重新载入
						_desc = EntityBase<DescRef, DescriptionDB, DescriptionHome>.Home.GetDescription(ClassId,KeyId,HasLocalDesc,
							HasLocalShortDesc,HasEnglishDesc,HasEnglishShortDesc);
					}
				}
				else
				{
					_desc = EntityBase<DescRef, DescriptionDB, DescriptionHome>.Home.GetDescription(ClassId,KeyId,HasLocalDesc,
						            HasLocalShortDesc,HasEnglishDesc,HasEnglishShortDesc);
				}
				return _desc;
			}
            set
            {
                _desc = value;
                // Marking the value as edited stops the getter from replacing it with a stored
                // copy.
                _desc.IsEdit = true;
            }
		}

		public string EntityCacheKey
		{
			get
			{
				return Cachekey;
			}
		}

		public bool Established
		{
			get
			{
				return _established;
			}
		}

		public String  GetProperty(string key)
		{
			// Returns the stored value's text, or null when the key is absent.
			if (_soul != null && _soul.Properties.Contains((object)key))
				return _soul.Properties[(object)key].ToString();
			else return null;
		}

		public virtual void Cancel()
		{
			if(Cachekey!=null) HttpRuntime.Cache.Remove(Cachekey);
			_established=false;
		}

		/// <summary>
		/// Entity.Properties最好不用,用_soul.Properties
		/// </summary>
		[Obsolete("Entity.Properties最好不用,用_soul.Properties")]
		protected internal IDictionary Properties
		{
			get
			{
				return _soul.Properties;
			}
		}

		public static DBClass DB
		{
			get 
			{
				// The store is held only weakly, so once unused it can be collected, and a new
				// instance is created on the next access.
				if(_db==null)
				{
					DBClass db=default(DBClass);
					db = (db != null) ? db : new DBClass();
					_db=new WeakReference(db);
					return db;
				}
				else if(_db.IsAlive)
					return (DBClass)_db.Target;
				else
				{
					DBClass db=default(DBClass);
					db = (db != null) ? db : new DBClass();
					_db.Target=db;
					return db;
				}
			}
		}

		public virtual RefClass Soul
		{
			get
			{
                RefClass r;
                if (_soul != null)
                {
                    // Callers get a copy made by the soul's Clone rather than the cached object.
                    // An empty description becomes null, so BaseDB.Save skips saving it.
                    r = (RefClass)_soul.Clone();
                    TalmetraDescription gd = Description;
                    if (gd != null && gd != TalmetraDescription.Empty)
                    {
                        r.Desc = gd.Soul;
                    }
                    else r.Desc = null;
                }
                else r = default(RefClass);

				return r;
			}
		}

		/// <summary>
		/// 主键
		/// </summary>
		public virtual string KeyId
		{
			get
			{
				// Nested entities prefix their master's key: master key B1 and Id S9 give B1__S9.
				if (_master == null)
					return Id;
				return _master.KeyId + "__" + Id;
			}
		}

        #region HasXXXDesc

        protected virtual bool HasLocalDesc
        {
            get { return true; }
        }

        protected virtual bool HasLocalShortDesc
        {
            get { return false; }
        }

        protected virtual bool HasEnglishDesc
        {
            get { return true; }
        }

        protected virtual bool HasEnglishShortDesc
        {
            get { return false; }
        }

        #endregion

        #region protected override membere & function

        protected override bool GenData()
        {
            // Order matters. The hook runs first, and the soul is loaded from the default store or
            // from the one named by _connConfig. Only on success are properties attached,
            // AfterGenData run and the refresh marker updated.
            BeforGenData();
            if (string.IsNullOrEmpty(_connConfig))
                _established = DB.Load(ref _soul);
            else
                _established = DB.Load(ref _soul, _connConfig);
            if (_established)
            {
                _soul.Properties =(Hashtable) EntityDB.FindProperties(ClassId, KeyId, _connConfig);
                AfterGenData();
                IxdenexEntity.UpdateRefresh(ClassId, KeyId);
            }

            return _established;
        }
        protected virtual void BeforGenData() { }

        protected virtual void AfterGenData() { }



        protected override bool IsEffective()
        {
            // The cached copy stays valid until IxdenexEntity flags this class and key for
            // refresh.
            return !IxdenexEntity.IsNeedRefresh(ClassId, KeyId);
        }

        #endregion

        #region over ride function

        public override string ToString()
        {
            return Id;
        }

        public override bool Equals(object obj)
        {
            switch (SysUtil.ObjEquals(this,obj))
            {
                case 0://不相等
                    return false;
                case 1://相等
                    return true;
                default://继续
                    // Reached only when ObjEquals gives neither 0 nor 1. Entities match on ClassId
                    // and Id, so the master is not compared.
                    EntityBase<RefClass, DBClass, HomeClass> o=(EntityBase<RefClass, DBClass, HomeClass>) obj;
                    return o.ClassId.Equals(ClassId) && (o.Id.Equals(Id));
            }
     }

    		public override int GetHashCode()
		{
			// The hash uses ClassId plus Id, the same fields that Equals compares.
			return ClassId.GetHashCode() ^ Id.GetHashCode();
		}

		#endregion

		protected virtual void DupThis()
		{
			// Runs once per instance and only when loaded; the copy gets its own soul clone before
			// it is passed to Save.
			if(!_duplicated && Established)
			{
				EntityBase<RefClass, DBClass, HomeClass> o=(EntityBase<RefClass, DBClass, HomeClass>) this.MemberwiseClone();
				o._soul=(RefClass)_soul.Clone();
				Save(o);
				_duplicated=true;
			}
		}

		public virtual object Clone()
		{
			EntityBase<RefClass, DBClass, HomeClass> o=(EntityBase<RefClass, DBClass, HomeClass>) this.MemberwiseClone();
			// Soul already returns a clone with the description attached, and the description is
			// copied shallowly so the two entities don't share it.
			o._soul = o.Soul; 
                o._desc=(TalmetraDescription)o.Description.MemberwiseClone();
			return o;
		}
	}
}
