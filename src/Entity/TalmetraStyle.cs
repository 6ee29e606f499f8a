/*
 * Wraps one StyleRef, held in _soul, as a style entity. Plain values such as Code, Core, Design
 * and StyleYear are read straight from the soul. Brand, Category, Line and Status are looked up
 * through their entity homes on every read and are not cached. The child collections,
 * StyleAttitudes and Seasons are built on first read, stored on the soul and reused afterwards.
 * The Soul override returns a StyleRef whose lists are rebuilt from clones of those collections,
 * so reading it loads every one of them.
 */
namespace Ixdenex.Entity
{
    using System;
    using System.Collections.Generic;
    using Ixdenex.Common;

    /// <summary>
    /// 用于处理对服装货号的相关操作.
    /// </summary>
    [Serializable]
    public class TalmetraStyle : EntityBase<StyleRef, StyleDB, StyleHome>
    {
        #region Static Fileds
        /// <summary>
        /// Returned by ClassId; one value shared by every instance.
        /// </summary>
        static string _styleclassid = "STYLE";
        #endregion Static Fileds

        #region Constructors

        /// <summary>
        /// 构造...
        /// </summary>
        /// <param name="styl">用于区分某一服装货号的标识,相当于主键.</param>
        public TalmetraStyle(string styl) : base(styl)
        {
            // The key is also written into Smstyl, because the lazy lists and the status lookup
            // query by Smstyl.
            this._soul.Smstyl = styl;
        }

        /// <summary>
        /// 默认构造.
        /// </summary>
        public TalmetraStyle()
        {
        }
        #endregion Constructors

        #region Instance Properties

        /// <summary>
        /// 服装货号.
        /// </summary>
        public string Code
        {
            get
            {
                return this._soul.Smcode;
            }
        }

        /// <summary>
        /// 此服装所属品牌.
        /// </summary>
        public TalmetraBrand Brand
        {
            get
            {
                // A fresh brand lookup by the stored brand id on each read. StyleHome's brand
                // filter reads this once per candidate style.
                return EntityBase<BrandRef, BrandDB, BrandHome>.Home.GetBrand(this._soul.Smbran);
            }
        }

        /// <summary>
        /// 英文描述.
        /// </summary>
        public string EnglishDescription
        {
            get
            {
                return this.Description.English;
            }
        }

        /// <summary>
        /// 本地描述.
        /// </summary>
        public string LocalDescription
        {
            get
            {
                return this.Description.Local;
            }
        }


        /// <summary>
        /// 服装货号所属服装类别.
        /// </summary>
        public TalmetraCategory Category
        {
            get
            {
                // Looked up by the stored category id on each read. StyleHome's category filter
                // then checks Established and Id on the result.
                return EntityBase<CategoryRef, CategoryDB, CategoryHome>.Home.GetCategory(this._soul.Smcate);
            }
        }

        /// <summary>
        /// 服装货号所属产品线.
        /// </summary>
        public TalmetraLine Line
        {
            get
            {
                // Looked up through the line home by the stored line id on each read.
                return EntityBase<LineRef, LineDB, LineHome>.Home.GetLine(this._soul.Smline);
            }
        }

        public List<TalmetraSeason> Seasons
        {
            get
            {
                // The decoded list is cached on the soul. Once built, even if empty, it is
                // returned as it is until the soul's list is replaced.
                if (this._soul.Seasons == null)
                {
                    this._soul.Seasons = new List<TalmetraSeason>();

                    for (int i = 0; i < TalmetraSeasonCollection.AllSeasons.Length; i++)
                    {
                        // With no season string the loop adds nothing, and the empty list is still
                        // cached.
                        if (this._soul.Smseas != null)
                        {
                            // Each season whose Code shares a set bit with the decoded value is
                            // added. If the decoded value is 5, seasons with Code 1 and 4 are
                            // added, and one with Code 2 is not.
                            if ((SystemFunction.HexToDecimal(this._soul.Smseas) & TalmetraSeasonCollection.AllSeasons[i].Code) != 0)
                            {
                                // The Clone result is stored, not the AllSeasons entry itself.
                                TalmetraSeason season = (TalmetraSeason)TalmetraSeasonCollection.AllSeasons[i].Clone();
                                this._soul.Seasons.Add(season);
                            }
                        }
                    }
                }

                return this._soul.Seasons;
            }
        }

