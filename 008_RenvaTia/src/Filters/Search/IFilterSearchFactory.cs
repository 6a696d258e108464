using RenvaTia.Filters.Content;

namespace RenvaTia.Filters.Search
{
    /// <summary>
    /// Creates searches over filters.
    /// </summary>
    public interface IFilterSearchFactory
    {
        /// <summary>
        /// Creates a search from the given search text
        /// </summary>
        IFilterSearch CreateSearch(FilterTarget filterTarget, bool includeExcluded, string searchText);

        /// <summary>
        /// Creates a search from the given filter content
        /// </summary>
        IFilterSearch CreateSearchForContent(FilterTarget filterTarget, FilterContent searchContent, bool includeExcluded, string searchText);
    }
}
