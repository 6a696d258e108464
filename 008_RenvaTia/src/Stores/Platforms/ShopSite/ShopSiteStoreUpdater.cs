using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Stores.Platforms.ShopSite
{
    /// <summary>
    /// Reads and updates settings of a ShopSite store
    /// </summary>
    public interface ShopSiteStoreUpdater
    {
        /// <summary>
        /// Get the description for the given store
        /// </summary>
        string GetStoreDescription(IShopSiteStoreEntity store);

        /// <summary>
        /// Update the given store with the given value
        /// </summary>
        ShopSiteStoreEntity UpdateStoreEntity(ShopSiteStoreEntity store, string value);
    }
}
