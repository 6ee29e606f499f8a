using System;
using System.Data.SqlClient;

namespace Ixdenex.Entity {
	/// <summary>
	/// Finds, creates and changes purchase orders. Every change goes through the database layer and
	/// then calls Cancel on the entity passed in, so that instance should not be relied on
	/// afterwards; fetch the order again with GetPo.
	/// </summary>
	public class PoHome : HomeBase<PoDB, DupleStrEntityKey> {
		
		public override Entity FindByKey(DupleStrEntityKey k) {
			return new TalmetraPo(EntityBase<MarketRef, MarketDB, MarketHome>.Home.GetMarket(k.FirstKeyString), k.SecondKeyString);
		}
		
		private class FindLastCriteria : FindCriteria {
			private string _styl;
			private string _makt;
			
			public FindLastCriteria(TalmetraMarket makt, TalmetraStyle styl) {
				_styl = styl.Id;
				_makt = makt.Id;
			}
			
			public string Sql {get{return "aspx_getlastpuoh";}}
			public SqlParameter[] Parameters {
				get {
					SqlParameter[] retval = new SqlParameter[] {
						new SqlParameter("@pcmakt", System.Data.SqlDbType.Char, 2), 
						new SqlParameter("@pcstyl", System.Data.SqlDbType.Char, 11)};
					retval[0].Direction = System.Data.ParameterDirection.Input;
					retval[0].Value = _makt;
					retval[1].Direction = System.Data.ParameterDirection.Input;
					retval[1].Value = _styl;
					return retval;
				}
			}
			
		}
		public TalmetraPo FindLast(TalmetraMarket makt, TalmetraStyle styl) {
			EntityList result = this.Find(new FindLastCriteria(makt, styl));
			// Anything other than exactly one match, including none or several, returns null.
			if (result.Length == 1) return (TalmetraPo)result[0];
			else return null;
		}

		private class FindLastApprovedCriteria : FindCriteria {
			private string _styl;
			private string _makt;
			
			public FindLastApprovedCriteria(TalmetraMarket makt, TalmetraStyle styl) {
				_styl = styl.Id;
				_makt = makt.Id;
			}
			
			public string Sql {get{return "aspx_getlastapprovedpuoh";}}
			
			public SqlParameter[] Parameters {
				get {
					SqlParameter[] retval = new SqlParameter[] {
						new SqlParameter("@pcmakt", System.Data.SqlDbType.Char, 2), 
						new SqlParameter("@pcstyl", System.Data.SqlDbType.Char, 11)};
					retval[0].Direction = System.Data.ParameterDirection.Input;
					retval[0].Value = _makt;
					retval[1].Direction = System.Data.ParameterDirection.Input;
					retval[1].Value = _styl;
					return retval;
				}
			}
		}
		
		public TalmetraPo FindLastApproved(TalmetraMarket makt, TalmetraStyle styl) {
			EntityList result = this.Find(new FindLastApprovedCriteria(makt, styl));
			if (result.Length == 1) return (TalmetraPo)result[0];
			else return null;
		}
		
		
		public TalmetraPo GetPo(TalmetraMarket makt, string ordn) {
			TalmetraPo r = new TalmetraPo(makt, ordn);
			return (TalmetraPo)r.GetData();
		}
		
		public TalmetraPo Create(TalmetraMarket makt, TalmetraMarket rmakt, TalmetraStyle styl, TalmetraSupplier supp, string userID, string fragent, string toagent) {
			return this.Create(makt, rmakt, styl, supp, userID, fragent, toagent, string.Empty);
		}
		
		public TalmetraPo Create(TalmetraMarket makt, TalmetraMarket rmakt, TalmetraStyle styl, TalmetraSupplier supp, string userID, string fragent, string toagent, string pohead) {
			// The database creates the order and returns its new order number, which is then
			// loaded. The order is created under makt, even though rmakt is also passed through.
			return this.GetPo(makt, TalmetraPo.DB.CreatePo(makt.Id, rmakt.Id, styl.Id, supp.Id, userID, fragent, toagent, pohead));
		}
		
