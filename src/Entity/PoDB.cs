/*
 * Moves order records (PoRef) and their related collections between SQL Server stored procedures
 * and in-memory objects. Nearly every call identifies an order by the pair phmakt/phordn, sent as
 * Char(2) and Char(10) parameters. Loading is split across several methods: Load fills the header
 * and fabric references and empties Detail, while LoadDetail, LoadAssortedPacks, LoadDeliveries
 * and LoadPOAgents each clear and refill one collection from its own procedure. SaveMain does the
 * reverse: it flattens detail items, packs and deliveries into text of ';'-terminated records with
 * ','-separated fields, and sends fabric references through a cached table id. The remaining
 * methods each pass their arguments to one procedure or query and return at most a scalar.
 */
using System;
using System.Text;
using Ixdenex.Common;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.Data;

namespace Ixdenex.Entity
{
	/// <summary>
	/// Data-access class for PoRef records. It overrides Load, LoadDetail, GenLogData and SaveMain
	/// from ListDB and adds internal helpers that the rest of the assembly calls directly, one
	/// procedure per action.
	/// </summary>
	public class PoDB : ListDB<DupleStrEntityKey, PoRef, PoItem>
	{
		public PoDB()
		{
		}

		/// <summary>
		/// Doubles each single quote so the value can sit inside a single-quoted SQL literal, e.g.
		/// O'B becomes O''B. Null comes back as null, and string concatenation turns null into
		/// empty text, so a null argument ends up as the literal ''.
		/// </summary>
		private static string EscapeSql(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}

		/// <summary>
		/// Fills the header fields of r from the first row of aspx_getpopuoh and returns whether
		/// such a row existed. Whether a row is found or not, it also empties r.Detail, reloads the
		/// fabric references and recomputes pffabr.
		/// </summary>
		public override bool Load(ref PoRef r)
		{
			SqlParameter[] _parms = new SqlParameter[2];
			_parms[0] = new SqlParameter("@pcmakt",SqlDbType.Char,2);
			_parms[0].Value = r.phmakt;
			_parms[1] = new SqlParameter("@pcordn",SqlDbType.Char,10);
			_parms[1].Value = r.phordn;

			DBReader _dbr = DBClient.GetDBReader("aspx_getpopuoh",_parms);
			SqlDataReader _sdr = _dbr.DataReader;
			bool _haveRecord;
			// Only the first row is read; any further rows from the procedure are ignored.
			if (_sdr.Read())
			{
				// Columns 0 and 1 are skipped. Columns 2 to 24 are read with no DBNull check, so a
				// NULL in any of them throws: GetString throws on NULL and Convert.To* throws
				// InvalidCastException for DBNull. Convert.ToInt16 throws OverflowException for a
				// value outside -32768 to 32767.
				r.phsupp = _sdr.GetString(2);
				r.phordd = Convert.ToDateTime(_sdr.GetValue(3));
				r.phrmak = _sdr.GetString(4);
				r.phwhrs = _sdr.GetString(5);
				r.phcurr = _sdr.GetString(6);
				r.phexrt = Convert.ToDecimal(_sdr.GetValue(7));
				r.phsmpq = Convert.ToInt16(_sdr.GetValue(8));
				r.phstyl = _sdr.GetString(9);
				r.phquty = Convert.ToInt32(_sdr.GetValue(10));
				r.phdesc = _sdr.GetString(11);
				r.phuprc = Convert.ToDecimal(_sdr.GetValue(12));
				r.phcost = _sdr.GetString(13);
				r.phcper = Convert.ToInt16(_sdr.GetValue(14));
				r.phcomp = _sdr.GetString(15);
				r.phcomd = Convert.ToDateTime(_sdr.GetValue(16));
				r.phvatx = Convert.ToDecimal(_sdr.GetValue(17));
				r.phcanx = _sdr.GetString(18);
				r.phordu = _sdr.GetString(19);
				r.phaudu = _sdr.GetString(20);
				r.phsprc = Convert.ToDecimal(_sdr.GetValue(21));
				r.phaudd = Convert.ToDateTime(_sdr.GetValue(22));
				r.phrson = _sdr.GetString(23);
				r.phtrdd = Convert.ToDateTime(_sdr.GetValue(24));
				// PUOX Process---------
				if (!(_sdr.GetValue(25) is System.DBNull)) r.pxbpod = _sdr.GetString(25);
				// From column 25 onward each value is tested for DBNull first. A NULL leaves the
				// matching field on r untouched, so that field keeps whatever value r held before
				// the call rather than being reset.
				if (!(_sdr.GetValue(26) is System.DBNull)) r.pxhtds = _sdr.GetString(26);
				if (!(_sdr.GetValue(27) is System.DBNull)) r.pxfact = _sdr.GetString(27);
				if (!(_sdr.GetValue(28) is System.DBNull)) r.pxcmpt = _sdr.GetString(28);
				if (!(_sdr.GetValue(29) is System.DBNull)) r.pxpytr = _sdr.GetString(29);
				if (!(_sdr.GetValue(30) is System.DBNull)) r.pxcoun = _sdr.GetString(30);
				if (!(_sdr.GetValue(31) is System.DBNull)) r.pxyarn = _sdr.GetString(31);
				if (!(_sdr.GetValue(32) is System.DBNull)) r.pxpymt = _sdr.GetString(32);
				if (!(_sdr.GetValue(33) is System.DBNull)) r.pxspmd = _sdr.GetString(33);
				if (!(_sdr.GetValue(34) is System.DBNull)) r.pxcntr = _sdr.GetString(34);
				if (!(_sdr.GetValue(35) is System.DBNull)) r.pxmnlb = _sdr.GetString(35);
				if (!(_sdr.GetValue(36) is System.DBNull)) r.pxsppt = _sdr.GetString(36);
				if (!(_sdr.GetValue(37) is System.DBNull)) r.pxspfi = _sdr.GetString(37);
				if (!(_sdr.GetValue(38) is System.DBNull)) r.pxotlb = _sdr.GetString(38);
				if (!(_sdr.GetValue(39) is System.DBNull)) r.pxlcds = _sdr.GetString(39);
				if (!(_sdr.GetValue(40) is System.DBNull)) r.pxsppf = _sdr.GetString(40);
				if (!(_sdr.GetValue(41) is System.DBNull)) r.pxcrlb = _sdr.GetString(41);
				if (!(_sdr.GetValue(42) is System.DBNull)) r.pxptsp = _sdr.GetString(42);
				if (!(_sdr.GetValue(43) is System.DBNull)) r.pxfit = _sdr.GetString(43);
				if (!(_sdr.GetValue(44) is System.DBNull)) r.pxadtg = _sdr.GetString(44);
				if (!(_sdr.GetValue(45) is System.DBNull)) r.pxpkut = _sdr.GetString(45);
				if (!(_sdr.GetValue(46) is System.DBNull)) r.pxszrt = _sdr.GetString(46);
				if (!(_sdr.GetValue(47) is System.DBNull)) r.pxstck = _sdr.GetString(47);
				if (!(_sdr.GetValue(48) is System.DBNull)) r.pxpkmt = _sdr.GetString(48);
				if (!(_sdr.GetValue(49) is System.DBNull)) r.pxmail = _sdr.GetString(49);
				// These four columns are numeric and converted only when non-null; phpost, phaply
				// and phaprv must fit in Int16 and phlang in Int32.
				if (!(_sdr.GetValue(50) is System.DBNull)) r.phpost = Convert.ToInt16(_sdr.GetValue(50));
				if (!(_sdr.GetValue(51) is System.DBNull)) r.phaply = Convert.ToInt16(_sdr.GetValue(51));
				if (!(_sdr.GetValue(52) is System.DBNull)) r.phaprv = Convert.ToInt16(_sdr.GetValue(52));
				if (!(_sdr.GetValue(53) is System.DBNull)) r.phlang = Convert.ToInt32(_sdr.GetValue(53));
				// PX Extend Detail ---------
				if (!(_sdr.GetValue(54) is System.DBNull)) r.pxsadd = Convert.ToDateTime(_sdr.GetValue(54));
				// The last block of null-checked string columns runs through column 61; the
				// procedure must return at least 62 columns when a row exists, or GetValue throws
				// IndexOutOfRangeException.
				if (!(_sdr.GetValue(55) is System.DBNull)) r.pxremk = _sdr.GetString(55);
				if (!(_sdr.GetValue(56) is System.DBNull)) r.ptquot = _sdr.GetString(56);
				if (!(_sdr.GetValue(57) is System.DBNull)) r.ptwquo = _sdr.GetString(57);
				if (!(_sdr.GetValue(58) is System.DBNull)) r.pfphas = _sdr.GetString(58);
				if (!(_sdr.GetValue(59) is System.DBNull)) r.pfregn = _sdr.GetString(59);
				if (!(_sdr.GetValue(60) is System.DBNull)) r.pftype = _sdr.GetString(60);
				if (!(_sdr.GetValue(61) is System.DBNull)) r.arrean = _sdr.GetString(61);

				_haveRecord = true;
			}
			else _haveRecord = false;
			// The header reader is closed before LoadPOFabricRef opens its own reader, so the two
			// readers never overlap.
			_dbr.Close();
			// Detail is emptied on every Load and is not refilled here; callers that need the
			// items must call LoadDetail afterwards.
			r.Detail.ClearItems();

			// Fabric references are loaded even when no header row was found. pffabr becomes "Y"
			// when at least one reference exists and "" otherwise, and SaveMain later sends this
			// flag to aspx_FabricInvy_SaveFabricPO.
			LoadPOFabricRef(r);			
			if (r.POFabricRefs.Length>0)
				r.pffabr = "Y";
			else
				r.pffabr = "";
			return _haveRecord;
		}

