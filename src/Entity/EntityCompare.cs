/*
 * Sorts Entity objects by KeyId and converts generic Entity arrays into arrays of specific entity
 * types. SortArray sorts the caller's ArrayList in place with this class's case-insensitive KeyId
 * comparison, then keeps the first entity of each run of equal KeyId values. The BaseTo helpers
 * cast element by element, and BaseToBrand also orders its result by Bit through BrandCompare.
 */
using System;
using System.Collections;

namespace Ixdenex.Entity
{
    public class EntityCompare : IComparer
    {
        public static Entity[] SortArray(ArrayList ar)
        {
            int i = 0;
            string str = "";
            IComparer ic = new EntityCompare();
            ar.Sort(ic);
            Entity t;
            foreach (object o in ar)
            {
                t = (Entity)o;
                // Runs are split with ordinal string inequality after a case-insensitive sort, so
                // keys that differ only in case, such as "ab" and "AB", both survive as separate
                // entries.
                if (str != t.KeyId)
                {
                    i++;
                    str = t.KeyId;
                }
            }
            // The first pass only counts distinct keys so the result array can be sized exactly;
            // the second pass repeats the same test to fill it. For keys A, A, B the length is 2,
            // holding the first A and then B.
            Entity[] rt = new Entity[i];
            str = "";
            i = 0;
            foreach (object o in ar)
            {
                t = (Entity)o;
                if (str != t.KeyId)
                {
                    rt[i] = t;
                    str = t.KeyId;
                    i++;
                }
            }
            return rt;
        }

        public static TalmetraRegion[] BaseToRegion(Entity[] eb)
        {
            TalmetraRegion[] base2 = new TalmetraRegion[eb.Length];
            for(int i=0;i<eb.Length;i++)
            {
                // This is a direct cast, so an element of another entity type throws
                // InvalidCastException; the same holds for every conversion helper below.
                base2[i] = (TalmetraRegion)eb[i];
            }
            return base2;
        }

        public static TalmetraBuyerRegn[] BaseToBuyerRegn(Entity[] eb)
        {
            TalmetraBuyerRegn[] base2 = new TalmetraBuyerRegn[eb.Length];
            for (int i = 0; i < eb.Length; i++)
            {
                base2[i] = (TalmetraBuyerRegn)eb[i];
            }
            return base2;
        }

        public static TalmetraAgent[] BaseToAgent(Entity[] eb)
        {
            TalmetraAgent[] base2 = new TalmetraAgent[eb.Length];
            for (int i = 0; i < eb.Length; i++)
            {
                base2[i] = (TalmetraAgent)eb[i];
            }
            return base2;
        }

        public static TalmetraSupplier[] BaseToSupplier(Entity[] eb)
        {
            TalmetraSupplier[] base2 = new TalmetraSupplier[eb.Length];
            for (int i = 0; i < eb.Length; i++)
            {
                base2[i] = (TalmetraSupplier)eb[i];
            }
            return base2;
        }

        public static TalmetraMarket[] BaseToMarket(Entity[] eb)
        {
            TalmetraMarket[] base2 = new TalmetraMarket[eb.Length];
            for (int i = 0; i < eb.Length; i++)
            {
                base2[i] = (TalmetraMarket)eb[i];
            }
            return base2;
        }

        public static TalmetraBrand[] BaseToBrand(Entity[] eb)
        {
            TalmetraBrand[] base2 = new TalmetraBrand[eb.Length];
            for (int i=0;i<eb.Length;i++)
            {
                base2[i] = (TalmetraBrand)eb[i];
            }
            BrandCompare bc = new BrandCompare();
            Array.Sort(base2,bc);
            return base2;
        }
        #region IComparer 成员

        int IComparer.Compare(object x, object y)
        {
            return new CaseInsensitiveComparer().Compare(((Entity)x).KeyId, ((Entity)y).KeyId);
        }

        #endregion
    }
}
