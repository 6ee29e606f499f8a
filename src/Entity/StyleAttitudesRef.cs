/*
 * Plain data holder for one style's attributes: the style id, three text fields, eleven attribute
 * id codes and a time value. StyleAttitudesDB fills it and StyleAttitudes exposes it.
 */
using System;

using Ixdenex.Common;

namespace Ixdenex.Entity
{
    public class StyleAttitudesRef : BaseEntityRef
    {
        /// <summary>
        /// Every string starts as string.Empty, so fields never read from the database come back
        /// empty rather than null.
        /// </summary>
        private string _knstyl = string.Empty; //styleid
        private string _knfeat = string.Empty; //Feat
        private string _knadva = string.Empty;//Advantage
        private string _knbnft = string.Empty;//Benefit
        /// <summary>
        /// The id fields from here on are resolved to objects by StyleAttitudes through each type's
        /// Home.
        /// </summary>
        private string _kncaid = string.Empty;  //细类代码
        private string _kngdid = string.Empty;     //性别代码
        private string _kncpid = string.Empty;  //成分代码
        private string _kncsid = string.Empty;    //结构代码
        private string _knnlid = string.Empty;    //领口代码
        private string _knslid = string.Empty;   //袖型代码
        private string _knftid = string.Empty;   //廓型代码
        private string _kndtid = string.Empty;    //细节代码
        private string _knwsid = string.Empty;    //洗涤代码
        private string _kntbid = string.Empty;   //上下装代码
        private string _kngaid = string.Empty;  //子母件代码
        /// <summary>
        /// Left at default(DateTime) until StyleAttitudesDB sets it, from column 15 or to
        /// SystemFunction.InitDate() when the fallback procedure filled the ref.
        /// </summary>
        private DateTime _kntime;   //时间戳
        /// <summary>
        /// The accessors below store and return values unchanged; trimming happens in
        /// StyleAttitudesDB.
        /// </summary>
        public string Knstyl
        {
            get { return this._knstyl; }
            set { this._knstyl = value; }
        }
        public string Knfeat
        {
            get { return this._knfeat; }
            set { this._knfeat = value; }
        }
        public string Knadva
        {
            get { return this._knadva; }
            set { this._knadva = value; }
        }
        public string Knbnft
        {
            get { return this._knbnft; }
            set { this._knbnft = value; }
        }
        public string Kncaid
        {
            get { return this._kncaid; }
            set { this._kncaid = value; }
        }
        public string Kngdid
        {
            get { return this._kngdid; }
            set { this._kngdid = value; }
        }
        public string Kncpid
        {
            get { return this._kncpid; }
            set { this._kncpid = value; }
        }
        public string Kncsid
        {
            get { return this._kncsid; }
            set { this._kncsid = value; }
        }
        public string Knnlid
        {
            get { return this._knnlid; }
            set { this._knnlid = value; }
        }
        public string Knslid
        {
            get { return this._knslid; }
            set { this._knslid = value; }
        }
        public string Knftid
        {
            get { return this._knftid; }
            set { this._knftid = value; }
        }
        public string Kndtid
        {
            get { return this._kndtid; }
            set { this._kndtid = value; }
        }
        public string Knwsid
        {
            get { return this._knwsid; }
            set { this._knwsid = value; }
        }
        public string Kntbid
        {
            get { return this._kntbid; }
            set { this._kntbid = value; }
        }
        public string Kngaid
        {
            get { return this._kngaid; }
            set { this._kngaid = value; }
        }
        public DateTime Kntime
        {
            get { return this._kntime; }
            set { this._kntime = value; }
        }
    }
}
