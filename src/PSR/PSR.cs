/*
 * Supplies the data for the report keyed "PSR" to the ReportData2 base. The constructor stores
 * seven filter values. FillData passes them to a generated table adapter that fills the PSR table
 * of a new typed PSRDS. Cachekey joins the same values, so each distinct set of filters gets its
 * own key.
 */
using System;
using System.Data;
using Ixdenex.Report;
using System.Data.SqlClient;
using Microsoft.ApplicationBlocks.UIProcess;

namespace Ixdenex.PSR
{
	public class PSR : ReportData2
	{
		string _brandID;
		int _seasonID;
		string _cateID;
		string _regionID;
		string _supplier;
		string _module;
		DateTime _date;

		string _classid="PSR";
		public PSR(string brandID,int seasonID,string cate, string regionID, string supplier, string module, DateTime date
		          )
		{
			_brandID=brandID;
			_seasonID=seasonID;
			_cateID=cate;
			_regionID=regionID;
			_supplier=supplier;
			_module=module;
			_date=date;
		}

		protected override DataSet CreateReportDataSet()
		{
			PSRDS ds=new PSRDS();
			return ds;
		}

		protected override DataSet FillData()
		{
			PSRDS ds=new PSRDS();

			PSRDSTableAdapters.PSRTableAdapter psrTableAdapter = new Ixdenex.PSR.PSRDSTableAdapters.PSRTableAdapter();
			psrTableAdapter.Fill(ds.PSR, _brandID, _seasonID, _cateID, _regionID, _supplier, _module, _date);
			
			return ds;
		}

		protected override string ClassId
		{
			get
			{
				return _classid;
			}
		}
		protected override string Cachekey
		{
			get
			{
				// With filters A, 3, C, R, S, M and a date, the key reads PSR__A__3__C__R__S__M__
				// followed by the date in the current culture's short date format.
				return _classid+"__"+_brandID+"__"+_seasonID.ToString()+"__"+_cateID+"__"+_regionID+
					"__"+_supplier+"__"+_module+"__"+_date.ToShortDateString();
			}
		}
		
	}
}
