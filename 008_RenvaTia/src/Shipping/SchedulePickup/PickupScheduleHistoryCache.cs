using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using RenvaTia.Data;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Utility;

namespace RenvaTia.Shipping.SchedulePickup
{
    /// <summary>
    /// Cache of pickup schedule history entities.
    /// </summary>
    public static class PickupScheduleHistoryCache
    {
        static EntityCache<PickupScheduleHistoryEntity> inventory;
        static bool sort = false;

        /// <summary>
        /// Creates a new cache and flags it to be sorted
        /// </summary>
        public static void ResetCache()
        {
            inventory = new EntityCache<PickupScheduleHistoryEntity>();

            MarkHistoryStale();
        }

        /// <summary>
        /// Flag the cache to be sorted
        /// </summary>
        public static void MarkHistoryStale()
        {
            lock (inventory)
            {
                sort = true;
            }
        }

        /// <summary>
        /// Ensure the cached entities are sorted
        /// </summary>
        static void EnsureSorted()
        {
            // Lock the cache
            lock (inventory)
            {
                // Only sort if the cache has been loaded
                if (inventory.IsDirty || inventory.EntityCollection != null)
                {
                    inventory.EntityCollection.Sort(0, ListSortDirection.Ascending);
                }

                sort = false;
            }
        }

        /// <summary>
        /// Gets all of the Entities
        /// </summary>
        public static List<PickupScheduleHistoryEntity> GetHistory()
        {
            // Lock the cache
            lock (inventory)
            {
                if (sort)
                {
                    EnsureSorted();
                }

                return EntityCollectionHelper.CloneList(inventory.EntityCollection);
            }
        }

        /// <summary>
        /// Gets the cached entity with the given id
        /// </summary>
        public static PickupScheduleHistoryEntity FindById(long historyId)
        {
            return Enumerable.FirstOrDefault(PickupScheduleHistoryCache.GetHistory(), x => x.Id == historyId);
        }

        /// <summary>
        /// Saves the specified pickup history
        /// </summary>
        public static void SaveHistory(PickupScheduleHistoryEntity history)
        {
            using (DataConnection2 sqlAdapter = new DataConnection2())
            {
                sqlAdapter.SaveEntity(history);
            }

            MarkHistoryStale();
        }

        /// <summary>
        /// Deletes the specified pickup history
        /// </summary>
        public static void DeleteHistory(PickupScheduleHistoryEntity history)
        {
            using (DataConnection2 sqlAdapter = new DataConnection2())
            {
                sqlAdapter.DeleteEntity(history);
            }

            MarkHistoryStale();
        }
    }
}
