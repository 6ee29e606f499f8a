/*
 * Gives callers one entry point for ad-order work, keyed mostly by an adtxnt value and a user id.
 * Reads either fill a typed DataSet directly through a table adapter or build a report object
 * (ADOrder, ColorRatio, SizeRatio, ShopRatio, StylePOData) and cast its Report value to the
 * matching DataSet type. Writes go through those objects or through stored procedures. UpdatePOQty
 * passes its rows to the procedure by saving them with SystemFunction.SaveCacheTable and sending
 * only the returned integer id. SaveOrder applies ratios before order data, and TranPO turns one
 * PO number's rows into a saved PO that is then approved or applied depending on the user's
 * rights.
 */
using System.Data.SqlClient;
using System.Data;
using Ixdenex.Common;
using Ixdenex.Entity;
using Ixdenex.ADOrder.CheckOrderDSTableAdapters;
using System;
using Ixdenex.LinePlanReport.PO;
using Ixdenex.ADOrder.OrderShopsDSTableAdapters;

namespace Ixdenex.ADOrder
{
    /// <summary>
    /// 
    /// <remarks>
    /// <date>10/31/2009</date>
    /// <purpose>ad下单,index8</purpose>
    /// </remarks>
    /// </summary>
    public class ADOrderController
    {
        //user_shop data
        public OrderShopsDS GetOrderShops(string market, string adtxnt, string user)
        {
            // Builds a new DataSet on every call; market, adtxnt and user are the adapter's query
            // arguments, so nothing is shared between calls.
            OrderShopsDS ds = new OrderShopsDS();
            OrderShopTableAdapter da = new OrderShopTableAdapter();
            da.Fill(ds.OrderShop, market, adtxnt, user);
            return ds;
        }
        //cache data
        public void SaveOrderShops(string adtxnt, string user, string shops)
        {
            // ShopRatio splits the semicolon-separated shops string, stores each shop with ratio
            // "-1" and removes that object's cached data.
            ShopRatio shop = new ShopRatio(adtxnt, user);
            shop.SaveOrderShops(shops);
        }
        public ADOrderDS GetOrders(string adtxnt, string user)
        {
            ADOrder adorder = new ADOrder(adtxnt, user);
            // The cast requires the report to be an ADOrderDS; any other runtime type throws
            // InvalidCastException.
            ADOrderDS result = (ADOrderDS)adorder.Report;
            return result;
        }

        public ADOrderDS GetOrdersSummary(string adtxnt, string user)
        {
            ADOrder adorder = new ADOrder(adtxnt, user);
            // Group is set and the cache removed before Report is read, because reading Report is
            // what produces the result.
            adorder.Group = "Y";
            adorder.RemoveCache();
            ADOrderDS result = (ADOrderDS)adorder.Report;
            return result;
        }

        public ADOrderDS GetOrders(string adtxnt, string user,string phase, int styleid)
        {
            // Same report as the two-argument overload, but built with a phase and a style id as
            // well.
            ADOrder adorder = new ADOrder(adtxnt, user,phase,styleid);
            ADOrderDS result = (ADOrderDS)adorder.Report;
            return result;
        }

