using System;

namespace RenvaTia.Data.Grid.Paging
{
    /// <summary>
    /// The key of the item whose rows a grid shows, read through the callback its panel gives, so it is always the
    /// panel's latest selection
    /// </summary>
    public class GridStateProvider
    {
        Func<long?> currentKey = () => null;

        /// <summary>
        /// Read the current key through the given callback from now on
        /// </summary>
        public void CurrentChanged(Func<long?> currentKey)
        {
            this.currentKey = currentKey;
        }

        /// <summary>
        /// The key of the item whose rows the grid shows; null when there is none
        /// </summary>
        public long? CurrentKey => currentKey();
    }
}
