/*
 * Holds a line-plan document and its item rows as serializable data, with no other behaviour.
 * LinePlanDocRef carries the header: ids, name, module, phase, collection, season, a date range
 * and an array of LinePlanDocItemRef. Each item carries one row and cell position, style and
 * fabric details, a request, its colors and an optional style reference. Every property reads and
 * writes its backing field without checks, and both classes extend BaseEntityRef. The
 * IsChangeState flag starts false on both classes and nothing here changes it.
 */
using System;

namespace Ixdenex.Entity
{
    /// <summary>
    /// [Serializable] makes formatter-based serialization copy every field, so the item array and
    /// everything it holds must also be serializable for that to succeed.
    /// </summary>
    [Serializable]
    public class LinePlanDocRef : BaseEntityRef
    {
        #region private variables
        /// <summary>
        /// Starts false and is only changed through IsChangeState, so callers decide when a
        /// document counts as changed.
        /// </summary>
        private bool _ischangestate = false;

        private Guid _docID;
        private string _name;
        private string _desc;
        private Guid _linePlanID;
        private int _moduID;
        private string _moduDesc;
        private string _phasID;
        private string _phasDesc;
        private string _coll;
        /// <summary>
        /// _frDate and _toDate read as DateTime.MinValue until set, and nothing here keeps FromDate
        /// before ToDate.
        /// </summary>
        private DateTime _frDate;
        private DateTime _toDate;
        private int _seasonID;
        private string _seasonDesc;
        /// <summary>
        /// Null until assigned, with no empty-array default, so code reading Items must handle
        /// null.
        /// </summary>
        private LinePlanDocItemRef[] _items;



        #endregion

        public int SeasonID
        {
            get { return _seasonID; }
            set { _seasonID = value; }
        }
        public string SeasonDesc
        {
            get { return _seasonDesc; }
            set { _seasonDesc = value; }
        }

        public bool IsChangeState
        {
            get { return _ischangestate; }
            set { _ischangestate = value; }
        }

        public Guid DocID
        {
            get { return _docID; }
            set { _docID = value; }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public string Desc
        {
            get { return _desc; }
            set { _desc = value; }
        }

        public Guid LinePlanID
        {
            get { return _linePlanID; }
            set { _linePlanID = value; }
        }

        public int ModuID
        {
            get { return _moduID; }
            set { _moduID = value; }
        }

        public string ModuDesc
        {
            get { return _moduDesc; }
            set { _moduDesc = value; }
        }

        public string PhaseID
        {
            get { return _phasID; }
            set { _phasID = value; }
        }

        public string PhaseDesc
        {
            get { return _phasDesc; }
            set { _phasDesc = value; }
        }

        public string Collection
        {
            get { return _coll; }
            set { _coll = value; }
        }

        public DateTime FromDate
        {
            get { return _frDate; }
            set { _frDate = value; }
        }

        public DateTime ToDate
        {
            get { return _toDate; }
            set { _toDate = value; }
        }

        public LinePlanDocItemRef[] Items
        {
            get { return _items; }
            set { _items = value; }
        }
    }

    [Serializable]
    public class LinePlanDocItemRef : BaseEntityRef
    {
        #region private variables
        private bool _ischangestate = false;

        /// <summary>
        /// The item keeps its own DocID, and nothing here ties it to the owning document's DocID,
        /// so callers must set both.
        /// </summary>
        private Guid _docID;
        private int _rowID;
        private int _cellID;
        private int _styleID;
        private string _remark;
        private string _shopType;
        private string _request;
        private string _styleCode;
        private string _tempCode;
        private string _fabricContent;
        private string _fabricConstruct;
        private string _styleDesc;
        /// <summary>
        /// Starts at 1 rather than 0, so StyleCount reads 1 on a new item until it is set.
        /// </summary>
        private int _stylecount = 1;
        /// <summary>
        /// Like Items on the document, Colors is null until assigned.
        /// </summary>
        private LinePlanColorRef[] _colors;

        /// <summary>
        /// Null unless a caller assigns a style reference.
        /// </summary>
        private LinePlanStyleRef _linePlanStyle;
        /// <summary>
        /// IsExistsPO reads false until a caller sets it.
        /// </summary>
        private bool _existsPO = false;


        #endregion

        public bool IsChangeState
        {
            get { return _ischangestate; }
            set { _ischangestate = value; }
        }
        #region public properties

        public string StyleCode
        {
            get { return _styleCode; }
            set { _styleCode = value; }
        }

        public string TempCode
        {
            get { return _tempCode; }
            set { _tempCode = value; }
        }

        public string FabricContent
        {
            get { return _fabricContent; }
            set { _fabricContent = value; }
        }

        /// <summary>
        /// The property is named FabriConstruct while its field is _fabricConstruct, and callers
        /// use the property name, so renaming it breaks them.
        /// </summary>
        public string FabriConstruct
        {
            get { return _fabricConstruct; }
            set { _fabricConstruct = value; }
        }

        public string StyleDesc
        {
            get { return _styleDesc; }
            set { _styleDesc = value; }
        }

        public int StyleCount
        {
            get { return _stylecount; }
            set { _stylecount = value; }
        }

        public bool IsExistsPO
        {
            get { return _existsPO; }
            set { _existsPO = value; }
        }



        public Guid DocID
        {
            get { return _docID; }
            set { _docID = value; }
        }

        public int RowID
        {
            get { return _rowID; }
            set { _rowID = value; }
        }

        public int CellID
        {
            get { return _cellID; }
            set { _cellID = value; }
        }

        public int StyleID
        {
            get { return _styleID; }
            set { _styleID = value; }
        }

        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }

        public string ShopType
        {
            get { return _shopType; }
            set { _shopType = value; }
        }

        public string Request
        {
            get { return _request; }
            set { _request = value; }
        }

        public LinePlanStyleRef LinePlanStyle
        {
            get { return _linePlanStyle; }
            set { _linePlanStyle = value; }
        }

        public LinePlanColorRef[] Colors
        {
            get { return _colors; }
            set { _colors = value; }
        }

        #endregion
        
    }


}
