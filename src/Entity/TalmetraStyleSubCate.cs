/*
 * Describes a style sub-category as an entity built on StylePropertiesRef, with brand, category
 * and place ids and a lazily loaded size list. The entity is keyed by id alone or by brand id
 * followed by id. Both constructors mark the ref as a SUBCATE property, which the DB load sends as
 * the property type.
 */
using System;
using System.Collections.Generic;

using Ixdenex.Common;

namespace Ixdenex.Entity
{
    public  class TalmetraStyleSubCateRef : StylePropertiesRef
    {
        private string _brandId = string.Empty.ToString();
        private string _cate;
        private string _place;
        /// <summary>
        /// Null until the entity's Sizes getter first loads it.
        /// </summary>
        private List<CategorySizeRef> _sizes;

        public string BrandId
        {
            get {return _brandId;}
            set { _brandId = value; }
        }

        public string CateId
        {
            get { return _cate; }
            set { _cate = value; }
        }

        public string PlaceId
        {
            get { return _place; }
            set { _place = value; }
        }

        public List<CategorySizeRef> Sizes
        {
            get {  return _sizes; }
            set { _sizes = value; }
        }

    }

    /// <summary>
    /// 类别明细
    /// </summary>
    [Serializable]
    public  class TalmetraStyleSubCate :
        EntityBase<TalmetraStyleSubCateRef, TalmetraStyleSubCateDB , TalmetraStyleSubCateHome>, IStyleProperties
    {
        private static string _classid = "TalmetraStyleSubCate";

        public TalmetraStyleSubCate(string id) : base(id)
        {
            _soul.Id = id;
            _soul.Type = StylePropertyType.SUBCATE;
        }

        /// <summary>
        /// The key is the two ids joined, so brand "B01" with id "12345" gives "B0112345"; a null
        /// brandid or id throws here.
        /// </summary>
        public TalmetraStyleSubCate(string brandid, string id) : base (brandid.ToString()+id.ToString())
        {
            _soul.BrandId = brandid;
            _soul.Id = id;
            _soul.Type = StylePropertyType.SUBCATE;
        }

        #region override methods

        #region Id for the pattern
        public override string Id
        {
            get { return base.Id; }
            set { base.Id = value; }
        }
        #endregion

        #endregion
        public string StrandDescription
        {
            get { return _soul.Description; }
        }


        public string ShortDescription
        {
            get { return _soul.ShortDescription; }
        }


        public TalmetraCategory Category
        {
            get
            {
                return TalmetraCategory.Home.GetCategory(this._soul.CateId);
            }
        }




        public List<CategorySizeRef> Sizes
        {
            get
            {
                // Loads on the first read only; the list is then kept in the ref, so an empty
                // result is cached too. With the one-argument constructor, BrandId is still
                // string.Empty when sent.
                if (_soul.Sizes == null)
                    _soul.Sizes =
                    TalmetraStyleSubCate.DB.GetAllSizes(_soul.BrandId, _soul.Id);
                return _soul.Sizes;
            }
        }

        #region classid
        public override string ClassId
        {
            get { return _classid; }
        }
        #endregion
       

}
}
