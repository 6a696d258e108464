using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Stores.Platforms.Magento.OnlineUpdating
{
    /// <summary>
    /// Factory for creating a Magento online updater
    /// </summary>
    public interface IMagentoOnlineUpdaterFactory
    {
        /// <summary>
        /// Create a Magento online updater
        /// </summary>
        IOnlineUpdater CreateOnlineUpdater(MagentoStoreEntity store);
    }
}
