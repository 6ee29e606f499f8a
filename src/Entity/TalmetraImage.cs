/*
 * Wraps one stored image record as an entity and turns its bytes into resized output. The
 * constructors place the id in _soul, and the read-only properties expose _soul's fields.
 * OutPutImage decodes ImageData into a Bitmap and passes it to RenderImage. RenderImage calls
 * ResizeImage, which uses GetNewSize to keep the aspect ratio and draws the picture centred on a
 * white canvas of the requested size, then encodes the result to the caller's stream. ContentType
 * maps ExtendType to a MIME type string.
 */
using System;
using System.ComponentModel.Design;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;  
namespace Ixdenex.Entity
{
    /// <summary>
    /// Í¼Æ¬¶ÔÏó£¬Íê³ÉÆäÍ¼Æ¬ÎüÅÊ¹¦ÄÜ¡£
    /// </summary>
	public class TalmetraImage : EntityBase<TalmetraImageRef, TalmetraImageDB, TalmetraImageHome>
	{
        #region  Constructors 

        /// <summary>
        /// life time management°ôÊÖ¡£
        /// </summary>
        /// <param name="id">Á÷Ë®ºÅ¡£</param>
        public TalmetraImage(Guid id)
            : base(id.ToString())
        {
            // The base key is the Guid's string form. Only ImageId is placed in _soul here, so
            // FileName, ImageData and the other fields stay at their defaults in this constructor.
            _needRefresh = false;
            _soul.ImageId = id;
        }
        /// <summary>
        /// life time management°ôÊÖ¡£¿ÉÒÔÖ¸¶¨Êý¾Ý¿â¡£
        /// </summary>
        /// <param name="id"></param>
        /// <param name="dsConfig"></param>
        public TalmetraImage(Guid id, string dsConfig)
            : base(id.ToString())
        {
            _needRefresh = false;
            _soul.ImageId = id;
            // Does the same as the one-argument constructor and also stores dsConfig in
            // _connConfig. TalmetraImageHome passes its dsConfig through this constructor.
            _connConfig = dsConfig;
        }
	    #endregion  

        #region Implementation of ISpecialEntity
        /// <summary>
        /// »ñÈ¡Â¼Ïñ±êÊ¶£¬Ò²¾ÍÊÇÓÉÈË¹¤ÖüÈëµÄÁ÷Ë®
        /// </summary>
        public System.Guid ImageId
        {
            // These properties read straight from _soul and have no setters, so an instance cannot
            // change them itself.
            get { return _soul.ImageId; }
        }
        /// <summary>
        /// Í¼Æ¬±£´æÂ·¾¶£¬Ò»¼¶Ä¿Â¼
        /// </summary>
        public System.String FilePath
        {
            get { return _soul.FilePath; }
        }
        /// <summary>
        /// ±£´æµÄÎÄ¼þÃû¡£
        /// </summary>
        public System.String FileName
        {
            get { return _soul.FileName; }
        }
        /// <summary>
        /// ±£´æÊ½Ñù£¬
        /// 0Îª±£´æÊý¾Ý¿â
        /// 1Îª±£´æÎÄ¼þÏµÍ³
        /// </summary>
        public TalmetraImageSaveType SaveType
        {
            get { return _soul.ImageSaveType; }
        }
        /// <summary>
        /// ±£´æ¸ñÊ½£¬Ä¿Ç°Ö»Ö§³Ö
        /// GIF
        /// JPG
        /// </summary>
        public TalmetraImageExtendType ExtendType
        {
            get { return _soul.ExtendType; }
        }
        /// <summary>
        /// ±£´æµÄÎÄ¼þÐÅÏ¢¡£
        /// </summary>
        public System.Drawing.Bitmap Image
        {
            get {
                System.Drawing.Bitmap o = null;

                return o;
                 }
        }
        /// <summary>
        /// ¶þ½øÖÆÍ¼Æ¬ÐÅÏ¢¡£
        /// </summary>
        public System.Byte[] ImageData
        {
            // Returns the array held in _soul, not a copy, so changing its bytes changes what
            // OutPutImage decodes.
            get { return _soul.ImageData; }
        }
        public override string ClassId
        {
            get
            {
                // Every instance reports "IMAGE" from the shared static field at the end of the
                // class.
                return _talmetraImageclassid;
            }
        }
        #endregion


