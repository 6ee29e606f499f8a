/*
 * Builds the report data for the product-development style list. The four filters are fixed in the
 * constructor and used both as stored-procedure parameters and in ClassId.
 */
using System.Data;
using System.Data.SqlClient;
using Ixdenex.Common;
using Ixdenex.Report;

namespace Ixdenex.StyleAttributes
{
    /// <summary>
    /// The product-development styles of a brand and season, for one designer and category.
    /// </summary>
    public class PdStylList : ReportData2
    {
        private string _brand;
        private int _season;
        private string _designer;
        private string _cate;

        public PdStylList(string brand, int season, string designer, string cate)
        {
            _brand = brand;
            _season = season;
            _designer = designer;
            _cate = cate;
        }

        protected override DataSet CreateReportDataSet()
        {
            return new PdstylListDS();
        }

        protected override DataSet FillData()
        {
            PdstylListDS ds = new PdstylListDS();
            // Values are bound by array position, so this order must match the assignments below.
            SqlParameter[] paras = {
                new SqlParameter("@pcbrnd", SqlDbType.Char, 3),
                new SqlParameter("@pnsean", SqlDbType.Int),
                new SqlParameter("@pcdesn", SqlDbType.Char, 2),
                new SqlParameter("@pccate", SqlDbType.Char, 2)
            };
            paras[0].Value = _brand;
            paras[1].Value = _season;
            paras[2].Value = _designer;
            paras[3].Value = _cate;
            DBClient.FillData(ds, "aspx_PdStylList", paras, "PdstylList");
            return ds;
        }

        /// <summary>
        /// Joins every filter, so each combination gets its own id. Example: brand "ABC", season 5,
        /// designer "D1", cate "C2" gives "PDSTYLLIST__ABC__5__D1__C2".
        /// </summary>
        protected override string ClassId
        {
            get { return "PDSTYLLIST__" + _brand + "__" + _season + "__" + _designer + "__" + _cate; }
        }
    }
}
