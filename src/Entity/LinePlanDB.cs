/*
 * Maps line plans, and the board documents hung on them, between SQL Server stored procedures and
 * the Ref object graph. Load and SaveMain move a single header row. GetDetails and
 * FillLinePlanDocRef read multi-table DataSets and build nested objects by filtering the whole
 * tables with DataTable.Select. SaveDoc goes the other way: it flattens changed documents into
 * cache tables through SystemFunction, saves them, and hands the returned ids to one procedure
 * before clearing the LINEPLAN cache. Booleans cross the database boundary as "Y"/"N" strings, and
 * every DataSet reader depends on the procedure returning its tables in a fixed order.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Specialized;
using Ixdenex.Common;

namespace Ixdenex.Entity
{
    /// <summary>
    /// Data-access class for the line plan entity, keyed by StrEntityKey; apart from the overrides,
    /// its members are internal or public helpers that each wrap one stored procedure call.
    /// </summary>
    public class LinePlanDB : RegularDB<StrEntityKey, LinePlanRef>
    {
        /// <summary>
        /// Uses r.LinePlanID as the lookup key and, when a row comes back, overwrites every field
        /// of r from it by column ordinal 0 to 10, so the procedure's column order must match these
        /// reads exactly. When no row exists it returns false and leaves r as it was; a NULL in a
        /// string or date column makes the typed Get call throw.
        /// </summary>
        public override bool Load(ref LinePlanRef r)
        {
            SqlParameter[] prams ={
                               new SqlParameter( "@pcid", SqlDbType.UniqueIdentifier)};
            prams[0].Value = r.LinePlanID;
            DBReader reader = DBClient.GetDBReader("aspx_loadlineplan", prams);
            SqlDataReader dr = reader.DataReader;
            if (dr.Read())
            {
                r.LinePlanID = dr.GetGuid(0);
                r.Market = dr.GetString(1);
                // Read through GetValue and Convert rather than GetInt32, so the season column may
                // be any numeric type that converts, e.g. a smallint 12 becomes 12.
                r.SeasonID = Convert.ToInt32(dr.GetValue(2));
                r.Type = dr.GetString(3);
                r.BuyerRegion = dr.GetString(4);
                r.EnglishDescription = dr.GetString(5);
                r.LocalDescription = dr.GetString(6);
                r.CreateDate = dr.GetDateTime(7);
                r.ModifyDate = dr.GetDateTime(8);
                r.User = dr.GetString(9);
                // Only the exact string "Y" counts as active; "y", "Y " or NULL-free values like
                // "N" all give false, mirroring the "Y"/"N" written by SaveMain.
                r.IsActive = dr.GetString(10) == "Y" ? true : false;
                reader.Close();
                return true;
            }
            reader.Close();
            return false;
        }
        /// <summary>
        /// Sends all eleven header fields by position to aspx_savelineplan, each typed and sized to
        /// match the procedure's parameters. It returns true whenever NonQuery returns, so the
        /// result does not report what the procedure did; problems surface only as exceptions
        /// thrown by NonQuery.
        /// </summary>
        protected override bool SaveMain(LinePlanRef r)
        {
            SqlParameter[] prams = {
                                       new SqlParameter ()	           		
									,new SqlParameter ()
									,new SqlParameter ()
								    ,new SqlParameter ()
									,new SqlParameter ()
									,new SqlParameter ()
									,new SqlParameter ()
									,new SqlParameter ()
								    ,new SqlParameter ()
                                    ,new SqlParameter ()
                                    ,new SqlParameter ()
                                    };
            /*UniqueIdentifier LinePlanID*/
            prams[0].SqlDbType = SqlDbType.UniqueIdentifier;
            prams[0].ParameterName = "@pcid";
            prams[0].Direction = ParameterDirection.Input;
            prams[0].Value = r.LinePlanID;
            /*Character (2)  Market */
            prams[1].SqlDbType = SqlDbType.Char;
            // With Size set on an input parameter, a longer string is cut to Size characters when
            // sent, so a three-character market value goes out as its first two.
            prams[1].Size = 2;
            prams[1].ParameterName = "@pcmakt";
            prams[1].Direction = ParameterDirection.Input;
            prams[1].Value = r.Market;
            /*Int SeasonID */
            prams[2].SqlDbType = SqlDbType.Int;
            prams[2].ParameterName = "@pnSeason";
            prams[2].Direction = ParameterDirection.Input;
            prams[2].Value = r.SeasonID;
            /* Character (1) Type*/
            prams[3].SqlDbType = SqlDbType.Char;
            prams[3].Size = 1;
            prams[3].ParameterName = "@pcType";
            prams[3].Direction = ParameterDirection.Input;
            prams[3].Value = r.Type;
            /** Character (5) BuyerRegion*/
            prams[4].SqlDbType = SqlDbType.Char;
            prams[4].Size = 5;
            prams[4].ParameterName = "@pcRegn";
            prams[4].Direction = ParameterDirection.Input;
            prams[4].Value = r.BuyerRegion;
            /** Character (100) EnglishDescription */
            prams[5].SqlDbType = SqlDbType.VarChar;
            prams[5].Size = 100;
            prams[5].ParameterName = "@pcEdes";
            prams[5].Direction = ParameterDirection.Input;
            prams[5].Value = r.EnglishDescription;
            /** Character (100) LocalDescription */
            prams[6].SqlDbType = SqlDbType.NVarChar;
            prams[6].Size = 100;
            prams[6].ParameterName = "@pcLdes";
            prams[6].Direction = ParameterDirection.Input;
            prams[6].Value = r.LocalDescription;
            /** smalldatetime CreateDate */
            prams[7].SqlDbType = SqlDbType.SmallDateTime;
            prams[7].ParameterName = "@pdCrdat";
            prams[7].Direction = ParameterDirection.Input;
            prams[7].Value = r.CreateDate;
            /** smalldatetime ModifyDate */
            prams[8].SqlDbType = SqlDbType.SmallDateTime;
            prams[8].ParameterName = "@pdModat";
            prams[8].Direction = ParameterDirection.Input;
            prams[8].Value = r.ModifyDate;
            /** Character (40) User */
            prams[9].SqlDbType = SqlDbType.Char;
            prams[9].Size = 40;
            prams[9].ParameterName = "@pcUser";
            prams[9].Direction = ParameterDirection.Input;
            prams[9].Value = r.User;
            /*Character (1) IsActive*/
            prams[10].SqlDbType = SqlDbType.Char;
            prams[10].Size = 1;
            prams[10].ParameterName = "@pcActv";
            prams[10].Direction = ParameterDirection.Input;
            // Converts the bool back to the same "Y"/"N" form that Load compares against.
            if (r.IsActive)
                prams[10].Value = "Y";
            else
                prams[10].Value = "N";

            DBClient.NonQuery("aspx_savelineplan", prams);
            return true;
        }
        /// <summary>
        /// Reads three tables from aspx_getDetailbyLinePlan: table 0 holds one row per style
        /// detail, table 1 the colors and table 2 the sizes for the whole line plan. For each
        /// detail row it looks up the style description and then filters the color and size tables
        /// by style id, so the work grows with details times color and size rows.
        /// </summary>
        internal List<LinePlanDetailRef> GetDetails(System.Guid lineplanid)
        {
            SqlParameter[] prams ={
                               new SqlParameter( "@pcguid", SqlDbType.UniqueIdentifier)};

            prams[0].Value = lineplanid;

            DataSet ds = DBClient.GetDBData("aspx_getDetailbyLinePlan", prams);
            List<LinePlanDetailRef> refs = new List<LinePlanDetailRef>();
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                LinePlanDetailRef lpds = new LinePlanDetailRef();
                // new Guid throws FormatException on any text that is not a GUID, including the
                // empty string a NULL cell gives through ToString.
                lpds.LinePlanID = new Guid(ds.Tables[0].Rows[i]["lspgid"].ToString());
                lpds.StyleID = ds.Tables[0].Rows[i]["lsstyl"].ToString();
                lpds.StyleCode = ds.Tables[0].Rows[i]["lscode"].ToString();
                lpds.TempCode = ds.Tables[0].Rows[i]["lststy"].ToString();
                // Convert.ToDecimal throws InvalidCastException if the price cell is DBNull.
                lpds.Price = Convert.ToDecimal(ds.Tables[0].Rows[i]["lspric"]);
                string code = lpds.StyleID;
                // The description is fetched through the DescriptionHome entity with the fixed
                // category "PDSTYL" and the style id as the code, one lookup per detail row.
                TalmetraDescription gds = EntityBase<DescRef, DescriptionDB, DescriptionHome>.Home.GetDescription(
                                                  "PDSTYL", code);
                // When the lookup gives anything other than TalmetraDescription.Empty its Soul is
                // used; otherwise a fresh DescRef keeps Desc non-null for callers.
                if (gds != TalmetraDescription.Empty)
                {
                    lpds.Desc = gds.Soul;
                }
                else
                    lpds.Desc = new DescRef();
                // Sizes come from table 2 and colors from table 1; swapping these indices would
                // hand each helper columns it does not expect.
                lpds.Sizes = GetSizes(ds.Tables[2], lpds.LinePlanID, lpds.StyleID);
                lpds.Colors = GetColor(ds.Tables[1], lpds.LinePlanID, lpds.StyleID, code);

                refs.Add(lpds);
            }
            return refs;
        }

        /// <summary>
        /// Loads the board for one line plan with aspx_Lineplan_LoadMDBoard and passes the
        /// resulting DataSet to FillLinePlanDocRef, which needs the nine-table layout described
        /// there.
        /// </summary>
        internal List<LinePlanDocRef> GetLinePlanDoc(Guid lineplanid)
        {
            SqlParameter[] prams = 
            {
                new SqlParameter("@pnLinePlanID",SqlDbType.UniqueIdentifier)
            };
            prams[0].Value = lineplanid;

            DataSet ds = DBClient.GetDBData("aspx_Lineplan_LoadMDBoard", prams);

            List<LinePlanDocRef> docs = new List<LinePlanDocRef>();
            FillLinePlanDocRef(ref docs, lineplanid, ds);
            return docs;
        }

        /// <summary>
        /// Turns a nine-table DataSet into documents, each with items, an optional style block and
        /// colors. The tables are addressed by index 0 to 8, so the calling procedure must return
        /// them in this order. It is shared by GetLinePlanDoc and GetADOrderLineplan, and rows are
        /// linked by building DataTable.Select filter strings from the ids of the parent objects.
        /// </summary>
        private void FillLinePlanDocRef(ref List<LinePlanDocRef> docs, Guid lineplanid, DataSet ds)
        {
            DataTable tbDocument = ds.Tables[0];
            DataTable tbDocItem = ds.Tables[1];
            DataTable tbColors = ds.Tables[2];
            DataTable tbStyles = ds.Tables[3];
            DataTable tbSizes = ds.Tables[4];
            DataTable tbStyleDesc = ds.Tables[5];
            DataTable tbCosts = ds.Tables[6];
            DataTable tbColorsDesc = ds.Tables[7];
            DataTable tbItemSupps = ds.Tables[8];

            // The line plan and its collection are fetched once per call, not once per document,
            // and the collection is looked up by the plan's SeasonID before Established is
            // checked.
            TalmetraLinePlan talmetra_lp = EntityBase<LinePlanRef, LinePlanDB, LinePlanHome>.Home.GetLinePlan(lineplanid);
            TalmetraCollection talmetra_coll = EntityBase<CollectionRef, CollectionDB, CollectionHome>.Home.GetCollection(talmetra_lp.SeasonID);
            for (int i = 0; i < tbDocument.Rows.Count; ++i)
            {
                LinePlanDocRef dref = new LinePlanDocRef();
                dref.DocID = new Guid(tbDocument.Rows[i]["thguid"].ToString());
                dref.Name = tbDocument.Rows[i]["thname"].ToString();
                dref.Desc = tbDocument.Rows[i]["thdesc"].ToString();
                dref.LinePlanID = new Guid(tbDocument.Rows[i]["thpgid"].ToString());
                dref.Collection = tbDocument.Rows[i]["thcoll"].ToString();
                // int.Parse throws on an empty or non-numeric module value.
                dref.ModuID = int.Parse(tbDocument.Rows[i]["thModu"].ToString());
                dref.ModuDesc = tbDocument.Rows[i]["thmdes"].ToString();
                dref.PhaseID = tbDocument.Rows[i]["thphas"].ToString();
                dref.PhaseDesc = tbDocument.Rows[i]["thpdes"].ToString();
                dref.FromDate = Convert.ToDateTime(tbDocument.Rows[i]["thfrdt"]);
                dref.ToDate = Convert.ToDateTime(tbDocument.Rows[i]["thtodt"]);
                // Season fields are filled only when both the line plan and the collection are
                // established; otherwise they keep their default values.
                if (talmetra_lp.Established)
                {
                    if (talmetra_coll.Established)
                    {
                        dref.SeasonID = talmetra_coll.Season;
                        dref.SeasonDesc = talmetra_coll.Remark.Trim();
                    }
                }

                // The sort "tdrows, tdcell" orders items by row and then by cell, so Items[v]
                // follows grid order. Select returns an empty array rather than null when nothing
                // matches, which leaves Items as a zero-length array.
                DataRow[] vitem = tbDocItem.Select("tddcid='" + dref.DocID.ToString() + "'", "tdrows, tdcell");
                if (vitem != null)
                {
                    dref.Items = new LinePlanDocItemRef[vitem.Length];
                    for (int v = 0; v < vitem.Length; ++v)
                    {
                        LinePlanDocItemRef iref = new LinePlanDocItemRef();
                        iref.DocID = new Guid(vitem[v]["tddcid"].ToString());
                        iref.RowID = int.Parse(vitem[v]["tdrows"].ToString());
                        iref.CellID = int.Parse(vitem[v]["tdcell"].ToString());
                        // The style id is parsed to an int here and is later spliced unquoted into
                        // numeric filters for the style, size, cost and supplier tables.
                        iref.StyleID = int.Parse(vitem[v]["tdstyl"].ToString());
                        iref.Remark = vitem[v]["tdremk"].ToString();
                        iref.StyleCount = int.Parse(vitem[v]["tdstyc"].ToString());
                        // As elsewhere, only an exact "Y" sets the flag.
                        iref.IsExistsPO = (vitem[v]["tdexpo"].ToString() == "Y" ? true : false);
                        string shoptype = vitem[v]["tdshpt"].ToString();
                        iref.ShopType = shoptype;
                        iref.Request = vitem[v]["tdreqs"].ToString();
                        iref.FabricContent = vitem[v]["tdcont"].ToString().Trim();
                        iref.FabriConstruct = vitem[v]["tdcons"].ToString().Trim();
                        iref.StyleCode = vitem[v]["tdsycd"].ToString().Trim();
                        iref.TempCode = vitem[v]["tdtmcd"].ToString().Trim();
                        iref.StyleDesc = vitem[v]["tddesc"].ToString().Trim();

                        //Fill LinePlanStyle
                        DataRow[] vstyle = tbStyles.Select("tspgid='" + dref.LinePlanID.ToString() + "' and tsstyl=" + iref.StyleID.ToString());
                        // If several style rows match, only the first is used, and LinePlanStyle
                        // stays null when none match.
                        if (vstyle != null && vstyle.Length > 0)
                        {
                            LinePlanStyleRef lpstyle = new LinePlanStyleRef();
                            lpstyle.LinePlanID = new Guid(vstyle[0]["tspgid"].ToString());
                            lpstyle.StyleID = vstyle[0]["tsstyl"].ToString();
                            lpstyle.Price = Convert.ToDecimal(vstyle[0]["tspric"]);
                            // The description, cost and supplier tables are filtered by style id
                            // alone, not by line plan. LangDesc is keyed by language and stays
                            // null when there are no rows; HybridDictionary.Add throws
                            // ArgumentException if one style has two rows for the same language.
                            DataRow[] vdesc = tbStyleDesc.Select("tsstyl=" + lpstyle.StyleID);
                            if (vdesc != null && vdesc.Length > 0)
                            {
                                lpstyle.LangDesc = new HybridDictionary();
                                for (int d = 0; d < vdesc.Length; ++d)
                                {
                                    lpstyle.LangDesc.Add(vdesc[d]["tslang"].ToString(), vdesc[d]["tsdesc"].ToString());
                                }
                            }
                            // Takes the first cost row only; with no match Cost keeps its default
                            // value.
                            DataRow[] vcost = tbCosts.Select("tsstyl=" + lpstyle.StyleID);
                            if (vcost != null && vcost.Length > 0)
                            {
                                lpstyle.Cost = Convert.ToDecimal(vcost[0]["tscost"]); ;
                            }
                            // Sizes are matched on both line plan and style, and Select is true
                            // only for "Y" in tzselt, which is the flag SaveDoc later uses to
                            // decide which sizes to write.
                            DataRow[] vsizes = tbSizes.Select("tzpgid='" + lpstyle.LinePlanID.ToString() + "' and tzstyl=" + lpstyle.StyleID.ToString());
                            if (vsizes != null)
                            {
                                lpstyle.Sizes = new LinePlanSizeRef[vsizes.Length];
                                for (int s = 0; s < vsizes.Length; ++s)
                                {
                                    LinePlanSizeRef lpsize = new LinePlanSizeRef();
                                    lpsize.Code = vsizes[s]["tzsize"].ToString();
                                    lpsize.Desc = vsizes[s]["tzdesc"].ToString();
                                    lpsize.Select = (vsizes[s]["tzselt"].ToString() == "Y" ? true : false);
                                    lpstyle.Sizes[s] = lpsize;
                                }
                            }

                            // Supplier codes are trimmed, and with no match the array has zero
                            // length.
                            DataRow[] vsupp = tbItemSupps.Select("tpstyl=" + lpstyle.StyleID.ToString());
                            if (vsupp != null)
                            {
                                lpstyle.Supplier = new string[vsupp.Length];
                                for (int s = 0; s < vsupp.Length; ++s)
                                {
                                    lpstyle.Supplier[s] = vsupp[s]["tpsupp"].ToString().Trim();
                                }
                            }

                            iref.LinePlanStyle = lpstyle;
                        }

                        // Two candidate color sets are read for the same plan, style and phase:
                        // rows whose tcdocd is Guid.Empty act as defaults, and rows carrying this
                        // item's DocID are specific to the document. Both are sorted by index and
                        // then color code.
                        DataRow[] vcolorold = tbColors.Select("tcpgid='" + dref.LinePlanID.ToString()
                                                        + "' and tcstyl=" + iref.StyleID.ToString()
                                                        + " and tcphid='" + dref.PhaseID + "'"
                                                        + " and tcdocd='" + Guid.Empty.ToString() + "'", "tcindx,tccolr");
                        DataRow[] vcolorn = tbColors.Select("tcpgid='" + dref.LinePlanID.ToString()
                                                        + "' and tcstyl=" + iref.StyleID.ToString()
                                                        + " and tcphid='" + dref.PhaseID + "'"
                                                        + " and tcdocd='" + iref.DocID.ToString() + "'", "tcindx,tccolr");
                        DataRow[] vcolor = null;
                        
                        // Document-specific colors replace the defaults as a whole set rather than
                        // merging with them. For example, if a style has three default rows and
                        // one row for this document, Colors holds just that one row; with none for
                        // the document it gets the three defaults.
                        if(vcolorn != null && vcolorn.Length > 0)
                        {
                            vcolor = vcolorn;
                        }
                        else
                        {
                            vcolor = vcolorold;
                        }
                        
                        // Select never yields null, so this always runs, and Colors is a
                        // zero-length array when neither set had rows.
                        if (vcolor != null)
                        {
                            iref.Colors = new LinePlanColorRef[vcolor.Length];
                            for (int c = 0; c < vcolor.Length; ++c)
                            {
                                LinePlanColorRef lpcolor = new LinePlanColorRef();
                                lpcolor.LinePlanID = new Guid(vcolor[c]["tcpgid"].ToString());
                                lpcolor.StyleID = vcolor[c]["tcstyl"].ToString();
                                lpcolor.Color = vcolor[c]["tccolr"].ToString();
                                lpcolor.PhaseID = vcolor[c]["tcphid"].ToString();
                                lpcolor.DocID = new Guid(vcolor[c]["tcdocd"].ToString());
                                lpcolor.Fromdate = Convert.ToDateTime(vcolor[c]["tcfrdt"]);
                                lpcolor.LastWeek = int.Parse(vcolor[c]["tcweek"].ToString());
                                lpcolor.OrderQty = int.Parse(vcolor[c]["tcoqty"].ToString());
                                lpcolor.PantonCode = vcolor[c]["tcpntn"].ToString();
                                lpcolor.Index = int.Parse(vcolor[c]["tcindx"].ToString());
                                // Only the image and color-board columns are checked for DBNull;
                                // the other numeric and date columns are converted unguarded and
                                // throw on NULL.
                                if (!(vcolor[c]["tcimge"] is DBNull))
                                {
                                    lpcolor.ImageID = new Guid(vcolor[c]["tcimge"].ToString());
                                }
                                if (!(vcolor[c]["tccbrd"] is DBNull))
                                {
                                    lpcolor.ColorBoardID = Convert.ToInt32(vcolor[c]["tccbrd"]);
                                }
                                lpcolor.ColorDesc = vcolor[c]["tcdesc"].ToString();

                                // Language descriptions are joined by Pantone code, so colors that
                                // share a code get the same texts, and a duplicate language row
                                // for one code makes Add throw.
                                DataRow[] vlang = tbColorsDesc.Select("tcpntn='" + lpcolor.PantonCode + "'");
                                if (vlang != null && vlang.Length > 0)
                                {
                                    lpcolor.LangDesc = new HybridDictionary();
                                    for (int d = 0; d < vlang.Length; ++d)
                                    {
                                        lpcolor.LangDesc.Add(vlang[d]["tclang"].ToString(), vlang[d]["tcdesc"].ToString());
                                    }
                                }

                                iref.Colors[c] = lpcolor;
                            }
                        }

                        dref.Items[v] = iref;
                    }
                }

                // Every document row is added, including ones with no items.
                docs.Add(dref);
            }
        }

        /// <summary>
        /// Builds the same document list from aspx_ADOrder_LoadMDBoard, which is selected by the
        /// transaction value and the user; lineplanid is not sent to the procedure and is used only
        /// for the line plan and collection lookups in FillLinePlanDocRef. The procedure must
        /// return the same nine tables in the same order.
        /// </summary>
        internal List<LinePlanDocRef> GetADOrderLineplan(Guid lineplanid, string adtxnt, string user)
        {
            SqlParameter[] prams = 
            {
                new SqlParameter("@pctxnt",SqlDbType.Char),
                new SqlParameter("@pcuser",SqlDbType.Char)
            };

            prams[0].Value = adtxnt;
            prams[1].Value = user;

            DataSet ds = DBClient.GetDBData("aspx_ADOrder_LoadMDBoard", prams);
            List<LinePlanDocRef> docs = new List<LinePlanDocRef>();
            FillLinePlanDocRef(ref docs, lineplanid, ds);

            return docs;
        }

        /// <summary>
        /// Keeps size codes whose style column equals styleid with exact string equality, so
        /// padding or case differences exclude a row; only Code is set on each result.
        /// </summary>
        private LinePlanSizeRef[] GetSizes(DataTable dt, Guid lineplanid, string styleid)
        {
            List<LinePlanSizeRef> sizes = new List<LinePlanSizeRef>();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                string code = dt.Rows[i]["lzsize"].ToString();
                if (dt.Rows[i]["lzstyl"].ToString() == styleid)
                {
                    LinePlanSizeRef size = new LinePlanSizeRef();
                    size.Code = code;
                    sizes.Add(size);
                }
            }
            // Copies the list into an array, so an empty match gives a zero-length array rather
            // than null.
            LinePlanSizeRef[] res = new LinePlanSizeRef[sizes.Count];
            sizes.CopyTo(res, 0);
            return res;
        }

        /// <summary>
        /// Builds color entries for rows whose style column equals styleid exactly. LinePlanID and
        /// StyleID come from the arguments rather than from the row, and each entry is marked with
        /// Status "N".
        /// </summary>
        private LinePlanColorRef[] GetColor(DataTable dt, Guid lineplanid, string styleid, string code)
        {
            List<LinePlanColorRef> refs = new List<LinePlanColorRef>();
            for (int c = 0; c < dt.Rows.Count; c++)
            {
                if (dt.Rows[c]["lcstyl"].ToString() == styleid)
                {
                    LinePlanColorRef lpcolordtl = new LinePlanColorRef();
                    lpcolordtl.LinePlanID = lineplanid;
                    lpcolordtl.StyleID = styleid;
                    lpcolordtl.Color = dt.Rows[c]["lccolr"].ToString();
                    lpcolordtl.Fromdate = Convert.ToDateTime(dt.Rows[c]["lcfrdt"]);
                    lpcolordtl.LastWeek = Convert.ToInt32(dt.Rows[c]["lcweek"]);
                    lpcolordtl.OrderQty = Convert.ToInt32(dt.Rows[c]["lcoqty"]);
                    lpcolordtl.PhaseID = dt.Rows[c]["lcphid"].ToString();
                    lpcolordtl.DocID = new Guid(dt.Rows[c]["lcdocd"].ToString());
                    lpcolordtl.PantonCode = dt.Rows[c]["lcpant"].ToString();
                    lpcolordtl.Status = "N";

                    refs.Add(lpcolordtl);
                }
            }

            LinePlanColorRef[] res = new LinePlanColorRef[refs.Count];
            refs.CopyTo(res);
            return res;
        }

        internal void DeleteLinePlanDetail(Guid lianplanid)
        {
            SqlParameter[] prams ={
                               new SqlParameter("guid",SqlDbType.UniqueIdentifier)};
            prams[0].Value = lianplanid;
            DBClient.NonQuery("aspx_DeleteLinePlanDetail", prams);
        }

        internal void DeleteLinePLan(Guid lianplanid)
        {
            SqlParameter[] prams ={
                               new SqlParameter("guid",SqlDbType.UniqueIdentifier)};
            prams[0].Value = lianplanid;
            DBClient.NonQuery("aspx_DeleteLinePlan", prams);
        }

        internal void SaveLinePlanDetail(Guid lianplanid, int styleID, int colorID, int sizeID, string market)
        {
            SqlParameter[] prams ={
                                    new SqlParameter("@styleid", SqlDbType.Int),
                                    new SqlParameter("@colorid", SqlDbType.Int),
                                    new SqlParameter("@sizeid", SqlDbType.Int),
                                    new SqlParameter("@lineplan", SqlDbType.UniqueIdentifier),
                                    new SqlParameter ("@market",SqlDbType.Char)
                                  };
            prams[0].Value = styleID;
            prams[1].Value = colorID;
            prams[2].Value = sizeID;
            prams[3].Value = lianplanid;
            prams[4].Value =market;
            throw new Exception("no longer use this function");
        }

        /// <summary>
        /// Convenience overload that calls the four-argument version with type 1.
        /// </summary>
        internal void SaveLinePlanColorDetail(int seasonID, int styleID, int detailID)
        {
            SaveLinePlanColorDetail(seasonID, styleID, detailID, 1);
        }
        /// <summary>
        /// Passes the season, style, detail and type to aspx_LinePlan_SaveLinePlanColor. The
        /// typeof(int) arguments bind to the SqlParameter(string, object) constructor as values,
        /// and each Value is replaced below, so the parameter types are inferred from the int
        /// values.
        /// </summary>
        internal void SaveLinePlanColorDetail(int seasonID, int styleID, int detailID, int type)
        {

            SqlParameter[] prams = {
                                       new SqlParameter("@season",typeof(int)),
                                       new SqlParameter("@style",typeof(int)),
                                       new SqlParameter("@detail",typeof(int)),
                                       new SqlParameter("@type",typeof(int))
                               };
            prams[0].Value = seasonID;
            prams[1].Value = styleID;
            prams[2].Value = detailID;
            prams[3].Value = type;
            DBClient.NonQuery("aspx_LinePlan_SaveLinePlanColor", prams);
        }

        /// <summary>
        /// Runs aspx_LinePlan_New with the region (sized to 5 characters), the type (1 character)
        /// and the season.
        /// </summary>
        internal void FollowParent(string regn, string type, int seasonid)
        {
            SqlParameter[] prams ={
                               new SqlParameter("@pcRegn",SqlDbType.Char,5),
                               new SqlParameter("@pcType",SqlDbType.Char,1),
                               new SqlParameter("@pnSean",SqlDbType.Int)                
                          };
            prams[0].Value = regn;
            prams[1].Value = type;
            prams[2].Value = seasonid;
            DBClient.NonQuery("aspx_LinePlan_New", prams);
        }

        internal void ApplyToChild(Guid lineplanid, int styleid, int colorid, int sizeid, string buyerregn)
        {
            SqlParameter[] prams ={
									new SqlParameter("@pcGuid",SqlDbType.UniqueIdentifier),
									new SqlParameter("@pnStyl",SqlDbType.Int),
									new SqlParameter("@pnColr",SqlDbType.Int),
                                    new SqlParameter("pnSize",SqlDbType.Int),
									new SqlParameter("pcRegn",SqlDbType.Char,5)
								    };
            prams[0].Value = lineplanid;
            prams[1].Value = styleid;
            prams[2].Value = colorid;
            prams[3].Value = sizeid;
            prams[4].Value = buyerregn;
            throw new Exception("no longer use this function");
        }

        internal void LinePlanReplicate(Guid sourceid, Guid targetid)
        {
            SqlParameter[] prams ={
				new SqlParameter("@sourceid",SqlDbType.UniqueIdentifier),
				new SqlParameter("@targetid",SqlDbType.UniqueIdentifier)
 								};


            prams[0].Value = sourceid;
            prams[1].Value = targetid;

            DBClient.NonQuery("aspx_LinePlanreplicate", prams);

        }

        /// <summary>
        /// Returns the GUID in column 0 of every row from aspx_getalllineplan, in the order the
        /// procedure returns them, or an empty list when there are none.
        /// </summary>
        internal List<Guid> GetLinePlanID(string market, int collid)
        {
            SqlParameter[] prams ={
				new SqlParameter("@pcmakt",SqlDbType.Char,2),
				new SqlParameter("@pncollid",SqlDbType.Int)
 								};


            prams[0].Value = market;
            prams[1].Value = collid;

            DBReader reader = DBClient.GetDBReader("aspx_getalllineplan", prams);
            SqlDataReader dr = reader.DataReader;
            List<Guid> refs = new List<Guid>();
            while (dr.Read())
            {
                refs.Add(dr.GetGuid(0));
            }
            reader.Close();
            return refs;

        }

        /// <summary>
        /// Same pattern as GetLinePlanID, keyed only by season and reading
        /// aspx_GetActiveLinePlansBySeason.
        /// </summary>
        internal List<Guid> GetLinePlanBySeason(int seasonID)
        {
            SqlParameter[] prams ={
				new SqlParameter("@pseason",SqlDbType.Int)
								};


            prams[0].Value = seasonID;

            DBReader reader = DBClient.GetDBReader("aspx_GetActiveLinePlansBySeason", prams);
            SqlDataReader dr = reader.DataReader;
            List<Guid> refs = new List<Guid>();
            while (dr.Read())
            {
                refs.Add(dr.GetGuid(0));
            }
            reader.Close();
            return refs;
        }

        /// <summary>
        /// Builds the command text by appending the id, e.g. 57 gives
        /// "aspx_Lineplan_GetStyleRequest 57"; since styleid is an int, only digits and a minus
        /// sign can appear after the name.
        /// </summary>
        public DataSet GetStyleRequest(int styleid)
        {
            return DBClient.GetDBData("aspx_Lineplan_GetStyleRequest " + styleid.ToString());
        }

        /// <summary>
        /// Copies the first 12 columns of table 0 and the first 8 of table 1 as strings into cache
        /// tables, saves each one to get an int id, and passes both ids to
        /// aspx_Lineplan_SaveStyleRequest along with the request fields. Input tables with fewer
        /// columns make the indexers throw. The scalar result is parsed to int and returned, and a
        /// NULL or non-numeric scalar makes the parse throw.
        /// </summary>
        public int SaveStyleRequest(int requestid, DataSet ds, string state, int seasonID, string lpType, string regions)
        {
            DataTable rA = SystemFunction.MakeCacheTable(12);
            DataTable rB = SystemFunction.MakeCacheTable(8);

            foreach (DataRow drA in ds.Tables[0].Rows)
            {
                DataRow dr = rA.NewRow();
                dr[0] = drA[0].ToString();
                dr[1] = drA[1].ToString();
                dr[2] = drA[2].ToString();
                dr[3] = drA[3].ToString();
                dr[4] = drA[4].ToString();
                dr[5] = drA[5].ToString();
                dr[6] = drA[6].ToString();
                dr[7] = drA[7].ToString();
                dr[8] = drA[8].ToString();
                dr[9] = drA[9].ToString();
                dr[10] = drA[10].ToString();
                dr[11] = drA[11].ToString();
                rA.Rows.Add(dr);
            }
            foreach (DataRow drB in ds.Tables[1].Rows)
            {
                DataRow dr = rB.NewRow();
                dr[0] = drB[0].ToString();
                dr[1] = drB[1].ToString();
                dr[2] = drB[2].ToString();
                dr[3] = drB[3].ToString();
                dr[4] = drB[4].ToString();
                dr[5] = drB[5].ToString();
                dr[6] = drB[6].ToString();
                dr[7] = drB[7].ToString();
                rB.Rows.Add(dr);
            }

            // Both cache tables are saved before the procedure call so that the ids passed to it
            // already exist.
            int rStyleID = SystemFunction.SaveCacheTable(rA);
            int rColrID = SystemFunction.SaveCacheTable(rB);


            SqlParameter[] pms ={
                                  new SqlParameter("@RequestID", SqlDbType.Int),
                                  new SqlParameter("@RStyleID", SqlDbType.Int),
                                  new SqlParameter("@RColrID", SqlDbType.Int),
                                  new SqlParameter("@State", SqlDbType.Char),
                                  new SqlParameter("@nSeason", SqlDbType.Int),
                                  new SqlParameter("@cLpType", SqlDbType.Char),
                                  new SqlParameter("@pcRegions", SqlDbType.Char)
                              };
            pms[0].Value = requestid;
            pms[1].Value = rStyleID;
            pms[2].Value = rColrID;
            pms[3].Value = state;
            pms[4].Value = seasonID;
            pms[5].Value = lpType;
            pms[6].Value = regions;
            int id = int.Parse(DBClient.GetScalar("aspx_Lineplan_SaveStyleRequest", pms).ToString());
            return id;
        }

        /// <summary>
        /// Writes only what changed. Items with IsChangeState add an item row, a style row, one row
        /// per selected size and one row per color; a document adds a header row when it or any of
        /// its items changed. All six cache tables, including removeData.Tables[0], are then saved,
        /// and their ids go to aspx_Lineplan_SaveMDBoard in a single call.
        /// </summary>
        public void SaveDoc(LinePlanRef lpSoul, bool applyChild, string[] applyRegions, DataSet removeData)
        {

            DataTable rA = SystemFunction.MakeCacheTable(8);
            DataTable rB = SystemFunction.MakeCacheTable(7);
            DataTable rC = SystemFunction.MakeCacheTable(9);
            DataTable rD = SystemFunction.MakeCacheTable(4);
            DataTable rE = SystemFunction.MakeCacheTable(3);

            // A null Docs list returns before any cache table is saved or any procedure is called,
            // so removeData is ignored in that case.
            if (lpSoul.Docs == null)
            {
                return;
            }

            for (int i = 0; i < lpSoul.Docs.Count; ++i)
            {
                LinePlanDocRef dref = lpSoul.Docs[i];
                bool modifiedItem = false;
                if (dref.Items != null)
                {
                    for (int v = 0; v < dref.Items.Length; ++v)
                    {
                        LinePlanDocItemRef iref = dref.Items[v];
                        // Unchanged items are skipped completely, including their colors and
                        // sizes.
                        if (!iref.IsChangeState) continue;
                        else
                        {
                            modifiedItem = true;
                            DataRow drB = rB.NewRow();
                            drB[0] = iref.DocID.ToString();
                            drB[1] = iref.RowID.ToString();
                            drB[2] = iref.CellID.ToString();
                            drB[3] = iref.StyleID.ToString();
                            drB[4] = iref.Remark;
                            string shoptype = iref.ShopType;
                            drB[5] = shoptype;
                            // Only changed items reach this point, so this column is always "U"
                            // here.
                            drB[6] = (iref.IsChangeState ? "U" : string.Empty).ToString();
                            rB.Rows.Add(drB);

                            // The style row carries the price alone; its fourth cache column is
                            // left unset.
                            if (iref.LinePlanStyle != null)
                            {
                                DataRow drD = rD.NewRow();
                                drD[0] = iref.LinePlanStyle.LinePlanID.ToString();
                                drD[1] = iref.StyleID.ToString();
                                drD[2] = iref.LinePlanStyle.Price.ToString();
                                rD.Rows.Add(drD);

                                if (iref.LinePlanStyle.Sizes != null)
                                {
                                    for (int s = 0; s < iref.LinePlanStyle.Sizes.Length; ++s)
                                    {
                                        // Only sizes with Select set are written, so an unchecked
                                        // size is sent by leaving it out.
                                        if (iref.LinePlanStyle.Sizes[s].Select)
                                        {
                                            DataRow drE = rE.NewRow();
                                            drE[0] = iref.LinePlanStyle.LinePlanID.ToString();
                                            drE[1] = iref.StyleID.ToString();
                                            drE[2] = iref.LinePlanStyle.Sizes[s].Code;
                                            rE.Rows.Add(drE);
                                        }
                                    }
                                }
                            }

                            if (iref.Colors != null)
                            {
                                // Every color of a changed item is written, not just the edited
                                // ones, with the date as the string from SqlDateFormat.
                                for (int c = 0; c < iref.Colors.Length; ++c)
                                {
                                    LinePlanColorRef colorRef = iref.Colors[c];
                                    DataRow drC = rC.NewRow();
                                    drC[0] = colorRef.LinePlanID.ToString();
                                    drC[1] = colorRef.StyleID.ToString();
                                    drC[2] = colorRef.Color;
                                    drC[3] = colorRef.PhaseID;
                                    drC[4] = SystemFunction.SqlDateFormat(colorRef.Fromdate);
                                    drC[5] = colorRef.LastWeek.ToString();
                                    drC[6] = colorRef.OrderQty.ToString();
                                    drC[7] = colorRef.Index.ToString();
                                    drC[8] = colorRef.DocID.ToString();
                                    rC.Rows.Add(drC);
                                }
                            }
                        }
                    }//end Items for
                }
                // A changed item also forces its document row, e.g. an unchanged document with one
                // edited cell is still written so its header goes with the items.
                if (dref.IsChangeState || modifiedItem)
                {
                    //update document
                    DataRow drA = rA.NewRow();
                    drA[0] = dref.DocID.ToString();
                    drA[1] = dref.Name;
                    drA[2] = dref.Desc;
                    drA[3] = dref.LinePlanID.ToString();
                    drA[4] = dref.PhaseID;
                    // Single quotes in the collection are replaced with spaces before the text
                    // goes into the cache table; a null Collection would throw here.
                    drA[5] = dref.Collection.Replace("'", " ");
                    drA[6] = SystemFunction.SqlDateFormat(dref.FromDate);
                    drA[7] = SystemFunction.SqlDateFormat(dref.ToDate);
                    rA.Rows.Add(drA);
                }
            }//end Documents for  

            // Every table is saved even when empty, so each procedure parameter gets an id;
            // removeData must hold at least one table.
            int rDocID = SystemFunction.SaveCacheTable(rA);
            int rItemID = SystemFunction.SaveCacheTable(rB);
            int rColorID = SystemFunction.SaveCacheTable(rC);
            int rStyleID = SystemFunction.SaveCacheTable(rD);
            int rSizeID = SystemFunction.SaveCacheTable(rE);
            int rRemovedID = SystemFunction.SaveCacheTable(removeData.Tables[0]);

            string strApplyRegions = string.Empty;
            // Regions are joined with ";", e.g. {"A","B"} becomes "A;B"; null or empty input sends
            // an empty string.
            if (applyRegions != null && applyRegions.Length > 0)
            {
                strApplyRegions = string.Join(";", applyRegions);
            }

            SqlParameter[] pms ={
                                   new SqlParameter("@pnLinePlanID",SqlDbType.UniqueIdentifier),
                                   new SqlParameter("@pnDocID",SqlDbType.Int),
                                   new SqlParameter("@pnItemID",SqlDbType.Int),
                                   new SqlParameter("@pnStyleID",SqlDbType.Int),
                                   new SqlParameter("@pnColrID",SqlDbType.Int),
                                   new SqlParameter("@pnSizeID",SqlDbType.Int),
                                   new SqlParameter("@pnRemoveID",SqlDbType.Int),
                                   new SqlParameter("@pcApply",SqlDbType.Char),
                                   new SqlParameter("@pcRegions",SqlDbType.VarChar)
                               };
            pms[0].Value = lpSoul.LinePlanID;
            pms[1].Value = rDocID;
            pms[2].Value = rItemID;
            pms[3].Value = rStyleID;
            pms[4].Value = rColorID;
            pms[5].Value = rSizeID;
            pms[6].Value = rRemovedID;
            // applyChild travels as "Y" or "N", in the same form used for the other flags.
            pms[7].Value = (applyChild ? "Y" : "N");
            pms[8].Value = strApplyRegions;

            DBClient.NonQuery("aspx_Lineplan_SaveMDBoard", pms);
            // The LINEPLAN cache group is cleared only after the procedure returns; if NonQuery
            // throws, this line is not reached.
            CacheData.RemoveAllCache("LINEPLAN");
        }

        /// <summary>
        /// Sends region, season, type, phase, style and quantity to aspx_LinePlan_ChkStyleLimit and
        /// returns its scalar as a string. The initial "0/0" is always overwritten. A DBNull result
        /// makes the cast throw InvalidCastException, and a null reference comes back as null.
        /// </summary>
        internal string LinePlanCheckStyleLimit(string lcRegn, int lnSeans, int lnType, string lcPhas, int lnStyl, int lnQuty)
        {
            string ret = "0/0";
            SqlParameter[] prams ={
                               new SqlParameter("@pcRegn",SqlDbType.Char,5),
                               new SqlParameter("@pnSeas",SqlDbType.Int),
                               new SqlParameter("@pnType",SqlDbType.Int),
                               new SqlParameter("@pcPhid",SqlDbType.Char,10),
                               new SqlParameter("@pnStyl",SqlDbType.Int),
                               new SqlParameter("@pnQuty",SqlDbType.Int)
                          };
            prams[0].Value = lcRegn;
            prams[1].Value = lnSeans;
            prams[2].Value = lnType;
            prams[3].Value = lcPhas;
            prams[4].Value = lnStyl;
            prams[5].Value = lnQuty;
            ret = (string)DBClient.GetScalar("aspx_LinePlan_ChkStyleLimit", prams);
            return ret;
        }
    }
}
