/*
 * Works on line plans held in memory as LinePlanRef, LinePlanDetailRef and LinePlanColorRef
 * objects, and writes them back through the line plan, phase and description entity classes.
 * Detail and color edits never remove entries: colors are added, or marked with status D and
 * revived to Y, per phase, and later reads such as GetStyleFromDate, GetStyleLastWeek and isDelete
 * skip D entries. FOB prices come from style quotation details filtered by market, effective date
 * and the detail's live colors. Bulk saves fill DataTables, pass each to
 * SystemFunction.SaveCacheTable, hand the returned integers to stored-procedure calls, and then
 * clear named caches.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Ixdenex.Common;
using Ixdenex.Entity;
using System.Data.SqlClient;
using System.Data;
using System.Web.UI.WebControls;

namespace Ixdenex.LinePlanMainTain
{
    public class StyleLPController
    {
        /// <summary>
        /// Saves every phase record, then passes the selected module ids with market and season to
        /// DelPhaseByMakt; the module table has to be saved first because only the integer
        /// SaveCacheTable returns reaches that call.
        /// </summary>
        public void SavePhaseSetting(PhaseRef[] all, string market, int season, ModuleRef[] selmodu)
        {
            int i;
            for (i = 0; i < all.Length; i++)
            {
                TalmetraPhase.DB.Save(all[i]);
            }
            DataTable dt = SystemFunction.MakeCacheTable(1);
            for (i = 0; i < selmodu.Length; i++)
            {
                DataRow dr = dt.NewRow();
                dr[0] = selmodu[i].ModuleID;
                dt.Rows.Add(dr);
            }
            int index = SystemFunction.SaveCacheTable(dt);
            TalmetraPhase.DB.DelPhaseByMakt(market, season, index);
            // Runs after both writes, so the cache is cleared only when they return without
            // throwing.
            CacheData.RemoveAllCache("Phase");
        }

        /// <summary>
        /// Returns the PhaseID of the color with the earliest Fromdate; only a strictly earlier
        /// date moves the cursor, so ties keep the first. With Fromdates on days 10, 3 and 3 the
        /// cursor ends at index 1. No colors, or all of them at DateTime.MaxValue, give an empty
        /// string.
        /// </summary>
        public string GetStylePhase(LinePlanDetailRef r)
        {
            string strPhase = string.Empty;
            DateTime fDate = DateTime.MaxValue;
            int iCursor = -1;
            for (int i = 0; i < r.Colors.Length; i++)
            {
                if (DateTime.Compare(fDate, r.Colors[i].Fromdate) == 1)
                {
                    fDate = r.Colors[i].Fromdate;
                    iCursor = i;
                }
            }
            if (iCursor != -1)
                strPhase = r.Colors[iCursor].PhaseID;
            return strPhase;
        }

        public void DeleteLinePlan(Guid lineplanid)
        {
            EntityBase<LinePlanRef, LinePlanDB, LinePlanHome>.DB.DeleteLinePLan(lineplanid);
            CacheData.RemoveAllCache("LINEPLANREPORT");
        }

        public Guid SaveNewLinePlan(string buyerregn, string type, TalmetraUser CurrentUser, int SeasonID, Guid sourceid)
        {
            // Creates the plan under the user's default market through the other overload, and
            // only then calls LinePlanReplicate with the source and new ids.
            Guid newid = SaveNewLinePlan(buyerregn, type, CurrentUser, SeasonID, CurrentUser.GetDefaultMarket().Id);
            EntityBase<LinePlanRef, LinePlanDB, LinePlanHome>.DB.LinePlanReplicate(sourceid, newid);
            return newid;
        }

        /// <summary>
        /// Builds and saves an inactive plan with a fresh Guid, today's creation date,
        /// SystemFunction.InitDate as modify date and empty descriptions; the Guid is generated
        /// here, so callers learn the id only from the return value.
        /// </summary>
        public Guid SaveNewLinePlan(string buyerregn, string type, TalmetraUser CurrentUser, int SeasonID, string market)
        {
            LinePlanRef r = new LinePlanRef();
            r.BuyerRegion = buyerregn;
            r.CreateDate = DateTime.Today;
            r.Type = type;
            r.ModifyDate = SystemFunction.InitDate();
            r.EnglishDescription = string.Empty;
            r.LocalDescription = string.Empty;
            r.User = CurrentUser.Id;
            r.SeasonID = SeasonID;
            r.Market = market;
            r.LinePlanID = Guid.NewGuid();
            r.IsActive = false;
            EntityBase<LinePlanRef, LinePlanDB, LinePlanHome>.DB.Save(r);
            return r.LinePlanID;
        }

        public void FollowParent(string regn,string type,int seasonid)
        {
            EntityBase<LinePlanRef, LinePlanDB, LinePlanHome>.DB.FollowParent(regn, type, seasonid);
            CacheData.RemoveAllCache("LINEPLAN");
        }

        /// <summary>
        /// Returns the detail for soul's style, creating it if none exists. A match in dr is
        /// returned as it is, except that while addnew is true its colors are merged through
        /// CreateColor and addnew is cleared, so a caller passing the same flag on to later calls
        /// merges only once. With no match, a new detail gets the style's description, codes, one
        /// size entry per style size, colors built from scratch and price 0, and is appended to dr;
        /// a null dr is replaced by a new list, which the caller sees through ref.
        /// </summary>
        public LinePlanDetailRef CreateNewDetail(ref List<LinePlanDetailRef> dr, Guid planid,
            styleAttributesType soul, string[] colors, string market, ref bool addnew, string phase)
        {
            if (dr != null)
            {
                for (int i = 0; i < dr.Count; i++)
                {
                    if (dr[i].StyleID == soul.IxdenexID)
                    {
                        if(addnew)
                        {
                            addnew = false;
                            dr[i].Colors = CreateColor(soul, colors, planid, dr[i].Colors, phase);
                        }
                        return dr[i];
                    }
                }

            }
            
            LinePlanDetailRef r = new LinePlanDetailRef();
            r.Desc = new DescRef();
            r.Desc.Edes = soul.StyleInformation.StyleDescription.Description;
            r.StyleID = soul.IxdenexID;
            r.StyleCode = soul.StyleInformation.StyleCode;
            r.TempCode = soul.StyleInformation.TempCode;
            r.Sizes = new LinePlanSizeRef[soul.StyleSize.Length];
            for (int i = 0; i < soul.StyleSize.Length; i++)
            {
                LinePlanSizeRef sr = new LinePlanSizeRef();
                sr.Code = soul.StyleSize[i].Size.Code;
                r.Sizes[i] = sr;
            }
            r.Colors = CreateColor(soul, colors, planid, r.Colors,phase);
            r.Price = 0;
            r.LinePlanID = planid;
            if (dr != null)
            {
                dr.Add(r);
            }
            else
            {
                dr = new List<LinePlanDetailRef>();
                dr.Add(r);
            }

            return r;
        }

        /// <summary>
        /// Reconciles a detail's colors with the requested set for one phase and returns the
        /// result, which may be a new, longer array.
        /// </summary>
        private LinePlanColorRef[] CreateColor(styleAttributesType soul, string[] colors, Guid planid, LinePlanColorRef[] scolor, string phase)
        {
            string[] pantoncode = new string[0];
            int i, j;
            // An empty request means every color of the style, with each Panton code taken in the
            // same order.
            if (colors.Length == 0)
            {
                colors = new string[soul.StyleColor.Length];
                pantoncode = new string[colors.Length];
                for (i = 0; i < soul.StyleColor.Length; i++)
                {
                    colors[i] = soul.StyleColor[i].Color.ColorCode;
                    pantoncode[i] = soul.StyleColor[i].Color.Panton.PantonCode;
                }
            }
            else
            {
                pantoncode = new string[colors.Length];
                // Each requested code is compared with the style colors with both sides trimmed
                // and then replaced by the style's untrimmed code, which also writes into the
                // caller's array; a code with no match keeps its text and gets a null Panton code.
                for (j = 0; j < colors.Length; j++)
                {
                    for (i = 0; i < soul.StyleColor.Length; i++)
                    {
                        if (soul.StyleColor[i].Color.ColorCode.Trim() == colors[j].Trim())
                        {
                            colors[j] = soul.StyleColor[i].Color.ColorCode;
                            pantoncode[j] = soul.StyleColor[i].Color.Panton.PantonCode;

                        }
                    }
                }
            }

            if (scolor == null)
                scolor = new LinePlanColorRef[0];

            // Each requested color keeps one entry for this phase: an existing one is revived from
            // D to Y, otherwise one is appended with status Y, zero order quantity and week count,
            // and SystemFunction.InitDate as start; the array grows by one copy per addition.
            for (i = 0; i < colors.Length; i++)
            {
                bool nonexist = false;
                for (j = 0; j < scolor.Length; j++)
                {
                    if (scolor[j].Color == colors[i] && scolor[j].PhaseID.Equals(phase))
                    {
                        if (scolor[j].Status.Equals("D"))
                        {
                            scolor[j].Status = "Y";
                        }
                        nonexist = true;
                        break;
                    }
                }
                if (!nonexist)
                {
                    LinePlanColorRef[] cs = new LinePlanColorRef[scolor.Length + 1];
                    scolor.CopyTo(cs, 0);
                    LinePlanColorRef lpc = new LinePlanColorRef();
                    lpc.Fromdate = SystemFunction.InitDate();
                    lpc.LastWeek = 0;
                    lpc.Color = colors[i];
                    lpc.PantonCode = pantoncode[i];
                    lpc.LinePlanID = planid;
                    lpc.OrderQty = 0;
                    lpc.StyleID = soul.IxdenexID;
                    lpc.PhaseID = phase;
                    lpc.Status = "Y";
                    cs[scolor.Length] = lpc;
                    scolor = cs;
                }
            }

            // Entries of this phase whose color was not requested become D, and other phases are
            // never touched. Example: existing A/P1, B/P1 and A/P2 with A and C requested in P1
            // leave A/P1 as it was, add C/P1, set B/P1 to D and leave A/P2 unchanged.
            for (i = 0; i < scolor.Length; i++)
            {
                bool exist = false;
                for (j = 0; j < colors.Length; j++)
                {
                    if (scolor[i].Color == colors[j] && scolor[i].PhaseID.Equals(phase))
                    {
                        exist = true;
                        break;
                    }
                }

                if (!exist)
                {
                    if (scolor[i].PhaseID.Equals(phase))
                    {
                        scolor[i].Status = "D";
                    }
                }
            }
            return scolor;
        }

        /// <summary>
        /// Marks as D every color of the matching style that belongs to the given phase; entries
        /// are kept, and the list itself is not replaced despite ref.
        /// </summary>
        public int RemoveStyle(string id, ref List<LinePlanDetailRef> dr, string phase)
        {
            int iRow = 0;
            for (int i = 0; i < dr.Count; i++)
            {
                if (dr[i].StyleID == id)
                {
                    for (int j = 0; j < dr[i].Colors.Length; j++)
                    {
                        if(dr[i].Colors[j].PhaseID.Equals(phase))
                            dr[i].Colors[j].Status = "D";
                    }
                }
            }
            return iRow;
        }

        /// <summary>
        /// Unlike RemoveStyle, marks every color of the style as D in all phases, and changes r in
        /// place before returning it.
        /// </summary>
        public LinePlanRef RemoveDetail(string style, LinePlanRef r)
        {
            for (int i = 0; i < r.Details.Count; i++)
            {
                if (r.Details[i].StyleID == style)
                {
                    for (int j = 0; j < r.Details[i].Colors.Length; j++)
                    {
                        r.Details[i].Colors[j].Status = "D";
                    }
                }
            }
            return r;
        }

        /// <summary>
        /// Passes no line plan detail and no phase, so every quote for the market counts whatever
        /// its color, and joins the values with a slash, the first left as GetColorFob produced it.
        /// </summary>
        public string GetCost(styleQuotationType c, string market)
        {
            string ret = string.Empty;
            string mfid = EntityBase<MarketFobRef, MarketFobDB, MarketFobHome>.Home.FindMarketFobID(market).MarketFobID;
            ListItem[] li = GetColorFob(c, null, mfid, null);
            for (int i = 0; i < li.Length; i++)
            {
                if (string.IsNullOrEmpty(ret))
                    ret = li[i].Value;
                else
                    ret += "/" + string.Format("{0:#,0.00}", li[i].Value);
            }
            return ret;
        }

        public string[] GetFobs(styleQuotationType c, LinePlanDetailRef ld, string phase)
        {
            string[] FobList = new string[0];
            // The market comes from the line plan the detail belongs to, found through its
            // LinePlanID, and is then mapped to a market FOB id.
            string mfid = EntityBase<MarketFobRef, MarketFobDB, MarketFobHome>.Home.FindMarketFobID(EntityBase<LinePlanRef, LinePlanDB, LinePlanHome>.Home.GetLinePlan(ld.LinePlanID).Market).MarketFobID;
            ListItem[] lt = GetColorFob(c, ld, mfid, phase);
            string strFob = string.Empty;
            if (lt.Length == 0)
                return new string[0];
            else if (lt.Length != 1)
            {
                // Each value is parsed as a decimal and shown with grouping and two decimals, so
                // 1234.5 becomes 1,234.50 under a culture with comma grouping and point decimals;
                // one value or many gives the same per-value output.
                FobList = new string[lt.Length];
                for (int i = 0; i < lt.Length; i++)
                {
                    if (string.IsNullOrEmpty(strFob))
                        FobList[i] = string.Format("{0:#,0.00}", Convert.ToDecimal(lt[i].Value));
                }
            }
            else
            {
                FobList = new string[1];
                FobList[0] = string.Format("{0:#,0.00}", Convert.ToDecimal(lt[0].Value));
            }

            return FobList;
        }

        /// <summary>
        /// Collects one FOB per color from the quotation details as ListItems, with the color as
        /// text and the formatted second-quote FOB as value; a null quotation or detail array gives
        /// an empty result.
        /// </summary>
        private ListItem[] GetColorFob(styleQuotationType c, LinePlanDetailRef ld, string mf, string phase)
        {
            List<ListItem> li = new List<ListItem>();
            string strSec = string.Empty;
			DateTime dtFrom = SystemFunction.InitDate();
			if (c == null || c.Details == null)
                return new ListItem[0];
            for (int i = 0; i < c.Details.Length; i++)
            {
                if (!c.Details[i].FOBMarketID.ToString().Equals(mf))
                    continue;
                // dtFrom starts at SystemFunction.InitDate and moves to each accepted detail's
                // date, so order matters: details dated days 5, 3 and 7, met in that order, accept
                // 5, skip 3 and accept 7.
                if (dtFrom > c.Details[i].EffectiveDate)
                    continue;

                bool exist = false;
                if (string.IsNullOrEmpty(c.Details[i].Color))//default quote
                    exist = true;
                else
                {
                    // Without a detail every colored quote counts; with one, the quote's color
                    // must match one of its colors not marked D, and of the given phase when a
                    // phase is passed.
                    if (ld == null)
                        exist = true;
                    else
                    {
                        for (int j = 0; j < ld.Colors.Length; j++)
                        {
                            if(string.IsNullOrEmpty(phase))
                            {
                                if (c.Details[i].Color == ld.Colors[j].Color && ld.Colors[j].Status != "D")
                                    exist = true;
                            }
                            else
                            {
                                if (c.Details[i].Color == ld.Colors[j].Color && ld.Colors[j].Status != "D" && ld.Colors[j].PhaseID.Equals(phase))
                                    exist = true;
                            }
                            
                        }
                    }
                }
                if (!exist)
                    continue;

                // Details with no second-quote FOB value are skipped and do not move dtFrom.
                if (!c.Details[i].SecondQuote.FOB.HasValue)
                    continue;
                strSec = string.Format("{0:#,0.00}", c.Details[i].SecondQuote.FOB.Value);
                if (string.IsNullOrEmpty(strSec))
                    continue;
                dtFrom = c.Details[i].EffectiveDate;
                ListItem tli = new ListItem(c.Details[i].Color, strSec);
                // An earlier item with the same color is dropped so the newer quote replaces it,
                // and the new item is then left out if another color already has the same value.
                // Example: A at 10.00, B at 12.00, then A at 12.00 leaves only B at 12.00.
                li = delold(tli, li);
                
                if (!isExist(tli, li))
                {
                    li.Add(tli);
                }
            }
            ListItem[] ltli = new ListItem[li.Count];
            li.CopyTo(ltli, 0);
            return ltli;
        }

        /// <summary>
        /// Returns a new list without items whose text equals the text of x; the list passed in is
        /// left unchanged.
        /// </summary>
        private List<ListItem> delold(ListItem x, List<ListItem> item)
        {
            List<ListItem> li = new List<ListItem>();
            for (int i = 0; i < item.Count; i++)
            {
                if (item[i].Text != x.Text)
                    li.Add(item[i]);
            }
            return li;
        }

        /// <summary>
        /// Duplicates are judged by value only, not by color text.
        /// </summary>
        private bool isExist(ListItem x, List<ListItem> item)
        {
            for (int i = 0; i < item.Count; i++)
            {
                if (item[i].Value == x.Value)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Calls aspx_GetSyLang and returns the third column of the last row whose first column,
        /// parsed as an integer, equals langid; no such row gives an empty string, and a first
        /// column that is not an integer makes int.Parse throw.
        /// </summary>
        public string GetDescLanguage(int langid)
        {
            SqlParameter[] sp = new SqlParameter[1];
            sp[0] = new SqlParameter("@pnLang", SqlDbType.Int);
            sp[0].Value = langid;
            DBReader myReader = DBClient.GetDBReader("aspx_GetSyLang", sp);
            SqlDataReader dr = myReader.DataReader;
            string ans = string.Empty;
            while (dr.Read())
            {
                if (int.Parse(dr.GetValue(0).ToString()) == langid)
                    ans = dr.GetString(2);
            }
            myReader.Close();
            return ans;
        }

        public void SaveLinePlanDetail(LinePlanRef r, bool isapply, List<string> update)
        {
            // The plan header is saved before LinePlanSave writes its styles, colors and sizes.
            EntityBase<LinePlanRef, LinePlanDB, LinePlanHome>.DB.Save(r);
            LinePlanSave(r, isapply, update);
        }

        /// <summary>
        /// Finds the earliest Fromdate among this phase's colors that are neither marked D nor at
        /// SystemFunction.InitDate; DateTime.MaxValue marks no match and is turned into InitDate on
        /// return.
        /// </summary>
        public DateTime GetStyleFromDate(LinePlanColorRef[] r, string phase)
        {
            DateTime dr = DateTime.MaxValue;
            for (int i = 0; i < r.Length; i++)
            {
                if (r[i].Fromdate < dr && r[i].Fromdate != SystemFunction.InitDate() && r[i].Status != "D" && r[i].PhaseID.Equals(phase))
                    dr = r[i].Fromdate;
            }
            if (dr == DateTime.MaxValue)
                dr = SystemFunction.InitDate();
            return dr;
        }

        /// <summary>
        /// Get last week
        /// </summary>
        public int GetStyleLastWeek(LinePlanColorRef[] r, string phase)
        {
            int week = 0;
            DateTime dr = DateTime.MinValue;
            for (int i = 0; i < r.Length; i++)
            {
                // Each color ends LastWeek weeks after its Fromdate, and the latest end among this
                // phase's non-D colors is measured from GetStyleFromDate in whole weeks. Example:
                // starts on days 0 and 14 with 4 and 3 weeks end on days 28 and 35, giving 5.
                if (dr < r[i].Fromdate.AddDays(r[i].LastWeek * 7) && r[i].Status != "D" && r[i].PhaseID.Equals(phase))
                    dr = r[i].Fromdate.AddDays(r[i].LastWeek * 7);
            }
            DateTime fromdate = GetStyleFromDate(r, phase);
            week = (dr - fromdate).Days / 7;
            return week;
        }

        /// <summary>
        /// True when no color is left outside D, counting only the given phase when one is passed;
        /// an empty array gives true.
        /// </summary>
        public bool isDelete(LinePlanColorRef[] r, string phase)
        {
            bool del = true;
            for (int i = 0; i < r.Length; i++)
            {
                if(string.IsNullOrEmpty(phase))
                {
                    if (r[i].Status != "D")
                    {
                        del = false;
                        break;
                    }
                }
                else
                {
                    if (r[i].Status != "D" && r[i].PhaseID.Equals(phase))
                    {
                        del = false;
                        break;
                    }
                }
            }
            return del;
        }
        
        /// <summary>
        /// True when at least one color carries the given phase; an empty array gives false.
        /// </summary>
        public bool isMatchPhase(LinePlanColorRef[] r, string phase)
        {
            int count = 0;
            for (int i = 0; i < r.Length; i++)
            {
                if (!r[i].PhaseID.Equals(phase))
                    count++;
            }
            if (count == r.Length)
                return false;
            return true;
        }

        /// <summary>
        /// Flattens the plan into three DataTables, one row per style, per color and per size,
        /// saves each through SystemFunction.SaveCacheTable, and passes the three returned integers
        /// with the market to SaveLinePlanDetail.
        /// </summary>
        private void LinePlanSave(LinePlanRef r, bool isapply, List<string> update)
        {
            DataTable dt = SystemFunction.MakeCacheTable(5);
            DataTable lpcolor = SystemFunction.MakeCacheTable(12);
            DataTable lpsize = SystemFunction.MakeCacheTable(3);

            for (int i = 0; i < r.Details.Count; i++)
            {
                DataRow dp = dt.NewRow();
                dp[0] = r.Details[i].LinePlanID;
                dp[1] = r.Details[i].StyleID;
                dp[2] = r.Details[i].Price;
                // A style's flag stays N unless its id is in update; then it becomes D when all
                // its colors in any phase are D, otherwise Y.
                dp[3] = "N";
                for (int h = 0; h < update.Count; h++)
                {
                    if (r.Details[i].StyleID == update[h])
                    {
                        if (isDelete(r.Details[i].Colors, null))
                            dp[3] = "D";
                        else
                            dp[3] = "Y";
                        break;
                    }
                }
                DescRef des = r.Details[i].Desc;
                // The detail's own DescRef is stamped with the class id and style id before
                // saving, so the change stays on the detail object.
                des.ClassId = "PDSTYL";
                des.KeyId = r.Details[i].StyleID;
                EntityBase<DescRef, DescriptionDB, DescriptionHome>.DB.Save(des);
                dt.Rows.Add(dp);
                for (int j = 0; j < r.Details[i].Colors.Length; j++)
                {
                    DataRow sc = lpcolor.NewRow();
                    sc[0] = r.Details[i].Colors[j].LinePlanID;
                    sc[1] = r.Details[i].Colors[j].StyleID;
                    sc[2] = r.Details[i].Colors[j].Color;
                    sc[3] = SystemFunction.SqlDateFormat(r.Details[i].Colors[j].Fromdate);
                    sc[4] = r.Details[i].Colors[j].LastWeek;
                    sc[5] = r.Details[i].Colors[j].OrderQty;
                    sc[6] = r.Details[i].Colors[j].PhaseID;
                    sc[7] = r.Details[i].Colors[j].Status;
                    lpcolor.Rows.Add(sc);
                }

                for (int j = 0; j < r.Details[i].Sizes.Length; j++)
                {
                    DataRow sz = lpsize.NewRow();
                    sz[0] = r.Details[i].LinePlanID;
                    sz[1] = r.Details[i].StyleID;
                    sz[2] = r.Details[i].Sizes[j].Code;
                    lpsize.Rows.Add(sz);
                }
            }

            int itd = SystemFunction.SaveCacheTable(dt);
            int ifd = SystemFunction.SaveCacheTable(lpcolor);
            int ids = SystemFunction.SaveCacheTable(lpsize);
            EntityBase<LinePlanRef, LinePlanDB, LinePlanHome>.DB.SaveLinePlanDetail(r.LinePlanID, itd, ifd, ids, r.Market);

            // When isapply is set, the same three integers are passed to ApplyToChild with the
            // buyer region, after the plan's own detail save.
            if (isapply)
            {
                EntityBase<LinePlanRef, LinePlanDB, LinePlanHome>.DB.ApplyToChild(r.LinePlanID, itd, ifd, ids, r.BuyerRegion);
            }
            
            // Line plan cache entries are cleared only after every write above has returned.
            CacheData.RemoveAllCache("LINEPLAN");
        }
    }
}
