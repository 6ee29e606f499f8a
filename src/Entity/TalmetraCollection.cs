/*
 * CollectionRef holds a collection's fields. TalmetraCollection wraps one, keyed by its id as a
 * string, and exposes a few of its fields read-only. CollectionHome creates the entity and fills
 * it through GetData. It rebuilds the entity from a string key in FindByKey and deletes it through
 * Registry followed by Cancel. The key round-trips: the id 42 becomes "42" in the constructor, and
 * FindByKey turns it back into 42.
 */
using System;

namespace Ixdenex.Entity
{
    /// <summary>
    /// One collection (a season line) of a brand and year.
    /// </summary>
    [Serializable]
    public class CollectionRef : BaseEntityRef
    {
        /// <summary>
        /// The id is 0 until set.
        /// </summary>
        private int _collectionid = 0;
        private string _brand = string.Empty;
        private string _year = string.Empty;
        private int _season = 0;
        private string _description = string.Empty;
        private string _remark = string.Empty;
        /// <summary>
        /// False until Load reads "Y".
        /// </summary>
        private bool _active;

        public int CollectionID { get { return _collectionid; } set { _collectionid = value; } }

        public string Brand { get { return _brand; } set { _brand = value; } }

        public string Year { get { return _year; } set { _year = value; } }

        public int Season { get { return _season; } set { _season = value; } }

        public string Description { get { return _description; } set { _description = value; } }

        public string Remark { get { return _remark; } set { _remark = value; } }

        public bool Active { get { return _active; } set { _active = value; } }
    }

    [Serializable]
    public class TalmetraCollection : EntityBase<CollectionRef, CollectionDB, CollectionHome>
    {
        /// <summary>
        /// Class id that this entity reports through ClassId.
        /// </summary>
        private static string _collectionclassid = "COLLECTION";

        public TalmetraCollection(int collid)
            : base(collid.ToString())
        {
            // Only the id is set here. The other fields come from CollectionDB.Load once GetData
            // runs.
            _soul.CollectionID = collid;
        }

        public int CollectionID { get { return _soul.CollectionID; } }

        public int Season { get { return _soul.Season; } }

        public string Remark { get { return _soul.Remark; } }

        public override string ClassId
        {
            get { return _collectionclassid; }
        }
    }

    public class CollectionHome : HomeBase<CollectionDB, StrEntityKey>
    {
        /// <summary>
        /// The entity is returned even when no row exists; callers check Established.
        /// </summary>
        public TalmetraCollection GetCollection(int collid)
        {
            TalmetraCollection c = new TalmetraCollection(collid);
            // The object returned by GetData is what the caller receives, not necessarily the
            // instance created above.
            c = (TalmetraCollection)c.GetData();
            return c;
        }

        /// <summary>
        /// Deletes the collection row, then drops the entity from the cache.
        /// </summary>
        public void DeleteCollection(TalmetraCollection c)
        {
            Registry.DeleteCollection(c.CollectionID);
            // The row is deleted first; Cancel then runs on the entity passed in.
            c.Cancel();
        }

        public override Entity FindByKey(StrEntityKey k)
        {
            // Convert.ToInt32 throws a FormatException when the key string is not an integer.
            return new TalmetraCollection(Convert.ToInt32(k.KeyString));
        }
    }
}
