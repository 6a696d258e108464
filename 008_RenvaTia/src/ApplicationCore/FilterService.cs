using System.Globalization;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Filters.Search;

namespace RenvaTia.ApplicationCore
{
    /// <summary>
    /// The quick search service the container hands out as IFilterSearchHelper
    /// </summary>
    public class FilterService : IFilterSearchHelper
    {
        /// <summary>
        /// A search term holds some text other than white space
        /// </summary>
        public bool IsValidSearchTerm(string searchText) => !string.IsNullOrWhiteSpace(searchText);

        /// <summary>
        /// The search text without its leading and trailing white space
        /// </summary>
        public string EscapeSearchTerm(string rawSearchText) => (rawSearchText ?? string.Empty).Trim();

        /// <summary>
        /// The order's key is its ID, as ApplicationSession.SelectOrder reads it back
        /// </summary>
        public string GetOrderKey(IOrderEntity order) => order.OrderID.ToString(CultureInfo.InvariantCulture);

        /// <summary>
        /// The number the search text holds, or -1 if it holds none
        /// </summary>
        public long ParseSearchId(string rawSearchText) =>
            long.TryParse(EscapeSearchTerm(rawSearchText), NumberStyles.Integer, CultureInfo.InvariantCulture, out long id) ? id : -1;
    }
}
