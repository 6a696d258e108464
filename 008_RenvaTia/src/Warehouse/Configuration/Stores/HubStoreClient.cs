using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;
using RestSharp;
using RenvaTia.ApplicationCore.Licensing.Warehouse;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Serialization;
using RenvaTia.Stores;
using RenvaTia.Stores.Management;
using RenvaTia.Warehouse.Configuration.Stores.DTO;
using Newtonsoft.Json;

namespace RenvaTia.Warehouse.Configuration.Stores
{
    /// <summary>
    /// Sends the program's stores to the Hub's stores resource (/stores, which WarehouseStoreDownloader lists and reads),
    /// each as the Hub hands stores back (StoreConfiguration): a store new to the Hub is posted to /stores, one the Hub
    /// holds (WarehouseStoreID) is put to its own resource. A program linked to no Hub (no warehouse ID) sends nothing on
    /// a store's save, nor stores of the types the Hub never takes (StoreConfigurationSynchronizer's list).
    /// </summary>
    [ComponentRegistration(ComponentLifetime.InstancePerDependency)]
    public class HubStoreClient : IStoreSyncService, StoreConfigurationBase
    {
        private static readonly StoreTypeCode[] disabledStoreTypesForHub = { StoreTypeCode.BuyDotCom, StoreTypeCode.GenericFile, StoreTypeCode.OrderMotion };

        private readonly OrderSaver storeManager;
        private readonly ShipmentLoaderService storeTypeManager;
        private readonly SettingsProvider settingsProvider;
        private readonly WarehouseCarrierContext requestFactory;
        private readonly Lazy<WarehouseApiClient> warehouseClient;

        /// <summary>
        /// Constructor
        /// </summary>
        public HubStoreClient(OrderSaver storeManager, ShipmentLoaderService storeTypeManager, SettingsProvider settingsProvider,
            WarehouseCarrierContext requestFactory, Lazy<WarehouseApiClient> warehouseClient)
        {
            this.storeManager = storeManager;
            this.storeTypeManager = storeTypeManager;
            this.settingsProvider = settingsProvider;
            this.requestFactory = requestFactory;
            this.warehouseClient = warehouseClient;
        }

        /// <summary>
        /// Send the store to the Hub
        /// </summary>
        public Task<OperationResult> SynchronizeStoreResultAsync(StoreEntity store, bool isNew) => SendAsync(store, null, isNew);

        /// <summary>
        /// Connect a store the Hub manages after its settings changed
        /// </summary>
        public Task<OperationResult> ConnectStoreAsync(StoreEntity store) => SendAsync(store, null, false);

        /// <summary>
        /// Send the stores the Hub's configurations do not hold
        /// </summary>
        public async Task SendStoreConfigurations(IEnumerable<StoreConfiguration> storeConfigurations)
        {
            HashSet<string> hubStoreIds = new HashSet<string>(storeConfigurations.Select(x => x.UniqueIdentifier));
            foreach (StoreEntity store in storeManager.GetAllStores().Where(x => !hubStoreIds.Contains(storeTypeManager.GetStoreType(x).LicenseIdentifier)))
            {
                await SendIfLinkedAsync(store, null).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Send the store to the Hub
        /// </summary>
        public Task<OperationResult> DownloadStoreConfiguration(StoreEntity storeEntity) => SendIfLinkedAsync(storeEntity, null);

        /// <summary>
        /// Send the store and the given action to the Hub
        /// </summary>
        public Task<OperationResult> UploadActionConfiguration(StoreEntity storeEntity, ActionConfiguration actionConfiguration) =>
            SendIfLinkedAsync(storeEntity, actionConfiguration);

        /// <summary>
        /// Save the store's configuration to the Hub (the store editor, after the store is saved)
        /// </summary>
        public Task<OperationResult> SaveAsync(StoreEntity storeEntity) => SendIfLinkedAsync(storeEntity, null);

        /// <summary>
        /// Send the store when the program is linked to a Hub and the Hub takes stores of its type
        /// </summary>
        private Task<OperationResult> SendIfLinkedAsync(StoreEntity store, ActionConfiguration actionConfiguration) =>
            string.IsNullOrWhiteSpace(settingsProvider.GetConfiguration().WarehouseID) || disabledStoreTypesForHub.Contains(store.StoreTypeCode) ?
                Task.FromResult(OperationResult.FromSuccess()) :
                SendAsync(store, actionConfiguration, false);

        /// <summary>
        /// Post the store to the Hub's stores, or put it to its own resource there
        /// </summary>
        private async Task<OperationResult> SendAsync(StoreEntity store, ActionConfiguration actionConfiguration, bool isNew)
        {
            try
            {
                bool create = isNew || !store.WarehouseStoreID.HasValue;
                StoreConfiguration configuration = new StoreConfiguration
                {
                    Name = store.StoreName,
                    UniqueIdentifier = storeTypeManager.GetStoreType(store).LicenseIdentifier,
                    StoreType = store.StoreTypeCode,
                    StoreLicense = store.License,
                    ManagedInHub = store.ManagedInHub,
                    ActionsPayload = JsonConvert.SerializeObject(actionConfiguration, new PreserveReferenceSettings())
                };

                IRestRequest request = requestFactory.CreateRequest(create ? "/stores" : WarehouseUrls.GetStoreUrl(store.WarehouseStoreID.Value.ToString("B")),
                    create ? Method.POST : Method.PUT, configuration);

                return await warehouseClient.Value.ExecuteRequest(request, new ApiLogEntry(ApiLogSource.RenvaTiaWarehouse, "Save Store")).ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                return OperationResult.FromError(ex);
            }
        }
    }
}
