/*
 * Reads and writes style quotations keyed by style id, supplier and agent. Each quotation is
 * stored as an XML document next to its key columns. Every reader turns the XML into a
 * styleQuotationType with DeserializeXml, then overwrites the key fields from the plain columns,
 * so the columns, not the XML, decide the key. Writes serialize the whole object back with
 * SerializeXml, and GenLogData flattens the object and each cost detail into nested log entries.
 * Methods that take a config name resolve it with EntityDB.GetConnString before calling DBClient.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using Ixdenex.Common;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Schema;
using System.Text;
using System.Xml.XPath;

namespace Ixdenex.Entity
{

	/// <summary>
	/// StyleQuoteDetailDB
	/// </summary>
	public class StyleQuoteDetailDB : RegularDB<TripleStrEntityKey, styleQuotationType>
	{

		#region Method

		public override bool Load(ref styleQuotationType r)
		{
			SqlParameter[] SqlParameter ={
								 new SqlParameter( "@pnstyleid",SqlDbType.Int),
                                 new SqlParameter( "@pcsupp",SqlDbType.Char,8),
                                 new SqlParameter( "@pcagnt",SqlDbType.Char,5),
	                         };
			// StyleID is held as a string but sent as an int, so non-numeric text throws
			// FormatException before any database call.
			SqlParameter[0].Value =int.Parse( r.StyleID);
            SqlParameter[1].Value = r.GarmentFactory;
            SqlParameter[2].Value = r.Agent;

			DBReader r_dr = DBClient.GetDBReader("aspx_LoadStyleQuoteDetail", SqlParameter);
			SqlDataReader r_sdr = r_dr.DataReader;
			bool rtn;
			if (r_sdr.Read())
			{
                SqlXml detail = r_sdr.GetSqlXml(3);
                 // Assigning through ref replaces the caller's object with the deserialized one.
                 // The key fields set next overwrite whatever the XML held. Here column 0 is style
                 // id, 1 style code, 2 supplier, 3 XML and 4 agent, and only the agent is trimmed.
                 r = DeserializeXml(detail.Value);

                // 一定是解爆虫到对象里面, Key值不能保存.
                r.GarmentFactory = r_sdr.GetString(2); 
                r.StyleCode = r_sdr.GetString(1); 
                r.StyleID = r_sdr.GetInt32(0).ToString(); 
                r.Agent = r_sdr.GetString(4).Trim();
				rtn = true;
			}
			else
				rtn = false;
			r_dr.Close();
			return rtn;
		}


		protected override System.Collections.IDictionary GenLogData(styleQuotationType r)
		{

            r.LogData.ClassId = "StyleQuotation";
            // KeyId joins the trimmed key parts with hyphens. For example, style "120 ", supplier
            // "S001 " and agent "AG1" give "120-S001-AG1", and the detail at index 2 is logged as
            // "120-S001-AG1_2". A null supplier or agent throws at Trim.
            r.LogData.KeyId = r.StyleID.ToString().Trim() +"-"+ r.GarmentFactory.Trim() +"-"+ r.Agent.Trim();
			r.LogData.LogData["Tigerid"] = r.StyleID;
			r.LogData.LogData["Supplier"] = r.GarmentFactory.Trim();
            r.LogData.LogData["Agent"] = r.Agent.Trim();
			// Each detail becomes its own EntityLog, stored in the parent dictionary under its
			// index string, so the log nests one level deep. FinalCost is recorded only for
			// details that have a SecondQuote.
			if (r.Details != null)
			{
				for (int i = 0; i < r.Details.Length; i++)
				{
					EntityLog sub_log = new EntityLog();
					sub_log.ClassId = "StyleQuotation_Cost";
					sub_log.KeyId = r.LogData.KeyId + "_" + i.ToString();
                    sub_log.LogData["Color"] = r.Details[i].Color;
                    sub_log.LogData["FOBMarketID"] = r.Details[i].FOBMarketID.ToString();
                    sub_log.LogData["EffectiveDate"] = r.Details[i].EffectiveDate.ToShortDateString();
                    sub_log.LogData["Confirmed"] = r.Details[i].Confirmed;
                    sub_log.LogData["isFOB"] = r.Details[i].isFOB;
                    if (r.Details[i].SecondQuote != null)
                        sub_log.LogData["FinalCost"] = r.Details[i].SecondQuote.FOB.Value;

					r.LogData.LogData[i.ToString()] = sub_log;
				}
			}

			// The dictionary returned is the one held in r.LogData, so r itself carries the log
			// afterwards.
			return r.LogData.LogData;
		}

        protected override bool SaveMain(styleQuotationType r, string dsConfig)
        {
			// dsConfig is a config name that is resolved to a connection string. The one-argument
			// overload below passes null, leaving that choice to EntityDB.GetConnString.
			string conn = EntityDB.GetConnString(dsConfig);

            SqlParameter[] SqlParameter ={
                                 new SqlParameter( "@pnstyleid",SqlDbType.Int),
                                 new SqlParameter( "@pcSupp",SqlDbType.Char,8),
                                 new SqlParameter( "@pxAttr",SqlDbType.Xml),
                                 new SqlParameter( "@pcagnt",SqlDbType.Char,5),
	                         };
            SqlParameter[0].Value = int.Parse(r.StyleID);
            SqlParameter[1].Value = r.GarmentFactory;
            // The whole object, key fields included, is serialized into @pxAttr, and the key also
            // goes in its own parameters. The agent is trimmed here but the supplier is not.
            SqlParameter[2].Value = SerializeXml(r);
           SqlParameter[3].Value = r.Agent.Trim();

            DBClient.NonQuery("aspx_SaveStyleQuoteDetail", SqlParameter, conn);
            return true;
        }

        protected override bool SaveMain(styleQuotationType r)
        {
            return SaveMain(r, null);
        }

		#endregion

		internal styleQuotationType[] GetQuteChild(int styl, string supp, string agent)
        {
            SqlParameter[] para ={					
								 new SqlParameter( "@pnstyl",SqlDbType.Int),
                                 new SqlParameter( "@pcsupp",SqlDbType.Char,8),
                                 new SqlParameter( "@pcagnt",SqlDbType.Char,5),
	                         };
			para[0].Value = styl;
            para[1].Value = supp;
            para[2].Value = agent;

			DBReader r_dr = DBClient.GetDBReader("aspx_GetQuteChild", para);
			SqlDataReader r_sdr = r_dr.DataReader;
			List<styleQuotationType> rtn = new List<styleQuotationType>();

			while (r_sdr.Read())
			{
                styleQuotationType r = new styleQuotationType();
		        // Rows from this procedure are shifted by one against Load: 0 style code, 1
		        // supplier, 2 XML and 3 agent. There is no style id column, so StyleID is taken
		        // from the argument.
		        SqlXml detail = r_sdr.GetSqlXml(2);
                r = DeserializeXml(detail.Value);

                // 一定是解爆虫到对象里面, Key值不能保存.
                r.GarmentFactory = r_sdr.GetString(1);
                r.StyleCode = r_sdr.GetString(0);
                r.StyleID = styl.ToString();
                r.Agent = r_sdr.GetString(3).Trim();
			    rtn.Add(r);
			}
			r_dr.Close();
			return rtn.ToArray();

		}

		internal styleQuotationType[] GetQuteByStyle(int styleid)
        {
			SqlParameter[] para ={					
								 new SqlParameter( "@pnstyl",SqlDbType.Int),
	                         };
			para[0].Value = styleid;

			DBReader r_dr = DBClient.GetDBReader("aspx_GetQuteByStyle", para);
			SqlDataReader r_sdr = r_dr.DataReader;
			List<styleQuotationType> rtn = new List<styleQuotationType>();
			while (r_sdr.Read())
			{
                styleQuotationType r = new styleQuotationType();
                // Uses the same column layout as GetQuteChild, with StyleID again taken from the
                // argument.
                SqlXml detail = r_sdr.GetSqlXml(2);
                r = DeserializeXml(detail.Value);

                // 一定是解爆虫到对象里面, Key值不能保存.
                r.GarmentFactory = r_sdr.GetString(1);
                r.StyleCode = r_sdr.GetString(0);
                r.StyleID = styleid.ToString();
                r.Agent = r_sdr.GetString(3).Trim();
                rtn.Add(r);
			}
			r_dr.Close();
            return rtn.ToArray();
        }

        internal styleQuotationType[] GetquteByBndCate(string brand, int season, string cate, string agent, string designer)
        {
            SqlParameter[] para ={					
								 new SqlParameter( "@pcbrand",SqlDbType.Char,3),
                                 new SqlParameter( "@pnSean",SqlDbType.Int),
                                 new SqlParameter( "@pcCate",SqlDbType.Char),
                                 new SqlParameter( "@pcagnt",SqlDbType.Char,5),
                                 new SqlParameter( "@pcdesn",SqlDbType.Char,2)

	                         };
			para[0].Value = brand;
            para[1].Value = season;
            para[2].Value = cate;
           para[3].Value = agent;
           para[4].Value = designer;

			DBReader r_dr = DBClient.GetDBReader("aspx_GetQuteByCate", para);
			SqlDataReader r_sdr = r_dr.DataReader;
			List<styleQuotationType> rtn = new List<styleQuotationType>();
			while (r_sdr.Read())
			{
                styleQuotationType r = new styleQuotationType();
                // Uses Load's five-column layout, reading the style id from column 0 because rows
                // are not limited to one style. The agent is not trimmed here.
                SqlXml detail = r_sdr.GetSqlXml(3);
                r = DeserializeXml(detail.Value);
                // 一定是解爆虫到对象里面, Key值不能保存.
                r.GarmentFactory = r_sdr.GetString(2);
                r.StyleCode = r_sdr.GetString(1);
                r.StyleID = r_sdr.GetInt32(0).ToString();  
                r.Agent = r_sdr.GetString(4);
                rtn.Add(r);
			}
			r_dr.Close();
            return rtn.ToArray();
        }

		/// <summary>
		/// 删除样衣计算书
		/// </summary>
		internal void DeleteStyleQute(int styleid, string supplier, string user, string agent, string dsConfig)
		{
			SqlParameter[] para ={					
								 new SqlParameter( "@pnstyl",SqlDbType.Int),
                                  new SqlParameter( "@pcsupp",SqlDbType.Char,8),
                                 new SqlParameter( "@pcuser",SqlDbType.VarChar,20),
                                   new SqlParameter( "@pcagnt",SqlDbType.VarChar,5),
	                         };
			para[0].Value = styleid;
			para[1].Value = supplier;
			para[2].Value = user;
			para[3].Value = agent;
		    // The user is sent alongside the key. The connection comes from dsConfig, as in
		    // SaveMain.
		    string conn = EntityDB.GetConnString(dsConfig);
		    DBClient.NonQuery("aspx_DeleteStyleQute", para, conn);
		}


		#region Method


		internal quoteFabric[] GetStyleCostByAgent(int styleID, string supplier, string agentCode)
		{
			#region "SP参数设置"

			SqlParameter[] para ={					
								 new SqlParameter( "@pnstyleId",SqlDbType.Int),
                                  new SqlParameter( "@pcSupp",SqlDbType.Char),
                                 new SqlParameter( "@pcAgent",SqlDbType.Char),
	                         };

			para[0].Value = styleID;
			para[1].Value = supplier;
			para[2].Value = agentCode;
			#endregion

			#region "填充列表"
			List<quoteFabric> list = new List<quoteFabric>();
			DBReader dr = DBClient.GetDBReader("aspx_GetStyleFobbyAgent", para);
			SqlDataReader dr1 = dr.DataReader;

			quoteFabric myQuote;
			while (dr1.Read())
			{
				myQuote = new quoteFabric();
				myQuote.Color = dr1.GetString(0);
				myQuote.FOBMarketID = Convert.ToInt32(dr1.GetValue(1));
                // The value is written straight into SecondQuote, so this relies on a new
                // quoteFabric already having a SecondQuote object. FOB comes from column 3, column
                // 2 is not read, and FOBType is always "FOB".
                myQuote.SecondQuote.FOB = Convert.ToSingle(dr1.GetValue(3));
                myQuote.SecondQuote.FOBType = "FOB";
                myQuote.Confirmed = dr1.GetString(4);
                myQuote.isFOB = dr1.GetString(5);
				list.Add(myQuote);
			}
			dr.Close();

			// The results are copied into an array of exact size, so no rows give an empty array.
			quoteFabric[] result = new quoteFabric[list.Count];
			list.CopyTo(result);
			return result;
			#endregion
		}
		#endregion

		internal bool CheckExistQute(string styl, string supp, string mkid, string colr, string agent, string conn)
		{
			SqlParameter[] para ={					
								 new SqlParameter( "@pnstyl",SqlDbType.Int),
                                  new SqlParameter( "@pcsupp",SqlDbType.Char,8),
                                 	 new SqlParameter( "@pnmkid",SqlDbType.Int),
                                   new SqlParameter( "@pccolr",SqlDbType.Char,2),
                                   new SqlParameter( "@pcagnt",SqlDbType.Char,5),
	                         };
			para[0].Value = (int.Parse(styl));
			para[1].Value = (supp.Trim());
			para[2].Value =(int.Parse(mkid));
			para[3].Value = (colr);
			para[4].Value = (agent);
			// The conn argument arrives as a config name and is replaced by the resolved
			// connection string. styl and mkid are parsed as int, so non-numeric text throws, and
			// the supplier is trimmed.
			conn = EntityDB.GetConnString(conn);
			string ss = DBClient.GetScalar("aspx_CheckExistsQute", para, conn).ToString();
			// Only the exact scalar "Y" means the quote exists, and any other text gives false. A
			// null scalar throws at ToString.
			if (ss.Equals("Y")) return true;
			else return false;

		}

		internal List<styleQuotationType> ConvertPdqute(string agent)
		{
			// Runs convertpdqute with no parameters and reads Load's column layout except the
			// agent column. Every result gets the agent passed in, and the method returns a List
			// rather than an array.
			DBReader r_dr = DBClient.GetDBReader("convertpdqute");
			SqlDataReader r_sdr = r_dr.DataReader;
			List<styleQuotationType> rtn = new List<styleQuotationType>();
			while (r_sdr.Read())
			{
                styleQuotationType r = new styleQuotationType();
                SqlXml detail = r_sdr.GetSqlXml(3);
                r = DeserializeXml(detail.Value);

                // 一定是解爆虫到对象里面, Key值不能保存.
                r.GarmentFactory = r_sdr.GetString(2);
                r.StyleCode = r_sdr.GetString(1);
                r.StyleID = r_sdr.GetInt32(0).ToString();
                r.Agent = agent;
				rtn.Add(r);
			}
			r_dr.Close();
			return rtn;




		}



	}
}
