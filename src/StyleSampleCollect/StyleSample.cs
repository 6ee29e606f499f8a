/*
 * Loads sample style data for one style and color into a DSStyleSample through generated table
 * adapters. It also confirms a sample for a style id and color, and lists all sample collections.
 * The cache key joins the class id with the style and color, and cached data under that key is
 * removed after a successful confirmation.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using Ixdenex.Report;
using Ixdenex.Entity;
using Ixdenex.Common ;
using Ixdenex.StyleSampleCollect.DSStyleSampleTableAdapters;

namespace Ixdenex.StyleSampleCollect
{
    public class StyleSample:ReportData2
    {
        private string _stylecode;
        private string _colorcode;
        private string _classid = "STYLESAMPLE";
        int _styelId;
        public StyleSample()
        { }
        public StyleSample(string style, string color)
        {
            _stylecode = style;
            _colorcode = color;
        }
        public StyleSample(int styleid, string style, string color)
        {
            _styelId = styleid;
            _stylecode = style;
            _colorcode = color;
        }
        protected override DataSet CreateReportDataSet()
        {
            DSStyleSample ds = new DSStyleSample();
            return ds;
        }

        protected override DataSet FillData()
        {
            // Both codes are required. The parameterless constructor leaves them null, so FillData
            // throws unless another constructor set them.
            if (string.IsNullOrEmpty(_stylecode) || string.IsNullOrEmpty(_colorcode)) throw new Exception("stylecode or colorcode is null");
            DSStyleSample ds = new DSStyleSample();
            SampleStyleTableAdapter ap = new SampleStyleTableAdapter();
            ap.Fill(ds.SampleStyle, _stylecode, _colorcode);
            return ds;
        }
        public string ConfirmStyleSample()
        {
            SampleStyleTableAdapter ap = new SampleStyleTableAdapter();
            // Success means the adapter's result, as text, is exactly "1". Any other value is
            // returned unchanged and the cache is left alone.
            string res = ap.SaveSampleStyle(_styelId, _colorcode).ToString();
            if (res == "1")
            {
                CacheData.RemoveAllCache(Cachekey);
            }
            return res;
        }

        public DataSet GetSampleCollects()
        {
            DSStyleSample ds = new DSStyleSample();
            SampleStyleCollectsTableAdapter ap = new SampleStyleCollectsTableAdapter();
            ap.Fill(ds.SampleStyleCollects);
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
                // The style and color are joined with no separator, so style AB and color 12 give
                // STYLESAMPLE__AB12.
                return _classid + "__" + _stylecode + _colorcode;
            }
        }
    }
}
