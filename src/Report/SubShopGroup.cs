using System;
using System.Data;
using System.Data.SqlClient;
using Ixdenex.Common;

namespace Ixdenex.Report
{
    /// <summary>
    /// The brands of a shop group (SetSelectRegion); no rows when the code is no shop group.
    /// </summary>
    public class SubShopGroup : OnlineReport2
    {
        private string _code;

        public SubShopGroup(string code)
        {
            _code = code;
        }

        protected override DataSet CreateReportDataSet()
        {
            return new SubShopGroupDS();
        }

        /// <summary>
        /// The rows of aspx_getshopgroup (column Brand) go into the "ShopGroup" table.
        /// </summary>
        protected override DataSet FillData()
        {
            SubShopGroupDS ds = new SubShopGroupDS();
            SqlParameter[] paras ={
				new SqlParameter("@pcGroup", SqlDbType.VarChar)
			};
            paras[0].Value = _code;
            DBClient.FillData(ds, "aspx_getshopgroup", paras, "ShopGroup");
            return ds;
        }

        protected override string ClassId
        {
            get { return "SUBSHOPGROUP"; }
        }

        protected override string CacheKeyExt
        {
            get { return _code; }
        }
    }
}
