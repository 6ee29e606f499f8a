/*
 * Serves the line-plan PO pages. It runs PO searches and report fetches, creates and loads PO
 * records, saves price changes with a per-line cost log, and drives the approval, agent,
 * second-approval and delegate steps. It also generates and links AD POs, reads supplier delivery
 * state, and saves sales targets. Most methods either fill a SqlParameter array or build quoted
 * command text for DBClient and ReportData, or they delegate to the EntityBase home objects. The
 * only instance state is _currentuserID, which serves as creator, approver and query filter.
 * Methods that change a PO call RemoveReportCache afterwards. A new PO goes through AddNewPO,
 * LoadNewPORef, SavePO and Approve in that order, as GenADPO shows.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Text;
using System.Web.UI.WebControls;
using Ixdenex.Entity;
using Ixdenex.Common;
using Ixdenex.Report;
using System.Web;

namespace Ixdenex.LinePlanReport.PO
{
	/// <summary>
	/// Holds no connection or transaction of its own. Each method opens its own call to the data
	/// layer, so a sequence such as the one in GenADPO is not atomic.
	/// </summary>
	public class POController
	{
        #region Constructors...

        /// <summary>
        /// Leaves the user ID empty, so AddNewPO on an instance built this way throws "Not set
        /// current user". Calls that pass the ID to the data layer send an empty string.
        /// </summary>
        public POController() { _currentuserID = string.Empty; }

        /// <summary>
        /// The given ID is stored as is, without trimming or a null check. A null ID makes the
        /// Length check in AddNewPO throw a NullReferenceException instead of the intended message.
        /// </summary>
        public POController(string userID) { _currentuserID = userID; }

        #endregion

        #region Fields...

        /// <summary>
        /// Read by AddNewPO, LoadNewPORef, SavePO, Approve, Reject, the delegate methods and the
        /// second-approval procedures. GenADPO replaces it with its user argument, and the new
        /// value remains for later calls on the same instance.
        /// </summary>
        private string _currentuserID;

        #endregion

        #region Helpers...

        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted literal in concatenated
        /// command text. For example, O'Neil becomes O''Neil. A null input returns null, which
        /// string concatenation then treats as empty.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        #endregion

        #region Basic...
        /// <summary>
        /// Passes the current user along with the search terms to Getpodata and returns whatever
        /// that report object builds.
        /// </summary>
        public DataSet GetAuditPOList(string searchPO, string searchStyle, string market, string brand)
        {
            Getpodata report = new Getpodata(searchPO, searchStyle, this._currentuserID, market, brand);
            return report.Report;
        }
        /// <summary>
        /// The Report property is cast to DSPOReportData. If the report produces any other DataSet
        /// type, the cast throws InvalidCastException.
        /// </summary>
        public DSPOReportData GetPOContent(string market, string po, bool isShowCost, string fromAgent)
        {
            GetPOReportData report = new GetPOReportData(market, po, isShowCost, fromAgent);
            return (DSPOReportData)report.Report;
        }

        /// <summary>
        /// Passes straight through to the PO home object without using the current user.
        /// </summary>
        public string[] GetDelegateUser(string right, int num)
        {
            return EntityBase<PoRef, PoDB, PoHome>.Home.GetDelegateUser(right, num);
        }
        #endregion

        #region Find...

        /// <summary>
        /// Forwards to the full overload with fabric booking switched off and an empty fabric code.
        /// </summary>
        public DataSet GetPOListByType(DateTime frdate, DateTime todate, string searchPO,
            string searchStyle, string sMarket, string phase, string brand,
            string type, string Garment, string cate, string gender, string vendor)
        {
            return GetPOListByType(frdate, todate, searchPO, searchStyle, sMarket, phase, brand,
            type, Garment, cate, gender, vendor, false, string.Empty);
        }


        /// <summary>
        /// Turns the PO and style search text into from/to ranges and then calls
        /// aspx_LinePlan_GetPOListNew with sixteen named parameters. A null searchPO, searchStyle,
        /// brand or phase throws on the first string call made on it.
        /// </summary>
        public DataSet GetPOListByType(DateTime frdate, DateTime todate, string searchPO,
            string searchStyle, string sMarket, string phase, string brand,
            string type, string Garment, string cate, string gender, string vendor,
            bool isFabricBook, string fabricCode)
        {
            string frOrdn, toOrdn;
            string frstyl, tostyl;
            string[] findy;
            // A dash marks a range: "100-200" gives frOrdn "100" and toOrdn "200". Parts after a
            // second dash are ignored. Without a dash both ends take the whole text, so an empty
            // search sends two empty strings.
            if (searchPO.Contains("-"))
            {
                findy = searchPO.Split("-".ToCharArray());
                frOrdn = findy[0];
                toOrdn = findy[1];
            }
            else
            {
                frOrdn = searchPO;
                toOrdn = searchPO;
            }

            if (searchStyle.Contains("-"))
            {
                findy = searchStyle.Split("-".ToCharArray());
                frstyl = findy[0];
                tostyl = findy[1];
            }
            else
            {
                // Only a single style without a dash gets "001" appended, so "AB12" becomes
                // "AB12001". Range ends are sent as typed, and empty or blank text stays
                // unchanged.
                if (searchStyle.Trim().Length != 0) searchStyle += "001";
                frstyl = searchStyle;
                tostyl = searchStyle;
            }

            // Each Char and VarChar parameter carries an explicit size. SqlClient truncates longer
            // input values to that size, so a PO range end longer than 10 characters is cut to 10
            // before the procedure sees it.
            SqlParameter[] para = new SqlParameter[16];
            para[0] = new SqlParameter("@pcSelMakt", SqlDbType.VarChar, 100);
            para[0].Value = sMarket;
            para[1] = new SqlParameter("@pdfrdate", SqlDbType.SmallDateTime);
            para[1].Value = frdate;
            para[2] = new SqlParameter("@pdtodate", SqlDbType.SmallDateTime);
            para[2].Value = todate;
            para[3] = new SqlParameter("@pcfrOrdn", SqlDbType.Char, 10);
            para[3].Value = frOrdn;
            para[4] = new SqlParameter("@pctoOrdn", SqlDbType.Char, 10);
            para[4].Value = toOrdn;
            para[5] = new SqlParameter("@pcfrStyl", SqlDbType.Char, 11);
            para[5].Value = frstyl;
            para[6] = new SqlParameter("@pctoStyl", SqlDbType.Char, 11);
            para[6].Value = tostyl;
            para[7] = new SqlParameter("@pcBand", SqlDbType.Char, 3);
            // Only brand and phase are trimmed. All the other filter strings are sent as given,
            // including any surrounding spaces.
            para[7].Value = brand.Trim();
            para[8] = new SqlParameter("@pcphas", SqlDbType.VarChar, 1000);
            para[8].Value = phase.Trim();
            para[9] = new SqlParameter("@pctype", SqlDbType.VarChar, 50);
            para[9].Value = type;
            para[10] = new SqlParameter("@Garment", SqlDbType.VarChar, 20);
            para[10].Value = Garment;
            para[11] = new SqlParameter("@Cate", SqlDbType.VarChar, 1000);
            para[11].Value = cate;
            para[12] = new SqlParameter("@Gender", SqlDbType.Char, 5);
            para[12].Value = gender;
            para[13] = new SqlParameter("@Vendor", SqlDbType.Char, 8);
            para[13].Value = vendor;
            para[14] = new SqlParameter("@Isfabric", System.Data.SqlDbType.Char, 1);
            // The boolean reaches the procedure as the single character "Y" or "N".
            para[14].Value = isFabricBook ? "Y" : "N";
            para[15] = new SqlParameter("@FabricCode", System.Data.SqlDbType.Char, 6);
            para[15].Value = fabricCode;

            DataSet dd = DBClient.GetDBData("aspx_LinePlan_GetPOListNew", para);
            return dd;
        }


        public DataSet POListCountData(DateTime frdate, DateTime todate, string sMarket, string brand, string phase,
            string Garment, string cate, string gender, string vendor)
        {
            SqlParameter[] para = new SqlParameter[9];
            para[0] = new SqlParameter("@pcSelMakt", SqlDbType.VarChar, 100);
            para[0].Value = sMarket;
            para[1] = new SqlParameter("@pdfrdate", SqlDbType.SmallDateTime);
            para[1].Value = frdate;
            para[2] = new SqlParameter("@pdtodate", SqlDbType.SmallDateTime);
            para[2].Value = todate;
            para[3] = new SqlParameter("@pcBrand", SqlDbType.Char, 3);
            para[3].Value = brand.Trim();
            para[4] = new SqlParameter("@pcphas", SqlDbType.VarChar, 1000);
            para[4].Value = phase.Trim();


            para[5] = new SqlParameter("@Garment", SqlDbType.VarChar, 20);
            para[5].Value = Garment;
            para[6] = new SqlParameter("@Cate", SqlDbType.VarChar, 1000);
            para[6].Value = cate;
            para[7] = new SqlParameter("@Gender", SqlDbType.Char, 5);
            para[7].Value = gender;
            para[8] = new SqlParameter("@Vendor", SqlDbType.Char, 8);
            para[8].Value = vendor;

            DataSet dd = DBClient.GetDBData("aspx_LinePlan_POListCountDataNew", para);
            return dd;
        }

        /// <summary>
        /// Parses the PO and style ranges in the same way as GetPOListByType, then calls
        /// aspx_PO_lstAgentPO through positional command text rather than SqlParameters.
        /// </summary>
        public DataSet GetAgentPOList(DateTime frdate, DateTime todate, string searchPO,
        string searchStyle, string sPOAgent, string phase)
        {
            string frOrdn, toOrdn;
            string frstyl, tostyl;
            string[] findy;
            // Stays empty, so the eighth argument of the command is always an empty literal.
            string sLIneplan = string.Empty;

            if (searchPO.Contains("-"))
            {
                findy = searchPO.Split("-".ToCharArray());
                frOrdn = findy[0];
                toOrdn = findy[1];
            }
            else
            {
                frOrdn = searchPO;
                toOrdn = searchPO;
            }

            if (searchStyle.Contains("-"))
            {
                findy = searchStyle.Split("-".ToCharArray());
                frstyl = findy[0];
                tostyl = findy[1];
            }
            else
            {
                if (searchStyle.Trim().Length != 0) searchStyle += "001";
                frstyl = searchStyle;
                tostyl = searchStyle;
            }

            // The argument order is fixed by position: agent, from date, to date, PO range, style
            // range, the empty sLIneplan, another empty literal, then the trimmed phase. Each
            // string passes through SqlText, and dates pass through SqlDateFormat.
            string sParameter = "aspx_PO_lstAgentPO ";

            sParameter = sParameter + "'" + SqlText(sPOAgent) + "',";
            sParameter = sParameter + "'" + SystemFunction.SqlDateFormat(frdate) + "',";
            sParameter = sParameter + "'" + SystemFunction.SqlDateFormat(todate) + "',";
            sParameter = sParameter + "'" + SqlText(frOrdn) + "',";
            sParameter = sParameter + "'" + SqlText(toOrdn) + "',";
            sParameter = sParameter + "'" + SqlText(frstyl) + "',";
            sParameter = sParameter + "'" + SqlText(tostyl) + "',";
            sParameter = sParameter + "'" + sLIneplan + "',";
            sParameter += "'',";
            sParameter = sParameter + "'" + SqlText(phase.Trim()) + "'";
            // The same command text is given as both of the first two arguments with no parameter
            // array. GetReceiveMarket shows the other form, which passes the text first and the
            // procedure name with parameters second.
            DataSet resulty = ReportData.GenReportData(sParameter, sParameter, null, DBClient.strConnection);
            return resulty;
        }

        /// <summary>
        /// Uses the same range parsing as GetPOListByType. Market is sent here as Char(2) rather
        /// than VarChar(100), and brand is not trimmed.
        /// </summary>
        public DataSet GetSupplierPOList(DateTime frdate, DateTime todate, string searchPO, string searchStyle, string sMarket,
            string seasons, string suppliers, string brand, string type, string cate)
        {
            string frOrdn, toOrdn;
            string frstyl, tostyl;
            string[] findy;

            string sLIneplan = string.Empty;

            if (searchPO.Contains("-"))
            {
                findy = searchPO.Split("-".ToCharArray());
                frOrdn = findy[0];
                toOrdn = findy[1];
            }
            else
            {
                frOrdn = searchPO;
                toOrdn = searchPO;
            }

            if (searchStyle.Contains("-"))
            {
                findy = searchStyle.Split("-".ToCharArray());
                frstyl = findy[0];
                tostyl = findy[1];
            }
            else
            {
                if (searchStyle.Trim().Length != 0) searchStyle += "001";
                frstyl = searchStyle;
                tostyl = searchStyle;
            }

            SqlParameter[] para = new SqlParameter[12];
            para[0] = new SqlParameter("@pcSelMakt", SqlDbType.Char, 2);
            para[0].Value = sMarket;
            para[1] = new SqlParameter("@pdfrdate", SqlDbType.SmallDateTime);
            para[1].Value = frdate;
            para[2] = new SqlParameter("@pdtodate", SqlDbType.SmallDateTime);
            para[2].Value = todate;
            para[3] = new SqlParameter("@pcsupps", SqlDbType.VarChar, 1000);
            para[3].Value = suppliers;
            para[4] = new SqlParameter("@pcfrOrdn", SqlDbType.Char, 10);
            para[4].Value = frOrdn;
            para[5] = new SqlParameter("@pctoOrdn", SqlDbType.Char, 10);
            para[5].Value = toOrdn;
            para[6] = new SqlParameter("@pcfrStyl", SqlDbType.Char, 11);
            para[6].Value = frstyl;
            para[7] = new SqlParameter("@pctoStyl", SqlDbType.Char, 11);
            para[7].Value = tostyl;
            para[8] = new SqlParameter("@pcbran", SqlDbType.Char, 3);
            para[8].Value = brand;
            para[9] = new SqlParameter("@pctype", SqlDbType.VarChar, 50);
            para[9].Value = type;
            para[10] = new SqlParameter("@pcCate", SqlDbType.VarChar, 1000);
            para[10].Value = cate;
            para[11] = new SqlParameter("@pcsean", SqlDbType.VarChar, 1000);
            para[11].Value = seasons;

            DataSet dd = DBClient.GetDBData("aspx_PO_GetSupplierPOlistNew", para);
            return dd;
        }

        #endregion

        #region PO Header
        /// <summary>
        /// Returns the first table of aspx_PO_GetPOHeaderByUser. When the call yields null or no
        /// tables, it returns an empty DataTable so the caller never gets null.
        /// </summary>
        public DataTable GetPOHeadbyUser(string user)
        {
            SqlParameter[] para = new SqlParameter[1];
            para[0] = new SqlParameter("@pcuser", SqlDbType.VarChar, 40);
            para[0].Value = user;
            DataSet result = DBClient.GetDBData("aspx_PO_GetPOHeaderByUser", para);
            if (result != null && result.Tables.Count > 0)
                return result.Tables[0];
            else
                return new DataTable();
        }

        #endregion
        #region PO Receive Note...

        /// <summary>
        /// Calls asp_pom101_lstdlnh with the market and PO quoted into the command text.
        /// </summary>
        public DataSet GetPOReceiveNote(string market, string po)
        {
            string spName = "asp_pom101_lstdlnh '" + SqlText(market) + "','" + SqlText(po) + "'";
            // The exact command text is passed to CacheData.RemoveAllCache before GenReportData
            // runs with that same text. Any cache held under it is dropped, so each call reads the
            // current receive notes.
            CacheData.RemoveAllCache(spName);
            DataSet resulty = ReportData.GenReportData(spName, spName, null, DBClient.strConnection);
            return resulty;
        }

        /// <summary>
        /// Works like GetPOReceiveNote, but adds the receive note number as a third quoted argument
        /// to asp_pom101_GetPodlnd.
        /// </summary>
        public DataSet GetPORecevieDetail(string market, string po, string receiveNote)
        {
            string sSQL = "asp_pom101_GetPodlnd '" + SqlText(market) +
                "','" + SqlText(po) + "','" + SqlText(receiveNote) + "'";
            CacheData.RemoveAllCache(sSQL);
            DataSet resulty = ReportData.GenReportData(sSQL, sSQL, null, DBClient.strConnection);
            return resulty;
        }

        #endregion

        #region Create New PO...
        /// <summary>
        /// Creates a PO for the current user and returns its phordn. The styleAttrID argument may
        /// hold either a numeric style-attribute ID or a style code.
        /// </summary>
        public string AddNewPO(string styleAttrID, string poMarketID, string recMarketID,
            string suppID, string fragent, string toagent, string pohead)
        {
            TalmetraStyleAttributesType styleAttr = null;
            // Only integer text is looked up as a style-attribute type. Any other text leaves
            // styleAttr null and falls through to the style-code lookup below.
            if (SystemFunction.IsInteger(styleAttrID))
            {
                styleAttr = EntityBase<styleAttributesType, StyleAttributesTypeDB, StyleAttributesTypeHome>.Home.GetStyleAttributesType(styleAttrID);
            }

            bool isUseNewStyleFormat = false;
            if ((styleAttr == null || !styleAttr.Established))
            {
                //如果查询不到，就按照newstyle进行查询
                TalmetraStyle style = EntityBase<StyleRef, StyleDB, StyleHome>.Home.GetStyle(styleAttrID);
                // If neither lookup yields an established record, the method throws before
                // touching the user check or writing anything.
                if (style == null || !style.Established)
                    throw new Exception("not valid style");

                isUseNewStyleFormat = true;
            }

            string styleCode = string.Empty;

            // Runs after the style lookup, so an invalid style is reported before a missing user.
            if (_currentuserID.Length == 0)
                throw new Exception("Not set current user");

            if (isUseNewStyleFormat)
            {
                // For a style found by code, the argument itself becomes the style code, and no
                // master records are written.
                styleCode = styleAttrID;
            }
            else
            {
                // For a style-attribute ID, the style master for poMarketID and the color master
                // are written first. The code is read afterwards, so an empty code throws only
                // after those writes have happened.
                styleAttr.AddNewStyleMaster(poMarketID);
                styleAttr.UpdateColorMaster();
                styleCode = styleAttr.GetStyleCode();
                if (styleCode.Length == 0)
                    throw new Exception("style code error.");
            }

            // The PO market and the receiving market are passed separately, together with the
            // supplier, both agent codes, the PO head value and the current user as creator.
            TalmetraPo newPO = EntityBase<PoRef, PoDB, PoHome>.Home.Create(
                new TalmetraMarket(poMarketID),
                new TalmetraMarket(recMarketID),
                new TalmetraStyle(styleCode),
                new TalmetraSupplier(suppID),
                _currentuserID,
                fragent, toagent, pohead);

            return newPO.Soul.phordn;
        }

        /// <summary>
        /// Reads the current user's default market and asks asp_pom101_getrecvmakt for the
        /// receiving markets that go with it. An unknown user makes GetUser's result or
        /// GetDefaultMarket fail before any query runs.
        /// </summary>
        public DataSet GetReceiveMarket()
        {
            string selMakt = EntityBase<UserRef, UserDB, UserHome>.Home.GetUser(_currentuserID).GetDefaultMarket().Id;
            SqlParameter[] para = {
                new SqlParameter("@pcMakt", SqlDbType.Char)
            };
            para[0].Value = selMakt;
            string spName = "asp_pom101_getrecvmakt";
            string spSQL = "asp_pom101_getrecvmakt '" + SqlText(selMakt) + "'";
            // The first argument is the quoted command text, and the second is the bare procedure
            // name with the parameter array.
            DataSet resulty = ReportData.GenReportData(spSQL, spName, para, DBClient.strConnection);
            return resulty;
        }

        /// <summary>
        /// Returns a DataSet with one table of code/desc rows listing suppliers for the style. The
        /// rows come from confirmed quotations for the market when any exist; otherwise they come
        /// from the suppliers linked to the style code.
        /// </summary>
        public DataSet GetStyleSupplier(string StyleAttrID, string styleCode, string pomarket, string toagent)
        {
            DataSet result = new DataSet();
            DataTable dt = new DataTable();
            dt.Columns.Add("code", typeof(string));
            dt.Columns.Add("desc", typeof(string));
            result.Tables.Add(dt);
            styleQuotationType[] registers = null;
            TalmetraUser user = EntityBase<UserRef, UserDB, UserHome>.Home.GetUser(_currentuserID);
            // Maps the PO market to its FOB market ID. If none is found, _salesmakt stays empty,
            // and no quotation detail matches unless its FOBMarketID also prints as empty.
            MarketFobRef _market = EntityBase<MarketFobRef, MarketFobDB, MarketFobHome>.Home.FindMarketFobID(pomarket);
            string _salesmakt = string.Empty;
            if (_market != null) { _salesmakt = _market.MarketFobID; }
            // Quotations are loaded only for a numeric StyleAttrID. Any other value leaves
            // registers null, which sends control to the style-code branch.
            if (SystemFunction.IsNumeric(StyleAttrID))
                registers = EntityBase<styleQuotationType, StyleQuoteDetailDB, StyleQuoteDetailHome>.Home.GetQuteByStyle(int.Parse(StyleAttrID));
            // If quotations exist but none pass the filters below, the table stays empty, because
            // the style-code branch runs only when there are no quotations at all.
            if (registers != null && registers.Length > 0)
            {
                for (int i = 0; i < registers.Length; i++)
                {

                    string supplier = string.Empty;
                    string suppname = string.Empty;
                    string tagent = string.Empty;
                    supplier = registers[i].GarmentFactory.Trim();
                    tagent = registers[i].Agent;

                    // With an agent given, quotations whose trimmed agent differs from it are
                    // skipped. The comparison ignores case. toagent itself is lowercased but not
                    // trimmed.
                    if (toagent.Trim().Length != 0 && tagent.Trim().ToLower() != toagent.ToLower())
                        continue;

                    if (registers[i].Details != null)
                    {
                        for (int n = 0; n < registers[i].Details.Length; n++)
                        {
                            // A detail counts only if it is confirmed "Y" and its FOB market
                            // matches the PO's sales market.
                            if (registers[i].Details[n].Confirmed == "Y"
                                && registers[i].Details[n].FOBMarketID.ToString() == _salesmakt)
                            {
                                // With no agent given, only details whose isFOB is "Y" qualify.
                                if (toagent.Trim().Length == 0 && registers[i].Details[n].isFOB != "Y")
                                    continue;

                                DataRow dr = dt.NewRow();
                                dr["code"] = supplier;
                                TalmetraSupplier sp = EntityBase<SupplierRef, SupplierDB, SupplierHome>.Home.GetSupplier(registers[i].GarmentFactory.Trim());
                                // If the supplier record is missing or not established, suppname
                                // stays empty and the row is still added, with an empty
                                // description.
                                if (sp != null && sp.Established)
                                {
                                    // LangId 3 takes the name from spenam; every other LangId
                                    // takes it from spcnam. The description has the form "code -
                                    // name".
                                    if (user.LangId == 3)
                                    {
                                        suppname = supplier + " - " + sp.Soul.spenam;

                                    }
                                    else
                                    {
                                        suppname = supplier + " - " + sp.Soul.spcnam;
                                    }
                                }
                                dr["desc"] = suppname;
                                dt.Rows.Add(dr);

                                //有一个supplier 就可以了，防止出现相同的supplier
                                n = registers[i].Details.Length;
                            }
                        }
                    }
                }
            }
            else
            {
                // Uses only the first 8 characters of styleCode to find suppliers. Both columns
                // are trimmed, and a null result leaves the table empty.
                SupplierRef[] res = EntityBase<SupplierRef, SupplierDB, SupplierHome>.Home.GetSupplybyStyle(SystemFunction.Left(styleCode, 8));
                if (res != null)
                {
                    for (int i = 0; i < res.Length; i++)
                    {
                        string spName = user.LangId == 3 ? res[i].spenam.Trim() : res[i].spcnam.Trim();
                        dt.Rows.Add(new object[] { res[i].spsupp.Trim(), res[i].spsupp.Trim() + " - " + spName });
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Loads an existing PO with its detail, deliveries, assorted packs and agents. It then
        /// fills its PoRef with defaults taken from the style attributes, fabrics, confirmed
        /// quotations and supplier settings. GenADPO calls it right after AddNewPO.
        /// </summary>
        public PoRef LoadNewPORef(string StyleID, string MarketID, string OrderNO)
        {
            TalmetraPo Po = EntityBase<PoRef, PoDB, PoHome>.Home.GetPo(
                EntityBase<MarketRef, MarketDB, MarketHome>.Home.GetMarket(MarketID),
                OrderNO);

            Po.LoadDetail();
            Po.LoadDeliveries();
            Po.LoadAssortedPacks();
            Po.LoadPOAgents();

            PoRef POData = Po.Soul;

            TalmetraSupplier supp = Po.Supplier;
            TalmetraStyleAttributesType sa = null;
            quoteFabric[] fabric = null;
            // Fabric quotations are read only for a numeric StyleID and are filtered to the PO's
            // supplier.
            if (SystemFunction.IsInteger(StyleID))
            {
                sa = EntityBase<styleAttributesType, StyleAttributesTypeDB, StyleAttributesTypeHome>.Home.GetStyleAttributesType(StyleID);
                // getfabric infomation
                fabric = EntityBase<styleQuotationType, StyleQuoteDetailDB, StyleQuoteDetailHome>.Home.GetStyleFob(int.Parse(StyleID), supp.Id);
            }
            styleAttributesType sat = sa != null ? sa.Soul : null;

            // The current user is written into phordu every time, whatever value was already
            // there.
            POData.phordu = _currentuserID;
            // This branch needs established style attributes that include style information.
            // Otherwise the else branch reads the description from the style found by phstyl, and
            // throws if that style is not valid.
            if (sa != null && sa.Established && sat != null && sat.StyleInformation != null)
            {
                POData.phdesc = sat.StyleInformation.StyleDescription.Description;


                // set fabric 
                if (sat.StyleFabric != null)
                {
                    // Only fabric entries with an exactly empty Color are used, so whitespace-only
                    // colors are skipped. When several qualify, the last established fabric
                    // supplies the yarn count, construction and content.
                    for (int i = 0; i < sat.StyleFabric.Length; i++)
                    {
                        if (!sat.StyleFabric[i].Color.Equals(string.Empty))
                            continue;

                        TalmetraFabric f = EntityBase<fabricType, FabricDB, FabricHome>.Home.GetFabric(sat.StyleFabric[i].FabricCode);
                        if (!f.Established)
                            continue;

                        POData.pxyarn = f.YarnCount;
                        POData.pxcntr = f.Construction;
                        POData.pxcmpt = f.Content;
                    }
                }

                // set first buy
                if (fabric != null && fabric.Length > 0)
                {
                    MarketFobRef _market = EntityBase<MarketFobRef, MarketFobDB, MarketFobHome>.Home.FindMarketFobID(MarketID);

                    // -1 marks "not found yet" for both the blank-color quote and the lowest
                    // colored quote.
                    float quot_0 = -1;
                    float minquot_1 = -1;

                    for (int i = 0; i < fabric.Length; i++)
                    {
                        if (fabric[i].FOBMarketID.ToString() != _market.MarketFobID)
                            continue;

                        // A confirmed quote with a blank color wins outright and ends the loop,
                        // even if lower colored quotes were seen before it.
                        if (fabric[i].Color.Trim().Length == 0 && fabric[i].Confirmed.Equals("Y"))
                        {
                            quot_0 = System.Convert.ToSingle(fabric[i].SecondQuote.FOB);
                            break;
                        }

                        // Confirmed colored quotes keep a running minimum. For example, confirmed
                        // colored quotes of 12.5 and 10 with no blank-color quote leave quot_0 at
                        // 10.
                        if (fabric[i].Confirmed.Equals("Y"))
                        {
                            if (minquot_1.Equals(-1))
                                minquot_1 = System.Convert.ToSingle(fabric[i].SecondQuote.FOB.Value);
                            else
                                minquot_1 = System.Convert.ToSingle(fabric[i].SecondQuote.FOB.Value) < minquot_1
                                    ? System.Convert.ToSingle(fabric[i].SecondQuote.FOB.Value)
                                    : minquot_1;
                        }
                    }
                    // When no quote for the market is confirmed, the price falls back to 0.
                    if (minquot_1 == -1)
                    {
                        minquot_1 = 0;
                    }

                    if (quot_0.Equals(-1))
                    {
                        quot_0 = minquot_1;
                    }

                    // The unit price is the chosen quote divided by (Tax + 1). For example, a
                    // quote of 11.3 with Tax 0.13 gives a phuprc of about 10. Because the
                    // arithmetic runs in float, the value is rounded before it is converted to
                    // decimal.
                    float tax = _market.Tax + 1;

                    POData.phuprc = System.Convert.ToDecimal(quot_0 / tax);
                }
            }
            else
            {
                //get style informatoin
                TalmetraStyle style = EntityBase<StyleRef, StyleDB, StyleHome>.Home.GetStyle(POData.phstyl);
                if (style == null || !style.Established)
                    throw new Exception("not valid style code " + POData.phstyl);

                POData.phdesc = style.Soul.Desc != null ? style.Soul.Desc.Edes : string.Empty;
            }

            // Content from the fabric takes precedence. The supplier's default content is used
            // only when the fabric left pxcmpt blank.
            if (POData.pxcmpt.Trim().Length == 0)
            {
                if (supp != null && supp.Established && supp.DefaultAttr != null)
                {
                    POData.pxcmpt = supp.DefaultAttr.pscmpt;
                }
            }
            if (supp != null && supp.Established && supp.DefaultAttr != null)
            {
                POData.pxpytr = supp.DefaultAttr.pspytr;
            }
            // Country defaults to the PO market and is replaced below by the supplier's country
            // whenever that value is not blank.
            POData.pxcoun = MarketID;

            if (supp != null && supp.Established && supp.DefaultAttr != null)
            {
                // The payment method, shipment mode, shipping port, mail and remark defaults from
                // the supplier overwrite whatever the PO held.
                POData.pxpymt = supp.DefaultAttr.pspymt;
                POData.pxspmd = supp.DefaultAttr.psspmd;
                POData.pxsppt = supp.DefaultAttr.pssppt;
                POData.pxmail = supp.DefaultAttr.psmail;
                POData.pxremk = supp.DefaultAttr.psremk;
                if (supp.DefaultAttr.pscoun.Trim().Length != 0)
                    POData.pxcoun = supp.DefaultAttr.pscoun;
            }
            // The supplier's own mail address is used only when the default attributes left pxmail
            // null or empty.
            if (supp != null && supp.Established && string.IsNullOrEmpty(POData.pxmail) && !string.IsNullOrEmpty(supp.Soul.spmail))
                POData.pxmail = supp.Soul.spmail;

            return POData;
        }

        /// <summary>
        /// Loads a PO for editing without applying any defaults. It only refreshes the color master
        /// of the style-attribute record matching the PO's style code, when such a record exists.
        /// </summary>
        public PoRef LoadModifyPORef(string MarketID, string OrderNO)
        {
            TalmetraPo Po = EntityBase<PoRef, PoDB, PoHome>.Home.GetPo(
                EntityBase<MarketRef, MarketDB, MarketHome>.Home.GetMarket(MarketID),
                OrderNO);
            Po.LoadDetail();
            Po.LoadDeliveries();
            Po.LoadAssortedPacks();
            Po.LoadPOAgents();

            PoRef POData = Po.Soul;


            styleAttributesType sat = EntityBase<styleAttributesType, StyleAttributesTypeDB, StyleAttributesTypeHome>.Home.GetStyleAttrIDbyCode(Po.Style.Code);
            if (sat != null)
            {
                EntityBase<styleAttributesType, StyleAttributesTypeDB, StyleAttributesTypeHome>.DB.UpdateColorMaster(sat.IxdenexID);
            }

            return POData;
        }
        #endregion
        #region Add po form data
        /// <summary>
        /// Passes the current user's LangId to aspx_GetSyLang and returns the first table. A result
        /// with no tables makes the indexer throw.
        /// </summary>
        public DataTable GetLange()
        {
            TalmetraUser user = EntityBase<UserRef, UserDB, UserHome>.Home.GetUser(_currentuserID);
            string langid = user.LangId.ToString();
            DataTable dt = DBClient.GetDBData("aspx_GetSyLang '" + langid.ToString() + "'").Tables[0];
            return dt;
        }
        /// <summary>
        /// Lists shop types for the current user and that user's default market.
        /// </summary>
        public DataTable GetShopType()
        {
            TalmetraUser user = EntityBase<UserRef, UserDB, UserHome>.Home.GetUser(_currentuserID);
            TalmetraMarket market = user.GetDefaultMarket();
            DataTable dt;
            dt = DBClient.GetDBData("asp_pom101_downshoptype '" + SqlText(_currentuserID) + "','" + SqlText(market.Id) + "'").Tables[0];
            return dt;
        }
        /// <summary>
        /// Returns the currency table for a market and a receiving agent.
        /// </summary>
        public DataTable GetAgentCurr(string market, string toagent)
        {
            DataTable dt;
            dt = DBClient.GetDBData("aspx_PO_GetAgentCurr '" + SqlText(market) + "','" + SqlText(toagent) + "'").Tables[0];
            return dt;
        }
        /// <summary>
        /// Returns the static composition list from TalmetraPo without querying the database.
        /// </summary>
        public PoAttr[] GetAllComposition()
        {
            return TalmetraPo.AllComposition;
        }
        /// <summary>
        /// Returns the first table of get_country.
        /// </summary>
        public DataTable GetAllCountry()
        {
            DataTable dt = DBClient.GetDBData("get_country").Tables[0];
            return dt;
        }

        /// <summary>
        /// Reads the static shipment-mode list held by TalmetraPo.
        /// </summary>
        public PoAttr[] GetAllShippmentmode()
        {
            return TalmetraPo.AllShippmentmode;
        }

        /// <summary>
        /// Reads the static shipping-port list held by TalmetraPo.
        /// </summary>
        public PoAttr[] GetAllShippingport()
        {
            return TalmetraPo.AllShippingport;
        }

        /// <summary>
        /// Reads the static payment-method list held by TalmetraPo.
        /// </summary>
        public PoAttr[] GetAllPaymentmethod()
        {
            return TalmetraPo.AllPaymentmethod;
        }

        /// <summary>
        /// Reads the payment terms directly from popytr in ptlevl order. The reader is closed only
        /// after every row has been read.
        /// </summary>
        public PoAttr[] GetAllPaymentterms()
        {
            List<PoAttr> result = new List<PoAttr>();
            DBReader reader = DBClient.GetDBReader("select ptpytr,ptedes,ptldes from popytr order by ptlevl");
            System.Data.SqlClient.SqlDataReader SR = reader.DataReader;
            while (SR.Read())
            {
                // The first two columns are read with GetString, which throws on a database null.
                // The third is read through GetValue().ToString(), so a null there becomes an
                // empty string.
                result.Add(new PoAttr(SR.GetString(0).Trim(), SR.GetString(1).Trim(), SR.GetValue(2).ToString().Trim()));
            }
            reader.Close();
            PoAttr[] ret = new PoAttr[result.Count];
            result.CopyTo(ret, 0);
            return ret;
        }

        /// <summary>
        /// Builds a fixed list of reasons in memory. Each row uses the same string for its text and
        /// its value, and GenADPO falls back to the first entry.
        /// </summary>
        public DataTable GetAddFobReson()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("text", typeof(string));
            dt.Columns.Add("value", typeof(string));
            dt.Rows.Add(new object[] { "Additional Details", "Additional Details" });
            dt.Rows.Add(new object[] { "Speical Size", "Speical Size" });
            dt.Rows.Add(new object[] { "Special Color", "Special Color" });
            dt.Rows.Add(new object[] { "Finishing Process", "Finishing Process" });
            dt.Rows.Add(new object[] { "Floating Price", "Floating Price" });
            dt.Rows.Add(new object[] { "Special Event", "Special Event" });
            dt.Rows.Add(new object[] { "Discount for previous PO", "Discount for previous PO" });
            return dt;
        }

        /// <summary>
        /// Returns the currency list for the given market from asp_pom101_downcurr.
        /// </summary>
        public DataTable GetCurr(string market)
        {
            DataTable dt = DBClient.GetDBData("asp_pom101_downcurr '" + SqlText(market) + "'").Tables[0];
            return dt;
        }

        #endregion
        #region PO Record
        /// <summary>
        /// Returns the color list held by the style loaded by code.
        /// </summary>
        public List<ColorRef> GetColr(string sstyle)
        {
            TalmetraStyle sty = EntityBase<StyleRef, StyleDB, StyleHome>.Home.GetStyle(sstyle);
            return sty.ColorList;
        }

        /// <summary>
        /// Returns the colors for a style that are tied to the given market and vendor.
        /// </summary>
        public List<ColorRef> GetColrByVendor(string sstyle, string MarketID, string Vendor)
        {
            return EntityBase<ColorRef, ColorDB, ColorHome>.DB.GetColrByVendor(sstyle, MarketID, Vendor);
        }

        /// <summary>
        /// Returns the FOB value for one style, color, supplier and market combination.
        /// </summary>
        public decimal GetColorFob(string style, string color, string suppiler, string market)
        {
            return EntityBase<PoRef, PoDB, PoHome>.DB.GetColorFob(style, color, suppiler, market);
        }

        /// <summary>
        /// Returns the size list held by the style loaded by code.
        /// </summary>
        public List<SizeRef> GetSize(string sstyle)
        {
            TalmetraStyle sty = EntityBase<StyleRef, StyleDB, StyleHome>.Home.GetStyle(sstyle);
            return sty.SizeList;
        }

        /// <summary>
        /// Cuts the style to 8 characters before querying. Each row becomes a ListItem with column
        /// 0 as text and column 1 as value.
        /// </summary>
        public List<ListItem> GetPhase(string style, string market)
        {
            style = SystemFunction.Left(style, 8);
            List<ListItem> result = new List<ListItem>();
            SqlParameter[] para = new SqlParameter[2];
            para[0] = new SqlParameter("@pcStyl", SqlDbType.Char, 8);
            para[0].Value = style;
            para[1] = new SqlParameter("@pcMakt", SqlDbType.Char, 2);
            para[1].Value = market;
            DBReader dr = DBClient.GetDBReader("aspx_GetStylePhase", para);
            System.Data.SqlClient.SqlDataReader SR = dr.DataReader;
            while (SR.Read())
            {
                result.Add(new ListItem(SR.GetString(0), SR.GetString(1)));
            }
            dr.Close();
            return result;
        }

        /// <summary>
        /// Same query shape as GetPhase, but the ListItem is built the other way round: column 1 is
        /// the text and column 0 is the value.
        /// </summary>
        public List<ListItem> GetType(string style, string market)
        {
            style = SystemFunction.Left(style, 8);
            List<ListItem> result = new List<ListItem>();
            SqlParameter[] para = new SqlParameter[2];
            para[0] = new SqlParameter("@pcStyl", SqlDbType.Char, 8);
            para[0].Value = style;
            para[1] = new SqlParameter("@pcMakt", SqlDbType.Char, 2);
            para[1].Value = market;
            DBReader dr = DBClient.GetDBReader("aspx_GetStyleType", para);
            System.Data.SqlClient.SqlDataReader SR = dr.DataReader;
            while (SR.Read())
            {
                result.Add(new ListItem(SR.GetString(1), SR.GetString(0)));
            }
            dr.Close();
            return result;
        }

        /// <summary>
        /// Returns the first column of each row from aspx_GetStyleRegn for the 8-character style
        /// and the market.
        /// </summary>
        public List<string> GetLinePlanRegion(string style, string market)
        {
            style = SystemFunction.Left(style, 8);
            SqlParameter[] para = new SqlParameter[2];
            para[0] = new SqlParameter("@pcStyl", SqlDbType.Char, 8);
            para[0].Value = style;
            para[1] = new SqlParameter("@pcMakt", SqlDbType.Char, 2);
            para[1].Value = market;
            DBReader dr = DBClient.GetDBReader("aspx_GetStyleRegn", para);
            System.Data.SqlClient.SqlDataReader SR = dr.DataReader;
            List<string> res = new List<string>();
            while (SR.Read())
            {
                res.Add(SR.GetString(0));
            }
            dr.Close();
            return res;
        }
        #endregion

        #region operate data

        /// <summary>
        /// Drops the three cache keys that hold PO report data. Every method that changes a PO
        /// calls this afterwards, so list pages re-read from the database.
        /// </summary>
        protected void RemoveReportCache()
        {
            CacheData.RemoveAllCache("PODATA");
            CacheData.RemoveAllCache("aspx_LinePlan_POList");
            CacheData.RemoveAllCache("aspx_LinePlan_GetRecPOList");
        }

        /// <summary>
        /// Saves the PO under the current user's record, then clears the report caches.
        /// </summary>
        public void SavePO(PoRef POData)
        {
            EntityBase<PoRef, PoDB, PoHome>.DB.Save(POData, EntityBase<UserRef, UserDB, UserHome>.Home.GetUser(_currentuserID));
            
            RemoveReportCache();
        }

        /// <summary>
        /// return 0: save success
        /// else return a error code
        /// </summary>
        /// <param name="POData"></param>
        /// <returns></returns>
        public int SavePrice(PoRef POData, decimal orgprice)
        {
            // asp_pom101_GetpriceInfo checks the proposed price against the PO. Its first cell is
            // the return code, and any nonzero code is returned unchanged without saving anything.
            SqlParameter[] para;
            para = new SqlParameter[] { new SqlParameter("@pcmakt", SqlDbType.Char, 2),
                new SqlParameter("@pcpo", SqlDbType.Char, 10),
                new SqlParameter("@pnpric", SqlDbType.Money) };

            para[0].Value = POData.phmakt;
            para[1].Value = POData.phordn;
            para[2].Value = orgprice;

            DataSet ds = DBClient.GetDBData("asp_pom101_GetpriceInfo", para);
            // Convert.ToInt16 throws if the returned value falls outside the short range. An empty
            // first table makes the Rows indexer throw.
            int retCode = Convert.ToInt16(ds.Tables[0].Rows[0][0]);

            if (retCode == 0)
            {
                // The page's lines are taken before the reload: its PoRef shares its Detail with the
                // cached PO, which LoadDetail refills from the database.
                PoItem[] items = POData.Detail.Items;
                // Reloads the stored PO so that its lines hold the costs from before this edit.
                // These are the costs the page's lines are compared against below.
                TalmetraPo po = EntityBase<PoRef, PoDB, PoHome>.Home.GetPo(
                EntityBase<MarketRef, MarketDB, MarketHome>.Home.GetMarket(POData.phmakt),
                POData.phordn);
                po.LoadDetail();

                // The date stamped on the price change comes from the SysDate of the system
                // configuration, not from the machine clock.
                DateTime sysdate = EntityBase<SystemConfigRef, SystemConfigDB, SystemConfigHome>.Home.GetSystemConfig("").SysDate;

                // The new price, currency, rate, VAT and reason all come from the page's POData,
                // not from the reloaded PO.
                decimal price = POData.phuprc;
                string currency = POData.phcurr;
                decimal exchrate = POData.phexrt;
                decimal vat = POData.phvatx;

                string reason = POData.phrson;

                string sDetail = string.Empty;
                StringBuilder sbDetail = new StringBuilder("");
                PoRef oldPO = po.Soul;
                // Pairs each edited line with a stored line on style, color and size. Lines with
                // no stored match are not logged. For each changed cost, "color,size,old,new;" is
                // appended with color and size right-aligned to width 2, so color R, size M, cost
                // 10 to 12 gives " R, M,10,12;".
                foreach (PoItem curItem in items)
                {
                    PoItem oldItem = null;
                    foreach (PoItem tempI in oldPO.Detail.Items)
                    {
                        if (tempI.Pdstyl == curItem.Pdstyl && tempI.Pdcolr == curItem.Pdcolr && tempI.Pdsize == curItem.Pdsize)
                        {
                            oldItem = tempI;
                            break;
                        }
                    }

                    if (oldItem != null)
                    {
                        if (oldItem.Cost != curItem.Cost)
                        {
                            sbDetail.AppendFormat("{0,2},{1,2},{2},{3};",
                                curItem.Pdcolr,
                                curItem.Pdsize,
                                oldItem.Cost,
                                curItem.Cost);
                        }
                    }
                }

                sDetail = sbDetail.ToString();

                // The reloaded PO, the new header values and the cost-change string are handed to
                // the home object in a single call.
                EntityBase<PoRef, PoDB, PoHome>.Home.SavePrice(
                    po,
                    sysdate,
                    price,
                    currency,
                    exchrate,
                    vat,
                    reason,
                    sDetail);
            }

            return retCode;
        }

        /// <summary>
        /// Records the apply step with POData's arrean as the reason, then clears the report
        /// caches.
        /// </summary>
        public void Apply(PoRef POData, string MarketID, string OrderNO)
        {
            EntityBase<PoRef, PoDB, PoHome>.DB.ApplyPo(MarketID, OrderNO,POData.arrean);

            RemoveReportCache();
        }

        /// <summary>
        /// Loads the PO by market and order and passes it with both agents and the approver. Unlike
        /// the approve and reject calls below, it does not load the PO's agents first.
        /// </summary>
        public void ApplyAgentPO(PoRef POData, string fromAgent, string toAgent, string approver)
        {
            TalmetraPo po = EntityBase<PoRef, PoDB, PoHome>.Home.GetPo(new TalmetraMarket(POData.phmakt), POData.phordn);
            EntityBase<PoRef, PoDB, PoHome>.Home.ApplyAgentPO(po, fromAgent, toAgent, approver);
            RemoveReportCache();
        }

        /// <summary>
        /// Loads the PO's agent rows before approving, then clears the report caches.
        /// </summary>
        public void ApproveAgentPO(PoRef POData, string fromAgent, string toAgent, string approver)
        {
            TalmetraPo po = EntityBase<PoRef, PoDB, PoHome>.Home.GetPo(new TalmetraMarket(POData.phmakt), POData.phordn);
            po.LoadPOAgents();
            EntityBase<PoRef, PoDB, PoHome>.Home.ApproveAgentPO(po, fromAgent, toAgent, approver);
            RemoveReportCache();
        }

        /// <summary>
        /// Loads the PO's agent rows before rejecting, then clears the report caches.
        /// </summary>
        public void RejectAgentPO(PoRef POData, string fromAgent, string toAgent, string approver)
        {
            TalmetraPo po = EntityBase<PoRef, PoDB, PoHome>.Home.GetPo(new TalmetraMarket(POData.phmakt), POData.phordn);
            po.LoadPOAgents();
            EntityBase<PoRef, PoDB, PoHome>.Home.RejectAgentPO(po, fromAgent, toAgent, approver);
            RemoveReportCache();
        }

        /// <summary>
        /// Returns the home object's string answer for the PO and the agent pair unchanged.
        /// </summary>
        public string IsSourcingAgent(string market, string ordn, string fromAgent, string toAgent)
        {
            TalmetraPo po = EntityBase<PoRef, PoDB, PoHome>.Home.GetPo(new TalmetraMarket(market), ordn);
            string isSourcing = EntityBase<PoRef, PoDB, PoHome>.Home.IsSourcingAgent(po, fromAgent, toAgent);
            return isSourcing;
        }

        /// <summary>
        /// Approval works from the market and order arguments and the current user. The fields of
        /// POData are not read.
        /// </summary>
        public void Approve(PoRef POData, string MarketID, string OrderNO)
        {
            TalmetraPo _Po = EntityBase<PoRef, PoDB, PoHome>.Home.GetPo(
                new TalmetraMarket(MarketID),
                OrderNO);
            EntityBase<PoRef, PoDB, PoHome>.Home.Approve(_Po, _currentuserID);

            RemoveReportCache();
        }

        /// <summary>
        /// Rejects the PO by market and order in the current user's name, then clears the report
        /// caches.
        /// </summary>
        public void Reject(PoRef POData, string MarketID, string OrderNO)
        {
            EntityBase<PoRef, PoDB, PoHome>.DB.RejectPo(MarketID, OrderNO,_currentuserID);

            RemoveReportCache();
        }

        /// <summary>
        /// The current user is recorded as the person whose rights pass to delegateuser for the
        /// given date range.
        /// </summary>
        public void SetDelegate(string iden, string delegateuser, DateTime fromdate, DateTime todate)
        {
            EntityBase<PoRef, PoDB, PoHome>.Home.SetDelegate(iden, delegateuser, _currentuserID, fromdate, todate);
        }

        /// <summary>
        /// Returns the delegation held for the current user.
        /// </summary>
        public string GetDelegate()
        {
            return EntityBase<PoRef, PoDB, PoHome>.Home.GetDelegate(_currentuserID);
        }

        /// <summary>
        /// Returns the delegate data stored for the given iden.
        /// </summary>
        public string GetDelegateUserData(string iden)
        {
            return EntityBase<PoRef, PoDB, PoHome>.DB.GetDelegateUserData(iden);
        }

        /// <summary>
        /// Deletes the given PO through the home object, then clears the report caches.
        /// </summary>
        public void DeletePO(TalmetraPo Po)
        {
            EntityBase<PoRef, PoDB, PoHome>.Home.Delete(Po);

            RemoveReportCache();
        }

        /// <summary>
        /// Sets the PO to Closed, then clears the report caches.
        /// </summary>
        public void ClosePO(TalmetraPo Po)
        {
            EntityBase<PoRef, PoDB, PoHome>.Home.ChangeStatus(Po, TalmetraPo.PoStatus.Closed);
            RemoveReportCache();
        }

        /// <summary>
        /// Sets the PO to Finished, then clears the report caches.
        /// </summary>
        public void CompletePO(TalmetraPo po)
        {
            EntityBase<PoRef, PoDB, PoHome>.Home.ChangeStatus(po, TalmetraPo.PoStatus.Finished);
            RemoveReportCache();
        }

        /// <summary>
        /// Each entry in txnt becomes one row of a 4-column cache table: market, trimmed entry,
        /// trimmed user and trimmed remark. The saved table's index is then passed to SendPO, so
        /// all POs are sent in one call.
        /// </summary>
        public void SendPO(string[] txnt, string makt, string user, string remark)
        {
            DataTable tb = SystemFunction.MakeCacheTable(4);
            for (int i = 0; i < txnt.Length; i++)
            {
                DataRow newDr = tb.NewRow();
                newDr[0] = makt;
                newDr[1] = txnt[i].Trim();
                newDr[2] = user.Trim();
                newDr[3] = remark.Trim();
                tb.Rows.Add(newDr);
            }

            // SaveCacheTable returns an index, and the procedure call reads the rows through that
            // index rather than receiving them directly.
            int idx = SystemFunction.SaveCacheTable(tb);

            EntityBase<PoRef, PoDB, PoHome>.DB.SendPO(idx);

            RemoveReportCache();
        }

        /// <summary>
        /// Each ordn entry must have the form "market_order". For example, "HK_1234567" gives
        /// column 0 "1234567" and column 1 "HK". An entry without an underscore throws
        /// IndexOutOfRangeException.
        /// </summary>
        public void SubmitAllPO(string[] ordn, string user, string stat)
        {
            DataTable tb = SystemFunction.MakeCacheTable(3);
            for (int i = 0; i < ordn.Length; i++)
            {
                string[] pk = ordn[i].Split('_');
                DataRow newDr = tb.NewRow();
                newDr[0] = pk[1].Trim();
                newDr[2] = user.Trim();
                newDr[1] = pk[0].Trim();
                tb.Rows.Add(newDr);
            }

            // The comparison ignores case. Approval goes PO by PO under the given user, not under
            // _currentuserID, while rejection saves the whole table and rejects in a single call.
            // Any other stat value changes nothing.
            if (stat.ToLower() == "approve")
            {
                foreach (DataRow row in tb.Rows)
                {
                    TalmetraPo po = EntityBase<PoRef, PoDB, PoHome>.Home.GetPo(new TalmetraMarket(row[1].ToString()), row[0].ToString());
                    EntityBase<PoRef, PoDB, PoHome>.Home.Approve(po, user);
                }
                RemoveReportCache();
            }
            else if (stat.ToLower() == "reject")
            {
                int idx = SystemFunction.SaveCacheTable(tb);

                EntityBase<PoRef, PoDB, PoHome>.DB.RejectAllPO(idx);
            }

            // Runs for every stat value, so the approve path clears the caches twice.
            RemoveReportCache();
        }

        #endregion
        #region quote for other
        /// <summary>
        /// Passes the quoted style and market to aspx_GetAllColorFob and returns all of its tables.
        /// </summary>
        public DataSet GetAllColorFob(string style, string market)
        {
            DataSet ds;
            ds = DBClient.GetDBData(
                "aspx_GetAllColorFob '" + SqlText(style) + "','"
                + SqlText(market) + "'");

            return ds;
        }
        /// <summary>
        /// Passes the quoted style and market to aspx_GetAllColorCost and returns all of its
        /// tables.
        /// </summary>
        public DataSet GetAllColorCost(string style, string market)
        {
            DataSet ds;
            ds = DBClient.GetDBData(
                "aspx_GetAllColorCost  '" + SqlText(style) + "','"
                + SqlText(market) + "'");

            return ds;
        }
        #endregion
        #region AD PO

        /// <summary>
        /// Lists AD PO rows for a line plan and date, filtered by category and phase, with the
        /// language number passed through.
        /// </summary>
        public DataSet GetADPOlist(Guid lineplan, DateTime date, string cateid, string phaseid, int langid)
        {
            SqlParameter[] para = new SqlParameter[5];
            para[0] = new SqlParameter("@pcguid", SqlDbType.UniqueIdentifier);
            para[0].Value = lineplan;
            para[1] = new SqlParameter("@pddate", SqlDbType.SmallDateTime);
            para[1].Value = date;
            para[2] = new SqlParameter("@pcCate", SqlDbType.Char, 2);
            para[2].Value = cateid;
            para[3] = new SqlParameter("@pcphid", SqlDbType.Char, 10);
            para[3].Value = phaseid;
            para[4] = new SqlParameter("@pnlang", SqlDbType.Int);
            para[4].Value = langid;
            DataSet result = DBClient.GetDBData("aspx_LinePlan_ADPOlist", para);
            return result;
        }

        /// <summary>
        /// id must be integer text, because int.Parse throws FormatException otherwise. Only the
        /// first result table is returned.
        /// </summary>
        public DataTable GetADPODetail(Guid lineplan, DateTime date, string id, string phaseid)
        {
            SqlParameter[] para = new SqlParameter[4];
            para[0] = new SqlParameter("@pcguid", SqlDbType.UniqueIdentifier);
            para[0].Value = lineplan;
            para[1] = new SqlParameter("@pddate", SqlDbType.SmallDateTime);
            para[1].Value = date;
            para[2] = new SqlParameter("@pniden", SqlDbType.Int);
            para[2].Value = int.Parse(id);
            para[3] = new SqlParameter("@pcphid", SqlDbType.Char, 10);
            para[3].Value = phaseid;
            DataSet result = DBClient.GetDBData("aspx_LinePlan_ADPObyshop", para);
            return result.Tables[0];
        }

        /// <summary>
        /// Uses the user's default market and ID. When the call yields no table, it returns an
        /// empty DataTable.
        /// </summary>
        public DataTable GetADLinePlan(TalmetraUser user)
        {
            SqlParameter[] para = new SqlParameter[2];
            para[0] = new SqlParameter("@pcMakt", SqlDbType.Char, 2);
            para[0].Value = user.GetDefaultMarket().Id;
            para[1] = new SqlParameter("@pcUser", SqlDbType.Char, 40);
            para[1].Value = user.Id;
            DataSet linepln = DBClient.GetDBData("asp_alm03_listlineplan", para);
            DataTable ret = new DataTable();
            if (linepln != null && linepln.Tables.Count > 0) ret = linepln.Tables[0];
            return ret;
        }

        /// <summary>
        /// Records the given second-approval state, date and type in the current user's name.
        /// </summary>
        public void POSecondApprove(string market, string order, int state, DateTime date, string type)
        {
            SqlParameter[] para = new SqlParameter[6];
            para[0] = new SqlParameter("@pcmakt",SqlDbType.Char,2);
            para[0].Value = market;
            para[1] = new SqlParameter("@pcOrdn", SqlDbType.Char, 10);
            para[1].Value = order;
            para[2] = new SqlParameter("@pcstate", SqlDbType.Int);
            para[2].Value = state;
            para[3] = new SqlParameter("@pddate", SqlDbType.SmallDateTime);
            para[3].Value = date;
            para[4] = new SqlParameter("@pctype",SqlDbType.VarChar);
            para[4].Value = type;
            para[5] = new SqlParameter("@pcuser", SqlDbType.NVarChar, 500);
            para[5].Value = _currentuserID;

            DBClient.NonQuery("aspx_PO2ndApprove", para);
        }

        /// <summary>
        /// The date arguments are strings assigned to SmallDateTime parameters, so their format
        /// must be one that SqlClient can convert. showapproved is sent as "Y" or "N", and an empty
        /// table is returned when there is no result.
        /// </summary>
        public DataTable GetDaliySubscriptionPO(string fdate, string tdate, int state, bool showapproved)
        {
            SqlParameter[] para = new SqlParameter[5];
            para[0] = new SqlParameter("@pdfdat", SqlDbType.SmallDateTime);
            para[0].Value = fdate;
            para[1] = new SqlParameter("@pddate", SqlDbType.SmallDateTime);
            para[1].Value = tdate;
            para[2] = new SqlParameter("@pnstate", SqlDbType.Int);
            para[2].Value = state;
            para[3] = new SqlParameter("@pcuser", SqlDbType.VarChar, 40);
            para[3].Value = _currentuserID;
            para[4] = new SqlParameter("@shoapp", SqlDbType.Char, 1);
            if (showapproved)
                para[4].Value = "Y";
            else
                para[4].Value = "N";

            DataSet ds = DBClient.GetDBData("aspx_getDaliySubscriptionPO", para);
            DataTable dt = new DataTable();
            if (ds != null && ds.Tables.Count > 0) dt = ds.Tables[0];
            return dt;
        }

        /// <summary>
        /// Records a second-approval state for the PO in the current user's name.
        /// </summary>
        public void POSecondApproved(string market, string order, int state)
        {
            SqlParameter[] para = new SqlParameter[4];
            para[0] = new SqlParameter("@pcmakt", SqlDbType.Char, 2);
            para[0].Value = market;
            para[1] = new SqlParameter("@pcOrdn", SqlDbType.Char, 10);
            para[1].Value = order;
            para[2] = new SqlParameter("@pcstate", SqlDbType.Int);
            para[2].Value = state;
            para[3] = new SqlParameter("@pcuser", SqlDbType.NVarChar, 500);
            para[3].Value = _currentuserID;

            DBClient.NonQuery("aspx_PO2ndApproved", para);

        }

        /// <summary>
        /// The remark is stored with "Reject Comment:" placed in front of it, so an empty remark
        /// still stores that label.
        /// </summary>
        public void POSecondReject(string market, string order,string remark, int state)
        {
            
            string _remark = "Reject Comment:" + remark;

            SqlParameter[] para = new SqlParameter[5];
            para[0] = new SqlParameter("@pcmakt", SqlDbType.Char, 2);
            para[0].Value = market;
            para[1] = new SqlParameter("@pcordn", SqlDbType.Char, 10);
            para[1].Value = order;
            para[2] = new SqlParameter("@pcuser", SqlDbType.Char, 40);
            para[2].Value = _currentuserID;
            para[3] = new SqlParameter("@pcremk", SqlDbType.NVarChar, 1000);
            para[3].Value = _remark;
            para[4] = new SqlParameter("@pcstate", SqlDbType.Int);
            para[4].Value = state;

            DBClient.NonQuery("aspx_POSecondReject", para);
        }

        /// <summary>
        /// Unlike GetDaliySubscriptionPO, this query takes a type and sends no user.
        /// </summary>
        public DataTable GetSubscriptionPO(string fdate, string tdate, string type, int state, bool showapproved)
        {

            SqlParameter[] para = new SqlParameter[5];
            para[0] = new SqlParameter("@pdfdat", SqlDbType.SmallDateTime);
            para[0].Value = fdate;
            para[1] = new SqlParameter("@pddate", SqlDbType.SmallDateTime);
            para[1].Value = tdate;
            para[2] = new SqlParameter("@pctype", SqlDbType.VarChar, 100);
            para[2].Value = type;
            para[3] = new SqlParameter("@pcstate", SqlDbType.Int);
            para[3].Value = state;

            para[4] = new SqlParameter("@shoapp", SqlDbType.Char, 1);
            if (showapproved)
                para[4].Value = "Y";
            else
                para[4].Value = "N";

            DataSet ds = DBClient.GetDBData("aspx_getSubscriptionPO", para);
            DataTable dt = new DataTable();
            if (ds != null && ds.Tables.Count > 0) dt = ds.Tables[0];
            return dt;
        }

        /// <summary>
        /// Forwards to the full overload with an empty type.
        /// </summary>
        public void GenADPO(Guid lineplan, DateTime date, string id, string phaseid, string supp, string user, string remark)
        {
            GenADPO(lineplan, date, id, phaseid, supp, user, remark, string.Empty);
        }

        /// <summary>
        /// Builds, saves and approves a new PO from a line-plan AD PO row, then links the new order
        /// number back to that row. If the plan row has no detail lines, the method returns without
        /// creating anything.
        /// </summary>
        public void GenADPO(Guid lineplan, DateTime date, string id, string phaseid, string supp, string user, string remark, string type)
        {
            SqlParameter[] para = new SqlParameter[5];
            para[0] = new SqlParameter("@pcguid", SqlDbType.UniqueIdentifier);
            para[0].Value = lineplan;
            para[1] = new SqlParameter("@pddate", SqlDbType.SmallDateTime);
            para[1].Value = date;
            para[2] = new SqlParameter("@pniden", SqlDbType.Int);
            para[2].Value = int.Parse(id);
            para[3] = new SqlParameter("@pcphid", SqlDbType.Char, 10);
            para[3].Value = phaseid;
            para[4] = new SqlParameter("@pctype", SqlDbType.Char, 1);
            para[4].Value = type;
            DataSet result = DBClient.GetDBData("aspx_LinePlan_ADPODetail", para);
            if (result != null && result.Tables.Count > 0)
            {
                DataTable source = result.Tables[0];
                if (source.Rows.Count <= 0)
                    return;

                // The second result table must have at least one row, because its first row
                // supplies the type and region copied into the PO.
                string pntype = result.Tables[1].Rows[0]["pntype"].ToString();
                string pnregn = result.Tables[1].Rows[0]["pnregn"].ToString();

                // Every later step in this method, including AddNewPO, LoadNewPORef and Approve,
                // runs as this user. The value stays on the instance after the method returns.
                _currentuserID = user;

                TalmetraStyleAttributesType sa = EntityBase<styleAttributesType, StyleAttributesTypeDB, StyleAttributesTypeHome>.Home.GetStyleAttributesType(id);
                string po_makt = "CN";
                // The id goes in as the style-attribute ID. The same market is used for the PO and
                // receiving sides, and the same fixed code is used for both agents.
                string orderno = AddNewPO(id, po_makt, po_makt, supp, "CNGIO", "CNGIO", string.Empty);
                // Every delivery uses the date from the first detail row.
                DateTime deldate = Convert.ToDateTime(source.Rows[0]["lodate"]);
                PoRef poMaster = LoadNewPORef(id, po_makt, orderno);
                // phtrdd is set to the PO's own phordd.
                poMaster.phtrdd = poMaster.phordd;
                poMaster.pfphas = phaseid;
                poMaster.pfregn = pnregn;
                poMaster.pftype = pntype;
                string stylecode = poMaster.phstyl;


                // The default lines are replaced by the plan's color and size rows, each with cost
                // 0, received 0 and Comp "N". Ordered quantities are summed: rows of 30 and 20
                // give a phquty of 50.
                poMaster.Detail.ClearItems();
                int totalquty = 0;
                foreach (DataRow dr in source.Rows)
                {
                    string color = dr["locolr"].ToString();
                    string size = dr["losize"].ToString();
                    int quty = Convert.ToInt32(dr["looqty"]);
                    PoItem item = new PoItem(stylecode, color, size);
                    item.OrderQuanity = quty;
                    item.RecQuantity = 0;
                    item.Comp = "N";
                    item.Cost = 0;
                    poMaster.Detail.AddItem(item);
                    totalquty += quty;
                }

                // One delivery is created per line, keyed by style code, color ID and size code,
                // and it carries the whole ordered quantity.
                poMaster.ClearDeliveries();
                for (int i = 0; i < poMaster.Detail.Count; i++)
                {
                    poMaster.AddDelivery(new PoDelivery(deldate, stylecode + poMaster.Detail.Items[i].Color.ColorId + poMaster.Detail.Items[i].Size.SizeCode, poMaster.Detail.Items[i].OrderQuanity));
                }

                poMaster.ptquot = "A=100;";
                // Blank country, shipment mode, payment terms, payment method, reason and currency
                // each receive a fixed value. A zero exchange rate becomes 1.
                if (poMaster.pxcoun.Trim().Length == 0)
                {
                    poMaster.pxcoun = "CN";
                }
                if (poMaster.pxspmd.Trim().Length == 0)
                    poMaster.pxspmd = "Truck";

                poMaster.phquty = totalquty;
                if (poMaster.pxsppt.Trim().Length == 0)
                {
                    poMaster.pxsppt = "";
                }
                if (poMaster.pxpytr.Trim().Length == 0)
                {
                    poMaster.pxpytr = "FOB";
                }
                if (poMaster.pxpymt.Trim().Length == 0)
                {
                    poMaster.pxpymt = "45 days Credit";
                }
                if (poMaster.phrson.Trim().Length == 0)
                {
                    poMaster.phrson = "Additional Details";
                }
                if (poMaster.phcurr.Trim().Length == 0)
                {
                    poMaster.phcurr = "RMB";
                }
                if (poMaster.phexrt == 0)
                {
                    poMaster.phexrt = 1;
                }
                // If pxsadd is still at either DateTime extreme, it is replaced with
                // SystemFunction.InitDate().
                if (poMaster.pxsadd == DateTime.MaxValue
                    || poMaster.pxsadd == DateTime.MinValue)
                    poMaster.pxsadd = SystemFunction.InitDate();

                // The caller's remark replaces the supplier remark that LoadNewPORef copied in.
                poMaster.pxremk = remark;
                // Approve reloads the PO by market and order, so it sees the lines that SavePO
                // just stored. If either call fails, the PO created above stays in place but is
                // not linked to the plan.
                SavePO(poMaster);
                Approve(poMaster, po_makt, orderno);

                // Writes the new order number against the same line plan, date, style ID and phase
                // used to read the detail.
                SqlParameter[] para1 = new SqlParameter[5];
                para1[0] = new SqlParameter("@pcguid", SqlDbType.UniqueIdentifier);
                para1[0].Value = lineplan;
                para1[1] = new SqlParameter("@pddate", SqlDbType.SmallDateTime);
                para1[1].Value = date;
                para1[2] = new SqlParameter("@pniden", SqlDbType.Int);
                para1[2].Value = int.Parse(id);
                para1[3] = new SqlParameter("@pcphid", SqlDbType.Char, 10);
                para1[3].Value = phaseid;
                para1[4] = new SqlParameter("@pcordn", SqlDbType.Char, 10);
                para1[4].Value = orderno;
                DBClient.NonQuery("aspx_LinePlan_SaveADPO", para1);

            }

        }
        #endregion AD PO
        #region Supplier

        /// <summary>
        /// Returns null when no established state exists for the market and PO.
        /// </summary>
        public POStateRef GetPOState(string market, string po)
        {
            TalmetraPOState state = EntityBase<POStateRef, POStateDB, POStateHome>.Home.GetPOState(market, po);
            if (state.Established)
            {
                return state.Soul;
            }
            return null;
        }

        /// <summary>
        /// Saves the whole state record through the home object.
        /// </summary>
        public void UpdatePOState(POStateRef soul)
        {
            EntityBase<POStateRef, POStateDB, POStateHome>.Home.SavePOState(soul);
        }

        /// <summary>
        /// Saves only the buyer fields of the state record.
        /// </summary>
        public void UpdatePOStatebyBuyer(POStateRef soul)
        {
            EntityBase<POStateRef, POStateDB, POStateHome>.DB.SavePOStateBuyerInfo(soul);
        }

        /// <summary>
        /// Saves the delivery date of the entry at idx and records the user.
        /// </summary>
        public void UpdatePODeliveryDate(int idx, string user)
        {
            EntityBase<POStateRef, POStateDB, POStateHome>.DB.SaveDeliveryDate(idx, user);
        }

        /// <summary>
        /// Marks the PO as read by the supplier.
        /// </summary>
        public void UpdateSupplierReadState(string market, string po)
        {
            EntityBase<POStateRef, POStateDB, POStateHome>.Home.UpdateSupplierReadState(market, po, true);
        }

        /// <summary>
        /// Sets the supplier's read flag to the given value.
        /// </summary>
        public void UpdateSupplierReadState(string market, string po, bool read)
        {
            EntityBase<POStateRef, POStateDB, POStateHome>.Home.UpdateSupplierReadState(market, po, read);
        }

        /// <summary>
        /// Expects three tables from aspx_GetDeliveryDetail: a summary, the delivery headers and
        /// the detail rows. The result holds one table per header, in header order, followed by a
        /// copy of the summary. For example, two headers give tables 0 and 1 for those headers and
        /// table 2 for the summary. A call with no tables returns null.
        /// </summary>
        public DataSet GetDeliveryDateDetail(string makt, string ordn)
        {
            SqlParameter[] spPara = {
                new SqlParameter("@pcmakt", SqlDbType.Char,2),
                new SqlParameter("@pcordn", SqlDbType.Char,10)
            };
            spPara[0].Value = makt;
            spPara[1].Value = ordn;
            DataSet ds = DBClient.GetDBData(
                "aspx_GetDeliveryDetail",
                spPara);

            if (ds != null && ds.Tables.Count > 0)
            {
                DataSet result = new DataSet();
                DataTable dt = ds.Tables[0];
                DataTable dthead = ds.Tables[1];
                DataTable dtdetail = ds.Tables[2];
                if (dthead.Rows.Count > 0)
                {
                    foreach (DataRow drhead in dthead.Rows)
                    {
                        string dhdate = drhead["dhdate"].ToString();
                        string dhguid = drhead["dhguid"].ToString();
                        string dhremk = drhead["dhremk"].ToString();
                        string dhstat = drhead["dhstat"].ToString();
                        // Detail rows are matched on the header's guid and date, both quoted into
                        // a DataTable filter expression. The date is written in its ToString form.
                        DataRow[] rowarray = dtdetail.Select("ddguid = '" + dhguid + "' and dddate ='" + dhdate + "'");
                        DataTable newdt1 = GenNewDelyDt();
                        for (int idx = 0; idx < rowarray.Length; idx++)
                        {
                            DataRow newrow = newdt1.NewRow();
                            newrow["pdmakt"] = rowarray[idx]["ddmakt"];
                            newrow["pdordn"] = rowarray[idx]["ddordn"];
                            newrow["pdskun"] = rowarray[idx]["ddskun"];
                            newrow["pddate"] = rowarray[idx]["dddate"];
                            newrow["pdsqty"] = rowarray[idx]["ddsqty"];
                            newrow["pdrqty"] = rowarray[idx]["ddrqty"];
                            // Each copied row carries the trimmed remark and status of its header,
                            // since the detail rows are read without them.
                            newrow["pdremk"] = dhremk.Trim();
                            newrow["pdindx"] = rowarray[idx]["ddindx"];
                            newrow["pdguid"] = rowarray[idx]["ddguid"];
                            newrow["pdstat"] = dhstat.Trim();
                            newdt1.Rows.Add(newrow);
                        }
                        result.Tables.Add(newdt1);
                    }
                }

                // The summary is copied because a DataTable can belong to only one DataSet, and
                // adding ds.Tables[0] itself would throw.
                result.Tables.Add(dt.Copy());

                return result;

            }
            return null;
        }
        /// <summary>
        /// Builds the empty table layout for the delivery rows. Only pddate is typed as DateTime;
        /// every other column is untyped and therefore string.
        /// </summary>
        private DataTable GenNewDelyDt()
        {
            DataTable newdt = new DataTable();
            DataColumn[] dclist = new DataColumn[] { new DataColumn("pdmakt"), new DataColumn("pdordn"), new DataColumn("pdskun"), new DataColumn("pddate", typeof(DateTime)), new DataColumn("pdsqty"), new DataColumn("pdrqty"), new DataColumn("pdremk"), new DataColumn("pdindx"), new DataColumn("pdguid"), new DataColumn("pdstat") };
            newdt.Columns.AddRange(dclist);
            return newdt;
        }
        #region sales target

        /// <summary>
        /// showcompare is sent as "Y" or "N", together with brand, region and date.
        /// </summary>
        public DataSet GetSalesTarget(string brand, string regn, DateTime date, bool showcompare)
        {
            SqlParameter[] para = new SqlParameter[4];
            para[0] = new SqlParameter("@pnBrand", SqlDbType.Char, 3);
            para[0].Value = brand;
            para[1] = new SqlParameter("@pnRegn", SqlDbType.Char, 5);
            para[1].Value = regn;
            para[2] = new SqlParameter("@pddate", SqlDbType.SmallDateTime);
            para[2].Value = date;
            para[3] = new SqlParameter("@pcComp", SqlDbType.Char);
            para[3].Value = (showcompare == true ? "Y" : "N");
            DataSet ds = DBClient.GetDBData("aspx_POBudget_LoadSalesBudget", para);
            return ds;
        }

        /// <summary>
        /// For each target row, the row is queued in a 9-column cache table, and the month's
        /// purchase budget is spread over the unlocked budget rows for the same brand and region.
        /// The queued rows are saved together after the loop.
        /// </summary>
        public void SaveSalesTarget(DataTable dt, string userid)
        {
            POBudgetController ctrl = new POBudgetController();
            DataTable vcTable = SystemFunction.MakeCacheTable(9);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow row = vcTable.NewRow();
                row[0] = dt.Rows[i]["rtbran"];
                row[1] = dt.Rows[i]["rtregn"];
                row[2] = dt.Rows[i]["rtdate"];
                row[3] = dt.Rows[i]["rtbugt"];
                row[4] = dt.Rows[i]["rtgptg"];
                row[5] = dt.Rows[i]["rtcost"];
                row[6] = dt.Rows[i]["rtcurr"];
                row[7] = dt.Rows[i]["rtlock"];
                row[8] = userid.Trim();
                vcTable.Rows.Add(row);
                #region update budget
                string brand = dt.Rows[i]["rtbran"].ToString();
                string regn = dt.Rows[i]["rtregn"].ToString();
                string curr = dt.Rows[i]["rtcurr"].ToString();
                // Year and month come from parsing the rtdate text again, so the stored value must
                // print in a format DateTime.Parse accepts.
                string year = DateTime.Parse(dt.Rows[i]["rtdate"].ToString()).Year.ToString();
                string month = DateTime.Parse(dt.Rows[i]["rtdate"].ToString()).Month.ToString();
                decimal Totalpurbudget = Convert.ToDecimal(dt.Rows[i]["rtpurc"]);
                POBudgetDS bd = ctrl.GetPOBudget(brand, regn, year, string.Empty, month, true);
                POBudgetDS.BudgetDataTable dtBudget = bd.Budget;
                // lyc sums LastYearCost over rows not locked, and unlockbudget sums Budget over
                // rows locked with "Y".
                object lyc = dtBudget.Compute("sum(LastYearCost)", "IsLock <> 'Y'");
                object unlockbudget = dtBudget.Compute("sum(Budget)", "IsLock='Y'");
                decimal totalLastcost = Convert.ToDecimal("0");
                decimal totalUnLockbudget = Convert.ToDecimal("0");
                // Compute returns DBNull when no row matches the filter, and in that case the
                // total stays 0.
                if (lyc != DBNull.Value)
                    totalLastcost = Convert.ToDecimal(lyc);
                if (unlockbudget != DBNull.Value)
                    totalUnLockbudget = Convert.ToDecimal(unlockbudget);
                foreach (POBudgetDS.BudgetRow dr in dtBudget.Rows)
                {
                    if (dr.IsLock.Equals("Y"))
                    {
                        continue;
                    }
                    decimal fee = dr.LastYearCost;
                    // Each unlocked row gets a share of the purchase budget proportional to its
                    // last-year cost. For example, with costs 300 and 100 the shares are 0.75 and
                    // 0.25. When the unlocked total is zero, each unlocked row gets an equal share.
                    decimal p = totalLastcost != 0 ? Convert.ToDecimal(fee / totalLastcost) : (decimal)1 / dtBudget.Select("IsLock <> 'Y'").Length;
                    // Each unlocked row receives (purchase total minus locked budget) times its
                    // share. For example, rtpurc 1000 with 200 already locked and shares of 0.75
                    // and 0.25 gives budgets of 600 and 200.
                    dr.Budget = (Totalpurbudget - totalUnLockbudget) * p;
                    dr.Currency = curr;
                    // The lock flag from the target row is written into every unlocked budget row
                    // that was just recalculated.
                    dr.IsLock = dt.Rows[i]["rtlock"].ToString().Trim();
                }


                // The budget is saved once for each target row, before the next row is processed.
                ctrl.SavePOBudget(brand, regn, year, bd, userid);
                #endregion
            }

            // The cache table is saved once, after all budgets have been written, and its index
            // goes to aspx_POBudget_SaveSalesBudget together with the user.
            int idx = SystemFunction.SaveCacheTable(vcTable);
            SqlParameter[] para = new SqlParameter[2];
            para[0] = new SqlParameter("@pnidex", SqlDbType.Int);
            para[0].Value = idx;
            para[1] = new SqlParameter("@pcuser", SqlDbType.VarChar, 40);
            para[1].Value = userid;
            DBClient.NonQuery("aspx_POBudget_SaveSalesBudget", para);
        }

        #endregion sales target
        #endregion Supplier
    }
}
