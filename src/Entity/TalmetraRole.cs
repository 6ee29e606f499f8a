/*
 * Wraps a RoleRef as a serializable role entity and answers questions about it. Most lookups read
 * a string from _soul.Properties, split it with SystemFunction.SplitString and resolve each id
 * through the matching Home. Default lookups fall back to the first listed id. Access checks
 * compare against the view and task lists Load filled, while HasRight and GetRight read numeric
 * bit masks stored under keys beginning with "Right.".
 */
using System;
using System.Globalization;
using System.Collections;
using System.Text.RegularExpressions;
using Ixdenex.Common;

namespace Ixdenex.Entity
{
	/// <summary>
	/// Description of TalmetraRole.
	/// </summary>
	[Serializable]
	public class TalmetraRole : EntityBase<RoleRef, RoleDB, RoleHome>
	{
		private static string _roleclassid="ROLE";
		
		/// <summary>
		/// The base gets the trimmed id while _soul.RoleId keeps it as passed, so "ADMIN " keys the
		/// entity as "ADMIN" but reaches the RoleDB procedures as "ADMIN ".
		/// </summary>
		public TalmetraRole(string roleId) : base (roleId.Trim())
		{
			_soul.RoleId = roleId;
			_needRefresh = true;
		}
		
		public TalmetraRegion[] GetReadRegion()
		{
			// When SplitString gives null the method returns null; otherwise each id is looked up
			// in turn, and the array keeps the length and order of the id list.
			string[] reg = SystemFunction.SplitString((string)_soul.Properties["ReadRegion"]);
			if (reg == null)
				return null;
			TalmetraRegion[] gr = new TalmetraRegion[reg.Length];
			for (int i=0;i<reg.Length;i++) {
				gr[i] = TalmetraRegion.Home.GetRegion(reg[i]);
			}
			return gr;
		}
		public TalmetraBuyerRegn[] GetBuyerRegion()
		{
			string[] reg = SystemFunction.SplitString((string)_soul.Properties["BuyerRegion"]);
			if (reg == null)
				return null;
			TalmetraBuyerRegn[] gr = new TalmetraBuyerRegn[reg.Length];
			for (int i=0;i<reg.Length;i++) {
				gr[i] = TalmetraBuyerRegn.Home.GetBuyerRegn(reg[i]);
			}
			return gr;
		}
		public TalmetraRegion[] GetControlRegion()
		{
			string[] reg = SystemFunction.SplitString((string)_soul.Properties["ControlRegion"]);
			if (reg == null)
				return null;
			TalmetraRegion[] gr = new TalmetraRegion[reg.Length];
			for (int i=0;i<reg.Length;i++) {
				gr[i] = TalmetraRegion.Home.GetRegion(reg[i]);
			}
			return gr;
		}
		public TalmetraRegion DefaultReadRegion {
			get { 
				// An explicit DefaultRegion wins. Without it the first read region is used, so if
				// ReadRegion lists R1 then R2, R1 is returned.
				string regId = (string)_soul.Properties["DefaultRegion"];
				if (regId==null) {
					TalmetraRegion[] gr = GetReadRegion();
					if (gr==null) return null;
					return gr[0];
				} else {
					return TalmetraRegion.Home.GetRegion(regId);
				}
			}
		}
		public string[] GetQuoteGroup {
			get {
				// Unlike the Get methods, an absent value yields an empty array rather than null.
				string[] reg = SystemFunction.SplitString((string)_soul.Properties["QuotationGroup"]);
				if (reg==null)
					return new string[0];
				return reg; 
			}
		}
		public TalmetraBuyerRegn DefaultBuyerRegion {
			get {
				string regId = (string)_soul.Properties["DefaultBuyRegn"];
				if (regId==null) {
					TalmetraBuyerRegn[] gr = GetBuyerRegion();
					if (gr==null)
						return null;
					return gr[0];
				} else {
					return TalmetraBuyerRegn.Home.GetBuyerRegn(regId);
				}
			}
		}
		public TalmetraRegion DefaultControlRegion {
			get { 
				string regId = (string)_soul.Properties["DefaultCtlRegion"];
				if (regId==null) {
					TalmetraRegion[] gr = GetControlRegion();
					if (gr==null)
						return null;
					return gr[0];
				} else {
					return TalmetraRegion.Home.GetRegion(regId);
				}
			}
		}
		public TalmetraMarket[] GetMarket() {
			string[] mar = SystemFunction.SplitString((string)_soul.Properties["Market"]);
			if (mar==null)
				return null;
			TalmetraMarket[] m = new TalmetraMarket[mar.Length];
			for (int i=0;i<mar.Length;i++) {
				m[i] = TalmetraMarket.Home.GetMarket(mar[i]);
			}
			return m;
		}
		public TalmetraAgent[] GetFromAgents()
		{
			string[] mar = SystemFunction.SplitString((string)_soul.Properties["FRAGENT"]);
			if (mar==null)
				return null;
			TalmetraAgent[] m = new TalmetraAgent[mar.Length];
			for (int i=0;i<mar.Length;i++) {
				m[i] = TalmetraAgent.Home.GetAgent(mar[i]);
			}
			return m;
		}
		// This function implements that find a role's export agencies which is belongs to it.
		public TalmetraAgent[] GetToAgents ()
		{
			// Parents of each from agent are appended in order, and index counts them, so each
			// Insert at index adds at the end. No from agents, or none with parents, gives null
			// before any sorting.
			TalmetraAgent[] from = GetFromAgents();
			ArrayList list = new ArrayList();
			int index=0;
			// Check whether it has from agents
			if (from==null || from.Length==0)
				return null;
			// Walk the from agents to get their parent agent array.
			foreach(TalmetraAgent f in from) {
				TalmetraAgent[] parents = f.GetParentAgent();
				// each parents is parent agent of it's from agent.
				if (parents != null && parents.Length>0) {
					for(int i=0; i<parents.Length; i++) {
						list.Insert(index++, parents[i]);
					}
				}
			}
			if (index==0)
				return null;
			// Sort it and return.
			return EntityCompare.BaseToAgent(EntityCompare.SortArray(list));
		}
		public TalmetraBrand[] GetBrand () {
			return GetBrands("Brand");
		}
		public TalmetraBrand[] GetControlBrand() {
			return GetBrands("ControlBrand");
		}
		/// <summary>
		/// Shared by GetBrand and GetControlBrand; properties names the Properties key to read.
		/// </summary>
		private TalmetraBrand[] GetBrands(string properties)
		{
			string[] bra = SystemFunction.SplitString((string)_soul.Properties[properties]);
			if (bra==null)
				return null;
			TalmetraBrand[] b = new TalmetraBrand[bra.Length];
			for (int i=0;i<bra.Length;i++) {
				b[i] = TalmetraBrand.Home.GetBrand(bra[i]);
			}
			return b;
		}

