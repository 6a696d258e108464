using System;
using System.Threading.Tasks;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Stores.Communication
{
    /// <summary>
    /// Reads how far a store's downloads have got, from the orders already downloaded for it
    /// </summary>
    public interface IStoreSyncStatusReader
    {
        /// <summary>
        /// The latest online modification of the store's downloaded orders, or null when none was downloaded
        /// </summary>
        Task<DateTime?> GetLastSyncDate(StoreEntity store);

        /// <summary>
        /// The online modification of the store's most recently downloaded order, or null when none was downloaded
        /// </summary>
        Task<DateTime?> GetLastModifiedDate(StoreEntity store);

        /// <summary>
        /// The highest online id of the store's downloaded orders, or 0
        /// </summary>
        Task<long> GetLastOnlineId(StoreEntity store);

        /// <summary>
        /// The highest order number of the store's downloaded orders, or 0
        /// </summary>
        Task<long> GetLastOrderId(StoreEntity store);
    }
}
