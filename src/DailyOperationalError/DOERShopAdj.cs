/*
 * Builds the shop adjustment report for one region and date range. Detail rows come from the
 * Fn_GetShopadj table function and are copied into the ShopAdj table with a localized type
 * description. They are then filtered by ADJtype and ADJstyle and counted per shop into
 * DataByShop. Both filter properties must be set before FillData runs, and both feed CacheKeyExt,
 * so each filter combination is cached separately. The returned data set keeps every detail row in
 * ShopAdj; only the per-shop summary reflects the filter.
 */
using System;
using System.Data ;
using System.Text;
using System.Data.SqlClient;

using Ixdenex.Entity ;


namespace Ixdenex.DailyOperationalError
{
    public class DOERShopAdj : Ixdenex.Report.ReportData2
    {
        /// <summary>
        /// Style code to filter on; empty means no style filter.
        /// </summary>
        private string _adjstyle="";
        public string ADJstyle
        {
            get {return _adjstyle;}
            set {_adjstyle = value;}
        }
        /// <summary>
        /// Transaction type filter; "Show All" skips type filtering, and "STK" also matches AJT
        /// rows.
        /// </summary>
        private string _adjtype = "Show All";
        public string ADJtype
        {
            get {return _adjtype;}
            // An empty string is ignored, so the previous type (initially "Show All") stays in
            // force.
            set {if(value != "")_adjtype = value;}
        }

        /// <summary>
        /// Only the region and dates are taken here; the filters keep their defaults until set
        /// through the properties.
        /// </summary>
        public DOERShopAdj(TalmetraRegion rgn,DateTime frdt,DateTime todt):base()
        {   
            
            Region = rgn;
            FromDate = frdt;
            ToDate = todt;
        }
        
        /// <summary>
        /// Reading always yields null here, while the setter still stores the value in the base;
        /// DataLevel and SearchItem below behave the same way.
        /// </summary>
        public override Ixdenex.Entity.TalmetraMarket Market
        {
            get{return null;}
            set{base.Market = value;}
        }
        
        public override Ixdenex.Entity.TalmetraRegionLevel DataLevel
        {
            get{return null;}
            set{base.DataLevel = value;}
        }
       
        public override Ixdenex.Entity.TalmetraSearchItem SearchItem
        {
            get{return null;}
            set{base.SearchItem = value;}
        }
 
        protected override DataSet CreateReportDataSet() // from base class
        {
            DOERShopAdjDS ds = new DOERShopAdjDS();
            return ds;
        }
        
        /// <summary>
        /// ShopAdj is filled unfiltered, and the filter is applied only through its default view,
        /// so ShopAdj itself keeps every row.
        /// </summary>
        protected override DataSet FillData() // from base class
        {
            DOERShopAdjDS ds = new DOERShopAdjDS();
            DOERShopAdjDS.DataByShopDataTable dtByShop = ds.DataByShop;
            DOERShopAdjDS.ShopAdjDataTable dt = ds.ShopAdj;
 
            DataSet ds1 = GetDetailData();
            FillDetail(ref ds , ds1);

            DataView dv = dt.DefaultView;

            // Example: ADJtype "STK" with ADJstyle "A1" gives Style = 'A1' and Type in
            // ('STK','AJT'); any other type is matched exactly.
            if(ADJtype != "Show All")
            {
                if(ADJtype == "STK")
                {
                    if(ADJstyle != "")
                    {    
                        dv.RowFilter = "Style = '" + EscapeFilterValue(ADJstyle) + "' and Type in ('STK','AJT')";
                    }
                    else
                    {
                        dv.RowFilter = "Type in ('STK','AJT')";
                    }
                }
                else
                {
                    if(ADJstyle != "")
                    {    
                        dv.RowFilter = "Style = '" + EscapeFilterValue(ADJstyle) + "' and Type ='"+ EscapeFilterValue(ADJtype) +"'";
                    }
                    else
                    {
                        dv.RowFilter = "Type = '" + EscapeFilterValue(ADJtype) + "'";
                    }
                }
            }
            else
            {

                if(ADJstyle != "")
                    dv.RowFilter = "Style = '" + EscapeFilterValue(ADJstyle) + "'";
            }
             // ToTable copies only the rows that pass the filter, and only these are counted per
             // shop.
             DataTable tbl = dv.ToTable();
             FillByShop(ref dtByShop,tbl);
            
            return ds;
        }

        /// <summary>
        /// Doubles each single quote, so A'B becomes A''B and stays inside the quoted filter
        /// literal; null is returned as is.
        /// </summary>
        private static string EscapeFilterValue(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }
    
        protected override string ClassId
        {
            get { return _doershopadjclassid; }
        }
 
        /// <summary>
        /// Appends type and style, so "STK" with style "A1" adds "STKA1" and each filter
        /// combination gets its own cache entry.
        /// </summary>
        protected override string CacheKeyExt
        {
            get 
            {
                return base.CacheKeyExt + ADJtype + ADJstyle;
            }
        }

