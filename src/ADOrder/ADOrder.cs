using System.Data;
using System.Data.SqlClient;
using Ixdenex.Common;
using Ixdenex.Report;
using Ixdenex.ADOrder.ADOrderDSTableAdapters;

namespace Ixdenex.ADOrder
{
    /// <summary>
    /// The user's orders per shop, colour and size for one order transaction, all of them or one
    /// style's in one phase; Group "Y" sums them per phase and style.
    /// </summary>
    public class ADOrder : ReportData2
    {
        private string _adtxnt;
        private string _userId;
        private string _phase = "";
        private int _styleid;
        private string _group = "";

        public ADOrder(string adtxnt, string userid)
        {
            _adtxnt = adtxnt;
            _userId = userid;
        }

        public ADOrder(string adtxnt, string userid, string phase, int styleid)
            : this(adtxnt, userid)
        {
            _phase = phase;
            _styleid = styleid;
        }

        public string Group
        {
            get { return _group; }
            set { _group = value; }
        }

        public void RemoveCache()
        {
            CacheData.RemoveAllCache(Cachekey);
        }

        protected override DataSet CreateReportDataSet()
        {
            return new ADOrderDS();
        }

        protected override DataSet FillData()
        {
            ADOrderDS ds = new ADOrderDS();
            new OrderTableAdapter().Fill(ds.Order, _adtxnt, _userId, _phase, _styleid, _group);
            return ds;
        }

        /// <summary>
        /// Shares the style's order quantity of the phase (the given orders', or with none the saved
        /// ones') over its colours by the colour ratios.
        /// </summary>
        public void SharetoOrderSummary(ADOrderDS ds)
        {
            int qty = -1;
            if (ds != null)
            {
                qty = 0;
                foreach (ADOrderDS.OrderRow row in ds.Order)
                    qty += row.Qty;
            }
            SqlParameter[] parms = Parms(new SqlParameter("@pnqty", SqlDbType.Int));
            parms[4].Value = qty;
            DBClient.NonQuery("aspx_ADOrder_SharetoOrderSummary", parms);
            RemoveCache();
        }

        /// <summary>
        /// Replaces the style's orders of the phase with the given shop, colour, size and quantity
        /// rows.
        /// </summary>
        public void SaveOrder(ADOrderDS ds)
        {
            DataTable dt = SystemFunction.MakeCacheTable(4);
            foreach (ADOrderDS.OrderRow row in ds.Order)
                dt.Rows.Add(new object[] { row.Shop, row.Color, row.Size, row.Qty.ToString() });
            SqlParameter[] parms = Parms(new SqlParameter("@pnid", SqlDbType.Int));
            parms[4].Value = SystemFunction.SaveCacheTable(dt);
            DBClient.NonQuery("aspx_ADOrder_SaveOrder", parms);
            RemoveCache();
        }

        private SqlParameter[] Parms(SqlParameter last)
        {
            SqlParameter[] parms = new SqlParameter[]{
                new SqlParameter("@pctxnt",SqlDbType.Char),
                new SqlParameter("@pcuser",SqlDbType.Char),
                new SqlParameter("@pcphas",SqlDbType.Char),
                new SqlParameter("@pnstyl",SqlDbType.Int),
                last
            };
            parms[0].Value = _adtxnt;
            parms[1].Value = _userId;
            parms[2].Value = _phase;
            parms[3].Value = _styleid;
            return parms;
        }

        protected override string ClassId
        {
            get { return _classid; }
        }
        private string _classid = "ADORDER";
        /// <summary>
        /// For example "ADORDER__A1__U__P1__12__Y".
        /// </summary>
        protected override string Cachekey
        {
            get { return _classid + "__" + _adtxnt + "__" + _userId + "__" + _phase + "__" + _styleid + "__" + _group; }
        }
    }
}
