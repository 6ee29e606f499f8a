/*
 * Holds the stored fields of an original colour in TalmetraOrginalColorRef, a property bag whose
 * getters and setters only read and write their own fields, and wraps it in TalmetraOrginalColor.
 * The entity is built from a colour code, which serves both as the key handed to the base and as
 * the Ref's Code, and it reports the class id "ORGCOLOR".
 */
using System;

namespace Ixdenex.Entity
{
    /// <summary>
    /// An original (Pantone) colour. PantoneDescription stays null until a load finds the colour.
    /// </summary>
    [Serializable]
    public class TalmetraOrginalColorRef : BaseEntityRef
    {
        private string _code;
        private string _pantoneDescription;
        private string _brandId;
        /// <summary>
        /// Bool and int fields start as false and 0 until set, while the string fields start null.
        /// </summary>
        private bool _isActive;
        private int _seasonId;
        private int _colorSeries;
        private string _username;

        public string Code
        {
            get { return _code; }
            set { _code = value; }
        }

        public string PantoneDescription
        {
            get { return _pantoneDescription; }
            set { _pantoneDescription = value; }
        }

        public string BrandId
        {
            get { return _brandId; }
            set { _brandId = value; }
        }

        public bool IsActive
        {
            get { return _isActive; }
            set { _isActive = value; }
        }

        public int SeasonID
        {
            get { return _seasonId; }
            set { _seasonId = value; }
        }

        public int ColorSeries
        {
            get { return _colorSeries; }
            set { _colorSeries = value; }
        }

        /// <summary>
        /// The user who saves the colour.
        /// </summary>
        public string username
        {
            get { return _username; }
            set { _username = value; }
        }
    }

    [Serializable]
    public class TalmetraOrginalColor : EntityBase<TalmetraOrginalColorRef, TalmetraOrginalColorDB, TalmetraOrginalColorHome>
    {
        public TalmetraOrginalColor(string code) : base(code)
        {
            // Copies the key into the Ref so that Code reads back the colour code right after
            // construction, before any load.
            _soul.Code = code;
        }

        public override string ClassId
        {
            get { return _orginalcolorclassid; }
        }
        /// <summary>
        /// Static, so every original colour entity shares this one class id.
        /// </summary>
        private static string _orginalcolorclassid = "ORGCOLOR";
    }
}
