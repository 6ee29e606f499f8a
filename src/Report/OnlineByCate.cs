using System;
using System.Data;
using System.Data.SqlClient;
using Ixdenex.Entity;
using Ixdenex.Common;

namespace Ixdenex.Report
{
    /// <summary>
    /// Stock of a region by category on a day (CATSTOCK), for the brand list when one is set.
    /// </summary>
    public class OnlineByCate : OnlineReport2
    {

        protected override DataSet CreateReportDataSet()
        {
            return new OnlineByCateDS();
        }

        /// <summary>
        /// The rows of aspx_online_byCate go into the "ByCate" table.
        /// </summary>
        protected override DataSet FillData()
        {
            OnlineByCateDS ds = new OnlineByCateDS();
            SqlParameter[] paras ={
				new SqlParameter("@pcRegn", SqlDbType.Char, 5),
				new SqlParameter("@pdToDate", SqlDbType.SmallDateTime),
				new SqlParameter("@pnBrnd", SqlDbType.Int)
			};
            paras[0].Value = Region.Id;
            paras[1].Value = ToDate;
            paras[2].Value = (int)GetBrandBit();
            DBClient.FillData(ds, "aspx_online_byCate", paras, "ByCate");
            return ds;
        }

        protected override string ClassId
        {
            get { return "ONLINEBYCATE"; }
        }

        protected override string CacheKeyExt
        {
            get { return GetBrands(); }
        }
    }
}
