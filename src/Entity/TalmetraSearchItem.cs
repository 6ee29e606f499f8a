/*
 * Represents one image search condition parsed from a key of the form params&id, where params is
 * an '@'-separated list of filter fields and id names a style group or a plain id. The first
 * constructor splits the key and resolves the id against the region's style groups; the second
 * builds an item from an existing one plus a category and brands. ToSqlString rebuilds a key of
 * the same shape, and the style property getters read single fields from the parameter list.
 * SetSelectdBrand rewrites the list's first field, and Clone copies an item by rebuilding it.
 */
using System;

namespace Ixdenex.Entity
{
    /// <summary>
    /// »ù±¾¼ÓÔØ²éÑ¯µ¥Î»¡£¸Ã¶ÔÏó¿ÉÒÔÌí¼ÓÏÞ¶¨Í¼Æ¬µÄÊÓÍ¼²éÑ¯Ìõ¼þ¡£
    /// </summary>
    [Serializable] 
    public class TalmetraSearchItem : ICloneable
    {
        #region WebFields

        /// <summary>
        /// Ëã·¨£ºÇ°µ½ÉõÖÁµØÓò£¬
        /// ÖÐ¼ä¶à×Ö²¿·ÖµÄº¬Òâ£º
        /// 1.Èç¹ûÇ°µ½¾ÍÌáÈ¡¸öÏîÑ¡Ôñ£¨Category&Brand£©µÄÏîÄ¿
        /// 2.Èç¹ûÇ°¶þÌ×È¡¸öÏîµÄÑ¡Ôñ£¨Category&Brand&Year&Season))
        /// 3.Èç¹ûÇ°Èý¸ö²»×öÑ¡Ôñ£¬Ôò´Ó»ùÓÚStyleÔ¤ÉèµÄ²éÑ¯Ìõ¼þ²éÑ¯Í¼Æ¬
        /// 2.Èç¹û×îºóÒ»¸öÊÇ£ª£¬ÔòÇそ£ÏÉÁÏµÓÉÃèÊöºÃ¿ª£ß¹Ø
        /// </summary>
        private string _id;
        /// <summary>
        /// Starts as an empty string rather than null, because the getters and ToSqlString test its
        /// Length or call Equals without a null check.
        /// </summary>
        private string _stylpara = String.Empty; 

        /// <summary>
        /// Ñ¡ÔñÆÕÍ¨Í¼Æ¬ÀàÐÍ¡¢»¹ÊÇÑ¡Ôñ×é×°Í¼
        /// </summary>
        private bool _isStyleGroup;
        /// <summary>
        /// Set only by IsValidStyleGroup when the id matches a group, or copied by the second
        /// constructor; otherwise it stays null.
        /// </summary>
        private TalmetraStyleGroup _styleGroup = null;

        /// <summary>
        /// Ñ¡ÔñÈÈÐ´Ñù¡¢°ü×°Á¬Ðü
        /// </summary>
        private bool _isCate;
        /// <summary>
        /// Stays empty unless the second constructor sets it.
        /// </summary>
        private string _cateId = String.Empty;
        private TalmetraCategory _category;
        /// <summary>
        /// Non-null only for items built by the second constructor; Clone uses this to decide how
        /// to copy.
        /// </summary>
        private TalmetraBrand[] _brands; 

        /// <summary>
        /// Í¼Æ¬µÄÊôÐÔ
        /// </summary>
        private TalmetraRegion _region;
        /// <summary>
        /// True when the first constructor found a parameter part, or after SetSelectdBrand adds
        /// one.
        /// </summary>
        private bool _isStylePara;
   
        public string StylePara
        {
            get { return _stylpara; }
        }

        public string Id
        {
            get { return _id; }
        }