		public TalmetraPo Copy(TalmetraPo po, string userID) {
			// The copy stays in the source order's market, under the order number returned by the
			// copy.
			return this.GetPo(po.Market, TalmetraPo.DB.CopyPo(po.Market.Id, po.Id, userID));
		}
		
		public void Delete(TalmetraPo po) {
			TalmetraPo.DB.DeletePo(po.Market.Id, po.Id);
			po.Cancel();
		}
	
		public void ChangeStatus(TalmetraPo po, TalmetraPo.PoStatus stat) {
			TalmetraPo.DB.ChangePoStatus(po.Market.Id, po.Id, this.PoStatusToString(stat));
			po.Cancel();
		}		

		public void SavePrice(TalmetraPo po, DateTime date, decimal price, string curr, decimal exrt, decimal vat, string reason, string cost) {
			// Passes the current currency, exchange rate and VAT together with the new values, so
			// the database receives both the old and new pricing.
			TalmetraPo.DB.SavePoPrice(po.Market.Id, po.Id, po.Style.Id, date, price, po.Soul.phcurr, po.ExchangeRate, po.VAT, curr, exrt, vat, reason, cost);
			po.Cancel();
		}
		
		public void Apply(TalmetraPo po) {
			TalmetraPo.DB.ApplyPo(po.Market.Id, po.Id, po.ApplicationReason);
			po.Cancel();			
		}
		
		/// <summary>
		/// The agent rows are read and kept in pref before approval, so the first row's agents come
		/// from the data as it was before ApprovePo ran.
		/// </summary>
		public void Approve(TalmetraPo po, string approver) {
			//retrive agent PO
			po.LoadPOAgents();
			
			//hold in object first in case we need it later
			PoRef pref = po.Soul;
			
			//approve current level
			TalmetraPo.DB.ApprovePo(po.Market.Id, po.Id, approver);

			//approve agent PO if any
			if(pref.POAgents!=null && pref.POAgents.Length >0){
				//retrive the first agent PO lines if any
				string fragent = pref.POAgents[0].FromAgent;
				// Only the first agent row decides the route. When its from and to agents are
				// equal there is no intermediate agent, and the order goes straight to the
				// supplier.
				string toagent = pref.POAgents[0].ToAgent;

				//set status of the agent PO if not purchase
				if(fragent!=toagent){

					//apply status for the agent
					this.ApplyAgentPO(po,fragent,toagent,approver);
				}else{
					//no agent for purchasing
					//approve to the supplier
					TalmetraPo.DB.ApproveAgentPO(po.Market.Id, po.Id, fragent, toagent, approver);
					//check if need to send to supplier instantly
					TalmetraPo.DB.SentToSupplier(po.Market.Id, po.Id, approver);
					po.Cancel();
				}
			}else{
				//we can have no agent PO for auto order
				TalmetraPo.DB.SentToSupplier(po.Market.Id, po.Id, approver);
				// This branch and the equal-agents one call Cancel directly; the other relies on
				// ApplyAgentPO.
				po.Cancel();
			}
		}	
		
		public void ApplyAgentPO(TalmetraPo po,string fromAgent, string toagent, string approver){

			//apply 
			TalmetraPo.DB.ApplyAgentPO(po.Market.Id, po.Id, fromAgent,	toagent);

			//start the auto approve
			TalmetraPo.DB.AgentPOAutoProceed(po.Market.Id, po.Id, approver);
			
			po.Cancel();	
		}
		public void RejectAgentPO(TalmetraPo po,string pfromAgent, string ptoagent, string approver){

			//get from agent
			string fromAgent = string.Empty;
			// The agent that was asked to act becomes the target, and its source is found from the
			// row whose ToAgent matches. If no row matches, fromAgent stays empty. A null POAgents
			// makes the loop throw, so the agent rows must already be loaded.
			string toagent = pfromAgent;

			//if comes from a reject will need to get previous from agent
			foreach(POAgent pa in po.Soul.POAgents){
				if(pa.ToAgent==pfromAgent){
					fromAgent = pa.FromAgent;
					break;
				}
			}

			TalmetraPo.DB.RejectAgentPO(po.Market.Id, po.Id,fromAgent,toagent, approver);
			po.Cancel();
		}
		
