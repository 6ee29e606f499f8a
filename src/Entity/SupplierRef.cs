/*
 * Holds one supplier's raw column values for TalmetraSupplier, plus a default-attribute object
 * that is loaded on demand. Most fields are text; spbrmp is an unsigned bit mask, sprisk an int
 * and spbdat a date.
 */
using System;

namespace Ixdenex.Entity
{
	public class SupplierRef: BaseAddrEntityRef
	{

		/// <summary>
		/// Set from the entity id in TalmetraSupplier's constructor.
		/// </summary>
		private string _spsupp;
		public string spsupp
		{get{return _spsupp;}set{_spsupp = value;}}
		/// <summary>
		/// While spcoun is null, TalmetraSupplier.DefaultAttr does not load DefAttr.
		/// </summary>
		private string _spcoun;
		public string spcoun
		{get{return _spcoun;}set{_spcoun = value;}}
		/// <summary>
		/// spenam and spcnam become the Esds and Ldes of the description that AfterGenData saves
		/// when the supplier has none.
		/// </summary>
		private string _spenam;
		public string spenam
		{get{return _spenam;}set{_spenam = value;}}
		private string _spcnam;
		public string spcnam
		{get{return _spcnam;}set{_spcnam = value;}}
		/// <summary>
		/// speadd, spead2 and spead3 are joined with no separator into the English location
		/// position of a generated address, so "A", null and "C" give "AC".
		/// </summary>
		private string _speadd;
		public string speadd
		{get{return _speadd;}set{_speadd = value;}}
		private string _spead2;
		public string spead2
		{get{return _spead2;}set{_spead2 = value;}}
		private string _spead3;
		public string spead3
		{get{return _spead3;}set{_spead3 = value;}}
		/// <summary>
		/// Joined the same way for the local location position.
		/// </summary>
		private string _spladd;
		public string spladd
		{get{return _spladd;}set{_spladd = value;}}
		private string _splad2;
		public string splad2
		{get{return _splad2;}set{_splad2 = value;}}
		private string _splad3;
		public string splad3
		{get{return _splad3;}set{_splad3 = value;}}
		/// <summary>
		/// Set from LinkMan's English part, and splper from its Local part.
		/// </summary>
		private string _speper;
		public string speper
		{get{return _speper;}set{_speper = value;}}
		private string _splper;
		public string splper
		{get{return _splper;}set{_splper = value;}}
		/// <summary>
		/// sptele, spfaxi and spmail are copied into a generated address.
		/// </summary>
		private string _sptele;
		public string sptele
		{get{return _sptele;}set{_sptele = value;}}
		private string _spfaxi;
		public string spfaxi
		{get{return _spfaxi;}set{_spfaxi = value;}}
		private string _spmail;
		public string spmail
		{get{return _spmail;}set{_spmail = value;}}
		/// <summary>
		/// IsBelongTo ANDs this with a brand's Bit, so a mask of 5 matches a Bit of 1 or 4 but not
		/// 2.
		/// </summary>
		private uint _spbrmp;
		public uint spbrmp
		{get{return _spbrmp;}set{_spbrmp = value;}}
		private string _spcat1;
		public string spcat1
		{get{return _spcat1;}set{_spcat1 = value;}}
		private string _spcat2;
		public string spcat2
		{get{return _spcat2;}set{_spcat2 = value;}}
		private string _sprelc;
		public string sprelc
		{get{return _sprelc;}set{_sprelc = value;}}
		private string _spmlan;
		public string spmlan
		{get{return _spmlan;}set{_spmlan = value;}}
		private string _spoldc;
		public string spoldc
		{get{return _spoldc;}set{_spoldc = value;}}
		private string _spothc;
		public string spothc
		{get{return _spothc;}set{_spothc = value;}}
		private string _sptwnr;
		public string sptwnr
		{get{return _sptwnr;}set{_sptwnr = value;}}
		private string _spsafr;
		public string spsafr
		{get{return _spsafr;}set{_spsafr = value;}}
		private string _spfagd;
		public string spfagd
		{get{return _spfagd;}set{_spfagd = value;}}
		private int _sprisk;
		public int sprisk
		{get{return _sprisk;}set{_sprisk = value;}}
		private string _sptran;
		public string sptran
		{get{return _sptran;}set{_sptran = value;}}
		private string _spbtyp;
		public string spbtyp
		{get{return _spbtyp;}set{_spbtyp = value;}}
		private DateTime _spbdat;
		public DateTime spbdat
		{get{return _spbdat;}set{_spbdat = value;}}
		private string _spcanx;
		public string spcanx
		{get{return _spcanx;}set{_spcanx = value;}}

		/// <summary>
		/// Stays null until it is filled; DefaultAttr fills it on first read when spcoun is set.
		/// </summary>
		private SupplierDefaultAttr _defAttr;
		public SupplierDefaultAttr DefAttr
		{
			get{return _defAttr;}
			set{_defAttr = value;}
		}
	}
}
