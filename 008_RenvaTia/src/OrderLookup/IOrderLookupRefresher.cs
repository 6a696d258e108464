using System.Reactive;

namespace RenvaTia.OrderLookup
{
    /// <summary>
    /// Refreshes the order lookup
    /// </summary>
    public interface IOrderLookupRefresher
    {
        /// <summary>
        /// Refresh the order lookup
        /// </summary>
        Unit Refresh();
    }
}
