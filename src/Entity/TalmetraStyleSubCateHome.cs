/*
 * Loads style sub-categories singly, by brand, all at once or by category, and forwards the style
 * code check to Registry. The single lookups return null unless the loaded entity is Established.
 */
using System;
using System.Collections.Generic;
using Ixdenex.Common;
namespace Ixdenex.Entity
{
    public  class TalmetraStyleSubCateHome : HomeBase<TalmetraStyleSubCateDB, StrEntityKey>
    {
        public TalmetraStyleSubCate GetTalmetraStyleSubCate(string id)
        {
            TalmetraStyleSubCate cs = new TalmetraStyleSubCate(id);
            // The object GetData returns replaces cs; when its Established flag is false, null is
            // returned.
            cs = (TalmetraStyleSubCate)cs.GetData();

            if (cs.Established)
                return cs;
            return null;
        }
        public TalmetraStyleSubCate GetTalmetraStyleSubCateByBrand(string brandid,string id)
        {
            TalmetraStyleSubCate cs = new TalmetraStyleSubCate(brandid,id);
            cs = (TalmetraStyleSubCate)cs.GetData();

            if (cs.Established)
                return cs;
            return null;
        }
        public TalmetraStyleSubCate[] GetAllSubCate()
        {
            // Every id is loaded one by one, one query each; ids that fail to load are
            // skipped.
            string[] subcates = Registry.GetAllItemsId(StylePropertyType.SUBCATE.ToString());
            List<TalmetraStyleSubCate> list = new List<TalmetraStyleSubCate>();
            for (int i = 0; i < subcates.Length; i++)
            {
                TalmetraStyleSubCate scate = TalmetraStyleSubCate.Home.GetTalmetraStyleSubCate(subcates[i]);
                if (scate != null)
                    list.Add(scate);
            }
            TalmetraStyleSubCate[] scates = new TalmetraStyleSubCate[list.Count];
            list.CopyTo(scates);
            // TalmetraStyleSubCateCompare decides the final order of the array.
            Array.Sort<TalmetraStyleSubCate>(scates, new TalmetraStyleSubCateCompare());
            return scates;
        }
        public override Entity FindByKey(StrEntityKey k)
        {
            // Builds the entity from the key without calling GetData.
            return new TalmetraStyleSubCate(k.KeyString);
        }

        public TalmetraStyleSubCateRef[] GetSubCateByCate(string cate)
        {
            // These refs come straight from the dataset rows and are not wrapped as entities or
            // checked for Established.
            List<TalmetraStyleSubCateRef> scs = Registry.GetSubCateByCate(cate);
            return scs.ToArray();
        }

        public bool SubCateStyleCodeIsFull(string prefix, string cate, string year, int season)
        {
            // Passes the arguments unchanged to Registry and returns its answer.
            return Registry.SubCateStyleCodeIsFull(prefix, cate, year, season);


        }


    }
}
