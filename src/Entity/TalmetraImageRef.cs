/*
 * Holds the fields of one image record as plain settable properties. TalmetraImageDB.Load fills
 * them from a row, SaveMain sends them as parameters, and TalmetraImage reads them back through
 * its own read-only properties. No property checks or converts its value.
 */
using System;
using System.ComponentModel.Design;
using System.Data.SqlClient;
using System.Web;
using Ixdenex.Common; 

namespace Ixdenex.Entity
{
	/// <summary>
	/// TalmetraImageRefµÄÄ£°åÃèÊö
	/// </summary>
	public class TalmetraImageRef : BaseEntityRef
	{
        #region Ctor
		public TalmetraImageRef()
		{
		}
        #endregion

        #region Entity

        private System.Guid _imiden;
        public System.Guid ImageId
        {
            get { return this._imiden; }
            set { _imiden = value; }
        }
        private System.Byte[] _imphot;
        /// <summary>
        /// Keeps the array reference as given, with no copy. It is null until set, and
        /// TalmetraImage.OutPutImage needs it set.
        /// </summary>
        public System.Byte[] ImageData
        {
            get { return this._imphot; }
            set { _imphot = value; }
        }
        private TalmetraImageSaveType _imtype;
        public TalmetraImageSaveType ImageSaveType
        {
            get { return this._imtype; }
            set { _imtype = value; }
        }
        private System.String _imname; 
        public System.String FileName
        {
            get { return this._imname; }
            set { _imname = value; }
        }
        private System.String  _impath;
        public System.String FilePath
        {
            get { return this._impath; }
            set { _impath = value; }
        }

        private TalmetraImageExtendType _imextd;
        /// <summary>
        /// Í¼Æ¬ÀàÐÍ
        /// </summary> 
        public TalmetraImageExtendType ExtendType
        {
            get { return this._imextd; }
            set { _imextd = value; }
        }

        #endregion 

      

    }

}