		/// <summary>
		/// Replaces r.Detail with one PoItem per row of aspx_getpopuod, keeping the procedure's row
		/// order.
		/// </summary>
		public override void LoadDetail(ref PoRef r)
		{
			SqlParameter[] parms = new SqlParameter[2];
			parms[0] = new SqlParameter("@pcmakt",SqlDbType.Char,2);
			parms[0].Value = r.phmakt;
			parms[1] = new SqlParameter("@pcordn",SqlDbType.Char,10);
			parms[1].Value = r.phordn;

			// Items are cleared before reading, so calling LoadDetail twice does not duplicate
			// them.
			r.Detail.ClearItems();
			DBReader dbr = DBClient.GetDBReader("aspx_getpopuod",parms);
			SqlDataReader sdr = dbr.DataReader;
			while(sdr.Read())
			{
				// Style, color and size come back padded from Char columns and are trimmed before
				// they form the item's identity.
				String _sty = sdr.GetString(2).Trim();
				String _color = sdr.GetString(3).Trim();
				String _size = sdr.GetString(4).Trim();
				PoItem pod = new PoItem(_sty,_color,_size);
				// GetInt32 and GetDecimal require int and decimal columns; a NULL or other type in
				// columns 5 to 8 throws.
				pod.OrderQuanity = sdr.GetInt32(5);
				pod.RecQuantity = sdr.GetInt32(6);
				pod.Comp = sdr.GetString(7).Trim();
				pod.Cost = sdr.GetDecimal(8);
				r.Detail.AddItem(pod);
			}
			dbr.Close();
		}

		/// <summary>
		/// Builds the change-log dictionary for r: a flat set of header fields plus nested
		/// EntityLog entries for each detail item and each assorted-pack SKU, and the first
		/// delivery date. It returns r.LogData.LogData, the same dictionary that it fills.
		/// </summary>
		protected override IDictionary GenLogData(PoRef r)
		{

			// An existing EntityLog is reused rather than replaced. Because IDictionary.Add throws
			// ArgumentException on an existing key, a log that already holds these keys makes this
			// method throw.
			if (r.LogData == null) r.LogData = new EntityLog();
			r.LogData.ClassId = "PO";
			// The header key joins market and order number with an underscore, e.g. phmakt "AB"
			// and phordn "1234567890" give "AB_1234567890".
			r.LogData.KeyId = r.phmakt + "_" + r.phordn;
			r.LogData.LogData.Add("phcomp",r.phcomp);
			r.LogData.LogData.Add("phstyl",r.phstyl);
			r.LogData.LogData.Add("phuprc",r.phuprc);
			r.LogData.LogData.Add("phquty",r.phquty);
			r.LogData.LogData.Add("phsprc",r.phsprc);
			r.LogData.LogData.Add("phsupp",r.phsupp);
			// The two date fields are stored as the text from SystemFunction.SqlDateFormat, while
			// the other fields are added with their own types.
			r.LogData.LogData.Add("phordd",SystemFunction.SqlDateFormat(r.phordd));
			r.LogData.LogData.Add("phcurr",r.phcurr);
			r.LogData.LogData.Add("phtrdd",SystemFunction.SqlDateFormat(r.phtrdd));
			r.LogData.LogData.Add("pxhtds",r.pxhtds);
			r.LogData.LogData.Add("pxfact",r.pxfact);
			r.LogData.LogData.Add("pxcmpt",r.pxcmpt);
			r.LogData.LogData.Add("pxpytr",r.pxpytr);
			r.LogData.LogData.Add("pxcoun",r.pxcoun);
			r.LogData.LogData.Add("pxyarn",r.pxyarn);
			r.LogData.LogData.Add("pxpymt",r.pxpymt);
			r.LogData.LogData.Add("pxspmd",r.pxspmd);
			r.LogData.LogData.Add("pxcntr",r.pxcntr);
			r.LogData.LogData.Add("pxmnlb",r.pxmnlb);
			r.LogData.LogData.Add("pxsppt",r.pxsppt);
			r.LogData.LogData.Add("pxspfi",r.pxspfi);
			r.LogData.LogData.Add("pxotlb",r.pxotlb);
			r.LogData.LogData.Add("pxlcds",r.pxlcds);
			r.LogData.LogData.Add("pxsppf",r.pxsppf);
			r.LogData.LogData.Add("pxcrlb",r.pxcrlb);
			r.LogData.LogData.Add("pxptsp",r.pxptsp);
			r.LogData.LogData.Add("pxfit",r.pxfit);
			r.LogData.LogData.Add("pxadtg",r.pxadtg);
			r.LogData.LogData.Add("pxpkut",r.pxpkut);
			r.LogData.LogData.Add("pxszrt",r.pxszrt);
			r.LogData.LogData.Add("pxstck",r.pxstck);
			r.LogData.LogData.Add("pxpkmt",r.pxpkmt);
			r.LogData.LogData.Add("arrean",r.arrean);
			#region Log PUOD
			// count is the write position in the key array for each section and is reset before
			// the assorted-pack section.
			int count = 0;
			if (r.Detail != null && r.Detail.Items !=null)
			{
				String[] itemlist = new String[r.Detail.Items.Length];
				foreach (PoItem pd in r.Detail.Items)
				{
					// An item's key concatenates style, color and size without separators, e.g.
					// "ST1" + "01" + "M" gives "ST101M". Two items that yield the same text
					// collide, and the second Add throws.
					String IdKey = pd.Pdstyl+pd.Pdcolr+pd.Pdsize;
					itemlist[count] = IdKey;
					EntityLog puodLog = new EntityLog();
					puodLog.ClassId = "POPUOD";
					puodLog.KeyId = r.phmakt + "_" + r.phordn + "_" + IdKey ;
					puodLog.LogData.Add("pdordq",pd.OrderQuanity);
					puodLog.LogData.Add("pdcost",pd.Cost);
					// Each item's EntityLog, holding only its order quantity and cost, is stored
					// under its bare IdKey. The "ITEM" array added below lists those keys in item
					// order.
					r.LogData.LogData.Add(IdKey,puodLog);
					count++;
				}
				r.LogData.LogData.Add("ITEM",itemlist);
			}
			#endregion

			#region Log Assorted Pack
			// Assorted packs are logged only when the array is non-null. A pack with no items
			// still appears in the "ASSORTEDPACK" type list.
			if( r.AssortedPacks != null)
			{
				string[] apklist = new string[r.AssortedPacks.Length];
				count = 0;
				foreach(AssortedPack ap in r.AssortedPacks)
				{
					apklist[count] = ap.Type;
					for( int i = 0; i < ap.Items.Length; i++)
					{
						EntityLog apLog = new EntityLog();
						apLog.ClassId = "PO_ASSORTEDPACK";
						// The child KeyId carries the full market_order prefix, e.g.
						// "AB_1234567890_P01_S9", but the dictionary key is only type_SKU, e.g.
						// "P01_S9".
						apLog.KeyId = r.phmakt + "_" + r.phordn + "_" + ap.Type+"_"+ap.Items[i].Paskun;
						apLog.LogData.Add("PackQty",ap.Items[i].Quty);
						r.LogData.LogData.Add(ap.Type + "_" + ap.Items[i].Paskun,apLog);
					}
					count++;
				}
				r.LogData.LogData.Add("ASSORTEDPACK",apklist);
			}
			#endregion

			#region Delivery
			// Only the first delivery's date is logged; the other deliveries and all quantities
			// are not recorded.
			if (r.Deliveries != null && r.Deliveries.Length>0)
				r.LogData.LogData.Add("DELIVERYDATE",r.Deliveries[0].DeliveryDate);
			#endregion

			return r.LogData.LogData;
		}

