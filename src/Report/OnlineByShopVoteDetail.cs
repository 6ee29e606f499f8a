/*
 * Loads the per-shop vote detail report by calling one stored procedure for the report's region
 * and date range, then copying its result sets into a typed dataset. The first result set fills
 * the per-answer detail table, and every later result set is read as per-question rows.
 */
namespace Ixdenex.Report {
	using System;
	using System.Data;
	using System.Data.SqlClient;

	/// <summary>
	/// 本类对应于明细表无须传送传真据，也无须实现转EXCEL的功能
	///		报表为EXCEL的样本，即OnlineByShopVote.XLS里的表格
	/// </summary>
	public class OnlineByShopVoteDetail : OnlineReport2{
		/// <summary>
		/// 创建报表数据集，使其与报表的XML SCHEMA匹配
		/// </summary>
		protected override DataSet CreateReportDataSet() {
			// Returns an empty dataset whose tables give the report its schema; FillData builds
			// its own separate instance to hold the data.
			OnlineVoteDetailDS ds = new OnlineVoteDetailDS();
			return ds;
		}

		protected override DataSet FillData() {
			OnlineVoteDetailDS ds = new OnlineVoteDetailDS();
			OnlineVoteDetailDS.ByAnswerDetailDataTable table = ds.ByAnswerDetail;
			OnlineVoteDetailDS.ByQuestionDataTable paper = ds.ByQuestion;

			SqlParameter[] parms = new SqlParameter[] {
				new SqlParameter("@pcRegn",SqlDbType.Char,5),
				new SqlParameter("@pdFrDate",SqlDbType.SmallDateTime),
				new SqlParameter("@pdToDate",SqlDbType.SmallDateTime)
			};

			parms[0].Value = Region.Id ;
			parms[1].Value = FromDate;
			parms[2].Value = ToDate;


			Common.DBReader reader = 
				Common.DBClient.GetDBReader("aspx_online_byShopVoteDetail",parms);

			SqlDataReader r = reader.DataReader;
			

			// i counts result sets: 0 is the first and goes to ByAnswerDetail, and any value above
			// 0 sends rows to ByQuestion, so a third result set would also be read with the
			// ByQuestion column layout.
			int i=0;


			do{
				if (i==0) {
					while(r.Read()){
						OnlineVoteDetailDS.ByAnswerDetailRow drRow = 
							table.NewByAnswerDetailRow();

						drRow.ID = r.GetGuid(0);
						drRow.Seqn = Convert.ToInt32(r.GetValue(1));
						drRow.Answer = Convert.ToInt32(r.GetValue(2));

						// GetString throws when the column holds NULL, so question and answer text
						// must arrive as strings, not NULL.
						drRow.QDesc = r.GetString(3);
						drRow.Adesc = r.GetString(4);
						drRow.Score = Convert.ToInt32(r.GetValue(5));
						drRow.VoteCount = Convert.ToInt32(r.GetValue(6));
						drRow.VotePercent = Convert.ToDecimal(r.GetValue(7));

						table.AddByAnswerDetailRow(drRow);
					}
				}
				else{
					while(r.Read()){
						OnlineVoteDetailDS.ByQuestionRow drRow = 
							paper.NewByQuestionRow();
						drRow.ID = r.GetGuid(0);
						drRow.Seqn = Convert.ToInt32(r.GetValue(1));
						drRow.Score = Convert.ToSingle(r.GetValue(2));
						drRow.VoteCount = Convert.ToInt32(r.GetValue(3));
						drRow.Choice = r.GetString(4);
						drRow.VotePercent = r.GetString(5);

						paper.AddByQuestionRow(drRow);
					}
				}				
				i++;
			}while(r.NextResult());//直到执行完存储过程中的两个SQL

			reader.Close();
			return ds;
		}
		
		private static string _onlinebyshopclassid = "ONLINEBYSHOPVOTDETAIL";
		protected override string ClassId {
			get {
				return _onlinebyshopclassid ;
			}
		}
	}
}
