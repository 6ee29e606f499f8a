/*
 * Holds the inputs of a region tree query together with the table loaded for it. RegionTree writes
 * the inputs; RegionTreeDB.Load reads them and stores RegionTable.
 */
namespace Ixdenex.Entity
{
	using System.Data;
	using System.Xml.Serialization;

	using Ixdenex.Common;

	/// <summary>
	/// Summary description for RegionTreeRef.
	/// </summary>
	public class RegionTreeRef : BaseEntityRef
	{
		#region member variable
		private System.Data.DataTable _regiontable;
		public System.Data.DataTable RegionTable
		{
			get{return _regiontable;}
			set{_regiontable = value;}
		}

		private string _logonuser;
		public string LogonUser
		{
			get{return _logonuser;}
			set{_logonuser = value;}
		}

		private RegionTreeActionMode _actionmode;
		public RegionTreeActionMode ActionMode
		{
			get{return _actionmode;}
			set{_actionmode = value;}
		}

		private bool _showvirtual;
		public bool ShowVirtual
		{
			get{return _showvirtual;}
			set{_showvirtual = value;}
		}

		private bool _showwarehouse;
		public bool ShowWarehouse
		{
			get{return _showwarehouse;}
			set{_showwarehouse = value;}
		}

        /// <summary>
        /// Starts as an empty string rather than null, so a tree built without a base region sends
        /// an empty value to the procedure.
        /// </summary>
        private string _basedregion = string.Empty ;
        public string BasedRegion
        {
            get { return _basedregion; }
            set { _basedregion = value; }
        }


        #endregion
	}
}
