/*
 * Builds one JPEG out of several images placed left to right, each image after the first pulled
 * left by OverLapX pixels so that it overlaps the one before. GetOverLapImg takes its images from
 * Images when that is set, and otherwise looks up each ';'-separated id given to the constructor.
 * SetImage turns metafiles into bitmaps through RenderGraphic and grows the canvas size as each
 * image arrives. The canvas is cleared to the colour GetColor parses, the images are drawn in
 * order and disposed, and the result is optionally stretched to ResultWidth by ResultHeight before
 * encoding. Settings are read only when GetOverLapImg runs, so set them before calling it.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;

namespace Ixdenex.Entity
{
	/// <summary>
	/// TalmetraOverLapImg 的摘要描述。
	/// </summary>
	public class TalmetraOverLapImg
	{
		/// <summary>
		/// Pixels by which each image after the first is shifted left onto its predecessor;
		/// OverLapY instead adds to the canvas height for each later image.
		/// </summary>
		private int DEF_OVERLAP_X = 100;
		private int DEF_OVERLAP_Y = 0;
		private string IMAGES = string.Empty;
		private string DEF_COLOR;
		/// <summary>
		/// A non-positive result width or height, as with the -1 defaults, keeps the canvas at its
		/// natural size; both must be positive for the final stretch to happen.
		/// </summary>
		private int DEF_RESULTWIDTH = -1;
		private int DEF_RESULTHEIGHT = -1;

		/// <summary>
		/// Scale factors and resolution apply only when a metafile is turned into a bitmap in
		/// RenderGraphic; raster inputs keep their own size.
		/// </summary>
		private int scalWidth = 2;
		private int scalHeight = 2;
		private float dbiWidth = 144;
		private float dbiHeight = 144;
		private const int TOP_MARGIN = 0;
		private const int BOTTOM_MARGIN = 0;
		private const int LEFT_MARGIN = 0;
		private const int RIGHT_MARGIN = 0;

		private Image[] _images=null;

		public Image[] Images
		{
			set
			{
				this._images = value;
			}
			get
			{
				return this._images;
			}
		}

        /// <summary>
        /// 源碼
        /// </summary>
        /// <param name="imgs">圖片ID列表,各個圖片以";"分隔</param>
		public TalmetraOverLapImg(string imgs)
		{
			IMAGES = imgs;
		}

		public int ScalWidth
		{
			set
			{
				scalWidth = value;
			}
			get
			{
				return scalWidth;
			}
		}

		public int ScalHeight
		{
			set
			{
				scalHeight = value;
			}
			get
			{
				return scalHeight;
			}
		}

		public float DbiWidth
		{
			set
			{
				dbiWidth = value;
			}
			get
			{
				return dbiWidth;
			}
		}

		public float DbiHeight
		{
			set
			{
				dbiHeight = value;
			}
			get
			{
				return dbiHeight;
			}
		}

		public int OverLapX
		{
			set
			{
				DEF_OVERLAP_X = value;
			}
		}

		public int OverLapY
		{
			set
			{
				DEF_OVERLAP_Y = value;
			}
		}

		public string BackGoundColor
		{
			set
			{
				DEF_COLOR = value;
			}
		}

		public int ResultWidth
		{
			set
			{
				DEF_RESULTWIDTH = value;
			}
		}

		public int ResultHeight
		{
			set
			{
				DEF_RESULTHEIGHT = value;
			}
		}

		public byte[] GetOverLapImg()
		{
			MemoryStream imgStream = new MemoryStream();

			int w = 0, h = 0, overlapX = DEF_OVERLAP_X, overlapY = DEF_OVERLAP_Y;

			// create color
			Color imgBackGround;
			if(string.IsNullOrEmpty(DEF_COLOR))
			{
				imgBackGround = Color.White;
			}
			else
			{
				imgBackGround = this.GetColor(DEF_COLOR.Trim());
			}

			Image[] images=null;

            if (_images == null)
            {
                string[] imgids = IMAGES.Split(';');
                images = new Image[imgids.Length];

                for (int i = 0; i < imgids.Length; i++)
                {
                    TalmetraImage theI = EntityBase<TalmetraImageRef, TalmetraImageDB, TalmetraImageHome>.Home.GetTalmetraImage(imgids[i]);

                    // Ids with no established image leave a null slot, which adds nothing to the
                    // canvas size and is skipped when drawing.
                    if (theI.Established)
                    {
                        Stream imgStream1 = new MemoryStream(theI.Soul.ImageData);
                        Image imgx = Image.FromStream(imgStream1);
                        SetImage(ref w, ref h, overlapX, overlapY, images, i, imgx);
                    }
                    else
                    {
                        images[i] = null;
                    }
                }
            }
            else
            {
                // A separate array lets metafile entries be replaced by their rendered bitmaps
                // without altering Images, but raster entries remain the caller's own objects and
                // are disposed after drawing.
                images = new Image[_images.Length];
                for (int i = 0; i < _images.Length; i++)
                {
                    if (_images[i] != null)
                    {
                        Image imgx = _images[i];
                        SetImage(ref w, ref h, overlapX, overlapY, images, i, imgx);
                    }
                    else
                    {
                        images[i] = null;
                    }
                }
            }



			// If no image contributed a size, nothing is written to the stream and an empty byte
			// array is returned.
			if (w > 0 && h > 0)
			{
				// create bitmap graphic
				Bitmap bitmapx = new Bitmap(w, h, PixelFormat.Format24bppRgb);
				Graphics g = Graphics.FromImage(bitmapx);


				g.CompositingQuality = CompositingQuality.HighQuality;
				g.SmoothingMode = SmoothingMode.HighQuality;
				g.InterpolationMode = InterpolationMode.HighQualityBicubic;
				g.Clear(imgBackGround);

				// create overlap bitmap graphic
				int x = 0, y = 0;
				for (int i = 0; i < images.Length; i++)
				{
					if (images[i] != null)
					{
						// draw overlap image
						g.DrawImage(images[i], x, y, images[i].Width, images[i].Height);
						x = x + images[i].Width - overlapX;
						images[i].Dispose();

					}
				}
				g.Dispose();
				// reset result size
				int wx = DEF_RESULTWIDTH;
				int hy = DEF_RESULTHEIGHT;

				if (wx <= 0 || hy <= 0)
				{
					bitmapx.Save(imgStream, ImageFormat.Jpeg);
					bitmapx.Dispose();
				}
				else
				{
					Bitmap bitmapT = new Bitmap(wx, hy, PixelFormat.Format24bppRgb);
					g = Graphics.FromImage(bitmapT);
					g.InterpolationMode = InterpolationMode.High;
					g.Clear(imgBackGround);
					// Stretches to the requested size without keeping the aspect ratio.
					g.DrawImage(bitmapx, 0, 0, wx, hy);

					bitmapx.Dispose();

					g.Dispose();
					bitmapT.Save(imgStream, ImageFormat.Jpeg);
					bitmapT.Dispose();
				}
			}
			return imgStream.ToArray();
		}

        private void SetImage(ref int w, ref int h, int overlapX, int overlapY, Image[] images, int i, Image imgx)
        {
            if (imgx is Metafile)
            {
                images[i] = RenderGraphic((Metafile)imgx);
            }
            else
            {
                images[i] = imgx;
            }

            // calc bitmap size
            if (i > 0)
            {
                // Each later image adds its width minus the overlap, while the height comes from
                // the first image plus overlapY for each later one; widths 300, 200 and 250 with
                // an overlap of 100 give 300, 400 and then 550.
                w = w - overlapX + images[i].Width;
                h = h + overlapY;
            }
            else
            {
                w = w + images[i].Width;
                h = h + images[i].Height;
            }
        }

		private Image RenderGraphic(Metafile metafile1 )
		{
			// A 400 by 300 metafile with the default scale of 2 becomes an 800 by 600 bitmap
			// tagged at 144 dpi.
			Bitmap bitmapx = new Bitmap(metafile1.Width*scalWidth, metafile1.Height*scalHeight, PixelFormat.Format32bppArgb);
			bitmapx.SetResolution(dbiWidth, dbiHeight);
			Graphics g = Graphics.FromImage(bitmapx);
			g.CompositingQuality = CompositingQuality.HighQuality;
			g.SmoothingMode = SmoothingMode.AntiAlias;
			g.InterpolationMode = InterpolationMode.HighQualityBicubic;

			// create overlap bitmap graphic
			g.DrawImage(metafile1, 0, 0, metafile1.Width*scalWidth, metafile1.Height*scalHeight);

			MemoryStream imgStream = new MemoryStream();
			bitmapx.Save(imgStream, ImageFormat.Bmp);

			g.Dispose();
			bitmapx.MakeTransparent(Color.Transparent);

			return bitmapx;

		}
		private Color GetColor(string colorName)
		{
			// Only #RRGGBB is parsed as hex, so #FF8000 gives 255, 128, 0; anything else,
			// including #RGB, is handed to Color.FromName as a colour name.
			Match m = Regex.Match(colorName,"#([0-9a-fA-F]{2})([0-9a-fA-F]{2})([0-9a-fA-F]{2})");
			if(m.Success)
			{
				int R = Int32.Parse(m.Groups[1].Value, System.Globalization.NumberStyles.AllowHexSpecifier);
				int G = Int32.Parse(m.Groups[2].Value, System.Globalization.NumberStyles.AllowHexSpecifier);
				int B = Int32.Parse(m.Groups[3].Value, System.Globalization.NumberStyles.AllowHexSpecifier);
				return Color.FromArgb(R,G,B);
			}
			return Color.FromName(colorName);
		}

	}
}
