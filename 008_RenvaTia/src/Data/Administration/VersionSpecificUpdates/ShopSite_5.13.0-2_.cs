using System;
using System.Linq;
using SD.LLBLGen.Pro.QuerySpec;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Stores.Platforms.ShopSite;

namespace RenvaTia.Data.Administration.VersionSpecificUpdates
{
    /// <summary>
    /// Update all ShopSite store records with values currently missing during upgrade
    /// </summary>
    public class ShopSiteStoreIdentifierUpdate : DatabaseUpdateBase
    {
        private readonly ConnectionManager2 _connectionManager;
        private readonly ShopSiteStoreUpdater _storeUpdater;

        /// <summary>
        /// Constructor
        /// </summary>
        public ShopSiteStoreIdentifierUpdate(ConnectionManager2 connectionManager, ShopSiteStoreUpdater storeUpdater)
        {
            _connectionManager = connectionManager;
            _storeUpdater = storeUpdater;
        }

        /// <summary>
        /// The version for which this update should be run
        /// </summary>
        public Version RequiredVersion => new Version(5, 13, 0, 2);

        /// <summary>
        /// Determines whether or not the update is deferred
        /// </summary>
        public bool IsDeferred => false;

        /// <summary>
        /// Retrieve Shopsite stores that currently have no Identifier and let the
        /// store updater set it.
        /// </summary>
        public void Apply()
        {
            using (DataConnection adapter = _connectionManager.CreateTransacted())
            {
                QueryFactory factory = new QueryFactory();
                EntityQuery<ShopSiteStoreEntity> query = factory.ShopSiteStore.Where(ShopSiteStoreFields.Identifier == string.Empty);
                var storeEntities = adapter.FetchQueryAsync<ShopSiteStoreEntity>(query).Result;
                foreach (var store in storeEntities.OfType<ShopSiteStoreEntity>())
                {
                    _storeUpdater.UpdateStoreSettings(store, store.ApiUrl);
                }
                adapter.SaveEntityCollection(storeEntities, true, false);
            }
        }
    }
}