        public ColorRatioDS GetColorRatio(string adtxnt, string user, int styleid)
        {
            ColorRatio colorratio = new ColorRatio(adtxnt, user,styleid);
            ColorRatioDS result = (ColorRatioDS)colorratio.Report;
            return result;
        }
        public SizeRatioDS GetSizeRatio(string adtxnt, string user, int styleid)
        {
            SizeRatio sizeratio = new SizeRatio(adtxnt, user, styleid);
            SizeRatioDS result = (SizeRatioDS)sizeratio.Report;
            return result;
        }
        public ShopRatioDS GetShopRatio(string adtxnt, string user)
        {
            ShopRatio shopratio = new ShopRatio(adtxnt, user);
            ShopRatioDS result = (ShopRatioDS)shopratio.Report;
            return result;
        }
        /// <summary>
        /// Each byte array is an independently optional serialized DataSet, and null means that
        /// part is not saved. Shop, size and color ratios are saved first, then the order summary,
        /// then the order itself. Example: only shopData non-null means only the shop ratios are
        /// written.
        /// </summary>
        public void SaveOrder(string adtxnt,string user,string phase ,int styleid, byte[] shopData, byte[] colorData, byte[] sizeData, byte[] orderData)
        {
            if (shopData != null)
            {
                ShopRatio shopratio = new ShopRatio(adtxnt, user);
                ShopRatioDS ds = (ShopRatioDS)SysUtil.DeserializeDataSet<ShopRatioDS>(shopData);
                shopratio.SaveOrderShopsRatio(ds);
            }
            if (sizeData != null)
            {
                SizeRatio sizeratio = new SizeRatio(adtxnt, user, styleid);
                SizeRatioDS ds = (SizeRatioDS)SysUtil.DeserializeDataSet<SizeRatioDS>(sizeData);
                sizeratio.SaveSizeRatio(ds);
            }
            if (colorData != null)
            {
                ColorRatio colorratio = new ColorRatio(adtxnt, user, styleid);
                ColorRatioDS ds = (ColorRatioDS)SysUtil.DeserializeDataSet<ColorRatioDS>(colorData);
                colorratio.SaveColorRatio(ds);
            }
            // The summary step also runs when only colorData arrived; ds then stays null and null
            // is passed to SharetoOrderSummary.
            if (colorData != null||orderData !=null)
            {
                ADOrder adorder = new ADOrder(adtxnt, user, phase, styleid);
                ADOrderDS ds = null;
                if(orderData!=null)
                    ds = (ADOrderDS)SysUtil.DeserializeDataSet<ADOrderDS>(orderData);
                adorder.SharetoOrderSummary(ds);
            }
            // The order rows are saved only after SharetoOrderSummary has run on the same
            // orderData.
            if (orderData != null)
            {
                ADOrder adorder = new ADOrder(adtxnt, user, phase, styleid);
                ADOrderDS ds = (ADOrderDS)SysUtil.DeserializeDataSet<ADOrderDS>(orderData);
                adorder.SaveOrder(ds);
            }
           

        }

        /// <summary>
        /// get orderSummary 
        /// </summary>
        public ADOrderSummaryDS GetOrderSummary(string adtxnt, string userid, string phasestr)
        {
            // Reads the summary straight from the adapter, filtered by adtxnt, user id and phase
            // string.
            ADOrderSummaryDSTableAdapters.ReportTableAdapter da = new ADOrderSummaryDSTableAdapters.ReportTableAdapter();
            ADOrderSummaryDS ds = new ADOrderSummaryDS();
            da.Fill(ds.Report, adtxnt, userid, phasestr);
            return ds;
        }
      
        public StylePODataDS GetStylePOSummary(Guid lpid, int styleid, string phase, string adtxnt, string userid)
        {
            StylePOData styleposummary = new StylePOData(lpid,styleid, phase ,adtxnt ,userid);
            StylePODataDS result = (StylePODataDS)styleposummary.Report;
            return result;
        }

        public int GetStylePOTotal(Guid lpid, int styleid, string phase)
        {
            // The call is built as text: lpid and phase are quoted, phase has its quotes doubled
            // by EscapeSql, and styleid is unquoted. Convert.ToInt32 returns 0 for a null result
            // and throws on DBNull.
            object obj =  DBClient.GetScalar("aspx_ADOrder_GetStylePOTotal '" + lpid.ToString() + "','" + EscapeSql(phase) + "'," + styleid.ToString());
            return Convert.ToInt32(obj);
        }

        public void UpdatePOQty(string market, StylePODataDS ds, string userid)
        {
            // Each POOrder row becomes five values in this order: PO, style, color, size and the
            // order quantity as text.
            DataTable dt = SystemFunction.MakeCacheTable(5);
            foreach (StylePODataDS.POOrderRow row in ds.POOrder)
            {
                dt.Rows.Add(new object[] {row.PO,row.Style,row.Color,row.Size,row.Order.ToString() });
            }
            // The procedure receives the saved rows through this cache id in @pcid, not as table
            // data.
            int cacheid = SystemFunction.SaveCacheTable(dt);
            SqlParameter[] parms = new SqlParameter[]{
				new SqlParameter("@pcmakt",SqlDbType.Char),
				new SqlParameter("@pcuser",SqlDbType.Char),
                new SqlParameter("@pcid",SqlDbType.Int)
            };
            parms[0].Value = market;
            parms[1].Value = userid;
            parms[2].Value = cacheid;
            DBClient.NonQuery("aspx_ADOrder_UpdatePOQty", parms);
        }

