using System.Collections.Generic;
using RenvaTia.Filters.Content.SqlGeneration;
using RenvaTia.Stores;
using Selteza.Shared.ComponentRegistration;

namespace RenvaTia.Filters.Content.Conditions.QuickSearch
{
    /// <summary>
    /// Store specific sql
    /// </summary>
    [ComponentRegistrarF]
    public interface IQuickSearchStoreSql
    {
        /// <summary>
        /// Store type for the sql
        /// </summary>
        StoreTypeCode StoreType { get; }

        /// <summary>
        /// Generate the sql for the given quick search
        /// </summary>
        IEnumerable<string> GenerateSql(ISqlValueFormatter context, string searchText);
    }
}
