/*
 * Static entry points that pages call for style attributes, quotations and lookup lists. Many
 * methods pass straight to Home or DB objects or to stored procedures. Others shape the result:
 * GetStylesBySeason filters and sorts a season's styles in memory, and GetPdstyleProperty trims
 * the designer and brand lists to what a user may control. ApplyDeltoChild and ApplyAgent copy and
 * reprice quotation lines across agents. AutoGenStyleQuote ties these together: it reads the
 * vendors for a sample maker, saves a placeholder quote for each vendor and passes it to
 * ApplyAgent. No state is kept between calls.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using Ixdenex.Entity;

namespace Ixdenex.StyleAttributes
{
    public class StyleAttributesController
    {
        public static styleAttributesType GetStyleAttributes(string id)
        {
            // Returns the entity's data record rather than the entity; SaveStyleAttributes takes
            // the same record type back.
            styleAttributesType attr = TalmetraStyleAttributesType.Home.GetStyleAttributesType(id).Soul;

            return attr;
        }

        public static void SaveStyleAttributes(styleAttributesType styleAttr)
        {
            TalmetraStyleAttributesType.DB.Save(styleAttr);
        }

        public static TalmetraBrand[] GetControlBrands(string userID)
        {
            TalmetraUser user = TalmetraUser.Home.GetUser(userID);

            // GetControlBrand is called on the user that GetUser returns; the user's existence is
            // not checked first.
            return user.GetControlBrand();
        }

        public static TalmetraStyleSubCate[] GetCategroy()
        {
            return TalmetraStyleSubCate.Home.GetAllSubCate();
        }

        public static DataTable GetStylesBySeason(string brand, int season)
        {
            DataTable dt = TalmetraStyleAttributesType.DB.GetStyleBySeason(brand, season);
            return dt;
        }

        /// <summary>
        /// Passing a previously loaded dt skips the database query, so repeated filtering and
        /// sorting can reuse one table. The filter and sort stay set on the input table's
        /// DefaultView, and the returned table is a new copy.
        /// </summary>
        public static DataTable GetStylesBySeason(string brand, int season, string searchkey, string selcate, string seldesn, string SortExpression, string SortDirection, DataTable dt)
        {
            if (dt == null)
                dt = GetStylesBySeason(brand, season);
            DataView dv = dt.DefaultView;
            string filter = string.Empty;
            if (!string.IsNullOrEmpty(searchkey))
            {
                // Single quotes are doubled so that a value such as O'Neil stays one string
                // literal inside the RowFilter expression.
                string key = searchkey.Replace("'", "''");
                // StyleCode only matches codes that end with the key, while TempCode matches the
                // key anywhere. The brackets keep the category and designer filters below in force.
                filter = "(StyleCode like '%" + key + "' or TempCode like '%" + key + "%')";
            }
            if (!string.IsNullOrEmpty(selcate))
            {
                string cate = selcate.Replace("'", "''");
                // Conditions are joined with "and", so the search key, category and designer must
                // all match. With no key, selcate "T1" and seldesn "AB" give "Cate = 'T1' and
                // Designer = 'AB'".
                if (filter.Equals(string.Empty))
                    filter = "Cate = '" + cate + "'";
                else
                    filter = filter + " and Cate = '" + cate + "'";
            }
            if (!string.IsNullOrEmpty(seldesn))
            {
                string desn = seldesn.Replace("'", "''");
                if (filter.Equals(string.Empty))
                    filter = "Designer = '" + desn + "'";
                else
                    filter = filter + " and Designer = '" + desn + "'";
            }

            // An empty filter shows every row.
            dv.RowFilter = filter;
            if (!string.IsNullOrEmpty(SortExpression))
            {
                // SortDirection is appended as given, so it must be a DataView direction such as
                // ASC or DESC, or be empty.
                dv.Sort = SortExpression + " " + SortDirection;
            }
            dt = dv.ToTable();
            return dt;
        }


        public static PdstylListDS GetPdStyleList(string brand, string season, string designer, string cate)
        {
            // Checking first makes a non-numeric season fail with "invalid season" rather than a
            // conversion error.
            if (!Common.SystemFunction.IsInteger(season))
                throw new Exception("invalid season");
            PdStylList pdstyle = new PdStylList(brand, Convert.ToInt32(season), designer, cate);

            return (PdstylListDS)pdstyle.Report;
        }


        public static pdquteListDS GetPdquteList(string market, string brand, int season, string cate, string agent, string designer)
        {
            pdqutelist pdquteitem = new pdqutelist(market, brand, season, cate, agent, designer);

            return (pdquteListDS)pdquteitem.Report;
        }

        //apply delta
        public static void ApplyDeltoChild(styleQuotationType soul, string agent, TalmetraUser user, string CONNSTRING)
        {
            // Trims each child quotation of this style, factory and agent against the edited
            // quotation in soul. A child line is kept if it is the first match for a soul detail
            // on color, FOB market and effective date, or if it is flagged isFOB "Y". A
            // non-numeric StyleID throws here.
            styleQuotationType[] source = TalmetraStyleQuoteDetail.Home.GetQuteChild(int.Parse(soul.StyleID), soul.GarmentFactory.Trim(), agent);
            if (source == null || source.Length <= 0)
                return;

            foreach (styleQuotationType target in source)
            {

                // With no soul details, only the child's fixed-price lines survive.
                if (soul.Details != null)
                {
                    List<quoteFabric> lstquote = new List<quoteFabric>();
                    for (int i = 0; i < soul.Details.Length; i++)
                    {
                        string color = soul.Details[i].Color;
                        int mkid = soul.Details[i].FOBMarketID;
                        DateTime efdate = soul.Details[i].EffectiveDate;
                        bool matched = false;
                        // Example: the soul has one detail, red / market 2 / date D. The child has
                        // red/2/D, then blue/2/D flagged "Y", then red/3/D. The scan keeps the
                        // first two lines in that order and drops red/3/D. The Contains checks
                        // keep a line from being added twice across soul details.
                        for (int j = 0; j < target.Details.Length; j++)
                        {
                            //一口價要複製
                            if (target.Details[j].isFOB.Equals("Y") && !lstquote.Contains(target.Details[j]))
                            {
                                lstquote.Add(target.Details[j]);
                            }
                            if (!matched && target.Details[j].Color.Equals(color) && target.Details[j].FOBMarketID.Equals(mkid) && target.Details[j].EffectiveDate.Equals(efdate) && !lstquote.Contains(target.Details[j]))
                            {
                                lstquote.Add(target.Details[j]);
                                // Only the first matching line for each soul detail is taken;
                                // the scan goes on for the fixed-price lines after it.
                                matched = true;
                            }
                        }
                    }

                    target.Details = lstquote.ToArray();
                }
                else
                {
                    //一口價要複製
                    List<quoteFabric> lstquote = new List<quoteFabric>();
                    for (int j = 0; j < target.Details.Length; j++)
                    {
                        if (target.Details[j].isFOB.Equals("Y") && !lstquote.Contains(target.Details[j]))
                        {
                            lstquote.Add(target.Details[j]);
                        }
                    }
                    target.Details = lstquote.ToArray();
                }

                // A child left with no lines is deleted for its style, factory and agent instead
                // of being saved empty.
                if(target.Details.Length==0)
                    TalmetraStyleQuoteDetail.DB.DeleteStyleQute(int.Parse(target.StyleID), target.GarmentFactory.Trim(), user.Id, target.Agent, CONNSTRING);
                else
                    TalmetraStyleQuoteDetail.DB.Save(target,user,CONNSTRING);
                
            }

        }

        //apply to agent
        public static void ApplyAgent(styleQuotationType source, string agent, TalmetraUser user, string CONNSTRING)
        {
            // The procedure returns three tables: agent rows with rschid, rscomi and rsexrt; rate
            // rows keyed by rschid and rsmkid; and FOB rows keyed by agent, color, market group
            // and effective date. The method builds one repriced copy of the source quotation for
            // each agent other than the source's own.
            DataSet ds = TalmetraAgent.DB.GetApplyAgent(agent, int.Parse(source.StyleID), source.GarmentFactory);
            if (ds.Tables[0].Rows.Count > 0)
            {
                DataTable dt = ds.Tables[0];
                DataTable dtrate = ds.Tables[1];
                DataTable dtFoB = ds.Tables[2];

                for (int n = 0; n < dt.Rows.Count; n++)
                {

                    string rscode = dt.Rows[n]["rschid"].ToString();
                    // Both values go through float.Parse on their text form, so an empty or
                    // non-numeric cell throws and stops the remaining agents.
                    float RsComi = float.Parse(dt.Rows[n]["rscomi"].ToString());
                    float RsExrt = float.Parse(dt.Rows[n]["rsexrt"].ToString());
                    // The source agent is skipped, comparing trimmed and lower-cased codes.
                    if (agent.Trim().ToLower().Equals(rscode.Trim().ToLower()))
                        continue;

                    styleQuotationType target = new styleQuotationType();
                    // Array Clone is shallow. target.Details[i] below is therefore the source's
                    // own line object, which is only read. The array is replaced with newly built
                    // lines before saving.
                    target.Details = (quoteFabric[])source.Details.Clone();
                    target.GarmentFactory = source.GarmentFactory;
                    target.StyleCode = source.StyleCode;
                    target.StyleID = source.StyleID;
                    target.YYPC = (YYPCType[])source.YYPC.Clone();
                    target.Agent = rscode;

                    List<quoteFabric> lstquote = new List<quoteFabric>();

                    for (int i = 0; i < source.Details.Length; i++)
                    {
                        string Color = source.Details[i].Color;
                        string MkID = source.Details[i].FOBMarketID.ToString();
                        String EffectiveDate = source.Details[i].EffectiveDate.ToShortDateString();

                        #region prepare data source
                        // A source line is carried to this agent only if a rate row exists for the
                        // agent and the line's market; lines in other markets are dropped.
                        string filterrate = "rschid='" + rscode + "' and rsmkid='" + MkID + "'";
                        DataRow[] rate = dtrate.Select(filterrate, "rschid, rsmkid");
                        #endregion
                        if (rate != null && rate.Length > 0)
                        {

                            #region apply rate
                            quoteFabric qutefabric = new quoteFabric();
                            float quote_fob = target.Details[i].SecondQuote.FOB.Value;
                            //calculate agent price
                            quote_fob = quote_fob * RsComi * RsExrt;
                            qutefabric.isFOB = "N";
                            qutefabric.Confirmed = source.Details[i].Confirmed;
                            qutefabric.Color = Color;
                            qutefabric.EffectiveDate = source.Details[i].EffectiveDate;
                            qutefabric.CancelDate = source.Details[i].CancelDate;
                            qutefabric.FOBMarketID = source.Details[i].FOBMarketID;
                            qutefabric.Remark = source.Details[i].Remark;
                            #endregion

                            #region apply FOB
                            if (dtFoB.Rows.Count > 0)
                            {
                                // The effective date is matched as its short-date text, so it
                                // follows the current culture's date format.
                                string filterFoB = "pqagnt='" + rscode + "' and Color = '" + Color + "' and MarketGroupID ='" + MkID + "' and EffectiveDate='" + EffectiveDate + "'";
                                DataRow[] rowFoB = dtFoB.Select(filterFoB, "pqagnt,Color,MarketGroupID,EffectiveDate");
                                // Only exactly one matching FOB row counts. If it is flagged "Y",
                                // its SecondFob replaces the computed price and the line becomes
                                // fixed-price; zero or several matches keep the computed price.
                                if (rowFoB != null && rowFoB.Length == 1)
                                {
                                    if (rowFoB[0]["pqsfob"].ToString().Equals("Y"))
                                    {
                                        quote_fob = float.Parse(rowFoB[0]["SecondFob"].ToString());
                                        qutefabric.isFOB = "Y";
                                    }
                                }
                            }
                            #endregion
                            qutefabric.SecondQuote.FOB = quote_fob;
                            lstquote.Add(qutefabric);
                        }
                    }

                    target.Details = lstquote.ToArray();
                    // Nothing is saved for an agent with no rated lines.
                    if (target.Details.Length > 0)
                        TalmetraStyleQuoteDetail.DB.Save(target, user, CONNSTRING);
                }
            }

        }

        public static bool EnableDeleteColor(string styleid, string colr)
        {
            SqlParameter[] prams = new SqlParameter[2];
            prams[0] = new SqlParameter("@pnstyl", SqlDbType.Int);
            prams[0].Value = styleid;
            prams[1] = new SqlParameter("@pccolr", SqlDbType.Char, 2);
            prams[1].Value = colr;

            // The scalar is cast to string. Only an exact "Y" returns true, and a null result
            // makes the Equals call throw.
            string res = (string)Common.DBClient.GetScalar("aspx_EnableDeleteColor", prams);
            if (res.Equals("Y"))
                return true;
            else
                return false;

        }

        public static DataTable ImageView()
        {
            // Copies the first two columns of the first result table into a new ID/Desc table as
            // text. With no result table, the table comes back with its columns and no rows.
            DataSet ds = Common.DBClient.GetDBData("aspx_getimageview");
            DataTable dt = new DataTable();
            DataColumn[] dc = new DataColumn[2] { new DataColumn("ID"), new DataColumn("Desc") };
            dt.Columns.AddRange(dc);
            if (ds != null && ds.Tables.Count > 0)
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    DataRow row = dt.NewRow();
                    row["ID"] = ds.Tables[0].Rows[i][0].ToString();
                    row["Desc"] = ds.Tables[0].Rows[i][1].ToString();
                    dt.Rows.Add(row);
                }
            }
            return dt;
        }

        public static bool EnableControlMarket(TalmetraUser objUser, string market)
        {
            // A user that is null or not Established throws rather than returning false.
            if (objUser == null || !objUser.Established)
                throw new Exception("user is empty");

            // Holders of the ModifyStyleProperty right under "MFSTYL" pass for any market.
            // Everyone else passes only for a market ID in their own market list.
            if (objUser.HasRight("MFSTYL", (int)TalmetraUserRights.ModifyStyleProperty))
                return true;
            else
            {
                bool haveright = false;
                TalmetraMarket[] markets = objUser.GetMarket();
                if (markets != null)
                {
                    foreach (TalmetraMarket m in markets)
                    {
                        if (m.Id == market)
                        {
                            haveright = true;
                            break;
                        }
                    }
                }
                return haveright;
            }
        }


        public static PdstylPropertyDS GetPdstyleforquote(string userID)
        {
            // Starts from the property set with every designer kept, then empties the nine
            // attribute tables. Designers, brands and any other tables are left in place.
            PdstylPropertyDS target=GetPdstyleProperty(userID, true);
            target.Compose.Clear();
            target.Construct.Clear();
            target.Detail.Clear();
            target.Finish.Clear();
            target.Fit.Clear();
            target.Gender.Clear();
            target.Neckline.Clear();
            target.Sleeve.Clear();
            target.SubCate.Clear();

            return target;

        }

        public static PdstylPropertyDS GetPdstyleProperty(string userID)
        {
            return GetPdstyleProperty(userID, false);
        }
        public static PdstylPropertyDS GetPdstyleProperty(string userID, bool allDesigner)
        {
            PdstylProperties pdstyle = new PdstylProperties();

            PdstylPropertyDS pdds = (PdstylPropertyDS)pdstyle.Report;

            // Trimming works on a copy so the report's own DataSet is left unchanged.
            PdstylPropertyDS target = (PdstylPropertyDS)pdds.Copy();
            if (!allDesigner)
            {
                TalmetraUser user = TalmetraUser.Home.GetUser(userID);

                if (!user.HasRight("MFSTYL", (int)TalmetraUserRights.ModifyStyleProperty))
                {
                    // Each designer's ID is checked as a market against the user's markets. The
                    // index advances only for kept rows, so the loop relies on Delete taking the
                    // row out of the collection.
                    for (int i = 0; i < target.Designers.Count; )
                    {
                        PdstylPropertyDS.DesignersRow dr = target.Designers[i];
                        if (!EnableControlMarket(user, dr.ID))
                        {
                            dr.Delete();
                        }
                        else
                            i++;

                    }
                }
            }

            // When the brand list is not null, the report's brands are replaced by the user's
            // control brands with trimmed English descriptions. A null list leaves the report's
            // brands as they are.
            TalmetraBrand[] brands = GetControlBrands(userID);
            if (brands != null)
            {
                target.Brands.Clear();
                for (int i = 0; i < brands.Length; i++)
                {
                    PdstylPropertyDS.BrandsRow dr = target.Brands.NewBrandsRow();
                    dr.Id = brands[i].Id;
                    dr.Description = brands[i].Description.English.Trim();
                    dr.StylePrefix = brands[i].StylePrefix;
                    target.Brands.AddBrandsRow(dr);
                }
            }

            return target;
        }

        public static PdstylFabricMasterDS GetFabricMaster(int season, string brand)
        {
            PdstylFabricMaster pdstyle = new PdstylFabricMaster(season, brand);

            return (PdstylFabricMasterDS)pdstyle.Report;
        }

        public static PdstylFabricMasterDS GetFabricMasterByStyle(string styleCode)
        {

            return (PdstylFabricMasterDS)PdstylFabricMaster.GetFabricByStyle(styleCode);
        }

        public static PdstylFabricMasterDS GetFabricMasterByCode(string code)
        {

            return (PdstylFabricMasterDS)PdstylFabricMaster.GetFabricByCode(code);
        }

        public static PdstylColorBoardDS GetColorBoard(string brand, int year)
        {
            PdstylColorBoard pds = new PdstylColorBoard(brand, year);

            return (PdstylColorBoardDS)pds.Report;
        }

        public static ModuleDS GetModule()
        {
            ModuleView v = new ModuleView();

            return (ModuleDS)v.Report;
        }

        public static DataTable GetStyleFOBData(int styl)
        {
            SqlParameter[] parms = new SqlParameter[1] { 
                new SqlParameter("@pnstyl",SqlDbType.Int)
            };
            parms[0].Value = styl;
            DataSet ds = Common.DBClient.GetDBData("aspx_GetStyleFOBData", parms);
            // Only the first result table is returned.
            DataTable dt = ds.Tables[0];
            return dt;
        }

        public static DataTable GetApplyStyleByDesigner(string designer,uint brand)
        {
            SqlParameter[] parms = new SqlParameter[2] { 
                new SqlParameter("@pcdesn",SqlDbType.VarChar),
                 new SqlParameter("@pnbrnd",SqlDbType.Int)
            };
            parms[0].Value = designer;
            // The unsigned brand is passed to an Int parameter.
            parms[1].Value = brand;
            DataSet ds = Common.DBClient.GetDBData("aspx_listApplyStyle", parms);
            DataTable dt = ds.Tables[0];
            return dt;
        }

        public static styleAttributesType ApproveStyleColor(styleAttributesType style, string color, string user, string market)
        {
            if (style.StyleColor == null)
                return style;

            for (int i = 0; i < style.StyleColor.Length; i++)
            {
                // An empty color matches every style color. Approval details go to Info[0] only,
                // so Info must hold at least one entry. ApproveDate is today's date with no time
                // part.
                if (style.StyleColor[i].Color.ColorCode.Equals(color) || color.Equals(string.Empty))
                {
                    style.StyleColor[i].ApplyStatus.Status = "approve";
                    style.StyleColor[i].ApplyStatus.Info[0].ApproveUser = user;
                    style.StyleColor[i].ApplyStatus.Info[0].ApproveMarket=market;
                    style.StyleColor[i].ApplyStatus.Info[0].ApproveDate = DateTime.Today;
                }
            }
            // The same object passed in is changed in place and returned.
            return style;
        }

        public static styleAttributesType RejectStyleColor(styleAttributesType style, string color, string user, string market)
        {
            if (style.StyleColor == null)
                return style;

            for (int i = 0; i < style.StyleColor.Length; i++)
            {
                if (style.StyleColor[i].Color.ColorCode.Equals(color) || color.Equals(string.Empty))
                {
                    // Only the status changes on reject; any approval details already present are
                    // left as they are.
                    style.StyleColor[i].ApplyStatus.Status = "reject";
                }
            }
            return style;
        }

        public static void AutoGenStyleQuote(string sample, string designer, int styleid, string stylecode, TalmetraUser user)
        {

            // For each vendor row, builds a placeholder quotation with one YYPC line of 0.01 pcs
            // and one fixed-price line at 0.01 per quotation group of the user. It saves the
            // quotation, then spreads it to other agents through ApplyAgent.
            List<DataRow> lstDR = GetVendorBySampleMaker(sample, designer, styleid);
            if (lstDR.Count > 0)
            {
                string[] all_market = user.QuotationGroup();
                foreach(DataRow dr in lstDR)
                {
                    string supp = dr["supp"].ToString();
                    string agnt = dr["agnt"].ToString();
                    string isc = dr["iscn"].ToString();
                    styleQuotationType new_quot = new styleQuotationType();

                    new_quot.Agent = agnt;
                    new_quot.StyleID = styleid.ToString();
                    new_quot.StyleCode = stylecode;
                    new_quot.GarmentFactory = supp;
                    YYPCType[] ytpc = new YYPCType[1];
                    ytpc[0] = new YYPCType();
                    ytpc[0].Color = string.Empty;
                    ytpc[0].Qty = float.Parse("0.01");
                    ytpc[0].Unit = "pcs";
                    new_quot.YYPC = ytpc;

                    List<quoteFabric> lquote = new List<quoteFabric>();
                    for (int i = 0; i < all_market.Length; i++)
                    {
                        // iscn "Y" keeps only market "1", "N" drops market "1", and any other
                        // value keeps all markets. With groups "1", "2" and "3", "Y" gives market
                        // 1 only and "N" gives markets 2 and 3.
                        if (isc.Equals("Y") && !all_market[i].Equals("1"))
                        {
                            continue;
                        }
                        if (isc.Equals("N") && all_market[i].Equals("1"))
                        {
                            continue;
                        }



                        quoteFabric newQuote = new quoteFabric();
                        newQuote.Color = string.Empty;
                        newQuote.FOBMarketID = int.Parse(all_market[i]);
                        newQuote.Remark = string.Empty;
                        newQuote.EffectiveDate = Common.SystemFunction.InitDate();
                        newQuote.CancelDate = Common.SystemFunction.InitDate();
                        newQuote.Confirmed = "N";
                        newQuote.isFOB = "Y";
                        newQuote.SecondQuote = new fobPriceType();
                        newQuote.SecondQuote.FOB = float.Parse("0.01");
                        lquote.Add(newQuote);

                    }
                    if (lquote.Count > 0)
                    {
                        // The empty catch means a failed save or spread for one vendor does not
                        // stop the next vendor, and the failure is not reported.
                        try
                        {
                            new_quot.Details = lquote.ToArray();
                            TalmetraStyleQuoteDetail.DB.Save(new_quot, user);
                            // ApplyAgent multiplies the 0.01 placeholder by each agent's factors
                            // unless a single flagged FOB row sets its price.
                            ApplyAgent(new_quot, agnt, user, null);
                        }
                        catch
                        {
                        }
                    }
                }
                
            }
        }

        public static List<DataRow> GetVendorBySampleMaker(string sample, string designer, int styleid)
        {

            SqlParameter[] parms = new SqlParameter[3] { 
                new SqlParameter("@pcsamp",SqlDbType.VarChar),
                new SqlParameter("@pcdesn",SqlDbType.Char,2),
                new SqlParameter("@pnstyl",SqlDbType.Int)
            };
            parms[0].Value = sample;
            parms[1].Value = designer;
            parms[2].Value = styleid;

            Common.DBReader reader = Common.DBClient.GetDBReader("aspx_GetVendorBySampleMaker", parms);
            System.Data.SqlClient.SqlDataReader dr = reader.DataReader;
            DataTable dt = new DataTable();
            DataColumn[] dc = new DataColumn[3] { new DataColumn("supp"), new DataColumn("agnt"),new DataColumn("iscn")};
            dt.Columns.AddRange(dc);
            List<DataRow> lrows = new List<DataRow>();
            // Rows are built from dt's schema but never added to dt; the returned list is their
            // only holder. A NULL in any column makes GetString throw before the reader is closed.
            while (dr.Read())
            {
                string supp = dr.GetString(0);
                string agnt = dr.GetString(1);
                string iscn = dr.GetString(2);

                DataRow row = dt.NewRow();
                row["supp"] = supp;
                row["agnt"] = agnt;
                row["iscn"] = iscn;
                lrows.Add(row);
            }
            reader.Close();
            return lrows;

        }

        public static string CheckStyleLimit(string pcTxnt, int StyleID, string PhasID, int Qty)
        {
            // The initial "0/0" is always overwritten by the Home call's result.
            string retVal = "0/0";

            retVal = StyleAttitudes.Home.CheckStyleLimit(pcTxnt, StyleID, PhasID, Qty);

            return retVal;


        }
    }




}
