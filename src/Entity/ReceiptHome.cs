/*
 * Builds receipt entities and finds receipts by purchase order. FindByKey reads the market id,
 * order id and receipt id from the three parts of the key and resolves the market and order
 * through their homes. GetReceipt skips those lookups when the order is already at hand.
 */
using System;
using System.Data;
using Ixdenex.Common;
using System.Data.SqlClient;

namespace Ixdenex.Entity
{
	public class ReceiptHome : HomeBase<ReceiptDB, TripleStrEntityKey>
	{
		public override Entity FindByKey(TripleStrEntityKey k)
		{
			return new TalmetraPoReceipt(
				EntityBase<PoRef, PoDB, PoHome>.Home.GetPo(EntityBase<MarketRef, MarketDB, MarketHome>.Home.GetMarket(k.FirstKeyString), k.SecondKeyString)
				, k.ThirdKeyString);
		}
		public TalmetraPoReceipt GetReceipt(TalmetraPo po, string id)
		{
			return new TalmetraPoReceipt(po, id);
		}

		public EntityList FindByPo(TalmetraPo po)
		{
			return Find(new FindByPoCriteria(po));
		}
		/// <summary>
		/// Criteria handed to Find: it names the stored procedure and binds the order's market id
		/// and order id, which are captured when the criteria is built.
		/// </summary>
		private class FindByPoCriteria: FindCriteria
		{
			string _makt;
			string _ordn;
			public FindByPoCriteria(TalmetraPo po)
			{
				_makt = po.Market.Id;
				_ordn = po.Id;

			}
			public string Sql
			{
				get{return "aspx_findreceipt_by_po";}
			}
			public SqlParameter[] Parameters
			{
				get         
				{
					SqlParameter[] parameters ={
												  new SqlParameter("@pcmakt", SqlDbType.Char, 2),
												  new SqlParameter("@pcordn", SqlDbType.Char, 10)
											  };
					parameters[0].Direction = ParameterDirection.Input;
					parameters[0].Value = _makt;
					parameters[1].Direction = ParameterDirection.Input;
					parameters[1].Value = _ordn;
					return parameters;
				}
			}
		}
	}
}
