/*
 * Builds a report data set of merged and unmerged styles for one market and brand, filled from two
 * result sets returned by a single stored procedure call. The market and brand given to the
 * constructor feed both the query parameters and Cachekey.
 */
using System.Data;
using System.Data.SqlClient;
using Ixdenex.Common;
using Ixdenex.Report;

namespace Ixdenex.MergeStyle
{
	public class MergeStyleReport : ReportData2
	{
		private string _marketID = "";
		public string MarketID
		{
			get
			{
				return _marketID;
			}
		}
		private string _brandID = "";
		public string BrandID
		{
			get
			{
				return _brandID;
			}
		}
		private string _classid = "MERGESTYLEREPORT";


		public MergeStyleReport(string marketID,string brandID)
		{
			_marketID = marketID;
			_brandID = brandID;
		}

		#region create dateset

		protected override DataSet CreateReportDataSet()
		{
            DSMergeStyleReport dataSet = new DSMergeStyleReport();
			return dataSet;

		}

		#endregion 

		#region fill set

		protected override DataSet FillData()
		{
            DSMergeStyleReport dataSet = new DSMergeStyleReport();
            DSMergeStyleReport.MergeStyleDataTable dtMergeStyle = dataSet.MergeStyle;
            DSMergeStyleReport.UnMergeStyleDataTable dtUnMergeStyle = dataSet.UnMergeStyle;

			#region retieve set
			SqlParameter[] ps = new SqlParameter[2] 
												{
													new SqlParameter("@pcmarket",SqlDbType.Char),
													new SqlParameter("@pcbrnd",SqlDbType.Char)
												};

			ps[0].Value = _marketID;
			ps[1].Value = _brandID;

			DBReader r = DBClient.GetDBReader("aspx_mergestyl_getstyl",ps);
			System.Data.SqlClient.SqlDataReader dr = r.DataReader;

			while(dr.Read())
			{
				// Each row holds six values in column order: two strings, a decimal, two ints and
				// a string; a DBNull in columns 2 to 4 makes the conversions throw.
				dtMergeStyle.Rows.Add(new object[]
                                          {
											dr[0].ToString(),
											dr[1].ToString(),
											System.Convert.ToDecimal(dr[2]),
											System.Convert.ToInt32(dr[3]),
											System.Convert.ToInt32(dr[4]),
											dr[5].ToString()
										}
					);
			}

			// The second result set, when present, has the same six-column shape and fills
			// UnMergeStyle; without it that table stays empty.
			if (dr.NextResult())
			{
				while(dr.Read())
				{
					dtUnMergeStyle.Rows.Add(new object[]
					{
											dr[0].ToString(),
											dr[1].ToString(),
											System.Convert.ToDecimal(dr[2]),
											System.Convert.ToInt32(dr[3]),
											System.Convert.ToInt32(dr[4]),
											dr[5].ToString()
					}
						);
				}
			}

			r.Close();
			#endregion 

			return dataSet;
		}

		#endregion 
		protected override string ClassId 	{		 get	{			 return _classid		;}	}
		protected override string Cachekey
		{
			get
			{
				// Example: market "01" and brand "B" give "MERGESTYLEREPORT__01__B", so each
				// market and brand pair gets its own key.
				return _classid + "__" + _marketID + "__" + _brandID;
			}
		}

	}
}
