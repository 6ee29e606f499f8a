using System;
using System.Data.SqlClient;
using Ixdenex.Common;

namespace Ixdenex.Entity
{
    public class StyleMarketRef : BaseEntityRef
    {
        private string _style;
        public string Style
        {
            get { return _style;} 
            set { _style = value;}
        }
        
        private string _market;
        public string Market
        {
            get { return _market;} 
            set { _market = value;}
        }        
    
        private double _duty;
        public double Duty
        {
            get { return _duty;} 
            set { _duty = value;}
        }

        private double _price;
        public double Price
        {
            get { return _price;} 
            set { _price = value;}
        }
    }

    /// <summary>
    /// StyleMarket Class  -  用于描述关税及报价信息
    /// </summary>
    [Serializable]
    public class TalmetraStyleMarket 
		: EntityBase <StyleMarketRef, StyleMarketDB, StyleMarketHome>
    {
        private static string _StyleMarketId = "StyleMarket";

        /// <summary>
		/// Constructor
		/// </summary>
		public TalmetraStyleMarket(TalmetraStyle style, TalmetraMarket market) : base(style.ToString() + market.ToString())
        {
            // style and market must be non-null; their Id values fill the record key.
            _soul.Style = style.Id;
            _soul.Market = market.Id;
        }


        #region Property

        public string Style
		{
			get { return _soul.Style; }
            set { _soul.Style = value; }
		}        
    
        public string Market
		{
			get { return _soul.Market; }
            set { _soul.Market = value; }
		}

        public string EnglishDesc
        {
            get
            {
                // Falls back to the empty string when no description is attached.
                if (Description == null)
                    return string.Empty;
                return Description.English;
            }
        }

        public string LocalDesc
        {
            get
            {
                if (Description == null)
                    return string.Empty;
                return Description.Local;
            }
        }

        public double Duty
		{
			get { return _soul.Duty; }
            set { _soul.Duty = value; }
		}

        public double Price
		{
			get { return _soul.Price; }
            set { _soul.Price = value; }
        }

        #endregion

		public override string ClassId
        {
            get {return _StyleMarketId;}
        }

	} ///End for TalmetraStyleMarket
    
    
    
    
    #region StyleMarket Home

    public class StyleMarketHome : HomeBase<StyleMarketDB, DupleStrEntityKey>
    {
        /// 
        /// A function to retrieve a 'TalmetraStyleMarket'
        /// 
        public TalmetraStyleMarket GetStyleMarket(TalmetraStyle style, TalmetraMarket market)
        {
            TalmetraStyleMarket ent = new TalmetraStyleMarket(style, market);
            ent = (TalmetraStyleMarket) ent.GetData();
            return ent;
        }

        ///
        /// Find an entity by its key
        ///
        /// An entity key
        ///
        public override Entity FindByKey(DupleStrEntityKey k)
        {
            // Rebuilds the entity from the two key parts as style id and market id; a lookup that
            // returns null makes the constructor throw.
            return new TalmetraStyleMarket(TalmetraStyle.Home.GetStyle(k.FirstKeyString),
                            TalmetraMarket.Home.GetMarket(k.SecondKeyString));        
        }
    }
    #endregion





    #region StyleMarketDB
    /// <summary>
    /// Description of TalmetraStyleMarketDB.
    /// </summary>
    public class StyleMarketDB : RegularDB<DupleStrEntityKey, StyleMarketRef>
    {
        /// 
        /// Internal only. Retrieves an 'TalmetraStyleMarket' from an SQL query.
        /// 
        /// 
        /// The reference to the record. 
        /// It contains the key value that will be used to retrieved the record 
        /// and the variable that will be filled at the end of the method.
        ///    
        /// A boolean indicating the existence of the record.
        /// 'True' if the record was found, 'False' otherwise.
        /// 
            
        public override bool Load(ref StyleMarketRef r)
        {
            #region << Params >>
            // Style is sent as Char(11) and market as Char(2).
            SqlParameter[] _params = {
                new SqlParameter("@pcstyl", System.Data.SqlDbType.Char, 11),
                new SqlParameter("@pcmakt", System.Data.SqlDbType.Char, 2)
                 };
            
            _params[0].Value = r.Style;
            _params[1].Value = r.Market;

            #endregion
            #region << SQL String  >>
            string sql = "aspx_getStyleMarket";
            #endregion
            DBReader dbr = DBClient.GetDBReader(sql, _params);
            SqlDataReader rdr = dbr.DataReader;
            if (rdr.Read())
            {
                // Only the first row counts; duty is column 2 and price column 3.
                r.Duty = Convert.ToDouble(rdr.GetValue(2));
                r.Price = Convert.ToDouble(rdr.GetValue(3));
                dbr.Close();
                return true;
            }
            else
            {
                // When no row is found, duty and price are reset to zero so stale values do not
                // remain.
                r.Duty = 0;
                r.Price = 0;
                dbr.Close();
                return false;
            }
        }
        
        /// 
        /// Saves a 'TalmetraStyleMarket' to an SQL
        /// 
        /// 
        /// The reference to the record. 
        /// It contains the primary key value that will be used to save the record,
        /// and the variables that will be saved.
        ///   
        protected override bool SaveMain(StyleMarketRef r)
        {
            #region << Params >>
            // Parameters bind by position; the last two carry the English and local descriptions,
            // each NVarChar(50).
            SqlParameter[] _params ={
                                     new SqlParameter("@pcstyl", System.Data.SqlDbType.Char, 11),
						             new SqlParameter("@pcmakt", System.Data.SqlDbType.Char, 2),
						             new SqlParameter("@pnduty", System.Data.SqlDbType.Decimal),
						             new SqlParameter("@pnpric", System.Data.SqlDbType.Money),
						             new SqlParameter("@pcenam", System.Data.SqlDbType.NVarChar, 50),
						             new SqlParameter("@pclnam", System.Data.SqlDbType.NVarChar, 50)
                                    };
            #endregion
            #region << Values >>
            _params[0].Value = r.Style;
            _params[1].Value = r.Market;
            _params[2].Value = r.Duty;
            _params[3].Value = r.Price;
            // r.Desc must be set before saving or this throws.
            _params[4].Value = r.Desc.Edes;
            _params[5].Value = r.Desc.Ldes;
            #endregion
            #region << SQL String >>
            string sql = "aspx_saveStyleMarket";
            #endregion
            
             DBClient.NonQuery(sql, _params);
            return true;
        }
    }
    #endregion
}
