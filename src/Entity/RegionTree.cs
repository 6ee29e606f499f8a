/*
 * Wraps a per-user region tree loaded through RegionTreeDB and answers parent, child and
 * descendant queries on it. The constructor builds the entity key from all query inputs and copies
 * them into the RegionTreeRef that Load reads. RegionTreeHome.GetRegionTree then calls GetData to
 * get the loaded tree. The queries filter the loaded table through DataViews on the columns
 * trpare, trchid and trgrad.
 */
namespace Ixdenex.Entity
{
	using System;
	using System.Data;
	using System.Xml.Serialization;
	using Ixdenex.Common;
	using Ixdenex.Entity;



	/// <summary>
	/// Summary description for RegionTree.
	/// </summary>
	[Serializable]
	public class RegionTree:EntityBase<RegionTreeRef,RegionTreeDB,RegionTreeHome>, IRegionTree 
	{
		public RegionTree(TalmetraUser logonUser):
			this(logonUser,RegionTreeActionMode.ViewRegion,false,false, string.Empty ){}

		public RegionTree( TalmetraUser logonUser,RegionTreeActionMode actionMode, bool showVirtual, bool showWarehouse ):
			this(logonUser, actionMode, showVirtual, showWarehouse ,string.Empty ){}

        /// <summary>
        /// Key example: user id u1 with ViewRegion, false, false and no base region gives
        /// u1__ViewRegion__False__False__. A null user contributes an empty id.
        /// </summary>
        public RegionTree(TalmetraUser logonUser, RegionTreeActionMode actionMode, bool showVirtual, bool showWarehouse , string baseRegion)
            : base(((logonUser != null) ? logonUser.Id : "") + "__" +
                             actionMode.ToString() + "__" +
                             showVirtual.ToString() + "__" +
                             showWarehouse.ToString() + "__" + baseRegion)
		{
			_soul.LogonUser = (logonUser != null) ? logonUser.Id : "";
			_soul.ActionMode = actionMode;
			_soul.ShowVirtual = showVirtual;
			_soul.ShowWarehouse = showWarehouse;
            _soul.BasedRegion = baseRegion;
			_needRefresh = true;


        }
        public System.Data.DataTable GetUserRegion()
        {
            return _soul.RegionTable;
        }

        public DataView GetChildren(string parent)
        {
            DataView dv = new DataView(_soul.RegionTable);
            // EscapeQuotes doubles single quotes so the value stays inside the filter literal; for
            // example O'Hara becomes O''Hara. A null parent yields trpare=''.
            dv.RowFilter = "trpare='"+EscapeQuotes(parent)+"'";
            dv.Sort = "trgrad desc";
            return dv;
        }
        public DataView GetParent(string child)
        {
            DataView dv = new DataView(_soul.RegionTable);
            dv.RowFilter = "trchid='" + EscapeQuotes(child) + "'";
            return dv;
        }

        /// <summary>
        /// Returns the same rows as GetParent, namely those whose trchid equals region.
        /// </summary>
        public DataView GetRegion(string region)
        {
            return GetParent(region);
        }

        private static string EscapeQuotes(string value)
        {
            return (value == null) ? null : value.Replace("'", "''");
        }


		#region implement of CveEntity
		private static string _regiontreeclassid = "REGIONTREE";

		public override string ClassId
		{
			get{return _regiontreeclassid;}
		}
        public string CheckedRegion(string checkedregion, string id)
        {
            // Runs aspx_InsertSelectedRegion with both values written as quoted literals, and
            // returns its scalar result as text.
            return Ixdenex.Common.DBClient.GetScalar("aspx_InsertSelectedRegion '" + EscapeQuotes(checkedregion) + "','" + EscapeQuotes(id) + "'").ToString();
        }
        /// <summary>
        /// Collects descendants recursively. A child with trgrad 1 is appended with a trailing
        /// semicolon; any other child is expanded instead. Example: A has B (grade 2) and C (grade
        /// 1), and B has D (grade 1). The descending sort visits B first, so the result is D;C;.
        /// </summary>
        public string  GetGrandchildren(string region) 
        {
            string strResult = "";
            DataView dv = GetChildren(region);
            foreach (DataRowView dr in dv)
            {
                if (dr.Row["trgrad"].ToString() == "1")
                {
                    strResult += dr.Row["trchid"].ToString() + ";";
                }
                else
                {
                    strResult += GetGrandchildren(dr.Row["trchid"].ToString());
                }
            }
            return strResult;
        }
            #endregion

    }

	/// <summary>
	/// Summary description for RegionTreeHome.
	/// </summary>
	public class RegionTreeHome:HomeBase<RegionTreeDB,StrEntityKey>
	{
		/// <summary>
		/// Lookup by key is not supported here; trees are built through GetRegionTree.
		/// </summary>
		public override Entity FindByKey(StrEntityKey k)
		{
			return null;
		}

		public RegionTree GetRegionTree(TalmetraUser logonUser ,RegionTreeActionMode actionMode, bool showVirtual, bool showWarehouse, string baseRegion)
		{
			RegionTree result = new RegionTree(logonUser, actionMode, showVirtual, showWarehouse,baseRegion);
			// GetData returns the loaded entity, which is cast back to RegionTree.
			return (RegionTree)result.GetData ();
		}
	}
}
