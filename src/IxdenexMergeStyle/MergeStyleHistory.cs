/*
 * Loads one brand's history report into a typed DSMergeStyleHistory dataset by running the stored
 * procedure aspx_mfm08_prevReport with the brand code. Each record the reader returns becomes one
 * row of the History table. The class id and brand together form the cache key, so each brand gets
 * its own key.
 */
using System;
using System.Data ;
using Ixdenex ;
using Ixdenex.Common ;
using System.Data.SqlClient ;


namespace Ixdenex.IxdenexMergeStyle
{
    public class MergeStyleHistory : Ixdenex.Report.ReportData2
    {
        /// <summary>
        /// Brand code set once in the constructor; it is both the procedure argument and part of
        /// the cache key.
        /// </summary>
        private string _brandID ;
        private string _classid = "MERGESTYLEHISTORY";

        public MergeStyleHistory( string brand ):base()
        {
            _brandID = brand ;
        }

        /// <summary>
        /// Returns an empty typed dataset with no query, unlike FillData.
        /// </summary>
        protected override DataSet CreateReportDataSet()
        {
            return new DSMergeStyleHistory() ;
        }

        /// <summary>
        /// The reader's 37 columns are mapped by position to the History columns, so the
        /// procedure's column order must match the table's.
        /// </summary>
        protected override DataSet FillData()
        {
            DSMergeStyleHistory _ds = new DSMergeStyleHistory() ;

            DSMergeStyleHistory.HistoryDataTable dt = _ds.History ;

                      
            SqlParameter[] prams ;
            SqlParameter prmInput ;
            prams = new SqlParameter[1] ;

                // A Char parameter whose size is left for ADO.NET to infer from the value.
                prmInput = new SqlParameter("@pcBran" , SqlDbType.Char );
                prmInput.Value = _brandID;
                prams[0] = prmInput;
        
            DBReader _dbr = DBClient.GetDBReader("aspx_mfm08_prevReport" , prams ) ;

            System.Data.SqlClient.SqlDataReader _sqldr  = _dbr.DataReader ;

     

            while ( _sqldr.Read() )
            {
                // Columns 0, 6 and 36 become strings, with DBNull turned into an empty string.
                // Columns 1 and 7–35 are read as Int32 and 2–5 as Decimal, and DBNull in any of
                // these throws InvalidCastException.
                dt.Rows.Add( new object[] { 
                    _sqldr[0].ToString() ,
                    Convert.ToInt32 (_sqldr[1]),
                    Convert.ToDecimal (_sqldr[2]), 
                    Convert.ToDecimal (_sqldr[3]), 
                    Convert.ToDecimal (_sqldr[4]), 
                    Convert.ToDecimal (_sqldr[5]), 
                    _sqldr[6].ToString() ,

                    Convert.ToInt32 (_sqldr[7]), 
                    Convert.ToInt32 (_sqldr[8]), 
                    Convert.ToInt32 (_sqldr[9]), 
                    Convert.ToInt32 (_sqldr[10]), 
                    Convert.ToInt32 (_sqldr[11]), 
                    Convert.ToInt32 (_sqldr[12]), 
                    Convert.ToInt32 (_sqldr[13]), 

                    Convert.ToInt32 (_sqldr[14]), 
                    Convert.ToInt32 (_sqldr[15]), 
                    Convert.ToInt32 (_sqldr[16]), 
                    Convert.ToInt32 (_sqldr[17]), 
                    Convert.ToInt32 (_sqldr[18]), 

                    Convert.ToInt32 (_sqldr[19]), 
                    Convert.ToInt32 (_sqldr[20]), 
                    Convert.ToInt32 (_sqldr[21]), 
                    Convert.ToInt32 (_sqldr[22]), 
                    Convert.ToInt32 (_sqldr[23]), 
                    Convert.ToInt32 (_sqldr[24]), 
                    Convert.ToInt32 (_sqldr[25]), 

                    Convert.ToInt32 (_sqldr[26]), 
                    Convert.ToInt32 (_sqldr[27]), 
                    Convert.ToInt32 (_sqldr[28]), 
                    Convert.ToInt32 (_sqldr[29]), 
                    Convert.ToInt32 (_sqldr[30]), 

                    Convert.ToInt32 (_sqldr[31]), 
                    Convert.ToInt32 (_sqldr[32]), 
                    Convert.ToInt32 (_sqldr[33]), 
                    Convert.ToInt32 (_sqldr[34]), 
                    Convert.ToInt32 (_sqldr[35]), 
                    _sqldr[36].ToString()}) ;
            }

            _dbr.Close() ;
            return _ds ;
        }

        protected override string ClassId
        {
            get { return _classid  ; }
        }

        protected override string Cachekey
        {
            // For brand "AB" the key is "MERGESTYLEHISTORY__AB".
            get { return _classid + "__" + _brandID  ;}
        }


    }

}
