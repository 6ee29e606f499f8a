/*
 * Loads a category tree as a DataTable for a chosen subcategory and offers filtered row views over
 * it. CategoryTreeRef carries the table and the subcategory id, and CategoryTree reads both
 * through _soul. CategoryTreeHome builds a CategoryTree and returns the result of its GetData.
 * CategoryTreeDB.Load sends the subcategory as @pcscid to aspx_GenCategoryTree and keeps the first
 * result table. GetChildren and GetParent then filter that table on the trpare and trchid columns.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Ixdenex.Common;

namespace Ixdenex.Entity
{
    public class CategoryTreeRef : BaseEntityRef
    {
        private DataTable _catetable;
        public DataTable Catetable
        {
            get { return _catetable; }
            set { _catetable = value; }
        }

        public string SelectedSubCate
        {
            get { return _selectsubcate; }
            set { _selectsubcate = value; }
        }
        private string _selectsubcate = string.Empty;	
        
    }

    [Serializable()]
    public class CategoryTree: EntityBase<CategoryTreeRef,CategoryTreeDB, CategoryTreeHome>
    {
        private static string _categorytreeclassid = "CATEGORYTREE";

        /// <summary>
        /// The subcategory id is also the entity id, so each subcategory gets its own cache entry.
        /// </summary>
        public CategoryTree(string selectedsubcate) : base(selectedsubcate)
        {
            _soul.SelectedSubCate = selectedsubcate;
        }

        public CategoryTree()
        {
            // The parameterless form loads the tree with an empty subcategory id.
            _soul.SelectedSubCate = string.Empty;
        }

        public override string ClassId
        {
            get
            {
                return _categorytreeclassid;
            }
        }

        public DataTable Categorytable
        {
            get
            {
                return _soul.Catetable;
            }
        }

        public string SelectedSubcate
        {
            get
            {
                return _soul.SelectedSubCate;
            }
        }

        public DataView GetChildren(string parent)
        {
            // Each call makes a new view over the same table, so views share rows but not filters.
            // For parent "C1", the view holds the rows whose trpare is C1.
            DataView dvt = new DataView(_soul.Catetable);
            dvt.RowFilter = "trpare='" + parent + "'";
            return dvt;
        }

        public DataView GetParent(string child)
        {
            DataView dvt = new DataView(_soul.Catetable);
            // GetParent("C5") yields the rows whose trchid is C5.
            dvt.RowFilter = "trchid='" + child + "'";
            return dvt;
        }

    }

    public class CategoryTreeHome : HomeBase<CategoryTreeDB, StrEntityKey>
    {
        public CategoryTreeHome()
        {
        }

        public CategoryTree GetCategoryTree()
        {
            CategoryTree ct = new CategoryTree();
            return (CategoryTree)ct.GetData();
        }

        public CategoryTree GetTreeBySelectedSubcate(string subcateid)
        {
            CategoryTree ct = new CategoryTree(subcateid);
            return (CategoryTree)ct.GetData();
        }

        public override Entity FindByKey(StrEntityKey k)
        {
            return null;
        }
    }


    public class CategoryTreeDB : RegularDB<StrEntityKey, CategoryTreeRef>
    {
        public override bool Load(ref CategoryTreeRef r)
        {
            SqlParameter[] args = new SqlParameter[1] {
														  new SqlParameter("@pcscid",SqlDbType.VarChar)
													  };
            args[0].Value = r.SelectedSubCate;
            // Only the first table of the procedure's result is kept; any further tables are
            // dropped.
            r.Catetable = DBClient.GetDBData("aspx_GenCategoryTree", args).Tables[0];
            return true;
        }

        protected override bool SaveMain(CategoryTreeRef r)
        {
            return true;
        }
    }
}
