/*
 * Builds the data set for a PO report from the market and PO number it is given. FillData makes a
 * new typed data set and fills its header, detail, assorted-pack and EAN tables through table
 * adapters. The header and detail queries also take a cost flag and an agent code. ClassId and
 * Cachekey give the base report class its identity and a key built from every constructor value.
 */
using Ixdenex.LinePlanReport.DSPOReportDataTableAdapters;

namespace Ixdenex.LinePlanReport
{
    public class GetPOReportData: Ixdenex.Report.ReportData2 //GetPOReportData
    {
        private string _market;
        private string _po;
        private bool _isShowCost;
        private string _fromAgentCode;

        private string _classid = "POREPROTDATA";

        /// <summary>
        /// Only stores the values that every fill and the cache key read; no query runs here.
        /// </summary>
        public GetPOReportData(string market, string po, bool isShowCost, string fromAgentCode)
        {
            _market = market;
            _po = po;
            _isShowCost = isShowCost;
            _fromAgentCode = fromAgentCode;
        }

        /// <summary>
        /// Returns an empty typed data set, while FillData returns a filled one.
        /// </summary>
        protected override System.Data.DataSet CreateReportDataSet()
        {
            DSPOReportData dstb = new DSPOReportData();
            return dstb;
        }

        protected override System.Data.DataSet FillData()
        {
            DSPOReportData dstb = new DSPOReportData();
            FillHeader(dstb.POHeader);
            FillDetail(dstb.PODetail);
            FillAsortPack(dstb.AssortedPack);
            FillEAN(dstb.POEAN);
            return dstb;
        }

        /// <summary>
        /// Static, so it uses only its arguments and none of the instance fields; the image table
        /// is not part of FillData's data set.
        /// </summary>
        public static POImageDS GetPOImage(string market,string ordn)
        {
            POImageDS dstb1 = new POImageDS();
            POImageDSTableAdapters.POIMGTableAdapter ta = new POImageDSTableAdapters.POIMGTableAdapter();
            ta.Fill(dstb1.POIMG,market, ordn);

            return dstb1;
        }

        private void FillAsortPack(DSPOReportData.AssortedPackDataTable dt)
        {
            AssortedPackTableAdapter ta = new AssortedPackTableAdapter();
            ta.Fill(dt, _market, _po);
        }

        private void FillDetail(DSPOReportData.PODetailDataTable dt)
        {
            PODetailTableAdapter ta = new PODetailTableAdapter();
            // The bool is passed to the query as text, so true becomes "Y" and false becomes "N".
            ta.Fill(dt, _market, _po, _isShowCost ? "Y" : "N", _fromAgentCode);
        }

        private void FillHeader(DSPOReportData.POHeaderDataTable dt)
        {
            POHeaderTableAdapter ta = new POHeaderTableAdapter();
            ta.Fill(dt, _market, _po, _isShowCost ? "Y" : "N", _fromAgentCode);
        }

        private void FillEAN(DSPOReportData.POEANDataTable dt)
        {
            POEANTableAdapter ta = new POEANTableAdapter();
            ta.Fill(dt, _market, _po);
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
                // For example, "M1", "P1", true and "A" give "POREPROTDATA__M1__P1__True__A",
                // because bool.ToString() writes "True" or "False".
                return _classid + "__" + _market + "__" + _po + "__" + _isShowCost.ToString() + "__" + _fromAgentCode;
            }
        }
    }
}
