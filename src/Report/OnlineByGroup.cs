/*
 * Builds a sales report grouped by shop group, brand and shop. It runs Aspx_Online_byGroup with
 * the region, date range, market and search string, then makes one pass over the rows of the
 * second result table. On each row it adds a shop row, adds to that row's group and brand rows and
 * to a grand total, and counts distinct shops. After the pass it works out each brand's share of
 * the total amount and appends the total row.
 */
using System;
using System.Collections;
using System.Data;

using Microsoft.ApplicationBlocks.UIProcess;
using Ixdenex.Common;
using Ixdenex.Entity;
using System.Data.SqlClient;

namespace Ixdenex.Report
{
    #region OnlineByGroup
	public class OnlineByGroup:OnlineReport2
    {
        #region IUserTask Members


        /// <summary>
        /// Supplies an empty typed data set of the report's shape, while FillData returns a
        /// populated one.
        /// </summary>
        protected override DataSet CreateReportDataSet()
        {
            OnlineByGroupDS report = new OnlineByGroupDS();
            return report;
        }


        protected override DataSet  FillData()
        {
            OnlineByGroupDS dsByGroup = new OnlineByGroupDS();

            DataSet ds = this.GetByGroupData();

            FillByGroup(ref dsByGroup, ds);

            return dsByGroup;
        }
        #endregion

        protected override string ClassId
        {
            get
            {
                return _onlinebygroupclassid;
            }
        }
        static string _onlinebygroupclassid="ONLINEBYGROUP";

        /// <summary>
        /// Appends the search SQL string so that different searches are cached under separate keys.
        /// </summary>
        protected override string CacheKeyExt
        {
            get
            {
                string strSearch = this.SearchItem.ToSqlString();
                return base.CacheKeyExt + "__" + strSearch;
            }
        }


        private DataSet GetByGroupData()
        {
            string strSearch = this.SearchItem.ToSqlString();

            string strSql = "Aspx_Online_byGroup '" + Region.Id + "','" + FromDate.ToShortDateString() + "','" + ToDate.ToShortDateString() + "','" + Market.Id + "','" + strSearch;

            SqlParameter[] parms = {
                                        new SqlParameter("@pcRegn",SqlDbType.Char,5),
                                        new SqlParameter("@pdFrDate",SqlDbType.SmallDateTime),
                                        new SqlParameter("@pdToDate",SqlDbType.SmallDateTime),
                                        new SqlParameter("@pcMarket",SqlDbType.Char,2),
                                        new SqlParameter("@pcStylg", SqlDbType.VarChar)
                                   };
            // The region is bound as Char(5) and the market as Char(2), and the dates as
            // SmallDateTime.
            parms[0].Value = this.Region.Id;
            parms[1].Value = this.FromDate;
            parms[2].Value = this.ToDate;
            parms[3].Value = this.Market.Id;
            parms[4].Value = strSearch;

            DataSet ds = base.GetDataSet(strSql, "Aspx_Online_byGroup", parms);
            return ds;
        }



        /// <summary>
        /// Reads only ds.Tables[1]. Each row produces one shop row, adds to its group row and its
        /// brand row (keyed by trimmed tmshty and found with FindByBrand), and adds to the grand
        /// total. Brand rows are added to the Total table when they are first seen, and the grand
        /// total row is added last.
        /// </summary>
        private void FillByGroup(ref OnlineByGroupDS dsByGroup, DataSet ds)
        {
            OnlineByGroupDS.TotalDataTable totalTable = dsByGroup.Total;
            OnlineByGroupDS.GroupsDataTable groupsTable = dsByGroup.Groups;
            OnlineByGroupDS.ShopsDataTable shopsTable = dsByGroup.Shops;

            //合计行
            OnlineByGroupDS.TotalRow brandRow;//品牌行

            // The grand total row is created now but added only at the end. This keeps it out of
            // FindByBrand lookups and out of the percentage loop below.
            OnlineByGroupDS.TotalRow totalRow = totalTable.NewTotalRow();
            totalRow.Brand = "ttl";
            totalRow.Description = "Total";

            int shopCount = 0;
            ArrayList shopList = new ArrayList();

            foreach (DataRow drD0101 in ds.Tables[1].Rows)
            {
                FillShops(ref shopsTable, drD0101);

                FillGroups(ref groupsTable, drD0101);

                //品牌行
                brandRow = (OnlineByGroupDS.TotalRow)totalTable.FindByBrand(drD0101["tmshty"].ToString().Trim());
                if (brandRow == null)
                {
                    brandRow = totalTable.NewTotalRow();
                    brandRow.Brand = drD0101["tmshty"].ToString().Trim();
                    // The description is the brand's English text when the lookup finds a brand,
                    // and an empty string otherwise.
                    TalmetraBrand brand=EntityBase<BrandRef, BrandDB, BrandHome>.Home.GetBrand(brandRow.Brand);
                    if (brand != null)
                    {
                        brandRow.Description = brand.Description.English;
                    }else
                    {
                        brandRow.Description = "";
                    }

                    totalTable.AddTotalRow(brandRow);
                }

                brandRow.Qty += Convert.ToInt32(drD0101["tmQuty"]);
                brandRow.Amount += Convert.ToDecimal(drD0101["tmSamt"]);
                brandRow.EAmount += Convert.ToDecimal(drD0101["tmeamt"]);
                brandRow.OnHand += Convert.ToInt32(drD0101["tmonhd"]);
                brandRow.GP += Convert.ToDecimal(drD0101["tmGP"]);
                brandRow.InTransit += Convert.ToInt32(drD0101["tmintr"]);
                brandRow.SaleAvgQty += Convert.ToInt32(drD0101["tmsavg"]);

                // Counts input rows, not distinct shops. The grand total counts distinct shops
                // through shopList.
                brandRow.ShopCount += 1;

                //总行
                totalRow.Qty += Convert.ToInt32(drD0101["tmQuty"]);
                totalRow.Amount += Convert.ToDecimal(drD0101["tmSamt"]);
                totalRow.EAmount += Convert.ToDecimal(drD0101["tmeamt"]);
                totalRow.OnHand += Convert.ToInt32(drD0101["tmonhd"]);
                totalRow.GP += Convert.ToDecimal(drD0101["tmGP"]);
                totalRow.InTransit += Convert.ToInt32(drD0101["tmintr"]);
                totalRow.SaleAvgQty += Convert.ToInt32(drD0101["tmsavg"]);

                //店铺数量
                if (!shopList.Contains(drD0101["tmshop"].ToString()))
                {
                    shopList.Add(drD0101["tmshop"].ToString());
                    shopCount++;
                }
            }

            // Runs before the total row is added, so only brand rows get a share. For example, a
            // brand amount of 250 against a total of 1000 gives 25. A zero total gives 0 for every
            // brand.
            foreach (DataRow row in totalTable.Rows)
            {
                brandRow = (OnlineByGroupDS.TotalRow)row;

                brandRow.AmountPersent = totalRow.Amount != 0 ? brandRow.Amount / totalRow.Amount * 100 : 0;
            }

            totalRow.AmountPersent = -1;   //总计行不显示
            totalRow.ShopCount = shopCount;
            totalTable.AddTotalRow(totalRow);
        }


