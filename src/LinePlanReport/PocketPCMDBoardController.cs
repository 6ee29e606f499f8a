/*
 * Serves line plan data for a handheld client by wrapping stored procedures: each method builds
 * its typed parameters and calls DBClient. Most reads return the procedure's DataSet unchanged;
 * GetImage reads one binary column, and DeleteDoc returns nothing. SaveDoc stages three tables
 * from the caller's DataSet through SystemFunction.SaveCacheTable, then passes the returned ids,
 * with the line plan and phase, to the save procedure. The class holds no fields, so its methods
 * can be called in any order.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Ixdenex.Common;

namespace Ixdenex.LinePlanReport
{
	/// <summary>
	/// Summary description for PocketPCMDBoardController.
	/// </summary>
	public class PocketPCMDBoardController
	{
		public PocketPCMDBoardController()
		{
		}

		/// <summary>
		/// Return the tree for lineplan
		/// </summary>
		/// <param name="lineplanid"></param>
		/// <returns></returns>
		public DataSet GetPhaseTree(string lineplanid)
		{
			// The line plan id is sent as VarChar(36) here, while the other methods send it as
			// Char(36).
			SqlParameter[] paras = new SqlParameter[]{new SqlParameter("@lpguid",SqlDbType.VarChar, 36)}; 
			paras[0].Value = lineplanid;

			return DBClient.GetDBData("aspx_LinePlan_getPhaseTree",paras);
		}

        public DataSet GetAllSeason()
        {
            // Takes no parameters and returns whatever seasons the procedure lists.
            return DBClient.GetDBData("aspx_LinePlan_GetallSeason");
        }

		/// <summary>
		/// Get the document data for page
		/// </summary>
		/// <param name="lineplanid"></param>
		/// <param name="pageid"></param>
		/// <returns></returns>
		public DataSet GetDoc(string lineplanid, string pageid)
		{
			// Both ids are sent as Char(36).
			SqlParameter[] paras = new SqlParameter[]{
														 new SqlParameter("@lpguid",SqlDbType.Char,36),
														 new SqlParameter("@docid",SqlDbType.Char,36)}; 
			paras[0].Value = lineplanid;
			paras[1].Value = pageid;

			DataSet ds = DBClient.GetDBData("aspx_LinePlan_GetDoc",paras);
			return ds;
		}

		/// <summary>
		/// Get the style details
		/// </summary>
        /// <param name="stylecode"></param>
		/// <returns></returns>
		public DataSet GetStyleInfo(string lineplandid, string phaseid, string docid, string stylecode, string color)
		{
			// Five keys narrow the lookup: the line plan, the phase as Char(10), the document, the
			// style code as Char(8) and the color as Char(2).
			SqlParameter[] paras = new SqlParameter[]{
                                                         new SqlParameter("@lpguid",SqlDbType.Char,36),
                                                         new SqlParameter("@phaseid",SqlDbType.Char,10),
                                                         new SqlParameter("@docid",SqlDbType.Char,36),
                                                         new SqlParameter("@stylecode",SqlDbType.Char,8),		
                                                         new SqlParameter("@color",SqlDbType.Char,2)}; 
			paras[0].Value = lineplandid;
            paras[1].Value = phaseid;
			paras[2].Value = docid;
			paras[3].Value = stylecode;
			paras[4].Value = color;

			DataSet ds = DBClient.GetDBData("aspx_LinePlan_GetStyleInfo",paras) ;
			return ds;
		}

        /// <summary>
        /// Get the style details by style code
        /// </summary>
        /// <param name="lineplandid"></param>
        /// <param name="stylecode"></param>
        /// <returns></returns>
        public DataSet GetStyleInfobyStyleCode(string lineplandid, string stylecode)
        {
            // Uses a different procedure and parameter name (@lineplanid) from GetStyleInfo and
            // needs only the line plan and the style code.
            SqlParameter[] paras = new SqlParameter[]{
                                                         new SqlParameter("@lineplanid",SqlDbType.Char,36),
                                                         new SqlParameter("@stylecode",SqlDbType.Char,8)
                                                     };
            paras[0].Value = lineplandid;
            paras[1].Value = stylecode;

            DataSet ds = DBClient.GetDBData("aspx_PocketPC_getInfoByStylecode", paras);
            return ds;
        }

		/// <summary>
		/// Get line plan
		/// </summary>
		/// <param name="market"></param>
		/// <returns></returns>
		public DataSet GetLinePlan(string market, int season)
		{
			// The market is sent as a two-character code and the season as an int.
			SqlParameter[] paras = new SqlParameter[]{
                                                         new SqlParameter("@market",SqlDbType.Char,2),
                                                         new SqlParameter("@seasonid",SqlDbType.Int)
                                                     }; 
			paras[0].Value = market;
            paras[1].Value = season;

			return DBClient.GetDBData("aspx_PocketPC_GetLinePlan",paras);
		}

		/// <summary>
		/// Get the image 
		/// </summary>
		/// <param name="imageid"></param>
		/// <returns></returns>
		public byte[] GetImage(string imageid)
		{
			// Reads column 5 of the first row as the image bytes. With no row the result is null,
			// and a null column value makes the cast throw because DBNull is not a byte array.
			SqlParameter[] paras = new SqlParameter[]{
                                                         new SqlParameter("@imageid",SqlDbType.Char,36)
                                                     }; 
			paras[0].Value = imageid;

			string proc = "aspx_PocketPC_GetImage";

			DBReader reader = DBClient.GetDBReader(proc, paras);

			SqlDataReader sr = reader.DataReader ;
			byte[] pictureArray = null;
			if (sr.Read())
				pictureArray = (byte[])sr[5];
			reader.Close() ;
			return pictureArray;
		}

		/// <summary>
		/// Deleting a document of the lineplan
		/// </summary>
		/// <param name="LinePlanID"></param>
		/// <param name="DocID"></param>
		public void DeleteDoc(string LinePlanID, string DocID)
		{
			// Runs the delete as a non-query, so no count or result reaches the caller.
			SqlParameter[] paras = new SqlParameter[]{
                                                         new SqlParameter("@pnLinePlanID",SqlDbType.Char,36), 
                                                         new SqlParameter("@pnDocID",SqlDbType.Char,36)};

			paras[0].Value = LinePlanID;
			paras[1].Value = DocID;

			DBClient.NonQuery("aspx_PocketPC_DeleteDoc",paras);
		}

		/// <summary>
		/// Tables 0, 1 and 2 of ds are each saved to the cache by position; a DataSet with fewer
		/// than three tables throws before anything is saved.
		/// </summary>
		public DataSet SaveDoc(string LinePlanID, string phaseid, DataSet ds)
		{
		
			DataTable dtmst = ds.Tables[0];
            DataTable dtmstd = ds.Tables[1];
            DataTable dtmstdd = ds.Tables[2];

			int mainCacheID = SystemFunction.SaveCacheTable(dtmst);
			int detailCacheID = SystemFunction.SaveCacheTable(dtmstd);
            int detaildetailCacheID = SystemFunction.SaveCacheTable(dtmstdd);

			// The three cache ids fill @pnDocID, @pnItemID and @pnColrID in table order, so
			// reordering the tables in ds changes which id goes where; the procedure's result set
			// is returned to the caller.
			SqlParameter[] paras = new SqlParameter[]{
                                                         new SqlParameter("@pnLinePlanID",SqlDbType.Char,36),
                                                         new SqlParameter("@phaseid",SqlDbType.Char,10),
                                                         new SqlParameter("@pnDocID",SqlDbType.Int),
                                                         new SqlParameter("@pnItemID",SqlDbType.Int), 
                                                         new SqlParameter("@pnColrID",SqlDbType.Int)}; 

			paras[0].Value = LinePlanID;
            paras[1].Value = phaseid;
			paras[2].Value = mainCacheID;
			paras[3].Value = detailCacheID;
            paras[4].Value = detaildetailCacheID;

			return DBClient.GetDBData("aspx_PocketPC_SaveMDBoard",paras);	
		}
	}
}
