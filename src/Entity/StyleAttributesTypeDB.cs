/*
 * Reads and writes style attribute records through SQL Server stored procedures. Most of a record
 * is kept as an XML column that is deserialized into styleAttributesType, and key columns (id,
 * code, temp code, active flag) are laid over it afterwards. Loading then fetches the English
 * description from the description store, keyed by "PDSTYL" and the id, and fills picture bytes
 * from the image store by each stored ImageID. Saving runs in a fixed order: pictures first, then
 * the description and id, then the XML row, which gets up to three attempts. The remaining members
 * are lookups and commands, some built as command text with QuoteSql-quoted arguments.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using System.Data.SqlTypes;
using System.Xml.Serialization;

namespace Ixdenex.Entity
{
    /// <summary>
    /// Persistence class for styleAttributesType keyed by StrEntityKey. Its overrides plug into
    /// RegularDB, and its internal helpers are called directly for lookups, style-code generation
    /// and master-table updates.
    /// </summary>
    public class StyleAttributesTypeDB :RegularDB<StrEntityKey, styleAttributesType>
    {
        /// <summary>
        /// Passes null as dsConfig, so which connection is used is left to EntityDB.GetConnString.
        /// </summary>
        public override bool Load(ref styleAttributesType r)
        {
            return Load(ref r, null);
        }

        public override bool Load(ref styleAttributesType r, string dsConfig)
        {
            SqlParameter[] myParams = new SqlParameter[] { new SqlParameter("@id", SqlDbType.Int) };
            // Convert.ToInt32 turns a null id into 0 and throws FormatException on a non-numeric
            // one, before any database call.
            myParams[0].Value = System.Convert.ToInt32(r.IxdenexID);
            string connString = EntityDB.GetConnString(dsConfig);
            Common.DBReader myRP = Common.DBClient.GetDBReader("aspx_loadStyleAttributes", myParams, connString);
            SqlDataReader myReader = myRP.DataReader;
            // Only the first row is used. Expected columns: 0 id, 1 style code, 2 temp code, 3 XML
            // body, 4 active flag.
            if (myReader.Read())
            {
                string iden = Convert.ToString(myReader.GetValue(0));
                string code = myReader.GetString(1);
                string tempCode = myReader.GetString(2);
                // When the XML column is not null, r is replaced by a freshly deserialized object,
                // so the caller's reference sees a new instance. When it is null, the instance
                // passed in is kept and only its key fields are overwritten.
                if (!myReader.IsDBNull(3))
                {
                    SqlXml mydata = myReader.GetSqlXml(3);
                    r = DeserializeXml(mydata.Value);
                }                
                string active=myReader.GetString(4);
                r.IxdenexID = iden;
                if (r.StyleInformation != null)
                    r.StyleInformation.StyleCode = code;

                // Any flag other than "N" after upper-casing counts as active. For example, "n"
                // gives false, while "Y", "" and "N " (trailing space) all give true.
                if (active.ToUpper() != "N")
                    r.IsActive = true;
                else
                    r.IsActive = false;

                //Load Desc Form TALMETRA
                TalmetraDescription des= EntityBase<Ixdenex.Entity.DescRef, Ixdenex.Entity.DescriptionDB,
                        Ixdenex.Entity.DescriptionHome>.Home.GetDescription("PDSTYL", iden);
                // The English text always comes from the description store. If no description
                // exists it is set to empty, so whatever the XML carried is not shown.
                if (des.Established)
                {
                    r.StyleInformation.StyleDescription.EnglishDescription=des.English;
                }
                else
                {
                    r.StyleInformation.StyleDescription.EnglishDescription = string.Empty;
                }


                // Runs after deserialization because the saved XML holds only ImageIDs, never
                // picture bytes.
                LoadImage(ref r);
                // The reader is closed on both the found and not-found paths before returning.
                myRP.Close();
                return true;
            }
            else
            {
                myRP.Close();
                return false;
            }
        }

        /// <summary>
        /// Load Image
        /// </summary>
        /// <param name="r"></param>
        private void LoadImage(ref styleAttributesType r)
        { 
            //Load Image For StyleSketch
            if (r.StyleSketch != null)
            {
                // Each sketch with a non-empty ImageID gets its bytes from the image store. If no
                // stored image is found, Image is left as the XML had it, normally null.
                for (int j = 0; j < r.StyleSketch.Length; j++)
                {
                    if (r.StyleSketch[j].SketchPicture == null)
                        continue;
                    String imgtID = r.StyleSketch[j].SketchPicture.ImageID;
                    if (!string.IsNullOrEmpty(imgtID))
                    {
                        TalmetraImage newTalmetraImage = EntityBase<Ixdenex.Entity.TalmetraImageRef, Ixdenex.Entity.TalmetraImageDB,
                        Ixdenex.Entity.TalmetraImageHome>.Home.GetTalmetraImage(imgtID);
                        if (newTalmetraImage.Established)
                            r.StyleSketch[j].SketchPicture.Image = newTalmetraImage.Soul.ImageData;
                    }
                }
            }

            //Load Image For Color And ColorPic 
            if (r.StyleColor != null)
            {
                for (int i = 0; i < r.StyleColor.Length; i++)
                {

                    // Colour sub-pictures are filled first and independently of the main colour
                    // picture, so they load even when Picture is null.
                    if (r.StyleColor[i].ColorPic != null)
                    {
                        for (int k = 0; k < r.StyleColor[i].ColorPic.Length; k++)
                        {
                            string colorPicID = r.StyleColor[i].ColorPic[k].ImageID;
                            if (!string.IsNullOrEmpty(colorPicID))
                            {
                                TalmetraImage newTalmetraImage = EntityBase<Ixdenex.Entity.TalmetraImageRef, Ixdenex.Entity.TalmetraImageDB,
                                Ixdenex.Entity.TalmetraImageHome>.Home.GetTalmetraImage(colorPicID);
                                if (newTalmetraImage.Established)
                                    r.StyleColor[i].ColorPic[k].Image = newTalmetraImage.Soul.ImageData;
                            }
                        }
                    }
                    
                    // This continue also skips the Pantone picture below, so a colour without a
                    // main Picture never gets its Pantone image loaded.
                    if (r.StyleColor[i].Picture == null)
                        continue;
                    String imgtID = r.StyleColor[i].Picture.ImageID;
                    if (!string.IsNullOrEmpty(imgtID))
                    {
                        TalmetraImage newTalmetraImage = EntityBase<Ixdenex.Entity.TalmetraImageRef, Ixdenex.Entity.TalmetraImageDB,
                        Ixdenex.Entity.TalmetraImageHome>.Home.GetTalmetraImage(imgtID);
                        if (newTalmetraImage.Established)
                            r.StyleColor[i].Picture.Image = newTalmetraImage.Soul.ImageData;
                    }

                    // Color and Color.Panton are dereferenced without a check, so every colour
                    // entry is expected to carry them.
                    if (r.StyleColor[i].Color.Panton.PantonPicture == null)
                        continue;
                    imgtID = r.StyleColor[i].Color.Panton.PantonPicture.ImageID;
                    if (!string.IsNullOrEmpty(imgtID))
                    {
                        TalmetraImage newTalmetraImage = EntityBase<Ixdenex.Entity.TalmetraImageRef, Ixdenex.Entity.TalmetraImageDB,
                        Ixdenex.Entity.TalmetraImageHome>.Home.GetTalmetraImage(imgtID);
                        if (newTalmetraImage.Established)
                            r.StyleColor[i].Color.Panton.PantonPicture.Image = newTalmetraImage.Soul.ImageData;
                    }
                }
            }


        }

        /// <summary>
        /// Log entries are keyed by IxdenexID under class "StyleAttribute". StyleInformation must be
        /// non-null here.
        /// </summary>
        protected override System.Collections.IDictionary GenLogData(styleAttributesType r)
        {
            r.LogData.ClassId = "StyleAttribute";
            // For a record not yet stored this is the placeholder id; SaveDescription later
            // rewrites KeyId and "tigerid" once a real id is generated.
            r.LogData.KeyId = r.IxdenexID.ToString();
            r.LogData.LogData["tigerid"] = r.IxdenexID;
            r.LogData.LogData["StyleCode"] = r.StyleInformation.StyleCode;
            r.LogData.LogData["Brand"] = r.StyleInformation.Brand;
            r.LogData.LogData["TempCode"] = r.StyleInformation.TempCode;
            // Returns the record's own dictionary object, so later changes to r.LogData.LogData
            // are visible through this return value.
            return r.LogData.LogData;
        }

        protected override bool SaveMain(styleAttributesType r, string dsConfig)
        {
            // Images are saved first because SaveImage writes the new ImageIDs into the record and
            // nulls out the raw bytes, so the XML serialized below holds only IDs. SaveDescription
            // must also run before the main save, since it may assign a new IxdenexID that @id
            // needs.
            SaveImage(ref r,dsConfig);
            SaveDescription(ref r, dsConfig);
            string connString = EntityDB.GetConnString(dsConfig);

            // Up to three attempts. A SqlException on attempt 1 or 2 waits 500 ms and retries, and
            // on attempt 3 it is rethrown. Any other exception is rethrown at once. For example,
            // two SqlExceptions followed by a success adds about one second of delay.
            int j = 0;
            int cnt = 3;
            while (j < cnt)
            {
                j++;
                try
                {
                    // Parameters are built inside the loop, so each attempt gets new SqlParameter
                    // objects.
                    SqlParameter[] myParams = new SqlParameter[]{
                    new SqlParameter("@id", SqlDbType.Int),
                    new SqlParameter("@pcCode", SqlDbType.Char),
                    new SqlParameter("@pcTempCode", SqlDbType.VarChar),
                    new SqlParameter("@pcBrand", SqlDbType.Char),
                    new SqlParameter("@pxAttr", SqlDbType.Xml),
                    new SqlParameter("@pcActive", SqlDbType.Char)
                };

                    // IxdenexID is a string bound to an Int parameter. A conversion failure from
                    // SqlClient is not a SqlException, so it is not retried.
                    myParams[0].Value = r.IxdenexID;
                    myParams[1].Value = r.StyleInformation.StyleCode;
                    myParams[2].Value = r.StyleInformation.TempCode;
                    myParams[3].Value = r.StyleInformation.Brand;
                    myParams[4].Value = SerializeXml(r);
                    // Written as "Y"/"N"; Load treats anything but "N" as active, so the flag
                    // reads back unchanged.
                    myParams[5].Value = r.IsActive ? "Y" : "N";

                    Common.DBClient.NonQuery("aspx_saveStyleAttributes", myParams, connString);
                    // Setting j to cnt ends the loop after the first successful call.
                    j = cnt;
                }
                catch (SqlException erx)
                {
                    if (j < cnt)
                        System.Threading.Thread.Sleep(500);
                    else
                    {
                        j = cnt;
                        throw erx;
                    }
                }
                catch (Exception ex)
                {
                    j = cnt;
                    throw ex;
                }
            }

            return true;
        }

        /// <summary>
        /// Passes null as dsConfig, leaving the connection choice to EntityDB.GetConnString.
        /// </summary>
        protected override bool SaveMain(styleAttributesType r)
        {
            return SaveMain(r,null);
        }

        /// <summary>
        /// Save Description
        /// </summary>
        /// <param name="r"></param>
        /// <param name="dsConfig"></param>
        private void SaveDescription(ref styleAttributesType r,string dsConfig)
        {
            // A IxdenexID of "-1" or empty marks a style not yet stored. A new ID is generated here,
            // before the description is keyed on it, so the description and the attribute row
            // share the same ID.
            if (r.IxdenexID == "-1"||string.IsNullOrEmpty(r.IxdenexID))
            {
                r.IxdenexID = GenNewID(dsConfig);
                // The pending change log was keyed on the placeholder id; it follows the new one.
                r.LogData.KeyId = r.IxdenexID;
                r.LogData.LogData["tigerid"] = r.IxdenexID;
            }
            // With an empty Description nothing is saved or translated, and EnglishDescription is
            // left as it was.
            if (!string.IsNullOrEmpty(r.StyleInformation.StyleDescription.Description))
            {
                DescRef des = null;
                TalmetraDescription gdes = EntityBase<Ixdenex.Entity.DescRef, Ixdenex.Entity.DescriptionDB,
                        Ixdenex.Entity.DescriptionHome>.Home.GetDescription("PDSTYL", r.IxdenexID);
                if (gdes.Established)
                {
                    des = gdes.Soul;
                    // The long description is kept in slot "3". An existing slot is overwritten
                    // and a missing one is added, so repeated saves never duplicate it.
                    if (des.LongDesc.Contains("3"))
                    {
                        des.LongDesc["3"] = r.StyleInformation.StyleDescription.Description;
                    }
                    else
                    {
                        des.LongDesc.Add("3", r.StyleInformation.StyleDescription.Description);
                    }
                }
                else
                {
                    // A new description is keyed by "PDSTYL" and the style id, the same key Load
                    // uses to read the English text back.
                    des = new DescRef();
                    des.ClassId = "PDSTYL";
                    des.KeyId = r.IxdenexID;
                    des.LongDesc.Add("3", r.StyleInformation.StyleDescription.Description);
                }
                // The description is saved before TranslateDescription runs, and both use the id
                // that may have just been generated above.
                EntityBase<Ixdenex.Entity.DescRef, Ixdenex.Entity.DescriptionDB,
                        Ixdenex.Entity.DescriptionHome>.DB.Save(des,dsConfig);

                //Call StoreProc To Translate
                TranslateDescription(r,dsConfig);
                //Use To Upfate Product Developmetn ERP
                r.StyleInformation.StyleDescription.EnglishDescription = string.Empty;
            }
        }

        //Call StoreProc To Translate Description
        private void TranslateDescription(styleAttributesType r,string dsConfig)
        {            
            // Twelve attribute IDs are sent as char(5) plus special features as varchar(100).
            // Input values longer than a parameter's declared size are cut to that size when sent.
            SqlParameter[] myParams = new SqlParameter[]
            {
                new SqlParameter("@pnstyl",SqlDbType.Int),
                new SqlParameter("@pcgend",SqlDbType.Char,5),
                new SqlParameter("@pccomp",SqlDbType.Char,5),
                new SqlParameter("@pccons",SqlDbType.Char,5),
                new SqlParameter("@pcneck",SqlDbType.Char,5),
                new SqlParameter("@pcslee",SqlDbType.Char,5),
                new SqlParameter("@pcfit",SqlDbType.Char,5),
                new SqlParameter("@pcdeta",SqlDbType.Char,5),
                new SqlParameter("@pcfini",SqlDbType.Char,5),
                new SqlParameter("@pcsubc",SqlDbType.Char,5),
                new SqlParameter("@pctobm",SqlDbType.Char,5),
                new SqlParameter("@pcgram",SqlDbType.Char,5),
                new SqlParameter("@pcspft",SqlDbType.VarChar,100)
            };
            // int.Parse throws if IxdenexID is not numeric. SaveDescription makes sure an ID was
            // generated before this call.
            myParams[0].Value = int.Parse(r.IxdenexID);
            // Each attribute object is dereferenced for its ID, so a null Gender, Composition or
            // any later attribute throws NullReferenceException before the procedure is called.
            myParams[1].Value = r.StyleInformation.StyleDescription.Gender.ID;
            myParams[2].Value = r.StyleInformation.StyleDescription.Composition.ID;
            myParams[3].Value = r.StyleInformation.StyleDescription.Construction.ID;
            myParams[4].Value = r.StyleInformation.StyleDescription.Neckline.ID;
            myParams[5].Value = r.StyleInformation.StyleDescription.Sleeve.ID;
            myParams[6].Value = r.StyleInformation.StyleDescription.Fit.ID;
            myParams[7].Value = r.StyleInformation.StyleDescription.Details.ID;
            myParams[8].Value = r.StyleInformation.StyleDescription.Finishing.ID;
            // The sub-category ID sits one level deeper, under SUBCATE.Property.
            myParams[9].Value = r.StyleInformation.StyleDescription.SUBCATE.Property.ID;
            myParams[10].Value = r.StyleInformation.StyleDescription.Topbottom.ID;
            myParams[11].Value = r.StyleInformation.StyleDescription.GarmentType.ID;
            // SpecialFeatures is trimmed before it is sent. A null value is sent as an empty string.
            myParams[12].Value = r.StyleInformation.SpecialFeatures == null ? string.Empty : r.StyleInformation.SpecialFeatures.Trim();

            string connString = EntityDB.GetConnString(dsConfig);
            Common.DBClient.NonQuery("aspx_TranslateDesc", myParams,connString);
        }

        /// <summary>
        /// Gen NewID 
        /// </summary>
        /// <param name="dsConfig"></param>
        /// <returns></returns>
        internal string GenNewID(string dsConfig)
        {
            // The procedure's scalar result is turned into a string, and SaveDescription stores it
            // as the record's new IxdenexID.
            string connString = EntityDB.GetConnString(dsConfig);
            return Common.DBClient.GetScalar("aspx_GenStyleAttributesID", connString).ToString();
        }

        /// <summary>
        /// Gen New StyleCode
        /// </summary>
        /// <param name="styleID"></param>
        /// <param name="season"></param>
        /// <param name="cate"></param>
        /// <param name="gender"></param>
        /// <param name="design"></param>
        /// <returns></returns>
        internal string GenNewStylecode(int styleID, int season, string cate, string gender, string design,string dsConfig)
        {
            string connString = EntityDB.GetConnString(dsConfig);
            // The command text is built by concatenation: the two ints go in unquoted and the
            // three strings go through QuoteSql. For example, 12, 7, "T'S", "M", "X" gives
            // aspx_PdStyle_GetNewStyleCode 12,7 , 'T''S','M','X'.
            return Common.DBClient.GetScalar("aspx_PdStyle_GetNewStyleCode "+ styleID + "," + season
                + " , " + QuoteSql(cate) + "," + QuoteSql(gender) + "," + QuoteSql(design), connString).ToString();

        }

        private static string QuoteSql(string value)
        {
            // Wraps a value in single quotes and doubles any quote inside, so "it's" becomes
            // 'it''s'. A null value becomes ''.
            return "'" + (value == null ? string.Empty : value.Replace("'", "''")) + "'";
        }

        /// <summary>
        /// Stores changed pictures in the image store, writes their ids back into r, and clears
        /// picture bytes so SerializeXml keeps only ids. It also rebuilds the combined colour image
        /// when any colour picture changed.
        /// </summary>
        private void SaveImage(ref styleAttributesType r,string dsConfig)
        {
            string saveConnString = "ImgSaveConnection";
            // When the "ImgSaveConnection" setting is non-empty, the name "ImgSaveConnection"
            // itself, not the looked-up value, is what later saves receive as their config.
            // Otherwise dsConfig is used.
            string myconnString = EntityUtility.Configs.GetConfig(saveConnString);
            if (string.IsNullOrEmpty(myconnString))
            {
                saveConnString = dsConfig;
            }            

            /*********************************************************
           * For StyleSketch*/

            if (r.StyleSketch != null)
            {
                for (int i = 0; i < r.StyleSketch.Length; i++)
                {
                    // Sketches without a picture or without bytes are skipped untouched. Their
                    // ImageID stays as it was.
                    if (r.StyleSketch[i].SketchPicture == null)
                        continue;
                    string imgtID = r.StyleSketch[i].SketchPicture.ImageID;

                    if (r.StyleSketch[i].SketchPicture.Image == null
                        || r.StyleSketch[i].SketchPicture.Image.Length == 0)
                        continue;

                    // Unchanged pictures keep their existing ImageID and only lose their bytes
                    // below.
                    if (r.StyleSketch[i].SketchPicture.IsChange)
                    {
                        TalmetraImageRef talmetraImg;
                        // A null or blank ImageID leads to a new image record.
                        if (!string.IsNullOrEmpty(imgtID) && !string.IsNullOrEmpty(imgtID.Trim()))
                        {//If Has the ImageID
                            TalmetraImage talmetraOnImg = EntityBase<Ixdenex.Entity.TalmetraImageRef, 
                                Ixdenex.Entity.TalmetraImageDB, Ixdenex.Entity.TalmetraImageHome>
                                .Home.GetTalmetraImage(imgtID);
                            if (talmetraOnImg.Established)
                            {//If has the record in Db
                                talmetraImg = talmetraOnImg.Soul;
                            }
                            else
                            {
                                talmetraImg = EntityBase<Ixdenex.Entity.TalmetraImageRef,
                                   Ixdenex.Entity.TalmetraImageDB, Ixdenex.Entity.TalmetraImageHome>
                                   .Home.AddAImage();
                            }
                        }
                        else
                        {
                            talmetraImg = EntityBase<Ixdenex.Entity.TalmetraImageRef,
                                Ixdenex.Entity.TalmetraImageDB, Ixdenex.Entity.TalmetraImageHome>
                                .Home.AddAImage();
                        }
                        talmetraImg.FileName = string.IsNullOrEmpty(r.StyleSketch[i].PictureDescription) ?
                            "" : r.StyleSketch[i].PictureDescription;
                        // The record is always marked as stored in the database with a GIF
                        // extension, whatever format the bytes actually are.
                        talmetraImg.ImageSaveType = Ixdenex.Entity.TalmetraImageSaveType.DB;
                        talmetraImg.ExtendType = Ixdenex.Entity.TalmetraImageExtendType.GIF;
                        talmetraImg.ImageData = r.StyleSketch[i].SketchPicture.Image;

                        // This save is not wrapped in a try, so a failure here aborts SaveMain
                        // before the description or main row is written.
                        EntityBase<Ixdenex.Entity.TalmetraImageRef, Ixdenex.Entity.TalmetraImageDB,
                        Ixdenex.Entity.TalmetraImageHome>.DB.Save(talmetraImg, saveConnString);
                        // ImageId is read after Save and written back, so the serialized XML links
                        // to the stored picture.
                        r.StyleSketch[i].SketchPicture.ImageID = talmetraImg.ImageId.ToString();
                    }
                    //For Image is not Serize
                    r.StyleSketch[i].SketchPicture.Image = null;
                }
            }


            // isOverLap turns true only when some colour Picture changed. newlst collects every
            // colour picture that arrived with bytes, changed or not. For example, with three
            // colours sending bytes and one changed, the combined image is rebuilt from all three;
            // with none changed, no combined image is saved.
            bool isOverLap = false;
            List<System.Drawing.Image> newlst = new List<System.Drawing.Image>();
            /**********************************************************
             * For Color & ColorPic*/
            if (r.StyleColor != null)
            {
                for (int i = 0; i < r.StyleColor.Length; i++)
                {
                    if (r.StyleColor[i].Picture != null
                        && r.StyleColor[i].Picture.Image != null
                        && r.StyleColor[i].Picture.Image.Length > 0)
                    {
                        String imgtID = r.StyleColor[i].Picture.ImageID;
                        if (r.StyleColor[i].Picture.IsChange)
                        {
                            // The colour's Color.Description becomes the stored file name.
                            r.StyleColor[i].Picture.ImageID = SaveImageinDB(imgtID, r.StyleColor[i].Picture.Image, r.StyleColor[i].Color.Description, saveConnString);
                            imgtID = r.StyleColor[i].Picture.ImageID;
                            isOverLap = true;
                        }

                        // Each colour picture is decoded into newlst in colour order, so the
                        // overlap image keeps that same order. Bytes that are not a valid image
                        // make FromStream throw. m is left open, because the image reads from it
                        // until the overlap image is drawn.
                        System.IO.MemoryStream m = new System.IO.MemoryStream(r.StyleColor[i].Picture.Image);
                        System.Drawing.Image img = System.Drawing.Image.FromStream(m);
                        newlst.Add(img);

                        r.StyleColor[i].Picture.Image = null;
                    }

                    if (r.StyleColor[i].ColorPic != null)
                    {
                        for (int j = 0; j < r.StyleColor[i].ColorPic.Length; j++)
                        {
                            String imgtID = r.StyleColor[i].ColorPic[j].ImageID;
                            if (r.StyleColor[i].ColorPic[j].IsChange)
                            {
                                // A sub-picture is sent when IsChange is set, with its TypeID as
                                // the stored file name.
                                r.StyleColor[i].ColorPic[j].ImageID = SaveImageinDB(imgtID,
                                    r.StyleColor[i].ColorPic[j].Image,
                                    r.StyleColor[i].ColorPic[j].TypeID,
                                    saveConnString);
                            }
                            //Image 不需要Serize                
                            r.StyleColor[i].ColorPic[j].Image = null;
                        }
                    }
                    
                    
                    // Pantone picture bytes are only cleared here, never stored, so its ImageID
                    // stays as loaded.
                    if (r.StyleColor[i].Color.Panton.PantonPicture != null 
                        && r.StyleColor[i].Color.Panton.PantonPicture.Image != null)
                    {
                        if (r.StyleColor[i].Color.Panton.PantonPicture.Image.Length > 0)
                        {
                            String imgtID = r.StyleColor[i].Color.Panton.PantonPicture.ImageID;
                            //Image 不需要Serize
                            r.StyleColor[i].Color.Panton.PantonPicture.Image = null;
                        }
                    }
                }
            }
            /**********************************************************
             * For OverLapImg SaveImg*/
            if (isOverLap)
            {
                // The combined image is drawn from the decoded pictures in newlst, which are still
                // backed by their open streams.
                TalmetraOverLapImg overImg = new TalmetraOverLapImg(string.Empty);
                overImg.Images = newlst.ToArray();
                // In the overlap image the pictures are laid out 120 pixels apart along X. With
                // three pictures that puts them at offsets 0, 120 and 240, assuming TalmetraOverLapImg
                // begins at 0.
                overImg.OverLapX = 120;
                // The composite image reuses the existing OverLapImgID when one is set, so that
                // record is overwritten and not duplicated. Its file name is the IxdenexID followed
                // by "OverLapImg", e.g. "1024OverLapImg".
                r.OverLapImgID = SaveImageinDB(r.OverLapImgID,
                    overImg.GetOverLapImg(), r.IxdenexID + "OverLapImg", saveConnString);
            }
        }

        /// <summary>
        /// Reuses the stored image for imageID when one is found, and otherwise creates a new
        /// record. It then fills the data and saves through dsConfig, which here is the image-save
        /// config chosen by SaveImage.
        /// </summary>
        private string SaveImageinDB(string imageID, byte[] data
            , string description,string dsConfig)
        {
            TalmetraImageRef talmetraImg;
            // Unlike the sketch path, only null or empty counts as missing here, so a
            // whitespace-only id is looked up.
            if (!string.IsNullOrEmpty(imageID))
            {//If Has the ImageID
                TalmetraImage talmetraOnImg = EntityBase<Ixdenex.Entity.TalmetraImageRef,
                            Ixdenex.Entity.TalmetraImageDB, Ixdenex.Entity.TalmetraImageHome>
                            .Home.GetTalmetraImage(imageID,dsConfig);
                if (talmetraOnImg.Established)
                {//If has the record in Db
                    talmetraImg = talmetraOnImg.Soul;
                }
                else
                {
                    talmetraImg = EntityBase<Ixdenex.Entity.TalmetraImageRef,
                       Ixdenex.Entity.TalmetraImageDB, Ixdenex.Entity.TalmetraImageHome>
                       .Home.AddAImage();
                }
            }
            else
            {
                talmetraImg = EntityBase<Ixdenex.Entity.TalmetraImageRef,
                    Ixdenex.Entity.TalmetraImageDB, Ixdenex.Entity.TalmetraImageHome>
                    .Home.AddAImage();
            }
            talmetraImg.FileName = description;
            talmetraImg.ImageSaveType = Ixdenex.Entity.TalmetraImageSaveType.DB;
            talmetraImg.ExtendType = Ixdenex.Entity.TalmetraImageExtendType.GIF;
            talmetraImg.ImageData = data;
            // A failed save is swallowed, and the method still returns the ImageId already held by
            // talmetraImg.
            try
            {
                EntityBase<Ixdenex.Entity.TalmetraImageRef, Ixdenex.Entity.TalmetraImageDB,
                Ixdenex.Entity.TalmetraImageHome>.DB.Save(talmetraImg,dsConfig);
            }
            catch (Exception erx)
            {
            }
            // For a new record whose save failed, this is whatever id AddAImage gave it.
            return talmetraImg.ImageId.ToString();
        }

        //Get StyleAttrID By ID Look_up
        internal List<string> GetAllID(string brandID,string searcode)
        {
            // Both values go to the same procedure, and GetObjectsId turns its result into the id
            // list.
            SqlParameter[] myParams = new SqlParameter[]{
                new SqlParameter("@pcBrand", SqlDbType.Char),
                new SqlParameter("@pcCode",SqlDbType.VarChar)
            };
            myParams[0].Value = brandID;
            myParams[1].Value = searcode;
            return GetObjectsId(myParams,"aspx_GetAllStyleAttributes"); 
        }

        internal DataTable GetStyleBySeason(string brand,int season)
        {
            SqlParameter[] myParams = {
                new SqlParameter("@pcbrnd",SqlDbType.Char,3),
                new SqlParameter("@pnsean",SqlDbType.Int)
            };
            myParams[0].Value = brand;
            myParams[1].Value = season;
            // No connection string is passed, so the DBClient default connection is used.
            DataSet ds = Common.DBClient.GetDBData("aspx_GetStylesBySeason", myParams);
            DataTable dt = new DataTable();
            // Returns an empty DataTable when the procedure yields no table, so callers get no
            // null from this method.
            if (ds != null && ds.Tables.Count > 0)
                dt = ds.Tables[0];
            
            return dt;
        }

        internal styleAttributesType[] GetAllStyleAttr(string brand,int season)
        {
            SqlParameter[] prm = new SqlParameter[2];
            prm[0] = new SqlParameter();
            prm[0].ParameterName = "@brand";
            prm[0].Direction = ParameterDirection.Input;
            prm[0].SqlDbType = SqlDbType.Char;
            prm[0].Size = 3;
            prm[0].Value = brand;
            prm[1] = new SqlParameter();
            prm[1].ParameterName = "@season";
            prm[1].Direction = ParameterDirection.Input;
            prm[1].SqlDbType = SqlDbType.Int;
            prm[1].Value = season;

            // The first result table is read without a check, one style per row.
            DataSet ds = Common.DBClient.GetDBData("aspx_GetAllStyleAttr", prm);
            DataTable tbl = ds.Tables[0];
            List<styleAttributesType> olist = new List<styleAttributesType>();
            for (int i = 0; i < tbl.Rows.Count; i++)
            {
                styleAttributesType aStyle = new styleAttributesType();
                string iden = tbl.Rows[i]["psiden"].ToString();

                // Each row's psattr XML becomes the object, and the key columns are then laid over
                // it.
                aStyle = DeserializeXml(tbl.Rows[i]["psattr"].ToString());
                aStyle.IxdenexID =iden;
                // Active here needs exactly "Y" after trimming, case-sensitive. This is stricter
                // than Load: "y" is inactive here but active when loaded through Load.
                aStyle.IsActive = tbl.Rows[i]["psactv"].ToString().Trim() == "Y" ? true : false;
                if (aStyle.StyleInformation != null)
                {
                    aStyle.StyleInformation.StyleCode = tbl.Rows[i]["psstyl"].ToString();
                    aStyle.StyleInformation.TempCode = tbl.Rows[i]["pststy"].ToString();
                }

                //Load Desc Form TALMETRA
                TalmetraDescription des = EntityBase<Ixdenex.Entity.DescRef, Ixdenex.Entity.DescriptionDB,
                        Ixdenex.Entity.DescriptionHome>.Home.GetDescription("PDSTYL", iden);
                if (des.Established)
                {
                    aStyle.StyleInformation.StyleDescription.EnglishDescription = des.English;
                }
                else
                {
                    aStyle.StyleInformation.StyleDescription.EnglishDescription = string.Empty;
                }

                olist.Add(aStyle);
            }

            // The list is copied into an array of exactly the row count; no rows gives an empty
            // array.
            styleAttributesType[] len = new styleAttributesType[olist.Count];            
            olist.CopyTo(len, 0);
            return len;
        }

        //Get StyleAttrID By ID Look_up
        internal styleAttributesType GetStyleAttrIDbyCode(string code,string dsConfig)
        {
            styleAttributesType r = null;
            SqlParameter[] prm = new SqlParameter[1];
            prm[0] = new SqlParameter();
            prm[0].ParameterName = "@code";
            prm[0].Direction = ParameterDirection.Input;
            prm[0].SqlDbType = SqlDbType.Char;
            prm[0].Size = 20;
            prm[0].Value = code;
            string connString = EntityDB.GetConnString(dsConfig);
            // Expected columns: 0 id, 2 temp code, 3 another text column, 4 XML body, 5 active
            // flag. The style code is taken from the argument, not from a column.
            Common.DBReader myRP = Common.DBClient.GetDBReader("aspx_GetStyleAttrIDbyCode", prm,connString);
            SqlDataReader myReader = myRP.DataReader;
            if (myReader.Read())
            {
                r = new styleAttributesType();
                string iden = Convert.ToString(myReader.GetValue(0));
                string tempCode = myReader.GetString(3);
                SqlXml mydata = myReader.GetSqlXml(4);
                string active = myReader.GetString(5);

                r = DeserializeXml(mydata.Value);
                r.IxdenexID = iden;
                if (r.StyleInformation != null)
                {
                    r.StyleInformation.StyleCode = code;
                    // The temp code is read from column 2 while the reader is still open, which is
                    // why this comes before the Close call below.
                    r.StyleInformation.TempCode = myReader.GetString(2);
                }
                myRP.Close();
                // Same active rule as Load: anything but "N" after upper-casing is active.
                if (active.ToUpper() != "N")
                    r.IsActive = true;
                else
                    r.IsActive = false;

                //Load Desc Form TALMETRA
                TalmetraDescription des = EntityBase<Ixdenex.Entity.DescRef, Ixdenex.Entity.DescriptionDB,
                        Ixdenex.Entity.DescriptionHome>.Home.GetDescription("PDSTYL", iden);
                if (des.Established)
                {
                    r.StyleInformation.StyleDescription.EnglishDescription = des.English;
                }
                else
                {
                    r.StyleInformation.StyleDescription.EnglishDescription = string.Empty;
                }
                return r;
            }
            else
            {
                myRP.Close();
                // Returns null when no row matches the code.
                return null;
            }
        }

        //Get StyleAttrID By ID Look_up
        internal styleAttributesType GetStyleAttrIDbyCodeRegn(string code, string regn, string type, int season)
        {
            styleAttributesType r = null;
            SqlParameter[] prm = new SqlParameter[4];
            prm[0] = new SqlParameter();
            prm[0].ParameterName = "@code";
            prm[0].Direction = ParameterDirection.Input;
            prm[0].SqlDbType = SqlDbType.Char;
            prm[0].Size = 20;
            prm[0].Value = code;
            prm[1] = new SqlParameter();
            prm[1].ParameterName = "@regn";
            prm[1].Direction = ParameterDirection.Input;
            prm[1].SqlDbType = SqlDbType.Char;
            prm[1].Size = 5;
            prm[1].Value = regn;
            prm[2] = new SqlParameter();
            prm[2].ParameterName = "@type";
            prm[2].Direction = ParameterDirection.Input;
            prm[2].SqlDbType = SqlDbType.Char;
            prm[2].Size = 1;
            prm[2].Value = type;
            prm[3] = new SqlParameter();
            prm[3].ParameterName = "@season";
            prm[3].Direction = ParameterDirection.Input;
            prm[3].SqlDbType = SqlDbType.Int;
            prm[3].Value = season;
            // Same row shape as GetStyleAttrIDbyCode, filtered also by region, type and season, on
            // the DBClient default connection.
            Common.DBReader myRP = Common.DBClient.GetDBReader("aspx_GetStyleAttrIDbyCodeRegn", prm);
            SqlDataReader myReader = myRP.DataReader;
            if (myReader.Read())
            {
                r = new styleAttributesType();
                string iden = Convert.ToString(myReader.GetValue(0));
                string tempCode = myReader.GetString(3);
                SqlXml mydata = myReader.GetSqlXml(4);
                string active = myReader.GetString(5);

                r = DeserializeXml(mydata.Value);
                r.IxdenexID = iden;
                if (r.StyleInformation != null)
                {
                    r.StyleInformation.StyleCode = code;
                    // Column 2 is read before Close on the next line, while the reader is still
                    // usable.
                    r.StyleInformation.TempCode = myReader.GetString(2);
                }
                myRP.Close();
                if (active.ToUpper() != "N")
                    r.IsActive = true;
                else
                    r.IsActive = false;

                //Load Desc Form TALMETRA
                TalmetraDescription des = EntityBase<Ixdenex.Entity.DescRef, Ixdenex.Entity.DescriptionDB,
                        Ixdenex.Entity.DescriptionHome>.Home.GetDescription("PDSTYL", iden);
                if (des.Established)
                {
                    r.StyleInformation.StyleDescription.EnglishDescription = des.English;
                }
                else
                {
                    r.StyleInformation.StyleDescription.EnglishDescription = string.Empty;
                }
                return r;
            }
            else
            {
                myRP.Close();
                // Returns null when nothing matches.
                return null;
            }
        }

        public bool IsExistsCode(string id, string code)        
        {
            return IsExistsCode(id, code, null);
        }

        public bool IsExistsCode(string id, string code, string dsConfig)
        {
            string connString = EntityDB.GetConnString(dsConfig);
            // Both values are quoted by QuoteSql into the command text. Convert.ToBoolean accepts
            // a bit or "True"/"False" text, returns false for a null scalar, and throws
            // FormatException on other text such as "Y".
            return Convert.ToBoolean(Ixdenex.Common.DBClient.GetScalar("aspx_IsExistsStyleAttr " + QuoteSql(id) + ", " + QuoteSql(code)
                , (SqlParameter[])null,connString));
        }

        public bool IsExistsPO(string id, string code, string dsConfig)
        {
            string connString = EntityDB.GetConnString(dsConfig);
            // Built and converted the same way as IsExistsCode, against the procedure that checks
            // purchase orders for an old style code.
            return Convert.ToBoolean(Ixdenex.Common.DBClient.GetScalar("aspx_IsExistsPOinOldStyleCode " + QuoteSql(id) + "," + QuoteSql(code), 
                (SqlParameter[])null,connString));
        }


        public string DeleteStyle(string id)
        {
            return DeleteStyle(id, null);
        }

        public string DeleteStyle(string id, string dsConfig)
        {
            string connString = EntityDB.GetConnString(dsConfig);
            // Returns the procedure's scalar as text, unchanged. What the text means is decided by
            // the procedure.
            String returnString =
                Common.DBClient.GetScalar("aspx_PdStyle_Delete " + QuoteSql(id), (SqlParameter[])null, connString).ToString();
            return returnString;
        }

        //Get SeasonCollection Id
        private int GetSeasonCollId(styleAttributesType r)
        {
            // Returns the season collection id as an int, or -1 when it is empty or not an
            // integer. For example, "12" gives 12 and "A1" gives -1.
            if (string.IsNullOrEmpty(r.StyleInformation.SeasonCollection.IxdenexID))
                return -1;

            if (Common.SystemFunction.IsInteger(r.StyleInformation.SeasonCollection.IxdenexID))
                return int.Parse(r.StyleInformation.SeasonCollection.IxdenexID);
            else
                return -1;
        }

        //Check Is Exists Style Master
        internal bool IsExistsStyleMaster(string styleCode,int year)
        {
            bool result;

            SqlParameter[] myParams = new SqlParameter[] { 
                new SqlParameter("@pcCode", SqlDbType.Char), new SqlParameter("@pcyear", SqlDbType.Int) };

            myParams[0].Value = styleCode;
            myParams[1].Value = year;

            string isExists = 
                Ixdenex.Common.DBClient.GetScalar("aspx_IsExistsStyleCode", myParams).ToString();
            // The result is trimmed and upper-cased, so "y" and "Y " both mean the style exists.
            if (isExists.Trim().ToUpper() == "Y")
            {
                result =  true;
            }
            else
            {
                result =  false;
            }
            return result;
        }

        //添加到StyleMaster，ColorMaster表
        internal bool AddNewStyleMaster(string styleAttrID, string marketID)
        {
            bool result=false;
            SqlParameter[] myParams = new SqlParameter[] {
                new SqlParameter("@styleID", SqlDbType.Int),
                new SqlParameter("@pcMarketID", SqlDbType.Char) };

            // Convert.ToInt32 turns a null id into 0 and throws FormatException on non-numeric
            // text.
            myParams[0].Value = Convert.ToInt32(styleAttrID);
            myParams[1].Value = marketID;

            string sucess =
                Ixdenex.Common.DBClient.GetScalar("aspx_NewStyleMaster", myParams).ToString();

            // Only the exact text "1" counts as success; "0", " 1" or any other value gives false.
            if (sucess == "1")
                result = true;
            return result;
        }

        internal bool UpdateColorMaster(string styleAttrID)
        {
            bool result = false;
            SqlParameter[] myParams = new SqlParameter[] {
                new SqlParameter("@styleID", SqlDbType.Int)};

            myParams[0].Value = Convert.ToInt32(styleAttrID);

            string sucess =
                Ixdenex.Common.DBClient.GetScalar("aspx_UpdateColorMaster", myParams).ToString();

            // The same exact "1" test as AddNewStyleMaster.
            if (sucess == "1")
                result = true;
            return result;
        }

        internal string GetStyleCode(string styleAttrID)
        {
            SqlParameter[] myParams = new SqlParameter[] {
                new SqlParameter("@styleID", SqlDbType.Int)};

            myParams[0].Value = Convert.ToInt32(styleAttrID);

            // Returns the scalar as text, after the same Convert.ToInt32 handling of the id.
            return Ixdenex.Common.DBClient.GetScalar("aspx_GetStyleCodByStyleAttr", myParams).ToString();
        }

        internal void UpdateCost(string styleID,string makt,string user,string supp,string oldsupp,DateTime date,bool sendpo, string dsConfig)
        {
            SqlParameter[] myParams = new SqlParameter[] {
                new SqlParameter("@sid", SqlDbType.Int),
                new SqlParameter("@pcMakt", SqlDbType.Int),
                new SqlParameter("@user", SqlDbType.Char, 40),
                new SqlParameter("@supp", SqlDbType.Char, 8),
                new SqlParameter("@oldsupp", SqlDbType.Char, 8),
                new SqlParameter("@actdate", SqlDbType.SmallDateTime),
                new SqlParameter("@sendpo", SqlDbType.Char, 1)
                };

            myParams[0].Value = Convert.ToInt32(styleID);
            // Int32.Parse throws ArgumentNullException on a null makt, while Convert.ToInt32 above
            // turns a null styleID into 0.
            myParams[1].Value = Int32.Parse(makt);
            myParams[2].Value = user;
            myParams[3].Value = supp;
            myParams[4].Value = oldsupp;
            // SmallDateTime only holds dates from 1900-01-01 to 2079-06-06, so dates outside that
            // range fail when the command runs.
            myParams[5].Value = date;
            myParams[6].Value = (sendpo == true?"Y":"N");

            string connString = EntityDB.GetConnString(dsConfig);

            Ixdenex.Common.DBClient.NonQuery("aspx_UpdateCost", myParams,connString);
        }

        /// <summary>
        /// 验证SytleCode时候否唯一
        /// </summary>
        /// <param name="styleCode"></param>
        /// <returns></returns>
        internal bool IsDuplicateStyleCode(string styleCode)
        {
            SqlParameter[] myParams = {new SqlParameter("@pcstyl", SqlDbType.Char)};
            myParams[0].Value = styleCode;

            string returnStr = Ixdenex.Common.DBClient.GetScalar("aspx_chkStyleCode", myParams).ToString();
            // Compared exactly, with no trim or case change, so a padded "Y " or a lower-case "y"
            // returns false.
            if (returnStr.Equals("Y"))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
