/*
 * Builds a report for one item across shops. It runs aspx_online_byItem with the region, search
 * string, dates, market and level. It copies every row of the first result table into itemDetail,
 * and the first row of the second table into ItemTotal.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Microsoft.ApplicationBlocks.UIProcess;
using Ixdenex.Common;
using Ixdenex.Entity;

namespace Ixdenex.Report
{
    #region OnlineByItem
    public class OnlineByItem : OnlineReport2
    {
        protected override System.Data.DataSet CreateReportDataSet()
        {
            OnlineByItemDS report=new OnlineByItemDS();
            return report;
        }


        #region IUserTask Members

        protected override DataSet  FillData()
        {
            // Fetches the data first and then fills both tables. FillItem reads table 0 and
            // FillTotal reads table 1, so the procedure must return at least two tables.
            DataSet ds = GetByItemData(this.Region, this.FromDate, this.ToDate, this.SearchItem, this.Market, this.DataLevel);
            OnlineByItemDS report = new OnlineByItemDS();
            OnlineByItemDS.itemDetailDataTable itemdt1 = report.itemDetail;
            OnlineByItemDS.ItemTotalDataTable totaldt = report.ItemTotal;

            //填充itemdt
            FillItem(ref itemdt1, ds.Tables[0]);

            //填充totaldt
            FillTotal(ref totaldt, ds.Tables[1]);

            return report;
        }

        #endregion

        protected override string ClassId
        {
            get
            {
                return _onlineByItemclassid;
            }
        }
        static string  _onlineByItemclassid="ONLINEBYITEM";

        /// <summary>
        /// Appends the search SQL string so that results for different items are cached apart.
        /// </summary>
        protected override string CacheKeyExt
        {
            get
            {
                string itemstr = SearchItem.ToSqlString();
                return base.CacheKeyExt + "__" + itemstr;
            }
        }

        private DataSet GetByItemData(TalmetraRegion region, DateTime fromdate, DateTime todate, TalmetraSearchItem searchItem, TalmetraMarket market, TalmetraRegionLevel level)
        {
            SqlParameter[] parms =
                                {
                                    new SqlParameter("@pcRegn",SqlDbType.Char,5),
                                    new SqlParameter("@pcStylg",SqlDbType.VarChar),
                                    new SqlParameter("@pdFromDate",SqlDbType.SmallDateTime),
                                    new SqlParameter("@pdToDate",SqlDbType.SmallDateTime),
                                    new SqlParameter("@pcMarket",SqlDbType.Char,2),
                                    new SqlParameter("@pnLevl",SqlDbType.Int)
                                };

            string itemstr = searchItem.ToSqlString();

            parms[0].Value = region.Id;
            parms[1].Value = itemstr;
            parms[2].Value = fromdate;
            parms[3].Value = todate;
            parms[4].Value = market.Id;
            // The procedure receives level.LevelId, while the cache key below uses level.Id.
            parms[5].Value = level.LevelId;


            // The key joins every input, with dates as short date strings, so two dates on the
            // same day share one entry.
            string cacheKey = "aspx_online_byItem __" + region.Id + "__" + itemstr + "__" + fromdate.ToShortDateString() + "__" + todate.ToShortDateString() + "__" + market.Id + "__" + level.Id;
            DataSet ds = base.GetDataSet(cacheKey, "aspx_online_byItem", parms);

            return ds;

        }


        /// <summary>
        /// Walks DefaultView, so any sort or filter set on that view applies. The direct casts need
        /// exact CLR types: for example, (int) on a long or decimal column throws, and so does
        /// DBNull.
        /// </summary>
        private void FillItem(ref OnlineByItemDS.itemDetailDataTable itemdt1, DataTable dt)
        {
            DataView dv = dt.DefaultView;
            foreach (DataRowView dr in dv)
            {
                OnlineByItemDS.itemDetailRow newrow = itemdt1.NewitemDetailRow();
                newrow.ShopCode = dr["tmshop"].ToString();
                newrow.Shop = dr["tmsshp"].ToString();
                newrow.ShopLocalName = dr["tmdesc"].ToString();
                newrow.ShopEnglishName = dr["tmedes"].ToString();
                newrow.Qty = (int)dr["tmquty"];
                newrow.Amount = (decimal)dr["tmsamt"];
                newrow.Price = (decimal)dr["tmpric"];
                newrow.GP = (decimal)dr["tmgp"];
                newrow.GPPercent = (decimal)dr["tmgppc"];
                newrow.AP = (decimal)dr["tmampc"];
                newrow.Onhand = (int)dr["tmonhd"];
                newrow.Intransit = (int)dr["tmintr"];
                newrow.Last7DaySalesQty = (int)dr["tmssal"];
                itemdt1.Rows.Add(newrow);
            }
        }


        /// <summary>
        /// Reads only Rows[0], so an empty table throws IndexOutOfRangeException. Qty is unboxed as
        /// int and then widened to decimal.
        /// </summary>
        private void FillTotal(ref OnlineByItemDS.ItemTotalDataTable totaldt, DataTable dt)
        {
            OnlineByItemDS.ItemTotalRow totalrow = totaldt.NewItemTotalRow();
            totalrow.ShopCount = (int)dt.Rows[0]["tmshcn"];
            totalrow.Amount = (decimal)dt.Rows[0]["tmsamt"];
            totalrow.GP = (decimal)dt.Rows[0]["tmgp"];
            totalrow.Qty = (decimal)(int)dt.Rows[0]["tmquty"];
            totalrow.onhand = (int)dt.Rows[0]["tmonhd"];
            totalrow.intransit = (int)dt.Rows[0]["tmintr"];
            totalrow.Last7daySalesQty = (int)dt.Rows[0]["tmssal"];
            totalrow.AmountET = (decimal)dt.Rows[0]["tmeamt"];

            totaldt.Rows.Add(totalrow);
        }
    }
    #endregion
}
