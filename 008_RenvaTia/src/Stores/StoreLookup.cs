using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Selteza.Shared.UI;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Stores
{
    /// <summary>
    /// The stores of the database, read once and kept until a change is signalled
    /// </summary>
    public static partial class StoreLookup
    {
        static readonly object syncLock = new object();

        // The stores as last read; null until read, or after a change was signalled
        static List<StoreEntity> stores;

        /// <summary>
        /// Read the stores again
        /// </summary>
        public static void RefreshStoreList() => CheckForChanges();

        /// <summary>
        /// Read the stores again now
        /// </summary>
        public static void CheckForChanges()
        {
            List<StoreEntity> loaded = LoadStores();

            lock (syncLock)
            {
                stores = loaded;
            }
        }

        /// <summary>
        /// The stores changed: read them again when next asked for
        /// </summary>
        public static void CheckForChangesNeeded()
        {
            lock (syncLock)
            {
                stores = null;
            }
        }

        /// <summary>
        /// Every store, whether its setup is complete or not
        /// </summary>
        public static List<StoreEntity> GetStores()
        {
            lock (syncLock)
            {
                if (stores == null)
                {
                    stores = LoadStores();
                }

                return stores.ToList();
            }
        }

        /// <summary>
        /// The stores whose setup is complete, enabled or not
        /// </summary>
        public static List<StoreEntity> GetAllStores() => GetStores().Where(s => s.SetupComplete).ToList();

        /// <summary>
        /// The stores whose setup is complete, as a list callers can't change
        /// </summary>
        public static IReadOnlyList<StoreEntity> GetAllStoresReadOnly() => GetAllStores().AsReadOnly();

        /// <summary>
        /// The stores whose setup is complete and that are enabled
        /// </summary>
        public static List<StoreEntity> GetEnabledStores() => GetAllStores().Where(s => s.Enabled).ToList();

        /// <summary>
        /// Number of stores whose setup is complete
        /// </summary>
        public static int GetStoreCount() => GetAllStores().Count;

        /// <summary>
        /// The store of the given id, or null if there is none
        /// </summary>
        public static StoreEntity GetStore(long storeID) => GetStores().FirstOrDefault(s => s.StoreID == storeID);

        /// <summary>
        /// The stores that have an address to ship from
        /// </summary>
        public static List<StoreEntity> GetDownloadedAddressStores() =>
            GetAllStores().Where(s => !string.IsNullOrWhiteSpace(s.Street1) || !string.IsNullOrWhiteSpace(s.City) || !string.IsNullOrWhiteSpace(s.PostalCode)).ToList();

        /// <summary>
        /// For each store, when its last download ended (null if it has none or the last one has not ended)
        /// </summary>
        public static Dictionary<long, DateTime?> GetLastDownloadTimes()
        {
            Dictionary<long, DateTime?> lastDownloads = new Dictionary<long, DateTime?>();

            using (DataConnection2 adapter = new DataConnection2())
            {
                foreach (StoreEntity store in GetAllStores())
                {
                    EntityCollection<DownloadEntity> downloads = new EntityCollection<DownloadEntity>();
                    adapter.FetchEntityCollection(downloads, new RelationPredicateBucket(DownloadFields.StoreID == store.StoreID), 1,
                        new SortExpression(DownloadFields.Started | SortOperator.Descending));

                    lastDownloads[store.StoreID] = downloads.FirstOrDefault()?.Ended;
                }
            }

            return lastDownloads;
        }

        /// <summary>
        /// Save the store
        /// </summary>
        public static void SaveStore(StoreEntity store)
        {
            using (DataConnection2 adapter = new DataConnection2())
            {
                SaveStore(store, adapter);
            }
        }

        /// <summary>
        /// Save the store through the given adapter
        /// </summary>
        public static void SaveStore(StoreEntity store, DataConnection adapter)
        {
            if (adapter == null)
            {
                throw new ArgumentNullException(nameof(adapter));
            }

            adapter.SaveEntity(store, true);
        }

        /// <summary>
        /// Is the name one the store may have: not blank, and no other store's. Tells the user if not.
        /// </summary>
        public static bool CheckStoreName(string name, StoreEntity store, IWin32Window owner)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                MessageHelper.ShowError(owner, "Enter a name for the store.");
                return false;
            }

            if (GetStores().Any(s => s.StoreID != store?.StoreID && string.Equals(s.StoreName?.Trim(), name.Trim(), StringComparison.OrdinalIgnoreCase)))
            {
                MessageHelper.ShowError(owner, "Another store already has the name '" + name.Trim() + "'.");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Read every store from the database
        /// </summary>
        private static List<StoreEntity> LoadStores()
        {
            EntityCollection<StoreEntity> loaded = new EntityCollection<StoreEntity>();

            using (DataConnection2 adapter = new DataConnection2())
            {
                adapter.FetchEntityCollection(loaded, null, 0, new SortExpression(StoreFields.StoreName | SortOperator.Ascending));
            }

            return loaded.ToList();
        }
    }
}
