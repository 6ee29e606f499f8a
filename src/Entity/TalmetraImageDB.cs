/*
 * Reads and writes image records for TalmetraImage through the DBClient helper. Load fills a
 * TalmetraImageRef by its ImageId from one result row, and GetSaveType and GetExtenType turn the
 * stored save type and extension text back into enums. SaveMain sends all six fields as typed
 * parameters, and GetAllImageId lists every id. The overloads without dsConfig pass null to the
 * dsConfig overloads, which get their connection string from EntityDB.GetConnString.
 */
using System;
using System.IO;
using System.Text;
using System.Data;
using System.Data.SqlClient;

using Ixdenex.Common; 
using System.Collections.Generic; 
namespace Ixdenex.Entity
{
	/// <summary>
	/// TalmetraImageµÄÄ£°åÃèÊö
	/// </summary>
    public class TalmetraImageDB : RegularDB<StrEntityKey, TalmetraImageRef>
    {
        #region Talmetra Image Get
        /// <summary>
        /// Collects the first column of each row as text, in the order the query returns the rows,
        /// and closes the reader after the last row. With no rows it returns an empty array.
        /// </summary>
        internal string[] GetAllImageId()
        {
            List<string> ret = new List<string>();
            string sql = "aspx_GetAllImages";
            DBReader dbr = DBClient.GetDBReader(sql);
            SqlDataReader dbd = dbr.DataReader;
            string s;
            while (dbd.Read())
            {
                s = dbd.GetValue(0).ToString();
                ret.Add(s);
            }
            dbr.Close();

            string[] re = new string[ret.Count];
            ret.CopyTo(re, 0);
            return re;

        }

        /// <summary>
        /// ¶ÔÓÚGioÍ¼Æ¬À´½²£¬¶Á²»ÊÇÖ÷ÒªµÄÁ÷³Ì¡£
        /// Ö÷ÒªÊÇRV¡£Ö÷ÒªÊÇÉÏ´«¡£
        /// </summary>
        /// <param name="r"></param>
        /// <returns></returns>
        public override bool Load(ref TalmetraImageRef r)
        {
            return Load(ref r, null);
        }
        /// <summary>
        /// ¶ÔÓÚGioÍ¼Æ¬À´½²£¬¶Á²»ÊÇÖ÷ÒªµÄÁ÷³Ì¡£
        /// Ö÷ÒªÊÇRV¡£Ö÷ÒªÊÇÉÏ´«¡£
        /// </summary>
        /// <param name="r"></param>
        /// <param name="dsConfig">ÓÃÆ¬ÅÊ´óÐÍÒý»÷Êý¾Ý¿âÁ¬½ÓµÄÖØÒªÈÔÊÇ¡£ÏÖ¸æ½øÁ÷³Ì¡£</param>
        /// <returns></returns>
        public override bool Load(ref TalmetraImageRef r, string dsConfig)
        {
            SqlParameter[] prams = new SqlParameter[1];
            prams[0] = new SqlParameter("@pnId", SqlDbType.UniqueIdentifier);
            prams[0].Value = r.ImageId;
            string dbCon = EntityDB.GetConnString(dsConfig);
            string sql = "aspx_GetTalmetraImage";
            DBReader dbr = DBClient.GetDBReader(sql, prams, dbCon);
            SqlDataReader dbd = dbr.DataReader;
            // Only the first row is read. Column 0 is skipped, and columns 1 to 5 give the save
            // type, file name, path, extension and bytes. GetString throws on a NULL value and the
            // byte[] cast fails on DBNull, so such a row fails here instead of loading.
            if (dbd.Read())
            {
                r.ImageSaveType = GetSaveType(dbd.GetValue(1));
                r.FileName = dbd.GetString(2);
                r.FilePath = dbd.GetString(3);
                r.ExtendType = GetExtenType(dbd.GetString(4));
                r.ImageData = (byte[])dbd[5];
                dbr.Close();
                return true;
            }
            else
            {
                // When no row matches, r is left unchanged and the method returns false.
                dbr.Close();
                return false;
            }
        }
        /// <summary>
        /// (private/internal/public)Ö»»®·ÖPublic»òÕßInternal¡£
        /// </summary>
        /// <param name="r"></param>
        /// <returns></returns>
        protected override bool SaveMain(TalmetraImageRef r)
        {
            return SaveMain(r, null);
        }
        /// <summary>
        /// (private/internal/public)Ö»»®·ÖPublic»òÕßInternal¡£
        /// </summary>
        /// <param name="r"></param>
        /// <param name="dsConfig"></param>
        /// <returns></returns>
        protected override bool SaveMain(TalmetraImageRef r, string dsConfig)
        {
            SqlParameter[] prams = new SqlParameter[6];
            prams[0] = new SqlParameter("@pnId", SqlDbType.UniqueIdentifier);
            prams[1] = new SqlParameter("@pcType", SqlDbType.Int);
            prams[2] = new SqlParameter("@pcName", SqlDbType.VarChar, 50);
            prams[3] = new SqlParameter("@pcPath", SqlDbType.VarChar, 50);
            prams[4] = new SqlParameter("@pcExtd", SqlDbType.VarChar, 5);
            prams[5] = new SqlParameter("@pcPhotoData", SqlDbType.Image);
            prams[0].Value = r.ImageId;
            // The save type is stored as the enum's integer value; GetSaveType reads 0 back as DB
            // and 1 as File.
            prams[1].Value = (int)r.ImageSaveType;
            prams[2].Value = r.FileName;
            // A null FilePath is sent as an empty string.
            prams[3].Value = r.FilePath == null ? String.Empty : r.FilePath;
            // The extension is stored as the enum name, for example "JPG", which GetExtenType
            // reads back as JPG after lower-casing. The parameter allows five characters.
            prams[4].Value = r.ExtendType.ToString();
            prams[5].Value = r.ImageData;
            string dbCon = EntityDB.GetConnString(dsConfig);
            string sql = "aspx_SaveTalmetraImage";
            DBClient.NonQuery(sql, prams, dbCon);
            // Returns true without checking any result of NonQuery.
            return true;
        }

        private TalmetraImageExtendType GetExtenType(string p)
        {
            // Matching ignores case and surrounding spaces, so " JPEG " gives JPG; any unknown
            // text gives GIF.
            switch (p.Trim().ToLower())
            {
                case "gif":
                    return Ixdenex.Entity.TalmetraImageExtendType.GIF;
                case "jpg":
                    return Ixdenex.Entity.TalmetraImageExtendType.JPG;
                case "jpeg":
                    return Ixdenex.Entity.TalmetraImageExtendType.JPG;
                default:
                    return Ixdenex.Entity.TalmetraImageExtendType.GIF;
            }
        }
        private TalmetraImageSaveType GetSaveType(object p)
        {
            // A value that SystemFunction.IsInteger rejects maps to File, while an integer other
            // than 0 or 1 maps to DB.
            if (!SystemFunction.IsInteger(p))
            {
                return Ixdenex.Entity.TalmetraImageSaveType.File;
            }
            switch ((int)p)
            {
                case 0:
                    return Ixdenex.Entity.TalmetraImageSaveType.DB;
                case 1:
                    return Ixdenex.Entity.TalmetraImageSaveType.File;
                default:
                    return Ixdenex.Entity.TalmetraImageSaveType.DB;
            }
        }
        #endregion
    }

}
