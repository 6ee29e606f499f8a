/*
 * Exposes SMS request queries to callers. Both GetRequestsByDate overloads build an SMSrequest,
 * one by date range and one by identifier, and cast its Report to DSSMSRequest.
 * GetRequestsItemCount tallies the date-range result by the chproc column into a
 * RequestsTotalCount. GetDepartment looks up one department name by ID.
 */
using System;

namespace Ixdenex.CRM.SMS
{
    public class SMSController
    {
        /// <summary>
        /// 按日期获得短信记录
        /// </summary>
        /// <param name="frdate"></param>
        /// <param name="todate"></param>
        /// <returns></returns>
        public DSSMSRequest GetRequestsByDate(DateTime frdate, DateTime todate)
        {
            // The date-range constructor leaves the identifier empty, which makes SMSrequest load
            // crcnth by date.
            SMSrequest sms = new SMSrequest(frdate, todate);
            return (DSSMSRequest)sms.Report;
        }

        /// <summary>
        /// Despite the name, this overload loads by request identifier, and SMSrequest also turns
        /// the first row's chsrch text into a Filter row.
        /// </summary>
        public DSSMSRequest GetRequestsByDate(string iden)
        {
            SMSrequest sms = new SMSrequest(iden);
            return (DSSMSRequest)sms.Report;
        }

        public RequestsTotalCount GetRequestsItemCount(DateTime frdate, DateTime todate)
        {
            // A local struct's fields must all be assigned before it is returned, so all four
            // start at zero before any Compute result is read.
            RequestsTotalCount c;
            c.ApplyCount = 0;
            c.ApproveCount = 0;
            c.SendCount = 0;
            c.RejectCount = 0;

            DSSMSRequest ds = GetRequestsByDate(frdate, todate);
            object apply = ds.crcnth.Compute("count(chiden)", "chproc='N'");
            // A DBNull result leaves the count at zero instead of reaching Convert.ToInt32, which
            // would throw on DBNull.
            if (!(apply is DBNull))
            {
                c.ApplyCount = Convert.ToInt32(apply);
            }
            object approve = ds.crcnth.Compute("count(chiden)", "chproc=''");
            if (!(approve is DBNull))
            {
                c.ApproveCount = Convert.ToInt32(approve);
            }
            object send = ds.crcnth.Compute("count(chiden)", "chproc='Y'");
            if (!(send is DBNull))
            {
                c.SendCount = Convert.ToInt32(send);
            }
            object reject = ds.crcnth.Compute("count(chiden)", "chproc='X'");
            if (!(reject is DBNull))
            {
                c.RejectCount = Convert.ToInt32(reject);
            }

            return c;
        }

        public string GetDepartment(int id)
        {
            Department dept = new Department();
            DSDepartment ds = (DSDepartment)dept.Report;
            string strSql = string.Empty;
            // An unknown ID leaves the returned name as the empty string instead of null.
            DSDepartment.DepartmentRow dr = ds.Department.FindByID(id);
            if (dr != null)
            {
                strSql = dr.Name;
            }

            return strSql;
        }

    }


    public struct RequestsTotalCount
    {
        public int ApplyCount;
        public int ApproveCount;
        public int SendCount;
        public int RejectCount;

        /// <summary>
        /// Sums the four status counts, e.g. 3 applied, 2 approved, 5 sent and 1 rejected give 11.
        /// </summary>
        public int TotalCount()
        {
            return (this.ApplyCount + this.ApproveCount +
                    this.SendCount + this.RejectCount);
        }
    }
}
