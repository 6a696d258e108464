using System.Collections.Generic;
using System.Threading.Tasks;
using Selteza.Shared.ComponentRegistration;
using RenvaTia.Data;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Users;

namespace RenvaTia.Stores
{
    /// <summary>
    /// The injectable store manager: the stores of StoreLookup for classes that take their services by constructor
    /// </summary>
    [Component(RegistrationType.Self)]
    public class OrderSaver
    {
        /// <summary>
        /// The stores whose setup is complete
        /// </summary>
        public IEnumerable<StoreEntity> GetAllStores() => StoreLookup.GetAllStores();

        /// <summary>
        /// The stores in use (setup complete and enabled)
        /// </summary>
        public IEnumerable<StoreEntity> GetActiveStores() => StoreLookup.GetEnabledStores();

        /// <summary>
        /// The store with the given key, or null
        /// </summary>
        public StoreEntity LoadStore(long storeID) => StoreLookup.GetStore(storeID);

        /// <summary>
        /// The store with the given key, or null
        /// </summary>
        public StoreEntity GetStoreEntity(long storeID) => StoreLookup.GetStore(storeID);

        /// <summary>
        /// Delete the store as the logged-in user
        /// </summary>
        public void DeleteStore(StoreEntity store) => EntityDeleter.DeleteStore(store, UserSession2.Security);

        /// <summary>
        /// Read the stores again
        /// </summary>
        public void ReloadStores() => StoreLookup.CheckForChanges();

        /// <summary>
        /// Save the store in the caller's transaction
        /// </summary>
        public void SaveStoreWithTransaction(StoreEntity store, DataConnection adapter) => StoreLookup.SaveStore(store, adapter);

        /// <summary>
        /// Save the store with the continuation token of its order source's orders
        /// </summary>
        public Task SaveContinuationTokenAsync(StoreEntity store) => Task.Run(() => StoreLookup.SaveStore(store));
    }
}