        /// <summary>
        /// Adds one shop row for each input row, with no merging. Numeric columns go through
        /// Convert, so any numeric type works, but DBNull throws.
        /// </summary>
        private void FillShops(ref OnlineByGroupDS.ShopsDataTable dtShops, DataRow dr)
        {
            OnlineByGroupDS.ShopsRow shopRow = dtShops.NewShopsRow();
            shopRow.Group = dr["tmgrup"].ToString();
            shopRow.Shop = dr["tmshop"].ToString();
            shopRow.SubShop = dr["tmsshp"].ToString();
            shopRow.Qty = Convert.ToInt32(dr["tmQuty"]);
            shopRow.Amount = Convert.ToDecimal(dr["tmSamt"]);
            shopRow.GP = Convert.ToDecimal(dr["tmGP"]);
            shopRow.EAmount = Convert.ToDecimal(dr["tmeamt"]);
            shopRow.OnHand = Convert.ToInt32(dr["tmonhd"]);
            shopRow.InTransit = Convert.ToInt32(dr["tmintr"]);
            shopRow.SaleAvgQty = Convert.ToInt32(dr["tmsavg"]);
            shopRow.GroupLocalDescription = dr["tmgpds"].ToString();
            shopRow.GroupEnglishDescription = dr["tmgeds"].ToString();
            shopRow.ShopLocalDescription = dr["tmdesc"].ToString();
            shopRow.ShopEnglishDescription = dr["tmedes"].ToString();
            shopRow.Brand = dr["tmshty"].ToString();
            shopRow.BrandBit = Convert.ToInt32(dr["tmbdid"]);
            dtShops.AddShopsRow(shopRow);
        }

        /// <summary>
        /// Looks the group up by trimmed tmgrup. The first row of a group creates the group row and
        /// supplies its descriptions, and later rows only add to the sums. ShopCount counts rows,
        /// and SaleAvgQty is not summed for groups.
        /// </summary>
        private void FillGroups(ref OnlineByGroupDS.GroupsDataTable dtGroups, DataRow dr)
        {
            OnlineByGroupDS.GroupsRow groupRow = dtGroups.FindByGroup(dr["tmgrup"].ToString().Trim());
            if (groupRow == null)
            {
                groupRow = dtGroups.NewGroupsRow();

                groupRow.Group = dr["tmgrup"].ToString().Trim();
                groupRow.EnglishDescription = dr["tmgeds"].ToString();
                groupRow.LocalDescription = dr["tmgpds"].ToString();

                dtGroups.AddGroupsRow(groupRow);
            }

            groupRow.ShopCount += 1;
            groupRow.Amount += Convert.ToDecimal(dr["tmSamt"]);
            groupRow.GP += Convert.ToDecimal(dr["tmGP"]);
            groupRow.Qty += Convert.ToInt32(dr["tmQuty"]);
            groupRow.EAmount += Convert.ToDecimal(dr["tmeamt"]);
            groupRow.OnHand += Convert.ToInt32(dr["tmonhd"]);
            groupRow.InTransit += Convert.ToInt32(dr["tmintr"]);
        }
    }
    #endregion
}
