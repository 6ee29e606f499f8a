/*
 * Builds a daily operational error report for one region and date range from the Fn_GetWWSData
 * table function. FillData loads the raw rows through the cached GetDataSet and copies them into
 * DataDetail with readable card and shop labels. It then totals DataDetail into DataByType,
 * grouped by card or by shop as IsCardData says. Type, subtype, grouping and card filter all go
 * into CacheKeyExt, so each combination is cached apart, while Market, DataLevel and SearchItem
 * always read as null here.
 */
using System;
using Ixdenex.Report;
using Ixdenex.Entity;
using System.Data;
using System.Data.SqlClient;
using Ixdenex.Common;

namespace Ixdenex.DailyOperationalError
{
    public class DOERgetdata : ReportData2
    {
        private int _type;
        private int _styp;
        private string _cardtype;
        /// <summary>
        /// Grouping defaults to card; FillData reads it when building totals, so it must be set
        /// before the data is filled.
        /// </summary>
        private bool _iscarddata = true;        

        public DOERgetdata(TalmetraRegion rgn, DateTime frdt, DateTime todt,int type,int styp,string cardtype)
            : base()
        {
            this.Region = rgn;
            this.FromDate = frdt;
            this.ToDate = todt;
            this._type = type;
            this._styp = styp;
            this._cardtype = cardtype;
        }

        public bool IsCardData
        {
            get { return _iscarddata; }
            set { _iscarddata = value; }
        }

        public override TalmetraMarket Market
        {
            set { base.Market = value; }
            // The setter still reaches the base, but the getter returns null, so the report reads
            // no market through this property; the two overrides below behave the same way.
            get { return null; }
        }

        public override TalmetraRegionLevel DataLevel
        {
            get
            {
                return null;
            }
            set
            {
                base.DataLevel = value;
            }
        }

        public override TalmetraSearchItem SearchItem
        {
            get { return null; }
            set
            {
                base.SearchItem = value;
            }
        }

        protected override DataSet CreateReportDataSet()
        {
            DOERDataDS ds = new DOERDataDS();
            return ds;
        }
        protected override DataSet FillData()
        {
            DOERDataDS ds = new DOERDataDS();
            DOERDataDS.DataByTypeDataTable dsByType = ds.DataByType;
            DOERDataDS.DataDetailDataTable dsDetail = ds.DataDetail;

            DataSet USData = new DataSet();
            // The detail table must be filled before FillByType, which reads only DataDetail.
            USData = GetDOERData(_type, _styp);
            FillDetail(ref ds, USData);           

            FillByType(ref dsDetail, ref dsByType,IsCardData);
            return ds;
        }       


        protected override string ClassId
        {
            get { return _doergetdataclassid; }
        }

        protected override string CacheKeyExt
        {
            get
            {
                // For example type 1, styp 3, card grouping and card type "A" append
                // __1__3__True__A to the base extension.
                return base.CacheKeyExt+"__"+_type+"__"+_styp+"__"+IsCardData.ToString()+"__"+_cardtype;
            }
        }
        
        private DataSet GetDOERData(int type, int styp)
        {
            // keyExt is the key GetDataSet caches this result under; it repeats the type, subtype,
            // region and dates of the parameters, with the dates in short date form.
            string keyExt = "Fn_GetWWSData '"+ type + "','" + styp + "','" + Region.Id + "','" + FromDate.ToShortDateString() + "','"+ToDate.ToShortDateString();
            
            string _ssql;
            // The values go in as parameters; the region is sent as five characters.
            _ssql = "select * from Fn_GetWWSData(" +
                    "@pnType, @pnStyp, @pcRegn, @pdFdat, @pdTdat)";

            SqlParameter[] sqlpar = new SqlParameter[] {
                new SqlParameter("@pnType", SqlDbType.Int),
                new SqlParameter("@pnStyp", SqlDbType.Int),
                new SqlParameter("@pcRegn", SqlDbType.Char, 5),
                new SqlParameter("@pdFdat", SqlDbType.SmallDateTime),
                new SqlParameter("@pdTdat", SqlDbType.SmallDateTime)};
            sqlpar[0].Value = type;
            sqlpar[1].Value = styp;
            sqlpar[2].Value = Region.Id;
            sqlpar[3].Value = FromDate;
            sqlpar[4].Value = ToDate;

            DataSet ds = GetDataSet(keyExt,_ssql,  CommandType.Text, sqlpar);
            return ds;            
        }