		/// <summary>
		/// Writes the whole order. First aspx_savepo receives the header fields and the flattened
		/// detail items, then the assorted packs, then the deliveries, and finally the fabric
		/// references through a cached table. The steps are separate calls with no shared
		/// transaction in this code. Detail.Items, AssortedPacks, Deliveries and POFabricRefs are
		/// iterated with foreach, so each must be non-null, though any may be empty.
		/// </summary>
		protected override bool SaveMain(PoRef r)
		{
			StringBuilder _colors = new StringBuilder("");
			foreach(PoItem item in r.Detail.Items)
			{
				// One record per item: color and size are right-aligned to a width of two, then
				// cost and order quantity, ending with ';'. For example, color "5", size "M", cost
				// 12.5 and quantity 100 give " 5, M,12.5,100;". The cost is formatted with the
				// current culture, so its decimal separator depends on the thread culture.
				_colors.AppendFormat("{0,2},{1,2},{2},{3};",
					item.Color.ColorId,
					item.Size.SizeCode,
					item.Cost,
					item.OrderQuanity);
			}


			// The array length must match the highest index filled, 48. Entries set without a
			// Size, such as @pcordu, @pcQuot and @pcWHQuot, take their size from the value.
			SqlParameter[] _parms = new SqlParameter[49];
			_parms[0] = new SqlParameter();
			_parms[0].SqlDbType = SqlDbType.Char;
			_parms[0].Size=2;
			_parms[0].ParameterName = "@pcmakt";
			_parms[0].Direction = ParameterDirection.Input;
			_parms[0].Value = r.phmakt;

			_parms[1] = new SqlParameter();
			_parms[1].SqlDbType = SqlDbType.Char;
			_parms[1].Size=10;
			_parms[1].ParameterName = "@pcordn";
			_parms[1].Direction = ParameterDirection.Input;
			_parms[1].Value = r.phordn;

			_parms[2] = new SqlParameter();
			_parms[2].SqlDbType = SqlDbType.Char;
			_parms[2].Size=1;
			_parms[2].ParameterName = "@pcstat";
			_parms[2].Direction = ParameterDirection.Input;
			// The parameter named @pcstat is given phcomp, as the code stands.
			_parms[2].Value = r.phcomp;

			_parms[3] = new SqlParameter();
			_parms[3].SqlDbType = SqlDbType.Char;
			_parms[3].Size=11;
			_parms[3].ParameterName = "@pcstyl";
			_parms[3].Direction = ParameterDirection.Input;
			_parms[3].Value = r.phstyl;

			_parms[4] = new SqlParameter();
			_parms[4].SqlDbType = SqlDbType.Char;
			_parms[4].Size=3;
			_parms[4].ParameterName = "@pccurr";
			_parms[4].Direction = ParameterDirection.Input;
			_parms[4].Value = r.phcurr;

			_parms[5] = new SqlParameter();
			_parms[5].SqlDbType = SqlDbType.Decimal;
			_parms[5].ParameterName = "@pnexrt";
			_parms[5].Direction = ParameterDirection.Input;
			_parms[5].Value = r.phexrt;

			_parms[6] = new SqlParameter();
			_parms[6].SqlDbType = SqlDbType.Decimal;
			_parms[6].ParameterName = "@pnvatx";
			_parms[6].Direction = ParameterDirection.Input;
			_parms[6].Value = r.phvatx;

			_parms[7] = new SqlParameter();
			_parms[7].SqlDbType = SqlDbType.Decimal;
			_parms[7].ParameterName = "@pnuprc";
			_parms[7].Direction = ParameterDirection.Input;
			_parms[7].Value = r.phuprc;

			_parms[8] = new SqlParameter();
			_parms[8].SqlDbType = SqlDbType.NChar;
			_parms[8].Size=100;
			_parms[8].ParameterName = "@pcrson";
			_parms[8].Direction = ParameterDirection.Input;
			_parms[8].Value = r.phrson;

			_parms[9] = new SqlParameter();
			_parms[9].SqlDbType = SqlDbType.Char;
			_parms[9].Size=8;
			_parms[9].ParameterName = "@pcsupp";
			_parms[9].Direction = ParameterDirection.Input;
			_parms[9].Value = r.phsupp;

			_parms[10] = new SqlParameter();
			_parms[10].SqlDbType = SqlDbType.NChar;
			_parms[10].Size=50;
			_parms[10].ParameterName = "@pcdesc";
			_parms[10].Direction = ParameterDirection.Input;
			_parms[10].Value = r.phdesc;

			_parms[11] = new SqlParameter();
			_parms[11].SqlDbType = SqlDbType.Decimal;
			_parms[11].ParameterName = "@pnsprc";
			_parms[11].Direction = ParameterDirection.Input;
			_parms[11].Value = r.phsprc;

			_parms[12] = new SqlParameter();
			_parms[12].SqlDbType = SqlDbType.Char;
			_parms[12].ParameterName = "@pcordu";
			_parms[12].Direction = ParameterDirection.Input;
			_parms[12].Value = r.phordu;

			_parms[13] = new SqlParameter();
			_parms[13].SqlDbType = SqlDbType.DateTime;
			_parms[13].ParameterName = "@pdtrdd";
			_parms[13].Direction = ParameterDirection.Input;
			_parms[13].Value = r.phtrdd;

			_parms[14] = new SqlParameter();
			_parms[14].SqlDbType = SqlDbType.Int;
			_parms[14].ParameterName = "@pnlang";
			_parms[14].Direction = ParameterDirection.Input;
			_parms[14].Value = r.phlang;

			_parms[15] = new SqlParameter();
			_parms[15].SqlDbType = SqlDbType.Char;
			_parms[15].Size=1;
			_parms[15].ParameterName = "@pcnosize";
			_parms[15].Direction = ParameterDirection.Input;
			// The WithoutSize flag is sent as the single character "Y" or "N".
			_parms[15].Value = r.WithoutSize?"Y":"N";

			_parms[16] = new SqlParameter();
			_parms[16].SqlDbType = SqlDbType.NChar;
			_parms[16].Size=20;
			_parms[16].ParameterName = "@pcBpod ";
			_parms[16].Direction = ParameterDirection.Input;
			_parms[16].Value = r.pxbpod;

			_parms[17] = new SqlParameter();
			_parms[17].SqlDbType = SqlDbType.NChar;
			_parms[17].Size=50;
			_parms[17].ParameterName = "@pcHtds";
			_parms[17].Direction = ParameterDirection.Input;
			_parms[17].Value = r.pxhtds;

			_parms[18] = new SqlParameter();
			_parms[18].SqlDbType = SqlDbType.NChar;
			_parms[18].Size=20;
			_parms[18].ParameterName = "@pcFact";
			_parms[18].Direction = ParameterDirection.Input;
			_parms[18].Value = r.pxfact;

			_parms[19] = new SqlParameter();
			_parms[19].SqlDbType = SqlDbType.NChar;
			_parms[19].Size=512;
			_parms[19].ParameterName = "@pcCmpt";
			_parms[19].Direction = ParameterDirection.Input;
			_parms[19].Value = r.pxcmpt;

			_parms[20] = new SqlParameter();
			_parms[20].SqlDbType = SqlDbType.NChar;
			_parms[20].Size=40;
			_parms[20].ParameterName = "@pcPytr";
			_parms[20].Direction = ParameterDirection.Input;
			_parms[20].Value = r.pxpytr;

			_parms[21] = new SqlParameter();
			_parms[21].SqlDbType = SqlDbType.Char;
			_parms[21].Size=2;
			_parms[21].ParameterName = "@pcCoun";
			_parms[21].Direction = ParameterDirection.Input;
			_parms[21].Value = r.pxcoun;

			_parms[22] = new SqlParameter();
			_parms[22].SqlDbType = SqlDbType.NChar;
			_parms[22].Size=30;
			_parms[22].ParameterName = "@pcYarn";
			_parms[22].Direction = ParameterDirection.Input;
			_parms[22].Value = r.pxyarn;

			_parms[23] = new SqlParameter();
			_parms[23].SqlDbType = SqlDbType.NChar;
			_parms[23].Size=40;
			_parms[23].ParameterName = "@pcPymt";
			_parms[23].Direction = ParameterDirection.Input;
			_parms[23].Value = r.pxpymt;

			_parms[24] = new SqlParameter();
			_parms[24].SqlDbType = SqlDbType.NChar;
			_parms[24].Size=40;
			_parms[24].ParameterName = "@pcSpmd";
			_parms[24].Direction = ParameterDirection.Input;
			_parms[24].Value = r.pxspmd;

			_parms[25] = new SqlParameter();
			_parms[25].SqlDbType = SqlDbType.NChar;
			_parms[25].Size=30;
			_parms[25].ParameterName = "@pcCntr";
			_parms[25].Direction = ParameterDirection.Input;
			_parms[25].Value = r.pxcntr;

			_parms[26] = new SqlParameter();
			_parms[26].SqlDbType = SqlDbType.NChar;
			_parms[26].Size=30;
			_parms[26].ParameterName = "@pcMnlb";
			_parms[26].Direction = ParameterDirection.Input;
			_parms[26].Value = r.pxmnlb;

			_parms[27] = new SqlParameter();
			_parms[27].SqlDbType = SqlDbType.NChar;
			_parms[27].Size=40;
			_parms[27].ParameterName = "@pcSppt";
			_parms[27].Direction = ParameterDirection.Input;
			_parms[27].Value = r.pxsppt;

			_parms[28] = new SqlParameter();
			_parms[28].SqlDbType = SqlDbType.NChar;
			_parms[28].Size=50;
			_parms[28].ParameterName = "@pcSpfi";
			_parms[28].Direction = ParameterDirection.Input;
			_parms[28].Value = r.pxspfi;

			_parms[29] = new SqlParameter();
			_parms[29].SqlDbType = SqlDbType.NChar;
			_parms[29].Size=30;
			_parms[29].ParameterName = "@pcOtlb";
			_parms[29].Direction = ParameterDirection.Input;
			_parms[29].Value = r.pxotlb;

			_parms[30] = new SqlParameter();
			_parms[30].SqlDbType = SqlDbType.Char;
			_parms[30].Size=1;
			_parms[30].ParameterName = "@pcLcds";
			_parms[30].Direction = ParameterDirection.Input;
			_parms[30].Value = r.pxlcds;

			_parms[31] = new SqlParameter();
			_parms[31].SqlDbType = SqlDbType.NChar;
			_parms[31].Size=50;
			_parms[31].ParameterName = "@pcSppf";
			_parms[31].Direction = ParameterDirection.Input;
			_parms[31].Value = r.pxsppf;

			_parms[32] = new SqlParameter();
			_parms[32].SqlDbType = SqlDbType.NChar;
			_parms[32].Size=30;
			_parms[32].ParameterName = "@pcCrlb";
			_parms[32].Direction = ParameterDirection.Input;
			_parms[32].Value = r.pxcrlb;

			_parms[33] = new SqlParameter();
			_parms[33].SqlDbType = SqlDbType.Char;
			_parms[33].Size=1;
			_parms[33].ParameterName = "@pcPtsp";
			_parms[33].Direction = ParameterDirection.Input;
			_parms[33].Value = r.pxptsp;

			_parms[34] = new SqlParameter();
			_parms[34].SqlDbType = SqlDbType.NChar;
			_parms[34].Size=30;
			_parms[34].ParameterName = "@pcFit";
			_parms[34].Direction = ParameterDirection.Input;
			_parms[34].Value = r.pxfit;

			_parms[35] = new SqlParameter();
			_parms[35].SqlDbType = SqlDbType.NChar;
			_parms[35].Size=30;
			_parms[35].ParameterName = "@pcadtg";
			_parms[35].Direction = ParameterDirection.Input;
			_parms[35].Value = r.pxadtg;

			_parms[36] = new SqlParameter();
			_parms[36].SqlDbType = SqlDbType.NChar;
			_parms[36].Size=40;
			_parms[36].ParameterName = "@pcPkut";
			_parms[36].Direction = ParameterDirection.Input;
			_parms[36].Value = r.pxpkut;

			_parms[37] = new SqlParameter();
			_parms[37].SqlDbType = SqlDbType.NChar;
			_parms[37].Size=50;
			_parms[37].ParameterName = "@pcSzrt";
			_parms[37].Direction = ParameterDirection.Input;
			_parms[37].Value = r.pxszrt;

			_parms[38] = new SqlParameter();
			_parms[38].SqlDbType = SqlDbType.NChar;
			_parms[38].Size=30;
			_parms[38].ParameterName = "@pcStck";
			_parms[38].Direction = ParameterDirection.Input;
			_parms[38].Value = r.pxstck;

			_parms[39] = new SqlParameter();
			_parms[39].SqlDbType = SqlDbType.NChar;
			_parms[39].Size=40;
			_parms[39].ParameterName = "@pcPkmt";
			_parms[39].Direction = ParameterDirection.Input;
			_parms[39].Value = r.pxpkmt;

			_parms[40] = new SqlParameter();
			_parms[40].SqlDbType = SqlDbType.NChar;
			_parms[40].Size=1024;
			_parms[40].ParameterName = "@pcMail";
			_parms[40].Direction = ParameterDirection.Input;
			_parms[40].Value = r.pxmail;

			_parms[41] = new SqlParameter();
			_parms[41].SqlDbType = SqlDbType.DateTime;
			_parms[41].ParameterName = "@pcSadd";
			_parms[41].Direction = ParameterDirection.Input;
			_parms[41].Value = r.pxsadd;

			_parms[42] = new SqlParameter();
			_parms[42].SqlDbType = SqlDbType.NVarChar;
			_parms[42].Size=1024;
			_parms[42].ParameterName = "@pcRemk";
			_parms[42].Direction = ParameterDirection.Input;
			_parms[42].Value = r.pxremk;

			_parms[43] = new SqlParameter();
			_parms[43].SqlDbType = SqlDbType.Text;
			_parms[43].ParameterName = "@pcpuod";
			_parms[43].Direction = ParameterDirection.Input;
			// The whole detail list goes as one Text value. An empty Detail sends an empty string.
			_parms[43].Value = _colors.ToString();


			_parms[44] = new SqlParameter();
			_parms[44].SqlDbType = SqlDbType.NChar;
			_parms[44].ParameterName = "@pcQuot";
			_parms[44].Direction = ParameterDirection.Input;
			_parms[44].Value = r.ptquot;

			_parms[45] = new SqlParameter();
			_parms[45].SqlDbType = SqlDbType.Char;
			_parms[45].ParameterName = "@pcWHQuot";
			_parms[45].Direction = ParameterDirection.Input;
			_parms[45].Value = r.ptwquo;

			// The last three parameters use the short constructor; Direction keeps its Input
			// default.
			_parms[46] = new SqlParameter("@pcPhas",SqlDbType.Char,10);
			_parms[46].Value = r.pfphas;
			_parms[47] = new SqlParameter("@pcRegn",SqlDbType.Char,5);
			_parms[47].Value = r.pfregn;
			_parms[48] = new SqlParameter("@pcType",SqlDbType.Char,1);
			_parms[48].Value = r.pftype;
			DBClient.NonQuery("aspx_savepo",_parms);

			// Packs and deliveries are saved by separate procedures after the header. A failure
			// there leaves the header call already executed.
			SaveAssortedPacks(r.phmakt,r.phordn,r.AssortedPacks);

			SaveDeliveries(r.phmakt,r.phordn,r.Deliveries);

			#region Save FabricRefs.

			// Each fabric reference becomes one row of a six-column cache table, with quantity and
			// YYPC turned into strings by ToString. The id returned by SaveCacheTable is what the
			// fabric procedure receives instead of the rows.
			DataTable _dt = SystemFunction.MakeCacheTable(6);
			foreach(POFabricRef _ref in r.POFabricRefs)
			{
				DataRow _row = _dt.NewRow();
				_row[0] = _ref.FabricPOMarket;
				_row[1] = _ref.FabricPOID;
				_row[2] = _ref.OrderQty.ToString();
				_row[3] = _ref.YYPC.ToString();
				_row[4] = _ref.PantonCode;
				_row[5] = _ref.ColorCode;
				_dt.Rows.Add(_row);
			}
			int _cachedTableId = SystemFunction.SaveCacheTable(_dt);

			// Update the fabric status.
			string _sqlcmd = "aspx_FabricInvy_SaveFabricPO '" +
							EscapeSql(r.phmakt) +
							"','" +
							EscapeSql(r.phordn) +
							"','" +
							EscapeSql(r.pffabr) +
							"'," +
							_cachedTableId;

			// This call is built as command text, not as parameters. Market, order and the pffabr
			// flag are quote-escaped and single-quoted, and the integer table id is appended
			// unquoted, e.g. aspx_FabricInvy_SaveFabricPO 'AB','1234567890','Y',42. pffabr holds
			// the value Load computed, or whatever a caller set since.
			DBClient.NonQuery(_sqlcmd);

			#endregion
			// Returns true whenever execution reaches the end; this method has no other return
			// path.
			return true;
		}

