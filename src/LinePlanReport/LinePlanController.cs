/*
 * Builds line plan report datasets from a set of report parameters, keeps them for reuse, and
 * offers helpers that turn their rows into display text for a report page. Parameters sit in
 * public fields. They are set directly or by GetLinePlanReport, GetLinePlanColor or RecordCount,
 * and the DataSource property then builds the dataset on its first read. A nonzero _styleID
 * selects a per-style color report instead of the season-wide one. Once built, the dataset stays
 * on the controller, so parameters changed after that first read do not rebuild it.
 * SaveColorDetail writes edited colors through the entity layer and clears the shared report
 * caches.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Ixdenex.Common;
using Ixdenex.Entity;

namespace Ixdenex.LinePlanReport
{
    public class LinePlanController
    {
        #region Fields
        /// <summary>
        /// Zero makes DataSource build the season-wide LinePlanReport; any other value builds
        /// LinePlanColor for that style instead.
        /// </summary>
        public int _styleID = 0;
        /// <summary>
        /// Dataset returned by DataSource. It is null until DataSource is first read, unless the
        /// constructor that takes a dataset supplied it.
        /// </summary>
        protected LinePlanReportDS _dsLinePlan;
        /// <summary>
        /// Dataset returned by StyleCycle, built from _linePlanID on first read and reused after
        /// that.
        /// </summary>
        protected StyleLifeCycleDS _dsCycle;

        public string _region;
        public int _seasonid;
        public int _level;
        public bool _showpo;
        /// <summary>
        /// Passed to LinePlanReport as CuteDate. The parameterless constructor seeds it with
        /// SystemFunction.InitDate().
        /// </summary>
        public DateTime _cutedate;
        public int _type;
        public Guid _linePlanID;
        public string _suppliers;
        #endregion Fields
        #region Constructor
        public LinePlanController()
        {
            _cutedate = SystemFunction.InitDate();
        }

        /// <summary>
        /// Builds a new LPStyleOrder on every call and casts its Report. Nothing here is stored on
        /// the controller.
        /// </summary>
        public LPStyleOrderDS GetLineplanOrderByStyle( int seasonID, string region,  int marketGroupID, string searchKey, string type,string phase)
        {
            LPStyleOrder lpStyle = new LPStyleOrder(seasonID, region, marketGroupID, searchKey, type,phase);
            return (LPStyleOrderDS)lpStyle.Report;
        }

        /// <summary>
        /// Like GetLineplanOrderByStyle, this builds a fresh LPStyleCycle on each call and returns
        /// its Report without storing it.
        /// </summary>
        public LPStyleCycleDS GetStyleLifeCycle(string region, int season, int type, int langid, string key, string selPhase)
        {
            LPStyleCycle lpSCycle = new LPStyleCycle(region, season, type, langid, key, selPhase);

            return (LPStyleCycleDS)lpSCycle.Report;
        }
        /// <summary>
        /// DataSource returns the supplied dataset as it is and never builds one while it is
        /// non-null. _cutedate keeps the default DateTime because InitDate is not called here.
        /// </summary>
        public LinePlanController(LinePlanReportDS ds)
        {
            _dsLinePlan = ds;
        }

        #endregion
        #region Properties

        /// <summary>
        /// Builds the dataset on first read from the current field values, then returns the same
        /// object on every later read. Both _showpo branches run identical steps, so the flag only
        /// matters as the argument handed to LinePlanReport.
        /// </summary>
        public LinePlanReportDS DataSource
        {
            get
            {
                if (_dsLinePlan == null)
                {
                    if (!_showpo)
                    {
                        if (_styleID == 0)
                        {
                            // CuteDate and Suppliers are set before Report is read, so the report
                            // is produced with them applied.
                            LinePlanReport lpReport = new LinePlanReport(_region, _seasonid, _level, _type, _showpo);
                            lpReport.CuteDate = _cutedate;
                            lpReport.Suppliers = _suppliers;
                            _dsLinePlan = (LinePlanReportDS)lpReport.Report;
                        }
                        else
                        {
                            // The color report takes region, season, style and type only; _level,
                            // _cutedate, _suppliers and _showpo are not passed to it.
                            LinePlanColor lpReport = new LinePlanColor(_region, _seasonid, _styleID,_type);
                            _dsLinePlan = (LinePlanReportDS)lpReport.Report;
                        }
                    }
                    else
                    {
                        if (_styleID == 0)
                        {
                            LinePlanReport lpReport = new LinePlanReport(_region, _seasonid, _level, _type, _showpo);
                            lpReport.CuteDate = _cutedate;
                            lpReport.Suppliers = _suppliers;
                            _dsLinePlan = (LinePlanReportDS)lpReport.Report;
                        }
                        else
                        {
                            LinePlanColor lpReport = new LinePlanColor(_region, _seasonid, _styleID, _type);
                            _dsLinePlan = (LinePlanReportDS)lpReport.Report;
                        }
                    }
                }

                return _dsLinePlan;
            }
        }

        /// <summary>
        /// Built once from _linePlanID. _linePlanID must be set before the first read, because
        /// later changes are not picked up.
        /// </summary>
        public StyleLifeCycleDS StyleCycle
        {
            get
            {
                if (_dsCycle == null)
                {
                    StyleLifeCycle lpStyleCycle = new StyleLifeCycle(_linePlanID);
                    _dsCycle = (StyleLifeCycleDS)lpStyleCycle.Report;
                }
                return _dsCycle;
            }
        }
        #endregion
        #region Method

        /// <summary>
        /// Get line plan report(Style vs. Phase)
        /// </summary>
        /// <param name="region">To be collected from GUI</param>
        /// <param name="seasonid">To be collected from GUI</param>
        /// <param name="level">To be collected from GUI</param>
        /// <param name="type">To be collected from GUI</param>
        /// <returns>LinePlanReportDS.LinePlanReportDataTable</returns>

        public LinePlanReportDS GetLinePlanReport(string region, int seasonid, int level, int type, bool showpo)
        {
            // Uses SystemFunction.InitDate() as the cut date and forwards to the overload that
            // takes one.
            return GetLinePlanReport(region, seasonid, level, type, showpo, SystemFunction.InitDate());
        }

        /// <summary>
        /// Get line plan report(Style vs. Phase)
        /// </summary>
        /// <param name="region">To be collected from GUI</param>
        /// <param name="seasonid">To be collected from GUI</param>
        /// <param name="level">To be collected from GUI</param>
        /// <param name="type">To be collected from GUI</param>
        /// <param name="cutedate">Cute Date</param>
        /// /// <returns>LinePlanReportDS.LinePlanReportDataTable</returns>

        public LinePlanReportDS GetLinePlanReport(string region, int seasonid, int level, int type, bool showpo, DateTime cutedate)
        {
            // Forwards an empty supplier string to the full overload.
            return GetLinePlanReport(region, seasonid, level, type, showpo, cutedate, string.Empty);
        }

        /// <summary>
        /// Get line plan report(Style vs. Phase)
        /// </summary>
        /// <param name="region">To be collected from GUI</param>
        /// <param name="seasonid">To be collected from GUI</param>
        /// <param name="level">To be collected from GUI</param>
        /// <param name="type">To be collected from GUI</param>
        /// <param name="cutedate">Cute Date</param>
        /// <param name="suppliers">To be collected from GUI</param>
        /// <returns>LinePlanReportDS.LinePlanReportDataTable</returns>
        public LinePlanReportDS GetLinePlanReport(string region, int seasonid, int level, int type, bool showpo, DateTime cutedate, string suppliers)
        {
            // Copies the arguments into the fields DataSource reads, then reads it. If the dataset
            // was already built, the earlier dataset comes back unchanged.
            _region = region;
            _seasonid = seasonid;
            _level = level;
            _type = type;
            _showpo = showpo;
            _cutedate = cutedate;
            _suppliers = suppliers;
            return DataSource;
        }

        /// <summary>
        /// Only region, season, style and type are set. The nonzero styleID makes DataSource build
        /// the color report, provided nothing was built before.
        /// </summary>
        public LinePlanReportDS GetLinePlanColor(string region, int seasonid, int styleID, int type)
        {
            _region = region;
            _seasonid = seasonid;
            _styleID = styleID;
            _type = type;
            return DataSource;
        }

        /// <summary>
        /// Counts report lines. A style with fewer than four color rows reserves four lines;
        /// otherwise it takes one line per color plus one. For example, styles with 2 and 6 color
        /// rows give 4 + 7 = 11.
        /// </summary>
        public int RecordCount(string region, int seasonid, int level, int type)
        {
            _region = region;
            _seasonid = seasonid;
            _level = level;
            _type = type;

            int rowCount = 0; //count horizontal line
            // DataSource is read on every pass, but after the first read it only returns the
            // stored dataset.
            for (int i = 0; i < DataSource.StyleDetail.Count; i++)
            {
                
                if(DataSource.StyleDetail[i].GetLinePlanColorRows().Length < 4) rowCount += 4;
                else rowCount += DataSource.StyleDetail[i].GetLinePlanColorRows().Length + 1;
            }

            return rowCount;
        }

        public LinePlanReportDS.LinePlanColorRow[] GetLinePlanColor()
        {
                // The empty filter selects every LinePlanColor row, sorted by Index ascending.
                return (LinePlanReportDS.LinePlanColorRow[])DataSource.LinePlanColor.Select(string.Empty, "Index ASC");       
        }

        public LinePlanReportDS.LinePlanColorRow[] GetLinePlanColor(int styleID)
        {
            // Keeps only the rows of the given style, sorted by Index.
            return (LinePlanReportDS.LinePlanColorRow[])DataSource.LinePlanColor.Select("StyleID=" + styleID.ToString(), "Index ASC");
        }

        public TalmetraBuyerRegn[] GetLinePlanColorRegions()
        {
            LinePlanReportDS.LinePlanColorRow[] colors = GetLinePlanColor();

            return GetLinePlanRegions(colors);
        }

        /// <summary>
        /// Looks up a region entity for each color row's Region code and keeps the first occurrence
        /// of each, in row order. Duplicates are judged by List.Contains, which uses the entity's
        /// Equals. A null array gives null and an empty one gives an empty array.
        /// </summary>
        private TalmetraBuyerRegn[] GetLinePlanRegions(LinePlanReportDS.LinePlanColorRow[] colors)
        {
            if (colors == null) return null;
            List<TalmetraBuyerRegn> lst = new List<TalmetraBuyerRegn>();

            for (int i = 0; i < colors.Length; i++)
            {
                string regnCode = colors[i].Region;
                TalmetraBuyerRegn regn = EntityBase<BuyerRegnRef, BuyerRegnDB, BuyerRegnHome>.Home.GetBuyerRegn(regnCode);

                if (!lst.Contains(regn))
                {
                    lst.Add(regn);
                }
            }

            TalmetraBuyerRegn[] result = new TalmetraBuyerRegn[lst.Count];
            lst.CopyTo(result, 0);

            return result;
        }

        public TalmetraBuyerRegn[] GetLinePlanColorRegions(int styleID)
        {
            LinePlanReportDS.LinePlanColorRow[] colors = GetLinePlanColor(styleID);

            return GetLinePlanRegions(colors);
        }

        /// <summary>
        /// Returns the color code followed by a space and the first description whose LangID
        /// matches. With no match, only the code and its trailing space are returned.
        /// </summary>
        public string GetColorDescription(LinePlanReportDS.ColorDetailRow colorDetailRow, int langID)
        {
            string description = colorDetailRow.ColorCode + " ";

            LinePlanReportDS.ColorDescRow[] colorDescRows = colorDetailRow.GetColorDescRows();
            if (colorDescRows != null)
            {
                for (int i = 0; i < colorDescRows.Length; i++)
                {
                    if (colorDescRows[i].LangID == langID)
                    {
                        description += colorDescRows[i].Description;
                        break;
                    }
                }
            }

            return description;
        }

        /// <summary>
        /// Finds the color row with the earliest FromDate and looks up the module and phase text of
        /// its phase in dt. Ties keep the first such row.
        /// </summary>
        public void GetModulePhase(LinePlanReportDS.LinePlanColorRow[] colors, LinePlanReportDS.StylePhaseDataTable dt, ref string module, ref string phase)
        {
            string phaseID = string.Empty;

            DateTime fromDate = DateTime.MaxValue;
            int row = -1;
            for (int i = 0; i < colors.Length; i++)
            {
                // Updates only when the stored date is later than this row's date. Starting from
                // DateTime.MaxValue, the first row with any earlier date is taken.
                if (DateTime.Compare(fromDate, colors[i].FromDate) == 1)
                {
                    fromDate = colors[i].FromDate;
                    row = i;
                }
            }

            // With no colors, phaseID stays empty and the filter below matches only rows whose
            // PhaseID is empty.
            if (row != -1) phaseID = colors[row].PhaseID;

            // The phase ID is placed inside quotes in the Select filter. If several rows match,
            // the first row supplies both outputs; with no match both outputs become empty
            // strings.
            LinePlanReportDS.StylePhaseRow[] phases = (LinePlanReportDS.StylePhaseRow[])dt.Select("PhaseID='" + phaseID + "'");
            if (phases.Length > 0)
            {
                module = phases[0].ModuleDesc;
                phase = phases[0].PhaseDesc;
            }
            else
            {
                module = string.Empty;
                phase = string.Empty;
            }
        }

        /// <summary>
        /// Uses cost type 2, so Cost2 is read.
        /// </summary>
        public void GetFobs(LinePlanReportDS.StyleFOBRow[] allFobs, decimal price, string marketgroup, ref string cost, ref string gp)
        {
            GetFobs(allFobs, price, marketgroup, 2, ref cost, ref gp);
        }
        /// <summary>
        /// Builds cost and gross-profit text for one market group. Type 1 reads Cost1 and any other
        /// value reads Cost2. Both outputs are reset to empty first, so they stay empty when no row
        /// matches.
        /// </summary>
        public void GetFobs(LinePlanReportDS.StyleFOBRow[] allFobs, decimal price, string marketgroup, int type, ref string cost, ref string gp)
        {
            LinePlanReportDS.StyleFOBRow[] fobs = GetColorFob(allFobs, marketgroup, type);
            cost = string.Empty;
            gp = string.Empty;
            if (fobs != null && fobs.Length > 0)
            {
                // With several distinct rows, each cost is written as amount(SUPPLIER-Color),
                // separated by single spaces. The matching GP values are separated by six spaces.
                if (fobs.Length != 1)
                {
                for(int i=0; i<fobs.Length; i++)
                {
                    // The first entry is written without a leading separator. A supplier code that
                    // is blank after trimming drops both the code and its hyphen, leaving
                    // amount(Color).
                    if (string.IsNullOrEmpty(cost))
                        if (type.Equals(1))
                            cost = string.Format("{0:#,0.00}", fobs[i].Cost1) + "(" + (fobs[i].SupplierCode.Trim().Length ==0 ? string.Empty : fobs[i].SupplierCode.Trim() + "-") + fobs[i].Color + ")";
                        else cost = string.Format("{0:#,0.00}", fobs[i].Cost2) + "(" + (fobs[i].SupplierCode.Trim().Length == 0 ? string.Empty : fobs[i].SupplierCode.Trim() + "-") + fobs[i].Color + ")";
                    else if (type.Equals(1))
                            cost = cost + " " + string.Format("{0:#,0.00}", fobs[i].Cost1) + "(" + (fobs[i].SupplierCode.Trim().Length == 0 ? string.Empty : fobs[i].SupplierCode.Trim() + "-") + fobs[i].Color + ")";
                    else cost = cost + " " + string.Format("{0:#,0.00}", fobs[i].Cost2) + "(" + (fobs[i].SupplierCode.Trim().Length == 0 ? string.Empty : fobs[i].SupplierCode.Trim() + "-") + fobs[i].Color + ")";

                    // GP is only computed for a nonzero price, which avoids dividing by zero. For
                    // example, price 20 and cost 15 give (20 - 15) / 20 = 0.25, shown as "25%".
                    if (price != 0)
                    {
                        if (string.IsNullOrEmpty(gp))
                            if (type.Equals(1)) gp = string.Format("{0:#%}", (price - fobs[i].Cost1) / price);
                            else gp = string.Format("{0:#%}", (price - fobs[i].Cost2) / price);
                        else if (type.Equals(1)) gp = gp + "      " + string.Format("{0:#%}", (price - fobs[i].Cost1) / price);
                            else gp = gp + "      " + string.Format("{0:#%}", (price - fobs[i].Cost2) / price);
                    }
                }
                }
                else
                {                
                    // A single row is shown as the bare amount with two decimals and group
                    // separators, with no supplier or color suffix.
                    if (type.Equals(1)) cost = string.Format("{0:#,0.00}", fobs[0].Cost1);
                    else cost = string.Format("{0:#,0.00}", fobs[0].Cost2);
                    if (price != 0)
                        if (type.Equals(1)) gp = string.Format("{0:#%}", (price - fobs[0].Cost1) / price);
                        else gp = string.Format("{0:#%}", (price - fobs[0].Cost2) / price);
                }
                
            }

        }

        /// <summary>
        /// Keeps the rows whose MarketGroup equals the given one by exact string comparison. It
        /// drops later rows that repeat a supplier code with the same cost for the chosen type, and
        /// keeps the original order.
        /// </summary>
        private LinePlanReportDS.StyleFOBRow[] GetColorFob(LinePlanReportDS.StyleFOBRow[] allfobs, string marketgroup, int type)
        {
            List<LinePlanReportDS.StyleFOBRow> lst = new List<LinePlanReportDS.StyleFOBRow>();
            for (int i = 0; i < allfobs.Length; i++)
            {
                if (marketgroup == allfobs[i].MarketGroup)
                {
                    LinePlanReportDS.StyleFOBRow x = allfobs[i];
                    if (!isExist(x,lst,type))
                    {
                        lst.Add(x);
                    }
                }
            }

            LinePlanReportDS.StyleFOBRow[] result = new LinePlanReportDS.StyleFOBRow[lst.Count];
            lst.CopyTo(result, 0);
            return result;
        }

        /// <summary>
        /// Reports whether a row with the same SupplierCode and the same Cost1 (type 1) or Cost2
        /// (any other type) is already in the list.
        /// </summary>
        private bool isExist(LinePlanReportDS.StyleFOBRow x, List<LinePlanReportDS.StyleFOBRow> item ,int type)
        {
            if (type.Equals(1))
            {
                for (int i = 0; i < item.Count; i++)
                {
                    if (item[i].SupplierCode == x.SupplierCode && item[i].Cost1 == x.Cost1) return true;
                }
            }
            else
            {
                for (int i = 0; i < item.Count; i++)
                {
                    if (item[i].SupplierCode == x.SupplierCode && item[i].Cost2 == x.Cost2) return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns the first style description with a matching LangID, or an empty string if there
        /// is none.
        /// </summary>
        public string GetStyleDescription(LinePlanReportDS.StyleDetailRow styleDetail, int langID)
        {
            string description = string.Empty;

            LinePlanReportDS.StyleDescRow[] styleDescRows = styleDetail.GetStyleDescRows();
            if (styleDescRows != null)
            {
                for (int i = 0; i < styleDescRows.Length; i++)
                {
                    if (styleDescRows[i].LangID == langID)
                    {
                        description = styleDescRows[i].Description;
                        break;
                    }
                }
            }

            return description;
        }


        /// <summary>
        /// Returns "first - last" from the first and last size rows, in the order GetSizeDetailRows
        /// returns them. Each side uses the size description, or the size code if that is empty. A
        /// single size appears on both sides. The langID argument is replaced by 3 before use, so
        /// descriptions are always looked up for language 3.
        /// </summary>
        public string GetSizeRang(LinePlanReportDS.StyleDetailRow styleDetail, int langID)
        {
            string region = string.Empty;
            langID = 3;
            LinePlanReportDS.SizeDetailRow[] sizeDetailRows = styleDetail.GetSizeDetailRows();
            if (sizeDetailRows != null)
            {
                if (sizeDetailRows.Length != 0)
                {
                    string size1Code = sizeDetailRows[0].SizeCode;
                    string size2Code = sizeDetailRows[sizeDetailRows.Length - 1].SizeCode;

                    string size1 = GetSizeDesc(sizeDetailRows[0], langID);
                    if (string.IsNullOrEmpty(size1)) size1 = size1Code;
                    string size2 = GetSizeDesc(sizeDetailRows[sizeDetailRows.Length - 1], langID);
                    if (string.IsNullOrEmpty(size2)) size2 = size2Code;
                    region = size1 + " - " + size2;
                }
            }

            return region;
        }

        /// <summary>
        /// Returns the first size description with a matching LangID, or an empty string, which
        /// makes GetSizeRang fall back to the size code.
        /// </summary>
        private string GetSizeDesc(LinePlanReportDS.SizeDetailRow sizeDetailRow, int langID)
        {
            string description = string.Empty;

            LinePlanReportDS.SizeDescRow[] sizeDescRows = sizeDetailRow.GetSizeDescRows();
            if (sizeDescRows != null)
            {
                for (int i = 0; i < sizeDescRows.Length; i++)
                {
                    if (sizeDescRows[i].LangID == langID)
                    {
                        description = sizeDescRows[i].Description;
                        break;
                    }
                }
            }

            return description;
        }

        /// <summary>
        /// Always returns an empty string; the row argument is not read.
        /// </summary>
        public string GetRegionPhaseDesc(LinePlanReportDS.StylePhaseRow stylePhaseTimeRow)
        {
            return string.Empty;
        }

        /// <summary>
        /// Writes year/month/day without zero padding, so month 3 and day 5 end in "/3/5".
        /// </summary>
        public string GetDateFormat(DateTime d)
        {
            return d.Year.ToString() + "/" + d.Month.ToString() + "/" + d.Day.ToString();
        }

        /// <summary>
        /// Selects the color rows for one style and phase from DataSource, ordered by Index and
        /// then ColorCode. Both values are placed in quotes in the filter, and the phase string
        /// goes in as given.
        /// </summary>
        public LinePlanReportDS.ColorDetailRow[] GetColorDetailList(int styleID, string phase)
        {
            LinePlanReportDS.ColorDetailDataTable colorDetailDataTable = this.DataSource.ColorDetail;

            LinePlanReportDS.ColorDetailRow[] colorDetailRows = (LinePlanReportDS.ColorDetailRow[])colorDetailDataTable.Select("StyleID='" + styleID.ToString() + "' and PhaseID = '" + phase + "'", "Index, ColorCode");
            return colorDetailRows;
        }

        /// <summary>
        /// Saves with line plan type 1.
        /// </summary>
        public void SaveColorDetail(DataTable dt, int styleID, int seasonID)
        {
            SaveColorDetail(dt, styleID, seasonID, 1);
        }

        /// <summary>
        /// Stores the table through SaveCacheTable and passes the returned id to the database save,
        /// so the table must be stored first. The two cache groups are cleared afterwards so that
        /// later report builds read fresh data. This controller's own dataset is not cleared.
        /// </summary>
        public void SaveColorDetail(DataTable dt, int styleID, int seasonID, int lpType)
        {
            int id = SystemFunction.SaveCacheTable(dt);
            EntityBase<LinePlanRef, LinePlanDB, LinePlanHome>.DB.SaveLinePlanColorDetail(seasonID, styleID, id, lpType);
            CacheData.RemoveAllCache("LINEPLANREPORT");
            CacheData.RemoveAllCache("LINEPLANCOLOR");
        }

        /// <summary>
        /// Joins the style's suppliers as CODE(Name) with " / " between them. A style with no
        /// supplier rows gives an empty string.
        /// </summary>
        public string getSupplier(LinePlanReportDS.StyleDetailRow style)
        {
            string rValue = string.Empty;
            LinePlanReportDS.StyleSupplierRow[] srs = style.GetStyleSupplierRows();
            if (srs != null)
            {
                for (int j = 0; j < srs.Length; j++)
                {
                    if(!string.IsNullOrEmpty(rValue)) rValue += " / ";
                    rValue += srs[j].SupplierCode + "(" + srs[j].SupplierName + ")";
                }
            }
            return rValue;
        }

        /// <summary>
        /// Static and independent of the controller's fields. It returns whatever
        /// LinePlanCheckStylLimit returns, so the "0/0" starting value is always overwritten.
        /// </summary>
        public static string CheckStyleLimit(string lcRegn, int lnSeans, int lnType, string lcPhas, int lnStyl, int lnQuty)
        {
            string rValue = "0/0";

            rValue = EntityBase<LinePlanRef, LinePlanDB, LinePlanHome>.Home.LinePlanCheckStylLimit(lcRegn, lnSeans, lnType, lcPhas, lnStyl, lnQuty);
            return rValue;
        }
        #endregion

    }
}
