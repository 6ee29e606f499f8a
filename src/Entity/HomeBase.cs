/*
 * Base for homes that turn registry query results into entities. Find gets keys from the registry
 * and builds one entity per key with FindByKey, in the order the keys were returned.
 */
using System;
using System.Collections.Generic;

namespace Ixdenex.Entity
{
	public abstract class HomeBase<RegistryClass, KeyClass> 
		where RegistryClass:EntityRegistry<KeyClass>, new()
		where KeyClass:EntityKey, new()
	{
		private WeakReference _reg = null;

		public abstract Entity FindByKey(KeyClass k);

		protected RegistryClass Registry
		{
			get 
			{ 
				// The registry is held weakly, so it can be collected when unused and is created
				// again, under the same lock, on the next access.
				if (_reg == null)
				{
					lock(typeof(RegistryClass))
					{					
						if (_reg == null)
						{
							RegistryClass reg = (default(RegistryClass) != null) ? default(RegistryClass) : new RegistryClass();
							_reg = new WeakReference(reg);
							return reg;
						}
					}
				}
			
				if (_reg.IsAlive)
					return (RegistryClass)_reg.Target;
				else
				{
					lock(typeof(RegistryClass))
					{					
						RegistryClass reg = (default(RegistryClass) != null) ? default(RegistryClass) : new RegistryClass();
						_reg.Target = reg;
						return reg;
					}
				}
			}
		}

		public virtual EntityList Find(FindCriteria criteria)
		{
			Entities objList = new Entities();
			IList<KeyClass> kL = Registry.FindKeys(criteria);
			foreach (KeyClass k in kL)
			{
				objList.Add(FindByKey(k));
			}
			return objList;
		}
	}
}