		/// <summary>
		/// Replaces r's assorted packs. For each header row of aspx_getpoapakh it runs
		/// aspx_getpoapakd for that pack type and adds the returned SKU rows as the pack's items.
		/// </summary>
		internal void LoadAssortedPacks(PoRef r)
		{
			r.ClearAssortedPacks();
			SqlParameter[] _parms = new SqlParameter[2];
			_parms[0] = new SqlParameter("@pcmakt",SqlDbType.Char,2);
			_parms[0].Value = r.phmakt;
			_parms[1] = new SqlParameter("@pcordn",SqlDbType.Char,10);
			_parms[1].Value = r.phordn;

			// A single array is reused for every pack, but it is refilled with new parameter
			// objects on each pass so that the type parameter always carries the current header's
			// pack type.
			SqlParameter[] _parms2 = new SqlParameter[3];

			DBReader _dbr = DBClient.GetDBReader("aspx_getpoapakh",_parms);
			SqlDataReader _sdr = _dbr.DataReader;
			while (_sdr.Read())
			{
				// Each record
				string _apkType= _sdr.GetString(2).Trim();
				// Pack type is column 2, trimmed from its Char padding, and the pack quantity is
				// column 3. The inner query looks packs up by the trimmed type.
				int _apkQty = _sdr.GetInt32(3);
				AssortedPack _ap = new AssortedPack(_apkType,_apkQty);

				// Load items in assortedpack
				_parms2[0] = new SqlParameter("@pcmakt",SqlDbType.Char,2);
				_parms2[0].Value = r.phmakt;
				_parms2[1] = new SqlParameter("@pcordn",SqlDbType.Char,10);
				_parms2[1].Value = r.phordn;
				_parms2[2] = new SqlParameter("@pctype",SqlDbType.Char,3);
				_parms2[2].Value = _apkType;

				DBReader _dbr2 = DBClient.GetDBReader("aspx_getpoapakd",_parms2);
				SqlDataReader _sdr2 = _dbr2.DataReader;
				while (_sdr2.Read())
				{
					// Each Sku
					string _paskun = _sdr2.GetString(0).Trim();
					int _pakdq = _sdr2.GetInt32(1);
					AssortedPackItem _item = new AssortedPackItem(_paskun,_pakdq);
					_ap.AddItem(_item);
				}
				// The inner reader is closed before the pack is added and before the outer reader
				// moves to the next header row.
				_dbr2.Close();

				r.AddAssortedPack(_ap);
			}
			_dbr.Close();
		}

