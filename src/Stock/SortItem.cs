/*
 * Turns a sort choice, given either as a ConsolidationSortBy value or as its text name, into a
 * sort key and a direction. Both constructors hold the same table: AP and SalesQty sort "Desc",
 * while ITOC and OnHand sort "Asc". Both values are fixed once the object is built.
 */
namespace Ixdenex.Stock 
{
	public class SortItem
	{
		private string _sortstring;
		private string _direction;

		public SortItem(ConsolidationSortBy sb)
		{
			switch (sb)
			{
				case ConsolidationSortBy.AP :
					_sortstring = "AP";
					_direction = "Desc";
					break;

				case ConsolidationSortBy.ITOC :
					_sortstring = "ITOC";
					_direction = "Asc";
					break;

				case ConsolidationSortBy.OnHand :
					_sortstring = "OnHand";
					_direction = "Asc";
					break;

				case ConsolidationSortBy.SalesQty :
					_sortstring = "SalesQty";
					_direction = "Desc";
					break;

				// Any other enum value, including an undefined cast number, leaves both key and
				// direction empty.
				default : 
					_sortstring = string.Empty;
					_direction = string.Empty;
					break;
			}

		}

		public SortItem(string sortSt)
		{
			// Matching is exact and case-sensitive, so "ap" or a null string falls to the default
			// and yields empty strings.
			switch (sortSt)
			{
				case "AP" :
					_sortstring = "AP";
					_direction = "Desc";
					break;

				case "ITOC" :
					_sortstring = "ITOC";
					_direction = "Asc";
					break;

				case "OnHand" :
					_sortstring = "OnHand";
					_direction = "Asc";
					break;

				case "SalesQty" :
					_sortstring = "SalesQty";
					_direction = "Desc";
					break;

				default : 
					_sortstring = string.Empty;
					_direction = string.Empty;
					break;
			}
		}

		public string SortString
		{
			get{return _sortstring;}
		}

		
		public string Direction
		{
			get{return _direction;}
		}
	}
}
