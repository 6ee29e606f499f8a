/*
 * Builds an online purchase-order report for one buyer region and a set of brands. GetPOInfoData
 * runs aspx_Online_POInfo with the region id and the search condition. FillPO reshapes the result
 * into one POTable row per market and PO and one POStyle summary row per style. BuyerRegion must
 * be set before data is filled or the cache key is built, because both read _buyerregion.Id
 * directly. Brand should also be set before filling, because it limits the rows. The constructor
 * sets ToDate to the system date from SystemConfig.
 */
using System;
using System.Data;
using Ixdenex.Entity;
using System.Data.SqlClient;

namespace Ixdenex.Report
{
    public class OnlinePOInfo : OnlineReport2 
    {
        public TalmetraBrand[] Brand
        {
            set
            {
                // Joins the ids with ',' so that A, B and C give A','B','C. FillPO wraps that in
                // (' and ') to make ('A','B','C'), and a null or empty array leaves an empty
                // string.
                string brandlst = string.Empty;
                if (value != null)
                {
                    for (int i = 0; i < value.Length; i++)
                    {
                        if (brandlst.Equals(string.Empty))
                            brandlst = value[i].Id;
                        else
                            brandlst = brandlst + "','" + value[i].Id;
                    }
                }
                _brand = brandlst;
            }
        }

        private TalmetraBuyerRegn _buyerregion;

        public TalmetraBuyerRegn BuyerRegion
        {
            set { _buyerregion = value; }
        }

        #region Private const variable

        private static string _onlinepoinfoclassid = "ONLINEPOINFO";
        
        private string _brand;
        
        #endregion

        #region Constructor

        public OnlinePOInfo()
        {
            ToDate = EntityBase<SystemConfigRef,SystemConfigDB,SystemConfigHome>.Home.GetSystemConfig("").SysDate;
        }
        

        #endregion

        #region protected override function definition

        protected override DataSet CreateReportDataSet()
        {
            OnlinePOInfoDS ds = new OnlinePOInfoDS();

            return ds;
        }

        protected override DataSet FillData()
        {
            OnlinePOInfoDS ds = new OnlinePOInfoDS();
            DataSet rds = GetPOInfoData();
            FillPO(ref ds, rds);

            return ds;
        }

        protected override string ClassId
        {
            get { return _onlinepoinfoclassid; }
        }

        #endregion

        protected override string CacheKeyExt
        {
            get
            {
                // The key adds the region id and the search condition to the base extension, so
                // different regions or searches are cached apart.
                string condition = SearchItem.ToSqlString();

                return base.CacheKeyExt + "__"
                    + _buyerregion.Id + "__"
                    + condition;
            }
        }

        protected override bool IsEffective()
        {
            return false;
        }


        #region fill function

        private DataSet GetPOInfoData()
        {
            string condition = SearchItem.ToSqlString();

            // showsql is a text form of the call, and GetDataSet also receives the procedure name
            // and the parameters that carry the values.
            string showsql = "aspx_Online_POInfo '" + _buyerregion.Id + "','" + condition;


            SqlParameter[] parms = { 
            new System.Data.SqlClient.SqlParameter("@pcregn", System.Data.SqlDbType.Char,5),
            new System.Data.SqlClient.SqlParameter("@pcStylg", System.Data.SqlDbType.VarChar)
                                   };

            parms[0].Value = _buyerregion.Id;
            parms[1].Value = condition;

            DataSet ds = GetDataSet(showsql, "aspx_Online_POInfo", parms);

            return ds;
        }
        