        /// <summary>
        /// 此服装货号的状态.   
        /// </summary>
        public TalmetraStyleStatus Status
        {
            get
            {
                // Keyed by the style key rather than a separate status id, and fetched anew on
                // each read instead of being kept in the soul's StyleStatus.
                return EntityBase<StyleStatusRef, StyleStatusDB, StyleStatusHome>.Home.GetStyleStatus(this._soul.Smstyl);
            }
        }

        #region New Find

        public string SeasonsToString
        {
            get
            {
                string seasonString = string.Empty;

                #region New for
                // Entries are joined with "/ ": seasons with Text "S1" and "S2" give "S1/ S2", and
                // no seasons give an empty string.
                for (int i = 0; i < Seasons.Count; i++)
                {
                    if (seasonString.Length != 0)
                        seasonString += "/ ";

                    seasonString += Seasons[i].Text;
                }

                #endregion

                return seasonString;
            }
        }

        #endregion

        /// <summary>
        /// 服装货号所属的材质代码.
        /// </summary>
        public string Core
        {
            get
            {
                return this._soul.Smcore;
            }
        }

        /// <summary>
        /// 该款式生产季节.
        /// </summary>
        /// <value>日期类型</value>
        public DateTime StyleYear
        {
            get
            {
                return _soul.Smyear;
            }
        }

        #endregion Instance Properties

        #region Override Instance Properties

        public override string ClassId
        {
            get
            {
                return _styleclassid;
            }
        }
        #endregion Override Oerwrite Instance Properties


        #region Instance Method

        /// <summary>
        /// 根据市场获取款式货号市场表.
        /// </summary>
        /// <param name="market">市场对象.</param>
        /// <returns>返回符合条件的款式货号市场表.</returns>
        public TalmetraStyleMarket GetStyleMarket(TalmetraMarket market)
        {
            // Passes this style and the market to the style-market home; nothing is cached here.
            return EntityBase<StyleMarketRef, StyleMarketDB, StyleMarketHome>.Home.GetStyleMarket(this, market);
        }

        /// <summary>
        /// 款式设计师.
        /// </summary>
        /// <returns>开发师</returns>
        public string Design
        {
            get { return this._soul.Design; }
        }

        /// <summary>
        ///  制单.
        /// </summary>
        public string Apply
        {
            get { return this._soul.Apply; }
        }

        public StyleAttitudes StyleAttitudes
        {
            get
            {
                // Loaded by Id, not by Smstyl. If the lookup returns null, the next read tries
                // again.
                if (this._soul.StyleAttitudes == null)
                    this._soul.StyleAttitudes = EntityBase<StyleAttitudesRef, StyleAttitudesDB, StyleAttitudesHome>.Home.GetStyleSttitudes(Id);
                

                return _soul.StyleAttitudes;
            }
        }

        public List<SkuRef> SkuList
        {
            get
            {
                if (this._soul.SkuList == null)
                {
                    // The empty list is stored before the loop runs. If a lookup throws midway,
                    // the partly filled list stays cached and is returned on later reads.
                    this._soul.SkuList = new List<SkuRef>();

                    string[] skuIdList = DB.GetSkuIdList(_soul.Smstyl);
                    for (int i = 0; i < skuIdList.Length; i++)
                    {
                        TalmetraSku talmetraSku = EntityBase<SkuRef, SkuDB, SkuHome>.Home.GetSku(skuIdList[i]);
                        // Only established SKUs are kept, and what is kept is each SKU's Soul, not
                        // the TalmetraSku wrapper.
                        if (talmetraSku.Established)
                        {
                            SkuRef ref1 = talmetraSku.Soul;
                            _soul.SkuList.Add(ref1);
                        }
                    }
                }
                return this._soul.SkuList;
            }
        }