		/// <summary>
		/// Sends all packs of one order in two Text values. A pack "P01" with quantity 10 and SKUs
		/// "S1" ×2 and "S2" ×3 gives header "P01,10;" and detail "P01,S1,2;P01,S2,3;". aps must be
		/// non-null; an empty array sends two empty strings.
		/// </summary>
		internal void SaveAssortedPacks(string makt,string po,AssortedPack[] aps)
		{
			StringBuilder _apkh = new StringBuilder("");
			StringBuilder _apkd = new StringBuilder("");

			foreach(AssortedPack pk in aps)
			{
				_apkh.AppendFormat("{0},{1};",pk.Type,pk.Quty);
				foreach(AssortedPackItem item in pk.Items)
				{
					_apkd.AppendFormat("{0},{1},{2};",pk.Type,item.Sku.Id,item.Quty);
				}
			}

			SqlParameter[] _parms = new SqlParameter[4];

			_parms[0] = new SqlParameter("@pcmakt",SqlDbType.Char,2);
			_parms[0].Value = makt;
			_parms[1] = new SqlParameter("@pcordn",SqlDbType.Char,10);
			_parms[1].Value = po;
			_parms[2] = new SqlParameter("@pcapkh",SqlDbType.Text);
			_parms[2].Value = _apkh.ToString();
			_parms[3] = new SqlParameter("@pcapkd",SqlDbType.Text);
			_parms[3].Value = _apkd.ToString();

			DBClient.NonQuery("aspx_saveassortedpack",_parms);
		}


		/// <summary>
		/// Replaces the deliveries on r with one per row of aspx_getpodeliveries.
		/// </summary>
		internal void LoadDeliveries(PoRef r)
		{
			// Existing deliveries are cleared before reading, so the result reflects only the
			// procedure's rows.
			r.ClearDeliveries();
			SqlParameter[] _parms = new SqlParameter[2];
			_parms[0] = new SqlParameter("@pcmakt",SqlDbType.Char,2);
			_parms[0].Value = r.phmakt;
			_parms[1] = new SqlParameter("@pcordn",SqlDbType.Char,10);
			_parms[1].Value = r.phordn;

			SqlParameter[] _parms2 = new SqlParameter[3];

			DBReader _dbr = DBClient.GetDBReader("aspx_getpodeliveries",_parms);
			SqlDataReader _sdr = _dbr.DataReader;
			while (_sdr.Read())
			{
				// Column 0 must be a datetime, column 1 is trimmed text and column 2 an int;
				// PoDelivery receives them in that order.
				r.AddDelivery(new PoDelivery(_sdr.GetDateTime(0),_sdr.GetString(1).Trim(),_sdr.GetInt32(2)));
			}
			_dbr.Close();
		}

		/// <summary>
		/// Reads every row of the table named "po" plus attrtype and hands back a new array through
		/// attrs, replacing the caller's reference. Any closing bracket in attrtype is doubled so
		/// the name stays inside the brackets, e.g. "size" gives [posize] and "a]b" gives [poa]]b].
		/// A null attrtype formats as empty text, giving [po].
		/// </summary>
		internal void LoadPoAttr(ref PoAttr[] attrs, string attrtype)
		{
			List<PoAttr> _attrs = new List<PoAttr>();
			DBReader _dbr = DBClient.GetDBReader(String.Format("select * from [po{0}]",attrtype == null ? null : attrtype.Replace("]","]]")));
			SqlDataReader _sdr = _dbr.DataReader;
			while( _sdr.Read())
			{
				// The first two columns must be strings and are trimmed; the third may be any type
				// and is converted with ToString before trimming.
				_attrs.Add(
					new PoAttr(
						_sdr.GetString(0).Trim(),
						_sdr.GetString(1).Trim(),
						_sdr.GetValue(2).ToString().Trim()));
			}
			_dbr.Close();
			// An empty table yields a zero-length array rather than null.
			attrs = new PoAttr[_attrs.Count];
			_attrs.CopyTo(attrs,0);
		}

