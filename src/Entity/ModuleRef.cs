/*
 * Serializable holder of one module's ids, description and remark; ModuleDB.SaveMain sends its
 * fields to the database.
 */
using System;

namespace Ixdenex.Entity
{
    /// <summary>
    /// A module of a collection.
    /// </summary>
    [Serializable]
    public class ModuleRef : BaseEntityRef
    {
        /// <summary>
        /// Both ids default to 0 until set.
        /// </summary>
        private int _moduleID;
        private int _collectionID;
        /// <summary>
        /// Strings start empty rather than null.
        /// </summary>
        private string _description = string.Empty;
        private string _remark = string.Empty;

        public int ModuleID
        {
            get { return _moduleID; }
            set { _moduleID = value; }
        }

        public int CollectionID
        {
            get { return _collectionID; }
            set { _collectionID = value; }
        }

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }
    }
}
