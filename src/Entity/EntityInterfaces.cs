/*
 * Declares the contracts of the entity layer: entities with ids and cache keys, references that
 * carry an entity's data, stores that load and save references, database access with transactions,
 * key lookup by criteria, and list items that can be matched, merged and sorted. ListDetail only
 * reads a list's items, while ListRefDetail can also add, remove and clear them. ListStore adds
 * detail loading to EntityStore for list references.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Ixdenex.Entity
{
    public interface AddrEntityRef : EntityRef, ICloneable
    {
        AddressRef Addr { get; set; }
    }

    public interface BusinessList<ItemClass> where ItemClass : TalmetraListItem
    {
        ListDetail<ItemClass> Detail { get; }
    }

    public interface ConfigSet
    {
        string GetConfig(string s);
    }

    public interface Entity
    {
        string Id { get; }
        string ClassId { get; }
        string KeyId { get; }
        string EntityCacheKey { get; }
        Entity Master { get; }
        void Cancel();
    }

    public interface EntityDataBase
    {
        void Connect();
        void Close();
        /// <summary>
        /// The three Exec overloads differ only in what they return: nothing, a reader or a DataSet
        /// through an out parameter.
        /// </summary>
        void Exec(string cmd, IDataParameter[] sup);
        void Exec(string cmd, IDataParameter[] sup, out IDataReader dr);
        void Exec(string cmd, IDataParameter[] sup, out DataSet ds);
        void BegionTransction();
        void Commit();
        void RollBack();
        int TimeOut { get; set; }
    }

    public interface EntityKey
    {
        void Assemble(IDataReader dr);
    }

    public interface EntityList : IEnumerable
    {
        void Sort(IComparer cmp);
        int Length { get; }
        Entity this[int i] { get; }
        Entity this[string i] { get; }
    }

    public interface EntityRef : ICloneable
    {
        Entity Host { get; set; }
        DescRef Desc { get; set; }
        string Id { get; set; }
        IDictionary Properties { get; set; }
        EntityLog LogData { get; set; }
    }

    /// <summary>
    /// The new() constraint lets implementations create key objects while reading query results.
    /// </summary>
    public interface EntityRegistry<KeyClass> where KeyClass : new()
    {
        IList<KeyClass> FindKeys(FindCriteria criteria);
    }

    public interface EntityStore<RefClass> where RefClass : EntityRef
    {
        /// <summary>
        /// The reference is passed by ref so an implementation can replace it; the bool reports
        /// whether loading succeeded.
        /// </summary>
        bool Load(ref RefClass r);
        bool Load(ref RefClass r, string dsConfig);
        bool Save(RefClass r);
        bool Save(RefClass r, string dsConfig);
    }

    public interface FindCriteria
    {
        /// <summary>
        /// Sql and Parameters are meant to be used together, with Parameters supplying the values
        /// for Sql.
        /// </summary>
        string Sql { get; }
        SqlParameter[] Parameters { get; }
    }

    public interface TalmetraListItem : IComparable
    {
        /// <summary>
        /// Match tests whether two items correspond, and Merge combines another item into this one.
        /// </summary>
        bool Match(TalmetraListItem x);
        void Merge(TalmetraListItem x);
        ListItemKey Key { get; }
    }

    public interface IRegionTree
    {
        DataTable GetUserRegion();
        DataView GetChildren(string parent);
        DataView GetParent(string child);
        DataView GetRegion(string region);
        string CheckedRegion(string checkedregion, string id);
    }

    public interface IStyleProperties
    {
        string Id { get; }
        string StrandDescription { get; }
        string ShortDescription { get; }
    }

    public interface ListDetail<ItemClass> where ItemClass : TalmetraListItem
    {
        ItemClass[] Items { get; }
        int Count { get; }
        ItemClass FindItem(ListItemKey k);
        void Sort();
        void Sort(IComparer cmp);
    }

    public interface ListRefDetail<ItemClass> where ItemClass : TalmetraListItem
    {
        ItemClass[] Items { get; }
        int Count { get; }
        void AddItem(ItemClass x);
        void RemoveItem(ItemClass x);
        void ClearItems();
        ItemClass FindItem(ItemClass t);
        ItemClass FindItem(ListItemKey k);
        void Sort();
        void Sort(IComparer cmp);
    }

    public interface ListStore<RefClass, ItemClass> : EntityStore<RefClass>
        where RefClass : ListRef<ItemClass>
        where ItemClass : TalmetraListItem
    {
        /// <summary>
        /// Loads the items of an already loaded list reference, through the same ref pattern as
        /// Load.
        /// </summary>
        void LoadDetail(ref RefClass r);
    }

    public struct ShopWebCam
    {
        public string Description;
        public string Url;
        public bool IsPrimary;
    }
}