		/// <summary>
		/// Flattens deliveries into one Text value of records "date,SKU,quantity;", with the date
		/// written as eight digits yyyyMMdd. dls must be non-null; an empty array sends an empty
		/// string.
		/// </summary>
		internal void SaveDeliveries(string makt,string po, PoDelivery[] dls)
		{
			StringBuilder _dely = new StringBuilder("");
			foreach(PoDelivery dl in dls)
			{
				_dely.AppendFormat("{0:yyyyMMdd},{1},{2};",dl.DeliveryDate,dl.Sku.Id,dl.Quty);
			}
			SqlParameter[] _parms = new SqlParameter[3];

			_parms[0] = new SqlParameter("@pcmakt",SqlDbType.Char,2);
			_parms[0].Value = makt;
			_parms[1] = new SqlParameter("@pcordn",SqlDbType.Char,10);
			_parms[1].Value = po;
			_parms[2] = new SqlParameter("@pcdely",SqlDbType.Text);
			_parms[2].Value = _dely.ToString();

			DBClient.NonQuery("aspx_savedeliveries",_parms);
		}

		/// <summary>
		/// Runs aspx_newpo and returns its scalar as a string. The user and agent parameters have
		/// no Size, so their width is taken from the values. A null scalar yields null, but a
		/// DBNull or non-string scalar makes the cast throw InvalidCastException.
		/// </summary>
		internal String CreatePo(String makt,String rmakt,String styl,String supp,String userID,String fragent,String toagent, String pohead)
		{
			SqlParameter[] _parms = new SqlParameter[8];
			_parms[0] = new SqlParameter("@pcmakt",SqlDbType.Char,2);
			_parms[0].Value = makt;
			_parms[1] = new SqlParameter("@pcrmak",SqlDbType.Char,2);
			_parms[1].Value = rmakt;
			_parms[2] = new SqlParameter("@pcstyl",SqlDbType.Char,11);
			_parms[2].Value = styl;
			_parms[3] = new SqlParameter("@pcsupp",SqlDbType.Char,8);
			_parms[3].Value = supp;
			_parms[4] = new SqlParameter("@pcuser",SqlDbType.Char);
			_parms[4].Value = userID;
			_parms[5] = new SqlParameter("@pcfragnt",SqlDbType.Char);
			_parms[5].Value = fragent;
			_parms[6] = new SqlParameter("@pctoagnt",SqlDbType.Char);
			_parms[6].Value = toagent;
			_parms[7] = new SqlParameter("@pcpohead",SqlDbType.Char,2);
			_parms[7].Value = pohead;
			return (String)DBClient.GetScalar("aspx_newpo",_parms);
		}

		/// <summary>
		/// Runs aspx_delpo for the market and order pair; no result is read.
		/// </summary>
		internal void DeletePo(String makt,String ordn)
		{
			SqlParameter[] _parms = new SqlParameter[2];
			_parms[0] = new SqlParameter("@pcmakt",SqlDbType.Char,2);
			_parms[0].Value = makt;
			_parms[1] = new SqlParameter("@pcordn",SqlDbType.Char,10);
			_parms[1].Value = ordn;
			DBClient.NonQuery("aspx_delpo",_parms);
		}



		/// <summary>
		/// Runs aspx_copypo for the given order and user and returns the scalar as a string, with
		/// the same cast rules as CreatePo.
		/// </summary>
		internal String CopyPo(String makt, String ordn, String userid)
		{
			SqlParameter[] _parms = new SqlParameter[3];
			_parms[0] = new SqlParameter("@pcmakt",SqlDbType.Char,2) ;
			_parms[0].Value = makt;
			_parms[1] = new SqlParameter("@pcordn",SqlDbType.Char,10) ;
			_parms[1].Value = ordn;
			_parms[2] = new SqlParameter("@pcuser",SqlDbType.Char);
			_parms[2].Value = userid;
			return (string)DBClient.GetScalar("aspx_copypo",_parms);
		}

		/// <summary>
		/// The status is sent as one character to aspx_POChangeStat.
		/// </summary>
		internal void ChangePoStatus(String makt,String ordn,String stat)
		{
			SqlParameter[] _parms = new SqlParameter[3];
			_parms[0] = new SqlParameter("@pcmakt",SqlDbType.Char,2) ;
			_parms[0].Value = makt;
			_parms[1] = new SqlParameter("@pcordn",SqlDbType.Char,10) ;
			_parms[1].Value = ordn;
			_parms[2] = new SqlParameter("@pcstat",SqlDbType.Char,1);
			_parms[2].Value = stat;
			DBClient.NonQuery("aspx_POChangeStat",_parms);
		}

		/// <summary>
		/// This call and the next two each pass a single int id to their procedure and read nothing
		/// back.
		/// </summary>
		internal void SendPO(int idx)
		{
			SqlParameter[] _parms = new SqlParameter[1];
			_parms[0] = new SqlParameter("@pnid",SqlDbType.Int);
			_parms[0].Value = idx;
			DBClient.NonQuery("aspx_SendPO",_parms);
		}

		internal void ApproveAllPO(int idx)
		{
			SqlParameter[] _parms = new SqlParameter[1];
			_parms[0] = new SqlParameter("@pnid",SqlDbType.Int);
			_parms[0].Value = idx;
			DBClient.NonQuery("aspx_aproveallpo",_parms);
		}

		internal void RejectAllPO(int idx)
		{
			SqlParameter[] _parms = new SqlParameter[1];
			_parms[0] = new SqlParameter("@pnid",SqlDbType.Int);
			_parms[0].Value = idx;
			DBClient.NonQuery("aspx_rejectallpo",_parms);
		}

		/// <summary>
		/// Sends price data to aspx_savepoprice. The five amount parameters are SmallMoney, whose
		/// range is about ±214,748.3648 with four decimal places, so larger values fail when the
		/// command runs. pccost goes as Text with no length limit.
		/// </summary>
		internal void SavePoPrice(String pcmakt
			,String pcordn
			,String pcstyl,DateTime pdtxdt,Decimal pnuprc
			,String pcocur,Decimal pnoexr,Decimal pnovat
			,String pccurr,Decimal pnexrt,Decimal pnvatx
			,String pcrson,String pccost)
		{
			SqlParameter[] _parms = new SqlParameter[13];
			_parms[0] = new SqlParameter("@pcmakt",SqlDbType.Char,2);
			_parms[0].Value = pcmakt;
			_parms[1] = new SqlParameter("@pcordn",SqlDbType.Char,10);
			_parms[1].Value = pcordn;
			_parms[2] = new SqlParameter("@pcstyl",SqlDbType.Char,11);
			_parms[2].Value = pcstyl;
			_parms[3] = new SqlParameter("@pdtxdt",SqlDbType.DateTime);
			_parms[3].Value = pdtxdt;
			_parms[4] = new SqlParameter("@pnuprc",SqlDbType.SmallMoney);
			_parms[4].Value = pnuprc;

			_parms[5] = new SqlParameter("@pcocur",SqlDbType.Char,3);
			_parms[5].Value = pcocur;
			_parms[6] = new SqlParameter("@pnoexr",SqlDbType.SmallMoney);
			_parms[6].Value = pnoexr;
			_parms[7] = new SqlParameter("@pnovat",SqlDbType.SmallMoney);
			_parms[7].Value = pnovat;

			_parms[8] = new SqlParameter("@pccurr",SqlDbType.Char,3);
			_parms[8].Value = pccurr;
			_parms[9] = new SqlParameter("@pnexrt",SqlDbType.SmallMoney);
			_parms[9].Value = pnexrt;
			_parms[10] = new SqlParameter("@pnvatx",SqlDbType.SmallMoney);
			_parms[10].Value = pnvatx;

			_parms[11] = new SqlParameter("@pcrson",SqlDbType.Char,100);
			_parms[11].Value = pcrson;
			_parms[12] = new SqlParameter("@pccost",SqlDbType.Text);
			_parms[12].Value = pccost;

			DBClient.NonQuery("aspx_savepoprice",_parms);
		}

