/*
 * Supplies report data for the color boards of one brand and year. The typed dataset is filled by
 * two table adapters, for ColorBoards and ColorDetail, both filtered by the stored brand and year.
 */
using Ixdenex.Entity;
using System.Data;
using Ixdenex.Report;

namespace Ixdenex.StyleAttributes
{
    public class PdstylColorBoard :ReportData2
    {
        private string _brand;
        public string Brand
        {
            get { return _brand; }
            set { _brand = value; }
        }
        private int _year;
        public int Year
        {
            get { return _year; }
            set { _year = value; }
        }

        private string _classid = "COLORBOARDCOLLECTION";

        public PdstylColorBoard(string brand, int year)
        {
            _brand = brand;
            _year = year;
            
        }

        #region implement of ReportData2
        /// <summary>
        /// Returns an empty typed dataset, which gives the schema without reading any data.
        /// </summary>
        protected override DataSet CreateReportDataSet()
        {
            PdstylColorBoardDS ds = new PdstylColorBoardDS();
            return ds;
        }
        protected override DataSet FillData()
        {
            PdstylColorBoardDS ds = new PdstylColorBoardDS();
            PdstylColorBoardDSTableAdapters.ColorBoardsTableAdapter ta=new PdstylColorBoardDSTableAdapters.ColorBoardsTableAdapter();
            ta.Fill(ds.ColorBoards, _brand, _year);
            PdstylColorBoardDSTableAdapters.ColorDetailTableAdapter ta2 = new PdstylColorBoardDSTableAdapters.ColorDetailTableAdapter();
            ta2.Fill(ds.ColorDetail, _brand, _year);
            return ds;
        }
        protected override string ClassId
        {
            get { 
                // The id includes brand and year: brand X and year 2020 give
                // COLORBOARDCOLLECTION__X__2020. It reads the current properties, so changing
                // Brand or Year changes the id.
                return (_classid+"__"+_brand+"__"+_year.ToString()); 
            }
        }
        #endregion
    }
}
