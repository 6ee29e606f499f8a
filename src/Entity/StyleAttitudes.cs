/*
 * Wraps a style's descriptive attributes, held in a StyleAttitudesRef, as an entity keyed by style
 * id. Text attributes read and write the ref directly. Each related attribute is kept only as an
 * id string: its getter looks the object up through that type's Home on every read, and its setter
 * stores the given object's Id.
 */
namespace Ixdenex.Entity
{
    ///<summary>
    ///StyleAttitudes entity class
    ///</summary>
    public class StyleAttitudes : EntityBase<StyleAttitudesRef, StyleAttitudesDB, StyleAttitudesHome >
    {
        /// <summary>
        /// Returned by ClassId for every instance.
        /// </summary>
        private static string _stykclassid = "STYK";

        public StyleAttitudes(string styl) : base(styl)
        {
            // The style id is the entity key and is also copied into the ref, where the Style
            // getter reads it.
            _soul.Knstyl = styl;
        }
        public TalmetraStyle Style
        {
            // There is no caching: each read calls GetStyle again with the stored id.
            get { return TalmetraStyle.Home.GetStyle(_soul.Knstyl); }
        }
        public string Feat
        {
            // Feat, Advantage and Benefit are plain text kept in the ref, trimmed when loaded by
            // StyleAttitudesDB.
            get{ return _soul.Knfeat; }
            set { _soul.Knfeat = value; }
        }
        public string Advantage
        {
            get { return _soul.Knadva; }
            set { _soul.Knadva = value; }
        }
        public string Benefit
        {
            get { return _soul.Knbnft; }
            set { _soul.Knbnft = value; }
        }
        public TalmetraStyleSubCate SubCate
        {
            get{ return TalmetraStyleSubCate.Home.GetTalmetraStyleSubCate(_soul.Kncaid);}
            // The setter keeps only value.Id, so passing null throws; the other attribute setters
            // below follow the same rule.
            set { _soul.Kncaid = value.Id; }
        }
        public TalmetraStyleGender Gender
        {
            get { return TalmetraStyleGender.Home.GetTalmetraStyleGender(_soul.Kngdid); }
            set { _soul.Kngdid = value.Id; }
        }
        public TalmetraStyleComposition Composition
        {
            get { return TalmetraStyleComposition.Home.GetTalmetraStyleComposition(_soul.Kncpid); }
            set { _soul.Kncpid = value.Id; }
        }
        public TalmetraStyleConstruction Construction
        {
            get { return TalmetraStyleConstruction.Home.GetStyleConstruction(_soul.Kncsid); }
            set { _soul.Kncsid = value.Id; }
        }
        public TalmetraStyleDetail Detail
        {
            get { return TalmetraStyleDetail.Home.GetTalmetraStyleDetail(_soul.Kndtid); }
            set { _soul.Kndtid = value.Id; }
        }
        public TalmetraStyleFit Fit
        {
            get { return TalmetraStyleFit.Home.GetTalmetraStyleFit(_soul.Knftid); }
            set { _soul.Knftid = value.Id; }
        }
        public TalmetraStyleNeckline Neckline
        {
            get { return TalmetraStyleNeckline.Home.GetTalmetraStyleNeckline(_soul.Knnlid); }
            set { _soul.Knnlid = value.Id; }
        }
        public TalmetraStyleSleeve Sleeve
        {
            get { return TalmetraStyleSleeve.Home.GetTalmetraStyleSleeve(_soul.Knslid); }
            set { _soul.Knslid = value.Id; }
        }
        public TalmetraStyleWash Wash
        {
            get { return TalmetraStyleWash.Home.GetTalmetraStyleWash(_soul.Knwsid); }
            set { _soul.Knwsid = value.Id; }
        }
        public TalmetraStyleTopBottom TopBottom
        {
            get { return TalmetraStyleTopBottom.Home.GetTalmetraStyleTopBottom(_soul.Kntbid); }
            set { _soul.Kntbid = value.Id; }
        }
        public TalmetraStyleGarment GarmentType
        {
            get { return TalmetraStyleGarment.Home.GetTalmetraStyleGarment(_soul.Kngaid); }
            set { _soul.Kngaid = value.Id; }
        }
        #region override methods
        public override string ClassId
        {
            get { return _stykclassid; }
        }
        #endregion
    }
}
