/*
 * Hands out LinePlanType entities: a single lookup loads the row and returns null when none
 * exists, and GetAllTypes loads one entity for each stored id.
 */
using System;
using System.Collections.Generic;
using Microsoft.ApplicationBlocks.UIProcess;

namespace Ixdenex.Entity
{
    public class LinePlanTypeHome : HomeBase<LinePlanTypeDB,StrEntityKey>
    {
        public LinePlanType GetLinePlanType(string type)
        {
            LinePlanType ret = new LinePlanType(type);
            // GetData returns the loaded entity; Established tells whether Load found a row.
            ret = (LinePlanType)ret.GetData();
            if (ret.Established)
                return ret;
            return null;
        }

        public override Entity FindByKey(StrEntityKey k)
        {
            // Builds the entity for the key without loading it.
            return new LinePlanType(k.KeyString);
        }

        public LinePlanType[] GetAllTypes()
        {
            List<string> typelist = Registry.GetTypeID();
            List<LinePlanType> TypeList = new List<LinePlanType>();
            for (int i = 0; i < typelist.Count ; i++)
            {
                // Each id is loaded separately, so an id whose row cannot be loaded leaves a null
                // entry.
                TypeList.Add(GetLinePlanType(typelist[i]));
            }

            LinePlanType[] lptypelist = new LinePlanType[TypeList.Count];
            TypeList.CopyTo(lptypelist, 0);
            return lptypelist;
        }
    }
}
