/*
 * Provides the entry points for image entities: fetching one image by id string, listing every
 * stored image, creating a fresh record with a new Guid, and decoding raw bytes into a Bitmap.
 * GetTalmetraImage builds an entity from the parsed Guid and returns what its GetData call yields.
 * AllImageIdCollection repeats that for each id that the DB class lists.
 */
using System;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using System.Collections.Generic; 

namespace Ixdenex.Entity
{
	/// <summary>
	/// TalmetraImageµÄÄ£°åÃèÊö
	/// </summary>
    public class TalmetraImageHome : HomeBase<TalmetraImageDB, StrEntityKey>
    {

        #region Talmetra Image related

        /// <summary>
        /// ×¨ÃÅÓÃÀ´È¡µÃÍ¼Æ¬¹¦ÄÜµÄ¡£
        /// </summary>
        /// <param name="imageId"></param>
        /// <returns></returns>
        public TalmetraImage GetTalmetraImage(string imageId)
        {
            // new Guid throws FormatException when imageId is not a valid Guid string. The result
            // of GetData is cast to TalmetraImage, so it must be that type.
            TalmetraImage img = new TalmetraImage(new Guid(imageId));
            img = (TalmetraImage) img.GetData();
            return img;
        }
        /// <summary>
        /// ×¨ÃÅÓÃÀ´È¡µÃÍ¼Æ¬¹¦ÄÜµÄ¡£
        /// </summary>
        /// <param name="imageId"></param>
        /// <returns></returns>
        public TalmetraImage GetTalmetraImage(string imageId, string dsConfig)
        {
            TalmetraImage img = new TalmetraImage(new Guid(imageId), dsConfig);
            img = (TalmetraImage)img.GetData();
            return img;
        }
        /// <summary>
        /// ½«ÓÃÊý¾ÝÉú³Éx³ÉÍ¼Æ¬¡£
        /// </summary>
        /// <param name="data">Íê³ÉÍ¼Æ¬µÄ×ª»»</param>
        /// <param name="output">µÃµ½Êý¾ÝÍ¼Æ¬</param>
        /// <param name="format">±£´æI»ì´ÓÊÇÃÜì¶ÖØ¡£ÓÐ³öÃÉ·+ÖÌ£¿¸ñÊ½ÐÅÏ¢¡£</param>
        /// <returns></returns>
        public Bitmap GetImage(byte[] data, Stream output, ImageFormat format)
        {
            // The whole byte array is written before decoding, and the decoded image is encoded to
            // output in the caller's format before the copy is made.
            MemoryStream inputStrem = new MemoryStream();
            inputStrem.Write(data, 0, data.Length);
            // The returned Bitmap is a copy that does not depend on inputStrem, which is closed
            // just after saving.
            System.Drawing.Bitmap img = new Bitmap(inputStrem);
            //³õÊ¼»¯ÎÄ¼þ¡£
            img.Save(output, format);
            System.Drawing.Bitmap copy = new Bitmap(img);
            img.Dispose();
            inputStrem.Close();
            return copy;
        }

        public TalmetraImageRef AddAImage()
        {
            TalmetraImageRef imageRef = new TalmetraImageRef();
            // Only the ref is created here, with a fresh id; nothing is written to the database.
            imageRef.ImageId = Guid.NewGuid();
            return imageRef;
        }
        #endregion

        /// <summary>
        /// »ñÈ¡ËùÓÐµÄÍ¼Æ¬ÐÅÏ¢¡£Ö«ºóÈ¡ËùÓÐµÄÊÐ³¡ºÏ·¨µÄÐÅÏ¢¡£
        /// </summary>
        /// <returns></returns>
        public List<TalmetraImage> AllImageIdCollection()
        {
            List<TalmetraImage> ret = new List<TalmetraImage>();
            //found the data
            string[] ids = Registry.GetAllImageId();
            foreach (string s in ids)
            {
                // Each id goes through GetTalmetraImage one at a time, and entities whose
                // Established is false are left out of the list.
                TalmetraImage talmetraImage = TalmetraImage.Home.GetTalmetraImage(s);
                if (talmetraImage.Established)
                    ret.Add(talmetraImage);
            }
            return ret;
        }


        #region HomeBase 
        
        /// <summary>
        /// Âß¼­¶ÔÏóµÄÎªÖÖ¹¦ÄÜ¡£
        /// </summary>
        /// <param name="k"></param>
        /// <returns></returns>
        public override Entity FindByKey(StrEntityKey k)
        {
            // Builds the entity from the key's Guid text through the one-argument constructor,
            // with no dsConfig and no load in this method.
            return new TalmetraImage(new Guid(k.KeyString));
        }
        #endregion

    }

}
