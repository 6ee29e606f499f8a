/*
 * Thin front for promotion settings that hands each call to Crprom. Only GetSetting creates a
 * Crprom instance; the other methods call its static members.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

using Ixdenex.Common;

namespace Ixdenex.CRM.Points
{
         public class CrpromController
        {
            /// <summary>
            /// Builds a Crprom for the range and region and casts its Report to DSCRPROM. The cast
            /// throws InvalidCastException if Report holds another type.
            /// </summary>
            public DSCRPROM  GetSetting(DateTime fr, DateTime to, string region)
            {
                Crprom cr = new Crprom(fr, to, region);
                return (DSCRPROM)cr.Report;
            }

            public void Cancel(string shopID, DateTime fr, DateTime to, string promotionID)
            {
                Crprom.Cancel(shopID, fr, to, promotionID);
            }

            public void Update(string shopID, DateTime fr, DateTime to, string promotionID, decimal ratio)
            {
                Crprom.Update(shopID, fr, to, promotionID, ratio);
            }

            public void BatchUpdate(List<string> shoplst, DateTime fr, DateTime to, string promotionID, decimal ratio, int frhour, int frmin, int tohour, int tomin)
            {
                // Only the calendar day of fr and to is kept, and the time comes from the hour and
                // minute arguments with seconds at zero, so frhour 9 and frmin 30 give 09:30:00 on
                // fr's day. Hours outside 0 to 23 or minutes outside 0 to 59 make the DateTime
                // constructor throw.
                DateTime fdt = new DateTime(fr.Year, fr.Month, fr.Day, frhour, frmin, 0);
                DateTime tdt = new DateTime(to.Year, to.Month, to.Day, tohour, tomin, 0);
                Crprom.BatchUpdate(shoplst, fdt, tdt, promotionID, ratio);
            }

            public DSCRPROM.PromotionListDataTable GetPromotions(string promid, string styleid, string keyword, string desc, string shop, DateTime fr, DateTime to)
            {
                return Crprom.GetPromotions(promid, styleid, keyword, desc, shop, fr, to);
            }
        }
}
