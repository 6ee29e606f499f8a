/*
 * Defines a base color on a color board: a reference record of stored fields, an entity wrapping
 * it, a home that builds and loads entities, and a DB class that reads and writes them through
 * stored procedures. An entity is keyed by the board Id and the color code joined with two
 * underscores. Loading fills the record's fields, including a list of TalmetraOrginalColor objects
 * fetched by a second query. The location is stored as separate X and Y integers and exposed as a
 * ColorBroadLoaction value; saving sends Y as the row and X as the column.
 */
using System;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using System.Collections.Generic;

using Ixdenex.Common;
using Ixdenex.Entity;

namespace Ixdenex.Entity
{
    /// <summary>
    /// BASECOLR--Color Reference.
    /// </summary>
    /// 	
    [Serializable]
    public class TalmetraBaseColorRef : BaseEntityRef
	{
        ///# BCIDEN#
        
        private int _sciden;
        /// <summary>
        /// base color color board ID
        /// </summary>
        public int ColorBroadID { get { return _sciden; } set { _sciden = value; } }
		
        ///# BCCOLR#
        
		private string _sccolr;
        /// <summary>
        /// base color code
        /// </summary>
        public string ColorCode { get { return _sccolr; } set { _sccolr = value; } }

        ///# BCSTDC#
        
		private string _scstdc;
        /// <summary>
        /// base color pantone color library
        /// </summary>
        public string PantoneCode { get { return _scstdc; } set { _scstdc = value; } }

        /// <summary>
        /// This field may stay null; the getter below then hands out a fresh empty list on each
        /// read.
        /// </summary>
        private List<TalmetraOrginalColor> _orginalcolors;
        /// <summary>
        /// base color orginal color code,for shared sample
        /// </summary>
        public List<TalmetraOrginalColor> OrginalColors 
        {
            get 
            {
                // The new empty list is returned without being stored, so anything added to it
                // does not reach this record; the five-argument TalmetraBaseColor constructor
                // assigns a list through the setter before adding to it.
                if ( _orginalcolors == null)
                    return new List<TalmetraOrginalColor>();
                return _orginalcolors; 
            }
            set { _orginalcolors = value; }
        }

        ///# BCCNAM#
        private string _Description;
        public string Description
        {
            get { return _Description; }

            set { _Description = value; }
        }
		
        ///# BCCOL#
        private int _scccol;
        /// <summary>
        /// LocationX is sent as the column and LocationY as the row when saving, and Load reads
        /// them back from the matching result columns.
        /// </summary>
        public int LocationX { get { return _scccol; } set { _scccol = value; } }

        ///# BCROW#
		private int _sccrow;
        public int LocationY { get { return _sccrow; } set { _sccrow = value; } }

