/*
 * Builds category entities for callers: a single category by id, every category that loads
 * successfully, or an unloaded entity from a key. GetAllCategory gets the id list from
 * Registry.GetObjectsId and passes each id through GetCategory on the shared home, so each
 * category costs a separate load.
 */
using System;
using System.Collections.Generic;

using Ixdenex.Common;
using System.Data.SqlClient;


namespace Ixdenex.Entity
{
    public class CategoryHome : HomeBase<CategoryDB, StrEntityKey>
    {
        public TalmetraCategory GetCategory(string cateid)
        {
            TalmetraCategory c = new TalmetraCategory(cateid);
            // GetData returns the entity to use, which may be a different instance from c, so its
            // result replaces c.
            c = (TalmetraCategory)c.GetData();
            return c;
        }

        public TalmetraCategory[] GetAllCategory()
        {
            string[] cateIDs = Registry.GetObjectsId();
            List<TalmetraCategory> list = new List<TalmetraCategory>();
            for (int i = 0; i < cateIDs.Length; i++)
            {
                TalmetraCategory curr = EntityBase<CategoryRef, CategoryDB, CategoryHome>.Home.GetCategory(cateIDs[i]);
                // Ids whose record could not be established are dropped, so the result can be
                // shorter than the id list.
                if (curr.Established)
                {
                    list.Add(curr);
                }
            }
            TalmetraCategory[] ret = new TalmetraCategory[list.Count];
            list.CopyTo(ret);
            return ret;
        }

        public override Entity FindByKey(StrEntityKey k)
        {
            // Creates the entity from the key string without loading its data.
            return new TalmetraCategory(k.KeyString);
        }

        #region Find Criteria


        public EntityList FindAll()
        {
            return Find(new FindAllCriteria());
        }

        #region 

        private class FindAllCriteria : FindCriteria
        {
            public string Sql
            {
                get
                {
                    // A fixed query with no parameters, which is why Parameters returns null.
                    return "select cabran,cacate from mfcate";
                }
            }

            public SqlParameter[] Parameters
            {
                get
                {
                    return null;
                }
            }
        }

        #endregion

        #endregion
    }
}
