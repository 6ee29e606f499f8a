/*
 * Provides fabric rows from the Fabric table of PdstylFabricMasterDS. An instance fills it as
 * report data for the season and brand given to its constructor. The static helpers fill a new
 * data set by style code or by fabric code without a report instance.
 */
using System.Data;
using Ixdenex.Report;
using Ixdenex.StyleAttributes.PdstylFabricMasterDSTableAdapters;

namespace Ixdenex.StyleAttributes
{
    public class PdstylFabricMaster : ReportData2
	{
        #region private variables

        private int _season;
        private string _brand;

        #endregion 

        /// <summary>
        /// Changing Season after construction changes both what FillData loads and the ClassId
        /// built from it.
        /// </summary>
        public int Season
        {
            get { return _season; }
            set { _season = value; }
        }

        private string _classid = "FABRICMASTERCOLLECTION";

        public PdstylFabricMaster(int season,string brand)
        {
            _season = season;
            _brand = brand;
        }

        #region protected override function

        protected override DataSet CreateReportDataSet()
        {
            PdstylFabricMasterDS ds = new PdstylFabricMasterDS();
            return ds;
        }

        public static DataSet GetFabricByStyle(string styleCode)
        {
            PdstylFabricMasterDS ds = new PdstylFabricMasterDS();
            FabricTableAdapter adp = new FabricTableAdapter();
            adp.FillByStyle(ds.Fabric, styleCode);
            return ds;
        }

        public static DataSet GetFabricByCode(string fabricCode)
        {
            PdstylFabricMasterDS ds = new PdstylFabricMasterDS();
            FabricTableAdapter adp = new FabricTableAdapter();
            adp.FillByCode(ds.Fabric, fabricCode);
            return ds;
        }

        protected override DataSet FillData()
        {
            PdstylFabricMasterDS ds = new PdstylFabricMasterDS();
            FabricTableAdapter adp = new FabricTableAdapter();
            adp.Fill(ds.Fabric, _season, _brand);
            return ds;
        }

        protected override string ClassId
        {
            // ClassId varies with season and brand, so season 2 and brand AB give
            // FABRICMASTERCOLLECTION__2__AB.
            get { return _classid + "__" + _season.ToString() + "__" + _brand; }
        }

        #endregion
	}
}
