using System.Threading.Tasks;

namespace RenvaTia.Stores.Content
{
    /// <summary>
    /// Hands out the next order number of a store
    /// </summary>
    public interface IOrderIdMapper
    {
        /// <summary>
        /// The next order number of the given store
        /// </summary>
        Task<long> MapIdAsync(long storeID);
    }
}
