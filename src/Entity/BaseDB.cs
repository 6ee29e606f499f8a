/*
 * Persists an entity reference and the records attached to it: the main record through the
 * overridable SaveMain, then properties, description and address, with an optional log entry last.
 * Every Save overload ends in the four-argument one. An empty dsConfig selects the default data
 * source, and any other value is passed to each store call. Subclasses supply SaveMain and
 * GenLogData; the base versions succeed without writing anything and turn logging off.
 */
using System;
using System.Collections;
using Ixdenex.Common;

namespace Ixdenex.Entity
{
	public abstract class BaseDB<RefClass>:EntityStore<RefClass> where RefClass:EntityRef
	{
		public virtual bool Load(ref RefClass r)
		{
            throw new Exception("not complete");
		}

		public virtual bool Load(ref RefClass r,string dsConfig)
		{
            throw new Exception("not complete");
		}

		public virtual bool Save(RefClass r,string dsConfig)
		{
			return Save(r,null,dsConfig);
		}

		public virtual bool Save(RefClass r)
		{
			return Save(r,null,null);
		}

		public virtual bool Save(RefClass r,TalmetraUser user)
		{
			return Save(r,user,null);
		}

		public virtual bool Save(RefClass r,TalmetraUser user,string dsConfig)
		{
            // Before saving, a description with no keys takes the reference Id as its KeyId and
            // the host entity's ClassId, so it is stored under the same key as its owner.
            if (r.Desc != null)
            {
                if (string.IsNullOrEmpty(r.Desc.KeyId))
                {
                    r.Desc.KeyId = r.Id;
                }
                if (string.IsNullOrEmpty(r.Desc.ClassId))
                {
                    if (r.Host != null)
                    {
                        r.Desc.ClassId = r.Host.ClassId;
                    }
                }
            }

            if (r.Host != null)
            {
                // Cancel removes the host's cached copy and marks it not established, so later
                // reads reload what is being written here.
                r.Host.Cancel();
            }

            // The base GenLogData returns null, so no log is written unless a subclass overrides
            // it. The dictionary only decides whether logging runs; the entry saved is r.LogData.
            IDictionary log = GenLogData(r);

			if(string.IsNullOrEmpty(dsConfig))
			{
				// Steps run in this order, and the first one to fail makes Save return false
				// without running the rest.
				if(!SaveMain(r))
					return false;
				if(r.Host!=null && r.Properties!=null)
					EntityDB.SaveProperties(r.Properties,r.Host.ClassId,r.Host.KeyId);
				if(!SaveDescription(r.Desc))
					return false;
				if(r is AddrEntityRef)
				{
					AddrEntityRef _ar=(AddrEntityRef)r;
					if(!SaveAddress(_ar.Addr))
						return false;
				}
				//记录日志
				if(log!=null)
				{
					try
					{
						r.LogData.User = user;
                        EntityDB.SaveLog(r.LogData,r.LogData.ClassId,r.LogData.KeyId,LogAction.Update);
					}
					catch(Exception e)
					{
						// A logging failure only goes to the event log, and Save still returns
						// true.
						SystemFunction.WritetoEventLog(e.Message);
					}
				}
			}
			else
			{
				if(!SaveMain(r,dsConfig))
					return false;
				if(r.Host!=null && r.Properties!=null)
					EntityDB.SaveProperties(r.Properties,r.Host.ClassId,r.Host.KeyId,dsConfig);
				if(!SaveDescription(r.Desc,dsConfig))
					return false;
				if(r is AddrEntityRef)
				{
					AddrEntityRef _ar=(AddrEntityRef)r;
					if(!SaveAddress(_ar.Addr,dsConfig))
						return false;
				}
				//记录日志
				if(log!=null)
				{
					try
					{
						r.LogData.User = user;

                        EntityDB.SaveLog(r.LogData,r.LogData.ClassId,r.LogData.KeyId,LogAction.Update,dsConfig);
					}
					catch(Exception e)
					{
                        SystemFunction.WritetoEventLog(e.Message);
					}
				}
			}

			return true;
		}

        /// <summary>
        /// Needs a non-null Host for the class and key, and returns true whatever the store call
        /// does.
        /// </summary>
        public virtual bool SaveProperty(RefClass r,string propertyKey)
        {
            EntityDB.SaveProperty(r.Properties,r.Host.ClassId,r.Host.KeyId,propertyKey);
            return true;
        }

		protected virtual bool SaveMain(RefClass r, string dsConfig)
		{
			return true;
		}

		protected virtual bool SaveMain(RefClass r)
		{
			return true;
		}
		
		//用于日志
		protected virtual IDictionary GenLogData(RefClass r)
		{
			return null;
		}

		private bool SaveDescription(DescRef r)
		{
			return SaveDescription(r,null);
		}

		private bool SaveDescription(DescRef r, string dsConfig)
		{
			if (r == null)
				return true;

			DescriptionDB db=EntityBase<DescRef, DescriptionDB, DescriptionHome>.DB;
			return db.Save(r,dsConfig);
		}

		private bool SaveAddress(AddressRef r)
		{
			return SaveAddress(r,null);
		}

		private bool SaveAddress(AddressRef r,string dsConfig)
		{
			if (r == null)
				return true;

			AddressDB db=EntityBase<AddressRef, AddressDB, AddressHome>.DB;
			return db.Save(r,dsConfig);
		}

	}
}
