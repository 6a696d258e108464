using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Selteza.Shared;
using Selteza.Shared.Net;
using log4net;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Management;

namespace RenvaTia.Stores
{
    /// <summary>
    /// Static methods and state for the stores registered with the system
    /// </summary>
    public static partial class StoreManager
    {
        // Logger
        static readonly ILog log = LogManager.GetLogger(typeof(StoreManager));

        // The list of available store types
        static List<StoreType> storeTypeList;

        // List of enabled store types
        static List<StoreType> enabledStoreTypeList;

        // List of all store types
        static List<StoreType> allStoreTypeList;

        // Number of updates to the stores
        static int updateCount = 0;

        /// <summary>
        /// Initialize the stores and store types
        /// </summary>
        public static void Initialize()
        {
            // Persistence is initialized first, before stores and store types are loaded.
            StoreTypeManagerPersistance.Initialize();

            // Create our concurrent collections
            stores = new ThreadSafeCollection<StoreEntity>();
            storeTypeList = new List<StoreType>();
            enabledStoreTypeList = new List<StoreType>();

            // Stores are loaded before the change check and the type refresh, which run against
            // the loaded collection.
            RefreshStores();
            CheckForChanges();
            RefreshStoreTypes();
        }

        /// <summary>
        /// Number of times that stores have been updated
        /// </summary>
        public static int UpdateCount
        {
            get { return updateCount; }
        }

        /// <summary>
        /// All the instantiated stores in the system
        /// </summary>
        public static List<StoreEntity> GetEnabledStores()
        {
            // The lock and ToList return a snapshot, so callers can enumerate it while other
            // threads change the collection.
            lock (stores)
            {
                // Only stores with SetupComplete are returned; the Enabled flag is not checked
                // here.
                return stores.Where(s => s.SetupComplete).ToList();
            }
        }

        /// <summary>
        /// Get the list of stores that are both setup and enabled
        /// </summary>
        public static List<StoreEntity> GetEnabledActiveStores()
        {
            // Filters the setup-complete snapshot by Enabled; each call returns a new list.
            return GetEnabledStores().Where(s => s.Enabled).ToList();
        }

        /// <summary>
        /// Get all of the compile-time supported store types
        /// </summary>
        public static IList<StoreType> GetAllTypes(bool getDependency = false)
        {
            // Read-only wrappers let callers see later changes to the lists but not change them.
            return (getDependency) ? allStoreTypeList.AsReadOnly() : storeTypeList.AsReadOnly();
        }

        /// <summary>
        /// Get the list of store types, including dependency types, that are enabled
        /// </summary>
        public static IList<StoreType> GetEnabledTypes()
        {
            return enabledStoreTypeList.AsReadOnly();
        }

        /// <summary>
        /// Save the given store
        /// </summary>
        public static void SaveStore(StoreEntity store)
        {
            using (SqlAdapter adapter = new SqlAdapter())
            {
                SaveStore(store, adapter);
            }
        }

        /// <summary>
        /// Save the given store using the given adapter
        /// </summary>
        public static void SaveStore(StoreEntity store, SqlAdapter adapter)
        {
            // A null adapter is rejected before any save is attempted.
            if (adapter == null)
            {
                throw new ArgumentNullException(ObfuscatedStrings.Decode("ᓊᓍᓊᓙᓝᓎᓛ"));
            }

            try
            {
                adapter.SaveAndRefetch(store);
            }
            catch (Exception ex)
            {
                // The original exception is rethrown unless the handler reports it as handled; a
                // bare throw keeps its stack trace.
                if (!HandleStoreSaveException(ex))
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Check that the given store name is valid for a new store
        /// </summary>
        public static bool CheckStoreName(string name, IWin32Window owner)
        {
            return CheckStoreName(name, null, owner);
        }

        /// <summary>
        /// Get the store type of the given store
        /// </summary>
        private static StoreType GetStoreType(StoreEntity store)
        {
            return StoreTypeManager.GetType(store);
        }
    }
}
