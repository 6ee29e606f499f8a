/*
 * Builds a by-shop online sales report in a typed OnlineByShopDS from one or two periods of
 * stored-procedure results, plus optional survey results. FillData drives a fixed pipeline: fetch,
 * merge shop/subshop rows and brand rows, optionally drop shops that fail a shop-to-shop policy,
 * roll subshop rows up into one detail row per shop, then append a grand-total brand row. The
 * instance field _shoptype is shared state: NewADetailByshopRow fills it while rows are merged,
 * and FilterShopToShop later walks it, so merging must come before filtering. The Compare,
 * WithWWSData and WithSurvey flags decide which column groups are read, summed and subtracted at
 * every stage.
 */
namespace Ixdenex.Report
{
    using System;
    using System.Collections;
    using System.Data;
    using System.Data.SqlClient;
    using Ixdenex.Common;
    using Ixdenex.Entity;

    public class OnlineByShop : OnlineReport2
    {
        /// <summary>
        /// Constant returned by ClassId for this report type.
        /// </summary>
        private static string _onlinebyshopclassid = "ONLINEBYSHOP";
        private string _showTargetType;
        private bool _compare;
        private DateTime _compareFrDate;
        private DateTime _compareToDate;
        private string _compareField;
        private bool _shoptoshop;
        private bool _withSurvey;
        private bool _withWWSData;
        /// <summary>
        /// Set of "ShopCode_ShopBrand" keys, with empty-string values, for every detail-by-shop row
        /// created; FilterShopToShop splits each key back on "_" to find that shop/brand pair's
        /// rows.
        /// </summary>
        private Hashtable _shoptype;

        /// <summary>
        /// Only the compare field, the shop-to-shop flag and the key set are set here; the other
        /// flags keep their defaults until the caller sets them.
        /// </summary>
        public OnlineByShop()
        {
            this._compareField = string.Empty;
            this._shoptoshop = false;
            this._shoptype = new Hashtable();
        }

