/*
 * Plain property bag behind TalmetraStyle. The Sm-prefixed fields carry one style's stored values,
 * and Smstyl and Smcanx match the smstyl and smcanx columns that StyleHome's query reads.
 * TotalOrderQty lives in the inherited Properties collection instead of a field, and Id is tied to
 * Smstyl so either one yields the key. The list and object properties are only storage:
 * TalmetraStyle fills them on demand and copies them when it builds its Soul.
 */
using System;
using System.Collections.Generic;

namespace Ixdenex.Entity
{
    /// <summary>
    /// Holds the raw fields of one garment style plus the cached child lists that TalmetraStyle fills on
    /// first access; a null list means not yet loaded, an empty list means loaded with nothing
    /// found.
    /// </summary>
    public class StyleRef : BaseEntityRef
    {

        /// <summary>
        /// The style key. TalmetraStyle passes it to every DB id-list lookup and to the status
        /// lookup.
        /// </summary>
        public string Smstyl
        {
            get { return _smstyl; }
            set { _smstyl = value; }
        }

        string _smstyl;
        
        public string Smcode
        {
            get { return _smcode; }
            set { _smcode = value; }
        }

        string _smcode;



        public string Smbran
        {
            get { return _smbran; }
            set { _smbran = value; }
        }

        string _smbran;
        

        public string Smcate
        {
            get { return _smcate; }
            set { _smcate = value; }
        }

        string _smcate;
        

        public string Smline
        {
            get { return _smline; }
            set { _smline = value; }
        }


        string _smline;
        

        /// <summary>
        /// TalmetraStyle.Seasons converts this string with SystemFunction.HexToDecimal and tests
        /// the result bit by bit against each season's Code.
        /// </summary>
        public string Smseas
        {
            get { return _smseas; }
            set { _smseas = value; }
        }


        string _smseas;


        public decimal Smsprc
        {
            get { return _smsprc; }
            set { _smsprc = value; }
        }


        decimal _smsprc;
        

        public string Smcore
        {
            get { return _smcore; }
            set { _smcore = value; }
        }


        string _smcore;


        /// <summary>
        /// Only the date is stored here; TalmetraStyle exposes it as StyleYear.
        /// </summary>
        public DateTime Smyear
        {
            get { return _smyear; }
            set { _smyear = value; }
        }


        DateTime _smyear;
        

        /// <summary>
        /// StyleHome.FindAll skips styles whose value here is 'Y'.
        /// </summary>
        public string Smcanx
        {
            get { return _smcanx; }
            set { _smcanx = value; }
        }


        string _smcanx;

        public string Apply
        {
            get { return _apply; }
            set { _apply = value; }
        }

        string _apply;

        public string Design
        {
            get { return _design; }
            set { _design = value; }
        }

        string _design;

        /// <summary>
        /// Reads fall back to 0 when Properties is null, when it has no OrderQty entry, or when its
        /// value fails SystemFunction.IsInteger.
        /// </summary>
        public int TotalOrderQty
        {
            get
            {
                int i = 0;
                if (Properties != null && Properties.Contains("OrderQty"))
                {
                    object obj = Properties["OrderQty"];
                    if (Common.SystemFunction.IsInteger(obj))
                    {
                        i = Convert.ToInt32(Properties["OrderQty"]);
                    }
                }
                return i;
            }
            set
            {
                // Unlike the getter, the setter does not check Properties for null. It adds the
                // OrderQty entry on the first write and overwrites it afterwards.
                if (!Properties.Contains("OrderQty"))
                    Properties.Add("OrderQty",value);
                else
                    Properties["OrderQty"] = value;
            }
        }

        public TalmetraStyleMarket StyleMarket
        {
            get
            {
                return _styleMarket;
            }
            set
            {
                _styleMarket = value;
            }
        }

        TalmetraStyleMarket _styleMarket;

        public StyleStatusRef StyleStatus
        {
            get
            {
                return _styleStatus;
            }
            set
            {
                _styleStatus = value;
            }
        }

        StyleStatusRef _styleStatus;

        public List<SkuRef> SkuList
        {
            get
            {
                return _skuList;
            }
            set
            {
                _skuList = value;
            }
        }

        List<SkuRef> _skuList;

        public List<ColorRef> ColorList
        {
            get
            {
                return _colorList;
            }
            set
            {
                _colorList = value;
            }
        }

        List<ColorRef> _colorList;

        /// <summary>
        /// Filled from the temporary color ids. TalmetraStyle keeps a color here when its
        /// StandColorCode is non-empty, not when it is established.
        /// </summary>
        public List<ColorRef> TempColorList
        {
            get
            {
                return _tempColorList;
            }
            set
            {
                _tempColorList = value;
            }
        }
        
        List<ColorRef> _tempColorList;

        public List<SizeRef> SizeList
        {
            get
            {
                return _sizeList;
            }
            set
            {
                _sizeList = value;
            }
        }

        List<SizeRef> _sizeList;

        /// <summary>
        /// Same rule as TempColorList, but it tests the size's MSize instead of StandColorCode.
        /// </summary>
        public List<SizeRef> TempSizeList
        {
            get
            {
                return _tempSizeList;
            }
            set
            {
                _tempSizeList = value;
            }
        }

        List<SizeRef> _tempSizeList;

        /// <summary>
        /// Set by TalmetraStyle on the first read of its StyleAttitudes, through the attitudes home
        /// keyed by Id.
        /// </summary>
        public StyleAttitudes StyleAttitudes
        {
            get
            {
                return _styleAttitudes;
            }
            set
            {
                _styleAttitudes = value;
            }
        }

        StyleAttitudes _styleAttitudes;

        public List<TalmetraStyleImageRef> ImageList
        {
            get
            {
                return _imageList;
            }
            set
            {
                _imageList = value;
            }
        }

        List<TalmetraStyleImageRef> _imageList;


        #region New

        /// <summary>
        /// Decoded from Smseas by TalmetraStyle.Seasons; it holds Clone results of entries from
        /// TalmetraSeasonCollection.AllSeasons.
        /// </summary>
        public List<TalmetraSeason> Seasons
        {
            get { return _seasons; }
            set { _seasons = value; }
        }

        List<TalmetraSeason> _seasons;

        #endregion

        public override string Id
        {
            get
            {
                // The base Id is filled lazily from Smstyl. For example, a ref whose Smstyl is
                // "A1" and whose Id was never set returns "A1" on the first read and stores it.
                if (string.IsNullOrEmpty(base.Id))
                {
                    base.Id = Smstyl;
                }
                return base.Id;
            }
            set
            {
                // Writing Id also writes Smstyl, keeping key and field equal. Writing Smstyl alone
                // does not update an Id that is already set.
                base.Id = value;
                this.Smstyl = base.Id;
            }
        }


    }

}
