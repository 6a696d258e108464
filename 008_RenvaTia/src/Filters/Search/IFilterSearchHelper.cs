using RenvaTia.Data.Model.EntityInterfaces;
using Selteza.Shared.ComponentRegistration;

namespace RenvaTia.Filters.Search
{
    /// <summary>
    /// A quick search service
    /// </summary>
    [ComponentRegistrarF]
    public interface IFilterSearchHelper
    {
        /// <summary>
        /// Determine if the given search text is a valid search term
        /// </summary>
        bool IsValidSearchTerm(string searchText);

        /// <summary>
        /// Convert the raw search text to a normalized string for use in creating searches
        /// </summary>
        string EscapeSearchTerm(string rawSearchText);

        /// <summary>
        /// Gets the key string for the given order.
        /// </summary>
        string GetOrderKey(IOrderEntity order);

        /// <summary>
        /// Convert the raw search text to a numeric identifier 
        /// </summary>
        long ParseSearchId(string rawSearchText);
    }
}
