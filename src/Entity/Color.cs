/*
 * Represents one color of a style. ColorRef carries the stored fields, and TalmetraColor wraps it,
 * keyed by a style and a color id. Most TalmetraColor properties look up related records through
 * other entity types' Home objects on every read, so the style, base color and color board are
 * fetched again each time. The color status is fetched once and kept in the record. ColorHome
 * returns the object that GetData yields, and FindByKey builds a color from a two-part string key
 * without loading it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Ixdenex.Common;
namespace Ixdenex.Entity
{
	public class ColorRef:BaseEntityRef
	{
		#region member
		private string _clstyl;
		private string _clcolr;
		private string _clstdc;
		private string _cledes;
		private string _clcdes;

		/// <summary>
		/// Color board number. The three-argument constructor fills it by parsing a string, and
		/// BaseColor and ColorBoardName turn it back into a string, so a board id "007" is stored
		/// as 7 and looked up as "7".
		/// </summary>
		private int _cliden;
		private string _pantoncode = string.Empty;
		#endregion

		#region associate property
		/// <summary>
		/// Null until TalmetraColor.ColorStatus first runs; that property stores the looked-up
		/// record here and reuses it on later reads.
		/// </summary>
		private ColorStatusRef _colorStatus;
		#endregion


		#region public property
		public string Clstyl
		{
			set { _clstyl = value; }
			get { return _clstyl; }
		}

		public string Clcolr
		{
			set { _clcolr = value; }
			get { return _clcolr; }
		}

		public string Clstdc
		{
			set { _clstdc = value; }
			get { return _clstdc; }
		}

		public int Cliden
		{
			set { _cliden = value;}
			get { return _cliden;}
		}

		public string Cledes
		{
			set { _cledes = value; }
			get { return _cledes; }
		}
		public string Clcdes
		{
			set { _clcdes = value; }
			get { return _clcdes; }
		}

		public string PantonCode
		{
			get { return _pantoncode; }
			set { _pantoncode = value; }
		}

		public ColorStatusRef ColorStatus
		{
			set { _colorStatus = value; }
			get { return _colorStatus; }
		}
		#endregion

	}

	public class TalmetraColor:EntityBase<ColorRef,ColorDB,ColorHome>
	{
		#region Constructor
		/// <summary>
		/// The style must not be null, because its Id is read to fill Clstyl.
		/// </summary>
		public TalmetraColor(TalmetraStyle style, string colorid):base(colorid)
		{
			this.Master = style;
			_soul.Clstyl = style.Id;
			_soul.Clcolr = colorid;
		}
        public TalmetraColor(TalmetraStyle style, string colorid, string colorBoardId)
            : base(colorid)
        {
            this.Master = style;
            _soul.Clstyl = style.Id;
            _soul.Clcolr = colorid;
            // int.Parse throws if the board id is not a whole number or is outside the int range,
            // so no color is built.
            _soul.Cliden = int.Parse(colorBoardId);
        }
		#endregion

		#region member property
		public TalmetraStyle Style
		{
			get	{ return EntityBase<StyleRef, StyleDB, StyleHome>.Home.GetStyle(_soul.Clstyl);}
		}
		
		public string Code
		{
			// Joins the style code and this entity's Id with no separator, so style code "AB12"
			// and Id "03" give "AB1203".
			get { return this.Style.Code + this.Id;}
		}

		public TalmetraColorStatus ColorStatus
		{
			get{
				if(_soul.ColorStatus == null)
				{					
					_soul.ColorStatus = EntityBase<ColorStatusRef, ColorStatusDB, ColorStatusHome>.Home.GetColorStatus(this.Style.Id,this.ColorId).Soul ;
				} 
				return (TalmetraColorStatus) _soul.ColorStatus.Host;
			}
		}
	
		public string ColorId
		{
			get
			{
				return _soul.Clcolr;
			}
		}

		public string StandColorCode
		{
			get
			{
				return _soul.Clstdc;
			}
		}
		
		public int ColorBroadId
		{
			get
			{
				return _soul.Cliden;
			}
		}

		public TalmetraBaseColor BaseColor
		{
			get 
			{ 
				// Builds a new TalmetraColorBoard from the board number on every read and passes
				// it, with the color id, to the base-color lookup.
				return EntityBase<TalmetraBaseColorRef, TalmetraBaseColorDB, TalmetraBaseColorHome>.Home.GetTalmetraBaseColor(new TalmetraColorBoard(_soul.Cliden.ToString()), _soul.Clcolr);			
			}
		}
		
		public string PantoneCode
		{
			get
			{
				TalmetraBaseColor color = this.BaseColor;
				// The base color and its original color must both exist and be established. A miss
				// at either step gives an empty string, never null.
				if( color == null || !color.Established )
				{
					return string.Empty ;
				}
				TalmetraOrginalColor original = color.OrginalColor ;
				if( original == null || !original.Established )	
				{
					return string.Empty ;
				}
				return original.Id ;
			}
		}
		public string PantoneDescription
		{
			get
			{
				TalmetraBaseColor color = this.BaseColor;
				if( color == null || !color.Established )
				{
					return string.Empty ;
				}
				TalmetraOrginalColor original = color.OrginalColor ;
				if( original == null || !original.Established )	
				{
					return string.Empty ;
				}
				return original.Description.English.Trim();
			}
		}


		public string ColorBoardName
		{
			get
			{
				TalmetraColorBoard board = EntityBase<ColorBoardRef, ColorBoardDB, ColorBoardHome>.Home.GetColorBoard(this.ColorBroadId.ToString());
				if( board == null || !board.Established )
				{
					return string.Empty;
				}
				else
				{
					return board.Remark ;
				}
			}
		}
		#endregion
		
		#region implement abstract
		public override string ClassId
		{
			get{return _colorclassid;}
		}
		private static string _colorclassid = "COLOR";
		#endregion
	}

	public class ColorHome:HomeBase<ColorDB,DupleStrEntityKey>
	{
		#region public methods
		public TalmetraColor GetColor(TalmetraStyle style,string colorid)
		{
			TalmetraColor instance = new TalmetraColor(style,colorid);
			// The caller gets the object that GetData returns, not the instance built on the line
			// above.
			instance = (TalmetraColor)instance.GetData();
			return instance;
		}
		public override Entity FindByKey(DupleStrEntityKey k)
		{
			// The first key part is the style id and the second is the color id. The color is
			// built here but not loaded.
			return new TalmetraColor(EntityBase<StyleRef, StyleDB, StyleHome>.Home.GetStyle(k.FirstKeyString), k.SecondKeyString);
		}
		public bool ExistsInPo(TalmetraColor color)
		{
			// A null color counts as not in use. Otherwise the check goes to Registry with the
			// color's style id and color id.
			if( color == null )
			{
				return false;
			}
			else
			{
				return Registry.ExistsInSkun(color.Style.Id , color.ColorId );
			}
		}
		#endregion
	}

}
