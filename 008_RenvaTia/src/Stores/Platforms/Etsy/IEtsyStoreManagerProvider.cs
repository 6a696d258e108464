using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Stores.Management;

namespace RenvaTia.Stores.Platforms.Etsy
{
    /// <summary>
    /// Provides the store management control for Etsy stores
    /// </summary>
    public interface IEtsyStoreManagerProvider
    {
        /// <summary>
        /// Get the store management control for the given store
        /// </summary>
        StoreManagementControl GetStoreManager(IStoreEntity storeEntity);
    }
}