        /// <summary>
        /// Appends the grand-total row to the brand total table and fills each brand row's
        /// percentage shares. Call it last, after FilterShopToShop, so the sums and shares use the
        /// filtered brand figures. The survey sets supply whole-report survey figures from their
        /// second table.
        /// </summary>
        private void CalcTotal(ref OnlineByShopDS.TotalDataTable totalt, OnlineByShopDS.DetailDataTable detail, DataSet dsSurvey, DataSet dsCSurvey)
        {
            OnlineByShopDS.TotalRow row = totalt.NewTotalRow();
            // Fixed brand code and sequence 999 for the total row; the row is added only at the
            // end, so the loops below see brand rows alone.
            row.Brand = "TTT";
            row.Sequence = 999;
            row.Description = "Total";
            int newCardCount = 0;
            int cNewCardCount = 0;
            // Compute returns DBNull when the detail table has no rows or every value is null; the
            // checks below keep the count at 0 in that case.
            object cardSum = detail.Compute("sum(NewWWSCardCount)", "");
            object cCardSum = detail.Compute("sum(CNewWWSCardCount)", "");
            if (!(cardSum is DBNull))
            {
                newCardCount = Convert.ToInt32(cardSum);
            }
            if (!(cCardSum is DBNull))
            {
                cNewCardCount = Convert.ToInt32(cCardSum);
            }
            // Sums every brand row into the total. Comparison and WWS columns are added only when
            // their flag is on, matching the columns MergeByBrand filled.
            foreach (OnlineByShopDS.TotalRow brandRow in totalt.Rows)
            {
                row.Amount += brandRow.Amount;
                row.AmountET += brandRow.AmountET;
                row.Qty += brandRow.Qty;
                row.GP += brandRow.GP;
                row.SalesTarget += brandRow.SalesTarget;
                row.GPTarget += brandRow.GPTarget;
                row.InvoiceCount += brandRow.InvoiceCount;
                if (this.WithWWSData)
                {
                    row.WWSQty += brandRow.WWSQty;
                    row.WWSGP += brandRow.WWSGP;
                    row.WWSAmount += brandRow.WWSAmount;
                    row.WWSAmountET += brandRow.WWSAmountET;
                    row.WWSInvoiceCount += brandRow.WWSInvoiceCount;
                }
                if (this.Compare)
                {
                    row.CAmount += brandRow.CAmount;
                    row.CAmountET += brandRow.CAmountET;
                    row.CQty += brandRow.CQty;
                    row.CGP += brandRow.CGP;
                    row.CSalesTarget += brandRow.CSalesTarget;
                    row.CGPTarget += brandRow.CGPTarget;
                    row.CInvoiceCount += brandRow.CInvoiceCount;
                    if (this.WithWWSData)
                    {
                        row.CWWSQty += brandRow.CWWSQty;
                        row.CWWSGP += brandRow.CWWSGP;
                        row.CWWSAmount += brandRow.CWWSAmount;
                        row.CWWSAmountET += brandRow.CWWSAmountET;
                        row.CWWSInvoiceCount += brandRow.CWWSInvoiceCount;
                    }
                }
            }
            // Second pass because each share needs the finished total. Each share is skipped,
            // leaving the column's existing value, when the matching total is zero.
            foreach (OnlineByShopDS.TotalRow portionRow in totalt.Rows)
            {
                if (row.Qty != 0)
                {
                    // Qty is integer, so the division truncates before the cast: 1 of 3 units
                    // gives 100/3 = 33, not 33.33.
                    portionRow.QtyPortion = ((decimal) ((portionRow.Qty * 100) / row.Qty));
                }
                if (row.Amount != 0M)
                {
                    // Decimal division keeps the fraction: 1.00 of 3.00 gives 33.333… percent.
                    portionRow.AmtPortion = (portionRow.Amount * 100M) / row.Amount;
                }
                if (row.GP != 0M)
                {
                    portionRow.GPPortion = (portionRow.GP * 100M) / row.GP;
                }
                if (row.CQty != 0)
                {
                    portionRow.CQtyPortion = ((decimal) ((portionRow.CQty * 100) / row.CQty));
                }
                if (row.CAmount != 0M)
                {
                    portionRow.CAmtPortion = (portionRow.CAmount * 100M) / row.CAmount;
                }
                if (row.CGP != 0M)
                {
                    portionRow.CGPPortion = (portionRow.CGP * 100M) / row.CGP;
                }
                // Difference of the two period shares, then the same value as a fraction: 40 minus
                // 35 gives 5, and 5/100 gives 0.05.
                portionRow.DAmtPortion = portionRow.AmtPortion - portionRow.CAmtPortion;
                portionRow.DPAmtPortion = portionRow.DAmtPortion / 100M;
            }
            // The total row gets these fixed -1 values instead of computed ones.
            row.DPAmtPortion = -1M;
            row.DAmtPortion = -1M;
            row.ATV = -1M;

            // Shop counts are read from the first brand row's Totalshop and CTotalshop, which
            // MergeByBrand or FilterShopToShop set there. The (int) casts throw if either cell is
            // DBNull.
            if (totalt.Rows.Count != 0)
            {
                DataRow firstRow = totalt.Rows[0];
                row.ShopCount = (int) firstRow["Totalshop"];
                row.CShopCount = (int) firstRow["CTotalshop"];
                row.AmtPortion = 100M;
                row.CAmtPortion = 100M;
            }
            else
            {
                row.ShopCount = 0;
                row.CShopCount = 0;
                row.AmtPortion = 0M;
                row.CAmtPortion = 0M;
            }


            // The total row's GP and Qty shares are a fixed 1 in both periods, while its amount
            // share is 100 when brand rows exist.
            row.GPPortion = row.QtyPortion = 1M;
            row.CGPPortion = row.CQtyPortion = 1M;
            row.Scores = 0f;
            row.SurveyCount = 0;
            row.CScores = 0f;
            row.CSurveyCount = 0;
            row.NewWWSCardCount = newCardCount;
            row.CNewWWSCardCount = cNewCardCount;
            // Survey totals come from the first row of the second table. The comparison set is
            // null when Compare is off, so its figures keep the zeros set above.
            if (this.WithSurvey)
            {
                if (dsSurvey.Tables[1].Rows.Count > 0)
                {
                    row.SurveyShops = Convert.ToInt32(dsSurvey.Tables[1].Rows[0]["ShopCount"]);
                    row.Scores = Convert.ToSingle(dsSurvey.Tables[1].Rows[0]["Score"]);
                    row.SurveyCount = Convert.ToInt32(dsSurvey.Tables[1].Rows[0]["VoteCount"]);
                }
                if (dsCSurvey != null)
                {
                    if (dsCSurvey.Tables[1].Rows.Count > 0)
                    {
                        row.CSurveyShops = Convert.ToInt32(dsCSurvey.Tables[1].Rows[0]["ShopCount"]);
                        row.CScores = Convert.ToSingle(dsCSurvey.Tables[1].Rows[0]["Score"]);
                        row.CSurveyCount = Convert.ToInt32(dsCSurvey.Tables[1].Rows[0]["VoteCount"]);
                    }
                }
            }
            totalt.AddTotalRow(row);
        }

        /// <summary>
        /// Supplies an empty typed OnlineByShopDS, so the base class can work with the report's
        /// table layout.
        /// </summary>
        protected override DataSet CreateReportDataSet()
        {
            return new OnlineByShopDS();
        }

        /// <summary>
        /// Runs the full pipeline; order matters. The current-period merges must run before the
        /// comparison merges, because MergeByShop only looks up existing shop/subshop rows on the
        /// comparison pass.
        /// </summary>
        protected override DataSet FillData()
        {
            OnlineByShopDS ds = new OnlineByShopDS();
            DataSet dsData = this.GetByShopData(this.Region, this.FromDate, this.ToDate, this.SearchItem, this.Market, this.DataLevel, true, false, this.ShopToShop);
            // Passing original=false with compare=Compare makes GetByShopData return null when
            // Compare is off, which skips the comparison merges and the shop-to-shop filter below.
            DataSet dsCompare = this.GetByShopData(this.Region, this.CompareFromDate, this.CompareToDate, this.SearchItem, this.Market, this.DataLevel, false, this.Compare, this.ShopToShop);
            // Each survey set is null unless WithSurvey is on, and the comparison set also needs
            // Compare on.
            DataSet dsSurvey = this.GetByShopSurvey(this.Region, this.FromDate, this.ToDate, this.DataLevel, true, false);
            DataSet dsCSurvey = this.GetByShopSurvey(this.Region, this.CompareFromDate, this.CompareToDate, this.DataLevel, false, this.Compare);
            OnlineByShopDS.TotalDataTable totaldt = ds.Total;
            OnlineByShopDS.DetailDataTable detail = ds.Detail;
            OnlineByShopDS.DetailByShopDataTable detailByShopdt = ds.DetailByShop;
            // Table 0 of each result holds shop/subshop rows and table 1 holds brand rows. The
            // true/false argument chooses current-period or "C"-prefixed comparison columns.
            this.MergeByShop(ref detailByShopdt, dsData.Tables[0], true);
            this.MergeByBrand(ref totaldt, dsData.Tables[1], true);
            if (dsCompare != null)
            {
                this.MergeByShop(ref detailByShopdt, dsCompare.Tables[0], false);
                this.MergeByBrand(ref totaldt, dsCompare.Tables[1], false);
            }
            // Filtering needs comparison figures for its policy, so it runs only when ShopToShop
            // is set and comparison data was fetched.
            if (this.ShopToShop && (dsCompare != null))
            {
                this.FilterShopToShop(ref detailByShopdt, ref totaldt);
            }
            this.MergeByRegion(ref detail, ref detailByShopdt, dsSurvey, dsCSurvey);
            this.CalcTotal(ref totaldt, detail, dsSurvey, dsCSurvey);
            return ds;
        }

