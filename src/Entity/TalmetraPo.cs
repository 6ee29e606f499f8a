/*
 * Wraps one purchase order record held in _soul and exposes its columns as typed properties.
 * Market, supplier, warehouse, style and user codes are resolved into entities through the
 * matching Home lookups each time they are read. Status and cost type are decoded from stored
 * codes, and both throw on any code outside the known set. Detail collections are filled into
 * _soul only when a Load method is called, so PoHome.Approve calls LoadPOAgents before it reads
 * the agents. Lists of allowed attribute values are loaded once per code and kept in static fields
 * shared by every instance.
 */
using System;
using Ixdenex.Common;

namespace Ixdenex.Entity {
	[Serializable]
	public class TalmetraPo : ListBase <PoRef, PoDB, PoHome, PoItem>{
		/// <summary>
		/// Only the market and order number are set here, and makt must not be null because its Id
		/// is read. PoHome.GetPo builds an order with this constructor and then calls GetData to
		/// fill the remaining fields.
		/// </summary>
		public TalmetraPo(TalmetraMarket makt, string ordn) : base(ordn) {
			_soul.phmakt = makt.Id;
			_soul.phordn = ordn;
		}

		/// <summary>
		/// This class does not cache the result, so every read does a fresh lookup. The same holds
		/// for the other entity-valued properties below.
		/// </summary>
		public TalmetraMarket Market {
			get { return EntityBase<MarketRef, MarketDB, MarketHome>.Home.GetMarket(_soul.phmakt);}
		}
		
		public TalmetraMarket ImportMarket {
			get { return EntityBase<MarketRef, MarketDB, MarketHome>.Home.GetMarket(_soul.phrmak); }
		}
		
		public DateTime OrderDate {
			get { return _soul.phordd; }
		}
		
		public TalmetraSupplier Supplier {
			get { return EntityBase<SupplierRef, SupplierDB, SupplierHome>.Home.GetSupplier(_soul.phsupp); }
		}
		
		public TalmetraShop Warehouse {
			get { return EntityBase<ShopRef, ShopDB, ShopHome>.Home.GetShop(_soul.phwhrs); }
		}
		
		public Currency OrderCurrency {
			get { return Currency.Find(_soul.phcurr); }
		}
		
		/// <summary>
		/// PoHome.SavePrice passes this value, VAT and phcurr as the order's current values,
		/// alongside the new currency, rate and VAT it is given.
		/// </summary>
		public decimal ExchangeRate {
			get { return _soul.phexrt; }
		}
		
		public TalmetraStyle Style {
			get { return EntityBase<StyleRef, StyleDB, StyleHome>.Home.GetStyle(_soul.phstyl); }
		}
		
		public int Quantity {
			get { return _soul.phquty; }
		}
		
		public decimal Price {
			get { return _soul.phuprc; }
		}
		
		public enum PoCostType {
			FOB,
			CIF
		}
		
		public PoCostType CostType {
			get {
				// Matching is exact and case-sensitive with no trimming. "FOB" gives FOB and "CIF"
				// gives CIF, while "fob" or "FOB " throws. A null phcost throws
				// NullReferenceException from Equals.
				if (_soul.phcost.Equals("FOB")) return PoCostType.FOB;
				else if (_soul.phcost.Equals("CIF")) return PoCostType.CIF;
				else throw new Exception(string.Format("Invalid cost type {0}", _soul.phcost));
			}
		}
		
		public enum PoStatus {
			TemporarilySaved,
			Applied,			
			Approved,
			Received,
			Finished,
			Sending,
			Sent,
			Closed
		}
		public PoStatus Status {
			get {
				// Only the first character of phcomp is decoded, so "P" and "PX" both give
				// Approved. An empty phcomp throws IndexOutOfRangeException before the default
				// case is reached. Any code added here also needs a case in
				// PoHome.PoStatusToString, or ChangeStatus throws for that status.
				switch (_soul.phcomp[0]) {
					case 'E':
						return PoStatus.TemporarilySaved;
					// A blank first character means Applied, not a missing status, and PoHome
					// writes a single space for it.
					case ' ':
						return PoStatus.Applied;
					case 'P':
						return PoStatus.Approved;
					case 'R':
						return PoStatus.Received;
					case 'Y':
						return PoStatus.Finished;
					case 'D':
						return PoStatus.Sending;
					case 'S':
						return PoStatus.Sent;
					case 'C':
						return PoStatus.Closed;
					default:
						// The message shows the whole phcomp value, not just the first character
						// that was tested.
						throw new Exception(string.Format("Po {0}-{1} has a invalid status:{2}", 
							_soul.phmakt, _soul.phordn, _soul.phcomp));
				}
			}
		}
		