        /// <summary>
        /// They are providing different size's image
        /// </summary>
        /// <param name="output"></param>
        /// <param name="width"></param>
        /// <param name="height"></param>
        public void OutPutImage(System.IO.Stream output, int width,int height)
        {
            // ImageData is copied into a memory stream because Bitmap decodes from a stream. The
            // stream is disposed only after the inner using ends, since a Bitmap built from a
            // stream needs that stream open for as long as the Bitmap is used.
            using (MemoryStream inputStrem = new MemoryStream())
            {
                inputStrem.Write(_soul.ImageData, 0, _soul.ImageData.Length);
                using (System.Drawing.Bitmap img = new Bitmap(inputStrem))
                {
                    // A width or height of zero or less keeps the source size on that axis (see
                    // ResizeImage).
                    RenderImage(img, output, width, height);
                }
            }
        }
        public string ContentType
        {
            get
            {
                string contentType = string.Empty;
                // GIF maps to image/gif and JPG to image/jpeg; any other ExtendType value also
                // yields image/gif.
                switch (_soul.ExtendType)
                {
                    case TalmetraImageExtendType.GIF:
                        contentType = "image/gif";
                        break;
                    case TalmetraImageExtendType.JPG:
                        contentType = "image/jpeg";
                        break;
                    default:
                        contentType = "image/gif";
                        break;
                }
                return contentType;
            }
        }
        private ImageFormat GetOutPutType(TalmetraImageExtendType talmetraImageExtendType)
        {
            ImageFormat format = null;
            switch (talmetraImageExtendType)
            {
                case TalmetraImageExtendType.GIF:
                    format = ImageFormat.Gif;
                    break;
                case TalmetraImageExtendType.JPG:
                    format = ImageFormat.Jpeg;
                    break;
                default:
                    format = ImageFormat.Gif;
                    break;
            }
            return format;
        }

        

        #region ¶þ½øÖÆÊý¾Ý ×ªÎªÍ¼Æ¬£¬ÊäÈë
        /// <summary>
        /// Resizes img into a new thumbnail and encodes it to output. The thumbnail and the encoder
        /// parameters are disposed when the using block ends, while img stays owned by the caller.
        /// </summary>
        public void RenderImage(System.Drawing.Image img,Stream output, int thumbnailWidth, int thumbnailHeight)
        {
            using (Image thumbnail =ResizeImage(img, thumbnailWidth, thumbnailHeight))
            using (EncoderParameters myEncoderParameters = new EncoderParameters())
            {

            long[] qualityLevel = new long[1];
            qualityLevel[0] = 100;//It ranges from 0 to 100, and 100 is highest quality
            EncoderParameter myEncoderParameter = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, qualityLevel);
            
            // A parameterless EncoderParameters holds one slot, so index 0 is the only place for
            // the quality setting.
            myEncoderParameters.Param[0] = myEncoderParameter;

            //¹ýÂËµô²»Ö§³ÖµÄ¸ñÊ½£¬·Ç³£yy
            ImageCodecInfo imageEncoder = null;
            // The first encoder whose format description equals "JPEG" exactly is used. The choice
            // does not depend on ExtendType, so the output is JPEG whenever such an encoder
            // exists, even for a GIF record.
            ImageCodecInfo[] encoders = ImageCodecInfo.GetImageEncoders();
            for (int j = 0; j < encoders.Length; ++j)
            {
                if (encoders[j].FormatDescription.Equals("JPEG"))
                {
                    imageEncoder = encoders[j];
                    break;
                }
            }
            if (imageEncoder != null)
            {    
                thumbnail.Save(output, imageEncoder, myEncoderParameters); 
            }
            else
            {
                // The thumbnail is saved as GIF only when no JPEG encoder is found, and then the
                // quality setting is not applied.
                thumbnail.Save(output, ImageFormat.Gif);
            }
            }
        }