        /// <summary>
        /// Removes shop/brand pairs that OnlineShoptoShopPolicy marks as dirty. Their figures are
        /// subtracted from their brand total rows and their detail rows are deleted. It then
        /// recounts shops for the total row and for each brand row. It depends on _shoptype having
        /// been filled during MergeByShop.
        /// </summary>
        private void FilterShopToShop(ref OnlineByShopDS.DetailByShopDataTable detailByShopdt, ref OnlineByShopDS.TotalDataTable totaldt)
        {
            OnlineByShopDS.DetailByShopRow shopRow;
            Hashtable validShops = new Hashtable();
            Hashtable brandShopCount = new Hashtable();
            string brand;
            string shopCode;
            int shopTotal = 0;
            int index = 0;
            foreach (string key in SystemFunction.GetCollectionKeys(this._shoptype))
            {
                string[] parts = key.Split("_".ToCharArray());
                shopCode = parts[0];
                brand = parts[1];
                // Selects every subshop row of one shop code and shop brand. Both values come from
                // the split key, so the key must hold exactly that form.
                OnlineByShopDS.DetailByShopRow[] shopRows = (OnlineByShopDS.DetailByShopRow[]) detailByShopdt.Select(string.Concat(new object[] { "ShopBrand='", brand, "' and ShopCode='", shopCode, "'" }));
                int salesDay = 0;
                int cSalesDay = 0;
                decimal amount = 0M;
                decimal cAmount = 0M;
                // Pairs with no remaining rows are neither judged nor counted.
                if ((shopRows != null) && (shopRows.GetLength(0) > 0))
                {
                    // The policy gets the summed amounts and the largest sales-day value of any
                    // subshop row in each period. For example, rows with 20 and 25 sales days give
                    // 25, not 45.
                    foreach (OnlineByShopDS.DetailByShopRow item in shopRows)
                    {
                        amount += item.Amount;
                        cAmount += item.CAmount;
                        salesDay = (salesDay < item.SalesDay) ? item.SalesDay : salesDay;
                        cSalesDay = (cSalesDay < item.CSalesDay) ? item.CSalesDay : cSalesDay;
                    }
                    OnlineShoptoShopPolicy policy = new OnlineShoptoShopPolicy(salesDay, cSalesDay, amount, cAmount);
                    if (policy.IsDirtyShop)
                    {
                        for (int i = 0; i < shopRows.GetLength(0); i++)
                        {
                            shopRow = shopRows[i];
                            // The total row is found by the row's ShopBrand value. When no brand
                            // row matches, the figures are not subtracted, but the detail row is
                            // still deleted.
                            OnlineByShopDS.TotalRow totalRow = totaldt.FindByBrand(brand);
                            if (totalRow != null)
                            {
                                totalRow.Amount -= shopRow.Amount;
                                totalRow.AmountET -= shopRow.AmountET;
                                totalRow.GP -= shopRow.GP;
                                totalRow.GPTarget -= shopRow.GPTarget;
                                totalRow.SalesTarget -= shopRow.SalesTarget;
                                totalRow.InvoiceCount -= shopRow.InvoiceCount;
                                totalRow.Qty -= shopRow.Qty;
                                // Subtracts the same column groups the merges filled, under the
                                // same flags, so brand totals stay equal to the sum of the
                                // remaining rows.
                                if (this.WithWWSData)
                                {
                                    totalRow.WWSAmount -= shopRow.WWSAmount;
                                    totalRow.WWSAmountET -= shopRow.WWSAmountET;
                                    totalRow.WWSQty -= shopRow.WWSQty;
                                    totalRow.WWSGP -= shopRow.WWSGP;
                                    totalRow.WWSInvoiceCount -= shopRow.WWSInvoiceCount;
                                    totalRow.NewWWSAmount -= shopRow.NewWWSAmount;
                                    totalRow.NewWWSAmountET -= shopRow.NewWWSAmountET;
                                    totalRow.NewWWSGP -= shopRow.NewWWSGP;
                                    totalRow.NewWWSQty -= shopRow.NewWWSQty;
                                }
                                if (this.Compare)
                                {
                                    totalRow.CAmount -= shopRow.CAmount;
                                    totalRow.CAmountET -= shopRow.CAmountET;
                                    totalRow.CGP -= shopRow.CGP;
                                    totalRow.CGPTarget -= shopRow.CGPTarget;
                                    totalRow.CSalesTarget -= shopRow.CSalesTarget;
                                    totalRow.CInvoiceCount -= shopRow.CInvoiceCount;
                                    totalRow.CQty -= shopRow.CQty;
                                    if (this.WithWWSData)
                                    {
                                        totalRow.CWWSAmount -= shopRow.CWWSAmount;
                                        totalRow.CWWSAmountET -= shopRow.CWWSAmountET;
                                        totalRow.CWWSQty -= shopRow.CWWSQty;
                                        totalRow.CWWSGP -= shopRow.CWWSGP;
                                        totalRow.CWWSInvoiceCount -= shopRow.CWWSInvoiceCount;
                                        totalRow.CNewWWSAmount -= shopRow.CNewWWSAmount;
                                        totalRow.CNewWWSAmountET -= shopRow.CNewWWSAmountET;
                                        totalRow.CNewWWSGP -= shopRow.CNewWWSGP;
                                        totalRow.CNewWWSQty -= shopRow.CNewWWSQty;
                                    }
                                }
                                totaldt.AcceptChanges();
                            }
                            shopRows[i].Delete();
                        }
                    }
                    else if (!validShops.ContainsKey(shopCode))
                    {
                        validShops.Add(shopCode, 1);
                        shopTotal++;
                    }
                }
            }
            // Commits the deletions, so the recount below and MergeByRegion see only the kept
            // rows.
            detailByShopdt.AcceptChanges();
            Hashtable countedShops = new Hashtable();
            for (index = 0; index < detailByShopdt.Rows.Count; index++)
            {
                shopRow = (OnlineByShopDS.DetailByShopRow) detailByShopdt.Rows[index];
                brand = shopRow.ShopBrand;
                // Shop plus the first five characters of SubShop identifies a physical shop here.
                // Substring throws if SubShop has fewer than five characters.
                shopCode = shopRow.Shop + shopRow.SubShop.Substring(0, 5);
                // Each shop is counted once across all brands, under the brand of the first
                // remaining row met for it.
                if (!countedShops.Contains(shopCode))
                {
                    if (brandShopCount.ContainsKey(brand))
                    {
                        int count = (int) brandShopCount[brand];
                        brandShopCount[brand] = count + 1;
                    }
                    else
                    {
                        brandShopCount.Add(brand, 1);
                    }
                    countedShops.Add(shopCode, 1);
                }
            }
            // The same filtered count goes into both periods' total cells, because a shop is kept
            // only when it passes for both periods together.
            if (totaldt.Rows.Count != 0)
            {
                DataRow firstRow = totaldt.Rows[0];
                firstRow["Totalshop"] = shopTotal;
                firstRow["CTotalshop"] = shopTotal;
            }
            foreach (DataRow brandRow in totaldt.Rows)
            {
                // A brand with no remaining rows has no hashtable entry. The indexer returns null
                // and Convert.ToInt32(null) gives 0.
                brandRow["ShopCount"] = Convert.ToInt32(brandShopCount[brandRow["Brand"].ToString()]);
                brandRow["CShopCount"] = Convert.ToInt32(brandShopCount[brandRow["Brand"].ToString()]);
            }
            totaldt.AcceptChanges();
        }