        /// <summary>
        /// ÊÇ·ñÊÇÊôÐÔ²éÑ¯
        /// </summary>
        public bool IsStyleProp
        {
            get { return _isStylePara; }
        }
        /// <summary>
        /// ÊÇ²»ÊÇStyle×é×°Í¼²éÑ¯Í¼Æ¬
        /// </summary>
        public bool IsStyleGroup
        {
            get { return _isStyleGroup; }
        }
        /// <summary>
        /// Ëã·¨£ºÇ°µ½ÉõÖÁµØÓò£¬
        /// ÖÐ¼ä¶à×Ö²¿·ÖµÄº¬Òâ£º£ó´ú±íÈÈÐ´Ñù£¬£á´ú±íEx¹¦ÄÜ²ã°þÊÛ²éÑ¯
        /// Èç¹ûÊÇ³ÐÔØ¸öÏîµÄ£¬Ôò¸Ã´æ´¢¸öÏîµÄKey
        /// </summary>
        public TalmetraStyleGroup StyleGroup
        {
            get { return _styleGroup; }
        }
        /// <summary>
        /// Ñ¡ÔñÈÈÐ´Ñù¡¢°ü×°Á¬Ðü
        /// </summary>
        public bool IsCategory
        {
            get { return _isCate; }
        }
        /// <summary>
        /// ÉÌÆ·Category.
        /// </summary>
        public string CategoryId
        {
            get { return _cateId; }
        }
        public TalmetraCategory Category
        {
            get { return _category; }
        }
        public TalmetraBrand[] CategoryBrands
        {
            get { return _brands; }
        }
        
        #endregion
        #region Construct
        public TalmetraSearchItem(string id, TalmetraRegion region)
        {
            // Single quotes are removed first. With an '&', the trimmed text before it becomes the
            // parameter list and the trimmed text after it becomes the id, so "5@2020&Shirts"
            // gives _stylpara "5@2020" and _id "Shirts". Any further '&' parts are dropped, and
            // without an '&' the whole key is the id.
            _id = id.Replace("'", "");
            if (_id.Contains("&"))
            {
                string[] strs = _id.Split('&');
                _id = strs[1].Trim();
                _stylpara = strs[0].Trim();
            }
            _region = region;       
            // _id must be final before this call, because IsValidStyleGroup compares it and may
            // replace it with the matching group's Id.
            _isStyleGroup = IsValidStyleGroup(region);
            if (!_stylpara.Equals(String.Empty))
                _isStylePara = true;
            else
                _isStylePara = false;
            _isCate = false;
        }
        public TalmetraSearchItem(TalmetraSearchItem baseItem, string cate,params TalmetraBrand[] brands)
        {
            // Only the id and style-group fields come from baseItem. _stylpara keeps its empty
            // initializer and _region is not set, so IsStyleProp is false, and Clone of this item
            // goes through this constructor again.
            _id = baseItem.Id;
            _styleGroup = baseItem.StyleGroup;
            _isStyleGroup = baseItem.IsStyleGroup;
            _cateId = cate;
            _brands = brands;
            _category = EntityBase<CategoryRef, CategoryDB, CategoryHome>.Home.GetCategory(cate);
      
            // Only a category id of exactly two characters makes this a category item; "AB"
            // qualifies, but "ABC" and "" do not.
            if(_cateId.Length == 2)
                _isCate = true;
            else
                _isCate = false; 
        }
        #endregion

        #region Methods

        /// <summary>
        /// Èç¹û¸Ã¼ÇÂ¼Í¼Æ¬¼ÓÔØµÄ²éÑ¯Ìõ¼þ
        /// </summary>
        /// <returns></returns>
        public string ToSqlString()
        {
            // The result is the parameter list (when IsStyleProp is true), then '&', then one
            // tail. A style group adds Id + "__G", a category adds cateId@bits + "__C", and
            // anything else adds the plain id. For example, params "5@2020" with id "Shirts" give
            // "5@2020&Shirts".
            string sqlString = String.Empty;

            if (_isStylePara)
            {
                sqlString = _stylpara;
            }
            //Ëã·¨£ºÇ°µ½ÉõÖÁµØÓò£¬
            //ÖÐ¼ä¶à×Ö²¿·ÖµÄº¬Òâ£º
            //1.Èç¹ûÇ°µ½¾ÍÌáÈ¡¸öÏîÑ¡Ôñ£¨Category&Brand&Year&Season)µÄÏîÄ¿
            //2.Èç¹ûÇ°¶þÌ×È¡¸öÏîµÄÑ¡Ôñ£¨Category&Brand))
            //3.Èç¹ûÇ°Èý¸ö²»×öÑ¡Ôñ£¬Ôò´Ó»ùÓÚStyleÔ¤ÉèµÄ²éÑ¯Ìõ¼þ²éÑ¯Í¼Æ¬
            //2.Èç¹û×îºóÒ»¸öÊÇ££¬ÔòÇそ£ÏÉÁÏµÓÉÃèÊöÒª£
            sqlString += "&";
            if (_isStyleGroup)
            {
                sqlString += _styleGroup.Id + "__G";
            }
            else if (_isCate)
            {
                string strId = _cateId;
                // The brand part is the number BrandHome.GetBrandsBit returns for _brands; for
                // example, category "AB" with a result of 6 gives "&AB@6__C".
                strId += "@" + EntityBase<BrandRef, BrandDB, BrandHome>.Home.GetBrandsBit(_brands).ToString();
                strId += "__C";
                // The key always starts with "&" here, so its length is never 0 and the category
                // part is appended directly after it.
                if (sqlString.Length == 0)
                    sqlString = strId;
                else
                    sqlString += strId;
            }
            else
            {
                sqlString += _id;
            }

            // A key with nothing on either side of '&' is returned as an empty string, the same
            // empty key that Clone builds.
            if (sqlString == "&")
            {
                sqlString = String.Empty;
            }

            return sqlString;
        }