		public decimal VAT {
			get { return _soul.phvatx; }
		}
		
		public TalmetraUser Creater {
			get { return EntityBase<UserRef, UserDB, UserHome>.Home.GetUser(_soul.phordu); }
		}
		
		public TalmetraUser Approver {
			get { return EntityBase<UserRef, UserDB, UserHome>.Home.GetUser(_soul.phaudu); }
		}
		
		public DateTime ApprovedDate {
			get { return _soul.phaudd; }
		}
		
		public decimal SalePrice {
			get { return _soul.phsprc; }
		}
		
		public string PriceIncreaseReason {
			get { return _soul.phrson; }
		}
		
		public DateTime PostDate {
			get { return _soul.phtrdd; }
		}
		
		public short PostTimes {
			get { return _soul.phpost; }
		}
		
		public short ApplyTimes {
			get { return _soul.phaply; }
		}
		
		public short AppoveTimes {
			get { return _soul.phaprv; }
		}
		
		public string BulkPurchaseOrder {
			get { return _soul.pxbpod; }
		}
		
		public string HangtagDescription {
			get { return _soul.pxhtds; }
		}
		
		public string Factory {
			get { return _soul.pxfact; }
		}
		
		public string Composition {
			get { return _soul.pxcmpt; }
		}
		
		public string PaymentTerms {
			get { return _soul.pxpytr; }
		}

		public string CountryOfOrigin {
			get { return _soul.pxcoun; }
		}
		
		public string YarnCount {
			get { return _soul.pxyarn; }
		}

		public string PaymentMethod {
			get { return _soul.pxpymt; }
		}
		
		public string ShippmentMode {
			get { return _soul.pxspmd; }
		}
		
		public string Construction {
			get { return _soul.pxcntr; }
		}

		public string MainLabel {
			get { return _soul.pxmnlb; }
		}
		
		public string ShippingPort {
			get { return _soul.pxsppt; }
		}
		
		public string SpecialFinish {
			get { return _soul.pxspfi; }
		}

		public string OtherLabel {
			get { return _soul.pxotlb; }
		}

		public string LocalDestination {
			get { return _soul.pxlcds; }
		}
		
		public string SpecialPerformance {
			get { return _soul.pxsppf; }
		}
		
		public string CareLabel {
			get { return _soul.pxcrlb; }
		}
		
		public string PartialShipment {
			get { return _soul.pxptsp; }
		}

		public string Fit{
			get { return _soul.pxfit; }
		}

		public string AdditionalTag {
			get { return _soul.pxadtg; }
		}
		
		public string PackingUnit {
			get { return _soul.pxpkut; }
		}

		public string SizeRatio {
			get { return _soul.pxszrt; }
		}
		
		public string Sticker {
			get { return _soul.pxstck; }
		}

		public string PackingMethod {
			get { return _soul.pxpkmt; }
		}
		
		public string Mail {
			get { return _soul.pxmail; }
		}
		
		public DateTime SampleDate {
			get { return _soul.pxsadd; }
		}

		public string Remarks {
			get { return _soul.pxremk; }
		}
		
		/// <summary>
		/// Read by PoHome.Apply and passed to the DB along with the market and order number.
		/// </summary>
		public string ApplicationReason{
			get {return _soul.arrean; }
		}
		
		public void LoadAssortedPacks() {
			TalmetraPo.DB.LoadAssortedPacks(_soul);
		}
		
		public void LoadDeliveries() {
			TalmetraPo.DB.LoadDeliveries(_soul);
		}
		
