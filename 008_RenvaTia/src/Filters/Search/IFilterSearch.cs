using RenvaTia.Filters.Content;

namespace RenvaTia.Filters.Search
{
    /// <summary>
    /// A search over filters
    /// </summary>
    public interface IFilterSearch
    {
        /// <summary>
        /// Resolve the filter for the given search text
        /// </summary>
        ContentFilter ResolveFilter(string searchText);
    }
}
