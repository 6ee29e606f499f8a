/*
 * Exposes a city as a serializable, read-only entity in which each data property reads from the
 * CityRef held in _soul. CityHome fetches cities through GetData and returns only established
 * ones, singly or for a region.
 */
using System;
using System.Collections.Generic;

namespace Ixdenex.Entity
{
	[Serializable]
	public class TalmetraCity : EntityBase<CityRef, CityDB, CityHome>
    {	
		private static string _cityclassid="CITY";
		
		public TalmetraCity (string cityId) : base (cityId)
        {
			// Copies the id into _soul, where CityId reads it back.
			_soul.CityId=cityId;
		}

		public string CityId
        {
			get { return _soul.CityId; }
		}
		
		public string EnglishName
        {
			get { return _soul.EnglishName; }
		}
		
		public string LocalName
        {
			get { return _soul.LocalName; }
		}
 
		public TalmetraMarket Market
        {
			get { return _soul.Market; }
		}
		
		/// <summary>
		/// LocalCode reads the LocaCode property of CityRef.
		/// </summary>
		public string LocalCode
        {
			get { return _soul.LocaCode; }
		}
		
		public int ProvID
        {
			get { return _soul.ProvID; }
		}
		        
		public string Zip
        {
			get{ return _soul.Zip;}
		} 
		
		public string RegID
        {
			get{ return _soul.RegID;}
		} 
		
		public int Sequence
        {
			get{ return _soul.Sequence;}
		}
		
		public bool IsCancel
        {
			get{ return _soul.IsCancel;}
		}
				
		public override string ClassId
        {
			get { return _cityclassid; }
		}
	}
	
	public class CityHome : HomeBase<CityDB, StrEntityKey>
	{
		public TalmetraCity GetCity(string cityid)
		{
			TalmetraCity c=new TalmetraCity (cityid);
			c = (TalmetraCity) c.GetData();
			if (c.Established)
				return c;
			else
				return null;
		}
        /// <summary>
        /// Resolves each id from Registry.GetContainCitys through GetCity, in order. Ids that do
        /// not load are skipped, so the result can be shorter than the id list, and an empty id
        /// array gives an empty list.
        /// </summary>
        public List<TalmetraCity> ContainCitys(TalmetraRegion region)
        {
            string[] s = Registry.GetContainCitys(region);
            List<TalmetraCity> m = new List<TalmetraCity>();
            TalmetraCity[] q = new TalmetraCity[s.Length];
            for (int i = 0; i < s.Length; i++)
            {
                q[i] = GetCity(s[i]);
                if (q[i] != null && q[i].Established) m.Add(q[i]);
            }
            return m;
        }

		public override Entity FindByKey(StrEntityKey k)
        {
			return new TalmetraCity(k.KeyString);
		}
	}
}