        public List<ColorRef> ColorList
        {
            get
            {
                if (this._soul.ColorList == null)
                {
                    // Colors follow the SKU pattern: cached on first read, established entries
                    // only, stored as their Soul.
                    this._soul.ColorList = new List<ColorRef>();

                    string[] colorIdList = DB.GetColorIdList(_soul.Smstyl);
                    for (int i = 0; i < colorIdList.Length; i++)
                    {
                        // The color lookup takes this style as well as the id.
                        TalmetraColor talmetraColor = EntityBase<ColorRef, ColorDB, ColorHome>.Home.GetColor(this, colorIdList[i]);
                        if (talmetraColor.Established)
                        {
                            TalmetraColorStatus colorStatus = talmetraColor.ColorStatus;
                            ColorRef ref1 = talmetraColor.Soul;
                            _soul.ColorList.Add(ref1);
                        }
                    }
                }
                return this._soul.ColorList;
            }
        }

        public List<ColorRef> TempColorList
        {
            get
            {
                if(this._soul.TempColorList==null)
                {
                    this._soul.TempColorList = new List<ColorRef>();

                    // Temporary ids come from their own DB list. An entry counts when its
                    // StandColorCode is non-empty, whether or not the color is established.
                    string[] tempColorIdList = DB.GetTempColorIdList(_soul.Smstyl);
                    for (int i = 0; i < tempColorIdList.Length; i++)
                    {
                        TalmetraColor talmetraColor = EntityBase<ColorRef, ColorDB, ColorHome>.Home.GetColor(this, tempColorIdList[i]);
                        if (!string.IsNullOrEmpty(talmetraColor.StandColorCode))
                        {
                            TalmetraColorStatus colorStatus = talmetraColor.ColorStatus;
                            ColorRef ref1 = talmetraColor.Soul;
                            _soul.TempColorList.Add(ref1);
                        }
                    }
                }
                return this._soul.TempColorList;
            }
        }

        public List<SizeRef> SizeList
        {
            get
            {
                if (this._soul.SizeList == null)
                {
                    // Sizes follow the same pattern as colors, with the lookup given this style
                    // and the id, and only established sizes kept.
                    this._soul.SizeList = new List<SizeRef>();

                    string[] sizeIdList = DB.GetSizeIdList(_soul.Smstyl);
                    for (int i = 0; i < sizeIdList.Length; i++)
                    {
                        TalmetraSize talmetraSize = EntityBase<SizeRef, SizeDB, SizeHome>.Home.GetSize(this, sizeIdList[i]);
                        if (talmetraSize.Established)
                        {
                            TalmetraSizeStatus sizeStatus = talmetraSize.SizeStatus;
                            SizeRef ref1 = talmetraSize.Soul;
                            _soul.SizeList.Add(ref1);
                        }
                    }
                }
                return this._soul.SizeList;
            }
        }

        public List<SizeRef> TempSizeList
        {
            get
            {
                if (this._soul.TempSizeList == null)
                {
                    this._soul.TempSizeList = new List<SizeRef>();

                    // As with TempColorList, the test is a non-empty MSize rather than
                    // Established.
                    string[] tempSizeIdList = DB.GetTempSizeIdList(_soul.Smstyl);
                    for (int i = 0; i < tempSizeIdList.Length; i++)
                    {
                        TalmetraSize talmetraSize = EntityBase<SizeRef, SizeDB, SizeHome>.Home.GetSize(this, tempSizeIdList[i]);
                        if (!string.IsNullOrEmpty(talmetraSize.MSize))  //说明字段不为空
                        {
                            TalmetraSizeStatus sizeStatus = talmetraSize.SizeStatus;
                            SizeRef ref1 = talmetraSize.Soul;
                            _soul.TempSizeList.Add(ref1);
                        }
                    }
                }
                return this._soul.TempSizeList;
            }
        }

