/*
 * Loads and saves style records through stored procedures, and lists style ids for related
 * lookups. Load reads the main style row; when there is none, it asks the style-status home for a
 * status and, if that is established, fills the record from the temporary style row instead.
 * SaveMain picks its write path from the status held on the record. Apply writes the temporary
 * style and its temporary color, size and image relations, Approve writes the main style and its
 * relations, and Reject writes neither. Every path then saves the OrderQty property and clears the
 * cache for the style id.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using Ixdenex.Common;
using Ixdenex.Entity;

namespace Ixdenex.Entity
{
    /// <summary>
    /// Concrete RegularDB keyed by StrEntityKey over StyleRef. Load and SaveMain override base
    /// members, and every other member reads or writes through DBClient readers, scalars and
    /// non-queries.
    /// </summary>
    public class StyleDB : RegularDB<StrEntityKey, StyleRef>
    {
        /// <summary>
        /// Returns true only when aspx_loadstyl yields a row. That row fills eleven fields by fixed
        /// column position 0 to 10, so the procedure's column order must match these indexes. A
        /// false result can still leave r filled from the temporary style, so false does not mean r
        /// is empty.
        /// </summary>
        public override bool Load(ref StyleRef r)
        {
            // The style id goes in as VarChar of length 11, the same width as the Char(11) style
            // parameters used by the save procedures.
            SqlParameter[] p = { new SqlParameter("@pcStyl", SqlDbType.VarChar, 11) };
            p[0].Value = r.Smstyl;
            DBReader dr = DBClient.GetDBReader("aspx_loadstyl", p);
            SqlDataReader sdr = dr.DataReader;

            // Only the first row is read; any further rows are ignored.
            if (sdr.Read())
            {
                // Trim strips the padding that fixed-width char columns carry. GetString throws if
                // a column is DB null, so every one of these columns must hold a value.
                r.Smcode = sdr.GetString(0).Trim();
                r.Smbran = sdr.GetString(1).Trim();
                r.Smcate = sdr.GetString(2).Trim();
                r.Smline = sdr.GetString(3).Trim();
                r.Smseas = sdr.GetString(4).Trim();
                // The price is read as decimal, the CLR type behind the Money parameter the save
                // procedures send it back as.
                r.Smsprc = sdr.GetDecimal(5);
                r.Smcore = sdr.GetString(6).Trim();
                r.Smyear = sdr.GetDateTime(7);
                r.Smcanx = sdr.GetString(8).Trim();
                r.Apply = sdr.GetString(9).Trim();
                r.Design = sdr.GetString(10).Trim();
                // Each branch closes the reader once before returning.
                dr.Close();
                return true;
            }
            else
            {
                // With no main row, the status is looked up by r.Id. Only when it reports
                // Established is the temporary row loaded and the status copied onto r.
                TalmetraStyleStatus status = EntityBase<StyleStatusRef, StyleStatusDB, StyleStatusHome>.Home.GetStyleStatus(r.Id);
                if (status.Established)
                {
                    // SaveMain later switches on r.StyleStatus.Status, so this assignment decides
                    // whether a later save goes to the temporary or the main tables.
                    r.StyleStatus = status.Soul;
                    FillTempStyleData(ref r);
                }
                // The main reader stays open while FillTempStyleData opens and closes its own
                // reader, and it is closed only afterwards.
                dr.Close();
                return false;
            }
        }

        /// <summary>
        /// Fills r from aspx_LoadTempStyle, whose columns are shifted against the main load. It has
        /// no price or cancel column, so Smsprc becomes 0 and Smcanx an empty string. Core and year
        /// move to indexes 5 and 6, and column 9 adds TotalOrderQty. With no row, r is left as it
        /// was.
        /// </summary>
        private void FillTempStyleData(ref StyleRef r)
        {
            // The style id is sent as Char(11) under a different parameter name than the main load
            // uses.
            SqlParameter[] p = { new SqlParameter("@pcStyleID", SqlDbType.Char, 11) };
            p[0].Value = r.Smstyl;
            DBReader dr = DBClient.GetDBReader("aspx_LoadTempStyle", p);
            SqlDataReader sdr = dr.DataReader;

            if (sdr.Read())
            {
                r.Smcode = sdr.GetString(0).Trim();
                r.Smbran = sdr.GetString(1).Trim();
                r.Smcate = sdr.GetString(2).Trim();
                r.Smline = sdr.GetString(3).Trim();
                r.Smseas = sdr.GetString(4).Trim();
                // Temporary rows carry no price, so a later save of this record sends 0 as the
                // Money value.
                r.Smsprc = 0;
                r.Smcore = sdr.GetString(5).Trim();
                r.Smyear = sdr.GetDateTime(6);
                r.Smcanx = string.Empty;
                r.Apply = sdr.GetString(7).Trim();
                r.Design = sdr.GetString(8).Trim();
                // GetValue with Convert.ToInt32 accepts any numeric column type; a DB null here
                // makes Convert throw InvalidCastException.
                r.TotalOrderQty = Convert.ToInt32(sdr.GetValue(9));
            }

            dr.Close();
        }

        /// <summary>
        /// Returns true on every path that does not throw. r.StyleStatus must be set, or reading
        /// its Status throws.
        /// </summary>
        protected override bool SaveMain(StyleRef r)
        {
            // Apply and Approve write to separate temporary and main procedures. Reject, and any
            // status not listed, skips the style and relation writes but still falls through to
            // the property save and cache clear below.
            switch (r.StyleStatus.Status)
            {
                // ApplyData
                case TalmetraStyleStatus.Status.Apply:
                    // The style row is written first, then the relations keyed by r.Smstyl.
                    SaveTempStyle(r);
                    SaveTempStyleRelationList(r.Smstyl, r.ColorList, r.SizeList, r.ImageList);
                    break;
                // ApproveData
                case TalmetraStyleStatus.Status.Approve:
                    SaveMfStyle(r);
                    SaveRelationList(r.Smstyl, r.ColorList, r.SizeList, r.ImageList);
                    break;
                case TalmetraStyleStatus.Status.Reject :
                    break; 
            }
            
            // OrderQty is saved by two routes: through the inherited SaveProperty on r, and
            // through EntityDB.SaveProperty with the host class id and the record id.
            SaveProperty(r, "OrderQty");
            EntityDB.SaveProperty(r.Properties, r.Host.ClassId, r.Id, "OrderQty");
            // After both saves r no longer holds the property set it was saved from.
            r.Properties = null;

            // Runs after every status branch, Reject included, with the style id.
            CacheData.RemoveAllCache(r.Id);
            return true;
        }

        /// <summary>
        /// Returns the scalar from aspx_GenNewStyleCode as text. The input is declared Char(8), so
        /// the parameter size caps what is sent at 8 characters. A null scalar makes ToString
        /// throw.
        /// </summary>
        public string GenNewStyleCode(string stylecode)
        {
            SqlParameter[] p = { new SqlParameter("@pcCode", SqlDbType.Char, 8) };
            p[0].Value = stylecode;
            string stylecodenew = DBClient.GetScalar("aspx_GenNewStyleCode", p).ToString();

            return stylecodenew;
        }

        /// <summary>
        /// Same pattern as GenNewStyleCode, with a 7-character Char code and aspx_GenNewApplyCode.
        /// </summary>
        public string GenNewApplyCode(string codeString)
        {
            SqlParameter[] p = { new SqlParameter("@pcCode", SqlDbType.Char, 7) };
            p[0].Value = codeString;
            string applycodenew = DBClient.GetScalar("aspx_GenNewApplyCode", p).ToString();

            return applycodenew;
        }

        /// <summary>
        /// Writes the main style row through aspx_savestyl. The 28 parameters are filled by array
        /// index, so each p[i] below must stay aligned with the declaration order. The list matches
        /// SaveTempStyle exactly, and only the procedure name differs.
        /// </summary>
        private static void SaveMfStyle(StyleRef r)
        {
            SqlParameter[] p = {
                                   new SqlParameter("@pcstyl", SqlDbType.Char, 11),
                                   new SqlParameter("@pccode", SqlDbType.Char, 8),
                                   new SqlParameter("@pcedes", SqlDbType.NChar, 50), 
                                   new SqlParameter("@pcldes", SqlDbType.NChar, 50), 
                                   new SqlParameter("@pcbran", SqlDbType.Char, 3), 
                                   new SqlParameter("@pccate", SqlDbType.Char, 2), 
                                   new SqlParameter("@pcline", SqlDbType.Char, 3), 
                                   new SqlParameter("@pcseas", SqlDbType.Char, 1), 
                                   new SqlParameter("@pnsprc", SqlDbType.Money), 
                                   new SqlParameter("@pccore", SqlDbType.Char, 1), 
                                   new SqlParameter("@pdyear", SqlDbType.SmallDateTime), 
                                   new SqlParameter("@pccanx", SqlDbType.Char, 1), 
                                   new SqlParameter("@pcfeat", SqlDbType.NChar, 200), 
                                   new SqlParameter("@pcadva", SqlDbType.NChar, 200), 
                                   new SqlParameter("@pcbnft", SqlDbType.NChar, 200), 
                                   new SqlParameter("@pcscat", SqlDbType.Char, 5), 
                                   new SqlParameter("@pcgdid", SqlDbType.Char, 5), 
                                   new SqlParameter("@pccpid", SqlDbType.Char, 5), 
                                   new SqlParameter("@pccsid", SqlDbType.Char, 5), 
                                   new SqlParameter("@pcnlid", SqlDbType.Char, 5), 
                                   new SqlParameter("@pcslid", SqlDbType.Char, 5), 
                                   new SqlParameter("@pcftid", SqlDbType.Char, 5), 
                                   new SqlParameter("@pcdtid", SqlDbType.Char, 5), 
                                   new SqlParameter("@pcwsid", SqlDbType.Char, 5), 
                                   new SqlParameter("@pctbid", SqlDbType.Char, 5), 
                                   new SqlParameter("@pcgmid", SqlDbType.Char, 5), 
                                   new SqlParameter("@pcaply", SqlDbType.Char, 1), 
                                   new SqlParameter("@pcdsgn", SqlDbType.Char, 2) 
                               };
            p[0].Value = r.Smstyl;
            p[1].Value = r.Smcode;
            // r.Desc, r.StyleAttitudes and every attribute object under it are dereferenced
            // directly, so all of them must be non-null.
            p[2].Value = r.Desc.Edes;
            p[3].Value = r.Desc.Ldes;
            p[4].Value = r.Smbran;
            p[5].Value = r.Smcate;
            p[6].Value = r.Smline;
            p[7].Value = r.Smseas;
            // After a temporary load this is 0 rather than a main price.
            p[8].Value = r.Smsprc;
            p[9].Value = r.Smcore;
            p[10].Value = r.Smyear;
            p[11].Value = r.Smcanx;
            p[12].Value = r.StyleAttitudes.Feat;
            p[13].Value = r.StyleAttitudes.Advantage;
            p[14].Value = r.StyleAttitudes.Benefit;
            // Each attribute contributes only its Id, sent as Char(5).
            p[15].Value = r.StyleAttitudes.SubCate.Id;
            p[16].Value = r.StyleAttitudes.Gender.Id;
            p[17].Value = r.StyleAttitudes.Composition.Id;
            p[18].Value = r.StyleAttitudes.Construction.Id;
            p[19].Value = r.StyleAttitudes.Neckline.Id;
            p[20].Value = r.StyleAttitudes.Sleeve.Id;
            p[21].Value = r.StyleAttitudes.Fit.Id;
            p[22].Value = r.StyleAttitudes.Detail.Id;
            p[23].Value = r.StyleAttitudes.Wash.Id;
            p[24].Value = r.StyleAttitudes.TopBottom.Id;
            p[25].Value = r.StyleAttitudes.GarmentType.Id;
            p[26].Value = r.Apply;
            p[27].Value = r.Design;

            DBClient.NonQuery("aspx_savestyl", p);
        }

        internal bool IsExistsStyleCode(string style, int year)
        {
            SqlParameter[] p = {
                                   new SqlParameter("@pcCode", SqlDbType.Char, 8) ,
                                   new SqlParameter("@pcyear", SqlDbType.Int) 
                               };
            p[0].Value = style;
            p[1].Value = year;

            string result = DBClient.GetScalar("aspx_IsExistsStyleCode", p).ToString();

            return result.Trim().ToUpper() == "Y" ? true : false;
        }

        /// <summary>
        /// Sends the main style's color, size and image lists as three stored cache tables. Each
        /// list becomes rows in a fresh table, each table is saved by
        /// SystemFunction.SaveCacheTable, and the three returned ints go with the style id to
        /// aspx_UpdateStyleRelation. An empty list still yields an empty table and an id, but a
        /// null list throws on Count.
        /// </summary>
        private void SaveRelationList(string styleid, List<ColorRef> colorList, List<SizeRef> sizeList,List<TalmetraStyleImageRef> imageList)
        {
            DataTable dtcolor = GenColorTable();
            DataTable dtsize = GenSizeTable();
            DataTable dtimage = GenImageTable();

            // Column names must match GenColorTable exactly, since the DataRow indexer throws
            // ArgumentException for an unknown column name.
            for (int i = 0; i < colorList.Count; i++)
            {
                DataRow r = dtcolor.NewRow();
                r["clcolr"] = colorList[i].Clcolr;
                r["cledes"] = colorList[i].Cledes;
                r["clcdes"] = colorList[i].Clcdes;
                r["cliden"] = colorList[i].Cliden;
                r["claydt"] = colorList[i].ColorStatus.ApplyDate;
                r["claymk"] = colorList[i].ColorStatus.ApplyMarketID;
                r["clayur"] = colorList[i].ColorStatus.ApplyUserID;
                r["clapur"] = colorList[i].ColorStatus.ApproveUserID;
                r["clapdt"] = colorList[i].ColorStatus.ApproveDate;
                // Status is cast to char and stored as a one-character string, so an enum whose
                // underlying value is 65 is stored as "A".
                r["clstat"] = ((char)colorList[i].ColorStatus.Status).ToString();
                dtcolor.Rows.Add(r);
            }

            for (int i = 0; i < sizeList.Count; i++)
            {
                DataRow r = dtsize.NewRow();
                r["szsize"] = sizeList[i].Szsize;
                r["szmsiz"] = sizeList[i].Szmsiz;
                r["szaydt"] = sizeList[i].SizeStatus.ApplyDate;
                r["szaymk"] = sizeList[i].SizeStatus.ApplyMarketID;
                r["szayur"] = sizeList[i].SizeStatus.ApplyUserID;
                r["szapur"] = sizeList[i].SizeStatus.ApproveUserID;
                r["szapdt"] = sizeList[i].SizeStatus.ApproveDate;
                r["szstat"] = ((char)sizeList[i].SizeStatus.Status).ToString();
                dtsize.Rows.Add(r);
            }

            for (int i = 0; i < imageList.Count; i++)
            {
                DataRow r = dtimage.NewRow();
                // The image columns are untyped, so these values are stored as their string form.
                r["index"] = imageList[i].Index;
                r["styleimageid"] = imageList[i].StyleImageId;
                r["imageid"] = imageList[i].ImageId;
                r["desc"] = imageList[i].ImageDescription;
                dtimage.Rows.Add(r);
            }

            // The tables are stored in the order color, size, image, and the ids are passed to the
            // procedure in that same order.
            int tableid1 = SystemFunction.SaveCacheTable(dtcolor);
            int tableid2 = SystemFunction.SaveCacheTable(dtsize);
            int tableid3 = SystemFunction.SaveCacheTable(dtimage);

            SqlParameter[] p = {
				new SqlParameter("@pcStyle", SqlDbType.Char, 11),
				new SqlParameter("@pnColorId", SqlDbType.Int), 
				new SqlParameter("@pnSizeId", SqlDbType.Int),
                new SqlParameter("@pnImageId", SqlDbType.Int)
			};
            p[0].Value = styleid;
            p[1].Value = tableid1;
            p[2].Value = tableid2;
            p[3].Value = tableid3;

            DBClient.NonQuery("aspx_UpdateStyleRelation", p);
        }

        /// <summary>
        /// Same 28-parameter layout and index mapping as SaveMfStyle, sent to aspx_SaveTempStyle. A
        /// change to one parameter list has to be repeated in the other.
        /// </summary>
        private void SaveTempStyle(StyleRef r)
        {
            SqlParameter[] p = { 
                                   new SqlParameter("@pcstyl", SqlDbType.Char, 11),
                                   new SqlParameter("@pccode", SqlDbType.Char, 8),
                                   new SqlParameter("@pcedes", SqlDbType.NChar, 50), 
                                   new SqlParameter("@pcldes", SqlDbType.NChar, 50), 
                                   new SqlParameter("@pcbran", SqlDbType.Char, 3), 
                                   new SqlParameter("@pccate", SqlDbType.Char, 2), 
                                   new SqlParameter("@pcline", SqlDbType.Char, 3), 
                                   new SqlParameter("@pcseas", SqlDbType.Char, 1), 
                                   new SqlParameter("@pnsprc", SqlDbType.Money), 
                                   new SqlParameter("@pccore", SqlDbType.Char, 1), 
                                   new SqlParameter("@pdyear", SqlDbType.SmallDateTime), 
                                   new SqlParameter("@pccanx", SqlDbType.Char, 1), 
                                   new SqlParameter("@pcfeat", SqlDbType.NChar, 200), 
                                   new SqlParameter("@pcadva", SqlDbType.NChar, 200), 
                                   new SqlParameter("@pcbnft", SqlDbType.NChar, 200), 
                                   new SqlParameter("@pcscat", SqlDbType.Char, 5), 
                                   new SqlParameter("@pcgdid", SqlDbType.Char, 5), 
                                   new SqlParameter("@pccpid", SqlDbType.Char, 5), 
                                   new SqlParameter("@pccsid", SqlDbType.Char, 5), 
                                   new SqlParameter("@pcnlid", SqlDbType.Char, 5), 
                                   new SqlParameter("@pcslid", SqlDbType.Char, 5), 
                                   new SqlParameter("@pcftid", SqlDbType.Char, 5), 
                                   new SqlParameter("@pcdtid", SqlDbType.Char, 5), 
                                   new SqlParameter("@pcwsid", SqlDbType.Char, 5), 
                                   new SqlParameter("@pctbid", SqlDbType.Char, 5), 
                                   new SqlParameter("@pcgmid", SqlDbType.Char, 5), 
                                   new SqlParameter("@pcaply", SqlDbType.Char, 1), 
                                   new SqlParameter("@pcdsgn", SqlDbType.Char, 2) 
                               };
            p[0].Value = r.Smstyl;
            p[1].Value = r.Smcode;
            p[2].Value = r.Desc.Edes;
            p[3].Value = r.Desc.Ldes;
            p[4].Value = r.Smbran;
            p[5].Value = r.Smcate;
            p[6].Value = r.Smline;
            p[7].Value = r.Smseas;
            p[8].Value = r.Smsprc;
            p[9].Value = r.Smcore;
            p[10].Value = r.Smyear;
            p[11].Value = r.Smcanx;
            p[12].Value = r.StyleAttitudes.Feat;
            p[13].Value = r.StyleAttitudes.Advantage;
            p[14].Value = r.StyleAttitudes.Benefit;
            p[15].Value = r.StyleAttitudes.SubCate.Id;
            p[16].Value = r.StyleAttitudes.Gender.Id;
            p[17].Value = r.StyleAttitudes.Composition.Id;
            p[18].Value = r.StyleAttitudes.Construction.Id;
            p[19].Value = r.StyleAttitudes.Neckline.Id;
            p[20].Value = r.StyleAttitudes.Sleeve.Id;
            p[21].Value = r.StyleAttitudes.Fit.Id;
            p[22].Value = r.StyleAttitudes.Detail.Id;
            p[23].Value = r.StyleAttitudes.Wash.Id;
            p[24].Value = r.StyleAttitudes.TopBottom.Id;
            p[25].Value = r.StyleAttitudes.GarmentType.Id;
            p[26].Value = r.Apply;
            p[27].Value = r.Design;

            DBClient.NonQuery("aspx_SaveTempStyle", p);
        }

        /// <summary>
        /// Builds the same three tables row for row as SaveRelationList and differs only in calling
        /// aspx_UpdateTempStyleRelation, which the Apply branch of SaveMain uses.
        /// </summary>
        private void SaveTempStyleRelationList(string styleid, List<ColorRef> colorList, List<SizeRef> sizeList, List<TalmetraStyleImageRef> imageList)
        {
            DataTable dtcolor = GenColorTable();
            DataTable dtsize = GenSizeTable();
            DataTable dtimage = GenImageTable();

            // Row filling is identical to SaveRelationList; a column added there must also be
            // added here and in GenColorTable.
            for (int i = 0; i < colorList.Count; i++)
            {
                DataRow r = dtcolor.NewRow();
                r["clcolr"] = colorList[i].Clcolr;
                r["cledes"] = colorList[i].Cledes;
                r["clcdes"] = colorList[i].Clcdes;
                r["cliden"] = colorList[i].Cliden;
                r["claydt"] = colorList[i].ColorStatus.ApplyDate;
                r["claymk"] = colorList[i].ColorStatus.ApplyMarketID;
                r["clayur"] = colorList[i].ColorStatus.ApplyUserID;
                r["clapur"] = colorList[i].ColorStatus.ApproveUserID;
                r["clapdt"] = colorList[i].ColorStatus.ApproveDate;
                r["clstat"] = ((char)colorList[i].ColorStatus.Status).ToString();
                dtcolor.Rows.Add(r);
            }

            for (int i = 0; i < sizeList.Count; i++)
            {
                DataRow r = dtsize.NewRow();
                r["szsize"] = sizeList[i].Szsize;
                r["szmsiz"] = sizeList[i].Szmsiz;
                r["szaydt"] = sizeList[i].SizeStatus.ApplyDate;
                r["szaymk"] = sizeList[i].SizeStatus.ApplyMarketID;
                r["szayur"] = sizeList[i].SizeStatus.ApplyUserID;
                r["szapur"] = sizeList[i].SizeStatus.ApproveUserID;
                r["szapdt"] = sizeList[i].SizeStatus.ApproveDate;
                r["szstat"] = ((char)sizeList[i].SizeStatus.Status).ToString();
                dtsize.Rows.Add(r);
            }

            for (int i = 0; i < imageList.Count; i++)
            {
                DataRow r = dtimage.NewRow();
                r["index"] = imageList[i].Index;
                r["styleimageid"] = imageList[i].StyleImageId;
                r["imageid"] = imageList[i].ImageId;
                r["desc"] = imageList[i].ImageDescription;
                dtimage.Rows.Add(r);
            }

            int tableid1 = SystemFunction.SaveCacheTable(dtcolor);
            int tableid2 = SystemFunction.SaveCacheTable(dtsize);
            int tableid3 = SystemFunction.SaveCacheTable(dtimage);
            SqlParameter[] p = {
				new SqlParameter("@pcStyle", SqlDbType.Char, 11),
				new SqlParameter("@pnColorId", SqlDbType.Int), 
				new SqlParameter("@pnSizeId", SqlDbType.Int), 
                new SqlParameter("@pnImageId", SqlDbType.Int)
			};
            p[0].Value = styleid;
            p[1].Value = tableid1;
            p[2].Value = tableid2;
            p[3].Value = tableid3;

            DBClient.NonQuery("aspx_UpdateTempStyleRelation", p);

        }

        /// <summary>
        /// Table named mfcolr with ten typed columns. cliden is int and the two dates are DateTime,
        /// so row values must convert to those types or the assignment throws.
        /// </summary>
        private DataTable GenColorTable()
        {
            DataTable dtColor = new DataTable("mfcolr");
            dtColor.Columns.Add(new DataColumn("clcolr", typeof(string)));
            dtColor.Columns.Add(new DataColumn("cledes", typeof(string)));
            dtColor.Columns.Add(new DataColumn("clcdes", typeof(string)));
            dtColor.Columns.Add(new DataColumn("cliden", typeof(int)));
            dtColor.Columns.Add(new DataColumn("claydt", typeof(DateTime)));
            dtColor.Columns.Add(new DataColumn("claymk", typeof(string)));
            dtColor.Columns.Add(new DataColumn("clayur", typeof(string)));
            dtColor.Columns.Add(new DataColumn("clapur", typeof(string)));
            dtColor.Columns.Add(new DataColumn("clapdt", typeof(DateTime)));
            dtColor.Columns.Add(new DataColumn("clstat", typeof(string)));
            return dtColor;
        }

        /// <summary>
        /// Table named mfsize with eight columns, two of them DateTime; the status column takes the
        /// one-character status string.
        /// </summary>
        private DataTable GenSizeTable()
        {
            DataTable dtSize = new DataTable("mfsize");
            dtSize.Columns.Add(new DataColumn("szsize", typeof(string)));
            dtSize.Columns.Add(new DataColumn("szmsiz", typeof(string)));
            dtSize.Columns.Add(new DataColumn("szaydt", typeof(DateTime)));
            dtSize.Columns.Add(new DataColumn("szaymk", typeof(string)));
            dtSize.Columns.Add(new DataColumn("szayur", typeof(string)));
            dtSize.Columns.Add(new DataColumn("szapur", typeof(string)));
            dtSize.Columns.Add(new DataColumn("szapdt", typeof(DateTime)));
            dtSize.Columns.Add(new DataColumn("szstat", typeof(string)));
            return dtSize;
        }

        /// <summary>
        /// Unnamed table whose four columns get no type, so they default to string and every value
        /// set on a row is stored as its string form.
        /// </summary>
        private DataTable GenImageTable()
        {
            DataTable dtImage = new DataTable();
            dtImage.Columns.Add(new DataColumn("index"));
            dtImage.Columns.Add(new DataColumn("styleimageid"));
            dtImage.Columns.Add(new DataColumn("imageid"));
            dtImage.Columns.Add(new DataColumn("desc"));
            return dtImage;
        }

        /// <summary>
        /// These wrappers differ only in the procedure name they hand to GetObjectIdList; each
        /// returns column 0 of every row for the style.
        /// </summary>
        internal string[] GetSkuIdList(string style)
        {
            return GetObjectIdList("aspx_GetStyleSkun", style);
        }
        internal string[] GetColorIdList(string style)
        {
            return GetObjectIdList("aspx_GetStyleColor", style);
        }

        internal string[] GetTempColorIdList(string style)
        {
            return GetObjectIdList("aspx_GetStyleTempColor", style);
        }

        internal string[] GetSizeIdList(string style)
        {
            return GetObjectIdList("aspx_GetStyleSize", style);
        }
        internal string[] GetTempSizeIdList(string style)
        {
            return GetObjectIdList("aspx_GetStyleTempSize", style);
        }

        internal string[] GetImageIdList(string style)
        {
            return GetObjectIdList("aspx_GetStyleAllImage", style);

        }

        /// <summary>
        /// Runs sqlcmd with the style id and collects column 0 of every row as a string, in reader
        /// order. No rows gives an empty array, and the list is copied into a new array of exactly
        /// list.Count elements.
        /// </summary>
        private string[] GetObjectIdList(string sqlcmd, string style)
        {
            List<string> list = new List<string>();
            SqlParameter[] p = { 
				new SqlParameter("@pcStyle", SqlDbType.Char)
			};
            p[0].Value = style;
            DBReader dr = DBClient.GetDBReader(sqlcmd, p);
            SqlDataReader sdr = dr.DataReader;

            while (sdr.Read())
            {
                // GetString requires column 0 to be a non-null string column.
                list.Add(sdr.GetString(0));
            }
            dr.Close();
            string[] idList = new string[list.Count];
            list.CopyTo(idList);
            return idList;
        }

        /// <summary>
        /// Returns column 0 of every row aspx_SearchStyleList gives for the search text and date
        /// range. Single quotes are removed from the text first, so "ab'c" is sent as "abc", and
        /// search must not be null.
        /// </summary>
        internal string[] GetStyleListId(string search, DateTime from, DateTime to)
        {
            List<string> list = new List<string>();
            SqlParameter[] p = {
                                    new SqlParameter("@pcSearch", SqlDbType.VarChar, 100),
                                    new SqlParameter("@pdFromDate", SqlDbType.SmallDateTime), 
                                    new SqlParameter("@pdToDate", SqlDbType.SmallDateTime) 
                               };
            p[0].Value = search.Replace("'", string.Empty);
            p[1].Value = from;
            p[2].Value = to;
            DBReader dr = DBClient.GetDBReader("aspx_SearchStyleList", p);
            SqlDataReader sdr = dr.DataReader;

            while (sdr.Read())
            {
                list.Add(sdr.GetString(0));
            }
            dr.Close();
            string[] idList = new string[list.Count];
            list.CopyTo(idList);
            return idList;
        }

        /// <summary>
        /// Takes the style ids aspx_getSelectedstyles returns for the market, year, brand, category
        /// and design, and loads each one through TalmetraStyle.Home.GetStyle. A style is kept when
        /// search is empty or its Id contains search. The filter runs after the query, so every row
        /// is loaded even when it is then dropped, and search must not be null.
        /// </summary>
        internal List<TalmetraStyle> GetSelectedStyle(TalmetraMarket market, int year, TalmetraBrand brand, TalmetraCategory cate, string design, string search)
        {
            List<TalmetraStyle> list = new List<TalmetraStyle>();
            SqlParameter[] p = {
                                    new SqlParameter("@pcmakt", SqlDbType.Char, 2),
                                    new SqlParameter("@pnyear", SqlDbType.Int), 
                                    new SqlParameter("@pcbran", SqlDbType.Char, 3), 
                                    new SqlParameter("@pccate", SqlDbType.Char, 2),
                                    new SqlParameter("@pcdsgn", SqlDbType.VarChar, 2)
                               };
            // Only the Id of market, brand and category is sent, so each of those objects must be
            // non-null.
            p[0].Value = market.Id;
            p[1].Value = year;
            p[2].Value = brand.Id;
            p[3].Value = cate.Id;
            p[4].Value = design;
            DBReader dr = DBClient.GetDBReader("aspx_getSelectedstyles", p);
            SqlDataReader sdr = dr.DataReader;

            while (sdr.Read())
            {
                // Each row triggers a full style lookup through TalmetraStyle.Home, so cost grows
                // with the number of rows returned.
                TalmetraStyle style = TalmetraStyle.Home.GetStyle(sdr.GetString(0));
                // Contains is an ordinal, case-sensitive match: search "12" keeps id "AB1234" and
                // drops "AB1324".
                if (search.Length != 0)
                {
                    if (style.Id.Contains(search))
                        list.Add(style);
                }
                else
                    list.Add(style);
            }
            dr.Close();

            return list;
        }

        /// <summary>
        /// Mirror of GetSelectedStyle over aspx_getUnSelectedstyles, with the same parameters, the
        /// same per-row GetStyle load and the same in-memory id filter.
        /// </summary>
        internal List<TalmetraStyle> GetUnSelectedStyle(TalmetraMarket market, int year, TalmetraBrand brand, TalmetraCategory cate, string design, string search)
        {
            List<TalmetraStyle> list = new List<TalmetraStyle>();

            SqlParameter[] p = {
                                    new SqlParameter("@pcmakt", SqlDbType.Char, 2),
                                    new SqlParameter("@pnyear", SqlDbType.Int), 
                                    new SqlParameter("@pcbran", SqlDbType.Char, 3), 
                                    new SqlParameter("@pccate", SqlDbType.Char, 2),
                                    new SqlParameter("@pcdsgn", SqlDbType.VarChar, 2)
                               };
            p[0].Value = market.Id;
            p[1].Value = year;
            p[2].Value = brand.Id;
            p[3].Value = cate.Id;
            p[4].Value = design;
            DBReader dr = DBClient.GetDBReader("aspx_getUnSelectedstyles", p);
            SqlDataReader sdr = dr.DataReader;

            while (sdr.Read())
            {
                // As in GetSelectedStyle, the reader stays open while GetStyle runs for each row.
                TalmetraStyle style = TalmetraStyle.Home.GetStyle(sdr.GetString(0));
                if (search.Length != 0)
                {
                    if (style.Id.Contains(search))
                        list.Add(style);
                }
                else
                    list.Add(style);
            }
            dr.Close();

            return list;
        }
    }
}
