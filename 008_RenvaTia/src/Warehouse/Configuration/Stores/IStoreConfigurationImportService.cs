using System.Collections.Generic;
using Selteza.Shared.Threading;
using RenvaTia.Warehouse.Configuration.Stores.DTO;

namespace RenvaTia.Warehouse.Configuration.Stores
{
    /// <summary>
    /// Imports the hub's store configurations into the local stores (WarehouseStoreSynchronizer)
    /// </summary>
    public interface IStoreConfigurationImportService
    {
        /// <summary>
        /// Create or update the local stores from the hub's store configurations
        /// </summary>
        void SynchronizeStores(IEnumerable<StoreConfiguration> storeConfigurations, ILockHandle progressReporter);
    }
}
