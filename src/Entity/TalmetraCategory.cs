/*
 * Represents a category entity keyed by its category id. It exposes the Caedes and Caldes values
 * of its CategoryRef and resolves its line through the shared line home using the stored Caline.
 * Its class id is CATE.
 */
namespace Ixdenex.Entity
{
    public class TalmetraCategory : EntityBase<CategoryRef, CategoryDB, CategoryHome>
    {
        public TalmetraCategory(string cateid)
            : base(cateid)
        {
            _soul.Cacate = cateid;
        }

        public TalmetraLine GetLine( )
        {
            return EntityBase<LineRef, LineDB, LineHome>.Home.GetLine(_soul.Caline);
        }

        public string Caedes { get { return _soul.Caedes; } }
        public string Caldes { get { return _soul.Caldes; } }

        public override string ClassId { get { return _cateclassid; } }

        private static string _cateclassid = "CATE";
    }
}
