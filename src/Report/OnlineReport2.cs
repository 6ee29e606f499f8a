/*
 * Adds a brand filter to the report base: setting BrandList clears the cached key, and helpers
 * turn the brands into a semicolon-terminated id string or a summed bit value.
 */
using Ixdenex.Entity;

namespace Ixdenex.Report
{
	public abstract class OnlineReport2 : ReportData2
	{
		public OnlineReport2() {
            _brandList = null;
        }

        private TalmetraBrand[] _brandList;
        public TalmetraBrand[] BrandList
        {
            get { return _brandList; }
            set { _brandList = value; ResetCacheKey(); }
        }

		protected string GetBrands() {
            if (_brandList == null) return "";
            string bs = string.Empty;
            
            foreach (TalmetraBrand b in _brandList)
                bs = bs + b.Id + ";";
            return bs;
		}

        protected uint GetBrandBit()
        {
            if (_brandList == null) return 0;

            uint bit = 0;
            // Adds rather than ORs: bits 1 and 4 give 5, and a repeated brand counts twice.
            foreach (TalmetraBrand b in _brandList)
                bit = bit + b.Bit;
            return bit;
        }
	}
}
