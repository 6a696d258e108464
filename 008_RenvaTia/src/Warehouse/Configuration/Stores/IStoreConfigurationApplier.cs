using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Warehouse.Configuration.Stores.DTO;

namespace RenvaTia.Warehouse.Configuration.Stores
{
    /// <summary>
    /// Responsible for configuring stores on the hub
    /// </summary>
    public interface IStoreConfigurationApplier
    {
        /// <summary>
        /// Send the store links to a warehouse
        /// </summary>
        void ApplyStoreConfiguration(StoreConfiguration storeConfiguration, StoreEntity storeEntity, bool sendAll);
    }
}