		internal void ApplyPo(String makt,String ordn,string reason)
		{
			SqlParameter[] _parms = new SqlParameter[3];
			_parms[0] = new SqlParameter("@pcmakt",SqlDbType.Char,2);
			_parms[0].Value = makt;
			_parms[1] = new SqlParameter("@pcordn",SqlDbType.Char,10);
			_parms[1].Value = ordn;
			_parms[2] = new SqlParameter("@pcrean",SqlDbType.NVarChar,200);
			_parms[2].Value = reason;
			// GetScalar is used here, but its result is discarded; only the procedure's effect on
			// the database matters. The same holds for ApprovePo, RejectPo and the agent calls
			// below.
			DBClient.GetScalar("aspx_applypo",_parms);
		}

		internal void ApprovePo(String makt,String ordn,String user)
		{
			SqlParameter[] _parms = new SqlParameter[3];
			_parms[0] = new SqlParameter("@pcmakt",SqlDbType.Char,2);
			_parms[0].Value = makt;
			_parms[1] = new SqlParameter("@pcordn",SqlDbType.Char,10);
			_parms[1].Value = ordn;
			_parms[2] = new SqlParameter("@pcuser",SqlDbType.Char);
			_parms[2].Value = user;
			DBClient.GetScalar("aspx_approvepo",_parms);
		}

		internal void RejectPo(String makt,String ordn,String user)
		{
			SqlParameter[] _parms = new SqlParameter[3];
			_parms[0] = new SqlParameter("@pcmakt",SqlDbType.Char,2);
			_parms[0].Value = makt;
			_parms[1] = new SqlParameter("@pcordn",SqlDbType.Char,10);
			_parms[1].Value = ordn;
			_parms[2] = new SqlParameter("@pcuser",SqlDbType.Char);
			_parms[2].Value = user;
			DBClient.GetScalar("aspx_rejectpo",_parms);
		}

		// Systemn setting - Delegation.
		internal void SetDelegate(string iden, string delegateuser, string _currentuserID, DateTime fromdate, DateTime todate)
		{
			// The array is created with five empty parameters that are configured by index below.
			SqlParameter[] _parms = new SqlParameter[5]
			{
				new SqlParameter(),
				new SqlParameter(),
				new  SqlParameter(),
				new SqlParameter(),
				new SqlParameter()
			};

			_parms[0].SqlDbType = SqlDbType.Char;
			_parms[0].Size = 5;
			_parms[0].ParameterName = "@pciden";
			_parms[0].Value = iden;

			_parms[1].SqlDbType = SqlDbType.Char;
			_parms[1].ParameterName = "@pcuser";
			_parms[1].Size = 40;
			// The argument order differs from the parameter order: _currentuserID fills @pcuser
			// and delegateuser fills @pcdelg.
			_parms[1].Value = _currentuserID;

			_parms[2].SqlDbType = SqlDbType.Char;
			_parms[2].ParameterName = "@pcdelg";
			_parms[2].Size = 40;
			_parms[2].Value = delegateuser;

			// SmallDateTime parameters keep only minute precision, so seconds in fromdate and
			// todate are rounded.
			_parms[3].SqlDbType = SqlDbType.SmallDateTime;
			_parms[3].ParameterName  = "@pdfrdt";
			_parms[3].Value = fromdate;

			_parms[4].SqlDbType = SqlDbType.SmallDateTime;
			_parms[4].ParameterName  = "@pdtodt";
			_parms[4].Value = todate;
			DBClient.NonQuery("asp_pom12_setdelegation", _parms);
		}
		/// <summary>
		/// Returns the scalar from asp_pom12_getdelegation for the user, or string.Empty when the
		/// scalar is null. A DBNull scalar is not null, and the cast then throws.
		/// </summary>
		internal string GetDelegate(string _currentuserID)
		{
			SqlParameter[] _parms = new SqlParameter[1]
			{
				new SqlParameter()
			};

			_parms[0].SqlDbType = SqlDbType.Char;
			_parms[0].Size = 40;
			_parms[0].ParameterName = "@pcuser";
			_parms[0].Value = _currentuserID;

			object o = DBClient.GetScalar("asp_pom12_getdelegation", _parms);
			if (o!=null)
				return (string)o;
			else
				return string.Empty;
		}

		/// <summary>
		/// Returns the scalar from aspx_GetColorFob as a decimal, or 0 when the scalar is null.
		/// Convert.ToDecimal throws InvalidCastException if the scalar is DBNull.
		/// </summary>
		internal decimal GetColorFob(string style, string color, string supplier, string market)
		{
			SqlParameter[] _parms = new SqlParameter[4]
			{
				new SqlParameter("@style",SqlDbType.Char,11),
				new SqlParameter("@color",SqlDbType.Char,2),
				new SqlParameter("@supplier",SqlDbType.Char,8),
				new SqlParameter("@market",SqlDbType.Char,2)
			};

			_parms[0].Value = style;
			_parms[1].Value = color;
			_parms[2].Value = supplier;
			_parms[3].Value = market;

			object o = DBClient.GetScalar("aspx_GetColorFob",_parms);
			if (o!=null)
				return Convert.ToDecimal(o);
			else
				return new Decimal(0);
		}


		/// <summary>
		/// Queries mfdelg directly with the escaped iden in a quoted literal. It returns the
		/// trimmed delegate name, a '/', and the first ten characters of the end date under SQL
		/// Server style 120, which is yyyy-mm-dd. With no matching row the scalar is null and
		/// string.Empty comes back.
		/// </summary>
		internal string GetDelegateUserData(string iden)
		{
			string sqlstring = "select rtrim(dldelg) + '/' + Convert(char(10),dltodt,120) from mfdelg where dliden = '" + EscapeSql(iden) + "'"; 
			object o = DBClient.GetScalar(sqlstring);
			if (o!=null)
				return (string)o;
			else
				return string.Empty;
		}
		/// <summary>
		/// Collects column 0 of every row from asp_getauthorizeduser, untrimmed, in row order. No
		/// rows give a zero-length array.
		/// </summary>
		internal string[] GetDelegateUser(string right,int num)
		{
			List<string> users = new List<string>();
			SqlParameter[] _parms = new SqlParameter[2]{
														new SqlParameter(),
														new SqlParameter()
			};

			_parms[0].SqlDbType = SqlDbType.Char;
			_parms[0].ParameterName  = "@pcobjt";
			_parms[0].Size = 10;
			_parms[0].Value = right;
			_parms[1].SqlDbType = SqlDbType.Int;
			_parms[1].ParameterName  = "@pcactn";
			_parms[1].Value = num;

			DBReader dbr = DBClient.GetDBReader("asp_getauthorizeduser",_parms);
			SqlDataReader sdr = dbr.DataReader;
			while(sdr.Read())
			{
				string user = sdr.GetString(0);
				users.Add(user);
			}
			dbr.Close();
			string[] uu = new string[users.Count];
			users.CopyTo(uu,0);
			return uu;
			
		}