        private void FillDetail(ref DOERDataDS dsDOER, DataSet ds)
        {
            DOERDataDS.DataDetailDataTable tbDetail = dsDOER.DataDetail;

            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                DOERDataDS.DataDetailRow drDetail = tbDetail.NewDataDetailRow();
                // The bare card code is looked up before the name is appended; for example code
                // C01, name North and card shop S01 give the label C01-North(S01).
                drDetail.Card = ds.Tables[0].Rows[i]["tgcard"].ToString().Trim();
                WWSCard wwscard = WWSCard.Home.GetWWSCard(drDetail.Card);
                drDetail.Card = drDetail.Card + "-" + ds.Tables[0].Rows[i]["tgname"].ToString().Trim();
                drDetail.Card = drDetail.Card + "(" + wwscard.Shop.Id + ")";

                drDetail.Shop = ds.Tables[0].Rows[i]["tgshop"].ToString().Trim();
                // The shop label is its code and long name, for example S01-Main.
                drDetail.Shop = drDetail.Shop + "-" + ds.Tables[0].Rows[i]["tglnam"].ToString().Trim();

                // The dates are parsed back from their string form under the current culture.
                drDetail.FromDate = DateTime.Parse(ds.Tables[0].Rows[i]["tgfdat"].ToString());
                drDetail.ToDate = DateTime.Parse(ds.Tables[0].Rows[i]["tgtdat"].ToString());
                // Convert.ToInt32 throws on a DBNull value, so a null value, approval or count
                // column stops the fill.
                drDetail.Value = Convert.ToInt32(ds.Tables[0].Rows[i]["tgvalu"]);
                drDetail.Approve = Convert.ToInt32(ds.Tables[0].Rows[i]["tgconf"]);
                drDetail.Count = Convert.ToInt32(ds.Tables[0].Rows[i]["tgcout"]);
                tbDetail.AddDataDetailRow(drDetail);
            }
        }

        private void FillByType(ref DOERDataDS.DataDetailDataTable dsDetail, ref DOERDataDS.DataByTypeDataTable dsType,bool iscard)
        {
            // The detail table's default view is sorted and filtered, then copied with ToTable, so
            // rows arrive grouped by key and, within a key, by the other label descending.
            DataView dv = dsDetail.DefaultView;

            //By Card or By Shop
            if (iscard)
                dv.Sort = "Card,Shop Desc";
            else
                dv.Sort = "Shop,Card Desc";

            //Type filter
            dv.RowFilter = "Card like '"+(_cardtype ?? String.Empty).Replace("'", "''")+"%'";

            DataTable dt = dv.ToTable();

            //Sum
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                string keyvalue = GetType(dr,iscard);
                              

                // Finds the total row already made for this key, if there is one.
                DOERDataDS.DataByTypeRow bytype = dsType.FindByTypeView(keyvalue);

                if (bytype == null)
                {
                    bytype = dsType.NewDataByTypeRow();
                    bytype.TypeView = keyvalue;
                    dsType.AddDataByTypeRow(bytype);

                    //舗底数取重复					
                    if (iscard)
                        bytype.Temp = dr["Shop"].ToString();
                    else
                        bytype.Temp = dr["Card"].ToString();

                    if (_type == 1 && _styp == 3)
                    {
                        bytype.Count = Convert.ToInt32(dr["Count"]);
                    }
                }

                if (_type == 1 && _styp == 3)
                {
                    // In type 1 subtype 3, a row whose shop or card equals Temp adds nothing,
                    // while a new label adds its count and becomes Temp. For example, card C with
                    // rows for shops S2(5), S2(5) and S1(3) totals 5 + 3 = 8.
                    if (bytype.Temp == dr["Shop"].ToString() || bytype.Temp == dr["Card"].ToString())
                        bytype.Count = bytype.Count;
                    else
                    {
                        bytype.Count += Convert.ToInt32(dr["Count"]);
                        if (iscard)
                            bytype.Temp = dr["Shop"].ToString();
                        else
                            bytype.Temp = dr["Card"].ToString();
                    }
                    // Approve is a running product in both branches, so any row with Approve zero
                    // makes the group's Approve zero.
                    bytype.Approve = bytype.Approve * Convert.ToInt32(dr["Approve"]);    
                }
                else
                {
                    // Other types simply sum Value and Count over every row of the key.
                    bytype.Value += Convert.ToInt32(dr["Value"]);
                    bytype.Approve = bytype.Approve * Convert.ToInt32(dr["Approve"]);
                    bytype.Count += Convert.ToInt32(dr["Count"]);
                }
            }
        }

        /// <summary>
        /// Returns the grouping key: the card label when iscard is true, otherwise the shop label.
        /// </summary>
        private string GetType(DataRow row,bool iscard)
        {
            string ret = String.Empty;
            if (iscard)
                ret = row["Card"].ToString();
            else
                ret = row["Shop"].ToString();
            return ret;
        }

        private static string _doergetdataclassid = "DOERGETDATA";
    }
}
