using System.Collections.Generic;
using System.Threading.Tasks;

namespace RenvaTia.Stores.Platforms.ThreeDCart.OnlineUpdating
{
    /// <summary>
    /// Online updater for 3DCart
    /// </summary>
    public interface IThreeDCartOnlineUpdater
    {
        /// <summary>
        /// Get pending orders from 3DCart
        /// </summary>
        Task<IEnumerable<ThreeDCartOrderPaymentDetail>> GetPendingOrdersAsync(long onlineOrderID);

        /// <summary>
        /// Get the order count from 3DCart
        /// </summary>
        Task<long> GetOrderCountAsync(long onlineOrderID);
    }
}