		/// <summary>
		/// PoHome.RejectAgentPO and PoHome.ApproveAgentPO loop over Soul.POAgents without calling
		/// this method. Callers of those methods must therefore load the agents first, or the loop
		/// meets a null collection.
		/// </summary>
		public void LoadPOAgents(){
			TalmetraPo.DB.LoadPOAgents(_soul);
		}
		
		public void LoadPOFabricRef(){
			TalmetraPo.DB.LoadPOFabricRef(_soul);
		}		
		
		/// <summary>
		/// A single code shared by all orders. AfterGenData also uses it as the class part of the
		/// description key.
		/// </summary>
		private static string _poclassid = "PO";
		public override string ClassId { get { return _poclassid; } }
		
		protected override void AfterGenData() {
			// When no description is stored yet for this ClassId and KeyId, phdesc is saved as the
			// description, so later reads of Description find one. An existing description is left
			// unchanged.
			if (this.Description == TalmetraDescription.Empty) {
				DescRef r = new DescRef();
				r.ClassId = this.ClassId;
				r.KeyId = this.KeyId;
				r.Edes = _soul.phdesc;
				EntityBase<DescRef, DescriptionDB, DescriptionHome>.DB.Save(r);
			}
		}
		
		/// <summary>
		/// Every All* property below follows one pattern. A static array stays null until its first
		/// read and is then filled by LoadPoAttr with a four-character attribute code. Once it is
		/// non-null it is returned as is and never reloaded by this class, even an empty array. If
		/// LoadPoAttr leaves it null, the next read tries again.
		/// </summary>
		private static PoAttr[] _all_bulkpurchaseorder = null;
		public static PoAttr[] AllBulkpurchaseorder {
			get {
				// The field is passed by ref so that LoadPoAttr can assign the static array
				// itself.
				if (_all_bulkpurchaseorder == null) {
					TalmetraPo.DB.LoadPoAttr(ref _all_bulkpurchaseorder, "bpod");
				}
				return _all_bulkpurchaseorder;
			}
		}
		private static PoAttr[] _all_hangtagdescription = null;
		public static PoAttr[] AllHangtagdescription {
			get {
				if (_all_hangtagdescription == null) {
					TalmetraPo.DB.LoadPoAttr(ref _all_hangtagdescription, "htds");
				}
				return _all_hangtagdescription;
			}
		}
		private static PoAttr[] _all_factory = null;
		public static PoAttr[] AllFactory {
			get {
				if (_all_factory == null) {
					TalmetraPo.DB.LoadPoAttr(ref _all_factory, "fact");
				}
				return _all_factory;
			}
		}
		private static PoAttr[] _all_composition = null;
		public static PoAttr[] AllComposition {
			get {
				if (_all_composition == null) {
					TalmetraPo.DB.LoadPoAttr(ref _all_composition, "cmpt");
				}
				return _all_composition;
			}
		}
		private static PoAttr[] _all_paymentterms = null;
		public static PoAttr[] AllPaymentterms {
			get {
				if (_all_paymentterms == null) {
					TalmetraPo.DB.LoadPoAttr(ref _all_paymentterms, "pytr");
				}
				return _all_paymentterms;
			}
		}
		private static PoAttr[] _all_countryoforigin = null;
		public static PoAttr[] AllCountryoforigin {
			get {
				if (_all_countryoforigin == null) {
					TalmetraPo.DB.LoadPoAttr(ref _all_countryoforigin, "coun");
				}
				return _all_countryoforigin;
			}
		}
		private static PoAttr[] _all_yarncount = null;
		public static PoAttr[] AllYarncount {
			get {
				if (_all_yarncount == null) {
					TalmetraPo.DB.LoadPoAttr(ref _all_yarncount, "yarn");
				}
				return _all_yarncount;
			}
		}
		private static PoAttr[] _all_paymentmethod = null;
		public static PoAttr[] AllPaymentmethod {
			get {
				if (_all_paymentmethod == null) {
					TalmetraPo.DB.LoadPoAttr(ref _all_paymentmethod, "pymt");
				}
				return _all_paymentmethod;
			}
		}
		private static PoAttr[] _all_shippmentmode = null;
		public static PoAttr[] AllShippmentmode {
			get {
				if (_all_shippmentmode == null) {
					TalmetraPo.DB.LoadPoAttr(ref _all_shippmentmode, "spmd");
				}
				return _all_shippmentmode;
			}
		}
		private static PoAttr[] _all_construction = null;
		public static PoAttr[] AllConstruction {
			get {
				if (_all_construction == null) {
					TalmetraPo.DB.LoadPoAttr(ref _all_construction, "cntr");
				}
				return _all_construction;
			}
		}
		private static PoAttr[] _all_mainlabel = null;
		public static PoAttr[] AllMainlabel {
			get {
				if (_all_mainlabel == null) {
					TalmetraPo.DB.LoadPoAttr(ref _all_mainlabel, "mnlb");
				}
				return _all_mainlabel;
			}
		}
		private static PoAttr[] _all_shippingport = null;
		public static PoAttr[] AllShippingport {
			get {
				if (_all_shippingport == null) {
					TalmetraPo.DB.LoadPoAttr(ref _all_shippingport, "sppt");
				}
				return _all_shippingport;
			}
		}
		private static PoAttr[] _all_specialfinish = null;
		public static PoAttr[] AllSpecialfinish {
			get {
				if (_all_specialfinish == null) {
					TalmetraPo.DB.LoadPoAttr(ref _all_specialfinish, "spfi");
				}
				return _all_specialfinish;
			}
		}
		private static PoAttr[] _all_otherlabel = null;
		public static PoAttr[] AllOtherlabel  {
			get {
				if (_all_otherlabel == null) {
					TalmetraPo.DB.LoadPoAttr(ref _all_otherlabel, "otlb");
				}
				return _all_otherlabel;
			}
		}
		private static PoAttr[] _all_specialperformance = null;
		public static PoAttr[] AllSpecialperformance {
			get {
				if (_all_specialperformance == null) {
					TalmetraPo.DB.LoadPoAttr(ref _all_specialperformance, "sppf");
				}
				return _all_specialperformance;
			}
		}
		private static PoAttr[] _all_carelabel = null;
		public static PoAttr[] AllCarelabel {
			get {
				if (_all_carelabel == null) {
					TalmetraPo.DB.LoadPoAttr(ref _all_carelabel, "crlb");
				}
				return _all_carelabel;
			}
		}
		private static PoAttr[] _all_fit = null;
		public static PoAttr[] AllFit {
			get {
				if (_all_fit == null) {
					// The code is "fit" plus a trailing space, which makes it four characters long
					// like every other code here. Dropping the space changes the value passed to
					// LoadPoAttr.
					TalmetraPo.DB.LoadPoAttr(ref _all_fit, "fit ");
				}
				return _all_fit;
			}
		}
		private static PoAttr[] _all_additionaltag = null;
		public static PoAttr[] AllAdditionaltag {
			get {
				if (_all_additionaltag == null) {
					TalmetraPo.DB.LoadPoAttr(ref _all_additionaltag, "adtg");
				}
				return _all_additionaltag;
			}
		}
		private static PoAttr[] _all_packingunit = null;
		public static PoAttr[] AllPackingunit {
			get {
				if (_all_packingunit == null) {
					TalmetraPo.DB.LoadPoAttr(ref _all_packingunit, "pkut");
				}
				return _all_packingunit;
			}
		}
		private static PoAttr[] _all_sizeratio = null;
		public static PoAttr[] AllSizeratio {
			get {
				if (_all_sizeratio == null) {
					TalmetraPo.DB.LoadPoAttr(ref _all_sizeratio, "szrt");
				}
				return _all_sizeratio;
			}
		}
		private static PoAttr[] _all_sticker = null;
		public static PoAttr[] AllSticker {
			get {
				if (_all_sticker == null) {
					TalmetraPo.DB.LoadPoAttr(ref _all_sticker, "stck");
				}
				return _all_sticker;
			}
		}
		private static PoAttr[] _all_packingmethod = null;
		public static PoAttr[] AllPackingmethod {
			get {
				if (_all_packingmethod == null) {
					TalmetraPo.DB.LoadPoAttr(ref _all_packingmethod, "pkmt");
				}
				return _all_packingmethod;
			}
		}
	}
}
