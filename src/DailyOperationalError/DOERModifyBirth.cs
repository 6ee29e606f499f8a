/*
 * Produces the report data for birthday modifications over a date range. FillData queries a
 * table-valued database function, passing the range as SmallDateTime parameters, and copies each
 * returned row into the typed ModifyBirthday table. Each card number is extended with the holder's
 * name and with the shop id of the card, which is looked up through WWSCard.Home. The region and
 * the dates set in the constructor are the only inputs, and Market, DataLevel and SearchItem
 * always read as null.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Ixdenex.Report;
using Ixdenex.Entity;

namespace Ixdenex.DailyOperationalError
{
    public class DOERModifyBirth : ReportData2
    {
        /// <summary>
        /// Constant returned by ClassId, shared by every instance.
        /// </summary>
        private static string _doermodifybirthclassid = "DOERMODIFYBIRTH";

        #region Constructors
        public DOERModifyBirth(TalmetraRegion rgn, DateTime frdt, DateTime todt)
        {
            this.Region = rgn;
            this.FromDate = frdt;
            this.ToDate = todt;
        }
        #endregion

        #region Properties
        /// <summary>
        /// The getter ignores the base value and always yields null, while the setter still stores
        /// into the base.
        /// </summary>
        public override TalmetraMarket Market
        {
            get { return null; }
            set { base.Market = value; }
        }
        public override TalmetraRegionLevel DataLevel
        {
            get { return null; }
            set { base.DataLevel = value; }
        }
        public override TalmetraSearchItem SearchItem
        {
            get { return null; }
            set { base.SearchItem = value; }
        }
        #endregion
        #region CreateReportDataSet

        /// <summary>
        /// Returns an empty typed dataset; FillData builds its own instance instead of filling this
        /// one.
        /// </summary>
        protected override DataSet CreateReportDataSet()
        {
            DOERModifyBirthDS ds = new DOERModifyBirthDS();
            return ds;
        }
        #endregion

        #region FillData()
        protected override DataSet FillData()
        {
            DOERModifyBirthDS ds = new DOERModifyBirthDS();

            DataSet dsByModifyBirth = GetByModifyBirth();
            FillByModifyBirth(ref ds, dsByModifyBirth);
            return ds;
        }
        #endregion

        #region WWS Section

        #region ClassId

        protected override string ClassId
        {
            get
            {
                return DOERModifyBirth._doermodifybirthclassid;
            }
        }

        #endregion


        #region CacheKeyExt
        protected override string CacheKeyExt
        {
            get
            {
                return base.CacheKeyExt;
            }
        }
        #endregion

        #region WWS Methods

        #region GetByModifyBirth
        private DataSet GetByModifyBirth()
        {
            // This text is handed to GetDataSet as its first argument; the values the query
            // actually uses come from sqlParams, not from this string.
            string p = "Fn_GetWWSModyBirthday '" + FromDate.ToShortDateString() + "','" + ToDate.ToShortDateString();

            string cmdText = "select * from Fn_GetWWSModyBirthday(@pdFdat,@pdTdat)";

            SqlParameter[] sqlParams = new SqlParameter[2];
            // SmallDateTime keeps only minute precision, so seconds in FromDate or ToDate are
            // rounded by the server.
            sqlParams[0] = new SqlParameter("@pdFdat", SqlDbType.SmallDateTime);
            sqlParams[1] = new SqlParameter("@pdTdat", SqlDbType.SmallDateTime);

            sqlParams[0].Value = FromDate;
            sqlParams[1].Value = ToDate;

            DataSet ds = GetDataSet(p, cmdText, CommandType.Text, sqlParams);
            return ds;
        }
        #endregion

        #region FillByModifyBirth
        /// <summary>
        /// Reads only the first table of ds and adds one ModifyBirthday row per source row, in
        /// source order; an empty result leaves the table empty.
        /// </summary>
        private void FillByModifyBirth(ref DOERModifyBirthDS dsByModifyBirth, DataSet ds)
        {
            DOERModifyBirthDS.ModifyBirthdayDataTable Table = dsByModifyBirth.ModifyBirthday;
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                DOERModifyBirthDS.ModifyBirthdayRow Row = Table.NewModifyBirthdayRow();
                Row.CardNo = ds.Tables[0].Rows[i]["tgcard"].ToString();

                // The lookup uses the bare tgcard value, so it must run before the name and shop
                // suffixes are appended below.
                WWSCard card = WWSCard.Home.GetWWSCard(Row.CardNo);
                // Example: tgcard "1001", tgname "X  " and shop id 7 give "1001-X(7)"; only the
                // name is trimmed.
                Row.CardNo = Row.CardNo + "-" + ds.Tables[0].Rows[i]["tgname"].ToString().Trim();
                Row.CardNo = Row.CardNo + "(" + card.Shop.Id + ")";
                // Dates go through ToString and DateTime.Parse, so parsing follows the current
                // culture, and text that does not parse throws FormatException.
                Row.Birthday = DateTime.Parse(ds.Tables[0].Rows[i]["tgbdat"].ToString());
                Row.Date = DateTime.Parse(ds.Tables[0].Rows[i]["tgdate"].ToString());
                Row.User = ds.Tables[0].Rows[i]["tgnuse"].ToString();
                Row.UserName = ds.Tables[0].Rows[i]["tguser"].ToString();
                // Convert.ToChar accepts a one-character string; an empty or longer value throws
                // FormatException.
                Row.Approve = Convert.ToChar(ds.Tables[0].Rows[i]["tgconf"]);
                Table.AddModifyBirthdayRow(Row);
            }
        }
        #endregion
        #endregion // WWS Methods

        #endregion // WWS Section
    }
}
