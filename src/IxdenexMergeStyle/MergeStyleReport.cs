/*
 * Builds the merge-style preview report for one brand, filtered by a sale limit and an on-hand
 * inventory level. The constructor fixes the three filters. FillData runs aspx_mfm08_previewmerge
 * and copies each returned row into the typed MergeStyle table. CreateReportDataSet returns an
 * empty instance of the same typed dataset. Cachekey combines the class id with all three filters,
 * so each combination of filters is cached separately.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;
using Ixdenex.Entity;
using Ixdenex.Common;
using Ixdenex.Report;

namespace Ixdenex.IxdenexMergeStyle
{
	/// <summary>
	/// MergeStyleReport 的摘要说明。
	/// </summary>
	public class MergeStyleReport:ReportData2
	{

        #region "跟GUI的Method相對應的Property"
        private string _brandID;
        public string BrandID { get { return _brandID; } }

        private int _inventory;
        public int inventory { get { return _inventory; } }

        private int _SaleLimit;
        public int SaleLimit { get { return _SaleLimit; } }

        #endregion

        private string _classid="MERGESTYLEREPORT"; // ClassId
		public MergeStyleReport(string brandID,int SaleLimit,int inventory)
		{
			_brandID = brandID;
			_SaleLimit= SaleLimit;
			_inventory = inventory;
		}

		protected override DataSet CreateReportDataSet()
		{
			// Returns an empty instance of the typed dataset, with no data loaded.
			DSMergeStyleReport ds = new DSMergeStyleReport();
			return ds;
		}

		protected override DataSet FillData()
		{
			DSMergeStyleReport ds = new DSMergeStyleReport();
			DSMergeStyleReport.MergeStyleDataTable tb = ds.MergeStyle;
			SqlParameter[] parms = new SqlParameter[3];
			// The brand is sent as char(3), so only three characters of the brand id are
			// meaningful.
			parms[0] = new SqlParameter("@pcBrnd", SqlDbType.Char, 3);
			parms[1] = new SqlParameter("@pnSale", SqlDbType.Int);
			parms[2] = new SqlParameter("@pnOnhd", SqlDbType.Int);
			parms[0].Value = _brandID;
			parms[1].Value = _SaleLimit ;
			parms[2].Value = _inventory;
			
			DBReader dr = DBClient.GetDBReader("aspx_mfm08_previewmerge", parms);
			SqlDataReader idr = dr.DataReader;
			while (idr.Read())
			{
				// Values are copied by position, so the procedure's 37 columns must match the
				// MergeStyle table's column order. That order is a string, an int, four decimals,
				// a string, 29 ints and a final string.
				tb.Rows.Add(new object[]{ 
											 idr[0].ToString() ,
											 Convert.ToInt32(idr[1]),
											 Convert.ToDecimal(idr[2]),
											 Convert.ToDecimal(idr[3]),
											 Convert.ToDecimal(idr[4]),
											 Convert.ToDecimal(idr[5]),
											 idr[6].ToString(),
											 Convert.ToInt32 (idr[7]),
											 Convert.ToInt32 (idr[8]),
											 Convert.ToInt32 (idr[9]), 
											 Convert.ToInt32 (idr[10]), 
											 Convert.ToInt32 (idr[11]), 
											 Convert.ToInt32 (idr[12]),
											 Convert.ToInt32 (idr[13]), 
											 Convert.ToInt32 (idr[14]), 
											 Convert.ToInt32 (idr[15]), 
											 Convert.ToInt32 (idr[16]), 
											 Convert.ToInt32 (idr[17]), 
                                             Convert.ToInt32 (idr[18]), 
											 Convert.ToInt32 (idr[19]), 
											 Convert.ToInt32 (idr[20]), 
											 Convert.ToInt32 (idr[21]), 
											 Convert.ToInt32 (idr[22]), 
											 Convert.ToInt32 (idr[23]), 
											 Convert.ToInt32 (idr[24]), 
											 Convert.ToInt32 (idr[25]), 
										     Convert.ToInt32 (idr[26]), 
											 Convert.ToInt32 (idr[27]), 
											 Convert.ToInt32 (idr[28]),
											 Convert.ToInt32 (idr[29]),
											 Convert.ToInt32 (idr[30]),
											 Convert.ToInt32 (idr[31]),
											 Convert.ToInt32 (idr[32]),
											 Convert.ToInt32 (idr[33]),
											 Convert.ToInt32 (idr[34]),
											 Convert.ToInt32 (idr[35]),
											 idr[36].ToString()
							});
			}

			// The reader is closed only after the whole result set has been copied.
			dr.Close();
			return ds;
	
		}

		protected override string ClassId
		{
			get{ return _classid;}
		}
		protected override string Cachekey
		{
			// For example, brand "ABC", limit 10 and inventory 5 give
			// "MERGESTYLEREPORT__ABC__10__5".
			get{return _classid + "__" + _brandID + "__" + _SaleLimit.ToString()+ "__" + _inventory.ToString() ;}
		}
	}
}