        /// <summary>
        /// Fetches one period's shop and brand data. The current-period call passes original=true;
        /// the comparison call passes original=false and compare=Compare. Callers read table 0 as
        /// shop/subshop rows and table 1 as brand rows.
        /// </summary>
        private DataSet GetByShopData(TalmetraRegion region, DateTime fromdate, DateTime todate, TalmetraSearchItem searchItem, TalmetraMarket market, TalmetraRegionLevel dataLevel, bool orginal, bool compare, bool shoptoshop)
        {
            if (!(orginal || compare))
            {
                return null;
            }
            string style = searchItem.ToSqlString();
            string shopToShopFlag = "N";
            // Only the comparison call can send "Y", because the current-period call always passes
            // compare=false.
            if (shoptoshop && compare)
            {
                shopToShopFlag = "Y";
            }
            string cmdText = "aspx_online_byShop '" + region.Id + "','" + fromdate.ToShortDateString() + "','" + todate.ToShortDateString() + "','" + market.Id + "','" + dataLevel.Id + "','" + style + "','" + shopToShopFlag;
            // The date parameters take the DateTime values themselves; the command text holds
            // short-date strings.
            SqlParameter[] parameter = new SqlParameter[] { new SqlParameter("@pcRegn", SqlDbType.Char, 5), new SqlParameter("@pdFromDate", SqlDbType.SmallDateTime), new SqlParameter("@pdToDate", SqlDbType.SmallDateTime), new SqlParameter("@pcMarket", SqlDbType.Char, 2), new SqlParameter("@pnlevl", SqlDbType.Int), new SqlParameter("@pcStylg", SqlDbType.VarChar), new SqlParameter("@pcShopToShop", SqlDbType.Char) };
            parameter[0].Value = region.Id;
            parameter[1].Value = fromdate;
            parameter[2].Value = todate;
            parameter[3].Value = market.Id;
            parameter[4].Value = dataLevel.LevelId;
            parameter[5].Value = style;
            parameter[6].Value = shopToShopFlag;
            return this.GetDataSet(cmdText, "aspx_online_byshop", parameter);
        }