		public ABView[] AccessView {
			get {
				// Returns an empty array if the role has no views loaded, because RunableView is
				// then null; the same applies to AccessTask.
				if (_soul.RunableView==null)
					return new ABView[0];
				// Copies into a new array so callers cannot change the role's list through the
				// result.
				ABView[] result = new ABView[_soul.RunableView.Count];
				_soul.RunableView.CopyTo(result, 0);
				return result;
			}
		}
		public string[] AccessTask {
			get {
				if (_soul.RunableTask==null)
					return new string[0];
				string[] result = new string[_soul.RunableTask.Count];
				_soul.RunableTask.CopyTo(result,0);
				return result;
			}
		}
		public IDictionary UserList {
			get {
				// Returns the role's own dictionary, not a copy, so changes made through it reach
				// _soul; it is null when no user was ever added.
				return _soul.UserList;
			}
		}
		public bool ViewRunable(string taskName, string viewName) {
			if (_soul.RunableView==null)
				return false;
			// A new pair is enough for Contains because ABView compares task and view by value,
			// case-sensitively.
			ABView v = new ABView(taskName, viewName);
			if (_soul.RunableView.Contains(v))
				return true;
			return false;
		}
		public bool TaskRunable(string taskName) {
			if (_soul.RunableTask==null)
				return false;
			if (_soul.RunableTask.Contains(taskName))
				return true;
			return false;
		}
		/// <summary>
		/// Tests a bit mask: the stored number must have every bit of rightValue set. With "6"
		/// stored, a rightValue of 2 gives 6&amp;2=2, which is true, but 5 gives 6&amp;5=4, which
		/// is false. A rightValue of 0 passes for any numeric stored value, and a missing key gives
		/// false.
		/// </summary>
		public bool HasRight(string rightName, int rightValue)
		{
			if (!_soul.Properties.Contains("Right."+rightName)) {
				return false;
			} else {
				string rightV;
			
				rightV = _soul.Properties["Right."+rightName].ToString();
			
				// There are some right can have over 32 bit. so they splited to some parts and
				// separated by ";"
			
				if (rightV.Contains(";")) {
					string[] rightVAry;
					rightVAry = SystemFunction.SplitString(rightV,";");
					bool finalResult = false;
					// Each part is tested against the whole mask on its own, and the loop stops at
					// the first match. So "3;8" with rightValue 8 is true, while "1;2" with
					// rightValue 3 is false because neither part holds both bits. Non-numeric
					// parts are skipped.
					foreach (string r in rightVAry) {
						if ( !SystemFunction.IsNumeric (r) )
							continue;
						if ( (int.Parse(r, CultureInfo.InvariantCulture) & rightValue) == rightValue)
							finalResult = true;
						else
							finalResult = false;
						if (finalResult)
							break;
					}
					return finalResult;
				} else {
					if (!SystemFunction.IsNumeric(rightV))
						return false;
					if ( (int.Parse(rightV, CultureInfo.InvariantCulture) & rightValue) == rightValue) 
						return true;
					else
						return false;
				}
			}
		}
		
		public Hashtable GetRight ()
		{
			Hashtable h = new Hashtable();

			Regex r;
			r = new Regex(".");
			string[] tmp;
			foreach (DictionaryEntry d in _soul.Properties) {
				// The pattern "." matches any key with at least one character, so the real
				// filtering is the split below: "Right.Export" with value "12" becomes Export
				// mapped to 12, and non-numeric values are left out.
				if( r.IsMatch(d.Key.ToString()) )
				{
					tmp = d.Key.ToString().Split(".".ToCharArray());
					if(tmp[0]=="Right")
					{
						if ( SystemFunction.IsNumeric(d.Value) )
							h.Add(tmp[1], int.Parse (d.Value.ToString (), CultureInfo.InvariantCulture) );

					}
				}
			}
			return h;
		}

		public override string ClassId {
			// ClassId identifies the class for data storage.
			get { return _roleclassid; }
		}

		public TalmetraSupplier[] GetSupplier()
		{
			// get supplier list
			// read only now.
			string[] supp = SystemFunction.SplitString((string)_soul.Properties["VENDER"]);
			if (supp == null)
				return null;
			TalmetraSupplier[] supplier = new TalmetraSupplier[supp.Length];
			for (int i=0;i<supp.Length; i++) {
				supplier[i] = TalmetraSupplier.Home.GetSupplier(supp[i]);
			}
			return supplier;
		}
		
	}
}
