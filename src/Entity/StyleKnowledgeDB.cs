/*
 * Reads a style's knowledge record, a set of text fields and a timestamp keyed by style code,
 * through the shared entity base classes. StyleKnowledgeRef holds the fields and StyleKnowledge
 * wraps it under the STYK class id. StyleKnowledgeHome returns a loaded record or null, and
 * StyleKnowledgeDB fills the record from one stored procedure.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Ixdenex.Common;

namespace Ixdenex.Entity
{
	public class StyleKnowledgeRef : BaseEntityRef
	{
		private string _knstyl;
		private string _knfeat;
		private string _knadva;
		private string _knbnft;
		private string _kncaid;
		private string _kngdid;
		private string _kncpid;
		private string _kncsid;
		private string _knnlid;
		private string _knslid;
		private string _knftid;
		private string _kndtid;
		private string _knwsid;
		private DateTime _kntime;

		public string Knstyl
		{
			get{return _knstyl ;}
			set{_knstyl = value;}
		}
		public string Knfeat
		{
			get{return _knfeat;}
			set{_knfeat = value;}
		}
		public string Knadva
		{
			get{return _knadva;}
			set{_knadva = value;}
		}
		public string Knbnft
		{
			get{return _knbnft;}
			set{_knbnft = value;}
		}
		public string Kncaid
		{
			get{return _kncaid;}
			set{_kncaid = value;}
		}
		public string Kngdid
		{
			get{return _kngdid;}
			set{_kngdid = value;}
		}
		public string Kncpid
		{
			get{return _kncpid;}
			set{_kncpid = value;}
		}
		public string Kncsid
		{
			get{return _kncsid;}
			set{_kncsid = value;}
		}
		public string Knnlid
		{
			get{return _knnlid;}
			set{_knnlid = value;}
		}
		public string Knslid
		{
			get{return _knslid;}
			set{_knslid = value;}
		}
		public string Knftid
		{
			get{return _knftid;}
			set{_knftid = value;}
		}
		public string Kndtid
		{
			get{return _kndtid;}
			set{_kndtid = value;}
		}
		public string Knwsid
		{
			get{return _knwsid;}
			set{_knwsid = value;}
		}
		public DateTime Kntime
		{
			get{return _kntime;}
			set{_kntime = value;}
		}
	}

	/// <summary>
	/// Summary description for StyleKnowledge.
	/// </summary>
	public class StyleKnowledge : EntityBase<StyleKnowledgeRef, StyleKnowledgeDB, StyleKnowledgeHome>
	{
		/// <summary>
		/// Puts the style code into the record so Load can send it as the lookup key.
		/// </summary>
		public StyleKnowledge(string styl) : base(styl)
		{
			_soul.Knstyl = styl ;
		}

		private static string _stykclassid = "STYK" ;
		public override string ClassId
		{
			get{return _stykclassid;}
		}
	}

	/// <summary>
	/// Summary description for StyleKnowledgeHome.
	/// </summary>
    public class StyleKnowledgeHome : HomeBase<StyleKnowledgeDB, StrEntityKey>
	{

		/// <summary>
		/// Returns null rather than an unloaded object when no record is Established for the style.
		/// </summary>
		public StyleKnowledge GetStyleKnowledge(string styleid)
		{
			StyleKnowledge stylek = new StyleKnowledge(styleid);
            stylek = (StyleKnowledge)stylek.GetData();
			if (stylek.Established)
				return stylek ;
			return null;
		}
		/// <summary>
		/// Creates the object from the key without loading it.
		/// </summary>
		public override Entity FindByKey(StrEntityKey k)
		{
			return new StyleKnowledge(k.KeyString);
		}
	}

    public class StyleKnowledgeDB : RegularDB<StrEntityKey, StyleKnowledgeRef>
	{
		/// <summary>
		/// Sends the style code as Char(11), copies columns 0 to 12 of the first row into the
		/// string fields with surrounding blanks trimmed, and copies column 13 into Kntime. Column
		/// 0 overwrites Knstyl, so the stored, trimmed code replaces the one passed in. A null in
		/// any of these columns makes GetString or GetDateTime throw. When no row comes back, the
		/// record is left as it was and false is returned.
		/// </summary>
		public override bool Load(ref StyleKnowledgeRef r)
		{
			SqlParameter[] paras = new SqlParameter[]{
														 new SqlParameter("@pcStyl",SqlDbType.Char,11)}; 

			paras[0].Value = r.Knstyl;

			string proc = "aspx_loadstyk";
			
			DBReader reader = DBClient.GetDBReader(proc, paras);

			SqlDataReader sr = reader.DataReader ;

			bool rs = true;

			if (sr.Read())
			{
				r.Knstyl = sr.GetString(0).Trim();
				r.Knfeat = sr.GetString(1).Trim();
				r.Knadva = sr.GetString(2).Trim();
				r.Knbnft = sr.GetString(3).Trim();
				r.Kncaid = sr.GetString(4).Trim();
				r.Kngdid = sr.GetString(5).Trim();
				r.Kncpid = sr.GetString(6).Trim();
				r.Kncsid = sr.GetString(7).Trim();
				r.Knnlid = sr.GetString(8).Trim();
				r.Knslid = sr.GetString(9).Trim();
				r.Knftid = sr.GetString(10).Trim();
				r.Kndtid = sr.GetString(11).Trim();
				r.Knwsid = sr.GetString(12).Trim();
				r.Kntime = sr.GetDateTime(13);
				rs = true;
			}
			else
				rs = false;

			reader.Close() ;
			return rs ;	
		}

		protected override bool SaveMain(StyleKnowledgeRef r)
		{
			throw new Exception("No Implementation");
		}
	}
}
