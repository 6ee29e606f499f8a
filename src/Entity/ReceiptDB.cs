/*
 * Loads a receipt's header and item lines through stored procedures keyed on the owning purchase
 * order's market id, the order id and the receipt's dhdlyn. Load and LoadDetail both take the
 * order from the ref's host Master, so that Master must be set to a TalmetraPo before either one
 * runs.
 */
using System;
using System.Data;
using Ixdenex.Common;
using System.Data.SqlClient;

namespace Ixdenex.Entity
{
	public class ReceiptDB: ListDB <TripleStrEntityKey, ReceiptRef, ReceiptItem>
	{
		/// <summary>
		/// The purchase order is the receipt's Master.
		/// </summary>
		public override bool Load(ref ReceiptRef r)
		{
			// The cast throws if the host's Master is not a TalmetraPo.
			TalmetraPo po = (TalmetraPo)r.Host.Master;

			SqlParameter[] parameters ={
										  new SqlParameter("@pcmakt", SqlDbType.Char, 2),
										  new SqlParameter("@pcordn", SqlDbType.Char, 10),
										  new SqlParameter("@pcdlyn", SqlDbType.Char, 12)
									  };
			parameters[0].Value = po.Market.Id;
			parameters[1].Value = po.Id;
			parameters[2].Value = r.dhdlyn;
				
			DBReader reader = DBClient.GetDBReader("aspx_getpoplyn", parameters);
			SqlDataReader dataReader = reader.DataReader;
			bool found = false;
			// Only the first row is read; with no row the ref keeps its previous values and false
			// is returned.
			if(dataReader.Read())
			{
					r.dhdlyd = dataReader.GetDateTime(0);
					r.dhrcvd = dataReader.GetDateTime(1);
					r.dhrstr = dataReader.GetString(2).Trim();
					found = true;
			}
			reader.Close();
			return found;
		}

		public override void LoadDetail(ref ReceiptRef r)
		{
			TalmetraPo po = (TalmetraPo)r.Host.Master;

			SqlParameter[] parameters ={
										  new SqlParameter("@pcmakt", SqlDbType.Char, 2),
										  new SqlParameter("@pcordn", SqlDbType.Char, 10),
										  new SqlParameter("@pcdlyn", SqlDbType.Char, 12)
									  };
			parameters[0].Value = po.Market.Id;
			parameters[1].Value = po.Id;
			parameters[2].Value = r.dhdlyn;
				
			DBReader reader = DBClient.GetDBReader("aspx_getpoplynitems", parameters);
			SqlDataReader dataReader = reader.DataReader;
			// Each row adds one item built from a trimmed sku id and a quantity; with no rows the
			// detail stays as it was.
			while(dataReader.Read())
			{
				ReceiptItem item = new ReceiptItem(
					dataReader.GetString(0).Trim(), 
					dataReader.GetInt32(1));
				r.Detail.AddItem(item);
			}
			reader.Close();
		}

		protected override bool SaveMain(ReceiptRef r)
		{
			throw new Exception("NO IMPLEMENT");
		}

	}
}
