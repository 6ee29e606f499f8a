/*
 * Models color series as entities. ColorSeriesRef holds an id and a description, and
 * TalmetraColorSeries wraps one keyed by the id's text form. ColorSeriesHome rebuilds an entity
 * from that key and caches the full list obtained from the registry, while ColorSeriesDB reads
 * such a list from a stored procedure.
 */
using System;
using System.Data.SqlClient;
using System.Collections.Generic;
using Ixdenex.Common;



namespace Ixdenex.Entity
{

	#region Soul

	[Serializable]
	public class ColorSeriesRef : BaseEntityRef
	{
		private int _seriesID;
		public int SeriesID
		{
			get { return _seriesID; }
			set {_seriesID = value;}
		}
		private string _description;
		public string Description
		{
			get { return _description; }
			set {_description = value;}
		}

	}

	#endregion

	#region Root

	[Serializable]
	public class TalmetraColorSeries : EntityBase<ColorSeriesRef,ColorSeriesDB,ColorSeriesHome>
	{

		/// <summary>
		/// The key is the id as text, so 7 becomes "7", which FindByKey parses back to an int.
		/// </summary>
		public TalmetraColorSeries(int seriesID) : base(seriesID.ToString())
		{
			_soul.SeriesID = seriesID;
        }


        public override string ClassId
        {
            get { return _colorseriesID; }
        }

        private static string _colorseriesID = "COLORSERIES";

	}
	#endregion

	#region Home

	public class ColorSeriesHome : HomeBase<ColorSeriesDB,StrEntityKey>
	{
		private List<ColorSeriesRef> _allColorSeries=null;
		public List<ColorSeriesRef> GetAllColorSeries()
		{
			// The list is loaded once per home instance; later calls return the same list, so
			// later registry changes are not seen.
			if (_allColorSeries==null)
			{
				_allColorSeries=Registry.GetAllColorSeries();
			}
			return _allColorSeries;
		}
	
		public override Entity FindByKey(StrEntityKey k)
		{
			return new TalmetraColorSeries(Convert.ToInt32(k.KeyString));
		}

	}
	#endregion	

	#region Database Structure

	public class ColorSeriesDB : RegularDB<StrEntityKey,ColorSeriesRef>
	{
		public List<ColorSeriesRef> GetAllColorSeries()
		{
			DBReader dreader = DBClient.GetDBReader("aspx_GetColorSeries");
			SqlDataReader dr=dreader.DataReader;
			List<ColorSeriesRef> allColorSeries=new List<ColorSeriesRef>();
			while(dr.Read())
			{
				ColorSeriesRef r=new ColorSeriesRef();
				r.SeriesID=Convert.ToInt32(dr.GetValue(0));
				// Column 0 is converted to an int and column 1 is read as a string.
				r.Description=dr.GetString(1);
				allColorSeries.Add(r);
			}
			dr.Close();
			return allColorSeries;
		}
	}
			
	#endregion
}