        /// <summary>
        /// Åä²»ÅäÊÇ×é×°Í¼²éÑ¯Ìõ¼þ¡£
        /// Ò²ÊÇ·Ç³£¶ÔµÄ¡£
        /// </summary>
        /// <param name="region"></param>
        /// <returns></returns>
        private bool IsValidStyleGroup(TalmetraRegion region)
        {
            // An empty id never matches, even if a group has an empty Id or Name.
            if (_id.Length == 0)
                return false;
            TalmetraStyleGroup[] styleGroups = region.GetStyleGroup();
            bool isValid = false;
            // Groups are checked in array order, and null entries are skipped. For each group, the
            // trimmed, upper-cased id is compared first with the group's Id and then with its
            // Name, and the first match wins. A Name match replaces _id with the group's Id, so "
            // summer " against Id "G1" and Name "Summer" leaves _id as "G1".
            foreach (TalmetraStyleGroup styleGroup in styleGroups)
            {
                if (styleGroup == null)
                {
                    continue;
                }
                //·¢Éú¸÷ÖÖÅäÖÃÏÖÏó£¬Ôò·µ»Ø¼Ù
                if (_id.Trim().ToUpper() == styleGroup.Id.Trim().ToUpper())
                {
                    isValid = true;
                    _styleGroup = styleGroup;
                    break;
                }
                else if (_id.Trim().ToUpper() == styleGroup.Name.Trim().ToUpper())
                {
                    isValid = true;
                    _styleGroup = styleGroup;
                    this._id = styleGroup.Id;
                    break;
                }
            }
            if (isValid == false)
            {
                return false;
            }

            return true;
        }
        #endregion

