using System;

namespace Ixdenex.Entity
{
    /// <summary>
    /// Key of a list item. Items are ordered by CompareTo and matched by Equals and GetHashCode,
    /// which implementations such as StringListItemKey override.
    /// </summary>
    public interface ListItemKey : IComparable
    {
    }
}
