using RenvaTia.Data;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Stores.Communication
{
    /// <summary>
    /// The store download base (CommunicationBase) under the names the file-based downloaders use
    /// </summary>
    public abstract class StoreDownloaderBase : CommunicationBase
    {
        /// <summary>
        /// Constructor
        /// </summary>
        protected StoreDownloaderBase(StoreEntity store, StoreRateResolver storeType, SettingsProvider settingsProvider, ConnectionManager2 connectionManager) :
            base(store, storeType, settingsProvider, connectionManager)
        {
        }

        /// <summary>
        /// The store being downloaded
        /// </summary>
        protected StoreEntity Store => GetStore();

        /// <summary>
        /// The type of the store being downloaded
        /// </summary>
        protected StoreRateResolver StoreType => GetStoreContext();
    }
}
