/*
 * Empty subclass that gives style fits their own reference type.
 */
namespace Ixdenex.Entity
{
	public class TalmetraStyleFitRef : StylePropertiesRef
	{
		public TalmetraStyleFitRef()
		{}
	}
}
