using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Stores.Management;

namespace RenvaTia.Stores.Platforms.Shopify
{
    /// <summary>
    /// Checks the connection to a Shopify store
    /// </summary>
    public interface IShopifyConnectionTester
    {
        /// <summary>
        /// Check the connection to the given store
        /// </summary>
        StoreManagementControl CheckConnection(IStoreEntity store);
    }
}
