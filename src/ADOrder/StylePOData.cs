using System;
using System.Data;
using Ixdenex.Report;
using Ixdenex.ADOrder.StylePODataDSTableAdapters;

namespace Ixdenex.ADOrder
{
    /// <summary>
    /// The POs of a line-plan style in one phase with the AD order quantity of each colour and size
    /// (the user's orders of the transaction in the PO's market).
    /// </summary>
    public class StylePOData : ReportData2
    {
        private Guid _lpid;
        private int _styleid;
        private string _phase;
        private string _adtxnt;
        private string _userId;

        public StylePOData(Guid lpid, int styleid, string phase, string adtxnt, string userid)
        {
            _lpid = lpid;
            _styleid = styleid;
            _phase = phase;
            _adtxnt = adtxnt;
            _userId = userid;
        }

        protected override DataSet CreateReportDataSet()
        {
            return new StylePODataDS();
        }

        protected override DataSet FillData()
        {
            StylePODataDS ds = new StylePODataDS();
            new POOrderTableAdapter().Fill(ds.POOrder, _lpid, _styleid, _phase, _adtxnt, _userId);
            return ds;
        }

        protected override string ClassId
        {
            get { return _classid; }
        }
        private string _classid = "STYLEPODATA";
        protected override string Cachekey
        {
            get { return _classid + "__" + _lpid + "__" + _styleid + "__" + _phase + "__" + _adtxnt + "__" + _userId; }
        }
    }
}
