/*
 * Supplies report data that lists fabric master rows for one mill, brand and season. The
 * constructor stores the three filters. FillData creates a typed mffabcListDS and fills its
 * FabricMaster table through the table adapter using those filters. CreateReportDataSet returns an
 * empty dataset of the same type. Cachekey joins the class ID and the three filters with a double
 * underscore.
 */
using Ixdenex.Report;
using System.Data;
using Ixdenex.Common;
using Ixdenex.FabricMaster.mffabcListDSTableAdapters;

namespace Ixdenex.FabricMaster
{
    public class mffabcList : ReportData2
    {
        private string _millid;
        private string _brand;
        private int  _sean;
        public string Millid
        {
            get { return _millid; }
            set { _millid = value; }
        } 
        public string Brand
        {
            get { return _brand; }
            set { _brand = value; }
        }

        public int SeasonID 
        {
            get { return _sean; }
            set { _sean = value; }
        }
        private string _classid="FabricMaster";

        public mffabcList(string millid, string brand, int sean)
        {
            _millid = millid;
            _brand = brand;
            _sean = sean;
        }


        #region ReportData Member

       protected override DataSet CreateReportDataSet()
        {
            mffabcListDS ds = new mffabcListDS();
            return ds;
        }
        protected override DataSet FillData()
        {
            mffabcListDS ds = new mffabcListDS();
            FabricMasterTableAdapter da = new FabricMasterTableAdapter();
            da.Fill(ds.FabricMaster, _millid, _brand, _sean);
            return ds;
        }

        protected override string ClassId
        {
            get { return _classid; }
        }

        protected override string Cachekey
        {
            // Example: mill "M01", brand "ABC" and season 12 give "FabricMaster__M01__ABC__12".
            // Setting a property after construction changes both this key and the filter that
            // FillData uses.
            get { return _classid + "__" + Millid + "__" + Brand + "__" + SeasonID.ToString(); }
        }
        #endregion
    }
}
