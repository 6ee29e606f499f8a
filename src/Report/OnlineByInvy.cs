using System;
using System.Data;
using System.Data.SqlClient;
using Ixdenex.Entity;
using Ixdenex.Common;

namespace Ixdenex.Report
{
    /// <summary>
    /// Stock of a region at its data level (SHOPSTOCK), for the search item when one is set.
    /// </summary>
    public class OnlineByInvy : OnlineReport2
    {

        protected override DataSet CreateReportDataSet()
        {
            return new OnlineByInvyDS();
        }

        /// <summary>
        /// The rows of aspx_online_byInvy go into the "ByInvy" table.
        /// </summary>
        protected override DataSet FillData()
        {
            OnlineByInvyDS ds = new OnlineByInvyDS();
            SqlParameter[] paras ={
				new SqlParameter("@pcRegn", SqlDbType.Char, 5),
				new SqlParameter("@pnLevl", SqlDbType.Int),
				new SqlParameter("@pcStylg", SqlDbType.VarChar)
			};
            paras[0].Value = Region.Id;
            paras[1].Value = DataLevel.LevelId;
            paras[2].Value = (SearchItem != null ? SearchItem.ToSqlString() : "");
            DBClient.FillData(ds, "aspx_online_byInvy", paras, "ByInvy");
            return ds;
        }

        protected override string ClassId
        {
            get { return "ONLINEBYINVY"; }
        }

        protected override string CacheKeyExt
        {
            get { return (SearchItem != null ? SearchItem.ToSqlString() : ""); }
        }
    }
}
