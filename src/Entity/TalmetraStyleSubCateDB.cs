/*
 * Reads style sub-category data from stored procedures: single property records, all ids of a
 * property type, the sizes of a sub-category, and the sub-categories of a category. It also asks
 * whether the procedure reports style codes as full for a prefix, category, year and season.
 * Saving throws.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using NSR = System.Data.SqlClient.SqlParameter;
using Ixdenex.Common;

namespace Ixdenex.Entity
{
    public class TalmetraStyleSubCateDB : RegularDB<StrEntityKey, TalmetraStyleSubCateRef>
    {
        #region Actions
     #region Loadable
        /// <summary>
        /// The procedure returns name/value rows rather than one record: column 0 names the field,
        /// column 1 holds its value and column 2 the cancel flag.
        /// </summary>
        public override bool Load(ref TalmetraStyleSubCateRef r)
        {
            SqlParameter[] parameters = new SqlParameter[2];
            parameters[0] = new NSR("@pcId", SqlDbType.Char, 5);
            parameters[1] = new NSR("@pcType",SqlDbType.Char,10);

            parameters[0].Value = r.Id;
            parameters[1].Value = r.Type.ToString();

            string sp = "aspx_GetStyleProperty";
            DBReader cr = DBClient.GetDBReader(sp, parameters);
            SqlDataReader dr = cr.DataReader;
            bool result = false;
            while (dr.Read())
            {
                // Names are upper-cased and trimmed before matching, so "desc " sets Description;
                // unknown names are skipped.
                switch (dr.GetString(0).ToUpper().Trim())
                {
                    case "DESC":
                        r.Description = dr.GetString(1).Trim();
                        break;
                    case "DDES":
                        r.ShortDescription = dr.GetString(1).Trim();
                        break;
                    case "CATE":
                        r.CateId = dr.GetString(1).Trim();
                        break;
                    case "PLACE":
                        r.PlaceId = dr.GetString(1).Trim();
                        break;
               }
                // Set on every row, so the last row's flag is the one kept; only an exact "Y"
                // counts as cancelled.
                r.Cancel = (dr.GetString(2)== "Y") ? true : false;
                // Any row at all makes Load succeed, even if none of its names matched.
                result = true;
            }
            cr.Close();
            return result;
        }
        #endregion

        #region GetAllItemsId

        internal String[] GetAllItemsId(string type)
        {
            SqlParameter[] parameters = new SqlParameter[1];
            parameters[0] = new NSR("@pcType", SqlDbType.Char, 10);
            parameters[0].Value = type;
            string sp = "aspx_GetStyleProperties";
            DBReader cr = DBClient.GetDBReader(sp, parameters);
            SqlDataReader dr = cr.DataReader;
            List<string> list = new List<string>();
                while (dr.Read())
                {
                    // Ids are taken as returned, untrimmed, in the procedure's order.
                    list.Add(dr.GetString(0));
                }
                cr.Close();
                string[] ids = new string[list.Count];
                list.CopyTo(ids);
                return ids; 
        }

       
        #endregion

        
        internal List<CategorySizeRef> GetAllSizes(string brandid, string subcateid)
        {
            SqlParameter[] parameters = new SqlParameter[2];
            parameters[0] = new NSR("@pcBran",SqlDbType.Char,3);
            parameters[1]= new NSR("@pcCate", SqlDbType.Char, 5);
            parameters[0].Value = brandid;
            parameters[1].Value = subcateid;

            string sp = "aspx_GetCateSizes";

            DBReader cr = DBClient.GetDBReader(sp, parameters);
            SqlDataReader dr = cr.DataReader;
            List<CategorySizeRef> sizes = new List<CategorySizeRef>();
            while (dr.Read())
            {
                CategorySizeRef csiz = new CategorySizeRef();
                // Each entry records the sub-category id passed in; the two size columns are kept
                // untrimmed. No rows yield an empty list.
                csiz.Cscaid = subcateid;
                csiz.Cssize = dr.GetString(0);
                csiz.Cssmiz = dr.GetString(1);
                sizes.Add(csiz);
            }
            cr.Close();
            return sizes;
        }

        internal List<TalmetraStyleSubCateRef> GetSubCateByCate(string cate)
        {

            SqlParameter[] parameters = new SqlParameter[1];
            parameters[0] = new NSR("@pcCate", SqlDbType.Char, 2);
            parameters[0].Value = cate;
            string sp = "aspx_GetSubCateByCate";
            DataSet ds = DBClient.GetDBData(sp, parameters);
            List<TalmetraStyleSubCateRef> scs = new List<TalmetraStyleSubCateRef>();
            // A result with no tables gives an empty list; otherwise the rows of the first table
            // become refs, read by column name.
            if (ds.Tables.Count < 1) return scs;
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                TalmetraStyleSubCateRef sc = new TalmetraStyleSubCateRef();
                sc.Id = ds.Tables[0].Rows[i]["sciden"].ToString();
                sc.Type = StylePropertyType.SUBCATE;
                sc.CateId = cate;
                // ToString turns a DBNull column into an empty string, so missing values arrive as
                // empty text.
                sc.Description = ds.Tables[0].Rows[i]["scdesc"].ToString();
                sc.ShortDescription = ds.Tables[0].Rows[i]["scddes"].ToString();
                sc.PlaceId = ds.Tables[0].Rows[i]["scplac"].ToString();
                // Only the exact text "Y" marks a sub-category as cancelled.
                sc.Cancel = ds.Tables[0].Rows[i]["sccanx"].ToString().Equals("Y") ? true : false;
                scs.Add(sc);
            }
            return scs;

        }
        

        #region Savable
        protected override bool SaveMain(TalmetraStyleSubCateRef r)
        {
            // Always throws; sub-categories are only read here.
            throw new Exception("Nothing need to save");
        }
        #endregion

        internal bool SubCateStyleCodeIsFull(string prefix, string cate, string year, int seanson)
        {
            SqlParameter[] parameters = new SqlParameter[4];
            parameters[0] = new NSR("@pcPref",SqlDbType.Char,2);
            parameters[1]=new NSR("@pcCate",SqlDbType.Char, 2);
            parameters[2]=new NSR("@pcYear",SqlDbType.Char, 1);
            parameters[3] =new NSR("@pnSean",SqlDbType.Int,4);
            // Calling ToString on each string argument means a null argument throws before the
            // query runs.
            parameters[0].Value = prefix.ToString();
            parameters[1].Value = cate.ToString();
            parameters[2].Value = year.ToString();
            parameters[3].Value = seanson;
            string sp = "aspx_ChkStyleCodeIsFull";
            DBReader cr = DBClient.GetDBReader(sp, parameters);
            SqlDataReader dr = cr.DataReader;
            bool result = false;
            // Returns true if any row's first column trims to "Y"; no rows, or no such row, gives
            // false.
            while (dr.Read())
            {
                if (dr.GetString(0).Trim() == "Y")
                    result = true;
            }
            cr.Close();
            return result;
        }

  #endregion
}
}