        public List<TalmetraStyleImageRef> ImageList
        {
            get
            {
                if (this._soul.ImageList == null)
                {
                    // Image ids come from the DB, and each image is loaded on its own through the
                    // image home.
                    this._soul.ImageList = new List<TalmetraStyleImageRef>();

                    string[] imageIdList = DB.GetImageIdList(_soul.Smstyl);
                    for (int i = 0; i < imageIdList.Length; i++)
                   {
                        TalmetraStyleImage talmetraStyleImage = EntityBase<TalmetraStyleImageRef, TalmetraStyleImageDB, TalmetraStyleImageHome>.Home.GetStyleImage(imageIdList[i]);
                        // Unlike the other lists, a null lookup result is skipped here as well as
                        // an unestablished one.
                        if (talmetraStyleImage != null && talmetraStyleImage.Established)
                        {
                            TalmetraStyleImageRef ref1 = talmetraStyleImage.Soul;
                           _soul.ImageList.Add(ref1);
                        }
                    }
                }

                return this._soul.ImageList;
            }
        }

        #endregion Instance Method

        #region Override Instance Method
        /// <summary>
        /// 生成此服装对象的配置对象(复制模式)
        /// </summary>
        public override StyleRef Soul
        {
            get
            {
                // base.Soul supplies the scalar fields. The code below then gives each list a new
                // List filled with Clone results of the items this style's own properties return.
                StyleRef soul = base.Soul;

                // Reading StyleAttitudes here loads it if needed, and Clone is then called on it,
                // so the lookup must not have returned null.
                soul.StyleAttitudes = (StyleAttitudes)StyleAttitudes.Clone();

                // Reading SkuList, ColorList and the other lists in these loops triggers their
                // first DB load if it has not happened yet.
                soul.SkuList = new List<SkuRef>();
                #region Sku
                for (int i = 0; i < SkuList.Count; i++)
                {
                    SkuRef skuRef = (SkuRef)SkuList[i].Clone();
                    soul.SkuList.Add(skuRef);
                }

                #endregion

                #region Color
                soul.ColorList = new List<ColorRef>();
                for (int i = 0; i < ColorList.Count; i++)
                {
                    ColorRef colorRef = (ColorRef)ColorList[i].Clone();
                    soul.ColorList.Add(colorRef);
                }
                soul.TempColorList = new List<ColorRef>();
                for (int i = 0; i < TempColorList.Count; i++)
                {
                    ColorRef colorRef = (ColorRef)TempColorList[i].Clone();
                    soul.TempColorList.Add(colorRef);
                }

                #endregion Color

                soul.SizeList = new List<SizeRef>();
                #region Size
                for (int i = 0; i < SizeList.Count; i++)
                {
                    SizeRef sizeRef = (SizeRef)SizeList[i].Clone();
                    soul.SizeList.Add(sizeRef);
                }
                soul.TempSizeList = new List<SizeRef>();
                for (int i = 0; i < TempSizeList.Count; i++)
                {
                    SizeRef sizeRef = (SizeRef)TempSizeList[i].Clone();
                    soul.TempSizeList.Add(sizeRef);
                }

                #endregion Size

                soul.ImageList = new List<TalmetraStyleImageRef>();
                #region StyleImage
                for (int i = 0; i < ImageList.Count; i++)
                {
                    TalmetraStyleImageRef imageRef = (TalmetraStyleImageRef)ImageList[i].Clone();
                    soul.ImageList.Add(imageRef);
                }
                #endregion

                soul.Seasons = new List<TalmetraSeason>();
                #region Season

                // Seasons are copied last with the same clone-per-entry pattern; a missing season
                // string gives an empty list.
                for (int i = 0; i < Seasons.Count; i++)
                {
                    soul.Seasons.Add((TalmetraSeason)Seasons[i].Clone());
                }

                #endregion

                return soul;
            }
        }
        #endregion Oerwrite Instance Method
    }
}
