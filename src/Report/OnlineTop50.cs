/*
 * Builds the data set for an online top-50 sales report. FillData runs FillTop50Data twice, once
 * for the main region and period and once for the compare pair. The main run writes the plain
 * columns and the compare run writes the C-prefixed columns of rows matched by key. When
 * StyletoStyle or WithSurvey is set, the rows go to StyleDetail instead: survey votes are added,
 * MergeByProductLevel groups them by Level, and CalTotal, CalcTotalRow and UpdateTotalRow rebuild
 * every summary table from the grouped rows. The option fields must be set through the properties
 * before FillData, and CacheKeyExt folds them all into the cache key.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;

using Microsoft.ApplicationBlocks.UIProcess;
using Ixdenex.Common;
using Ixdenex.Entity;

namespace Ixdenex.Report
{ 
    /// <summary>
    /// Members used here but not declared in this class, such as Region, FromDate, ToDate,
    /// SearchItem, Market, BrandList, GetBrands, GetBrandBit, GetDataSet and DBClient, come from
    /// the OnlineReport2 base or its surroundings. Every option field below is read during
    /// FillData, so a caller sets the properties first and then lets the base call FillData.
    /// </summary>
    public class OnlineTop50 : OnlineReport2
    {
        //
        // Naming: OnlineTop50.-->Caption
        //
        #region OnlineTop50

        // additional parms for OnlineTop50.

        private string _sortIndexField;
        private OnlineTop50ShowType _top50ShowType;
        /// <summary>
        /// When false, the compare pass of FillTop50Data and GetByStyleSurvey returns at once, no C
        /// columns are accumulated in the merge and total helpers, and UpdateTotalRow computes no
        /// compare portions.
        /// </summary>
        private bool _compare = false;
        /// <summary>
        /// It may stay null while Compare is false. When Compare is true, FillTop50Data and
        /// GetByStyleSurvey read its Id, so it has to be set before FillData. CacheKeyExt writes an
        /// empty segment for null.
        /// </summary>
        private TalmetraRegion _compareRegion = null;
        private DateTime _compareFrDate;
        /// <summary>
        /// End of the compare period, handled the same way as the start date for the query and the
        /// cache key.
        /// </summary>
        private DateTime _compareToDate;
        /// <summary>
        /// When set, FillData drops every style that has no activity in either period before
        /// merging. It also forces style-level detail rows from the server, as WithSurvey does.
        /// </summary>
        private bool _styletostyl = false;
        private ProductLevel _level = ProductLevel.ByStyle;
        /// <summary>
        /// Starts as an Empty item, so IsEmpty is true and no sub-level filter is sent until a
        /// caller assigns one.
        /// </summary>
        private Top50SubItem _filter = Top50SubItem.Empty;
        /// <summary>
        /// Filled from the last result set of the main run. It is the divisor for SalesSGPortion in
        /// MergeByProductLevel and for AmountSGPortion in UpdateTotalRow. At 1 or below (merge) or
        /// at zero (UpdateTotalRow) those portions become 0.
        /// </summary>
        private decimal _sgsalestotal = 0;
        /// <summary>
        /// Compare-run counterpart of the style group total. It is set only when the compare pass
        /// reads its last result set, and it is the divisor for the CSalesSGPortion and
        /// CAmountSGPortion values.
        /// </summary>
        private decimal _csgsalestotal = 0;
        /// <summary>
        /// Turns on the survey fetch in GetByStyleSurvey, forces style-level detail rows, and lets
        /// the merge and total helpers add score and vote columns.
        /// </summary>
        private bool _withSurvey = false;
        /// <summary>
        /// Gates only the local accumulation of the WWS columns in the merge and total helpers.
        /// FillTop50Data copies the WWS ordinals from the reader whatever this flag is.
        /// </summary>
        private bool _withWWSData = false;
        private bool _withPOInfo = false;

        //
        // object Id and cache
        //

        private static string _onlinetop50classid = "ONLINETOP50";

        // end
        #endregion

        //
        // Naming: OnlineTop50.-->Method Name
        //
        #region OnlineTop50

        public class Top50SubItem
        {
            /// <summary>
            /// Text of the sub-level item. Equals, ToString and the SQL filter string all use it as
            /// given.
            /// </summary>
            private string _subItem;

            /// <summary>
            /// Level the item belongs to. FillTop50Data and SetFilter map it to a parent-level
            /// filter, and it may be null, as in Empty.
            /// </summary>
            private ProductLevel _subItemLevel;

            /// <summary>
            /// Stores both values without checks, so a null level or an empty text is accepted and
            /// later read by IsEmpty as meaning no filter.
            /// </summary>
            public Top50SubItem(string subItem,ProductLevel level)
            {
                this._subItem = subItem;
                this._subItemLevel = level;
            }

            /// <summary>
            /// Returns a new instance on each read, so code must compare it with Equals or IsEmpty
            /// and not by reference.
            /// </summary>
            public static Top50SubItem Empty
            {
                get
                {
                    return new Top50SubItem(String.Empty, null);
                }
            }

            /// <summary>
            /// The argument must not be null, because its SubItem is read first. An item with empty
            /// or null text is empty at the first test and needs no further check. For example,
            /// Empty has text "" and returns true without touching its Level.
            /// </summary>
            public static bool IsEmpty(Top50SubItem obj)
            {
                if (String.IsNullOrEmpty(obj.SubItem) || obj.Level.Equals(null) || obj.Equals(Empty))
                    return true;
                else
                    return false;
            }

            /// <summary>
            /// Read-only text set by the constructor. SetFilter and FillTop50Data place it directly
            /// into filter values.
            /// </summary>
            public string SubItem
            {
                get
                {
                    return this._subItem;
                }
            }

            /// <summary>
            /// Read-only level set by the constructor. It decides which column or server filter
            /// name the text is applied to.
            /// </summary>
            public ProductLevel Level
            {
                get
                {
                    return this._subItemLevel;
                }
            }

            /// <summary>
            /// Value equality: two items match when their texts are equal and their levels are
            /// equal by ProductLevel.Equals. The `is` test already returns false for a null
            /// argument or any other type.
            /// </summary>
            public  override bool Equals(object obj)
            {
                bool result = false;

                if (!(obj is Top50SubItem))
                    return false;

                if (obj == null)
                {
                    return false;
                }
                else
                {
                    Top50SubItem objText = (Top50SubItem)obj;
                    // Compares the text with string Equals, which is case-sensitive, so "Abc" and
                    // "abc" are different items.
                    if (this._subItem.Equals(objText.SubItem) && Level.Equals(objText.Level))
                    {
                        result = true;
                    }
                    
                    return result;
                }
            }

            /// <summary>
            /// Returns only the text, without the level. CacheKeyExt appends this to the cache key,
            /// and for Empty it adds an empty segment.
            /// </summary>
            public  override string ToString()
            {
                return this._subItem;
            }
        }

        /// <summary>
        /// Only the sort field needs setting here. The other option fields get their values from
        /// their initializers.
        /// </summary>
        public OnlineTop50()
        {
            _sortIndexField = "";
        }


        /// <summary>
        /// Gives the base an empty typed OnlineTop50DS, which holds the same tables that FillData
        /// fills.
        /// </summary>
        protected override DataSet CreateReportDataSet()
        {
            DataSet ds = new OnlineTop50DS();

            return ds;
        }


        /// <summary>
        /// The main pass always runs. The compare pass only runs when Compare is set. The survey
        /// and merge steps only change the result when StyletoStyle or WithSurvey is set.
        /// </summary>
        protected override DataSet FillData()
        {
            // Both FillTop50Data calls write into this one instance. The compare pass finds the
            // main pass's rows by key and adds its C columns to them.
            OnlineTop50DS top50DS = new OnlineTop50DS();

            // Main pass: orginal is true, so new rows are created and the plain columns are
            // filled. It also sets _sgsalestotal from the last result set.
            FillTop50Data(this.Region, this.FromDate, this.ToDate, this.SearchItem, this.Market, this.Top50ShowType, true, this.Compare, ref top50DS);

            // Compare pass with the compare region and dates. FillTop50Data returns at once when
            // Compare is false, so the compare fields may then hold anything except as used by
            // CacheKeyExt.
            FillTop50Data(this._compareRegion, this._compareFrDate, this._compareToDate, this.SearchItem, this.Market, this.Top50ShowType, false, this.Compare, ref top50DS);

            // The typed tables are references into top50DS, so the filtering, merging and clearing
            // below change the data set that is returned.
            OnlineTop50DS.StyleDataTable styledt = top50DS.Style;
            OnlineTop50DS.StyleDetailDataTable styledetaildt = top50DS.StyleDetail;
            OnlineTop50DS.TotalDataTable totalt = top50DS.Total;
            OnlineTop50DS.DesignDataTable designt = top50DS.Design;
            OnlineTop50DS.StyleTypeDataTable styletypet = top50DS.StyleType;
            OnlineTop50DS.GenderDataTable gendert = top50DS.Gender;
            OnlineTop50DS.TopBottomDataTable topbtt = top50DS.TopBottom;
            OnlineTop50DS.GarmentDataTable gmntt = top50DS.Garment;

            // This returns null when WithSurvey is off. Both survey sets are fetched before the
            // branch below, and their scores and vote counts go onto the style rows.
            DataSet byStyleSurveyOrg = GetByStyleSurvey(this.Region, this.FromDate, this.ToDate, this.SearchItem,true, this.Compare);

            // For the compare pair this also returns null when Compare is false, so ApplySurvey
            // then does nothing for the C columns.
            DataSet byStyleSurveyCompare = GetByStyleSurvey(this.CompareRegion, this.CompareFrDate, this.CompareToDate, this.SearchItem, false, this.Compare);

            // This must come after both FillTop50Data passes, because ApplySurvey only adds to
            // StyleDetail rows that already exist. Those rows only exist when StyletoStyle or
            // WithSurvey sent the rows into StyleDetail.
            ApplySurvey(byStyleSurveyOrg, true, styledetaildt);
            ApplySurvey(byStyleSurveyCompare, false, styledetaildt);

            // In the plain path the Style and summary tables from the server are returned as they
            // are. This branch replaces them with locally computed ones.
            if (this.StyletoStyle || this.WithSurvey)
            {
                // Runs before the merge so that styles with no activity in one of the periods
                // never reach the grouped Style rows or the totals.
                if (this.StyletoStyle)
                    FilterStyletoStyle(ref styledetaildt);

                // The Style table is still empty here, because the detail path of FillTop50Data
                // writes only StyleDetail. The merge therefore builds every Style row from
                // scratch.
                MergeByProductLevel(ref styledt, ref styledetaildt);

                // The summary rows the server returned are dropped, so that the rebuilt totals
                // cover exactly the filtered and merged Style rows and no server row is counted
                // twice.
                totalt.Clear();
                designt.Clear();
                styletypet.Clear();
                gendert.Clear();
                topbtt.Clear();
                gmntt.Clear();

                // Rebuilds all six summary tables from the Style rows in table order, and adds one
                // sum row to each table at the end.
                CalTotal(ref totalt, ref designt, ref styletypet, ref gendert, ref topbtt, ref gmntt, ref styledt);
            }

            // The caller receives the same instance that both passes and the optional rebuild
            // worked on.
            return top50DS;
        }

        /// <summary>
        /// Runs Aspx_online_byStyl and reads up to eight result sets in a fixed order: style rows,
        /// then Total, Design, StyleType, Gender, TopBottom and Garment rows, then the style group
        /// sales total. When orginal is true, rows are created and plain columns are set. When it
        /// is false, rows are found by key and C columns are set, with a new row only for keys
        /// missing from the main pass.
        /// </summary>
        private void FillTop50Data(TalmetraRegion region, DateTime fromdate, DateTime todate, TalmetraSearchItem searchItem, TalmetraMarket market,
            OnlineTop50ShowType showType, bool orginal, bool compare, ref OnlineTop50DS top50DS)
        {
            // Only the compare pass can return early here. A main pass (orginal true) always
            // queries, whatever Compare is.
            if (!orginal && !compare)
                return;

            OnlineTop50DS.StyleDataTable styledt = top50DS.Style;
            OnlineTop50DS.StyleDetailDataTable styledetaildt = top50DS.StyleDetail;
            OnlineTop50DS.TotalDataTable totalt = top50DS.Total;
            OnlineTop50DS.DesignDataTable designt = top50DS.Design;
            OnlineTop50DS.StyleTypeDataTable styletypet = top50DS.StyleType;
            OnlineTop50DS.GenderDataTable gendert = top50DS.Gender;
            OnlineTop50DS.TopBottomDataTable topbtt = top50DS.TopBottom;
            OnlineTop50DS.GarmentDataTable gmntt = top50DS.Garment;

            // The stored procedure receives "Y" to ask for purchase-order data, and an empty
            // string otherwise.
            string poInfo = this._withPOInfo ? "Y" : "";
            // The search item's own SQL form is passed as @pcStylg. Its format is set by
            // TalmetraSearchItem.
            string stylg = searchItem.ToSqlString();
            string detail = string.Empty;

            // Maps Level to the server's detail name: ByBrand gives "bybrand", ByCategory gives
            // "bycate", and ByStyle or any other level gives "bystyl".
            if (this._level.Equals(ProductLevel.ByBrand))
                detail = "bybrand";
            else if (this._level.Equals(ProductLevel.ByCategory))
                detail = "bycate";
            else if (this._level.Equals(ProductLevel.ByStyle))
                detail = "bystyl";
            else
                detail = "bystyl";

            // The detail path needs one row per style so that FilterStyletoStyle, the survey match
            // and MergeByProductLevel can work per style. The grouping by Level is then done
            // locally instead of by the server.
            if (this.StyletoStyle || this.WithSurvey)
                detail = "bystyl";

            // GetBrandBit's result is converted to int for the @pnBandBit parameter, so it must be
            // convertible by Convert.ToInt32.
            int brandBit = Convert.ToInt32(GetBrandBit());
            string subFilter = string.Empty;
            string subFilterStr = string.Empty;

            // A filter at ByCategory level is sent as "bybrand" and one at ByStyle level as
            // "bycate", each with the item text. For example, an item ("X", ByCategory) sends
            // @pcfilter "bybrand" and @pcfilterstr "X". Any other level leaves both strings empty.
            if (!Top50SubItem.IsEmpty(this.SubLevelFilter))
            {
                if (this.SubLevelFilter.Level.Equals(ProductLevel.ByCategory))
                {
                    subFilter = "bybrand";
                    subFilterStr = this.SubLevelFilter.SubItem;
                }
                else if (this.SubLevelFilter.Level.Equals(ProductLevel.ByStyle))
                {
                    subFilter = "bycate";
                    subFilterStr = this.SubLevelFilter.SubItem;
                }
            }

            // The values below are assigned by array position, so the order of this list and of
            // the assignments has to match.
            SqlParameter[] parms = new SqlParameter[] 
				{  
					new SqlParameter("@pcRegn"       , SqlDbType.Char, 5),
					new SqlParameter("@pdFromDate"   , SqlDbType.SmallDateTime),
					new SqlParameter("@pdToDate"     , SqlDbType.SmallDateTime),
					new SqlParameter("@pcMarket"     , SqlDbType.Char, 2),
					new SqlParameter("@pnType"       , SqlDbType.SmallInt),
					new SqlParameter("@pcStylg"      , SqlDbType.VarChar),
					new SqlParameter("@pcPOInfo"     , SqlDbType.Char),
					new SqlParameter("@pcdetail"     , SqlDbType.VarChar),
					new SqlParameter("@pnBandBit"    , SqlDbType.Int),
					new SqlParameter("@pcfilter"     , SqlDbType.VarChar),
					new SqlParameter("@pcfilterstr"  , SqlDbType.VarChar)
				};

            // The region must not be null here. For the compare pass this is CompareRegion, which
            // is why it has to be set whenever Compare is true.
            parms[0].Value = region.Id;
            parms[1].Value = fromdate;
            parms[2].Value = todate;
            parms[3].Value = market.Id;
            // The enum is sent as its underlying number into a SmallInt parameter, so its values
            // must fit that range.
            parms[4].Value = (int)showType;
            parms[5].Value = stylg;
            parms[6].Value = poInfo;
            parms[7].Value = detail;
            parms[8].Value = brandBit;
            parms[9].Value = subFilter;
            parms[10].Value = subFilterStr;

            // The reader stays open until dbReader.Close at the end of this method, after every
            // result set has been read.
            DBReader dbReader = DBClient.GetDBReader("Aspx_online_byStyl", parms);
            SqlDataReader reader = dbReader.DataReader;

            // Indexes carry on from rows already in the table. If the main pass added 30 styles, a
            // style found only in the compare period gets Index 31, then 32, and so on.
            // CalcTotalRow later uses Index to decide Top20 and Top50 membership.
            int seq = (this.StyletoStyle || this.WithSurvey ? styledetaildt.Count : styledt.Count) + 1;

            //
            // style rows
            //
            while (reader.Read())
            {
                // Ordinal 4 is the style key. It is the lookup key for FindByStyle and
                // FindByProduct, and the Style or Product column of new rows.
                string style = reader.GetString(4);

                // The flags choose StyleDetail as the target table. This is the same test that
                // forced detail to "bystyl" above, so the result rows are per style.
                if (this.StyletoStyle || this.WithSurvey)
                {
                    OnlineTop50DS.StyleDetailRow detailRow = null;

                    // Only the compare pass looks for an existing row. The main pass creates a row
                    // for every reader row it gets.
                    if (!orginal)
                        detailRow = styledetaildt.FindByStyle(style);

                    // Descriptive columns are set only when the row is created. The compare pass
                    // does not overwrite descriptions of styles that the main pass already loaded.
                    if (detailRow == null)
                    {
                        detailRow = styledetaildt.NewStyleDetailRow();
                        detailRow.BeginEdit();

                        // Index follows the reader's row order. This is the order the stored
                        // procedure returns, and the rank buckets in CalcTotalRow depend on it.
                        detailRow.Index = seq;
                        detailRow.Style = style;
                        detailRow.StyleCode = reader.GetString(1);
                        detailRow.BrandBit = reader.GetInt32(2);
                        detailRow.Brand = reader.GetString(3);
                        detailRow.StyleDesc = reader.GetString(5);
                        detailRow.Category = reader.GetString(6);
                        detailRow.StyleType = reader.GetString(23);
                        detailRow.DesignBy = reader.GetString(24);
                        detailRow.GenderID = reader.GetString(34);
                        detailRow.GenderDesc = reader.GetString(35);
                        detailRow.TopBottomID = reader.GetString(36);
                        detailRow.TopBottomDesc = reader.GetString(37);
                        detailRow.GarmentID = reader.GetString(38);
                        detailRow.GarmentDesc = reader.GetString(39);
                        detailRow.ReceiveDate = reader.GetDateTime(40);

                        // The row is added before its measures are set. Later assignments change
                        // the row in place inside the table.
                        styledetaildt.AddStyleDetailRow(detailRow);
                        detailRow.BeginEdit();

                        // Only incremented for newly created rows, so matched compare rows keep
                        // the Index the main pass gave them.
                        seq++;
                    }

                    // The same ordinals feed both branches. The main pass writes the plain columns
                    // and the compare pass writes the matching C columns.
                    if (orginal)
                    {
                        detailRow.Qty = reader.GetInt32(7);
                        detailRow.Amount = reader.GetDecimal(8);
                        detailRow.Cost = reader.GetDecimal(10);
                        detailRow.GP = reader.GetDecimal(11);
                        detailRow.AmountET = reader.GetDecimal(14);
                        detailRow.Onhand = reader.GetInt32(15);
                        detailRow.Transit = reader.GetInt32(16);
                        detailRow.Last7DaysSalesQty = reader.GetInt32(19);
                        detailRow.POUnCompleteQty = reader.GetInt32(32);
                        detailRow.POCompleteQty = reader.GetInt32(33);
                        // These percentages come from the server. For the detail path,
                        // MergeByProductLevel computes its own values on the grouped Style rows.
                        detailRow.SalesPortion = reader.GetDecimal(13);
                        detailRow.GPPercent = reader.GetDecimal(12);
                        detailRow.QtyPercent = reader.GetDecimal(20);
                        detailRow.OnhandPercent = reader.GetDecimal(21);
                        // Ordinal 41 is the server's style group portion. The merge path instead
                        // divides by _sgsalestotal.
                        detailRow.SalesSGPortion = reader.GetDecimal(41);
                        detailRow.WWSQty = reader.GetInt32(25);
                        detailRow.WWSAmount = reader.GetDecimal(26);
                        detailRow.WWSAmountET = reader.GetDecimal(29);
                        detailRow.WWSGP = reader.GetDecimal(28);
                    }
                    else
                    {
                        // Compare values are written into the same row object, so one style has
                        // both periods side by side for the filter and merge steps.
                        detailRow.BeginEdit();
                        detailRow.CQty = reader.GetInt32(7);
                        detailRow.CAmount = reader.GetDecimal(8);
                        detailRow.CCost = reader.GetDecimal(10);
                        detailRow.CGP = reader.GetDecimal(11);
                        detailRow.CAmountET = reader.GetDecimal(14);
                        detailRow.COnhand = reader.GetInt32(15);
                        detailRow.CTransit = reader.GetInt32(16);
                        detailRow.CLast7DaysSalesQty = reader.GetInt32(19);
                        detailRow.CPOUnCompleteQty = reader.GetInt32(32);
                        detailRow.CPOCompleteQty = reader.GetInt32(33);
                        detailRow.CSalesPortion = reader.GetDecimal(13);
                        detailRow.CGPPercent = reader.GetDecimal(12);
                        detailRow.CQtyPercent = reader.GetDecimal(20);
                        detailRow.COnhandPercent = reader.GetDecimal(21);
                        detailRow.CSalesSGPortion = reader.GetDecimal(41);
                        detailRow.CWWSQty = reader.GetInt32(25);
                        detailRow.CWWSAmount = reader.GetDecimal(26);
                        detailRow.CWWSAmountET = reader.GetDecimal(29);
                        detailRow.CWWSGP = reader.GetDecimal(28);
                    }

                    // Ends the edit begun above, so the assignments are committed to the row.
                    detailRow.EndEdit();
                }
                else
                {
                    // Plain path: rows go straight into the Style table, and the summary rows from
                    // the later result sets are kept as the final output.
                    OnlineTop50DS.StyleRow styleRow = null;

                    // Matches by Product, which holds the style key read from ordinal 4.
                    if (!orginal)
                        styleRow = styledt.FindByProduct(style);

                    if (styleRow == null)
                    {
                        styleRow = styledt.NewStyleRow();
                        styleRow.BeginEdit();

                        styleRow.Index = seq;
                        styleRow.Product = style;
                        styleRow.StyleCode = reader.GetString(1);
                        styleRow.BrandBit = reader.GetInt32(2);
                        styleRow.Brand = reader.GetString(3);
                        styleRow.StyleDesc = reader.GetString(5);
                        styleRow.Category = reader.GetString(6);
                        styleRow.StyleType = reader.GetString(23);
                        styleRow.DesignBy = reader.GetString(24);
                        styleRow.GenderID = reader.GetString(34);
                        styleRow.GenderDesc = reader.GetString(35);
                        styleRow.TopBottomID = reader.GetString(36);
                        styleRow.TopBottomDesc = reader.GetString(37);
                        styleRow.GarmentID = reader.GetString(38);
                        styleRow.GarmentDesc = reader.GetString(39);
                        styleRow.ReceiveDate = reader.GetDateTime(40);
                        // Set only when the row is created, so a style present in both periods
                        // adds one to ItemCount, not two.
                        styleRow.ItemCount += 1;

                        styledt.AddStyleRow(styleRow);
                        styleRow.BeginEdit();

                        seq++;
                    }

                    // The main pass fills the plain columns, including Cost into CostTotal, and
                    // the server's percentage columns.
                    if (orginal)
                    {
                        styleRow.Qty = reader.GetInt32(7);
                        styleRow.Amount = reader.GetDecimal(8);
                        styleRow.CostTotal = reader.GetDecimal(10);
                        styleRow.GP = reader.GetDecimal(11);
                        styleRow.AmountET = reader.GetDecimal(14);
                        styleRow.Onhand = reader.GetInt32(15);
                        styleRow.Transit = reader.GetInt32(16);
                        styleRow.Last7DaysSalesQty = reader.GetInt32(19);
                        styleRow.POUnCompleteQty = reader.GetInt32(32);
                        styleRow.POCompleteQty = reader.GetInt32(33);
                        styleRow.SalesPortion = reader.GetDecimal(13);
                        styleRow.GPPercent = reader.GetDecimal(12);
                        styleRow.QtyPercent = reader.GetDecimal(20);
                        styleRow.OnhandPercent = reader.GetDecimal(21);
                        styleRow.SalesSGPortion = reader.GetDecimal(41);
                        styleRow.WWSQty = reader.GetInt32(25);
                        styleRow.WWSAmount = reader.GetDecimal(26);
                        styleRow.WWSAmountET = reader.GetDecimal(29);
                        styleRow.WWSGP = reader.GetDecimal(28);
                    }
                    else
                    {
                        // The compare pass sets only C columns. Description and Index stay as the
                        // main pass set them.
                        styleRow.BeginEdit();
                        styleRow.CQty = reader.GetInt32(7);
                        styleRow.CAmount = reader.GetDecimal(8);
                        styleRow.CCostTotal = reader.GetDecimal(10);
                        styleRow.CGP = reader.GetDecimal(11);
                        styleRow.CAmountET = reader.GetDecimal(14);
                        styleRow.COnhand = reader.GetInt32(15);
                        styleRow.CTransit = reader.GetInt32(16);
                        styleRow.CLast7DaysSalesQty = reader.GetInt32(19);
                        styleRow.CPOUnCompleteQty = reader.GetInt32(32);
                        styleRow.CPOCompleteQty = reader.GetInt32(33);
                        styleRow.CSalesPortion = reader.GetDecimal(13);
                        styleRow.CGPPercent = reader.GetDecimal(12);
                        styleRow.CQtyPercent = reader.GetDecimal(20);
                        styleRow.COnhandPercent = reader.GetDecimal(21);
                        styleRow.CSalesSGPortion = reader.GetDecimal(41);
                        styleRow.CWWSQty = reader.GetInt32(25);
                        styleRow.CWWSAmount = reader.GetDecimal(26);
                        styleRow.CWWSAmountET = reader.GetDecimal(29);
                        styleRow.CWWSGP = reader.GetDecimal(28);
                    }

                    // Ends the edit on the Style row after whichever branch ran.
                    styleRow.EndEdit();
                }
            }

            //
            // total rows
            //
            if (reader.NextResult())
            {
                // The total rows share the layout used by the other summary sets: ordinal 0 is the
                // key, 1 the description, and 2 to 19 the measures.
                while (reader.Read())
                {
                    // Rank is the key of a total row, and the compare pass finds its matching row
                    // with it.
                    string rank = reader.GetString(0);
                    OnlineTop50DS.TotalRow totalRow = null;

                    if (!orginal)
                        totalRow = totalt.FindByRank(rank);

                    if (totalRow == null)
                    {
                        totalRow = totalt.NewTotalRow();
                        totalRow.BeginEdit();
                        // Rank and description are written only when the row is created. The
                        // compare pass keeps the main pass's text.
                        totalRow.Rank = rank;
                        totalRow.Description = reader.GetString(1);
                        totalt.AddTotalRow(totalRow);
                        totalRow.BeginEdit();
                    }

                    // Measures are read at ordinals 2 to 11 and 13 to 19. Ordinal 12 is not read
                    // in any of the summary sets.
                    if (orginal)
                    {
                        totalRow.Qty = reader.GetInt32(2);
                        totalRow.QtyPortion = reader.GetDecimal(3);
                        totalRow.Amount = reader.GetDecimal(4);
                        totalRow.AmountPortion = reader.GetDecimal(5);
                        totalRow.AmountET = reader.GetDecimal(6);
                        totalRow.GP = reader.GetDecimal(7);
                        totalRow.GPPortion = reader.GetDecimal(8);
                        totalRow.Onhand = reader.GetInt32(9);
                        totalRow.Transit = reader.GetInt32(10);
                        totalRow.Last7DaysSalesQty = reader.GetInt32(11);
                        totalRow.WWSAmount = reader.GetDecimal(14);
                        totalRow.WWSAmountET = reader.GetDecimal(16);
                        totalRow.WWSQty = reader.GetInt32(13);
                        totalRow.WWSGP = reader.GetDecimal(15);
                        totalRow.POUnCompleteQty = reader.GetInt32(17);
                        totalRow.POCompleteQty = reader.GetInt32(18);
                        totalRow.AmountSGPortion = reader.GetDecimal(19);
                    }
                    else
                    {
                        // Compare values go into the C columns of the same total row. Ranks not
                        // seen in the main pass get new rows that have only C values.
                        totalRow.CQty = reader.GetInt32(2);
                        totalRow.CQtyPortion = reader.GetDecimal(3);
                        totalRow.CAmount = reader.GetDecimal(4);
                        totalRow.CAmountPortion = reader.GetDecimal(5);
                        totalRow.CAmountET = reader.GetDecimal(6);
                        totalRow.CGP = reader.GetDecimal(7);
                        totalRow.CGPPortion = reader.GetDecimal(8);
                        totalRow.COnhand = reader.GetInt32(9);
                        totalRow.CTransit = reader.GetInt32(10);
                        totalRow.CLast7DaysSalesQty = reader.GetInt32(11);
                        totalRow.CWWSAmount = reader.GetDecimal(14);
                        totalRow.CWWSAmountET = reader.GetDecimal(16);
                        totalRow.CWWSQty = reader.GetInt32(13);
                        totalRow.CWWSGP = reader.GetDecimal(15);
                        totalRow.CPOUnCompleteQty = reader.GetInt32(17);
                        totalRow.CPOCompleteQty = reader.GetInt32(18);
                        totalRow.CAmountSGPortion = reader.GetDecimal(19);
                    }

                    // Commits the total row edit.
                    totalRow.EndEdit();
                }
            }

            //
            // design rows
            //
            if (reader.NextResult())
            {
                // The design result set follows the totals. It is keyed on the design code at
                // ordinal 0.
                while (reader.Read())
                {
                    string design = reader.GetString(0);
                    OnlineTop50DS.DesignRow designRow = null;

                    // Only the compare pass matches an existing design row, by its design code.
                    if (!orginal)
                        designRow = designt.FindByDesign(design);

                    if (designRow == null)
                    {
                        designRow = designt.NewDesignRow();
                        designRow.BeginEdit();
                        designRow.Design = design;
                        designRow.Description = reader.GetString(1);
                        designt.AddDesignRow(designRow);
                        designRow.BeginEdit();
                    }

                    // Same ordinal mapping as the total rows, with the measures in the plain
                    // columns.
                    if (orginal)
                    {
                        designRow.Qty = reader.GetInt32(2);
                        designRow.QtyPortion = reader.GetDecimal(3);
                        designRow.Amount = reader.GetDecimal(4);
                        designRow.AmountPortion = reader.GetDecimal(5);
                        designRow.AmountET = reader.GetDecimal(6);
                        designRow.GP = reader.GetDecimal(7);
                        designRow.GPPortion = reader.GetDecimal(8);
                        designRow.Onhand = reader.GetInt32(9);
                        designRow.Transit = reader.GetInt32(10);
                        designRow.Last7DaysSalesQty = reader.GetInt32(11);
                        designRow.WWSAmount = reader.GetDecimal(14);
                        designRow.WWSAmountET = reader.GetDecimal(16);
                        designRow.WWSQty = reader.GetInt32(13);
                        designRow.WWSGP = reader.GetDecimal(15);
                        designRow.POUnCompleteQty = reader.GetInt32(17);
                        designRow.POCompleteQty = reader.GetInt32(18);
                        designRow.AmountSGPortion = reader.GetDecimal(19);
                    }
                    else
                    {
                        designRow.CQty = reader.GetInt32(2);
                        designRow.CQtyPortion = reader.GetDecimal(3);
                        designRow.CAmount = reader.GetDecimal(4);
                        designRow.CAmountPortion = reader.GetDecimal(5);
                        designRow.CAmountET = reader.GetDecimal(6);
                        designRow.CGP = reader.GetDecimal(7);
                        designRow.CGPPortion = reader.GetDecimal(8);
                        designRow.COnhand = reader.GetInt32(9);
                        designRow.CTransit = reader.GetInt32(10);
                        designRow.CLast7DaysSalesQty = reader.GetInt32(11);
                        designRow.CWWSAmount = reader.GetDecimal(14);
                        designRow.CWWSAmountET = reader.GetDecimal(16);
                        designRow.CWWSQty = reader.GetInt32(13);
                        designRow.CWWSGP = reader.GetDecimal(15);
                        designRow.CPOUnCompleteQty = reader.GetInt32(17);
                        designRow.CPOCompleteQty = reader.GetInt32(18);
                        designRow.CAmountSGPortion = reader.GetDecimal(19);
                    }

                    // Commits the design row edit.
                    designRow.EndEdit();
                }
            }

            //
            // style type rows
            //
            if (reader.NextResult())
            {
                // The style type result set is read next. If NextResult returns false, this set
                // and all later ones are skipped.
                while (reader.Read())
                {
                    string styleType = reader.GetString(0);
                    OnlineTop50DS.StyleTypeRow styleTypeRow = null;

                    // Matches on the style type code at ordinal 0 during the compare pass.
                    if (!orginal)
                        styleTypeRow = styletypet.FindByStyleType(styleType);

                    if (styleTypeRow == null)
                    {
                        styleTypeRow = styletypet.NewStyleTypeRow();
                        styleTypeRow.BeginEdit();
                        styleTypeRow.StyleType = styleType;
                        styleTypeRow.Description = reader.GetString(1);
                        styletypet.AddStyleTypeRow(styleTypeRow);
                        styleTypeRow.BeginEdit();
                    }

                    if (orginal)
                    {
                        styleTypeRow.Qty = reader.GetInt32(2);
                        styleTypeRow.QtyPortion = reader.GetDecimal(3);
                        styleTypeRow.Amount = reader.GetDecimal(4);
                        styleTypeRow.AmountPortion = reader.GetDecimal(5);
                        styleTypeRow.AmountET = reader.GetDecimal(6);
                        styleTypeRow.GP = reader.GetDecimal(7);
                        styleTypeRow.GPPortion = reader.GetDecimal(8);
                        styleTypeRow.Onhand = reader.GetInt32(9);
                        styleTypeRow.Transit = reader.GetInt32(10);
                        styleTypeRow.Last7DaysSalesQty = reader.GetInt32(11);
                        styleTypeRow.WWSAmount = reader.GetDecimal(14);
                        styleTypeRow.WWSAmountET = reader.GetDecimal(16);
                        styleTypeRow.WWSQty = reader.GetInt32(13);
                        styleTypeRow.WWSGP = reader.GetDecimal(15);
                        styleTypeRow.POUnCompleteQty = reader.GetInt32(17);
                        styleTypeRow.POCompleteQty = reader.GetInt32(18);
                        styleTypeRow.AmountSGPortion = reader.GetDecimal(19);
                    }
                    else
                    {
                        styleTypeRow.CQty = reader.GetInt32(2);
                        styleTypeRow.CQtyPortion = reader.GetDecimal(3);
                        styleTypeRow.CAmount = reader.GetDecimal(4);
                        styleTypeRow.CAmountPortion = reader.GetDecimal(5);
                        styleTypeRow.CAmountET = reader.GetDecimal(6);
                        styleTypeRow.CGP = reader.GetDecimal(7);
                        styleTypeRow.CGPPortion = reader.GetDecimal(8);
                        styleTypeRow.COnhand = reader.GetInt32(9);
                        styleTypeRow.CTransit = reader.GetInt32(10);
                        styleTypeRow.CLast7DaysSalesQty = reader.GetInt32(11);
                        styleTypeRow.CWWSAmount = reader.GetDecimal(14);
                        styleTypeRow.CWWSAmountET = reader.GetDecimal(16);
                        styleTypeRow.CWWSQty = reader.GetInt32(13);
                        styleTypeRow.CWWSGP = reader.GetDecimal(15);
                        styleTypeRow.CPOUnCompleteQty = reader.GetInt32(17);
                        styleTypeRow.CPOCompleteQty = reader.GetInt32(18);
                        styleTypeRow.CAmountSGPortion = reader.GetDecimal(19);
                    }

                    // Commits the style type row edit.
                    styleTypeRow.EndEdit();
                }
            }

            //
            // gender rows
            //
            if (reader.NextResult())
            {
                // The gender result set uses the same layout, keyed on the gender code.
                while (reader.Read())
                {
                    string gender = reader.GetString(0);
                    OnlineTop50DS.GenderRow genderRow = null;

                    // Only the compare pass looks up an existing gender row.
                    if (!orginal)
                        genderRow = gendert.FindByGender(gender);

                    if (genderRow == null)
                    {
                        genderRow = gendert.NewGenderRow();
                        genderRow.BeginEdit();
                        genderRow.Gender = gender;
                        genderRow.Description = reader.GetString(1);
                        gendert.AddGenderRow(genderRow);
                        genderRow.BeginEdit();
                    }

                    if (orginal)
                    {
                        genderRow.Qty = reader.GetInt32(2);
                        genderRow.QtyPortion = reader.GetDecimal(3);
                        genderRow.Amount = reader.GetDecimal(4);
                        genderRow.AmountPortion = reader.GetDecimal(5);
                        genderRow.AmountET = reader.GetDecimal(6);
                        genderRow.GP = reader.GetDecimal(7);
                        genderRow.GPPortion = reader.GetDecimal(8);
                        genderRow.Onhand = reader.GetInt32(9);
                        genderRow.Transit = reader.GetInt32(10);
                        genderRow.Last7DaysSalesQty = reader.GetInt32(11);
                        genderRow.WWSAmount = reader.GetDecimal(14);
                        genderRow.WWSAmountET = reader.GetDecimal(16);
                        genderRow.WWSQty = reader.GetInt32(13);
                        genderRow.WWSGP = reader.GetDecimal(15);
                        genderRow.POUnCompleteQty = reader.GetInt32(17);
                        genderRow.POCompleteQty = reader.GetInt32(18);
                        genderRow.AmountSGPortion = reader.GetDecimal(19);
                    }
                    else
                    {
                        genderRow.CQty = reader.GetInt32(2);
                        genderRow.CQtyPortion = reader.GetDecimal(3);
                        genderRow.CAmount = reader.GetDecimal(4);
                        genderRow.CAmountPortion = reader.GetDecimal(5);
                        genderRow.CAmountET = reader.GetDecimal(6);
                        genderRow.CGP = reader.GetDecimal(7);
                        genderRow.CGPPortion = reader.GetDecimal(8);
                        genderRow.COnhand = reader.GetInt32(9);
                        genderRow.CTransit = reader.GetInt32(10);
                        genderRow.CLast7DaysSalesQty = reader.GetInt32(11);
                        genderRow.CWWSAmount = reader.GetDecimal(14);
                        genderRow.CWWSAmountET = reader.GetDecimal(16);
                        genderRow.CWWSQty = reader.GetInt32(13);
                        genderRow.CWWSGP = reader.GetDecimal(15);
                        genderRow.CPOUnCompleteQty = reader.GetInt32(17);
                        genderRow.CPOCompleteQty = reader.GetInt32(18);
                        genderRow.CAmountSGPortion = reader.GetDecimal(19);
                    }

                    // Commits the gender row edit.
                    genderRow.EndEdit();
                }
            }

            //
            // top/bottom rows
            //
            if (reader.NextResult())
            {
                // The top/bottom result set uses the same layout, keyed on its code at ordinal 0.
                while (reader.Read())
                {
                    string topBottom = reader.GetString(0);
                    OnlineTop50DS.TopBottomRow topBottomRow = null;

                    // Compare pass lookup by top/bottom code.
                    if (!orginal)
                        topBottomRow = topbtt.FindByTopBottom(topBottom);

                    if (topBottomRow == null)
                    {
                        topBottomRow = topbtt.NewTopBottomRow();
                        topBottomRow.BeginEdit();
                        topBottomRow.TopBottom = topBottom;
                        topBottomRow.Description = reader.GetString(1);
                        topbtt.AddTopBottomRow(topBottomRow);
                        topBottomRow.BeginEdit();
                    }

                    if (orginal)
                    {
                        topBottomRow.Qty = reader.GetInt32(2);
                        topBottomRow.QtyPortion = reader.GetDecimal(3);
                        topBottomRow.Amount = reader.GetDecimal(4);
                        topBottomRow.AmountPortion = reader.GetDecimal(5);
                        topBottomRow.AmountET = reader.GetDecimal(6);
                        topBottomRow.GP = reader.GetDecimal(7);
                        topBottomRow.GPPortion = reader.GetDecimal(8);
                        topBottomRow.Onhand = reader.GetInt32(9);
                        topBottomRow.Transit = reader.GetInt32(10);
                        topBottomRow.Last7DaysSalesQty = reader.GetInt32(11);
                        topBottomRow.WWSAmount = reader.GetDecimal(14);
                        topBottomRow.WWSAmountET = reader.GetDecimal(16);
                        topBottomRow.WWSQty = reader.GetInt32(13);
                        topBottomRow.WWSGP = reader.GetDecimal(15);
                        topBottomRow.POUnCompleteQty = reader.GetInt32(17);
                        topBottomRow.POCompleteQty = reader.GetInt32(18);
                        topBottomRow.AmountSGPortion = reader.GetDecimal(19);
                    }
                    else
                    {
                        topBottomRow.CQty = reader.GetInt32(2);
                        topBottomRow.CQtyPortion = reader.GetDecimal(3);
                        topBottomRow.CAmount = reader.GetDecimal(4);
                        topBottomRow.CAmountPortion = reader.GetDecimal(5);
                        topBottomRow.CAmountET = reader.GetDecimal(6);
                        topBottomRow.CGP = reader.GetDecimal(7);
                        topBottomRow.CGPPortion = reader.GetDecimal(8);
                        topBottomRow.COnhand = reader.GetInt32(9);
                        topBottomRow.CTransit = reader.GetInt32(10);
                        topBottomRow.CLast7DaysSalesQty = reader.GetInt32(11);
                        topBottomRow.CWWSAmount = reader.GetDecimal(14);
                        topBottomRow.CWWSAmountET = reader.GetDecimal(16);
                        topBottomRow.CWWSQty = reader.GetInt32(13);
                        topBottomRow.CWWSGP = reader.GetDecimal(15);
                        topBottomRow.CPOUnCompleteQty = reader.GetInt32(17);
                        topBottomRow.CPOCompleteQty = reader.GetInt32(18);
                        topBottomRow.CAmountSGPortion = reader.GetDecimal(19);
                    }

                    // Commits the top/bottom row edit.
                    topBottomRow.EndEdit();
                }
            }

            //
            // garment rows
            //
            if (reader.NextResult())
            {
                // The garment result set is the last summary set, keyed on the garment code.
                while (reader.Read())
                {
                    string garment = reader.GetString(0);
                    OnlineTop50DS.GarmentRow garmentRow = null;

                    // Compare pass lookup by garment code.
                    if (!orginal)
                        garmentRow = gmntt.FindByGarment(garment);

                    if (garmentRow == null)
                    {
                        garmentRow = gmntt.NewGarmentRow();
                        garmentRow.BeginEdit();
                        garmentRow.Garment = garment;
                        garmentRow.Description = reader.GetString(1);
                        gmntt.AddGarmentRow(garmentRow);
                        garmentRow.BeginEdit();
                    }

                    if (orginal)
                    {
                        garmentRow.Qty = reader.GetInt32(2);
                        garmentRow.QtyPortion = reader.GetDecimal(3);
                        garmentRow.Amount = reader.GetDecimal(4);
                        garmentRow.AmountPortion = reader.GetDecimal(5);
                        garmentRow.AmountET = reader.GetDecimal(6);
                        garmentRow.GP = reader.GetDecimal(7);
                        garmentRow.GPPortion = reader.GetDecimal(8);
                        garmentRow.Onhand = reader.GetInt32(9);
                        garmentRow.Transit = reader.GetInt32(10);
                        garmentRow.Last7DaysSalesQty = reader.GetInt32(11);
                        garmentRow.WWSAmount = reader.GetDecimal(14);
                        garmentRow.WWSAmountET = reader.GetDecimal(16);
                        garmentRow.WWSQty = reader.GetInt32(13);
                        garmentRow.WWSGP = reader.GetDecimal(15);
                        garmentRow.POUnCompleteQty = reader.GetInt32(17);
                        garmentRow.POCompleteQty = reader.GetInt32(18);
                        garmentRow.AmountSGPortion = reader.GetDecimal(19);
                    }
                    else
                    {
                        garmentRow.CQty = reader.GetInt32(2);
                        garmentRow.CQtyPortion = reader.GetDecimal(3);
                        garmentRow.CAmount = reader.GetDecimal(4);
                        garmentRow.CAmountPortion = reader.GetDecimal(5);
                        garmentRow.CAmountET = reader.GetDecimal(6);
                        garmentRow.CGP = reader.GetDecimal(7);
                        garmentRow.CGPPortion = reader.GetDecimal(8);
                        garmentRow.COnhand = reader.GetInt32(9);
                        garmentRow.CTransit = reader.GetInt32(10);
                        garmentRow.CLast7DaysSalesQty = reader.GetInt32(11);
                        garmentRow.CWWSAmount = reader.GetDecimal(14);
                        garmentRow.CWWSAmountET = reader.GetDecimal(16);
                        garmentRow.CWWSQty = reader.GetInt32(13);
                        garmentRow.CWWSGP = reader.GetDecimal(15);
                        garmentRow.CPOUnCompleteQty = reader.GetInt32(17);
                        garmentRow.CPOCompleteQty = reader.GetInt32(18);
                        garmentRow.CAmountSGPortion = reader.GetDecimal(19);
                    }

                    // Commits the garment row edit.
                    garmentRow.EndEdit();
                }
            }

            //
            // style group sales total
            //
            if (reader.NextResult())
            {
                // Each row overwrites the field, so if several rows come back, the last one's
                // value is kept.
                while (reader.Read())
                {
                    // The main pass feeds _sgsalestotal and the compare pass feeds _csgsalestotal.
                    // These are the divisors used later for the SG portions.
                    if (orginal)
                        this._sgsalestotal = reader.GetDecimal(0);
                    else
                        this._csgsalestotal = reader.GetDecimal(0);
                }
            }

            // Closes the reader wrapper once all result sets have been handled.
            dbReader.Close();
        }

        #endregion


        /// <summary>
        /// Returns the fixed "ONLINETOP50" id that the base uses to identify this report class.
        /// </summary>
        protected override string ClassId
        {
            get { return _onlinetop50classid; }
        }

        /// <summary>
        /// Builds the cache key from every option that changes the result, so reports with
        /// different options do not share a cache entry.
        /// </summary>
        protected override string CacheKeyExt
        {
            get
            {
                // The search item appears in the key in its SQL form, the same string that
                // FillTop50Data sends as @pcStylg.
                string searchitem = base.SearchItem.ToSqlString();

                // The segments are joined with "__". For example, with Compare false and no
                // compare region, the compare part reads "False____" followed by the two dates.
                // Dates use ToShortDateString, so time of day does not change the key, and bools
                // appear as "True" or "False".
                return base.CacheKeyExt + "__" +

                    searchitem + "__" +

                    this.GetBrands() + "__" +

                    ((int)this._top50ShowType).ToString() + "__" +

                    this._compare.ToString() + "__" +

                    (this._compareRegion != null ? this._compareRegion.Id : string.Empty) + "__" +

                    this._compareFrDate.ToShortDateString() + "__" +

                    this._compareToDate.ToShortDateString() + "__" +

                    this._styletostyl.ToString() + "__" + 

                    this._level.ToString() + "__" +

                    this.SubLevelFilter.ToString() + "__" +

                    this.WithWWSData.ToString() + "__" +

                    this.WithSurvey.ToString() + "__" +
                    this.WithPOInfo.ToString();
            }
        }

        /// <summary>
        /// Holds a sort column name for callers. FillData and its helpers do not read it, and it is
        /// not part of the cache key.
        /// </summary>
        public string SortIndexField
        {
            // Returns the stored sort field, an empty string unless a caller set it.
            get { return _sortIndexField; }
            set { _sortIndexField = value; }
        }

        public OnlineTop50ShowType Top50ShowType
        {
            get { return _top50ShowType; }
            set { _top50ShowType = value; }
        }

        /// <summary>
        /// Turns the compare pass on or off. When it is on, CompareRegion, CompareFrDate and
        /// CompareToDate must be set.
        /// </summary>
        public bool Compare
        {
            get { return _compare; }
            set { _compare = value; }
        }

        /// <summary>
        /// Region for the compare pass. Its Id is read whenever Compare is true.
        /// </summary>
        public TalmetraRegion CompareRegion
        {
            get { return _compareRegion; }
            set { _compareRegion = value; }
        }

        /// <summary>
        /// Compare period start. Read only by the compare pass and the compare survey fetch.
        /// </summary>
        public DateTime CompareFrDate
        {
            get { return _compareFrDate; }
            set { _compareFrDate = value; }
        }

        /// <summary>
        /// Compare period end, used together with CompareFrDate.
        /// </summary>
        public DateTime CompareToDate
        {
            get { return _compareToDate; }
            set { _compareToDate = value; }
        }

        /// <summary>
        /// Enables the both-periods filter and the local merge path.
        /// </summary>
        public bool StyletoStyle
        {
            get { return _styletostyl; }
            set { _styletostyl = value; }
        }

        /// <summary>
        /// Grouping level for both the server detail name and the local merge key.
        /// </summary>
        public ProductLevel Level
        {
            get { return _level; }
            set { _level = value; }
        }

        /// <summary>
        /// Sub-level filter. When it is not empty, it is sent to the server and also used by
        /// SetFilter.
        /// </summary>
        public Top50SubItem SubLevelFilter
        {
            get { return _filter; }
            set { _filter = value; }
        }

        /// <summary>
        /// Enables the survey fetch and the score and vote columns in the merge and totals.
        /// </summary>
        public bool WithSurvey
        {
            get { return _withSurvey; }
            set { _withSurvey = value; }
        }

        /// <summary>
        /// Gates whether WWS columns are added up locally.
        /// </summary>
        public bool WithWWSData
        {
            get { return _withWWSData; }
            set { _withWWSData = value; }
        }

        public bool WithPOInfo
        {
            get { return _withPOInfo; }
            set { _withPOInfo = value; }
        }


        #region private method

        /// <summary>
        /// This adds one period's survey scores and vote counts to the style rows. orginal selects
        /// whether the plain or the C columns are written.
        /// </summary>
        private void ApplySurvey(DataSet dsSurvey, bool orginal, OnlineTop50DS.StyleDetailDataTable styledetaildt)
        {
            // Null is returned by GetByStyleSurvey when WithSurvey is off, or for the compare
            // period when Compare is off.
            if (dsSurvey == null)
                return;

            // Only the first table of the survey set is read. Each of its rows must have Style,
            // Scores and VoteCount columns.
            foreach (DataRow sry in dsSurvey.Tables[0].Rows)
            {
                // Survey styles with no StyleDetail row, for example because the stored procedure
                // did not return them, are skipped.
                OnlineTop50DS.StyleDetailRow row = styledetaildt.FindByStyle(sry["Style"].ToString());
                if (row == null)
                    continue;

                if (orginal)
                {
                    // Values add up, so two survey rows for one style with scores 4.0 and 3.5
                    // leave Scores 7.5 higher. Scores are converted to float.
                    row.Scores = row.Scores + Convert.ToSingle(sry["Scores"]);
                    row.SurveyCount = row.SurveyCount + Convert.ToInt32(sry["VoteCount"]);
                }
                else
                {
                    row.CScores = row.CScores + Convert.ToSingle(sry["Scores"]);
                    row.CSurveyCount = row.CSurveyCount + Convert.ToInt32(sry["VoteCount"]);
                }
            }
        }

        /// <summary>
        /// Returns null unless WithSurvey is on and, for the compare period, Compare is on too.
        /// Otherwise it returns the vote data set for the region and dates.
        /// </summary>
        private DataSet GetByStyleSurvey(TalmetraRegion region,DateTime fromdate, DateTime todate, TalmetraSearchItem searchItem, 
            bool orginal, bool compare)
        {
            if (!this.WithSurvey)
                return null;

            if (!orginal && !compare)
                return null;
    
            // A style group search is sent as the group's text followed by "__G". Any other search
            // item sends an empty string.
            string stylg = searchItem.IsStyleGroup ? searchItem.StyleGroup.ToString() + "__G" : "";

            // The call text is built from the region and short-format dates, and is handed to
            // GetDataSet together with the procedure name and the parameter array.
            String query = "aspx_online_byStyleVote '" + region.Id + "','" 
                    + fromdate.ToShortDateString() + "','" + todate.ToShortDateString() + "','" + stylg;

            SqlParameter[] parms = new SqlParameter[] 
				{  
					new SqlParameter("@pcRegn"     , SqlDbType.Char, 5),
					new SqlParameter("@pdFrDate"   , SqlDbType.SmallDateTime) ,
					new SqlParameter("@pdToDate"   , SqlDbType.SmallDateTime) ,
					new SqlParameter("@pcstylg"   , SqlDbType.VarChar) 
				};

            // The parameters carry the same region, dates and group string as the text query
            // above.
            parms[0].Value = region.Id;
            parms[1].Value = fromdate;
            parms[2].Value = todate;
            parms[3].Value = stylg;

            // How the text, the name and the parameters are combined is decided by GetDataSet.
            DataSet ds = GetDataSet(query, "aspx_online_byStyleVote", parms);

            return ds;
        }


        /// <summary>
        /// Builds Style rows and all summary tables from a raw row table with tmx-prefixed columns.
        /// It uses the view filtered by SetFilter, and computes percentages against totals summed
        /// over the same filter. Summary sums are added as the last row of each table.
        /// </summary>
        private void FilterStyle(ref OnlineTop50DS.StyleDetailDataTable detail, DataTable dt,DataSet dsSurvey,bool orginal,
            ref OnlineTop50DS.StyleDataTable styledt, ref OnlineTop50DS.TotalDataTable totalt, 
            ref OnlineTop50DS.DesignDataTable designt, ref OnlineTop50DS.StyleTypeDataTable styletypet, 
            ref OnlineTop50DS.GenderDataTable gendert, ref OnlineTop50DS.TopBottomDataTable topbtt, 
            ref OnlineTop50DS.GarmentDataTable gmntt)
        {
            // DefaultView belongs to dt, so the RowFilter that SetFilter sets stays on dt's
            // default view after this method returns.
            DataView dv = dt.DefaultView;
            string filter = string.Empty;

            // The filter string comes back through ref, so the Compute calls below can sum the
            // same rows the view shows.
            SetFilter(ref dv, ref filter);

            object objSumAmount = null;
            object objSumQty = null;
            object objSumOnhand = null;
            decimal totalsalesamount = 0;
            int totalqty = 0;
            int totalonhand = 0;

            // With an empty filter, Compute sums every row of dt.
            objSumAmount = dt.Compute("sum(tmxSamt)", filter);
            objSumQty = dt.Compute("sum(tmxQuty)", filter);
            objSumOnhand = dt.Compute("sum(tmxonhd)", filter);

            // Compute returns DBNull when no rows match. In that case the totals stay 0, and the
            // percentage branches below fall back to 0.
            if (!(objSumAmount is DBNull))
                totalsalesamount = Convert.ToDecimal(objSumAmount);
            if (!(objSumQty is DBNull))
                totalqty = Convert.ToInt32(objSumQty);
            if (!(objSumOnhand is DBNull))
                totalonhand = Convert.ToInt32(objSumOnhand);

            // The sum rows are created here but added to their tables only after UpdateTotalRow.
            // This keeps the portion loops from dividing a sum row by itself.
            OnlineTop50DS.TotalRow ttlsumr = totalt.NewTotalRow();
            OnlineTop50DS.DesignRow dsgnsumr = designt.NewDesignRow();
            OnlineTop50DS.StyleTypeRow stypesumr = styletypet.NewStyleTypeRow();
            OnlineTop50DS.GenderRow gendersumr = gendert.NewGenderRow();
            OnlineTop50DS.TopBottomRow topbtmsumr = topbtt.NewTopBottomRow();
            OnlineTop50DS.GarmentRow gmntsumr = gmntt.NewGarmentRow();

            // The keys "Total", "Tt" and "t" label each table's sum row, and these are the same
            // keys that CalTotal uses.
            ttlsumr.Rank = "Total";
            ttlsumr.Description = "Total";
            dsgnsumr.Design = "Tt";
            dsgnsumr.Description = "Total";
            stypesumr.StyleType = "t";
            stypesumr.Description = "Total";
            gendersumr.Gender = "t";
            gendersumr.Description = "Total";
            topbtmsumr.TopBottom = "t";
            topbtmsumr.Description = "Total";
            gmntsumr.Garment = "t";
            gmntsumr.Description = "Total";

            OnlineTop50DS.StyleDetailRow row = null;

            // Index starts at 1 and counts only kept rows, because the category "00" rows skip the
            // increment at the end of the loop.
            int seq = 1;

            for (int i = 0; i < dv.Count; i++)
            {
                DataRowView rowView = dv[i];

                DataRow dr = rowView.Row;

                // Rows whose category is "00" take no part in the Style rows or the totals,
                // although they are still counted in the Compute sums above.
                if (dr["tmxCate"].ToString() == "00")
                    continue;

                OnlineTop50DS.StyleRow sr = null;

                if (sr == null)
                {
                    // Descriptive columns are read by name from the tmx columns into a fresh Style
                    // row.
                    sr = styledt.NewStyleRow();

                    sr.Index = seq;
                    sr.Product = dr["tmxstyl"].ToString();
                    sr.StyleCode = dr["tmxstyd"].ToString();
                    sr.BrandBit = (int)dr["tmxbrnd"];
                    sr.Brand = dr["tmxbdid"].ToString();
                    sr.StyleDesc = dr["tmxSlds"].ToString();
                    sr.Category = dr["tmxCate"].ToString();
                    sr.StyleType = dr["tmgbsty"].ToString();
                    sr.DesignBy = dr["tmxdsgn"].ToString();
                    sr.GenderID = dr["tmgdid"].ToString();
                    sr.GenderDesc = dr["tmgddesc"].ToString();
                    sr.TopBottomID = dr["tmtbid"].ToString();
                    sr.TopBottomDesc = dr["tmtbdesc"].ToString();
                    sr.GarmentID = dr["tmgmid"].ToString();
                    sr.GarmentDesc = dr["tmgmdesc"].ToString();

                    styledt.AddStyleRow(sr);
                    // ItemCount is bumped after the row is in the table, so each kept source row
                    // counts once.
                    sr.ItemCount += 1;

                }
                if (orginal)
                {
                    sr.Qty = Convert.ToInt32(dr["tmxQuty"]);
                    sr.Amount = Convert.ToDecimal(dr["tmxSamt"]);
                    sr.CostTotal = Convert.ToDecimal(dr["tmxcost"]);
                    sr.GP = Convert.ToDecimal(dr["tmxGp"]);
                    sr.AmountET = Convert.ToDecimal(dr["tmxeamt"]);
                    sr.Onhand = Convert.ToInt32(dr["tmxonhd"]);
                    sr.Transit = Convert.ToInt32(dr["tmxintr"]);
                    sr.Last7DaysSalesQty = Convert.ToInt32(dr["tmxlsal"]);
                    sr.POUnCompleteQty = Convert.ToInt32(dr["tmuncmpqty"]);
                    sr.POCompleteQty = Convert.ToInt32(dr["tmcmpqty"]);

                    // A portion is given only when the total is above 1 and the amount is outside
                    // -1 to 1. For example, an amount of 250 against a total of 1000 gives 25.00,
                    // rounded to two places away from zero.
                    if (totalsalesamount > 1 && (sr.Amount < -1 || sr.Amount > 1))
                    {
                        sr.SalesPortion = Math.Round(sr.Amount * 100 / totalsalesamount, 2, MidpointRounding.AwayFromZero);
                    }
                    else
                    {
                        sr.SalesPortion = 0;
                    }

                    // GPPercent needs a positive AmountET. For example, GP 30 on AmountET 120
                    // gives 25.00, and zero or negative AmountET gives 0.
                    if (sr.AmountET > 0)
                    {
                        sr.GPPercent = Math.Round(sr.GP * 100 / sr.AmountET, 2, MidpointRounding.AwayFromZero);
                    }
                    else
                    {
                        sr.GPPercent = 0;
                    }

                    // For example, a quantity of 3 out of a filtered total of 8 gives 37.50.
                    if (totalqty > 0)
                    {
                        sr.QtyPercent = Math.Round(Convert.ToDecimal(sr.Qty) * 100 / Convert.ToDecimal(totalqty), 2, MidpointRounding.AwayFromZero);
                    }
                    else
                    {
                        sr.QtyPercent = 0;
                    }

                    // The on-hand share uses the filtered on-hand sum. When that sum is zero or
                    // negative, the share is 0.
                    if (totalonhand > 0)
                    {
                        sr.OnhandPercent = Convert.ToDecimal(Math.Round((Convert.ToDecimal(sr.Onhand) * 100) / (Convert.ToDecimal(totalonhand)), 2, MidpointRounding.AwayFromZero));

                    }
                    else
                    {
                        sr.OnhandPercent = 0;
                    }
                }
                else
                {
                    row.CQty = Convert.ToInt32(dr["tmxQuty"]);
                    row.CAmount = Convert.ToDecimal(dr["tmxSamt"]);
                    row.CCost = Convert.ToDecimal(dr["tmxcost"]);
                    row.CGP = Convert.ToDecimal(dr["tmxGp"]);
                    row.CAmountET = Convert.ToDecimal(dr["tmxeamt"]);
                    row.COnhand = Convert.ToInt32(dr["tmxonhd"]);
                    row.CTransit = Convert.ToInt32(dr["tmxintr"]);
                    row.CLast7DaysSalesQty = Convert.ToInt32(dr["tmxlsal"]);

                    if (WithWWSData)
                    {
                        row.CWWSQty = Convert.ToInt32(dr["tmwwsQuty"]);
                        row.CWWSAmount = Convert.ToDecimal(dr["tmwwsSamt"]);
                        row.CWWSAmountET = Convert.ToDecimal(dr["tmwwseamt"]);
                        row.CWWSGP = Convert.ToDecimal(dr["tmwwsGp"]);
                    }

                    if (totalsalesamount > 1 && (row.CAmount < -1 || row.CAmount > 1))
                    {
                        row.CSalesPortion = Math.Round(row.CAmount * 100 / totalsalesamount, 2, MidpointRounding.AwayFromZero);
                    }
                    else
                    {
                        row.CSalesPortion = 0;
                    }

                    if (row.CAmountET != 0)
                    {
                        row.CGPPercent = Math.Round(row.CGP * 100 / row.CAmountET, 2, MidpointRounding.AwayFromZero);
                    }
                    else
                    {
                        row.CGPPercent = 0;
                    }

                    if (totalqty > 0)
                    {
                        row.CQtyPercent = Math.Round(Convert.ToDecimal(row.CQty) * 100 / Convert.ToDecimal(totalqty), 2, MidpointRounding.AwayFromZero);
                    }
                    else
                    {
                        row.CQtyPercent = 0;
                    }

                    if (totalonhand > 0)
                    {
                        row.COnhandPercent = Convert.ToDecimal(Math.Round((Convert.ToDecimal(row.COnhand) * 100) / (Convert.ToDecimal(totalonhand)), 2, MidpointRounding.AwayFromZero));

                    }
                    else
                    {
                        row.COnhandPercent = 0;
                    }

                    //
                    // update survey rating
                    //
                    if (this.WithSurvey)
                    {
                        if (dsSurvey != null && dsSurvey.Tables[0].Rows.Count > 0)
                        {
                            DataRow[] sryDrs = dsSurvey.Tables[0].Select("[Style]='" + row.Style + "'");
                            if (sryDrs != null && sryDrs.Length > 0)
                            {
                                row.CScores = row.CScores + Convert.ToSingle(sryDrs[0]["Scores"]);
                                row.CSurveyCount = row.CSurveyCount + Convert.ToInt32(sryDrs[0]["VoteCount"]);

                            }
                        }
                    }

                    row.CPOUnCompleteQty = Convert.ToInt32(dr["tmuncmpqty"]);
                    row.CPOCompleteQty = Convert.ToInt32(dr["tmcmpqty"]);
                }

                // Adds this Style row to the per-key summary rows and to the running sum rows.
                // Index decides its Top20 and Top50 membership.
                CalcTotalRow(ref totalt, ref designt, ref styletypet, ref gendert, ref topbtt, ref gmntt, ttlsumr, ref dsgnsumr, stypesumr,
                    gendersumr, topbtmsumr, gmntsumr, sr);

                seq++;
            }

            // Portions are computed while the sum rows are still outside their tables. Afterwards
            // the sum rows get -1 as their portion marker.
            UpdateTotalRow(totalt, designt, styletypet, gendert, topbtt, gmntt, ttlsumr, dsgnsumr, stypesumr, gendersumr, topbtmsumr,
                gmntsumr);

            // The sum rows are added last, so they appear after the keyed rows in each table.
            totalt.AddTotalRow(ttlsumr);
            designt.AddDesignRow(dsgnsumr);
            styletypet.AddStyleTypeRow(stypesumr);
            gendert.AddGenderRow(gendersumr);
            topbtt.AddTopBottomRow(topbtmsumr);
            gmntt.AddGarmentRow(gmntsumr);

        }

        

        /// <summary>
        /// Removes every detail row whose five main-period measures are all zero, or whose five
        /// compare measures are all zero. Only styles active in both periods remain.
        /// </summary>
        private void FilterStyletoStyle(ref OnlineTop50DS.StyleDetailDataTable styledetaildt)
        {
            int i = 0;

            // Rows.Count is read on every pass because deleting a row still in the Added state
            // takes it out of the collection. That is why i advances only for kept rows.
            while (i < styledetaildt.Rows.Count)
            {
                OnlineTop50DS.StyleDetailRow dr = (OnlineTop50DS.StyleDetailRow)styledetaildt.Rows[i];

                // For example, a row with Qty 5 in the main period but zero in all five C measures
                // is deleted.
                if ((dr.Qty == 0 && dr.Amount == 0 && dr.GP == 0 && dr.AmountET == 0 && dr.Last7DaysSalesQty == 0)
                    || (dr.CQty == 0 && dr.CAmount == 0 && dr.CGP == 0 && dr.CAmountET == 0 && dr.CLast7DaysSalesQty == 0))
                {
                    styledetaildt.Rows[i].Delete();
                }
                else
                    i++;
            }
        }

        /// <summary>
        /// Groups the StyleDetail rows into Style rows keyed by GetProduct. It adds up the measures
        /// and recomputes each percentage against totals taken over all detail rows. Compare totals
        /// are only computed when Compare is set.
        /// </summary>
        private void MergeByProductLevel(ref OnlineTop50DS.StyleDataTable styledt, ref OnlineTop50DS.StyleDetailDataTable styledetaildt)
        {
            int i = 1;

            object objSumAmount = null;
            object objSumQty = null;
            object objSumOnhand = null;
            object objSumCAmount = null;
            object objSumCQty = null;
            object objSumCOnhand = null;

            decimal totalsalesamount = 0;
            int totalqty = 0;
            int totalonhand = 0;

            decimal totalcsalesamount = 0;
            int totalcqty = 0;
            int totalconhand = 0;

            // The denominators are summed once over every detail row before grouping, so every
            // group's share uses the same totals.
            objSumAmount = styledetaildt.Compute("sum(Amount)", "");
            objSumQty = styledetaildt.Compute("sum(Qty)", "");
            objSumOnhand = styledetaildt.Compute("sum(Onhand)", "");

            if (!(objSumAmount is DBNull))
                totalsalesamount = Convert.ToDecimal(objSumAmount);
            if (!(objSumQty is DBNull))
                totalqty = Convert.ToInt32(objSumQty);
            if (!(objSumOnhand is DBNull))
                totalonhand = Convert.ToInt32(objSumOnhand);

            if (this.Compare)
            {
                objSumCAmount = styledetaildt.Compute("sum(CAmount)", "");
                objSumCQty = styledetaildt.Compute("sum(CQty)", "");
                objSumCOnhand = styledetaildt.Compute("sum(COnhand)", "");

                if (!(objSumCAmount is DBNull))
                    totalcsalesamount = Convert.ToDecimal(objSumCAmount);
                if (!(objSumCQty is DBNull))
                    totalcqty = Convert.ToInt32(objSumCQty);
                if (!(objSumCOnhand is DBNull))
                    totalconhand = Convert.ToInt32(objSumCOnhand);
            }

            // Detail rows are visited in table order, which is the order the stored procedure
            // returned them in.
            for (int k = 0; k < styledetaildt.Rows.Count; k++)
            {
                OnlineTop50DS.StyleDetailRow styledetailRow = (OnlineTop50DS.StyleDetailRow)styledetaildt.Rows[k];

                string desc = string.Empty;

                // The product key and description depend on Level, for example the brand code and
                // its English description at ByBrand level.
                string productId = this.GetProduct(styledetailRow, ref desc);

                // Rows with the same product key are merged into one Style row.
                OnlineTop50DS.StyleRow styleRow = styledt.FindByProduct(productId);

                if (styleRow == null)
                {
                    styleRow = styledt.NewStyleRow();
                    styleRow.Index = i;
                    styleRow.Product = productId;
                    // A null description falls back to the product key itself.
                    styleRow.StyleDesc = desc == null ? productId : desc;

                    // Style attributes are copied only at style level. Brand and category groups
                    // leave them unset, because they mix many styles.
                    if (this._level.Equals(ProductLevel.ByStyle))
                    {
                        styleRow.StyleCode = styledetailRow.StyleCode;
                        styleRow.BrandBit = styledetailRow.BrandBit;
                        styleRow.Brand = styledetailRow.Brand;
                        styleRow.Category = styledetailRow.Category;
                        styleRow.DesignBy = styledetailRow.DesignBy;
                        styleRow.StyleType = styledetailRow.StyleType;

                        styleRow.GenderID = styledetailRow.GenderID;
                        styleRow.GenderDesc = styledetailRow.GenderDesc;
                        styleRow.TopBottomID = styledetailRow.TopBottomID;
                        styleRow.TopBottomDesc = styledetailRow.TopBottomDesc;
                        styleRow.GarmentID = styledetailRow.GarmentID;
                        styleRow.GarmentDesc = styledetailRow.GarmentDesc;

                        styleRow.ReceiveDate = styledetailRow.ReceiveDate;
                    }

                    styledt.AddStyleRow(styleRow);

                    // Index counts distinct groups in order of first appearance. The first brand
                    // met gets 1, the next new brand gets 2.
                    i++;
                }

                // ItemCount counts how many detail rows were merged into the group.
                styleRow.ItemCount += 1;

                styleRow.Qty += styledetailRow.Qty;
                styleRow.Amount += styledetailRow.Amount;
                styleRow.CostTotal += styledetailRow.Cost;
                styleRow.GP += styledetailRow.GP;
                styleRow.AmountET += styledetailRow.AmountET;
                styleRow.Onhand += styledetailRow.Onhand;
                styleRow.Transit += styledetailRow.Transit;
                styleRow.Last7DaysSalesQty += styledetailRow.Last7DaysSalesQty;
                styleRow.POUnCompleteQty += styledetailRow.POUnCompleteQty;
                styleRow.POCompleteQty += styledetailRow.POCompleteQty;

                // WWS columns are added only when WithWWSData is set. Otherwise they keep the
                // Style row's initial values.
                if (WithWWSData)
                {
                    styleRow.WWSQty += styledetailRow.WWSQty;
                    styleRow.WWSAmount += styledetailRow.WWSAmount;
                    styleRow.WWSAmountET += styledetailRow.WWSAmountET;
                    styleRow.WWSGP += styledetailRow.WWSGP;
                }

                // SurveyItems counts merged detail rows that had at least one vote, so SurveyCount
                // and SurveyItems can differ.
                if (this.WithSurvey)
                {
                    styleRow.ScoresTotal += styledetailRow.Scores;
                    styleRow.SurveyCount += styledetailRow.SurveyCount;
                    if (styledetailRow.SurveyCount != 0)
                        styleRow.SurveyItems += 1;
                }

                // Recomputed after each merged row, so the value left is the one for the full
                // group. For example, detail amounts 300 and 200 against a total of 2000 give
                // 15.00 and then 25.00.
                if (totalsalesamount > 1 && (styleRow.Amount < -1 || styleRow.Amount > 1))
                {
                    styleRow.SalesPortion = Math.Round(styleRow.Amount * 100 / (totalsalesamount), 2, MidpointRounding.AwayFromZero);
                }
                else
                {
                    styleRow.SalesPortion = 0;
                }

                // Uses the style group total from the server's last result set instead of the
                // locally summed total.
                if (this._sgsalestotal > 1 && (styleRow.Amount < -1 || styleRow.Amount > 1))
                {
                    styleRow.SalesSGPortion = Math.Round(styleRow.Amount * 100 / (this._sgsalestotal), 2, MidpointRounding.AwayFromZero);
                }
                else
                {
                    styleRow.SalesSGPortion = 0;
                }


                // Quantity share of the group against all detail rows, rounded to two places.
                if (totalqty > 0)
                {
                    styleRow.QtyPercent = Math.Round(Convert.ToDecimal(styleRow.Qty) * 100 / Convert.ToDecimal(totalqty), 2, MidpointRounding.AwayFromZero);
                }
                else
                {
                    styleRow.QtyPercent = 0;
                }

                if (totalonhand > 0)
                {
                    styleRow.OnhandPercent = Convert.ToDecimal(Math.Round((Convert.ToDecimal(styleRow.Onhand) * 100) / (Convert.ToDecimal(totalonhand)), 2, MidpointRounding.AwayFromZero));

                }
                else
                {
                    styleRow.OnhandPercent = 0;
                }

                // GP percent is recomputed from the summed GP and AmountET, not averaged from the
                // detail rows.
                if (styleRow.AmountET > 0)
                {
                    styleRow.GPPercent = Math.Round(styleRow.GP * 100 / styleRow.AmountET, 2, MidpointRounding.AwayFromZero);
                }
                else
                {
                    styleRow.GPPercent = 0;
                }

                // Compare columns are grouped the same way and use the compare totals and
                // _csgsalestotal.
                if (this.Compare)
                {
                    styleRow.CQty += styledetailRow.CQty;
                    styleRow.CAmount += styledetailRow.CAmount;
                    styleRow.CCostTotal += styledetailRow.CCost;
                    styleRow.CGP += styledetailRow.CGP;
                    styleRow.CAmountET += styledetailRow.CAmountET;
                    styleRow.COnhand += styledetailRow.COnhand;
                    styleRow.CTransit += styledetailRow.CTransit;
                    styleRow.CLast7DaysSalesQty += styledetailRow.CLast7DaysSalesQty;
                    styleRow.CPOUnCompleteQty += styledetailRow.CPOUnCompleteQty;
                    styleRow.CPOCompleteQty += styledetailRow.CPOCompleteQty;

                    if (WithWWSData)
                    {
                        styleRow.CWWSQty += styledetailRow.CWWSQty;
                        styleRow.CWWSAmount += styledetailRow.CWWSAmount;
                        styleRow.CWWSAmountET += styledetailRow.CWWSAmountET;
                        styleRow.CWWSGP += styledetailRow.CWWSGP;
                    }

                    if (this.WithSurvey)
                    {
                        styleRow.CScoresTotal += styledetailRow.CScores;
                        styleRow.CSurveyCount += styledetailRow.CSurveyCount;
                        if (styledetailRow.CSurveyCount != 0)
                            styleRow.CSurveyItems += 1;
                    }

                    // Same threshold rule as the main portion: the compare total must exceed 1 and
                    // the amount must lie outside -1 to 1.
                    if (totalcsalesamount > 1 && (styleRow.CAmount < -1 || styleRow.CAmount > 1))
                    {
                        styleRow.CSalesPortion = Math.Round(styleRow.CAmount * 100 / (totalcsalesamount), 2, MidpointRounding.AwayFromZero);
                    }
                    else
                    {
                        styleRow.CSalesPortion = 0;
                    }

                    if (this._csgsalestotal > 1 && (styleRow.CAmount < -1 || styleRow.CAmount > 1))
                    {
                        styleRow.CSalesSGPortion = Math.Round(styleRow.CAmount * 100 / (this._csgsalestotal), 2, MidpointRounding.AwayFromZero);
                    }
                    else
                    {
                        styleRow.CSalesSGPortion = 0;
                    }


                    // Compare quantity share against the summed compare quantity, 0 when that sum
                    // is not positive.
                    if (totalcqty > 0)
                    {
                        styleRow.CQtyPercent = Math.Round(Convert.ToDecimal(styleRow.CQty) * 100 / Convert.ToDecimal(totalcqty), 2, MidpointRounding.AwayFromZero);
                    }
                    else
                    {
                        styleRow.CQtyPercent = 0;
                    }

                    if (totalconhand > 0)
                    {
                        styleRow.COnhandPercent = Convert.ToDecimal(Math.Round((Convert.ToDecimal(styleRow.COnhand) * 100) / (Convert.ToDecimal(totalconhand)), 2, MidpointRounding.AwayFromZero));

                    }
                    else
                    {
                        styleRow.COnhandPercent = 0;
                    }

                    if (styleRow.CAmountET > 0)
                    {
                        styleRow.CGPPercent = Math.Round(styleRow.CGP * 100 / styleRow.CAmountET, 2, MidpointRounding.AwayFromZero);
                    }
                    else
                    {
                        styleRow.CGPPercent = 0;
                    }

                }
            }

        }

        /// <summary>
        /// Returns the grouping key for a detail row and sets desc through ref. ByBrand uses the
        /// brand code, ByCategory the category code, and every other level the style key with its
        /// description.
        /// </summary>
        private string GetProduct(OnlineTop50DS.StyleDetailRow row, ref string desc)
        {
            string productId = string.Empty;


            if (this._level.Equals(ProductLevel.ByBrand))
            {
                    productId = row.Brand;
                    // The brand description is looked up through the entity home and its English
                    // text is used.
                    desc = EntityBase<BrandRef, BrandDB, BrandHome>.Home.GetBrand(row.Brand).Description.English;
            }
            else if (this._level.Equals(ProductLevel.ByCategory))
            {
                    productId = row.Category;
                    // When no category is found, the category code itself becomes the description.
                    TalmetraCategory category = EntityBase<CategoryRef, CategoryDB, CategoryHome>.Home.GetCategory(row.Category);
                    if (category != null)
                    {
                        desc = category.Caedes;
                    }
                    else
                    {
                        desc = row.Category;
                    }
            }
            else if (this._level.Equals(ProductLevel.ByStyle))
            {
                    productId = row.Style;
                    desc = row.StyleDesc;
            }
            else
            {
                    productId = row.Style;
                    desc = row.StyleDesc;
            }

            return productId;
        }

        /// <summary>
        /// Creates one sum row per summary table, runs every Style row through CalcTotalRow in
        /// table order, computes the portions, and then adds the sum rows to their tables.
        /// </summary>
        private void CalTotal(ref OnlineTop50DS.TotalDataTable totalt, ref OnlineTop50DS.DesignDataTable designt, ref OnlineTop50DS.StyleTypeDataTable styletypet, 
            ref OnlineTop50DS.GenderDataTable gendert, ref OnlineTop50DS.TopBottomDataTable topbtt, ref OnlineTop50DS.GarmentDataTable gmntt, ref OnlineTop50DS.StyleDataTable Stylet)
        {
            OnlineTop50DS.TotalRow ttlsumr = totalt.NewTotalRow();
            OnlineTop50DS.DesignRow dsgnsumr = designt.NewDesignRow();
            OnlineTop50DS.StyleTypeRow stytypeSumR = styletypet.NewStyleTypeRow();
            OnlineTop50DS.GenderRow genderSumR = gendert.NewGenderRow();
            OnlineTop50DS.TopBottomRow topbtmSumR = topbtt.NewTopBottomRow();
            OnlineTop50DS.GarmentRow gmntSumR = gmntt.NewGarmentRow();

            // These keys match those used by FilterStyle, so both paths label their sum rows
            // alike.
            ttlsumr.Rank = "Total";
            ttlsumr.Description = "Total";
            dsgnsumr.Design = "Tt";
            dsgnsumr.Description = "Total";
            stytypeSumR.StyleType = "t";
            stytypeSumR.Description = "Total";
            genderSumR.Gender = "t";
            genderSumR.Description = "Total";
            topbtmSumR.TopBottom = "t";
            topbtmSumR.Description = "Total";
            gmntSumR.Garment = "t";
            gmntSumR.Description = "Total";

            // Table order matters, because Index from the merge decides which rows fall into the
            // Top20 and Top50 buckets.
            for (int i = 0; i < Stylet.Rows.Count; i++)
            {
                OnlineTop50DS.StyleRow dr = (OnlineTop50DS.StyleRow)(Stylet.Rows[i]);

                CalcTotalRow(ref totalt, ref designt, ref styletypet, ref gendert, ref topbtt, ref gmntt, ttlsumr, ref dsgnsumr, stytypeSumR,
                    genderSumR, topbtmSumR, gmntSumR, dr);
            }

            // Portions are computed before the sum rows join their tables, and the sum rows then
            // get -1.
            UpdateTotalRow(totalt, designt, styletypet, gendert, topbtt, gmntt, ttlsumr, dsgnsumr, stytypeSumR, genderSumR, topbtmSumR,
                gmntSumR);

            totalt.AddTotalRow(ttlsumr);
            designt.AddDesignRow(dsgnsumr);
            styletypet.AddStyleTypeRow(stytypeSumR);
            gendert.AddGenderRow(genderSumR);
            topbtt.AddTopBottomRow(topbtmSumR);
            gmntt.AddGarmentRow(gmntSumR);

        }

        /// <summary>
        /// Adds one Style row to every summary table. Only dsgnsumr is accumulated directly, and
        /// the other five sum rows copy its running values after each row, since all six sum the
        /// same Style rows.
        /// </summary>
        private void CalcTotalRow(ref OnlineTop50DS.TotalDataTable totalt, ref OnlineTop50DS.DesignDataTable designt, 
            ref OnlineTop50DS.StyleTypeDataTable styletypeDt,
            ref OnlineTop50DS.GenderDataTable gendert, ref OnlineTop50DS.TopBottomDataTable topbtt, 
            ref OnlineTop50DS.GarmentDataTable gmntt, OnlineTop50DS.TotalRow ttlsumr, ref OnlineTop50DS.DesignRow dsgnsumr, 
            OnlineTop50DS.StyleTypeRow stytypeSumR, OnlineTop50DS.GenderRow genderSumR, 
            OnlineTop50DS.TopBottomRow topbtmSumR, OnlineTop50DS.GarmentRow gmntSumR, OnlineTop50DS.StyleRow dr)
        {

            //
            // calc total
            //
            CalcDesignRow(ref designt, ref dsgnsumr, dr);
            // CalcDesignRow runs first because it updates dsgnsumr, which the copies below read.
            CalcStypeTypeRow(ref styletypeDt, dr);
            CalcTotalRow(ref totalt, dr);
            CalcGenderRow(ref gendert, dr);
            CalcTopBottomRow(ref topbtt, dr);
            CalcGarmentRow(ref gmntt, dr);

            //
            // total row
            //
            ttlsumr.Qty = dsgnsumr.Qty;
            // The copies overwrite rather than add, so after the last row ttlsumr holds the same
            // totals as dsgnsumr.
            ttlsumr.Amount = dsgnsumr.Amount;
            ttlsumr.AmountET = dsgnsumr.AmountET;
            ttlsumr.GP = dsgnsumr.GP;
            ttlsumr.Onhand = dsgnsumr.Onhand;
            ttlsumr.Transit = dsgnsumr.Transit;
            ttlsumr.Last7DaysSalesQty = dsgnsumr.Last7DaysSalesQty;
            ttlsumr.POUnCompleteQty = dsgnsumr.POUnCompleteQty;
            ttlsumr.POCompleteQty = dsgnsumr.POCompleteQty;

            // WWS totals are copied only when WithWWSData is set, matching how dsgnsumr was
            // accumulated.
            if (this.WithWWSData)
            {
                ttlsumr.WWSAmount = dsgnsumr.WWSAmount;
                ttlsumr.WWSAmountET = dsgnsumr.WWSAmountET;
                ttlsumr.WWSQty = dsgnsumr.WWSQty;
                ttlsumr.WWSGP = dsgnsumr.WWSGP;
            }

            // SurveyStyles counts styles with votes, as counted in CalcDesignRow.
            if (WithSurvey)
            {
                ttlsumr.ScoresTotal = dsgnsumr.ScoresTotal;
                ttlsumr.SurveyCount = dsgnsumr.SurveyCount;
                ttlsumr.SurveyStyles = dsgnsumr.SurveyStyles;
            }

            // Compare totals are copied only when Compare is set. Otherwise the C columns of the
            // sum rows keep their initial values.
            if (this.Compare)
            {
                ttlsumr.CQty = dsgnsumr.CQty;
                ttlsumr.CAmount = dsgnsumr.CAmount;
                ttlsumr.CAmountET = dsgnsumr.CAmountET;
                ttlsumr.CGP = dsgnsumr.CGP;
                ttlsumr.COnhand = dsgnsumr.COnhand;
                ttlsumr.CTransit = dsgnsumr.CTransit;
                ttlsumr.CLast7DaysSalesQty = dsgnsumr.CLast7DaysSalesQty;
                ttlsumr.CPOUnCompleteQty = dsgnsumr.CPOUnCompleteQty;
                ttlsumr.CPOCompleteQty = dsgnsumr.CPOCompleteQty;

                if (WithWWSData)
                {
                    ttlsumr.CWWSAmount = dsgnsumr.CWWSAmount;
                    ttlsumr.CWWSAmountET = dsgnsumr.CWWSAmountET;
                    ttlsumr.CWWSQty = dsgnsumr.CWWSQty;
                    ttlsumr.CWWSGP = dsgnsumr.CWWSGP;
                }

                if (this.WithSurvey)
                {
                    ttlsumr.CScoresTotal = dsgnsumr.CScoresTotal;
                    ttlsumr.CSurveyCount = dsgnsumr.CSurveyCount;
                    ttlsumr.CSurveyStyles = dsgnsumr.CSurveyStyles;
                }
            }
            //stype
            stytypeSumR.Qty = dsgnsumr.Qty;
            // The style type sum row takes the same totals as the design sum.
            stytypeSumR.Amount = dsgnsumr.Amount;
            stytypeSumR.AmountET = dsgnsumr.AmountET;
            stytypeSumR.GP = dsgnsumr.GP;
            stytypeSumR.Onhand = dsgnsumr.Onhand;
            stytypeSumR.Transit = dsgnsumr.Transit;
            stytypeSumR.Last7DaysSalesQty = dsgnsumr.Last7DaysSalesQty;
            stytypeSumR.POUnCompleteQty = dsgnsumr.POUnCompleteQty;
            stytypeSumR.POCompleteQty = dsgnsumr.POCompleteQty;

            if (this.WithWWSData)
            {
                stytypeSumR.WWSAmount = dsgnsumr.WWSAmount;
                stytypeSumR.WWSAmountET = dsgnsumr.WWSAmountET;
                stytypeSumR.WWSQty = dsgnsumr.WWSQty;
                stytypeSumR.WWSGP = dsgnsumr.WWSGP;
            }

            if (this.WithSurvey)
            {
                stytypeSumR.ScoresTotal = dsgnsumr.ScoresTotal;
                stytypeSumR.SurveyCount = dsgnsumr.SurveyCount;
                stytypeSumR.SurveyStyles = dsgnsumr.SurveyStyles;
            }

            if (this.Compare)
            {
                stytypeSumR.CQty = dsgnsumr.CQty;
                stytypeSumR.CAmount = dsgnsumr.CAmount;
                stytypeSumR.CAmountET = dsgnsumr.CAmountET;
                stytypeSumR.CGP = dsgnsumr.CGP;
                stytypeSumR.COnhand = dsgnsumr.COnhand;
                stytypeSumR.CTransit = dsgnsumr.CTransit;
                stytypeSumR.CLast7DaysSalesQty = dsgnsumr.CLast7DaysSalesQty;
                stytypeSumR.CPOUnCompleteQty = dsgnsumr.CPOUnCompleteQty;
                stytypeSumR.CPOCompleteQty = dsgnsumr.CPOCompleteQty;

                if (this.WithWWSData)
                {
                    stytypeSumR.CWWSAmount = dsgnsumr.CWWSAmount;
                    stytypeSumR.CWWSAmountET = dsgnsumr.CWWSAmountET;
                    stytypeSumR.CWWSQty = dsgnsumr.CWWSQty;
                    stytypeSumR.CWWSGP = dsgnsumr.CWWSGP;
                }

                if (this.WithSurvey)
                {
                    stytypeSumR.CScoresTotal = dsgnsumr.CScoresTotal;
                    stytypeSumR.CSurveyCount = dsgnsumr.CSurveyCount;
                    stytypeSumR.CSurveyStyles = dsgnsumr.CSurveyStyles;
                }
            }

            //gender
            genderSumR.Qty = dsgnsumr.Qty;
            // The gender sum row also copies the design sum, so every table's total agrees.
            genderSumR.Amount = dsgnsumr.Amount;
            genderSumR.AmountET = dsgnsumr.AmountET;
            genderSumR.GP = dsgnsumr.GP;
            genderSumR.Onhand = dsgnsumr.Onhand;
            genderSumR.Transit = dsgnsumr.Transit;
            genderSumR.Last7DaysSalesQty = dsgnsumr.Last7DaysSalesQty;
            genderSumR.POUnCompleteQty = dsgnsumr.POUnCompleteQty;
            genderSumR.POCompleteQty = dsgnsumr.POCompleteQty;

            if (this.WithWWSData)
            {
                genderSumR.WWSAmount = dsgnsumr.WWSAmount;
                genderSumR.WWSAmountET = dsgnsumr.WWSAmountET;
                genderSumR.WWSQty = dsgnsumr.WWSQty;
                genderSumR.WWSGP = dsgnsumr.WWSGP;
            }

            if (this.WithSurvey)
            {
                genderSumR.ScoresTotal = dsgnsumr.ScoresTotal;
                genderSumR.SurveyCount = dsgnsumr.SurveyCount;
                genderSumR.SurveyStyles = dsgnsumr.SurveyStyles;
            }

            if (this.Compare)
            {
                genderSumR.CQty = dsgnsumr.CQty;
                genderSumR.CAmount = dsgnsumr.CAmount;
                genderSumR.CAmountET = dsgnsumr.CAmountET;
                genderSumR.CGP = dsgnsumr.CGP;
                genderSumR.COnhand = dsgnsumr.COnhand;
                genderSumR.CTransit = dsgnsumr.CTransit;
                genderSumR.CLast7DaysSalesQty = dsgnsumr.CLast7DaysSalesQty;
                genderSumR.CPOUnCompleteQty = dsgnsumr.CPOUnCompleteQty;
                genderSumR.CPOCompleteQty = dsgnsumr.CPOCompleteQty;

                if (WithWWSData)
                {
                    genderSumR.CWWSAmount = dsgnsumr.CWWSAmount;
                    genderSumR.CWWSAmountET = dsgnsumr.CWWSAmountET;
                    genderSumR.CWWSQty = dsgnsumr.CWWSQty;
                    genderSumR.CWWSGP = dsgnsumr.CWWSGP;
                }

                if (this.WithSurvey)
                {
                    genderSumR.CScoresTotal = dsgnsumr.CScoresTotal;
                    genderSumR.CSurveyCount = dsgnsumr.CSurveyCount;
                    genderSumR.CSurveyStyles = dsgnsumr.CSurveyStyles;
                }
            }

            //topbottom
            topbtmSumR.Qty = dsgnsumr.Qty;
            // The top/bottom sum row copies the design sum in the same way.
            topbtmSumR.Amount = dsgnsumr.Amount;
            topbtmSumR.AmountET = dsgnsumr.AmountET;
            topbtmSumR.GP = dsgnsumr.GP;
            topbtmSumR.Onhand = dsgnsumr.Onhand;
            topbtmSumR.Transit = dsgnsumr.Transit;
            topbtmSumR.Last7DaysSalesQty = dsgnsumr.Last7DaysSalesQty;
            topbtmSumR.POUnCompleteQty = dsgnsumr.POUnCompleteQty;
            topbtmSumR.POCompleteQty = dsgnsumr.POCompleteQty;

            if (this.WithWWSData)
            {
                topbtmSumR.WWSAmount = dsgnsumr.WWSAmount;
                topbtmSumR.WWSAmountET = dsgnsumr.WWSAmountET;
                topbtmSumR.WWSQty = dsgnsumr.WWSQty;
                topbtmSumR.WWSGP = dsgnsumr.WWSGP;
            }

            if (this.WithSurvey)
            {
                topbtmSumR.ScoresTotal = dsgnsumr.ScoresTotal;
                topbtmSumR.SurveyCount = dsgnsumr.SurveyCount;
                topbtmSumR.SurveyStyles = dsgnsumr.SurveyStyles;
            }

            if (this.Compare)
            {
                topbtmSumR.CQty = dsgnsumr.CQty;
                topbtmSumR.CAmount = dsgnsumr.CAmount;
                topbtmSumR.CAmountET = dsgnsumr.CAmountET;
                topbtmSumR.CGP = dsgnsumr.CGP;
                topbtmSumR.COnhand = dsgnsumr.COnhand;
                topbtmSumR.CTransit = dsgnsumr.CTransit;
                topbtmSumR.CLast7DaysSalesQty = dsgnsumr.CLast7DaysSalesQty;
                topbtmSumR.CPOUnCompleteQty = dsgnsumr.CPOUnCompleteQty;
                topbtmSumR.CPOCompleteQty = dsgnsumr.CPOCompleteQty;

                if (WithWWSData)
                {
                    topbtmSumR.CWWSAmount = dsgnsumr.CWWSAmount;
                    topbtmSumR.CWWSAmountET = dsgnsumr.CWWSAmountET;
                    topbtmSumR.CWWSQty = dsgnsumr.CWWSQty;
                    topbtmSumR.CWWSGP = dsgnsumr.CWWSGP;
                }

                if (this.WithSurvey)
                {
                    topbtmSumR.CScoresTotal = dsgnsumr.CScoresTotal;
                    topbtmSumR.CSurveyCount = dsgnsumr.CSurveyCount;
                    topbtmSumR.CSurveyStyles = dsgnsumr.CSurveyStyles;
                }
            }

            //garment
            gmntSumR.Qty = dsgnsumr.Qty;
            // The garment sum row copies the design sum, which completes the six matching totals.
            gmntSumR.Amount = dsgnsumr.Amount;
            gmntSumR.AmountET = dsgnsumr.AmountET;
            gmntSumR.GP = dsgnsumr.GP;
            gmntSumR.Onhand = dsgnsumr.Onhand;
            gmntSumR.Transit = dsgnsumr.Transit;
            gmntSumR.Last7DaysSalesQty = dsgnsumr.Last7DaysSalesQty;
            gmntSumR.POUnCompleteQty = dsgnsumr.POUnCompleteQty;
            gmntSumR.POCompleteQty = dsgnsumr.POCompleteQty;

            if (this.WithWWSData)
            {
                gmntSumR.WWSAmount = dsgnsumr.WWSAmount;
                gmntSumR.WWSAmountET = dsgnsumr.WWSAmountET;
                gmntSumR.WWSQty = dsgnsumr.WWSQty;
                gmntSumR.WWSGP = dsgnsumr.WWSGP;
            }

            if (this.WithSurvey)
            {
                gmntSumR.ScoresTotal = dsgnsumr.ScoresTotal;
                gmntSumR.SurveyCount = dsgnsumr.SurveyCount;
                gmntSumR.SurveyStyles = dsgnsumr.SurveyStyles;
            }

            if (this.Compare)
            {
                gmntSumR.CQty = dsgnsumr.CQty;
                gmntSumR.CAmount = dsgnsumr.CAmount;
                gmntSumR.CAmountET = dsgnsumr.CAmountET;
                gmntSumR.CGP = dsgnsumr.CGP;
                gmntSumR.COnhand = dsgnsumr.COnhand;
                gmntSumR.CTransit = dsgnsumr.CTransit;
                gmntSumR.CLast7DaysSalesQty = dsgnsumr.CLast7DaysSalesQty;
                gmntSumR.CPOUnCompleteQty = dsgnsumr.CPOUnCompleteQty;
                gmntSumR.CPOCompleteQty = dsgnsumr.CPOCompleteQty;

                if (this.WithWWSData)
                {
                    gmntSumR.CWWSAmount = dsgnsumr.CWWSAmount;
                    gmntSumR.CWWSAmountET = dsgnsumr.CWWSAmountET;
                    gmntSumR.CWWSQty = dsgnsumr.CWWSQty;
                    gmntSumR.CWWSGP = dsgnsumr.CWWSGP;
                }

                if (this.WithSurvey)
                {
                    gmntSumR.CScoresTotal = dsgnsumr.CScoresTotal;
                    gmntSumR.CSurveyCount = dsgnsumr.CSurveyCount;
                    gmntSumR.CSurveyStyles = dsgnsumr.CSurveyStyles;
                }
            }
        }

        /// <summary>
        /// Sets each keyed row's portions as percentages of its table's sum row, and SG portions
        /// against the stored style group totals, without rounding. It then marks every sum row's
        /// portions with -1.
        /// </summary>
        private void UpdateTotalRow(OnlineTop50DS.TotalDataTable totalt, OnlineTop50DS.DesignDataTable designt, 
            OnlineTop50DS.StyleTypeDataTable styletypet, OnlineTop50DS.GenderDataTable gendert, OnlineTop50DS.TopBottomDataTable topbtmt, 
            OnlineTop50DS.GarmentDataTable gmntt, OnlineTop50DS.TotalRow ttlsumr, OnlineTop50DS.DesignRow dsgnsumr,
            OnlineTop50DS.StyleTypeRow stytypeSumR, OnlineTop50DS.GenderRow genderSumR, 
            OnlineTop50DS.TopBottomRow topbtmSumR, OnlineTop50DS.GarmentRow gmntSumR)
        {
            //
            //calc portion
            //
            foreach (OnlineTop50DS.TotalRow dr in totalt)
            {
                // Quantities are integers, so the division is integer division before the cast.
                // For example, 1 out of 3 gives 33, not 33.33. A zero total gives 0.
                dr.QtyPortion = (decimal)(ttlsumr.Qty != 0 ? dr.Qty * 100 / ttlsumr.Qty : 0);
                // Amounts are decimal, so 1 out of 3 gives 33.33 with repeating digits, since
                // nothing is rounded here.
                dr.AmountPortion = ttlsumr.Amount != 0 ? dr.Amount * 100 / ttlsumr.Amount : 0;
                // The SG portion divides by the server's style group total, not by the sum row. It
                // is 0 when that total is zero.
                dr.AmountSGPortion = this._sgsalestotal != 0 ? dr.Amount * 100 / (this._sgsalestotal) : 0;
                dr.GPPortion = ttlsumr.GP != 0 ? dr.GP * 100 / ttlsumr.GP : 0;

                if (this.Compare)
                {
                    // Compare portions are set only when Compare is set, against the compare sums
                    // and _csgsalestotal.
                    dr.CQtyPortion = (decimal)(ttlsumr.CQty != 0 ? dr.CQty * 100 / ttlsumr.CQty : 0);
                    dr.CAmountPortion = ttlsumr.CAmount != 0 ? dr.CAmount * 100 / ttlsumr.CAmount : 0;
                    dr.CAmountSGPortion = this._csgsalestotal != 0 ? dr.CAmount * 100 / (this._csgsalestotal) : 0;
                    dr.CGPPortion = ttlsumr.CGP != 0 ? dr.CGP * 100 / ttlsumr.CGP : 0;
                }
            }

            // Design rows divide by dsgnsumr, the sum row that was accumulated directly.
            foreach (OnlineTop50DS.DesignRow dr in designt)
            {
                dr.QtyPortion = (decimal)(dsgnsumr.Qty != 0 ? dr.Qty * 100 / dsgnsumr.Qty : 0);
                dr.AmountPortion = dsgnsumr.Amount != 0 ? dr.Amount * 100 / dsgnsumr.Amount : 0;
                dr.AmountSGPortion = this._sgsalestotal != 0 ? dr.Amount * 100 / (this._sgsalestotal) : 0;
                dr.GPPortion = dsgnsumr.GP != 0 ? dr.GP * 100 / dsgnsumr.GP : 0;

                if (this.Compare)
                {
                    dr.CQtyPortion = (decimal)(dsgnsumr.CQty != 0 ? dr.CQty * 100 / dsgnsumr.CQty : 0);
                    dr.CAmountPortion = dsgnsumr.CAmount != 0 ? dr.CAmount * 100 / dsgnsumr.CAmount : 0;
                    dr.CAmountSGPortion = this._csgsalestotal != 0 ? dr.CAmount * 100 / (this._csgsalestotal) : 0;
                    dr.CGPPortion = dsgnsumr.CGP != 0 ? dr.CGP * 100 / dsgnsumr.CGP : 0;
                }
            }

            // Style type rows also divide by dsgnsumr, whose values equal the style type sum row's
            // copy.
            foreach (OnlineTop50DS.StyleTypeRow dr in styletypet)
            {
                dr.QtyPortion = (decimal)(dsgnsumr.Qty != 0 ? dr.Qty * 100 / dsgnsumr.Qty : 0);
                dr.AmountPortion = dsgnsumr.Amount != 0 ? dr.Amount * 100 / dsgnsumr.Amount : 0;
                dr.AmountSGPortion = this._sgsalestotal != 0 ? dr.Amount * 100 / (this._sgsalestotal) : 0;
                dr.GPPortion = dsgnsumr.GP != 0 ? dr.GP * 100 / dsgnsumr.GP : 0;

                if (this.Compare)
                {
                    dr.CQtyPortion = (decimal)(dsgnsumr.CQty != 0 ? dr.CQty * 100 / dsgnsumr.CQty : 0);
                    dr.CAmountPortion = dsgnsumr.CAmount != 0 ? dr.CAmount * 100 / dsgnsumr.CAmount : 0;
                    dr.CAmountSGPortion = this._csgsalestotal != 0 ? dr.CAmount * 100 / (this._csgsalestotal) : 0;
                    dr.CGPPortion = dsgnsumr.CGP != 0 ? dr.CGP * 100 / dsgnsumr.CGP : 0;
                }
            }

            // Gender rows divide by their own sum row, which holds the same totals as dsgnsumr.
            foreach (OnlineTop50DS.GenderRow dr in gendert)
            {
                dr.QtyPortion = (decimal)(genderSumR.Qty != 0 ? dr.Qty * 100 / genderSumR.Qty : 0);
                dr.AmountPortion = genderSumR.Amount != 0 ? dr.Amount * 100 / genderSumR.Amount : 0;
                dr.AmountSGPortion = this._sgsalestotal != 0 ? dr.Amount * 100 / (this._sgsalestotal) : 0;
                dr.GPPortion = genderSumR.GP != 0 ? dr.GP * 100 / genderSumR.GP : 0;

                if (this.Compare)
                {
                    dr.CQtyPortion = (decimal)(genderSumR.CQty != 0 ? dr.CQty * 100 / genderSumR.CQty : 0);
                    dr.CAmountPortion = genderSumR.CAmount != 0 ? dr.CAmount * 100 / genderSumR.CAmount : 0;
                    dr.CAmountSGPortion = this._csgsalestotal != 0 ? dr.CAmount * 100 / (this._csgsalestotal) : 0;
                    dr.CGPPortion = genderSumR.CGP != 0 ? dr.CGP * 100 / genderSumR.CGP : 0;
                }
            }

            // Top/bottom rows divide by their own sum row.
            foreach (OnlineTop50DS.TopBottomRow dr in topbtmt)
            {
                dr.QtyPortion = (decimal)(topbtmSumR.Qty != 0 ? dr.Qty * 100 / topbtmSumR.Qty : 0);
                dr.AmountPortion = topbtmSumR.Amount != 0 ? dr.Amount * 100 / topbtmSumR.Amount : 0;
                dr.AmountSGPortion = this._sgsalestotal != 0 ? dr.Amount * 100 / (this._sgsalestotal) : 0;
                dr.GPPortion = topbtmSumR.GP != 0 ? dr.GP * 100 / topbtmSumR.GP : 0;

                if (this.Compare)
                {
                    dr.CQtyPortion = (decimal)(topbtmSumR.CQty != 0 ? dr.CQty * 100 / topbtmSumR.CQty : 0);
                    dr.CAmountPortion = topbtmSumR.CAmount != 0 ? dr.CAmount * 100 / topbtmSumR.CAmount : 0;
                    dr.CAmountSGPortion = this._csgsalestotal != 0 ? dr.CAmount * 100 / (this._csgsalestotal) : 0;
                    dr.CGPPortion = topbtmSumR.CGP != 0 ? dr.CGP * 100 / topbtmSumR.CGP : 0;
                }
            }

            // Garment rows divide by their own sum row.
            foreach (OnlineTop50DS.GarmentRow dr in gmntt)
            {
                dr.QtyPortion = (decimal)(gmntSumR.Qty != 0 ? dr.Qty * 100 / gmntSumR.Qty : 0);
                dr.AmountPortion = gmntSumR.Amount != 0 ? dr.Amount * 100 / gmntSumR.Amount : 0;
                dr.AmountSGPortion = this._sgsalestotal != 0 ? dr.Amount * 100 / (this._sgsalestotal) : 0;
                dr.GPPortion = gmntSumR.GP != 0 ? dr.GP * 100 / gmntSumR.GP : 0;

                if (this.Compare)
                {
                    dr.CQtyPortion = (decimal)(gmntSumR.CQty != 0 ? dr.CQty * 100 / gmntSumR.CQty : 0);
                    dr.CAmountPortion = gmntSumR.CAmount != 0 ? dr.CAmount * 100 / gmntSumR.CAmount : 0;
                    dr.CAmountSGPortion = this._csgsalestotal != 0 ? dr.CAmount * 100 / (this._csgsalestotal) : 0;
                    dr.CGPPortion = gmntSumR.CGP != 0 ? dr.CGP * 100 / gmntSumR.CGP : 0;
                }
            }

            // Sum rows get -1 for every portion, including the C portions when Compare is off.
            // This marks them as totals rather than shares.
            ttlsumr.QtyPortion = -1;
            ttlsumr.AmountPortion = -1;
            ttlsumr.AmountSGPortion = -1;
            ttlsumr.GPPortion = -1;
            ttlsumr.CQtyPortion = -1;
            ttlsumr.CAmountPortion = -1;
            ttlsumr.CAmountSGPortion = -1;
            ttlsumr.CGPPortion = -1;
            dsgnsumr.QtyPortion = -1;
            dsgnsumr.AmountPortion = -1;
            dsgnsumr.AmountSGPortion = -1;
            dsgnsumr.GPPortion = -1;
            dsgnsumr.CQtyPortion = -1;
            dsgnsumr.CAmountPortion = -1;
            dsgnsumr.CAmountSGPortion = -1;
            dsgnsumr.CGPPortion = -1;
            stytypeSumR.QtyPortion = -1;
            stytypeSumR.AmountPortion = -1;
            stytypeSumR.AmountSGPortion = -1;
            stytypeSumR.GPPortion = -1;
            stytypeSumR.CQtyPortion = -1;
            stytypeSumR.CAmountPortion = -1;
            stytypeSumR.CAmountSGPortion = -1;
            stytypeSumR.CGPPortion = -1;
            genderSumR.QtyPortion = -1;
            genderSumR.AmountPortion = -1;
            genderSumR.AmountSGPortion = -1;
            genderSumR.GPPortion = -1;
            genderSumR.CQtyPortion = -1;
            genderSumR.CAmountPortion = -1;
            genderSumR.CAmountSGPortion = -1;
            genderSumR.CGPPortion = -1;
            topbtmSumR.QtyPortion = -1;
            topbtmSumR.AmountPortion = -1;
            topbtmSumR.AmountSGPortion = -1;
            topbtmSumR.GPPortion = -1;
            topbtmSumR.CQtyPortion = -1;
            topbtmSumR.CAmountPortion = -1;
            topbtmSumR.CAmountSGPortion = -1;
            topbtmSumR.CGPPortion = -1;
            gmntSumR.QtyPortion = -1;
            gmntSumR.AmountPortion = -1;
            gmntSumR.AmountSGPortion = -1;
            gmntSumR.GPPortion = -1;
            gmntSumR.CQtyPortion = -1;
            gmntSumR.CAmountPortion = -1;
            gmntSumR.CAmountSGPortion = -1;
            gmntSumR.CGPPortion = -1;
        }

        /// <summary>
        /// Adds a Style row to rank buckets by Index. Index 15 goes into both Top20 and Top50,
        /// Index 35 only into Top50, and Index 60 into neither.
        /// </summary>
        private void CalcTotalRow(ref OnlineTop50DS.TotalDataTable totalt, OnlineTop50DS.StyleRow dr)
        {
            OnlineTop50DS.TotalRow row;

            // calc top 20
            if (dr.Index <= 20)
            {
                // The Top20 row is looked up by its Rank key.
                row = totalt.FindByRank("Top20");

                // The bucket row is created the first time a qualifying style appears. If no style
                // has Index 20 or less, no Top20 row exists.
                if (row == null)
                {
                    row = totalt.NewTotalRow();
                    row.Rank = "Top20";
                    row.Description = "Top 20";
                    totalt.AddTotalRow(row);
                }

                row.Qty = row.Qty + dr.Qty;
                row.Amount = row.Amount + dr.Amount;
                row.AmountET = row.AmountET + dr.AmountET;
                row.GP = row.GP + dr.GP;
                row.Onhand = row.Onhand + dr.Onhand;
                row.Transit = row.Transit + dr.Transit;
                row.Last7DaysSalesQty = row.Last7DaysSalesQty + dr.Last7DaysSalesQty;
                row.POUnCompleteQty = row.POUnCompleteQty + dr.POUnCompleteQty;
                row.POCompleteQty = row.POCompleteQty + dr.POCompleteQty;

                if (WithWWSData)
                {
                    row.WWSAmount = row.WWSAmount + dr.WWSAmount;
                    row.WWSAmountET = row.WWSAmountET + dr.WWSAmountET;
                    row.WWSQty = row.WWSQty + dr.WWSQty;
                    row.WWSGP = row.WWSGP + dr.WWSGP;
                }

                // SurveyStyles counts the styles in the bucket that have at least one vote.
                if (this.WithSurvey)
                {
                    row.ScoresTotal = row.ScoresTotal + dr.Scores;
                    row.SurveyCount = row.SurveyCount + dr.SurveyCount;
                    if (dr.SurveyCount != 0)
                        row.SurveyStyles = row.SurveyStyles + 1;
                }

                // Compare measures go into the same bucket row, chosen by the main Index.
                if (this.Compare)
                {
                    row.CQty = row.CQty + dr.CQty;
                    row.CAmount = row.CAmount + dr.CAmount;
                    row.CAmountET = row.CAmountET + dr.CAmountET;
                    row.CGP = row.CGP + dr.CGP;
                    row.COnhand = row.COnhand + dr.COnhand;
                    row.CTransit = row.CTransit + dr.CTransit;
                    row.CLast7DaysSalesQty = row.CLast7DaysSalesQty + dr.CLast7DaysSalesQty;
                    row.CPOUnCompleteQty = row.CPOUnCompleteQty + dr.CPOUnCompleteQty;
                    row.CPOCompleteQty = row.CPOCompleteQty + dr.CPOCompleteQty;

                    if (WithWWSData)
                    {
                        row.CWWSAmount = row.CWWSAmount + dr.CWWSAmount;
                        row.CWWSAmountET = row.CWWSAmountET + dr.CWWSAmountET;
                        row.CWWSQty = row.CWWSQty + dr.CWWSQty;
                        row.CWWSGP = row.CWWSGP + dr.CWWSGP;
                    }

                    if (this.WithSurvey)
                    {
                        row.CScoresTotal = row.CScoresTotal + dr.CScores;
                        row.CSurveyCount = row.CSurveyCount + dr.CSurveyCount;
                        if (dr.CSurveyCount != 0)
                            row.CSurveyStyles = row.CSurveyStyles + 1;
                    }
                }
            }

            // calc top 50
            if (dr.Index <= 50)
            {
                // The Top50 row is found by Rank in the same way.
                row = totalt.FindByRank("Top50");

                // Created on first use, like the Top20 row.
                if (row == null)
                {
                    row = totalt.NewTotalRow();
                    row.Rank = "Top50";
                    row.Description = "Top 50";
                    totalt.AddTotalRow(row);
                }

                row.Qty = row.Qty + dr.Qty;
                row.Amount = row.Amount + dr.Amount;
                row.AmountET = row.AmountET + dr.AmountET;
                row.GP = row.GP + dr.GP;
                row.Onhand = row.Onhand + dr.Onhand;
                row.Transit = row.Transit + dr.Transit;
                row.Last7DaysSalesQty = row.Last7DaysSalesQty + dr.Last7DaysSalesQty;
                row.POUnCompleteQty = row.POUnCompleteQty + dr.POUnCompleteQty;
                row.POCompleteQty = row.POCompleteQty + dr.POCompleteQty;

                if (WithWWSData)
                {
                    row.WWSAmount = row.WWSAmount + dr.WWSAmount;
                    row.WWSAmountET = row.WWSAmountET + dr.WWSAmountET;
                    row.WWSQty = row.WWSQty + dr.WWSQty;
                    row.WWSGP = row.WWSGP + dr.WWSGP;
                }

                if (this.WithSurvey)
                {
                    row.ScoresTotal = row.ScoresTotal + dr.Scores;
                    row.SurveyCount = row.SurveyCount + dr.SurveyCount;
                    if (dr.SurveyCount != 0)
                        row.SurveyStyles = row.SurveyStyles + 1;
                }

                if (this.Compare)
                {
                    row.CQty = row.CQty + dr.CQty;
                    row.CAmount = row.CAmount + dr.CAmount;
                    row.CAmountET = row.CAmountET + dr.CAmountET;
                    row.CGP = row.CGP + dr.CGP;
                    row.COnhand = row.COnhand + dr.COnhand;
                    row.CTransit = row.CTransit + dr.CTransit;
                    row.CLast7DaysSalesQty = row.CLast7DaysSalesQty + dr.CLast7DaysSalesQty;
                    row.CPOUnCompleteQty = row.CPOUnCompleteQty + dr.CPOUnCompleteQty;
                    row.CPOCompleteQty = row.CPOCompleteQty + dr.CPOCompleteQty;

                    if (WithWWSData)
                    {
                        row.CWWSAmount = row.CWWSAmount + dr.CWWSAmount;
                        row.CWWSAmountET = row.CWWSAmountET + dr.CWWSAmountET;
                        row.CWWSQty = row.CWWSQty + dr.CWWSQty;
                        row.CWWSGP = row.CWWSGP + dr.CWWSGP;
                    }

                    if (this.WithSurvey)
                    {
                        row.CScoresTotal = row.CScoresTotal + dr.CScores;
                        row.CSurveyCount = row.CSurveyCount + dr.CSurveyCount;
                        if (dr.CSurveyCount != 0)
                            row.CSurveyStyles = row.CSurveyStyles + 1;
                    }
                }
            }
        }

        /// <summary>
        /// Adds a Style row to the design row matching its DesignBy code, creating it when missing,
        /// and adds the same values to the running dsgnsumr.
        /// </summary>
        private void CalcDesignRow(ref OnlineTop50DS.DesignDataTable designt, ref OnlineTop50DS.DesignRow dsgnsumr, OnlineTop50DS.StyleRow dr)
        {
            OnlineTop50DS.DesignRow rowDsgn = designt.FindByDesign(dr.DesignBy);
            if (rowDsgn == null)
            {
                rowDsgn = designt.NewDesignRow();

                // Matching is case-insensitive for the description only: "rc" or "RC" is shown as
                // "RCU". The key keeps the original case, so "rc" and "RC" still get separate
                // rows.
                switch (dr.DesignBy.ToLower())
                {
                    case "rc":
                        rowDsgn.Description = "RCU";
                        break;
                    default:
                        rowDsgn.Description = dr.DesignBy;
                        break;
                }

                // The key is the unmodified DesignBy code, so FindByDesign above must see exactly
                // this value.
                rowDsgn.Design = dr.DesignBy;

                designt.AddDesignRow(rowDsgn);
            }

            rowDsgn.Qty = rowDsgn.Qty + dr.Qty;
            rowDsgn.Amount = rowDsgn.Amount + dr.Amount;
            rowDsgn.AmountET = rowDsgn.AmountET + dr.AmountET;
            rowDsgn.GP = rowDsgn.GP + dr.GP;
            rowDsgn.Onhand = rowDsgn.Onhand + dr.Onhand;
            rowDsgn.Transit = rowDsgn.Transit + dr.Transit;
            rowDsgn.Last7DaysSalesQty = rowDsgn.Last7DaysSalesQty + dr.Last7DaysSalesQty;
            rowDsgn.POUnCompleteQty = rowDsgn.POUnCompleteQty + dr.POUnCompleteQty;
            rowDsgn.POCompleteQty = rowDsgn.POCompleteQty + dr.POCompleteQty;

            if (WithWWSData)
            {
                rowDsgn.WWSAmount = rowDsgn.WWSAmount + dr.WWSAmount;
                rowDsgn.WWSAmountET = rowDsgn.WWSAmountET + dr.WWSAmountET;
                rowDsgn.WWSQty = rowDsgn.WWSQty + dr.WWSQty;
                rowDsgn.WWSGP = rowDsgn.WWSGP + dr.WWSGP;
            }

            if (this.WithSurvey)
            {
                rowDsgn.ScoresTotal = rowDsgn.ScoresTotal + dr.Scores;
                rowDsgn.SurveyCount = rowDsgn.SurveyCount + dr.SurveyCount;
                if (dr.SurveyCount != 0)
                    rowDsgn.SurveyStyles = rowDsgn.SurveyStyles + 1;
            }

            if (this.Compare)
            {
                rowDsgn.CQty = rowDsgn.CQty + dr.CQty;
                rowDsgn.CAmount = rowDsgn.CAmount + dr.CAmount;
                rowDsgn.CAmountET = rowDsgn.CAmountET + dr.CAmountET;
                rowDsgn.CGP = rowDsgn.CGP + dr.CGP;
                rowDsgn.COnhand = rowDsgn.COnhand + dr.COnhand;
                rowDsgn.CTransit = rowDsgn.CTransit + dr.CTransit;
                rowDsgn.CLast7DaysSalesQty = rowDsgn.CLast7DaysSalesQty + dr.CLast7DaysSalesQty;
                rowDsgn.CPOUnCompleteQty = rowDsgn.CPOUnCompleteQty + dr.CPOUnCompleteQty;
                rowDsgn.CPOCompleteQty = rowDsgn.CPOCompleteQty + dr.CPOCompleteQty;

                if (WithWWSData)
                {
                    rowDsgn.CWWSAmount = rowDsgn.CWWSAmount + dr.CWWSAmount;
                    rowDsgn.CWWSAmountET = rowDsgn.CWWSAmountET + dr.CWWSAmountET;
                    rowDsgn.CWWSQty = rowDsgn.CWWSQty + dr.CWWSQty;
                    rowDsgn.CWWSGP = rowDsgn.CWWSGP + dr.CWWSGP;
                }

                if (this.WithSurvey)
                {
                    rowDsgn.CScoresTotal = rowDsgn.CScoresTotal + dr.CScores;
                    rowDsgn.CSurveyCount = rowDsgn.CSurveyCount + dr.CSurveyCount;
                    if (dr.CSurveyCount != 0)
                        rowDsgn.CSurveyStyles = rowDsgn.CSurveyStyles + 1;
                }
            }


            // dsgnsumr collects the grand total that CalcTotalRow copies into the other sum rows.
            dsgnsumr.Qty = dsgnsumr.Qty + dr.Qty;
            dsgnsumr.Amount = dsgnsumr.Amount + dr.Amount;
            dsgnsumr.AmountET = dsgnsumr.AmountET + dr.AmountET;
            dsgnsumr.GP = dsgnsumr.GP + dr.GP;
            dsgnsumr.Onhand = dsgnsumr.Onhand + dr.Onhand;
            dsgnsumr.Transit = dsgnsumr.Transit + dr.Transit;
            dsgnsumr.Last7DaysSalesQty = dsgnsumr.Last7DaysSalesQty + dr.Last7DaysSalesQty;
            dsgnsumr.POUnCompleteQty = dsgnsumr.POUnCompleteQty + dr.POUnCompleteQty;
            dsgnsumr.POCompleteQty = dsgnsumr.POCompleteQty + dr.POCompleteQty;

            if (WithWWSData)
            {
                dsgnsumr.WWSAmount = dsgnsumr.WWSAmount + dr.WWSAmount;
                dsgnsumr.WWSAmountET = dsgnsumr.WWSAmountET + dr.WWSAmountET;
                dsgnsumr.WWSQty = dsgnsumr.WWSQty + dr.WWSQty;
                dsgnsumr.WWSGP = dsgnsumr.WWSGP + dr.WWSGP;
            }

            if (this.WithSurvey)
            {
                dsgnsumr.ScoresTotal = dsgnsumr.ScoresTotal + dr.Scores;
                dsgnsumr.SurveyCount = dsgnsumr.SurveyCount + dr.SurveyCount;
                if (dr.SurveyCount != 0)
                    dsgnsumr.SurveyStyles = dsgnsumr.SurveyStyles + 1;
            }

            if (this.Compare)
            {
                dsgnsumr.CQty = dsgnsumr.CQty + dr.CQty;
                dsgnsumr.CAmount = dsgnsumr.CAmount + dr.CAmount;
                dsgnsumr.CAmountET = dsgnsumr.CAmountET + dr.CAmountET;
                dsgnsumr.CGP = dsgnsumr.CGP + dr.CGP;
                dsgnsumr.COnhand = dsgnsumr.COnhand + dr.COnhand;
                dsgnsumr.CTransit = dsgnsumr.CTransit + dr.CTransit;
                dsgnsumr.CLast7DaysSalesQty = dsgnsumr.CLast7DaysSalesQty + dr.CLast7DaysSalesQty;
                dsgnsumr.CPOUnCompleteQty = dsgnsumr.CPOUnCompleteQty + dr.CPOUnCompleteQty;
                dsgnsumr.CPOCompleteQty = dsgnsumr.CPOCompleteQty + dr.CPOCompleteQty;

                if (WithWWSData)
                {
                    dsgnsumr.CWWSAmount = dsgnsumr.CWWSAmount + dr.CWWSAmount;
                    dsgnsumr.CWWSAmountET = dsgnsumr.CWWSAmountET + dr.CWWSAmountET;
                    dsgnsumr.CWWSQty = dsgnsumr.CWWSQty + dr.CWWSQty;
                    dsgnsumr.CWWSGP = dsgnsumr.CWWSGP + dr.CWWSGP;
                }

                if (this.WithSurvey)
                {
                    dsgnsumr.CScoresTotal = dsgnsumr.CScoresTotal + dr.CScores;
                    dsgnsumr.CSurveyCount = dsgnsumr.CSurveyCount + dr.CSurveyCount;
                    if (dr.CSurveyCount != 0)
                        dsgnsumr.CSurveyStyles = dsgnsumr.CSurveyStyles + 1;
                }
            }
        }

        /// <summary>
        /// Adds a Style row to its style type row, creating it when missing. Codes "l" and "g", in
        /// any case, are shown as Local and Global, and other codes are shown as the code itself.
        /// </summary>
        private void CalcStypeTypeRow(ref OnlineTop50DS.StyleTypeDataTable styletypeDt, OnlineTop50DS.StyleRow dr)
        {
            OnlineTop50DS.StyleTypeRow styletypeRow = styletypeDt.FindByStyleType(dr.StyleType);
            if (styletypeRow == null)
            {
                styletypeRow = styletypeDt.NewStyleTypeRow();

                switch (dr.StyleType.ToLower())
                {
                    case "l":
                        styletypeRow.Description = "Local";
                        break;
                    case "g":
                        styletypeRow.Description = "Global";
                        break;
                    default:
                        styletypeRow.Description = dr.StyleType;
                        break;
                }


                // The key keeps the original case of the style type code.
                styletypeRow.StyleType = dr.StyleType;

                styletypeDt.AddStyleTypeRow(styletypeRow);
            }

            // Measures add up the same way as in the other summary helpers.
            styletypeRow.Qty = styletypeRow.Qty + dr.Qty;
            styletypeRow.Amount = styletypeRow.Amount + dr.Amount;
            styletypeRow.AmountET = styletypeRow.AmountET + dr.AmountET;
            styletypeRow.GP = styletypeRow.GP + dr.GP;
            styletypeRow.Onhand = styletypeRow.Onhand + dr.Onhand;
            styletypeRow.Transit = styletypeRow.Transit + dr.Transit;
            styletypeRow.Last7DaysSalesQty = styletypeRow.Last7DaysSalesQty + dr.Last7DaysSalesQty;
            styletypeRow.POUnCompleteQty = styletypeRow.POUnCompleteQty + dr.POUnCompleteQty;
            styletypeRow.POCompleteQty = styletypeRow.POCompleteQty + dr.POCompleteQty;

            if (WithWWSData)
            {
                styletypeRow.WWSAmount = styletypeRow.WWSAmount + dr.WWSAmount;
                styletypeRow.WWSAmountET = styletypeRow.WWSAmountET + dr.WWSAmountET;
                styletypeRow.WWSQty = styletypeRow.WWSQty + dr.WWSQty;
                styletypeRow.WWSGP = styletypeRow.WWSGP + dr.WWSGP;
            }

            if (this.WithSurvey)
            {
                styletypeRow.ScoresTotal = styletypeRow.ScoresTotal + dr.Scores;
                styletypeRow.SurveyCount = styletypeRow.SurveyCount + dr.SurveyCount;
                if (dr.SurveyCount != 0)
                    styletypeRow.SurveyStyles = styletypeRow.SurveyStyles + 1;
            }

            if (this.Compare)
            {
                styletypeRow.CQty = styletypeRow.CQty + dr.CQty;
                styletypeRow.CAmount = styletypeRow.CAmount + dr.CAmount;
                styletypeRow.CAmountET = styletypeRow.CAmountET + dr.CAmountET;
                styletypeRow.CGP = styletypeRow.CGP + dr.CGP;
                styletypeRow.COnhand = styletypeRow.COnhand + dr.COnhand;
                styletypeRow.CTransit = styletypeRow.CTransit + dr.CTransit;
                styletypeRow.CLast7DaysSalesQty = styletypeRow.CLast7DaysSalesQty + dr.CLast7DaysSalesQty;
                styletypeRow.CPOUnCompleteQty = styletypeRow.CPOUnCompleteQty + dr.CPOUnCompleteQty;
                styletypeRow.CPOCompleteQty = styletypeRow.CPOCompleteQty + dr.CPOCompleteQty;

                if (WithWWSData)
                {
                    styletypeRow.CWWSAmount = styletypeRow.CWWSAmount + dr.CWWSAmount;
                    styletypeRow.CWWSAmountET = styletypeRow.CWWSAmountET + dr.CWWSAmountET;
                    styletypeRow.CWWSQty = styletypeRow.CWWSQty + dr.CWWSQty;
                    styletypeRow.CWWSGP = styletypeRow.CWWSGP + dr.CWWSGP;
                }

                if (this.WithSurvey)
                {
                    styletypeRow.CScoresTotal = styletypeRow.CScoresTotal + dr.CScores;
                    styletypeRow.CSurveyCount = styletypeRow.CSurveyCount + dr.CSurveyCount;
                    if (dr.CSurveyCount != 0)
                        styletypeRow.CSurveyStyles = styletypeRow.CSurveyStyles + 1;
                }

            }
        }

        /// <summary>
        /// Adds a Style row to the garment row matching GarmentID, creating it with the style's
        /// garment description when missing.
        /// </summary>
        private void CalcGarmentRow(ref OnlineTop50DS.GarmentDataTable gmntt, OnlineTop50DS.StyleRow dr)
        {
            OnlineTop50DS.GarmentRow rowGmnt = gmntt.FindByGarment(dr.GarmentID);
            if (rowGmnt == null)
            {
                rowGmnt = gmntt.NewGarmentRow();

                rowGmnt.Garment = dr.GarmentID;
                // The description comes from the first style that creates the row. Later styles
                // with the same ID do not change it.
                rowGmnt.Description = dr.GarmentDesc;

                gmntt.AddGarmentRow(rowGmnt);
            }

            // Plain measures are always added. WWS, survey and compare values are added only under
            // their flags.
            rowGmnt.Qty = rowGmnt.Qty + dr.Qty;
            rowGmnt.Amount = rowGmnt.Amount + dr.Amount;
            rowGmnt.AmountET = rowGmnt.AmountET + dr.AmountET;
            rowGmnt.GP = rowGmnt.GP + dr.GP;
            rowGmnt.Onhand = rowGmnt.Onhand + dr.Onhand;
            rowGmnt.Transit = rowGmnt.Transit + dr.Transit;
            rowGmnt.Last7DaysSalesQty = rowGmnt.Last7DaysSalesQty + dr.Last7DaysSalesQty;
            rowGmnt.POUnCompleteQty = rowGmnt.POUnCompleteQty + dr.POUnCompleteQty;
            rowGmnt.POCompleteQty = rowGmnt.POCompleteQty + dr.POCompleteQty;

            if (WithWWSData)
            {
                rowGmnt.WWSAmount = rowGmnt.WWSAmount + dr.WWSAmount;
                rowGmnt.WWSAmountET = rowGmnt.WWSAmountET + dr.WWSAmountET;
                rowGmnt.WWSQty = rowGmnt.WWSQty + dr.WWSQty;
                rowGmnt.WWSGP = rowGmnt.WWSGP + dr.WWSGP;
            }

            if (this.WithSurvey)
            {
                rowGmnt.ScoresTotal = rowGmnt.ScoresTotal + dr.Scores;
                rowGmnt.SurveyCount = rowGmnt.SurveyCount + dr.SurveyCount;
                if (dr.SurveyCount != 0)
                    rowGmnt.SurveyStyles = rowGmnt.SurveyStyles + 1;
            }

            if (this.Compare)
            {
                rowGmnt.CQty = rowGmnt.CQty + dr.CQty;
                rowGmnt.CAmount = rowGmnt.CAmount + dr.CAmount;
                rowGmnt.CAmountET = rowGmnt.CAmountET + dr.CAmountET;
                rowGmnt.CGP = rowGmnt.CGP + dr.CGP;
                rowGmnt.COnhand = rowGmnt.COnhand + dr.COnhand;
                rowGmnt.CTransit = rowGmnt.CTransit + dr.CTransit;
                rowGmnt.CLast7DaysSalesQty = rowGmnt.CLast7DaysSalesQty + dr.CLast7DaysSalesQty;
                rowGmnt.CPOUnCompleteQty = rowGmnt.CPOUnCompleteQty + dr.CPOUnCompleteQty;
                rowGmnt.CPOCompleteQty = rowGmnt.CPOCompleteQty + dr.CPOCompleteQty;

                if (WithWWSData)
                {
                    rowGmnt.CWWSAmount = rowGmnt.CWWSAmount + dr.CWWSAmount;
                    rowGmnt.CWWSAmountET = rowGmnt.CWWSAmountET + dr.CWWSAmountET;
                    rowGmnt.CWWSQty = rowGmnt.CWWSQty + dr.CWWSQty;
                    rowGmnt.CWWSGP = rowGmnt.CWWSGP + dr.CWWSGP;
                }

                if (this.WithSurvey)
                {
                    rowGmnt.CScoresTotal = rowGmnt.CScoresTotal + dr.CScores;
                    rowGmnt.CSurveyCount = rowGmnt.CSurveyCount + dr.CSurveyCount;
                    if (dr.CSurveyCount != 0)
                        rowGmnt.CSurveyStyles = rowGmnt.CSurveyStyles + 1;
                }
            }
        }

        /// <summary>
        /// Adds a Style row to the top/bottom row matching TopBottomID, creating it with the
        /// style's description when missing.
        /// </summary>
        private void CalcTopBottomRow(ref OnlineTop50DS.TopBottomDataTable topbtt, OnlineTop50DS.StyleRow dr)
        {
            OnlineTop50DS.TopBottomRow rowTopButtom = topbtt.FindByTopBottom(dr.TopBottomID);
            if (rowTopButtom == null)
            {
                rowTopButtom = topbtt.NewTopBottomRow();

                rowTopButtom.TopBottom = dr.TopBottomID;
                rowTopButtom.Description = dr.TopBottomDesc;

                topbtt.AddTopBottomRow(rowTopButtom);
            }

            // Measures add up like those of the gender and garment helpers.
            rowTopButtom.Qty = rowTopButtom.Qty + dr.Qty;
            rowTopButtom.Amount = rowTopButtom.Amount + dr.Amount;
            rowTopButtom.AmountET = rowTopButtom.AmountET + dr.AmountET;
            rowTopButtom.GP = rowTopButtom.GP + dr.GP;
            rowTopButtom.Onhand = rowTopButtom.Onhand + dr.Onhand;
            rowTopButtom.Transit = rowTopButtom.Transit + dr.Transit;
            rowTopButtom.Last7DaysSalesQty = rowTopButtom.Last7DaysSalesQty + dr.Last7DaysSalesQty;
            rowTopButtom.POUnCompleteQty = rowTopButtom.POUnCompleteQty + dr.POUnCompleteQty;
            rowTopButtom.POCompleteQty = rowTopButtom.POCompleteQty + dr.POCompleteQty;

            if (WithWWSData)
            {
                rowTopButtom.WWSAmount = rowTopButtom.WWSAmount + dr.WWSAmount;
                rowTopButtom.WWSAmountET = rowTopButtom.WWSAmountET + dr.WWSAmountET;
                rowTopButtom.WWSQty = rowTopButtom.WWSQty + dr.WWSQty;
                rowTopButtom.WWSGP = rowTopButtom.WWSGP + dr.WWSGP;
            }

            if (this.WithSurvey)
            {
                rowTopButtom.ScoresTotal = rowTopButtom.ScoresTotal + dr.Scores;
                rowTopButtom.SurveyCount = rowTopButtom.SurveyCount + dr.SurveyCount;

                if (dr.SurveyCount != 0)
                    rowTopButtom.SurveyStyles = rowTopButtom.SurveyStyles + 1;
            }

            if (this.Compare)
            {
                rowTopButtom.CQty = rowTopButtom.CQty + dr.CQty;
                rowTopButtom.CAmount = rowTopButtom.CAmount + dr.CAmount;
                rowTopButtom.CAmountET = rowTopButtom.CAmountET + dr.CAmountET;
                rowTopButtom.CGP = rowTopButtom.CGP + dr.CGP;
                rowTopButtom.COnhand = rowTopButtom.COnhand + dr.COnhand;
                rowTopButtom.CTransit = rowTopButtom.CTransit + dr.CTransit;
                rowTopButtom.CLast7DaysSalesQty = rowTopButtom.CLast7DaysSalesQty + dr.CLast7DaysSalesQty;
                rowTopButtom.CPOUnCompleteQty = rowTopButtom.CPOUnCompleteQty + dr.CPOUnCompleteQty;
                rowTopButtom.CPOCompleteQty = rowTopButtom.CPOCompleteQty + dr.CPOCompleteQty;

                if (WithWWSData)
                {
                    rowTopButtom.CWWSAmount = rowTopButtom.CWWSAmount + dr.CWWSAmount;
                    rowTopButtom.CWWSAmountET = rowTopButtom.CWWSAmountET + dr.CWWSAmountET;
                    rowTopButtom.CWWSQty = rowTopButtom.CWWSQty + dr.CWWSQty;
                    rowTopButtom.CWWSGP = rowTopButtom.CWWSGP + dr.CWWSGP;
                }

                if (this.WithSurvey)
                {
                    rowTopButtom.CScoresTotal = rowTopButtom.CScoresTotal + dr.CScores;
                    rowTopButtom.CSurveyCount = rowTopButtom.CSurveyCount + dr.CSurveyCount;
                    if (dr.CSurveyCount != 0)
                        rowTopButtom.CSurveyStyles = rowTopButtom.CSurveyStyles + 1;
                }
            }
        }

        /// <summary>
        /// Adds a Style row to the gender row matching GenderID, creating it with the style's
        /// gender description when missing.
        /// </summary>
        private void CalcGenderRow(ref OnlineTop50DS.GenderDataTable gendert, OnlineTop50DS.StyleRow dr)
        {
            OnlineTop50DS.GenderRow rowGender = gendert.FindByGender(dr.GenderID);
            if (rowGender == null)
            {
                rowGender = gendert.NewGenderRow();

                rowGender.Gender = dr.GenderID;
                rowGender.Description = dr.GenderDesc;

                gendert.AddGenderRow(rowGender);
            }

            // Measures add up like those of the top/bottom and garment helpers.
            rowGender.Qty = rowGender.Qty + dr.Qty;
            rowGender.Amount = rowGender.Amount + dr.Amount;
            rowGender.AmountET = rowGender.AmountET + dr.AmountET;
            rowGender.GP = rowGender.GP + dr.GP;
            rowGender.Onhand = rowGender.Onhand + dr.Onhand;
            rowGender.Transit = rowGender.Transit + dr.Transit;
            rowGender.Last7DaysSalesQty = rowGender.Last7DaysSalesQty + dr.Last7DaysSalesQty;
            rowGender.POUnCompleteQty = rowGender.POUnCompleteQty + dr.POUnCompleteQty;
            rowGender.POCompleteQty = rowGender.POCompleteQty + dr.POCompleteQty;

            if (WithWWSData)
            {
                rowGender.WWSAmount = rowGender.WWSAmount + dr.WWSAmount;
                rowGender.WWSAmountET = rowGender.WWSAmountET + dr.WWSAmountET;
                rowGender.WWSQty = rowGender.WWSQty + dr.WWSQty;
                rowGender.WWSGP = rowGender.WWSGP + dr.WWSGP;
            }

            if (this.WithSurvey)
            {
                rowGender.ScoresTotal = rowGender.ScoresTotal + dr.Scores;
                rowGender.SurveyCount = rowGender.SurveyCount + dr.SurveyCount;

                if (dr.SurveyCount != 0)
                    rowGender.SurveyStyles = rowGender.SurveyStyles + 1;
            }

            if (this.Compare)
            {
                rowGender.CQty = rowGender.CQty + dr.CQty;
                rowGender.CAmount = rowGender.CAmount + dr.CAmount;
                rowGender.CAmountET = rowGender.CAmountET + dr.CAmountET;
                rowGender.CGP = rowGender.CGP + dr.CGP;
                rowGender.COnhand = rowGender.COnhand + dr.COnhand;
                rowGender.CTransit = rowGender.CTransit + dr.CTransit;
                rowGender.CLast7DaysSalesQty = rowGender.CLast7DaysSalesQty + dr.CLast7DaysSalesQty;
                rowGender.CPOUnCompleteQty = rowGender.CPOUnCompleteQty + dr.CPOUnCompleteQty;
                rowGender.CPOCompleteQty = rowGender.CPOCompleteQty + dr.CPOCompleteQty;

                if (WithWWSData)
                {
                    rowGender.CWWSAmount = rowGender.CWWSAmount + dr.CWWSAmount;
                    rowGender.CWWSAmountET = rowGender.CWWSAmountET + dr.CWWSAmountET;
                    rowGender.CWWSQty = rowGender.CWWSQty + dr.CWWSQty;
                    rowGender.CWWSGP = rowGender.CWWSGP + dr.CWWSGP;
                }

                if (this.WithSurvey)
                {
                    rowGender.CScoresTotal = rowGender.CScoresTotal + dr.CScores;
                    rowGender.CSurveyCount = rowGender.CSurveyCount + dr.CSurveyCount;

                    if (dr.CSurveyCount != 0)
                        rowGender.CSurveyStyles = rowGender.CSurveyStyles + 1;
                }
            }
        }

        /// <summary>
        /// Builds a DataView row filter from the sub-level filter, the search text and the brand
        /// list, joins the parts with "and", and writes it to the view only when it is not empty.
        /// The string is also returned through ref for Compute.
        /// </summary>
        private void SetFilter(ref DataView dv, ref string filter)
        {
            // As in FillTop50Data, a ByCategory item filters on brand column tmxbdid and a ByStyle
            // item filters on category column tmxCate.
            if (!Top50SubItem.IsEmpty(this.SubLevelFilter))
            {
                if (this.SubLevelFilter.Level.Equals(ProductLevel.ByCategory))
                {
                    filter = "[tmxbdid]='" + this.SubLevelFilter.SubItem + "' ";
                }
                else if (this.SubLevelFilter.Level.Equals(ProductLevel.ByStyle))
                {
                    filter = "[tmxCate]='" + this.SubLevelFilter.SubItem + "' ";
                }
                else
                { }
            }

            // Free-text matching applies only when the search item is neither a style group nor a
            // style property.
            if (!base.SearchItem.IsStyleGroup && !base.SearchItem.IsStyleProp)
            {
                if (base.SearchItem.Id.Length > 0)
                {
                    string buff = SearchItem.Id;
                    // Single quotes are removed so that a term cannot end the quoted literal of
                    // the filter.
                    buff = buff.Replace("'", "");

                    // Terms are split on spaces. A '+' inside a term then becomes a space, so
                    // "red+dress coat" gives the terms "red dress" and "coat".
                    string[] item = buff.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);

                    for (int i = 0; i < item.Length; i++)
                    {
                        string itemstr = item[i];
                        itemstr = itemstr.Replace('+', ' ');

                        // Each term must appear in either the style code or the description, and
                        // every term must match. The two example terms give two clauses joined by
                        // "and".
                        if (filter.Length == 0)
                        {
                            filter = "([tmxStyd] like '%" + itemstr + "%' or [tmxSlds] like '%" + itemstr + "%')";
                        }
                        else
                        {
                            filter = filter + " and ([tmxStyd] like '%" + itemstr + "%' or [tmxSlds] like '%" + itemstr + "%')";
                        }
                    }

                }
            }

            if (this.BrandList != null)
            {
                // Adds " and " only when an earlier clause exists.
                filter = filter.Length == 0 ? filter : filter + " and ";
                string brand = GetBrands();
                // Keeps a row when its brand code appears anywhere inside the string from
                // GetBrands, written as that quoted string like '%' + [tmxBdid] + '%'.
                filter = filter + "'" + brand + "'" + " like " + "'%'" + " + " + "[tmxBdid]" + " + " + "'%'";
            }

            if (filter.Length != 0)
            {
                // Asterisks, which DataView LIKE also reads as wildcards, are removed from the
                // whole filter before it is applied.
                filter = filter.Replace("*", "");
                dv.RowFilter = filter;
            }
        }

        /// <summary>
        /// Maps a report column name to its tmx source column. QtyPercent sorts as Qty and
        /// OnhandPercent as Onhand, and an unknown name returns an empty string.
        /// </summary>
        private string ConvertSortField(string p)
        {
            string result = string.Empty;
            switch (p)
            {
                case "Product":
                    result = "tmxstyd";
                    break;
                case "StyleDesc":
                    result = "tmxSlds";
                    break;
                case "Cost":
                    result = "tmxcost";
                    break;
                case "ASP":
                    result = "tmxPric";
                    break;
                case "Qty":
                    result = "tmxQuty";
                    break;
                case "QtyPercent":
                    result = "tmxQuty";
                    break;
                case "GP":
                    result = "tmxGp";
                    break;
                case "GPPercent":
                    result = "tmxGppc";
                    break;
                case "Amount":
                    result = "tmxSamt";
                    break;
                case "SalesPortion":
                    result = "tmxStpc";
                    break;
                case "Onhand":
                    result = "tmxonhd";
                    break;
                case "OnhandPercent":
                    result = "tmxonhd";
                    break;
                case "Transit":
                    result = "tmxintr";
                    break;
                case "AvgSalesQty":
                    result = "tmxavrg";
                    break;
                case "ITOC":
                    result = "tmxdayi";
                    break;
            }
            // The value is empty whenever no case matched, so callers must treat an empty result
            // as no mapping.
            return result;
        }

        #endregion
    }
}