		/// <summary>
		/// Replaces r's agents. For each header row of aspx_getpoagph it loads the detail rows of
		/// aspx_getpoagpd that match that row's FromAgent and ToAgent pair and adds them as the
		/// agent's items.
		/// </summary>
		internal void LoadPOAgents(PoRef r)
		{
			r.ClearPOAgent();
			// These Char parameters have no Size, so their width is taken from phmakt and phordn.
			SqlParameter[] _parms = new SqlParameter[2]
			{
				new SqlParameter("@pcmakt",SqlDbType.Char),
				new SqlParameter("@pcordn",SqlDbType.Char)
			};

			_parms[0].Value = r.phmakt;
			_parms[1].Value = r.phordn;

			SqlParameter[] _parms2 = new SqlParameter[4];

			DBReader _dbr = DBClient.GetDBReader("aspx_getpoagph",_parms);
			SqlDataReader _sdr = _dbr.DataReader;
			while(_sdr.Read())
			{
				// "aspx_getpoagph"
				POAgent pa = new POAgent(_sdr.GetString(0),
					_sdr.GetString(1),
					_sdr.GetString(2),
					_sdr.GetDecimal(3),
					_sdr.GetString(4),
					_sdr.GetInt32(5),
					_sdr.GetString(6));

				// "aspx_getpoagpd"
				_parms2[0] = new SqlParameter("@pcmakt",SqlDbType.Char);
				_parms2[0].Value = r.phmakt;
				_parms2[1] = new SqlParameter("@pcordn",SqlDbType.Char);
				_parms2[1].Value = r.phordn;
				_parms2[2] = new SqlParameter("@pcFragent",SqlDbType.Char);
				_parms2[2].Value = pa.FromAgent;
				_parms2[3] = new SqlParameter("@pcToagent",SqlDbType.Char);
				_parms2[3].Value = pa.ToAgent;

				DBReader _dbr2 = DBClient.GetDBReader("aspx_getpoagpd",_parms2);
				SqlDataReader _sdr2 = _dbr2.DataReader;
				while(_sdr2.Read())
				{
					POAgentItem po = new POAgentItem(
						_sdr2.GetString(0),
						_sdr2.GetString(1),
						_sdr2.GetString(2),
						_sdr2.GetDecimal(3)
						);
					pa.AddItem(po);
				}
				_dbr2.Close();

				r.AddPOAgent(pa);
			}
			_dbr.Close();
		}

		/// <summary>
		/// Passes the order and the from/to agent codes, each Char(5), to aspx_POAgentApply.
		/// </summary>
		internal void ApplyAgentPO(String makt,String ordn, String fromAgent, String toagent)
		{
			SqlParameter[] _parms = new SqlParameter[4];
			_parms[0] = new SqlParameter("@pcmakt",SqlDbType.Char,2);
			_parms[0].Value = makt;
			_parms[1] = new SqlParameter("@pcOrdn",SqlDbType.Char,10);
			_parms[1].Value = ordn;
			_parms[2] = new SqlParameter("@pcFrAgent",SqlDbType.Char,5);
			_parms[2].Value = fromAgent;
			_parms[3] = new SqlParameter("@pcToAgent",SqlDbType.Char,5);
			_parms[3].Value = toagent;
			DBClient.GetScalar("aspx_POAgentApply",_parms);
		}
		/// <summary>
		/// The same as ApplyAgentPO plus the user, sent to aspx_POAgentApprove. RejectAgentPO below
		/// has the same shape.
		/// </summary>
		internal void ApproveAgentPO(String makt,String ordn, String fromAgent, String toagent, String user)
		{
			SqlParameter[] _parms = new SqlParameter[5];
			_parms[0] = new SqlParameter("@pcmakt",SqlDbType.Char,2);
			_parms[0].Value = makt;
			_parms[1] = new SqlParameter("@pcOrdn",SqlDbType.Char,10);
			_parms[1].Value = ordn;
			_parms[2] = new SqlParameter("@pcFrAgent",SqlDbType.Char,5);
			_parms[2].Value = fromAgent;
			_parms[3] = new SqlParameter("@pcToAgent",SqlDbType.Char,5);
			_parms[3].Value = toagent;
			_parms[4] = new SqlParameter("@pcuser",SqlDbType.Char);
			_parms[4].Value = user;
			DBClient.GetScalar("aspx_POAgentApprove",_parms);
		}
		internal void RejectAgentPO(String makt,String ordn, String fromAgent, String toagent, String user)
		{
			SqlParameter[] _parms = new SqlParameter[5];
			_parms[0] = new SqlParameter("@pcmakt",SqlDbType.Char,2);
			_parms[0].Value = makt;
			_parms[1] = new SqlParameter("@pcOrdn",SqlDbType.Char,10);
			_parms[1].Value = ordn;
			_parms[2] = new SqlParameter("@pcFrAgent",SqlDbType.Char,5);
			_parms[2].Value = fromAgent;
			_parms[3] = new SqlParameter("@pcToAgent",SqlDbType.Char,5);
			_parms[3].Value = toagent;
			_parms[4] = new SqlParameter("@pcuser",SqlDbType.Char);
			_parms[4].Value = user;
			DBClient.GetScalar("aspx_POAgentReject",_parms);
		}
		/// <summary>
		/// Selects the result column of the table function aspx_fnIsFob, with all four arguments
		/// quote-escaped into the query text, and returns it as a string. If the query returns no
		/// row, the scalar is null and the ToString call throws NullReferenceException.
		/// </summary>
		internal string IsSourcingAgent(String makt,String ordn, String fromAgent, String toagent)
		{
			string _isFrom = ((object)DBClient.GetScalar("select result from aspx_fnIsFob('"
					+ EscapeSql(makt) + "','" + EscapeSql(ordn) + "','" + EscapeSql(fromAgent) + "','" + EscapeSql(toagent) +"')")).ToString();
			return _isFrom;
		}

		/// <summary>
		/// Passes the order and user to aspx_POAgentAutoProcedure.
		/// </summary>
		internal void AgentPOAutoProceed(String makt,String ordn, String user)
		{
			SqlParameter[] _parms = new SqlParameter[3];
			_parms[0] = new SqlParameter("@pcmakt",SqlDbType.Char,2);
			_parms[0].Value = makt;
			_parms[1] = new SqlParameter("@pcOrdn",SqlDbType.Char,10);
			_parms[1].Value = ordn;
			_parms[2] = new SqlParameter("@pcuser",SqlDbType.Char);
			_parms[2].Value = user;
			DBClient.GetScalar("aspx_POAgentAutoProcedure",_parms);
		}

		internal void SentToSupplier(String makt,String ordn, String user)
		{
			SqlParameter[] _parms = new SqlParameter[3];
			_parms[0] = new SqlParameter("@pcmakt",SqlDbType.Char,2);
			_parms[0].Value = makt;
			_parms[1] = new SqlParameter("@pcOrdn",SqlDbType.Char,10);
			_parms[1].Value = ordn;
			// Here @pcuser is declared five characters wide, so a longer value is cut to five
			// characters when sent.
			_parms[2] = new SqlParameter("@pcuser",SqlDbType.Char,5);
			_parms[2].Value = user;
			DBClient.GetScalar("aspx_PoSentToSupplier",_parms);
		}

		/// <summary>
		/// Replaces the fabric references of the PoRef with those from aspx_getpofarf. Column 2 is
		/// parsed with float.Parse under the current culture, so the decimal separator must match
		/// that culture.
		/// </summary>
		internal void LoadPOFabricRef(PoRef _soul)
		{
			// Clearing first keeps Load's count check accurate, because it tests
			// POFabricRefs.Length right after this call.
			_soul.ClearPOFabricRefs();
			SqlParameter[] _parms = new SqlParameter[2]{
														   new SqlParameter("@pcmakt",SqlDbType.Char),
														   new SqlParameter("@pcordn",SqlDbType.Char)
													   };

			_parms[0].Value = _soul.phmakt;
			_parms[1].Value = _soul.phordn;

			DBReader _dbr = DBClient.GetDBReader("aspx_getpofarf",_parms);
			SqlDataReader _sdr = _dbr.DataReader;
			while(_sdr.Read())
			{
				// A NULL in column 2 becomes empty text, and float.Parse then throws
				// FormatException. Columns 0, 1, 4 and 5 must be non-null strings and column 3 a
				// decimal.
				POFabricRef _ref = new POFabricRef(
					_sdr.GetString(0),
					_sdr.GetString(1),
					float.Parse(_sdr.GetValue(2).ToString()),
					_sdr.GetDecimal(3),
					_sdr.GetString(4),
					_sdr.GetString(5)
					);
				_soul.AddPOFabricRef(_ref);
			}
			_dbr.Close();
		}
	}
}
