using System;

namespace Ixdenex.Entity
{
    /// <summary>
    /// A module of a collection, keyed by collection and module id.
    /// </summary>
    [Serializable]
    public class TalmetraModule : EntityBase<ModuleRef, ModuleDB, ModuleHome>
    {
        private static string _moduleclassid = "MODULE";

        public TalmetraModule(int collid, int moduleid)
            : base(collid.ToString() + "__" + moduleid.ToString())
        {
            _soul.CollectionID = collid;
            _soul.ModuleID = moduleid;
        }

        public int CollectionID { get { return _soul.CollectionID; } }

        public int ModuleID { get { return _soul.ModuleID; } }

        public override string ClassId
        {
            get { return _moduleclassid; }
        }
    }

    public class ModuleHome : HomeBase<ModuleDB, DupleStrEntityKey>
    {
        /// <summary>
        /// Deletes the module row, then drops the entity from the cache.
        /// </summary>
        public void DeleteModule(TalmetraModule m)
        {
            Registry.DeleteModule(m.CollectionID, m.ModuleID);
            m.Cancel();
        }

        public override Entity FindByKey(DupleStrEntityKey k)
        {
            return new TalmetraModule(Convert.ToInt32(k.FirstKeyString), Convert.ToInt32(k.SecondKeyString));
        }
    }
}
