/*
 * Builds the report's typed dataset by running one stored procedure with the region, search item
 * and date range, then copying its result sets into two tables. The first result set fills
 * ByAnswerDetail, and every later result set is appended to ByQuestion. FillData builds its own
 * dataset instead of using the one from CreateReportDataSet. The cache key includes the search
 * item, so different searches are cached apart.
 */
using System;
using System.Data;
using Ixdenex.Common;
using System.Data.SqlClient;

namespace Ixdenex.Report
{
	public class OnlineByStyleVoteDetail : OnlineReport2
	{
        protected override DataSet CreateReportDataSet()
        {
            OnlineVoteDetailDS ds = new OnlineVoteDetailDS();
            return ds;
        }

        protected override DataSet FillData()
        {
            // Result-set index that selects the answer-detail table; any other index falls through
            // to the question table.
            const int _byanswerdetail = 0;

            OnlineVoteDetailDS ds = new OnlineVoteDetailDS();

			SqlParameter[] paras;
			string searchitem;

			OnlineVoteDetailDS.ByAnswerDetailDataTable tb = ds.ByAnswerDetail;
			OnlineVoteDetailDS.ByQuestionDataTable tb2 = ds.ByQuestion;

			paras = new SqlParameter[] {
				new SqlParameter("@pcRegn",SqlDbType.Char,5),
				new SqlParameter("@pcStylg",SqlDbType.VarChar),
				new SqlParameter("@pdFrDate",SqlDbType.SmallDateTime),
				new SqlParameter("@pdToDate",SqlDbType.SmallDateTime)};

			// The same search string is appended to the cache key, so cached data matches the
			// parameter passed here.
			searchitem = SearchItem.ToSqlString();
			paras[0].Value = Region.Id; 
			paras[1].Value = searchitem; 
			paras[2].Value = FromDate; 
			paras[3].Value = ToDate; 
			DBReader dbReader = Ixdenex.Common.DBClient.GetDBReader("aspx_online_byStyleVoteDetail",paras);

			SqlDataReader dr = dbReader.DataReader;

			int index = 0;
			// A do-while reads the first result set before NextResult is called, because the
			// reader starts positioned on that first set.
			do
			{
                switch (index)
                {
                    case _byanswerdetail:
                        while (dr.Read())
                        {
                            OnlineVoteDetailDS.ByAnswerDetailRow row = tb.NewByAnswerDetailRow();

                            row.ID = dr.GetGuid(0);
                            row.Seqn = Convert.ToInt32(dr.GetValue(1));
                            row.Answer = Convert.ToInt32(dr.GetValue(2));
                            row.QDesc = dr.GetString(3);
                            row.Adesc = dr.GetString(4);
                            row.Score = Convert.ToInt32(dr.GetValue(5));
                            row.VoteCount = Convert.ToInt32(dr.GetValue(6));
                            row.VotePercent = Convert.ToDecimal(dr.GetValue(7));
                            tb.AddByAnswerDetailRow(row);
                        }
                        break;
                    default:
                        while (dr.Read())
                        {
                            OnlineVoteDetailDS.ByQuestionRow row = tb2.NewByQuestionRow();
                            row.ID = dr.GetGuid(0);
                            row.Seqn = Convert.ToInt32(dr.GetValue(1));
                            // Unlike the answer-detail rows, score is read as a float here, and
                            // the vote percent below is read as a string.
                            row.Score = Convert.ToSingle(dr.GetValue(2));
                            row.VoteCount = Convert.ToInt32(dr.GetValue(3));
                            row.Choice = dr.GetString(4) ;
                            row.VotePercent = dr.GetString(5) ;
                            tb2.AddByQuestionRow(row);
                        }
                        break;
                }
				// Each result set advances the index, so the second, third and later sets all
				// reach the default branch.
				index++;
			} while (dr.NextResult());
			dbReader.Close();
			return ds;
        }

        protected override string ClassId
        {
            get { return _onlinebyshopclassid; }
        }


		private static string _onlinebyshopclassid = "ONLINEBYSTYLEVOTDETAIL";
	

		#region CacheKeyExt
		protected override string CacheKeyExt 
		{
			// For base key K and search string S the key becomes K__S.
			get{ return base.CacheKeyExt + "__" + SearchItem.ToSqlString() ; }
		}

		#endregion CacheKeyExt

	}
}