        /// <summary>
        /// Fetches one period's survey results, or null when surveys are off or the period is not
        /// requested. Callers read table 0 as per-shop rows keyed by a Region column and table 1's
        /// first row as the whole-report figures.
        /// </summary>
        private DataSet GetByShopSurvey(TalmetraRegion region, DateTime fromdate, DateTime todate, TalmetraRegionLevel dataLevel, bool orginal, bool compare)
        {
            if (!(this.WithSurvey && (orginal || compare))) return null;
            string cmdText = "aspx_online_byShopVote '" + region.Id + "','" + fromdate.ToShortDateString() + "','" + todate.ToShortDateString() + "','" + dataLevel.Id;
            SqlParameter[] parameter = new SqlParameter[] { new SqlParameter("@pcRegn", SqlDbType.Char, 5), new SqlParameter("@pdFrDate", SqlDbType.SmallDateTime), new SqlParameter("@pdToDate", SqlDbType.SmallDateTime), new SqlParameter("@pnlevl", SqlDbType.Int) };
            parameter[0].Value = region.Id;
            parameter[1].Value = fromdate;
            parameter[2].Value = todate;
            parameter[3].Value = dataLevel.LevelId;
            return this.GetDataSet(cmdText, "aspx_online_byShopVote", parameter);
        }

        /// <summary>
        /// Copies brand rows from one result table into the brand total table, creating a row per
        /// brand on first sight. Values are assigned, not added, so a brand repeated in the source
        /// keeps its last row's figures. Direct casts throw on DBNull cells.
        /// </summary>
        private void MergeByBrand(ref OnlineByShopDS.TotalDataTable totaldt, DataTable dt, bool orginal)
        {
            OnlineByShopDS.TotalRow row;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                string brand = dt.Rows[i]["ttshty"].ToString();
                // The comparison pass reuses the brand row made by the current pass, so both
                // periods' figures end up on one row per brand.
                row = totaldt.FindByBrand(brand);
                if (row == null)
                {
                    row = totaldt.NewTotalRow();
                    row.Description = dt.Rows[i]["ttdesc"].ToString();
                    row.Brand = dt.Rows[i]["ttshty"].ToString();
                    totaldt.Rows.Add(row);
                }
                if (orginal)
                {
                    // Totalshop is written on every brand row here, though CalcTotal reads it only
                    // from the first row.
                    row.Totalshop = (int) dt.Rows[i]["ttcout"];
                    row.ShopCount = (int) dt.Rows[i]["ttshop"];
                    row.Qty = (int) dt.Rows[i]["ttquty"];
                    row.Amount = (decimal) dt.Rows[i]["ttsamt"];
                    row.AmountET = (decimal) dt.Rows[i]["tteamt"];
                    row.GP = (decimal) dt.Rows[i]["ttgp"];
                    row.SalesTarget = (decimal) dt.Rows[i]["ttsalt"];
                    row.GPTarget = (decimal) dt.Rows[i]["ttgptg"];
                    row.InvoiceCount = (int) dt.Rows[i]["ttinvo"];
                    if (this.WithWWSData)
                    {
                        row.WWSAmount = (decimal) dt.Rows[i]["ttwwssamt"];
                        row.WWSAmountET = (decimal) dt.Rows[i]["ttwwseamt"];
                        row.WWSQty = (int) dt.Rows[i]["ttwwsquty"];
                        row.WWSGP = (decimal) dt.Rows[i]["ttwwsgp"];
                        row.WWSInvoiceCount = (int) dt.Rows[i]["ttwwsinvo"];
                        row.NewWWSAmount = (decimal) dt.Rows[i]["ttwwsnamt"];
                        row.NewWWSAmountET = (decimal) dt.Rows[i]["ttwwsneamt"];
                        row.NewWWSGP = (decimal) dt.Rows[i]["ttwwsngp"];
                        row.NewWWSQty = (int) dt.Rows[i]["ttwwsnqty"];
                    }
                }
                else
                {
                    row.CTotalshop = (int) dt.Rows[i]["ttcout"];
                    row.CShopCount = (int) dt.Rows[i]["ttshop"];
                    row.CQty = (int) dt.Rows[i]["ttquty"];
                    row.CAmount = (decimal) dt.Rows[i]["ttsamt"];
                    row.CAmountET = (decimal) dt.Rows[i]["tteamt"];
                    row.CGP = (decimal) dt.Rows[i]["ttgp"];
                    row.CSalesTarget = (decimal) dt.Rows[i]["ttsalt"];
                    row.CGPTarget = (decimal) dt.Rows[i]["ttgptg"];
                    row.CInvoiceCount = (int) dt.Rows[i]["ttinvo"];
                    if (this.WithWWSData)
                    {
                        row.CWWSAmount = (decimal) dt.Rows[i]["ttwwssamt"];
                        row.CWWSAmountET = (decimal) dt.Rows[i]["ttwwseamt"];
                        row.CWWSQty = (int) dt.Rows[i]["ttwwsquty"];
                        row.CWWSGP = (decimal) dt.Rows[i]["ttwwsgp"];
                        row.CWWSInvoiceCount = (int) dt.Rows[i]["ttwwsinvo"];
                        row.CNewWWSAmount = (decimal) dt.Rows[i]["ttwwsnamt"];
                        row.CNewWWSAmountET = (decimal) dt.Rows[i]["ttwwsneamt"];
                        row.CNewWWSGP = (decimal) dt.Rows[i]["ttwwsngp"];
                        row.CNewWWSQty = (int) dt.Rows[i]["ttwwsnqty"];
                    }
                }
            }
        }

