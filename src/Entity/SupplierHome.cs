/*
 * Creates supplier entities and answers supplier queries. FindByKey only builds an entity from the
 * key, while GetSupplier also calls GetData on it. The market, style and attribute lookups go
 * straight to Registry, and FindByStyle goes through Find with a style criteria.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Ixdenex.Common;

namespace Ixdenex.Entity
{
	public class SupplierHome : HomeBase<SupplierDB, StrEntityKey>
	{
		public override Entity FindByKey(StrEntityKey k)
		{
			return new TalmetraSupplier(k.KeyString);
		}

		public TalmetraSupplier  GetSupplier(string supp)
		{
			// GetData's result is cast back, so it must return a TalmetraSupplier.
			return ((TalmetraSupplier)new TalmetraSupplier(supp).GetData()); 
		}

		public SupplierRef[] GetSuppByMakt(string market)
		{
			return Registry.GetAllSuppByMarket(market);
		}

		public SupplierRef[] GetSupplybyStyle(string styleCode)
		{
			return Registry.GetSupplybyStyle(styleCode);
		}

		public EntityList FindByStyle(TalmetraStyle styl)
		{
			return Find(new FindByStyleCriteria(styl));
		}

		/// <summary>
		/// Binds the style's id as the single input to the stored procedure that Sql names.
		/// </summary>
		private class FindByStyleCriteria: FindCriteria
		{
			string _styl;

			public FindByStyleCriteria(TalmetraStyle styl)
			{
				_styl = styl.Id;
			}
			public string Sql
			{
				get{return "aspx_findsuppbystyle";}
			}
			public SqlParameter[] Parameters
			{
				get         
				{
					SqlParameter[] parameters ={
												  new SqlParameter("@pcstyl", SqlDbType.Char, 11)
											  };
					parameters[0].Direction = ParameterDirection.Input;
					parameters[0].Value = _styl;
					return parameters;
				}
			}
		}
		public SupplierRef[] LoadAllSupplierAttr(int userLang)
		{
			return Registry.LoadAllSupplierAttr(userLang);
		}
	}
}