        private void FillPO(ref OnlinePOInfoDS dsPOInfo, DataSet ds)
        {
            OnlinePOInfoDS.POTableDataTable dtPO = dsPOInfo.POTable;
            OnlinePOInfoDS.POStyleDataTable dtStyle = dsPOInfo.POStyle;
            OnlinePOInfoDS.POTableRow dr1;
            OnlinePOInfoDS.POStyleRow dr2;

            // Keeps only rows of the selected brands from the first result table and sorts them by
            // style and then PO, so all rows of one style arrive together.
            System.Data.DataRow[] drs = ds.Tables[0].Select("pdbrnd in ('" + _brand + "')", "pdstyl,pdordn");
            for (int i = 0; i < drs.Length; i++)
            {
                string mkt = drs[i]["pdmakt"].ToString().Trim();
                string pono = drs[i]["pdordn"].ToString().Trim();
                string style = drs[i]["pdstyl"].ToString().Trim();

                // Each market and PO pair gets one POTable row built from its first source row,
                // and later rows for the same pair only update the style summary.
                dr1 = dtPO.FindByMarketPO(mkt, pono);
                if (dr1 == null)
                {
                    dr1 = dtPO.NewPOTableRow();
                    dr1.Market = mkt;
                    dr1.PO = pono;
                    dr1.Style = style;
                    dr1.Buyer = drs[i]["pdordu"].ToString().Trim();
                    dr1.Cost = (decimal)drs[i]["pdcost"];
                    dr1.FOB = (decimal)drs[i]["pduprc"];
                    dr1.DelyDate = (DateTime)drs[i]["pddely"];
                    dr1.OrderDate = (DateTime)drs[i]["pdordd"];
                    dr1.OrderQty = (int)drs[i]["pdquty"];
                    dr1.SendQty = (int)drs[i]["pdsent"];
                    dr1.Supplier = drs[i]["pdsupp"].ToString().Trim();
                    dr1.SuppDesc = drs[i]["pdsdes"].ToString().Trim();
                    dr1.IsConfirm = drs[i]["pdiscm"].ToString().Equals("Y") ? true : false; ;
                    dr1.Currency = drs[i]["pdcurr"].ToString().Trim();

                    // Status 0 maps to 1, 1 to 2, 2 to 4 and anything else to 0, and the order
                    // quantity is copied into the column for statuses 0, 1 and 2.
                    int status = int.Parse(drs[i]["pdstat"].ToString());
                    int stat = 0;
                    switch (status)
                    {
                        case 0: stat = 1;
                                dr1.OrderQty0 = dr1.OrderQty;
                                break;
                        case 1: stat = 2;
                                dr1.OrderQty1 = dr1.OrderQty;
                                break;
                        case 2: stat = 4;
                                dr1.OrderQty2 = dr1.OrderQty;
                                break;
                        default: stat = 0;
                            break;
                    }
                    dr1.Stat = stat;

                    dtPO.AddPOTableRow(dr1);
                }

                // One POStyle row per style gathers values from all its source rows: the highest
                // FOB and cost, the buyer names, quantities per status and the sent quantity.
                dr2 = dtStyle.FindByStyle(style);
                if (dr2 == null)
                {
                    dr2 = dtStyle.NewPOStyleRow();
                    dr2.Style = style;
                    dr2.Description = drs[i]["pddesc"].ToString().Trim();
                    dtStyle.AddPOStyleRow(dr2);
                }

                dr2.FOB = Math.Max(dr2.FOB, (decimal)drs[i]["pduprc"]);
                dr2.Cost = Math.Max(dr2.Cost, (decimal)drs[i]["pdcost"]);
                string string1 = drs[i]["pdordu"].ToString().Trim();

                // Buyer names are lower-cased and joined with / without repeats. For buyers AB, cd
                // and ab, the first gives ab, the second gives ab/cd, and the third is already
                // contained, so the value stays ab/cd.
                if (string.IsNullOrEmpty(dr2.Buyer.Trim()))
                    dr2.Buyer = string1.ToLower();
                else if (!dr2.Buyer.Trim().ToLower().Contains(string1.ToLower()))
                    dr2.Buyer = dr2.Buyer + "/" + string1.ToLower();

                string status1 = drs[i]["pdstat"].ToString();
                // Status is compared as text here, so only the exact strings 0, 1 and 2 add
                // quantity, and any other status adds nothing.
                switch (status1)
                {
                    case "0": dr2.OrderQty0 += (int)drs[i]["pdquty"];
                        break;
                    case "1": dr2.OrderQty1 += (int)drs[i]["pdquty"];
                        break;
                    case "2": dr2.OrderQty2 += (int)drs[i]["pdquty"];
                        break;
                }

                dr2.SentQty += (int)drs[i]["pdsent"];
            }

            return;
        }

        #endregion
	}
}
