using System.Collections.Generic;
using Selteza.Shared.Threading;
using RenvaTia.Warehouse.Configuration.Stores.DTO;

namespace RenvaTia.Warehouse.Configuration.Stores
{
    /// <summary>
    /// Sends store configuration to the warehouse
    /// </summary>
    public interface IStoreConfigurationUploader
    {
        /// <summary>
        /// Send configuration to a warehouse
        /// </summary>
        void UploadStoreConfigurations(IEnumerable<StoreConfiguration> configuration, ILockHandle progress);
    }
}
