using System.Collections.Generic;
using System.Linq;
using RenvaTia.Users;

namespace RenvaTia.Data.Grid.Columns.DisplayTypes
{
    /// <summary>
    /// Display type for the computers something is limited to (their keys), shown by their names
    /// </summary>
    public class GridComputerLimitedListDisplayType : GridColumnDisplayType
    {
        /// <summary>
        /// The names of the computers, comma separated; the value itself when it is text (a sample)
        /// </summary>
        protected override string GetDisplayText(object value)
        {
            IEnumerable<long> computerIDs = value as IEnumerable<long>;
            if (computerIDs == null)
            {
                return value?.ToString() ?? string.Empty;
            }

            return string.Join(", ", computerIDs.Select(id => ComputerCache.FindById(id)?.Name).Where(name => name != null));
        }
    }
}