        /// <summary>
        /// Passes both a plain command string and a parameterized query to GetDataSet; the region
        /// id goes as a five-character code and the dates as small date-times.
        /// </summary>
        private DataSet GetDetailData()
        {
            /***************GetSQL***************/
            string cmdSQL,cmdSP;
            cmdSQL = "Fn_GetShopadj '" + Region.Id + "','" + FromDate.ToShortDateString() + "','" + ToDate.ToShortDateString();
     
            cmdSP = "select * From Fn_GetShopadj(@pcRegn,@pdFdat,@pdTdat)";
            SqlParameter[] paras = new SqlParameter[] { 
                                                         new SqlParameter("@pcRegn",SqlDbType.Char,5),
                                                         new SqlParameter("@pdFdat",SqlDbType.SmallDateTime),
                                                         new SqlParameter("@pdTdat",SqlDbType.SmallDateTime)};
            paras[0].Value = Region.Id;
            paras[1].Value = FromDate;
            paras[2].Value = ToDate;
            
            DataSet dsDetail;
            dsDetail = GetDataSet(cmdSQL,cmdSP,CommandType.Text,paras);
            return dsDetail;
        }
         
        /// <summary>
        /// Copies each row of the first result table into ShopAdj, building the shop label as code,
        /// hyphen, name (S01 and North give S01-North) and parsing the date from its text form.
        /// </summary>
        private void FillDetail(ref DOERShopAdjDS ds ,DataSet dsByShopAdj)
        {
            DOERShopAdjDS.ShopAdjDataTable dt=ds.ShopAdj ;
            for (int i = 0 ; i < dsByShopAdj.Tables[0].Rows.Count ; i++)
            {
                DOERShopAdjDS.ShopAdjRow r = dt.NewShopAdjRow();
                r.Shop = dsByShopAdj.Tables[0].Rows[i]["tgshop"].ToString();
                r.Shop = r.Shop + "-" + dsByShopAdj.Tables[0].Rows[i]["tglnam"].ToString();
                r.Date = DateTime.Parse(dsByShopAdj.Tables[0].Rows[i]["tgdate"].ToString());
                r.Type = dsByShopAdj.Tables[0].Rows[i]["tgtxty"].ToString();
                r.Style = dsByShopAdj.Tables[0].Rows[i]["tgstyl"].ToString();
                r.Number = dsByShopAdj.Tables[0].Rows[i]["tgtxnt"].ToString();
                r.Quantity = Convert.ToInt32(dsByShopAdj.Tables[0].Rows[i]["tgtqty"]);
                r.Approve = Convert.ToInt32(dsByShopAdj.Tables[0].Rows[i]["tgconf"]);
                // Maps the type code to localized text; STK and AJT share one text, and any other
                // code leaves TypeDesc unset.
                switch(r.Type)
                {
                    case "SCI":
                        r.TypeDesc = Common.LangResource.GetString(1402);
                        break;
                    case "SCO":
                        r.TypeDesc = Common.LangResource.GetString(1403);
                        break ;
                    case "UFI":
                        r.TypeDesc = Common.LangResource.GetString(416);
                        break ;
                    case "UFO":
                        r.TypeDesc = Common.LangResource.GetString(417);
                        break ;
                    case "PMI":
                        r.TypeDesc = Common.LangResource.GetString(418);
                        break ;
                    case "PMO":
                        r.TypeDesc = Common.LangResource.GetString(419);
                        break ;
                    case "STK":
                        r.TypeDesc = Common.LangResource.GetString(424);
                        break ;
                    case "AJT":
                        r.TypeDesc = Common.LangResource.GetString(424);
                        break ;
                }
                dt.AddShopAdjRow(r);
            }
        }

        /// <summary>
        /// Groups the filtered rows by the combined shop label and creates a summary row the first
        /// time a shop appears.
        /// </summary>
        private void FillByShop(ref DOERShopAdjDS.DataByShopDataTable dtByShop,DataTable dt)
        {
            for(int i = 0;i<dt.Rows.Count;i++)
            {
                DataRow dr = dt.Rows[i];
                string strShop = dr["Shop"].ToString();
                DOERShopAdjDS.DataByShopRow r = dtByShop.FindByShop(strShop);
                if(r == null)
                {
                    r = dtByShop.NewDataByShopRow();
                    r.Shop = dr["Shop"].ToString();
                    dtByShop.AddDataByShopRow(r);    
                }
                // Approve is multiplied in, so a single zero among a shop's rows makes that shop's
                // value zero; Count tallies the shop's rows, so three matching rows give 3.
                r.Approve *= Convert.ToInt32(dr["Approve"].ToString());
                r.Count += 1 ;
            }
        }
        private static string _doershopadjclassid="DOERSHOPADJ";

    }
}
