using System.Collections.Generic;

namespace RenvaTia.Data.Grid
{
    /// <summary>
    /// The rows of a grid that a panel or command works on, by their entity keys
    /// </summary>
    public interface GridSelection
    {
        /// <summary>
        /// The number of keys
        /// </summary>
        int GetCount();

        /// <summary>
        /// The keys, in the order of the rows
        /// </summary>
        IEnumerable<long> GetKeys();

        /// <summary>
        /// The keys, read as they are needed
        /// </summary>
        IEnumerable<long> GetKeyEnumerable();

        /// <summary>
        /// The state ID of the selection: changes each time the rows or their selection change
        /// </summary>
        int ChangeCount();
    }
}