        ///# BCRFCD#
        private string _scrfcd;
        public string ReferenceCode
        {
            get { return _scrfcd; }
            set { _scrfcd = value; }
        }
    } 
    /// <summary>
    /// Based color mapped reference.
    /// </summary>
    /// 
    [Serializable]
    public class TalmetraBaseColor
        : EntityBase <TalmetraBaseColorRef, TalmetraBaseColorDB, TalmetraBaseColorHome>
	{
        /// <summary>
        /// Value returned by ClassId for every base color entity.
        /// </summary>
        private static string _talmetraBaseColorclassid = "BASECOLOR";
        
        /// <summary>
        /// The key is the board Id, two underscores and the color code, so board "12" with color
        /// "A1" gives "12__A1". The board Id must parse as an integer, or int.Parse throws
        /// FormatException.
        /// </summary>
        public TalmetraBaseColor(TalmetraColorBoard colorBroad, string colorId)
            : base(colorBroad.Id + "__" + colorId)
		{
			_needRefresh = false;

            _soul.ColorBroadID = int.Parse(colorBroad.Id);
            _soul.ColorCode = colorId;
		}

        /// <summary>
        /// Builds a base color from supplied values rather than from the database. The first
        /// element of pantoneCode becomes PantoneCode, and each element, the first included, is
        /// loaded as a TalmetraOrginalColor and added to the list.
        /// </summary>
        public TalmetraBaseColor(TalmetraColorBoard colorBroad, string colorId, string colordesc
            , string[] pantoneCode, ColorBroadLoaction location)
            : this(colorBroad, colorId)
        {
            // An empty pantoneCode array throws IndexOutOfRangeException here, so callers must
            // pass at least one code.
            _soul.PantoneCode = pantoneCode[0];
            _soul.LocationX = location.ClientX;
            _soul.LocationY = location.ClientY;
            _soul.Description = colordesc;
            _soul.OrginalColors = new List<TalmetraOrginalColor>();

            for (int i = 0; i < pantoneCode.Length; i++)
            {
                TalmetraOrginalColor Refc = new TalmetraOrginalColor(pantoneCode[i]);
                // The object returned by GetData replaces the local instance, and that returned
                // object is what goes into the list.
                Refc = (TalmetraOrginalColor)Refc.GetData();
                _soul.OrginalColors.Add(Refc);
            }
        }

        #region Property
        public int ColorBroadID
        {
            get { return _soul.ColorBroadID; }
        }

        public string ColorCode
        {
            get { return _soul.ColorCode; }
        }

        public string PantoneCode
        {
            get { return _soul.PantoneCode; }
        }

        public string ReferenceCode
        {
            get { return _soul.ReferenceCode; }
        }

        /// <summary>
        /// Returns the record's list as stored; if neither Load nor the five-argument constructor
        /// set it, each read yields a new empty list that is not kept.
        /// </summary>
        public List<TalmetraOrginalColor> OrginalColors
        {
            get {  return _soul.OrginalColors; }
        }

        public TalmetraColorBoard ColorBroad
        {
            // Looks the board up again from the stored integer ID on every read, so the entity
            // holds no board object.
            get { return TalmetraColorBoard.Home.GetColorBoard(_soul.ColorBroadID.ToString()); }
        }

        public string Description
        {
            get { return _soul.Description; }
            set { _soul.Description = value; }
        }

        public TalmetraOrginalColor OrginalColor
        {
            // Resolves only the single PantoneCode value, whereas OrginalColors holds every
            // associated color.
            get { return TalmetraOrginalColor.Home.GetOrginalColor(_soul.PantoneCode); }
        }

        public ColorBroadLoaction Location
        {
            get
            {
                // A new struct is built from the stored fields on each read, so changing the
                // returned value leaves the entity unchanged.
                ColorBroadLoaction loaction = new ColorBroadLoaction(_soul.LocationX,_soul.LocationY);
                return loaction;
            }
        }
        #endregion

        public override string ClassId
        {
            get { return _talmetraBaseColorclassid; }
        }
    }///End for TalmetraBaseColor



    #region Talmetra Based Color Home
    public class TalmetraBaseColorHome : HomeBase<TalmetraBaseColorDB, DupleStrEntityKey>
    {
        /// 
        /// A function to retrieve a 'TalmetraBaseColor'
        /// 
        public TalmetraBaseColor GetTalmetraBaseColor(TalmetraColorBoard colorBroad, string colorId)
        {
            // The constructor sets only the key fields; the object returned by GetData is what
            // this method returns, cast back to TalmetraBaseColor.
            TalmetraBaseColor ent = new TalmetraBaseColor(colorBroad,colorId);
            ent = (TalmetraBaseColor) ent.GetData();
            return ent;
        }

        ///
        ///  A function to retrieve a 'List<TalmetraOrginalColor>'
        ///
        public List<TalmetraOrginalColor> GetOrginalColors(TalmetraColorBoard colorBroad, string colorId)
        {

            // The board Id is converted to int before the query, so a non-numeric Id throws
            // FormatException.
            return Registry.GetOrginalColors(Convert.ToInt32(colorBroad.Id), colorId);
        } 
        ///
        /// Find an entity by its key
        ///
        /// An entity key
        ///
        public override Entity FindByKey(DupleStrEntityKey k)
        {
           // Rebuilds an entity from the two key parts, the first as the board Id and the second
           // as the color code, the same order used to build the "board__color" key.
           return new TalmetraBaseColor(new TalmetraColorBoard(k.FirstKeyString),k.SecondKeyString);
        }
    }
    #endregion

    #region Talmetra Based Color DB
    /// <summary>
    /// Description of TalmetraBaseColorServer.
    /// </summary>
    public class TalmetraBaseColorDB : RegularDB<DupleStrEntityKey, TalmetraBaseColorRef>
    {

        public List<TalmetraOrginalColor> GetOrginalColors(int colorBroadID, string colorId)
        {
            List<TalmetraOrginalColor> cs = new List<TalmetraOrginalColor>();
            
            #region << Params >>
            SqlParameter[] _params ={
                                        new SqlParameter("@pniden", SqlDbType.Int),
                                        new SqlParameter("@pccolr", SqlDbType.Char, 2)
                                        };
            _params[0].Value = colorBroadID;
            _params[1].Value = colorId;
            
            #endregion
            #region << SQL String >>
            string sql = "aspx_getOrginalColors";

            #endregion
            DBReader dbr = DBClient.GetDBReader(sql, _params);
            SqlDataReader rdr = dbr.DataReader;
            // Each row's first column is taken as an original color code, and each code is loaded
            // with its own GetData call, so n rows lead to n further loads.
            while (rdr.Read())
            {
                TalmetraOrginalColor orginalColor = new TalmetraOrginalColor(rdr.GetValue(0).ToString());
                orginalColor  = (TalmetraOrginalColor)orginalColor.GetData();
                cs.Add(orginalColor);
            }
            dbr.Close();
            return cs;
        }
 
