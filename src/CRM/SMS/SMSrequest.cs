/*
 * Loads SMS request records into a DSSMSRequest through generated table adapters, in one of two
 * modes fixed by the constructor: by request identifier or by date range. In identifier mode
 * FillData also splits the first loaded row's chsrch text into key=value pairs and gathers them
 * into a single Filter row. GetPromotionList separately fills PromotionList for a promotion ID.
 * ClassId and Cachekey give the cache identity, and the key combines the identifier with both
 * dates.
 */
using System;

using System.Data;
using System.Data.SqlClient;
using Ixdenex.CRM.SMS.DSSMSRequestTableAdapters;

using Ixdenex.Report;
using Ixdenex.Common;

namespace Ixdenex.CRM.SMS
{
    public class SMSrequest : ReportData2
    {
        /// <summary>
        /// This static value is shared by every instance as the class identifier and as the first
        /// part of Cachekey.
        /// </summary>
        private static string _classid = "CRM.SMSREQUEST";
        private string _iden;
        private DateTime _fromdate;
        private DateTime _todate;

        public SMSrequest(string iden)
        {
            _iden = iden;
            // In identifier mode both dates get SystemFunction.InitDate, so the cache key still
            // has fixed date parts.
            _fromdate = SystemFunction.InitDate();
            _todate = SystemFunction.InitDate();
        }
        public SMSrequest(DateTime frdate, DateTime todate)
        {
            _iden = string.Empty;
            _fromdate = frdate;
            _todate = todate;
        }

        protected override DataSet CreateReportDataSet()
        {
            DSSMSRequest ds = new DSSMSRequest();

            return ds;
        }

        protected override DataSet FillData()
        {
            DSSMSRequest ds = new DSSMSRequest();
            crcnthTableAdapter crAdpt = new crcnthTableAdapter();

            // A non-empty identifier selects FillByID; an empty one, as set by the date
            // constructor, selects FillByDate.
            if (_iden.Length != 0)
            {
                crAdpt.FillByID(ds.crcnth, _iden);
                if (ds.crcnth.Count > 0)
                {
                    if (ds.crcnth[0].chsrch.Length > 0)
                    {
                        DSSMSRequest.FilterRow newRow = null;
                        // chsrch holds entries such as type=A;amnt=100;count=5, split first on
                        // semicolons and then each on the equals sign. Empty entries, such as
                        // those from a trailing semicolon, are skipped.
                        string[] criteria = ds.crcnth[0].chsrch.Split(";".ToCharArray());
                        if (criteria.Length > 0)
                        {
                            for (int i = 0; i < criteria.Length; i++)
                            {
                                if (criteria[i].Length > 0)
                                {
                                    string[] keyValue = criteria[i].Split("=".ToCharArray());
                                    if (keyValue.Length > 0)
                                    {
                                        // The single Filter row is created only when the first
                                        // non-empty entry is reached and is shared by every pair,
                                        // so a repeated key overwrites its earlier value.
                                        if (newRow == null)
                                        {
                                            newRow = ds.Filter.NewFilterRow();
                                        }
                                        // Keys match case-insensitively through ToLower, and
                                        // unknown keys are ignored. Numeric and date values go
                                        // through Convert, which throws on text it cannot parse.
                                        switch (keyValue[0].ToLower())
                                        {
                                            case "type":
                                                newRow.Type = keyValue[1];
                                                break;
                                            case "level":
                                                newRow.Level = keyValue[1];
                                                break;
                                            case "amnt":
                                                newRow.Amount = Convert.ToDouble(keyValue[1]);
                                                break;
                                            case "count":
                                                newRow.Count = Convert.ToInt32(keyValue[1]);
                                                break;
                                            case "frborn":
                                                newRow.FromBorn = Convert.ToDateTime(keyValue[1]);
                                                break;
                                            case "toborn":
                                                newRow.ToBorn = Convert.ToDateTime(keyValue[1]);
                                                break;
                                            case "frbuy":
                                                newRow.FromBuy = Convert.ToDateTime(keyValue[1]);
                                                break;
                                            case "tobuy":
                                                newRow.ToBuy = Convert.ToDateTime(keyValue[1]);
                                                break;
                                        }
                                    }
                                }
                            }
                        }
                        // The Filter row is added only if at least one non-empty entry was seen.
                        if (newRow != null)
                        {
                            ds.Filter.AddFilterRow(newRow);
                        }
                    }
                }
            }
            else
            {
                crAdpt.FillByDate(ds.crcnth, _fromdate, _todate);
            }

            return ds;
        }

        public DSSMSRequest GetPromotionList(string promotionId)
        {
            DSSMSRequestTableAdapters.PromotionListTableAdapter pList = new DSSMSRequestTableAdapters.PromotionListTableAdapter();
            DSSMSRequest ds = new DSSMSRequest();

            // This query uses only the promotionId argument and ignores the identifier and dates
            // given to the constructor.
            pList.Fill(ds.PromotionList, promotionId);


            return ds;
        }
        #region Cache处理
        /// <summary>
        /// ClassID
        /// </summary>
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
                // For example, identifier R01 gives CRM.SMSREQUEST__R01__ followed by both
                // InitDate values. In date mode the identifier part is empty, so two separators
                // appear back to back.
                return _classid + "__" + _iden + "__" + _fromdate.ToString() + "__" + _todate.ToString();
            }
        }
        #endregion
    }
}
