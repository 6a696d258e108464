using System.Collections.Generic;
using System.Threading.Tasks;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Warehouse.Configuration.DTO;
using RenvaTia.Warehouse.Configuration.Stores.DTO;

namespace RenvaTia.Warehouse.Configuration.Stores
{
    /// <summary>
    /// Responsible for configuring stores on the hub
    /// </summary>
    public interface StoreConfigurationBase
    {
        /// <summary>
        /// Send the configuration to the warehouse
        /// </summary>
        Task SendStoreConfigurations(IEnumerable<StoreConfiguration> storeConfigurations);

        /// <summary>
        /// Send the store links to a warehouse
        /// </summary>
        Task<OperationResult> DownloadStoreConfiguration(StoreEntity storeEntity);

        /// <summary>
        /// Send the configuration of one store to a warehouse
        /// </summary>
        Task<OperationResult> UploadActionConfiguration(StoreEntity storeEntity, ActionConfiguration actionConfiguration);

        /// <summary>
        /// Save the store's configuration to the warehouse (the store editor, after the store is saved)
        /// </summary>
        Task<OperationResult> SaveAsync(StoreEntity storeEntity);
    }
}