        /// <summary>
        /// Rolls the detail-by-shop rows up into one detail row per Shop value and attaches survey
        /// scores. Run it after FilterShopToShop so deleted shops are not summed.
        /// </summary>
        private void MergeByRegion(ref OnlineByShopDS.DetailDataTable detaildt, ref OnlineByShopDS.DetailByShopDataTable detailByShopdt, DataSet dsSurvey, DataSet dsCSurvey)
        {
            string key;
            Hashtable shopRowCount = new Hashtable();
            Hashtable countedCards = new Hashtable();
            for (int i = 0; i < detailByShopdt.Rows.Count; i++)
            {
                OnlineByShopDS.DetailByShopRow row = (OnlineByShopDS.DetailByShopRow) detailByShopdt.Rows[i];
                key = row.Shop;
                if (shopRowCount.ContainsKey(key))
                {
                    int count = (int) shopRowCount[key];
                    shopRowCount[key] = count + 1;
                }
                else
                {
                    shopRowCount.Add(key, 1);
                }
            }
            // Descriptive fields come from the first subshop row of each shop. Figures from later
            // rows, sales days included, are added.
            for (int j = 0; j < detailByShopdt.Rows.Count; j++)
            {
                OnlineByShopDS.DetailRow detailRow;
                OnlineByShopDS.DetailByShopRow shopRow = (OnlineByShopDS.DetailByShopRow) detailByShopdt.Rows[j];
                key = shopRow.Shop;
                // Five-character subshop prefix used below so that each card count is added only
                // once.
                string shopCode = shopRow.SubShop.Substring(0, 5);
                detailRow = detaildt.FindByShop(key);
                if (detailRow == null)
                {
                    detailRow = detaildt.NewDetailRow();
                    detailRow.Shop = key;
                    detailRow.LocalName = shopRow.LocalName;
                    detailRow.EnglishName = shopRow.EnglishName;
                    detailRow.ExistsWebCam = shopRow.ExistsWebCam;
                    detailRow.WebCamUrl = shopRow.WebCamUrl;
                    detailRow.WebCamCount = shopRow.WebCamCount;
                    detailRow.Brand = shopRow.Brand;
                    detailRow.BrandSeq = shopRow.BrandSeq;
                    detailRow.BrandDesc = shopRow.BrandDesc;
                    detaildt.Rows.Add(detailRow);
                }
                detailRow.Qty += shopRow.Qty;
                detailRow.Amount += shopRow.Amount;
                detailRow.AmountET += shopRow.AmountET;
                detailRow.GP += shopRow.GP;
                detailRow.SalesTarget += shopRow.SalesTarget;
                detailRow.GPTarget += shopRow.GPTarget;
                detailRow.InvoiceCount += shopRow.InvoiceCount;
                detailRow.SalesDay += shopRow.SalesDay;
                if (this.WithWWSData)
                {
                    detailRow.WWSQty += shopRow.WWSQty;
                    detailRow.WWSAmount += shopRow.WWSAmount;
                    detailRow.WWSAmountET += shopRow.WWSAmountET;
                    detailRow.WWSGP += shopRow.WWSGP;
                    detailRow.WWSInvoiceCount += shopRow.WWSInvoiceCount;
                    detailRow.NewWWSAmount += shopRow.NewWWSAmount;
                    detailRow.NewWWSAmountET += shopRow.NewWWSAmountET;
                    detailRow.NewWWSGP += shopRow.NewWWSGP;
                    detailRow.NewWWSQty += shopRow.NewWWSQty;
                }
                if (this.Compare)
                {
                    detailRow.CQty += shopRow.CQty;
                    detailRow.CAmount += shopRow.CAmount;
                    detailRow.CAmountET += shopRow.CAmountET;
                    detailRow.CGP += shopRow.CGP;
                    detailRow.CSalesTarget += shopRow.CSalesTarget;
                    detailRow.CGPTarget += shopRow.CGPTarget;
                    detailRow.CInvoiceCount += shopRow.CInvoiceCount;
                    detailRow.CSalesDay += shopRow.CSalesDay;
                    if (this.WithWWSData)
                    {
                        detailRow.CWWSQty += shopRow.CWWSQty;
                        detailRow.CWWSAmount += shopRow.CWWSAmount;
                        detailRow.CWWSAmountET += shopRow.CWWSAmountET;
                        detailRow.CWWSGP += shopRow.CWWSGP;
                        detailRow.CWWSInvoiceCount += shopRow.CWWSInvoiceCount;
                        detailRow.CNewWWSAmount += shopRow.CNewWWSAmount;
                        detailRow.CNewWWSAmountET += shopRow.CNewWWSAmountET;
                        detailRow.CNewWWSGP += shopRow.CNewWWSGP;
                        detailRow.CNewWWSQty += shopRow.CNewWWSQty;
                    }
                }
                // Card counts are added only for the first row with a given five-character SubShop
                // prefix, across the whole table. For example, two subshop rows of one shop that
                // share a prefix and each carry 4 add 4, not 8.
                if (this.WithWWSData && !countedCards.ContainsKey(shopCode))
                {
                    detailRow.NewWWSCardCount += shopRow.NewWWSCardCount;
                    detailRow.CNewWWSCardCount += shopRow.CNewWWSCardCount;
                    countedCards.Add(shopCode, shopRow.NewWWSCardCount);
                }
            }
            // Survey rows are matched to detail rows by their Region value against Shop; unmatched
            // survey rows are ignored. dsSurvey is fetched whenever this same flag is on.
            if (this.WithSurvey)
            {
                foreach (DataRow surveyRow in dsSurvey.Tables[0].Rows)
                {
                    key = surveyRow["Region"].ToString();
                    OnlineByShopDS.DetailRow surveyDetail = detaildt.FindByShop(key);
                    if (surveyDetail != null)
                    {
                        surveyDetail.Scores = Convert.ToSingle(surveyRow["Score"]);
                        surveyDetail.SurveyCount = Convert.ToInt32(surveyRow["VoteCount"]);
                    }
                }
                if (dsCSurvey != null)
                {
                    foreach (DataRow cSurveyRow in dsCSurvey.Tables[0].Rows)
                    {
                        key = cSurveyRow["Region"].ToString();
                        OnlineByShopDS.DetailRow cSurveyDetail = detaildt.FindByShop(key);
                        if (cSurveyDetail != null)
                        {
                            cSurveyDetail.CScores = Convert.ToSingle(cSurveyRow["Score"]);
                            cSurveyDetail.CSurveyCount = Convert.ToInt32(cSurveyRow["VoteCount"]);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Loads shop/subshop rows from one result table. The current pass always creates a new
        /// row, so it must run first. The comparison pass finds the row by Shop and SubShop, or
        /// creates one, and adds its figures into the C columns.
        /// </summary>
        private void MergeByShop(ref OnlineByShopDS.DetailByShopDataTable detailtByShop, DataTable dt, bool orginal)
        {
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                string shop = dt.Rows[i]["tmshop"].ToString();
                string subshop = dt.Rows[i]["tmsshp"].ToString();
                if (orginal)
                {
                    // No lookup on this pass: a shop/subshop pair repeated in the current data
                    // becomes two detail rows.
                    OnlineByShopDS.DetailByShopRow row = this.NewADetailByshopRow(detailtByShop, dt, shop, subshop, i);
                    row.Qty = (int) dt.Rows[i]["tmquty"];
                    row.Amount = (decimal) dt.Rows[i]["tmsamt"];
                    row.AmountET = (decimal) dt.Rows[i]["tmeamt"];
                    row.GP = (decimal) dt.Rows[i]["tmgp"];
                    row.SalesTarget = (decimal) dt.Rows[i]["tmsalt"];
                    row.GPTarget = (decimal) dt.Rows[i]["tmgptg"];
                    row.InvoiceCount = (int) dt.Rows[i]["tminvo"];
                    row.SalesDay = (int) dt.Rows[i]["tmsaleday"];
                    if (this.WithWWSData)
                    {
                        row.WWSQty = (int) dt.Rows[i]["tmwwsquty"];
                        row.WWSAmount = (decimal) dt.Rows[i]["tmwwssamt"];
                        row.WWSAmountET = (decimal) dt.Rows[i]["tmwwseamt"];
                        row.WWSGP = (decimal) dt.Rows[i]["tmwwsgp"];
                        row.WWSInvoiceCount = (int) dt.Rows[i]["tmwwsinvo"];
                        row.NewWWSAmount = (decimal) dt.Rows[i]["tmwwsnamt"];
                        row.NewWWSAmountET = (decimal) dt.Rows[i]["tmwwsneamt"];
                        row.NewWWSGP = (decimal) dt.Rows[i]["tmwwsngp"];
                        row.NewWWSQty = (int) dt.Rows[i]["tmwwsnqty"];
                        row.NewWWSCardCount = (int) dt.Rows[i]["tmwwsncard"];
                    }
                }
                else
                {
                    // A pair that appears only in the comparison data gets a new row whose
                    // current-period columns are never set by this method.
                    OnlineByShopDS.DetailByShopRow compareRow = detailtByShop.FindByShopSubShop(shop, subshop);
                    if (compareRow == null)
                    {
                        compareRow = this.NewADetailByshopRow(detailtByShop, dt, shop, subshop, i);
                    }
                    // Added rather than assigned, so repeated comparison rows for one pair
                    // accumulate.
                    compareRow.CQty += (int) dt.Rows[i]["tmquty"];
                    compareRow.CAmount += (decimal) dt.Rows[i]["tmsamt"];
                    compareRow.CAmountET += (decimal) dt.Rows[i]["tmeamt"];
                    compareRow.CGP += (decimal) dt.Rows[i]["tmgp"];
                    compareRow.CSalesTarget += (decimal) dt.Rows[i]["tmsalt"];
                    compareRow.CGPTarget += (decimal) dt.Rows[i]["tmgptg"];
                    compareRow.CInvoiceCount += (int) dt.Rows[i]["tminvo"];
                    compareRow.CSalesDay += (int) dt.Rows[i]["tmsaleday"];
                    if (this.WithWWSData)
                    {
                        compareRow.CWWSQty += (int) dt.Rows[i]["tmwwsquty"];
                        compareRow.CWWSAmount += (decimal) dt.Rows[i]["tmwwssamt"];
                        compareRow.CWWSAmountET += (decimal) dt.Rows[i]["tmwwseamt"];
                        compareRow.CWWSGP += (decimal) dt.Rows[i]["tmwwsgp"];
                        compareRow.CWWSInvoiceCount += (int) dt.Rows[i]["tmwwsinvo"];
                        compareRow.CNewWWSAmount += (decimal) dt.Rows[i]["tmwwsnamt"];
                        compareRow.CNewWWSAmountET += (decimal) dt.Rows[i]["tmwwsneamt"];
                        compareRow.CNewWWSGP += (decimal) dt.Rows[i]["tmwwsngp"];
                        compareRow.CNewWWSQty += (int) dt.Rows[i]["tmwwsnqty"];
                        compareRow.CNewWWSCardCount += (int) dt.Rows[i]["tmwwsncard"];
                    }
                }
            }
        }

        /// <summary>
        /// Creates a detail-by-shop row with the descriptive columns from source row i and adds it
        /// to the table before returning. The caller's later value assignments therefore land on a
        /// row already in the table. It also registers the ShopCode_ShopBrand key used by
        /// FilterShopToShop.
        /// </summary>
        private OnlineByShopDS.DetailByShopRow NewADetailByshopRow(OnlineByShopDS.DetailByShopDataTable detailtByShop, DataTable dt, string shop, string subshop, int i)
        {
            OnlineByShopDS.DetailByShopRow row = detailtByShop.NewDetailByShopRow();
            row.Shop = shop;
            row.SubShop = subshop;
            row.LocalName = dt.Rows[i]["tmdesc"].ToString();
            row.EnglishName = dt.Rows[i]["tmedes"].ToString();
            // Only an exact "Y" marks a webcam; any other value, including an empty string, gives
            // false.
            if (dt.Rows[i]["tmwbcm"].ToString() == "Y")
            {
                row.ExistsWebCam = true;
            }
            else
            {
                row.ExistsWebCam = false;
            }
            row.WebCamUrl = dt.Rows[i]["tmwurl"].ToString();
            row.WebCamCount = Convert.ToInt32(dt.Rows[i]["tmwccn"]);
            row.Brand = dt.Rows[i]["tmshty"].ToString();
            row.ShopBrand = dt.Rows[i]["tmbrnd"].ToString();
            row.ShopCode = SystemFunction.Left(row.SubShop, 5);
            row.BrandSeq = (int) dt.Rows[i]["tmbdbt"];
            row.BrandDesc = dt.Rows[i]["tmbdes"].ToString();
            string key = row.ShopCode + "_" + row.ShopBrand;
            // Duplicate shop code and brand pairs are registered once, so FilterShopToShop judges
            // each pair a single time over all its rows.
            if (!this._shoptype.Contains(key))
            {
                this._shoptype.Add(key, "");
            }
            detailtByShop.Rows.Add(row);
            return row;
        }

        /// <summary>
        /// Appends every setting that changes FillData's output to the base key, so reports that
        /// differ in any of them never share a cached result. A new option that affects the data
        /// must be added here too.
        /// </summary>
        protected override string CacheKeyExt
        {
            get
            {
                string str = this.SearchItem.ToSqlString();
                return (base.CacheKeyExt + "__" + str + "__" + this.ShowTargetType + "__" + this.Compare.ToString() + "__" + this.CompareFromDate.ToShortDateString() + "__" + this.CompareToDate.ToShortDateString() + "__" + this.ShopToShop.ToString() + "__" + this.WithWWSData.ToString() + "__" + this.WithSurvey.ToString());
            }
        }

        protected override string ClassId
        {
            get
            {
                return _onlinebyshopclassid;
            }
        }

        /// <summary>
        /// Turns on the comparison fetch and the adding and subtracting of all "C" columns in the
        /// merge, filter and total steps.
        /// </summary>
        public bool Compare
        {
            get
            {
                return this._compare;
            }
            set
            {
                this._compare = value;
            }
        }

        /// <summary>
        /// Start of the comparison period; used only in the comparison queries and the cache key.
        /// </summary>
        public DateTime CompareFromDate
        {
            get
            {
                return this._compareFrDate;
            }
            set
            {
                this._compareFrDate = value;
            }
        }

        public DateTime CompareToDate
        {
            get
            {
                return this._compareToDate;
            }
            set
            {
                this._compareToDate = value;
            }
        }

        public string ShowTargetType
        {
            get
            {
                return this._showTargetType;
            }
            set
            {
                this._showTargetType = value;
            }
        }

        /// <summary>
        /// Takes effect only with comparison data; it sets the "Y" query flag and runs
        /// FilterShopToShop.
        /// </summary>
        public bool ShopToShop
        {
            get
            {
                return this._shoptoshop;
            }
            set
            {
                this._shoptoshop = value;
            }
        }

        /// <summary>
        /// Controls both survey queries and the survey fields on detail and total rows.
        /// </summary>
        public bool WithSurvey
        {
            get
            {
                return this._withSurvey;
            }
            set
            {
                this._withSurvey = value;
            }
        }

        /// <summary>
        /// When false, the WWS and new-WWS columns and the card counts are neither read from
        /// results nor summed or subtracted.
        /// </summary>
        public bool WithWWSData
        {
            get
            {
                return this._withWWSData;
            }
            set
            {
                this._withWWSData = value;
            }
        }
    }
}
