/*
 * Loads, caches and saves color boards, each a record of brand, year, season, remark, active flag
 * and owner plus an ordered list of base colors. ColorBoardRef holds the raw fields,
 * TalmetraColorBoard exposes them read-only and loads its color list on first access,
 * ColorBoardHome builds boards by id or by year and drops those not found, and ColorBoardDB runs
 * the stored procedures behind them. Saving writes the main row first. It then stages the color
 * list and each color's original colors into two cache tables and hands their returned ids to a
 * second procedure. Last, it clears cached data keyed by the first color's class id and the board
 * id.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using Ixdenex.Common;

namespace Ixdenex.Entity
{
    [System.Serializable]
    public class ColorBoardRef : BaseEntityRef
	{
		/// <summary>
		/// The board id is kept as a string, but Load and GetBoardColors convert it with
		/// Convert.ToInt32, so a non-numeric id makes those calls throw.
		/// </summary>
		private string _boardid;
		private TalmetraBrand _brand;
		private int _year;

        public string BoardId
		{
			get{return _boardid;}
			set{_boardid=value;}
		}

		public TalmetraBrand Brand
		{
			get{return _brand;}
			set{_brand=value;}
		}

		public int Year
		{
			get{return _year;}
			set{_year=value;}
		}

		private string _season;
		public string Season
		{
			get{return _season;}
			set{_season=value;}
		}

		private string _remark;
		public string Remark
		{
			get{return _remark;}
			set{_remark=value;}
		}

		private string _active;
		public string Active
		{
			get{return _active;}
			set{_active=value;}
		}

		private string _owner;
		public string Owner
		{
			get{return _owner;}
			set{_owner=value;}
		}

		/// <summary>
		/// Null means the list has not been fetched yet. TalmetraColorBoard.ColorList fills it from
		/// the database on first read, and SaveMain loads it before saving if it is still null.
		/// </summary>
		public List<TalmetraBaseColor> ColorList
		{
			get{return _colorlist;}
			set{_colorlist=value;}
		}
		private List<TalmetraBaseColor> _colorlist = null;
    }

	/// <summary>
	/// Summary description for ColorBoard.
	/// </summary>
    [System.Serializable]
    public class TalmetraColorBoard : EntityBase<ColorBoardRef,ColorBoardDB,ColorBoardHome>
	{
		/// <summary>
		/// Stores the id in the wrapped ColorBoardRef so Load can find the row; the other fields
		/// stay unset until the record is loaded.
		/// </summary>
		public TalmetraColorBoard(string id) : base(id)
		{
			_soul.BoardId = id;
		}
		public string BoardId
		{
			get{return _soul.BoardId;}
		}
		public TalmetraBrand Brand
		{
			get{return _soul.Brand;}
		}
		public int Year
		{
			get{return _soul.Year;}
		}
		public string Season
		{
			get{return _soul.Season;}
		}
		public string Remark
		{
			get{return _soul.Remark;}
		}
		public string Active
		{
			get{return _soul.Active;}
		}
		public string Owner
		{
			get{return _soul.Owner;}
		}
		/// <summary>
		/// Queries only once: after the first read the list is kept in the record, even when it is
		/// empty, and later reads return it without a database call.
		/// </summary>
		public List<TalmetraBaseColor> ColorList
		{
			get
			{
				if (_soul.ColorList == null)
					_soul.ColorList = DB.GetBoardColorsList(BoardId);
				return _soul.ColorList;
			}
		}

		/// <summary>
		/// One class id shared by every board instance and returned through ClassId.
		/// </summary>
		private static string _colorboardclassid = "COLORBOARD" ;
		public override string ClassId
		{
			get{return _colorboardclassid;}
		}
	}

	/// <summary>
	/// Home of color board
	/// </summary>
    public class ColorBoardHome:HomeBase<ColorBoardDB, StrEntityKey>
	{
		/// <summary>
		/// Returns null instead of an unloaded board when the record is not Established, so callers
		/// can test the result for null.
		/// </summary>
		public TalmetraColorBoard GetColorBoard(string id)
		{
			TalmetraColorBoard boar = new TalmetraColorBoard(id);
            boar = (TalmetraColorBoard)boar.GetData();
			if (boar.Established)
				return boar;
			return null;
		}

		public bool CheckRemovedColor(int boardid, string colorcode)
		{
			return Registry.CheckRemovedColor(boardid,colorcode);
		}

		/// <summary>
		/// Looks up the board ids for the year and loads each one in turn, one database load per
		/// id. Ids whose board is missing are left out, so the list can be shorter than the id
		/// array, and it is empty when the year has no boards.
		/// </summary>
		public List<TalmetraColorBoard> GetColorBoards(int year)
		{
			string[] boarids = Registry.GetBrandBoards(year);
            List<TalmetraColorBoard> boars = new List<TalmetraColorBoard>();
			TalmetraColorBoard[] boars2 = new TalmetraColorBoard[boarids.Length];
			for(int i=0;i<boarids.Length;i++)
			{
				boars2[i] = GetColorBoard(boarids[i]);
				if (boars2[i] != null && boars2[i].Established)
					boars.Add(boars2[i]);
			}
			return boars;
		}
		public string[] GetColorBoardsID(int year)
		{
			string[] boarids = Registry.GetBrandBoards(year);
			return boarids;
		}

		public List<string> GetColorBoardUser(string cuser)
		{
			return Registry.GetColorBoardUser(cuser) ;
		}

		/// <summary>
		/// Builds a board from the key string without loading it, so its fields stay unset until it
		/// is loaded.
		/// </summary>
		public override Entity FindByKey(StrEntityKey k)
		{
			return new TalmetraColorBoard(k.KeyString);
		}
	}

	/// <summary>
	/// Database service for color board
	/// </summary>
    public class ColorBoardDB : RegularDB<StrEntityKey, ColorBoardRef>
	{
		/// <summary>
		/// Reads the first column of every row from aspx_getBrandColorBoard as a string, in the
		/// order the procedure returns them; an empty result gives an empty array.
		/// </summary>
		public string[] GetBrandBoards(int year)
		{
			IList<string> boars = new List<string>();
			SqlParameter[] paras = new SqlParameter[]{
												   new SqlParameter("@pnYear",SqlDbType.Int)}; 
			paras[0].Value = year;
			string proc = "aspx_getBrandColorBoard";

			DBReader reader = DBClient.GetDBReader(proc, paras);

			SqlDataReader sr = reader.DataReader ;
			while(sr.Read())
			{
				boars.Add(sr.GetValue(0).ToString());
			}
			reader.Close() ;
			string[] ss = new string[boars.Count];

			boars.CopyTo(ss,0);

			return ss ;
		}

		/// <summary>
		/// Sends the board id and a two-character color code. The result is false only when the
		/// first row's first column is exactly "Y"; it is true when that column holds anything else
		/// or when no row comes back.
		/// </summary>
		public bool CheckRemovedColor(int boardid, string colorcode)
		{
			SqlParameter[] paras = new SqlParameter[]{ new SqlParameter("@pnboard",SqlDbType.Int), 
														 new SqlParameter("@pccolr",SqlDbType.Char,2)}; 
			paras[0].Value = boardid; 
			paras[1].Value = colorcode;

			string proc = "aspx_CheckRemovedColor" ;
			
			DBReader reader = DBClient.GetDBReader(proc, paras);

			SqlDataReader sr = reader.DataReader ;
			string rs = string.Empty ;
            if (sr.Read())
			{
				rs = sr.GetString(0);
			}
			reader.Close() ;
			if (rs=="Y")
                return false;
			return true ;
		}

		/// <summary>
		/// Converts the board id to an int, then collects the first column of each row as the
		/// board's color codes.
		/// </summary>
		internal string[] GetBoardColors(string boardid)
		{
			IList<string> lst = new List<string>();

			SqlParameter[] paras = new SqlParameter[]{
														 new SqlParameter("@pciden",SqlDbType.Int)}; 

			paras[0].Value = Convert.ToInt32(boardid);
			string proc = "aspx_getBoardColors";

			DBReader reader = DBClient.GetDBReader(proc, paras);

			SqlDataReader sr = reader.DataReader ;
			while(sr.Read())
			{
				lst.Add(sr.GetString(0));
			}
			reader.Close() ;

			string[] ss = new string[lst.Count];

			lst.CopyTo(ss,0);
			return ss ;
		}

		/// <summary>
		/// Turns each code into a base color through the base color home, passing a new, unloaded
		/// board object for this id with each lookup. Only colors that come back Established are
		/// kept, so unknown codes are dropped; for example, codes A, B and C where B is not
		/// Established give a list of two.
		/// </summary>
		internal List<TalmetraBaseColor> GetBoardColorsList(string boardid)
		{
			string[] cs = GetBoardColors(boardid);
            List<TalmetraBaseColor> ls = new List<TalmetraBaseColor>();
			TalmetraBaseColor[] clrs = new TalmetraBaseColor[cs.Length];
			for(int i=0;i<cs.Length;i++)
			{
				clrs[i] = EntityBase<TalmetraBaseColorRef, TalmetraBaseColorDB, TalmetraBaseColorHome>.Home.GetTalmetraBaseColor(new TalmetraColorBoard(boardid),cs[i].ToString());
				if (clrs[i].Established)
					ls.Add(clrs[i]);
			}
			return ls ;
		}

		/// <summary>
		/// Fills the record passed in from the first row of aspx_getColorBoard: column 1 becomes
		/// the brand, column 2 the year, and columns 3 to 6 the season, remark, active flag and
		/// owner; column 0 is not read. When no row comes back, every field except BoardId is
		/// reset, so a reused record keeps nothing from an earlier load, and false is returned.
		/// </summary>
		public override bool Load(ref ColorBoardRef r)
		{
			// Build parameter list
			SqlParameter[] paras = new SqlParameter[]{ new SqlParameter("@pniden",SqlDbType.Int)};

			// Set parameter value 
			paras[0].Value = Convert.ToInt32(r.BoardId);

			string proc = "aspx_getColorBoard" ;
			
			DBReader reader = DBClient.GetDBReader(proc, paras);

			SqlDataReader sr = reader.DataReader ;

			bool rs ;

			// If find any record 
			if (sr.Read()) 
			{ 
				// Refresh record
				r.Brand = new TalmetraBrand(sr.GetString(1));
				r.Year = Convert.ToInt32(sr.GetValue(2));
				r.Season = sr.GetString(3);
				r.Remark = sr.GetString(4).ToString();
				r.Active = sr.GetString(5).ToString();
				r.Owner = sr.GetString(6).ToString(); 
				// report successful identified 
				rs=true; 
			} 
				// Not found 
			else 
			{ 
				// Refresh rehash to dummy and report not found 
				r.Brand = new TalmetraBrand(""); 
				r.Year = 0; 
				r.Season = string.Empty; 
				r.Remark = string.Empty; 
				r.Active = string.Empty; 
				r.Owner = string.Empty; 
				rs = false; 
			} 

			reader.Close() ;
			return rs;
		}

		/// <summary>
		/// Writes the board fields through aspx_saveColorBoard, then rewrites the board's color
		/// items; it returns true whenever no exception is thrown.
		/// </summary>
		protected override bool SaveMain(ColorBoardRef r)
		{
			SqlParameter[] paras = new SqlParameter[7]; 

			paras[0] = new SqlParameter();
			paras[0].SqlDbType = SqlDbType.Int;
			paras[0].ParameterName = "@pniden";
			paras[0].Direction = ParameterDirection.Input ;
			paras[0].Value = r.BoardId;

			paras[1] = new SqlParameter();
			paras[1].SqlDbType = SqlDbType.Char;
			paras[1].Size = 3; 
			paras[1].ParameterName = "@pcbran";
			paras[1].Direction = ParameterDirection.Input ;
			paras[1].Value = r.Brand.Id;

			paras[2] = new SqlParameter();
			paras[2].SqlDbType = SqlDbType.Int;
			paras[2].ParameterName = "@pnyear";
			paras[2].Direction = ParameterDirection.Input ;
			paras[2].Value = r.Year;

			paras[3] = new SqlParameter();
			paras[3].SqlDbType = SqlDbType.Char;
			paras[3].ParameterName = "@pcseas";
			paras[3].Size = 50;
			paras[3].Direction = ParameterDirection.Input ;
			paras[3].Value = r.Season;

			paras[4] = new SqlParameter();
			paras[4].SqlDbType = SqlDbType.NVarChar;
			paras[4].Size = 50; 
			paras[4].ParameterName = "@pcremk";
			paras[4].Direction = ParameterDirection.Input ;
			paras[4].Value = r.Remark;

			paras[5] = new SqlParameter();
			paras[5].SqlDbType = SqlDbType.Char;
			paras[5].Size = 1;
			paras[5].ParameterName = "@pcactv";
			paras[5].Direction = ParameterDirection.Input ;
			paras[5].Value = r.Active;

            paras[6] = new SqlParameter();
            paras[6].SqlDbType = SqlDbType.VarChar;
            paras[6].ParameterName = "@pcuser";
            paras[6].Direction = ParameterDirection.Input;
            paras[6].Value = r.Owner;

			DBClient.NonQuery("aspx_saveColorBoard",paras);

			//Save or Insert new color list
			DataTable tbcachmstd = new DataTable("mfstdc");
			tbcachmstd.Columns.Add(new DataColumn("sccolr",typeof(string)));
			tbcachmstd.Columns.Add(new DataColumn("scstdc",typeof(string)));
			tbcachmstd.Columns.Add(new DataColumn("sccrow",typeof(int)));
			tbcachmstd.Columns.Add(new DataColumn("scccol",typeof(int)));
			tbcachmstd.Columns.Add(new DataColumn("scdesc",typeof(string)));

			// Staging table with one row per original color of each color, numbered from 0 within
			// that color in sclcol. For example, two colors with three and one original colors
			// give two rows in the first table (sccrow 0 and 1) and four rows here (sclcol 0, 1,
			// 2, then 0).
			DataTable tbcachmstdd = new DataTable("mfstdd");
			tbcachmstdd.Columns.Add(new DataColumn("sdcolr",typeof(string)));
			tbcachmstdd.Columns.Add(new DataColumn("sdstdc",typeof(string)));
			tbcachmstdd.Columns.Add(new DataColumn("sclcol",typeof(int)));

			DataRow rw;
			DataRow drw;

			string clid = string.Empty;
			// A colour list never read or set is loaded from the database, so the stored colours stay.
			if (r.ColorList == null)
				r.ColorList = GetBoardColorsList(r.BoardId);
			for(int i=0;i<r.ColorList.Count;i++)
			{
				rw = tbcachmstd.NewRow();
				rw["sccolr"] = r.ColorList[i].ColorCode;
				rw["scstdc"] = r.ColorList[i].OrginalColor.Id;
				rw["sccrow"] = i ;
				rw["scccol"] = 1 ;
				rw["scdesc"] = r.ColorList[i].Description ;
				tbcachmstd.Rows.Add(rw);

				// Takes the class id from the first color only. With an empty list it stays empty,
				// and no cache is cleared below.
				if (clid.Length==0)
				{
					clid = r.ColorList[i].ClassId;
				}

				// For detail color
				for(int j=0;j<r.ColorList[i].OrginalColors.Count;j++)				
				{
					drw = tbcachmstdd.NewRow();
					drw["sdcolr"] = r.ColorList[i].ColorCode ;
					drw["sdstdc"] = r.ColorList[i].OrginalColors[j].Id ;
					drw["sclcol"] = j;
					tbcachmstdd.Rows.Add(drw);
				}
			}
			// Each table is saved separately, and the two ids returned are passed with the board
			// id to aspx_UpdateColorBoardItems.
			int mccach = SystemFunction.SaveCacheTable(tbcachmstd);
			int mccachd = SystemFunction.SaveCacheTable(tbcachmstdd);

			SqlParameter[] upparas = new SqlParameter[]{
														   new SqlParameter("@pnBoardId",SqlDbType.Int),
														   new SqlParameter("@pnCachId",SqlDbType.Int),
														   new SqlParameter("@pnOrgiID",SqlDbType.Int)}; 

			upparas[0].Value = Convert.ToInt32(r.BoardId);
			upparas[1].Value = mccach;
			upparas[2].Value = mccachd;
			DBClient.NonQuery("aspx_UpdateColorBoardItems",upparas);
			
			// The cache key is the first color's class id followed by the board id; for example,
			// class id CLS and board 12 give CLS12.
			if(clid.Length!=0)
			{
				CacheData.RemoveAllCache(clid+r.BoardId);
			}

			return true ;
		}

		/// <summary>
		/// Asks aspx_NewAColorBoard for a new board id and returns the scalar as a string; it
		/// neither creates nor loads a TalmetraColorBoard.
		/// </summary>
		public string NewAColorBoard()
		{
			string bid = DBClient.GetScalar("aspx_NewAColorBoard").ToString();
			return bid ;
		}

		/// <summary>
		/// Sends the user as VarChar(40) and returns the first column of each row, or an empty list
		/// when no rows come back.
		/// </summary>
		internal List<string> GetColorBoardUser(string cuser)
		{
			SqlParameter[] paras = new SqlParameter[]{
														 new SqlParameter("@pcuser",SqlDbType.VarChar,40)}; 
			paras[0].Value = cuser;

			List<string> colorboarduser = new List<string>();

			DBReader reader = DBClient.GetDBReader("aspx_GetColorBoardUser",paras);
			SqlDataReader sr = reader.DataReader ;
			while(sr.Read())
			{
				colorboarduser.Add(sr.GetString(0));
			}
			reader.Close() ;

			return colorboarduser;
		}
	}
}
