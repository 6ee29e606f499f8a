/*
 * Builds a quotation list report. For a brand, season, category, designer and agent, FillData
 * takes six result tables from one stored procedure and copies each into the typed pdquteListDS.
 * It then loads style quotations with the same filters and joins them into pdquteTabel rows, one
 * for each quotation detail whose FOB market is in the comma-separated market list. A second pass
 * adds a placeholder row, with agent cost "0", for each described style and market that got no
 * row. The cache key includes every filter, so each combination of filters gets its own key.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Ixdenex.Common;
using Ixdenex.Report;
using Ixdenex.Entity;

namespace Ixdenex.StyleAttributes
{
    public class pdqutelist : ReportData2
    {
        /// <summary>
        /// Holds a comma-separated list of market ids, exposed as Markets and split in
        /// FillpdquteList.
        /// </summary>
        private string _marketgroupid;
        private string _brandID;
        private int _seasonID;
        private string _cateID;
        private string _designer;
        private string _agent;
      
        private string _classid = "PDQUTELIST";
        public string Markets 
        {
            get { return _marketgroupid; }
            set { _marketgroupid = value; }
        }
        public string BrandID 
        {
            get { return _brandID; }
            set { _brandID = value; }
        }
        public string Designer 
        {
            get { return _designer; }
            set { _designer = value; }
        }
        public int SeasonID 
        {
            get { return _seasonID; }
            set { _seasonID = value; }
        }
        public string CateID
        {
            get { return _cateID; }
            set { _cateID = value; }
        }
        public string Agent 
        {
            get { return _agent; }
            set { _agent = value; }
        }
        public pdqutelist(string Markets, string brandID, int seasonID, string cate, string agent)
        {
            _marketgroupid = Markets;
            _brandID = brandID;
            _seasonID = seasonID;
            _cateID = cate;
            // This constructor sets the designer to empty rather than null, so it reaches the
            // procedure parameter and the cache key as an empty string.
            _designer = string.Empty;
            _agent = agent;
        }
        public pdqutelist(string Markets, string brandID, int season, string cate, string agent, string designer)
        {
            _marketgroupid = Markets;
            _brandID = brandID;
            _seasonID = season;
            _cateID = cate;
            _agent = agent;
            _designer = designer;
        }
        protected override DataSet CreateReportDataSet()
        {
            pdquteListDS ds = new pdquteListDS();
            return ds;
        }
        protected override DataSet FillData()
        {
            pdquteListDS ds = new pdquteListDS();
            SqlParameter[] para = new SqlParameter[5];
            para[0]=new SqlParameter("@pcbrnd",SqlDbType.Char ,3);
            para[0].Value=this.BrandID ;
            para[1] = new SqlParameter("@pnSean", SqlDbType.Int);
            para[1].Value = this.SeasonID;
            para[2] = new SqlParameter("@pcCate", SqlDbType.Char );
            para[2].Value = this.CateID;
            para[3] = new SqlParameter("@pcdesn", SqlDbType.Char  ,2);
            para[3].Value = this.Designer;
            para[4] = new SqlParameter("@pcagnt", SqlDbType.Char  ,5);
            para[4].Value = this.Agent;
            // The procedure must return at least six tables in this order: style descriptions,
            // fabrics, suppliers, color fabrics, style colors and agent costs. With fewer tables,
            // Tables[n] throws.
            DataSet dt=DBClient.GetDBData("aspx_pdqute_GetStyleDesc",para);
            DataTable styledesc=dt.Tables[0];
            DataTable fabric=dt.Tables[1];
            DataTable supp = dt.Tables[2];
            DataTable color = dt.Tables[3];
            DataTable agentcost = dt.Tables[5];
            
            // These typed tables must be filled before FillpdquteList runs, because it finds rows
            // in ColorFabric, FabricTable, StyleDesc and AgentCost by key.
            FillAgentCost(ds.AgentCost, agentcost);
            FillColorFabric(ds.ColorFabric, color);
            FillSupp(ds.Supplier, supp);
            FillFabric(ds.FabricTable, fabric);
            FillStyleDesc(ds.StyleDesc, styledesc);
            FillStyleColor(ds.StyleColor, dt.Tables[4]);
            styleQuotationType[] style_list = EntityBase<styleQuotationType, StyleQuoteDetailDB, StyleQuoteDetailHome>.Home.GetquteByBndCate(this.BrandID, this.SeasonID, this.CateID,this.Agent ,this.Designer );
           
            FillpdquteList(ds.pdquteTabel, ds.StyleDesc ,ds.FabricTable ,ds.ColorFabric ,ds.AgentCost , style_list);
            return ds;
        }
        private void FillAgentCost(pdquteListDS.AgentCostDataTable ac, DataTable dt)
        {

            foreach (DataRow dr in dt.Rows)
            {
                pdquteListDS.AgentCostRow agentRow = ac.NewAgentCostRow();
                agentRow.StyleCode = dr["acstyl"].ToString();
                agentRow.Supplier = dr["acsupp"].ToString();
                // The market group id, cost and effective date are parsed from text, so an empty
                // or malformed value throws and stops the whole fill.
                agentRow.MarketGroupID = int.Parse(dr["acmkid"].ToString());
                agentRow.Color = dr["accolr"].ToString();
                agentRow.Cost = Convert.ToDecimal(dr["accost"].ToString());
                agentRow.Currency = dr["accurr"].ToString();
                agentRow.EffectiveDate =DateTime.Parse(dr["acefdt"].ToString());
                ac.AddAgentCostRow(agentRow);
            }


          
        }

        private void FillStyleColor(pdquteListDS.StyleColorDataTable sc, DataTable dt)
        {
            foreach (DataRow dr in dt.Rows)
            {
                pdquteListDS.StyleColorRow scRow = sc.NewStyleColorRow();
                scRow.StyleCode = dr["psstyl"].ToString();
                scRow.Color = dr["Color"].ToString();
                scRow.Desc = dr["Description"].ToString();
                sc.AddStyleColorRow(scRow);
            }
        }
        private void FillColorFabric(pdquteListDS.ColorFabricDataTable cf, DataTable dt)
        {
            foreach (DataRow dr in dt.Rows)
            {
                pdquteListDS.ColorFabricRow cdRow = cf.NewColorFabricRow();
                cdRow.Color = dr["ColorCode"].ToString();
                cdRow.StyleCode = dr["StyleCode"].ToString();
                cdRow.StyleID = dr["Style"].ToString ();
                // Fabric codes get an "F" prefix here and in FillFabric so that FindByFabricCode
                // can match them. For example, fabric 123 is stored as F123 in both tables.
                cdRow.FabricCode = "F"+dr["Fabric"].ToString();
                cf.AddColorFabricRow(cdRow);
            }
        }
        private void FillSupp(pdquteListDS.SupplierDataTable supp, DataTable dt)
        {
            foreach (DataRow dr in dt.Rows)
            {
                pdquteListDS.SupplierRow suppRow = supp.NewSupplierRow();
                suppRow.SupplierCode = dr["SupplierCode"].ToString().Trim();
                suppRow.Payment = dr["Payment"].ToString().Trim();
                suppRow.Description = dr["Description"].ToString().Trim();
                suppRow.LocalDesc = dr["LocalDesc"].ToString().Trim();
                supp.AddSupplierRow(suppRow);
            }
        }
        private void FillFabric(pdquteListDS.FabricTableDataTable fabric, DataTable dt)
        {
            foreach (DataRow dr in dt.Rows)
            {
                pdquteListDS.FabricTableRow fabricRow = fabric.NewFabricTableRow();
                fabricRow.FabricCode = "F" + dr["FabricCode"].ToString().Trim();
                fabricRow.Content = dr["Content"].ToString().Trim();
                fabricRow.Detail = dr["Detail"].ToString().Trim();
                fabric.AddFabricTableRow(fabricRow);
            }
        }
        private void FillStyleDesc(pdquteListDS.StyleDescDataTable desc, DataTable dt)
        {
            foreach (DataRow dr in dt.Rows)
            {
                pdquteListDS.StyleDescRow styleRow = desc.NewStyleDescRow();
                styleRow.StyleID = int .Parse (dr["Style"].ToString().Trim());
                styleRow.StyleCode = dr["StyleCode"].ToString().Trim();
                styleRow.Desc = dr["Desc"].ToString().Trim();
                desc.AddStyleDescRow(styleRow);
            }
        }
       
        private void FillpdquteList(pdquteListDS.pdquteTabelDataTable dt, pdquteListDS.StyleDescDataTable desc, pdquteListDS.FabricTableDataTable fabric, pdquteListDS.ColorFabricDataTable color, pdquteListDS.AgentCostDataTable agent, styleQuotationType[] qute)
        {
            string markets = this.Markets;
            
            // Splits the market list and drops blank entries. For example, "1, 2,,3 " yields 1, 2
            // and 3.
            string[] ms = markets.Split(',');
            List<string> m = new List<string>();
            for (int index = 0; index < ms.Length; index++)
            {
                if (!string.IsNullOrEmpty(ms[index].Trim())) m.Add(ms[index].Trim());
            }
            for (int j = 0; j < qute.Length; j++)
            {
                // A quotation without details adds nothing in this pass, but its style can still
                // get placeholder rows below.
                if (qute[j].Details == null) continue;
                for (int i = 0; i < qute[j].Details.Length; i++)
                {
                    for (int k = 0; k < m.Count; k++)
                    {
                        // A detail is kept once for each listed market that matches its FOB market
                        // id, compared as text.
                        if (qute[j].Details[i].FOBMarketID.ToString().Equals(m[k]))
                        {
                            pdquteListDS.pdquteTabelRow pdqRow = dt.NewpdquteTabelRow();
                            pdqRow.StyleID = int.Parse(qute[j].StyleID);
                            pdqRow.StyleCode = qute[j].StyleCode;
                            pdqRow.SupplierCode = qute[j].GarmentFactory;
                            // Both supplier fields start with the garment factory, and Second and
                            // oldSecond below likewise start equal.
                            pdqRow.OldSupplier = qute[j].GarmentFactory;
                            string color_ = qute[j].Details[i].Color;
                            pdqRow.Color = color_;
                            // For the yield, an entry whose color matches exactly wins. Otherwise
                            // the first entry with an empty color is used, and with neither the
                            // YYPC fields are left unset.
                            if (qute[j].YYPC != null)
                            {
                                bool found = false;
                                for (int yy = 0; yy < qute[j].YYPC.Length; yy++)
                                {
                                    if (qute[j].YYPC[yy].Color.Equals(color_))
                                    {
                                        pdqRow.YYPCQty = qute[j].YYPC[yy].Qty;
                                        pdqRow.YYPCUnit = qute[j].YYPC[yy].Unit;
                                        found = true;
                                        break;
                                    }
                                }
                                if (!found)
                                {
                                    for (int yy = 0; yy < qute[j].YYPC.Length; yy++)
                                    {
                                        if (qute[j].YYPC[yy].Color.Equals(string.Empty))
                                        {
                                            pdqRow.YYPCQty = qute[j].YYPC[yy].Qty;
                                            pdqRow.YYPCUnit = qute[j].YYPC[yy].Unit;
                                            break;
                                        }
                                    }
                                }
                            }
                           
                            // The fabric lookup falls back the same way: first the style and color
                            // pair, then the style's colorless row, and otherwise an empty code,
                            // which finds no fabric detail.
                            pdquteListDS.ColorFabricRow crow = color.FindByStyleCodeColor(qute[j].StyleCode, color_);
                            if (crow != null)
                                pdqRow.FabricCode = crow.FabricCode;
                            else
                            {
                                pdquteListDS.ColorFabricRow crow_ = color.FindByStyleCodeColor(qute[j].StyleCode, string.Empty);
                                if (crow_ != null)
                                    pdqRow.FabricCode = crow_.FabricCode;
                                else pdqRow.FabricCode = string.Empty;
                            }
                            pdqRow.FabricDetail = string.Empty;
                            pdquteListDS.FabricTableRow fabricRow = fabric.FindByFabricCode(pdqRow.FabricCode);
                            if (fabricRow != null)
                            {
                                pdqRow.FabricDetail = fabricRow.Detail;
                            }
                            pdqRow.Remark = qute[j].Details[i].Remark;
                            pdquteListDS.StyleDescRow desRow = desc.FindByStyleID(pdqRow.StyleID);
                            if (desRow != null) pdqRow.StyleDesc = desRow.Desc;
                            else pdqRow.StyleDesc = string.Empty;
                            // A date equal to SystemFunction.InitDate() is treated as unset, and
                            // ActiveDate or EndDate is left unassigned.
                            if (!qute[j].Details[i].EffectiveDate.Equals (SystemFunction.InitDate()))
                                pdqRow.ActiveDate = qute[j].Details[i].EffectiveDate;
                            if (!qute[j].Details[i].CancelDate.Equals (SystemFunction.InitDate ()))
                                pdqRow.EndDate = qute[j].Details[i].CancelDate;
                            // A market FOB entity is loaded for every matching detail. Its Market
                            // and Type form the label, so Market A and Type 2 give "AGroup-2". The
                            // second pass rebuilds the same label to find existing rows.
                            TalmetraMarketFob fob = EntityBase<MarketFobRef, MarketFobDB, MarketFobHome>.Home.GetMarketFob(qute[j].Details[i].FOBMarketID.ToString());
                            pdqRow.Market = fob.Market + "Group-" + fob.Type;
                            pdqRow.ActiveFob = qute[j].Details[i].Confirmed;
                            if (qute[j].Details[i].SecondQuote != null)
                            {
                                pdqRow.Second = qute[j].Details[i].SecondQuote.FOB.Value;
                                pdqRow.oldSecond = qute[j].Details[i].SecondQuote.FOB.Value;
                            }
                            // The agent cost is matched on style, color, market group, supplier
                            // and the detail's effective date. The amount is rounded to two places
                            // and tagged with its currency, so 12.346 in USD shows as
                            // "12.35(USD)". With no match the cost is "0".
                            pdquteListDS.AgentCostRow acRow = agent.FindByStyleCodeColorMarketGroupIDSupplierEffectiveDate(qute[j].StyleCode, color_, int.Parse(m[k]), qute[j].GarmentFactory, qute[j].Details[i].EffectiveDate);
                            if (acRow != null)
                                pdqRow.AgentCost = Math.Round(acRow.Cost, 2) + "(" + acRow.Currency + ")";
                            else pdqRow.AgentCost = "0";
                            // isFOB is true only for an exact "Y".
                            pdqRow.isFOB = (qute[j].Details[i].isFOB.Equals("Y") ? true : false);
                            dt.AddpdquteTabelRow(pdqRow);
                        }
                    }       
                }  
            } // for and if
            
            
            
            // For each style description and each listed market, a placeholder row is added when
            // no row exists yet for that style and market label. This way every described style
            // appears at least once per market.
            for (int i = 0; i < desc.Rows.Count; i++)
            {
                pdquteListDS.StyleDescRow desrow = (pdquteListDS.StyleDescRow)desc.Rows[i];

                string style = desrow.StyleCode;
                for (int j = 0; j < m.Count; j++)
                {
                    string mk = m[j];
                    TalmetraMarketFob mf = EntityBase<MarketFobRef, MarketFobDB, MarketFobHome>.Home.GetMarketFob(mk);
                    string market = mf.Market + "Group-" + mf.Type ;
                    // Single quotes are doubled so that a value containing one still forms a valid
                    // DataTable.Select filter. For example, O'X becomes O''X.
                    string selectstring = "StyleCode='" + (style ?? string.Empty).Replace("'", "''") + "' and Market='" + market.Replace("'", "''") + "'";
                    pdquteListDS.pdquteTabelRow[] pdrows =(pdquteListDS.pdquteTabelRow [])dt.Select(selectstring);
                    if (pdrows == null || pdrows.Length.Equals(0))
                    {
                        pdquteListDS.pdquteTabelRow pdrow = dt.NewpdquteTabelRow();
                        pdrow.StyleCode = desrow.StyleCode;
                        pdrow.StyleID = desrow.StyleID;
                        pdrow.StyleDesc = desrow.Desc;
                        // A placeholder row has no color, so only the style's colorless fabric
                        // entry is looked up.
                        pdquteListDS.ColorFabricRow fcrow = color.FindByStyleCodeColor(style, string.Empty);
                        pdrow.FabricCode = string.Empty;
                        if (fcrow != null)
                            pdrow.FabricCode = fcrow.FabricCode;
                        pdrow.FabricDetail = string.Empty;
                        pdquteListDS.FabricTableRow fabRow = fabric.FindByFabricCode(pdrow.FabricCode);
                        if (fabRow != null)
                        {
                            pdrow.FabricDetail = fabRow.Detail;
                        }
                        pdrow.Market = market;
                        // "0" is the same no-cost text the first pass writes when no agent cost
                        // row is found.
                        pdrow.AgentCost = "0";
                        dt.AddpdquteTabelRow(pdrow);
                    }
                }
            }
           
        }
        protected override string ClassId
        {
            get { return _classid; }
        }
        protected override string Cachekey
        {
            get
            {
                // Every filter is joined with double underscores. For example, markets "1,2",
                // brand AB, season 5, category C, an empty designer and agent X give
                // PDQUTELIST__1,2__AB__5__C____X.
                return _classid + "__" + _marketgroupid + "__" + _brandID + "__" + _seasonID.ToString() + "__" + _cateID + "__" + _designer + "__" + _agent;
            }
        }
    }
}