        /// 
        /// Internal only. Retrieves an 'TalmetraBaseColor' from an SQL query.
        /// 
        /// 
        /// The reference to the record. 
        /// It contains the key value that will be used to retrieved the record 
        /// and the variable that will be filled at the end of the method.
        ///    
        /// A boolean indicating the existence of the record.
        /// 'True' if the record was found, 'False' otherwise.
        /// 
        public override bool Load(ref TalmetraBaseColorRef r)
        {
            #region << Params >>
            // Reads at most one row and uses its columns by position: 2 for PantoneCode, 3 for
            // LocationY, 4 for LocationX, 5 for Description and 6 for ReferenceCode; columns 0 and
            // 1 are skipped.
            SqlParameter[] _params ={
                                        new SqlParameter("@pnColorBroadId", SqlDbType.Int),
                                        new SqlParameter("@pcColorId", SqlDbType.Char, 2)
                                        };
            _params[0].Value = r.ColorBroadID;
            _params[1].Value = r.ColorCode;
            
            #endregion
            #region << SQL String >>
            string sql = "aspx_GetBaseColor";

            #endregion
            DBReader dbr = DBClient.GetDBReader(sql, _params);
            SqlDataReader rdr = dbr.DataReader;
            if (rdr.Read())
            {
                r.PantoneCode = rdr.GetString(2);
                r.LocationY = Convert.ToInt32(rdr.GetValue(3));
                r.LocationX = Convert.ToInt32(rdr.GetValue(4));
                // The original colors come from a separate stored procedure call keyed by the same
                // board ID and color code, not from this result set.
                r.OrginalColors = GetOrginalColors(r.ColorBroadID, r.ColorCode);
                // GetString throws on a database NULL, so Description and ReferenceCode must be
                // non-null in the stored row for the load to succeed.
                r.Description = rdr.GetString(5);
                r.ReferenceCode = rdr.GetString(6);
                dbr.Close();
                return true;
            }
            else
            {
                dbr.Close();
                // Returns false without touching the other fields of r, so a missing record leaves
                // them as the constructor set them.
                return false;
            }
        }
        
        /// 
        /// Saves a 'TalmetraBaseColor' to an SQL
        /// 
        /// 
        /// The reference to the record. 
        /// It contains the primary key value that will be used to save the record,
        /// and the variables that will be saved.
        ///   
        protected override bool SaveMain(TalmetraBaseColorRef r)
        {
            #region << Params >>
            // Row and column are filled from LocationY and LocationX, the way Load reads them back.
            SqlParameter[] _params ={
                                        new SqlParameter("@pnColorBroadId", SqlDbType.Int),
                                        new SqlParameter("@pcColorId", SqlDbType.Char, 2),
                                        new SqlParameter("@pcScstdc", SqlDbType.Char ),
                                        new SqlParameter("@pnRow", SqlDbType.Int),
                                        new SqlParameter("@pnCol", SqlDbType.Int),
                                        new SqlParameter("@pcDesc", SqlDbType.VarChar, 100),
                                        new SqlParameter ("@pcRefCode", SqlDbType.Char)
                                        };
            #endregion
            #region << Values >>
            // OrginalColors is not sent; this call saves only the scalar fields.
            _params[0].Value = r.ColorBroadID;
            _params[1].Value = r.ColorCode;
            _params[2].Value = r.PantoneCode;
            _params[3].Value = r.LocationY;
            _params[4].Value = r.LocationX;
            _params[5].Value = r.Description;
            _params[6].Value = r.ReferenceCode;
            #endregion
            #region << SQL String >>
            string sql = "aspx_SaveBaseColor";
            #endregion
            DBClient.NonQuery(sql, _params);
            // Returns true whenever NonQuery returns, so a failed save can reach the caller only
            // as an exception.
            return true;
        }
    }
    #endregion

    /// <summary>
    /// Plain value pair for a board position; TalmetraBaseColor copies ClientX to LocationX and
    /// ClientY to LocationY.
    /// </summary>
    public struct ColorBroadLoaction
    {
        public int ClientX;
        public int ClientY;
        public ColorBroadLoaction(int x, int y)
        {
            ClientX = x;
            ClientY = y;
        }
    }
}