        public void TranPO(string styleID, string MarketID, string OrderNO, DateTime rtnDate, string region, string phase, Ixdenex.ADOrder.StylePODataDS ds, string user , string remark)
        {
            PoRef poref = null;
            POController o = new POController(user);
            // The style code is mapped to its internal id; an unknown code falls back to "0"
            // before loading the PO reference.
            styleAttributesType att = EntityBase<styleAttributesType, StyleAttributesTypeDB, StyleAttributesTypeHome>.Home.GetStyleAttrIDbyCode(styleID);
            string styleid = "0";
            if (att != null) styleid = att.IxdenexID;
            poref = o.LoadNewPORef(styleid, MarketID, OrderNO);

            // Only rows whose PO column equals OrderNO are copied into the PO.
            StylePODataDS.POOrderRow[] rows = (StylePODataDS.POOrderRow[])ds.POOrder.Select("PO='" + OrderNO + "'");
            // Existing items and deliveries are cleared first, so the saved PO holds only these
            // rows; with no matching rows it is saved with none.
            poref.Detail.ClearItems();
            poref.ClearDeliveries();
            if (rows != null && rows.Length > 0)
            {
                foreach (StylePODataDS.POOrderRow r in rows)
                {
                    // Each row gives one item and one delivery on rtnDate. The delivery key joins
                    // style, color and size, e.g. "S1" + "BK" + "M" gives "S1BKM". Received
                    // quantity starts at 0 and cost is the PO's unit price.
                    PoItem x = new PoItem(poref.phstyl, r.Color, r.Size);
                    x.OrderQuanity = r.Order;
                    x.RecQuantity = 0;
                    x.Comp = "N";
                    x.Cost = poref.phuprc;
                    poref.Detail.AddItem(x);
                    poref.AddDelivery(new PoDelivery(rtnDate, poref.phstyl + r.Color + r.Size, r.Order));
                }
            }//end if rows!=null
            poref.pfphas = phase;
            poref.pfregn = region;
            poref.pxsadd = SystemFunction.InitDate();
            poref.pftype = "F";
            poref.ptquot = "R=100;";
            poref.pxremk = remark;
            // The PO is saved before the user check, so it is stored even when neither approval
            // nor application follows.
            o.SavePO(poref);
            TalmetraUser gu = EntityBase<UserRef, UserDB, UserHome>.Home.GetUser(user);
            // An unknown or not established user ends here, after the save.
            if (gu == null || gu.Established == false) return;
            // A user with the delete right on "POPUOH" approves the PO directly; any other
            // established user only applies it.
            if (gu.HasRight("POPUOH", TalmetraUserRights.CanDelete))
            {
                o.Approve(poref, MarketID, OrderNO);
            }
            else
            {
                o.Apply(poref, MarketID, OrderNO);
            }
        }

        //stylePO 是否存在PO row
        public bool IsExistsPO(Guid lpid, int styleid, string phase)
        {
            // Only the exact string "1" counts as true. A null scalar makes ToString throw
            // NullReferenceException.
            string obj = DBClient.GetScalar("aspx_ADOrder_IsExistPO '" + lpid.ToString() + "','" + EscapeSql(phase) + "'," + styleid.ToString()).ToString() ;
            if (obj == "1") return true;
            else return false;
        }
        /// <summary>
        /// check order 点单查询
        /// </summary>
        public CheckOrderDS GetCheckOrder(string adtxnt, string user)
        {
            CheckOrderDS ds = new CheckOrderDS();
            CheckOrderTableAdapter da = new CheckOrderTableAdapter();
            da.Fill(ds.CheckOrder, adtxnt, user);
            return ds;
        }

        private static string EscapeSql(string value)
        {
            // Doubles each single quote so the value fits inside a quoted SQL literal, e.g. A'B
            // becomes A''B; null stays null.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