        #region StyleProp Methods
        /// <summary>
        /// What brands this style Selected
        /// </summary>
        /// <returns></returns>
        public TalmetraBrand[] SelectedBrand
        {
            get
            {

                // Field 0 of the parameter list is parsed as the brand bit value. Int32.Parse
                // throws FormatException if that field is empty or not a number, as in "@2020". An
                // empty list returns null.
                if (_stylpara.Length == 0)
                    return null;
                string[] paras = _stylpara.Split("@".ToCharArray());
                if (paras == null || paras.Length == 0)
                    return null;
                else if (paras.Length < 1)
                    return null;
                int brandBit = Int32.Parse(paras[0]);
                TalmetraBrand[] brands = EntityBase<BrandRef, BrandDB, BrandHome>.Home.GetBrandsByBit(brandBit);
                return brands;
            }
        }
        public string Year
        {
            get
            {
                // Each getter splits the list on '@' and returns its own field, or null when the
                // list is empty or too short. A present but empty field returns "", not null. Year
                // is field 1, Season is field 2, and so on up to Detail at field 15.
                if (_stylpara.Length == 0)
                    return null;
                string[] paras = _stylpara.Split("@".ToCharArray());
                if (paras == null || paras.Length == 0)
                    return null;
                else if (paras.Length < 2)
                    return null;
                return paras[1];
            }
        }
        public string Season
        {
            get
            {
                if (_stylpara.Length == 0)
                    return null;
                string[] paras = _stylpara.Split("@".ToCharArray());
                if (paras == null || paras.Length == 0)
                    return null;
                else if (paras.Length < 3)
                    return null;
                return paras[2];
            }
        }
        public string SubCate
        {
            get
            {
                if (_stylpara.Length == 0)
                    return null;
                string[] paras = _stylpara.Split("@".ToCharArray());
                if (paras == null || paras.Length == 0)
                    return null;
                else if (paras.Length < 4)
                    return null;
                return paras[3];
            }
        }
        public string Gender
        {
            get
            {
                if (_stylpara.Length == 0)
                    return null;
                string[] paras = _stylpara.Split("@".ToCharArray());
                if (paras == null || paras.Length == 0)
                    return null;
                else if (paras.Length < 5)
                    return null;
                return paras[4];
            }
        }
        public string TopBottom
        {
            get
            {
                if (_stylpara.Length == 0)
                    return null;
                string[] paras = _stylpara.Split("@".ToCharArray());
                if (paras == null || paras.Length == 0)
                    return null;
                else if (paras.Length < 6)
                    return null;
                return paras[5];
            }
        }
        public string Garment
        {
            get
            {
                if (_stylpara.Length == 0)
                    return null;
                string[] paras = _stylpara.Split("@".ToCharArray());
                if (paras == null || paras.Length == 0)
                    return null;
                else if (paras.Length < 7)
                    return null;
                return paras[6];
            }
        }
        public string Gnl
        {
            get
            {
                if (_stylpara.Length == 0)
                    return null;
                string[] paras = _stylpara.Split("@".ToCharArray());
                if (paras == null || paras.Length == 0)
                    return null;
                else if (paras.Length < 8)
                    return null;
                return paras[7];
            }
        }
        public string Designer
        {
            get
            {
                if (_stylpara.Length == 0)
                    return null;
                string[] paras = _stylpara.Split("@".ToCharArray());
                if (paras == null || paras.Length == 0)
                    return null;
                else if (paras.Length < 9)
                    return null;
                return paras[8];
            }
        }
        public string Neckline
        {
            get
            {
                if (_stylpara.Length == 0)
                    return null;
                string[] paras = _stylpara.Split("@".ToCharArray());
                if (paras == null || paras.Length == 0)
                    return null;
                else if (paras.Length < 10)
                    return null;
                return paras[9];
            }
        }
        public string Composition
        {
            get
            {
                if (_stylpara.Length == 0)
                    return null;
                string[] paras = _stylpara.Split("@".ToCharArray());
                if (paras == null || paras.Length == 0)
                    return null;
                else if (paras.Length < 11)
                    return null;
                return paras[10];
            }
        }
        public string Sleeve
        {
            get
            {
                if (_stylpara.Length == 0)
                    return null;
                string[] paras = _stylpara.Split("@".ToCharArray());
                if (paras == null || paras.Length == 0)
                    return null;
                else if (paras.Length < 12)
                    return null;
                return paras[11];
            }
        }
        public string Construction
        {
            get
            {
                if (_stylpara.Length == 0)
                    return null;
                string[] paras = _stylpara.Split("@".ToCharArray());
                if (paras == null || paras.Length == 0)
                    return null;
                else if (paras.Length < 13)
                    return null;
                return paras[12];
            }
        }
        public string Finish
        {
            get
            {
                if (_stylpara.Length == 0)
                    return null;
                string[] paras = _stylpara.Split("@".ToCharArray());
                if (paras == null || paras.Length == 0)
                    return null;
                else if (paras.Length < 14)
                    return null;
                return paras[13];
            }
        }
        public string Fit
        {
            get
            {
                if (_stylpara.Length == 0)
                    return null;
                string[] paras = _stylpara.Split("@".ToCharArray());
                if (paras == null || paras.Length == 0)
                    return null;
                else if (paras.Length < 15)
                    return null;
                return paras[14];
            }
        }
        public string Detail
        {
            get
            {
                if (_stylpara.Length == 0)
                    return null;
                string[] paras = _stylpara.Split("@".ToCharArray());
                if (paras == null || paras.Length == 0)
                    return null;
                else if (paras.Length < 16)
                    return null;
                // A list built by SetSelectdBrand has 16 fields (the bit value plus 15 '@'), so
                // Detail at index 15 is the last field it reaches.
                return paras[15];
            }
        }
        /// <summary>
        /// 1.ÉèÖÃÆ·ÅÆ»ù´¡²éÑ¯Ìõ¼þ¡£
        /// 2.Èç¹ûÊÇ×îü½âü½»ù´¡²éÑ¯Ìõ¼þ£¬¸ø³öÆ·ÅÆÑ¡Ôñ»ù´¡²éÑ¯Ìõ¼þ£¬¿ÉÒÔ³É¹¦·´Ó³
        /// Èç¹ûÊÇÆ·ÅÆ¸öÊý¸Ä±ä£¬Ã»ÓÐÎüÊÕÁ¬ÐøÐÔ£¬²»¾ßÓÐ¿É·´ÉäÐÔ¡£
        /// </summary>
        /// <param name="allBrand">È«²¿»ù´¡¶þÌ×³É·Ö</param>
        /// <param name="selectBrand">Ñ¡ÔñµÄ»ù´¡¶þÌ×³É·Ö</param>
        public void SetSelectdBrand(TalmetraBrand[] allBrand, TalmetraBrand[] selectBrand)
        {
            // With no parameter list yet, a selection whose sum equals allBrand's sum adds
            // nothing, so the item keeps searching with no brand limit. Any other selection
            // creates a list whose first field is the sum and whose other 15 fields are empty. For
            // example, brands with bits 1, 2 and 4 total 7, and selecting 1 and 4 gives
            // "5@@@@@@@@@@@@@@@".
            int selBit;
            if (_stylpara.Length == 0)
            {
                //Èç¹ûÊÇÈ«²¿»ù´¡²éÑ¯£¬Ôò²»ÓÃ×èµ²²éÑ¯Ìõ¼þ¡£Ö±½Ó²éÑ¯¼´¿É¡£
                selBit = GetBrandBit(selectBrand);
                int allBit = GetBrandBit(allBrand);
                if (selBit == allBit)
                {
                    //Èç¹ûÏàµÈ£¬Ôò²»ÐèÒªÔÙÉèÖÃÁ¬ÐøÐÔµÄÏÞ¶¨Ìõ¼þ¡£
                    //Ö±½Ó¶¨ÒåÎª×î³õÄÇ¸öStyleÏÞ¶¨Ìõ¼þ¼´¿É
                }
                else
                {
                    this._isStylePara = true;
                    _stylpara = ((int)selBit).ToString() + "@@@@@@@@@@@@@@@";
                }
            }
            else
            {
                //ÒÑ¾­ÓÐ²éÑ¯Ìõ¼þÁË¡£
                //ÆäÖÐ£¬³ýÈç¹û·¢ÏÖ»ù´¡¶þÌ×³É·Ö·¢ÉúËù±ä»¯£¬
                //ÔòÐèÒª½ÐÏÂÒ»¸ö¶ÀÁ¢µÄ²éÑ¯Ìõ¼þ
                selBit = GetBrandBit(selectBrand);
                // With an existing list, field 0 is replaced by the new sum and the other fields
                // are kept, even when the selection covers every brand. For example, "5@2020@..."
                // with a selection summing to 3 becomes "3@2020@...".
                string sql = this._stylpara;
                string[] conds = sql.Split("@".ToCharArray());
                if (conds != null && conds.Length > 0)
                {
                    conds[0] = ((int)selBit).ToString();
                    string newSql = string.Join("@", conds);
                    this._stylpara = newSql;
                }
            }
        }
        /// <summary>
        /// ×é×°Î»ÖÃ±È½Ï¡£¿ÉÒÔÕæÕÆÎÕ»ù´¡ÈÈÏúÐÍ²éÑ¯.ÓÃB½¨ÖÆÃÀ¹úº£¹ØA½¨ÖÆEÊ±³£Ã»ÓÐÐÞÕýÇå³þ¡£
        /// </summary>
        /// <param name="selBrand">Ñ¡ÔñµÄ»ù´¡¶þÌ×³É·Ö</param>
        /// <returns></returns>
        private int GetBrandBit(TalmetraBrand[] selBrand)
        {
            // Adds up each brand's Bit value, and an empty array gives 0. The sum equals a bitwise
            // OR only while each brand carries a distinct single bit.
            TalmetraBrand[] selectBrands = selBrand;
            int brandBit = 0;
            foreach (TalmetraBrand brand in selectBrands)
            {
                brandBit += Convert.ToInt32(brand.Bit);
            }
            return brandBit;
        }
        #endregion

        #region ICloneable Members

        public virtual object Clone()
        {
            // An item made from a category and brands is copied through the same constructor.
            // Otherwise Clone builds the key again from the current parameters and id and looks it
            // up, so it returns whatever GetSearchItem returns for that key.
            if (this._brands != null)
                return new TalmetraSearchItem(this, this._cateId, this._brands);
            // The key has the same params&id shape that the first constructor splits. An empty
            // list with id "X" gives "&X", which splits back to an empty list and id "X".
            // _stylpara is included whether or not IsStyleProp is set.
            string key = this._stylpara + "&" + this._id;
            if (key == "&")
                key = String.Empty;
            TalmetraSearchItem si = IxdenexEntity.GetSearchItem(key, this._region);
            return si;
        }

        #endregion
    }
}