        /// <summary>
        /// ÊµÏÖ»ù±¾ÑÝÊ¾½øÐÐËõ·ÅµÄ¹¦ÄÜ¡£
        /// </summary>
        /// <param name="img"></param>
        /// <param name="_thumbnailWidth"></param>
        /// <param name="_thumbnailHeight"></param>
        /// <returns></returns>
        public static Bitmap ResizeImage(System.Drawing.Image img, int _thumbnailWidth, int _thumbnailHeight)
        {
            ImageFormat format = img.RawFormat; 
            int thumbnailWidth = _thumbnailWidth;
            int thumbnailHeight = _thumbnailHeight;
            // A width or height of zero or less means the source size on that axis; for example, 0
            // x 100 for an 800 x 600 image gives an 800 x 100 canvas.
            if (thumbnailWidth <= 0) thumbnailWidth = img.Width;
            if (thumbnailHeight <= 0) thumbnailHeight = img.Height;
            // newSize is the scaled picture that fits inside the canvas. The canvas itself always
            // has the requested size, so any leftover area stays white.
            Size newSize = GetNewSize(thumbnailWidth, thumbnailHeight, img.Width, img.Height);
            Bitmap avatar = new Bitmap(thumbnailWidth, thumbnailHeight);
            Graphics g = Graphics.FromImage(avatar);
            g.CompositingQuality =System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            // Clearing to white before drawing fills the margins around the scaled picture and
            // shows through any transparent source pixels.
            g.Clear(Color.White);
            // The picture is centred by splitting the spare space evenly. For example, 800 x 600
            // into 200 x 200 gives newSize 200 x 150, drawn at (0, 25) from the whole source
            // rectangle. Integer division drops the odd pixel when the spare space is odd.
            g.DrawImage(img, new Rectangle((thumbnailWidth - newSize.Width) / 2, (thumbnailHeight - newSize.Height) / 2, newSize.Width, newSize.Height),
                0,0,img.Width,img.Height,GraphicsUnit.Pixel);
            // The caller owns the returned Bitmap and must dispose it; RenderImage does this
            // through its using block.
            g.Dispose();
            return avatar;
        }

        /// <summary>
        /// ½øÐÐËõ·ÅµÄÊ±ºò£¬±£³Ö×îºÃÌ×²Î¡£
        /// </summary>
        /// <param name="maxWidth"></param>
        /// <param name="maxHeight"></param>
        /// <param name="width"></param>
        /// <param name="height"></param>
        /// <returns></returns>
        public static Size GetNewSize(int maxWidth, int maxHeight, int width, int height)
        {
            // Returns the largest size with the source's aspect ratio that fits inside maxWidth x
            // maxHeight, without enlarging. For example, 100 x 50 within 200 x 200 stays 100 x 50.
            double w = 0.0;
            double h = 0.0;
            double sw = Convert.ToDouble(width);
            double sh = Convert.ToDouble(height);
            double mw = Convert.ToDouble(maxWidth);
            double mh = Convert.ToDouble(maxHeight);

            // A source is kept as is only when it is strictly smaller on both axes. A source that
            // equals the limit on one axis goes through the ratio branches, which give the same
            // size back: 200 x 50 in 200 x 200 gives w = 200 and h = 50.
            if (sw < mw && sh < mh)
            {
                w = sw;
                h = sh;
            }
            else if ((sw / sh) > (mw / mh))
            {
                // A source that is wider in proportion than the box is fitted to maxWidth. For
                // example, 800 x 600 into 200 x 200 has a ratio of 1.33, which is greater than 1,
                // so w = 200 and h = 200 * 600 / 800 = 150.
                w = maxWidth;
                h = (w * sh) / sw;
            }
            else
            {
                // Otherwise the height is fitted: 600 x 800 into 200 x 200 gives h = 200 and w =
                // 200 * 600 / 800 = 150. An equal ratio also lands here.
                h = maxHeight;
                w = (h * sw) / sh;
            }

            // Convert.ToInt32 rounds to the nearest whole number, with halves going to the even
            // neighbour, so 133.33 becomes 133.
            return new Size(Convert.ToInt32(w), Convert.ToInt32(h));
        }
        #endregion

        /// <summary>
        /// Shared by all instances and returned by ClassId.
        /// </summary>
        private static string _talmetraImageclassid = "IMAGE"; 
    }
}
