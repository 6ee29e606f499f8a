/*
 * Loads, lists and saves market records held in SQL Server through stored procedures. MarketRef
 * carries the raw field values, and TalmetraMarket wraps one MarketRef and exposes read-only views
 * of it. MarketHome builds TalmetraMarket instances and keeps only those whose load left them
 * Established. MarketDB fills a MarketRef by reading columns by position and writes it back with a
 * fixed ten-parameter call. The two-character market id must be on the MarketRef before Load runs,
 * because Load sends it as its only parameter.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Ixdenex.Common;

namespace Ixdenex.Entity
{
    /// <summary>
    /// Holds one market row. Every field starts as an empty string, so a market that was never
    /// loaded reads as empty text rather than null.
    /// </summary>
    public class MarketRef : BaseAddrEntityRef 
    {
        private string _marketid="";

        private string _marketname="";

        private string _currency="";

        private string _englishcompanyname="";

        private string _localcocmpanyname="";


        public string MarketId 
        {
            get
            {
                return _marketid;
            }
            set 
            {
                _marketid=value;
            }
        

        }

        public string MarketName 
        {
            get
            {
                return _marketname;
            }
            set 
            {
                _marketname=value;
            }
        

        }

        public string Currency 
        {
            get
            {
                return _currency;
            }
            set 
            {
                _currency=value;
            }
        

        }

        public string EnglishCompanyName 
        {
            get
            {
                return _englishcompanyname;
            }
            set 
            {
                _englishcompanyname=value;
            }
        

        }

        public string LocalcoCmpanyName 
        {
            get
            {
                return _localcocmpanyname;
            }
            set 
            {
                _localcocmpanyname=value;
            }
        

        }

    }

    [Serializable()]
    public class TalmetraMarket : AddressEntity<MarketRef, MarketDB, MarketHome>
	{
        /// <summary>
        /// The id goes to the base constructor and is also copied into MarketId, because
        /// MarketDB.Load reads MarketId, not the inherited key, when it builds its query parameter.
        /// </summary>
        public TalmetraMarket(string marketId)
            : base(marketId)
		{
            _soul.MarketId = marketId;
		}

        /// <summary>
        /// These getters only read the MarketRef and none of them has a setter, so market values
        /// change only through the MarketRef that the DB layer loads and saves.
        /// </summary>
        public string MarketName
        {
            get
            {
                return _soul.MarketName;
            }
        }

        public string Currency
        {
            get
            {
                return _soul.Currency;
            }
        }

        public string EnglishCompanyName
        {
            get
            {
                return _soul.EnglishCompanyName;
            }
        }

        public string LocalCompanyName
        {
            get
            {
                return _soul.LocalcoCmpanyName;
            }
        }

        /// <summary>
        /// Looks up the market group by the inherited _soul.Id through the MarketFob home and
        /// returns whatever FindMarketFobID gives for that id.
        /// </summary>
        public MarketFobRef GetMarketGroup()
        {
            return EntityBase<MarketFobRef, MarketFobDB, MarketFobHome>.Home.FindMarketFobID(_soul.Id);
        }

        public override string ClassId
        {
            get
            {
                return _marketclassid;
            }
        }
        /// <summary>
        /// Class id that ClassId reports for every TalmetraMarket instance.
        /// </summary>
        private static string _marketclassid = "MARKET";
    }

    public class MarketHome : HomeBase<MarketDB, StrEntityKey>
    {
        /// <summary>
        /// Builds a fresh instance and lets GetData fill it. If the result is not Established it
        /// returns null instead of the instance, so callers can test the result for null.
        /// </summary>
        public TalmetraMarket GetMarket(string marketid)
        {
            TalmetraMarket gm = new TalmetraMarket(marketid);
            gm = (TalmetraMarket)gm.GetData();

            if (gm.Established)
                return gm;
            else
                return null;

        }

        public override Entity FindByKey(StrEntityKey k)
        {
            return new TalmetraMarket(k.KeyString) ;
        }

        /// <summary>
        /// Gets every market id through GetAllMarketId, defined on MarketDB below, and loads each
        /// one. It keeps only the non-null, Established results, in id order. For example, ids A1,
        /// B2 and C3 where B2 has no row give a two-element array holding A1 and C3. No ids give an
        /// empty array, not null.
        /// </summary>
        public TalmetraMarket[] GelAllMarket()
        {
            List<TalmetraMarket> als= new List<TalmetraMarket>();
            string[] id = Registry.GetAllMarketId();

            for (int i = 0; i < id.Length; i++)
            {
               TalmetraMarket gm = TalmetraMarket.Home.GetMarket(id[i]);
                if (gm != null && gm.Established)
                {
                    als.Add(gm);
                }

            }

            TalmetraMarket[] ret = new TalmetraMarket[als.Count];
            als.CopyTo (ret);

            return ret;

        }

    }

    public class MarketDB : RegularDB<StrEntityKey, MarketRef>
    {


        /// <summary>
        /// Fills r from the first row of aspx_loadmakt for r.MarketId. Columns are read by
        /// position: 0 is the name, 1 the currency, 2 the English company name and 3 the local
        /// company name. When no row comes back every field is reset to an empty string and false
        /// is returned, so values from an earlier load do not survive a miss.
        /// </summary>
        public override bool Load(ref MarketRef r)
        {

           SqlParameter[] parameters = new SqlParameter[1];
		
					// The id is declared as Char of length 2, matching the two-character market
					// key.
					parameters [0] = new SqlParameter("@pcMakt", SqlDbType.Char,2);
					parameters [0].Value=r.MarketId ;



						string sql = "aspx_loadmakt";
			
						DBReader dr = DBClient.GetDBReader (sql, parameters);
						



						SqlDataReader rd = dr .DataReader ;
						bool ret = false ;
						if (rd.Read())
						{
							
							r.MarketName =rd.GetString (0);
							r.Currency =rd.GetString (1);
							r.EnglishCompanyName =rd.GetString (2);
							r.LocalcoCmpanyName =rd.GetString (3);
                            ret = true;
 
						}
						else
						{
							
							r.MarketName ="";
							r.Currency ="";
							r.EnglishCompanyName ="";
							r.LocalcoCmpanyName ="";
						}
                        dr.Close();
						
		    
					if (!ret)
                        return false; ;
		
					return true;


		}

        /// <summary>
        /// Writes the market through Aspx_SaveMarket with ten input parameters. Only the first five
        /// come from r: the id as Char(2), the name as NVarChar(100), the currency as Char(3), the
        /// English company name as non-Unicode VarChar(255) and the local company name as
        /// NVarChar(255). The address, telephone, fax and web parameters are always sent as empty
        /// strings.
        /// </summary>
        protected override bool SaveMain(MarketRef r)
        {
            SqlParameter[] parameters = new SqlParameter[10];

            parameters [0] = new SqlParameter();
            parameters [0].SqlDbType = SqlDbType.Char;
            parameters [0].Size = 2;
            parameters [0].ParameterName = "@pcMarket";
            parameters [0].Direction = ParameterDirection.Input;
            parameters [0].Value = (object) r.MarketId;

            parameters [1] = new SqlParameter();
            parameters [1].SqlDbType = SqlDbType.NVarChar ;
            parameters [1].Size = 100;
            parameters [1].ParameterName = "@pcName";
            parameters [1].Direction = ParameterDirection.Input;
            parameters [1].Value = (object) r.MarketName;

            parameters [2] = new SqlParameter();
            parameters [2].SqlDbType = SqlDbType.Char;
            parameters [2].Size = 3;
            parameters [2].ParameterName = "@pcCurr";
            parameters [2].Direction = ParameterDirection.Input;
            parameters [2].Value = (object) r.Currency;

            parameters [3] = new SqlParameter();
            parameters [3].SqlDbType = SqlDbType.VarChar ;
            parameters [3].Size = 255;
            parameters [3].ParameterName = "@pcECom";
            parameters [3].Direction = ParameterDirection.Input;
            parameters [3].Value = (object) r.EnglishCompanyName;

            parameters [4] = new SqlParameter ();
            parameters [4].SqlDbType = SqlDbType.NVarChar;
            parameters [4].Size = 255;
            parameters [4].ParameterName = "@pcLCom";
            parameters [4].Direction = ParameterDirection.Input;
            parameters [4].Value = (object) r.LocalcoCmpanyName;

            parameters [5] = new SqlParameter ();
            parameters [5].SqlDbType = SqlDbType.VarChar;
            parameters [5].Size = 255;
            parameters [5].ParameterName = "@pcEAdd" ;
            parameters [5].Direction = ParameterDirection.Input ;
            parameters [5].Value = (object) "";

            parameters [6] = new SqlParameter ();
            parameters [6].SqlDbType = SqlDbType.NVarChar;
            parameters [6].Size = 255;
            parameters [6].ParameterName = "@pcLAdd" ;
            parameters [6].Direction = ParameterDirection.Input ;
            parameters [6].Value = (object) "";

            parameters [7] = new SqlParameter ();
            parameters [7].SqlDbType = SqlDbType.VarChar;
            parameters [7].Size = 100;
            parameters [7].ParameterName = "@pcTele" ;
            parameters [7].Direction = ParameterDirection.Input ;
            parameters [7].Value = (object) "";

            parameters [8] = new SqlParameter ();
            parameters [8].SqlDbType = SqlDbType.VarChar;
            parameters [8].Size = 100;
            parameters [8].ParameterName = "@pcFaxn" ;
            parameters [8].Direction = ParameterDirection.Input ;
            parameters [8].Value = (object) "";

            parameters [9] = new SqlParameter ();
            parameters [9].SqlDbType = SqlDbType.VarChar;
            parameters [9].Size = 100;
            parameters [9].ParameterName = "@pcWebs" ;
            parameters [9].Direction = ParameterDirection.Input ;
            parameters [9].Value = (object) "";

                        string sql = "Aspx_SaveMarket";
				// An exception from NonQuery is not caught here. Once NonQuery returns, the method
				// reports true whatever the number of affected rows.
				DBClient.NonQuery (sql, parameters);

				return true;

        }

        /// <summary>
        /// Runs aspx_GetAllMarkets with no parameters and collects column 0 of every row, in row
        /// order, into an array. An empty result gives an empty array. MarketHome.GelAllMarket uses
        /// this list.
        /// </summary>
        internal string []  GetAllMarketId()
        {
            string sql = "aspx_GetAllMarkets";
            DBReader rd = DBClient.GetDBReader(sql);
            List<string> als= new List<string>();
            while (rd.DataReader.Read())
            {
                als.Add(rd.DataReader.GetString(0));
            }
            rd.Close();
            string[] ret = new string[als.Count];
            als.CopyTo(ret);
            return ret;
        }
    }
}