		public void ApproveAgentPO(TalmetraPo po,string pfromAgent, string ptoagent, string approver){
			//get the from agent
			string fromAgent=string.Empty;
			// Same lookup as in RejectAgentPO: the acting agent becomes the target, and its
			// predecessor is found from the agent rows.
			string toagent = pfromAgent;
			string ptuagent = ptoagent;
			
			foreach(POAgent pa in po.Soul.POAgents){
				if(pa.ToAgent==pfromAgent){
					fromAgent = pa.FromAgent;
					break;
				}
			}

			//approve
			TalmetraPo.DB.ApproveAgentPO(po.Market.Id, po.Id,fromAgent,toagent, approver);			
			
			//to approve from a factory to general agent
			//is allowed by sourcing agent directly
			//so we have to check this option in a separate way
			if(TalmetraPo.DB.IsSourcingAgent(po.Market.Id, po.Id,fromAgent,toagent) == "Y"
				|| ptuagent.Trim().Length == 0 || toagent == ptuagent){

				//start from begining
				TalmetraPo.DB.AgentPOAutoProceed(po.Market.Id, po.Id, approver);
				//check if need to send to supplier instantly
				TalmetraPo.DB.SentToSupplier(po.Market.Id, po.Id, approver);	
			}else{
				//not sourcing agent we apply status to the target
				TalmetraPo.DB.ApplyAgentPO(po.Market.Id, po.Id,toagent,ptuagent);

				//start the auto approve				
				TalmetraPo.DB.AgentPOAutoProceed(po.Market.Id, po.Id, approver);
			}
			po.Cancel();
		}
		
		public string IsSourcingAgent(TalmetraPo po,string fromAgent, string toagent){
			string isSourcingAgent = TalmetraPo.DB.IsSourcingAgent(po.Market.Id, po.Id,fromAgent,toagent);
			return isSourcingAgent;
		}
		
		public void Reject(TalmetraPo po, string rejecter) {
			TalmetraPo.DB.RejectPo(po.Market.Id, po.Id, rejecter);
			po.Cancel();
		}

		public void SetDelegate(string iden,string delegateuser, string user, DateTime fromdate, DateTime todate){
			TalmetraPo.DB.SetDelegate(iden, delegateuser, user, fromdate, todate);
		}
		
		public string GetDelegate(string user){
			return TalmetraPo.DB.GetDelegate(user);
		}
		
		public string[] GetDelegateUser(string right, int num){
			return TalmetraPo.DB.GetDelegateUser(right, num);
		}

		/// <summary>
		/// Reverse of the status mapping in TalmetraPo.Status. Both must be kept in step, including the
		/// blank code for Applied.
		/// </summary>
		private string PoStatusToString(TalmetraPo.PoStatus stat) {
			switch (stat) {
				case TalmetraPo.PoStatus.TemporarilySaved:
					return "E";
				case TalmetraPo.PoStatus.Applied:
					return " ";
				case TalmetraPo.PoStatus.Approved:
					return "P";
				case TalmetraPo.PoStatus.Received:
					return "R";
				case TalmetraPo.PoStatus.Finished:
					return "Y";
				case TalmetraPo.PoStatus.Sending:
					return "D";
				case TalmetraPo.PoStatus.Sent:
					return "S";
				case TalmetraPo.PoStatus.Closed:
					return "C";
				default:
					throw new Exception("Invalid PO status");
			}
		}
	}
}
