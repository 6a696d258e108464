/*
 * Pushes local store data to the hub through IStoreSyncService. SynchronizeConfigurationsAsync
 * sends the stores whose store type license identifier is absent from the hub's configurations,
 * while the two single-store methods send one store, optionally with an action configuration. All
 * three go through Synchronize, which drops store types listed in disabledStoreTypesForHub. It
 * then serializes each remaining store and the action configuration to JSON and returns the hub
 * client's result.
 */
using Selteza.Shared.Collections;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;
using Newtonsoft.Json;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Serialization;
using RenvaTia.Stores;
using RenvaTia.Stores.Management;
using RenvaTia.Warehouse.Configuration.Stores.DTO;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace RenvaTia.Warehouse.Configuration.Stores
{
    /// <summary>
    /// Synchronizes store information with Hub
    /// </summary>
    [ComponentRegistrationAttribute(ComponentLifetime.Self)]
    public class StoreConfigurationSynchronizer : StoreConfigurationBase
    {
        private readonly OrderSaver storeManager;
        private readonly ShipmentLoaderService storeTypeManager;
        private readonly IStoreSyncService hubStoreClient;
        /// <summary>
        /// Store types that are never sent to the hub; Synchronize filters them out before building
        /// the request.
        /// </summary>
        private readonly List<StoreTypeCode> disabledStoreTypesForHub = new List<StoreTypeCode>
        {
            StoreTypeCode.BuyDotCom,
            StoreTypeCode.GenericFile,
            StoreTypeCode.OrderMotion
        };

        /// <summary>
        /// Constructor
        /// </summary>
        public StoreConfigurationSynchronizer(OrderSaver storeManager,
            ShipmentLoaderService storeTypeManager,
            IStoreSyncService hubStoreClient)
        {
            this.storeManager = storeManager;
            this.storeTypeManager = storeTypeManager;
            this.hubStoreClient = hubStoreClient;
        }

        /// <summary>
        /// Send the stores that are not in the given configurations to Hub for synchronization
        /// </summary>
        public async Task SynchronizeConfigurationsAsync(IEnumerable<StoreConfiguration> configurations)
        {
            // Identifiers come from the hub configurations and are matched exactly with the
            // default string comparer, and duplicates collapse. GetAllStores runs once here, but
            // the Where filter is deferred, so GetStoreType is evaluated again each time the
            // sequence is enumerated.
            HashSet<string> hubStoreIds = new HashSet<string>(configurations.Select(x => x.UniqueIdentifier));
            var renvaTiaOnlyStores = storeManager.GetAllStores()
                .Where(x => !hubStoreIds.Contains(storeTypeManager.GetStoreType(x).LicenseIdentifier));

            // The hub is not called when the filter leaves no stores.
            if (!CollectionCopier.IsNullOrEmpty(renvaTiaOnlyStores))
            {
                await Synchronize(renvaTiaOnlyStores).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Send a single store configuration to Hub for synchronization
        /// </summary>
        public async Task<InsureShipRateResult> SynchronizeStoreAsync(StoreEntity store)
        {
            // The store is not checked here, so a disabled store type still reaches the hub
            // client, but as a request with an empty StoreSynchronizations list.
            return await Synchronize(new List<StoreEntity> { store }).ConfigureAwait(false);
        }

        /// <summary>
        /// Send a single store configuration and action configuration to Hub for synchronization
        /// </summary>
        public async Task<InsureShipRateResult> SynchronizeStoreWithActionsAsync(StoreEntity store, ActionConfiguration actionConfiguration)
        {
            return await Synchronize(new[] { store }, actionConfiguration).ConfigureAwait(false);
        }

        /// <summary>
        /// Send a list of stores to Hub for synchronization
        /// </summary>
        private async Task<InsureShipRateResult> Synchronize(IEnumerable<StoreEntity> stores, ActionConfiguration actionConfiguration = null)
        {
            var storeSynchronizationRequest = new StoreSynchronizationRequest
            {
                StoreSynchronizations = new List<StoreSynchronization>()
            };

            // Filtered stores are skipped silently, so the request may hold fewer entries than
            // were passed, or none, and it is sent regardless. The same actionConfiguration is
            // serialized into every entry, and when it is null Json.NET writes the text null.
            foreach (var store in stores.Where(IsEnabled))
            {
                var storeSynchronization = new StoreSynchronization
                {
                    Name = store.StoreName,
                    UniqueIdentifier = storeTypeManager.GetStoreType(store).LicenseIdentifier,
                    StoreType = store.StoreTypeCode,
                    SyncPayload = JsonConvert.SerializeObject(store, new PreserveReferenceSettings()),
                    ActionsPayload = JsonConvert.SerializeObject(actionConfiguration, new PreserveReferenceSettings())
                };

                storeSynchronizationRequest.StoreSynchronizations.Add(storeSynchronization);
            }

            return await hubStoreClient.SynchronizeFromRequestAsync(storeSynchronizationRequest).ConfigureAwait(false);
        }

        private bool IsEnabled(StoreEntity store)
        {
            return !disabledStoreTypesForHub.Contains(store.StoreTypeCode);
        }
    }
}
