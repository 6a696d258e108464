using Selteza.Shared.Utility;

namespace RenvaTia.Stores.Platforms.Ebay.CoreExtensions.Grid
{
    /// <summary>
    /// eBay selection state
    /// </summary>
    public enum SelectionState
    {
        /// <summary>
        /// Unselected is 0, so a default-initialized value reads as unselected.
        /// </summary>
        Unselected = 0,
        Selected = 1
    }
}
