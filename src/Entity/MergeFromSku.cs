using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Ixdenex.Common;

namespace Ixdenex.Entity
{
	#region MergeFromSkuRef
	/// <summary>
	/// The skus of a market that are merged into one sku, the reverse of MergeToSkuRef.
	/// </summary>
	public class MergeFromSkuRef:BaseEntityRef
	{
		private	string _mkmakt;
		private	string _mknsku;
		private	List<string> _mkskun = new List<string>();

		public string Mkmakt
		{
			get { return _mkmakt; }
			set { _mkmakt = value; }
		}

		/// <summary>
		/// The sku merged into.
		/// </summary>
		public string Mknsku
		{
			get { return _mknsku; }
			set { _mknsku = value; }
		}

		/// <summary>
		/// The skus merged from.
		/// </summary>
		public List<string> Mkskun
		{
			get { return _mkskun; }
			set { _mkskun = value; }
		}
	}
	#endregion

	#region MergeFromSku
	public class MergeFromSku:EntityBase<MergeFromSkuRef,MergeFromSkuDB,MergeFromSkuHome>
	{
		public MergeFromSku(TalmetraMarket market, string skuid):base(skuid)
		{
			Master = market;
			_soul.Mkmakt = market.Id;
			_soul.Mknsku = skuid;
		}

		public TalmetraSku[] GetFromSku()
		{
			TalmetraSku[] skus = new TalmetraSku[_soul.Mkskun.Count];
			for (int i = 0; i < skus.Length; i++)
			{
				skus[i] = EntityBase<SkuRef, SkuDB, SkuHome>.Home.GetSku(_soul.Mkskun[i]);
			}
			return skus;
		}

		public override string ClassId{get{return _skuclassid;}}
		private static string _skuclassid = "MERGEFRSKU";
	}
	#endregion

	#region MergeFromSkuHome
	public class MergeFromSkuHome:HomeBase<MergeFromSkuDB,DupleStrEntityKey>
	{
		public MergeFromSku GetFromSku(TalmetraMarket market, TalmetraSku sku)
		{
			MergeFromSku mfsk = new MergeFromSku(market, sku.Id);
			mfsk = (MergeFromSku)mfsk.GetData();
			// Returns null when no sku of the market is merged into this sku.
			return mfsk.Established?mfsk:null;
		}
		public override Entity FindByKey(DupleStrEntityKey k)
		{
			return new MergeFromSku(EntityBase<MarketRef, MarketDB, MarketHome>.Home.GetMarket(k.FirstKeyString),k.SecondKeyString);
		}
	}
	#endregion

	#region MergeFromSkuDB
	public class MergeFromSkuDB:RegularDB<DupleStrEntityKey,MergeFromSkuRef>
	{
		/// <summary>
		/// One row per sku merged into r.Mknsku; found when there is at least one.
		/// </summary>
		public override bool Load(ref MergeFromSkuRef r)
		{
			SqlParameter[] prams ={
									   new SqlParameter("@pcMarket",SqlDbType.Char,2),
									   new SqlParameter("@pcNSku",SqlDbType.Char,15)
								  };
			prams[0].Value = r.Mkmakt;
			prams[1].Value = r.Mknsku;

			DBReader reader = DBClient.GetDBReader("aspx_getfromskun", prams);
			SqlDataReader dr = reader.DataReader;

			r.Mkskun = new List<string>();
			while (dr.Read())
			{
				r.Mkskun.Add(dr.GetString(0).Trim());
			}
			reader.Close();

			return r.Mkskun.Count > 0;
		}
	}
	#endregion
}
