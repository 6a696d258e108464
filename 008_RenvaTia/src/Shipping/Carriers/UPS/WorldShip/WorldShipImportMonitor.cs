/*
 * Applies the rows WorldShip writes to its processed table to the shipments they belong to.
 * CheckForChangesNeeded does nothing until IsRunning is set. It then reads every row, groups the
 * rows by their calculated shipment ID, passes the first ordered row of each group to
 * ImportShipment, and deletes the whole group. ImportShipment changes only shipments that still
 * exist, are unprocessed and are marked exported, and marks them completed and processed. A static
 * lock runs checks one at a time, so overlapping callers wait instead of importing the same rows
 * twice.
 */
using System;
using System.Linq;
using Autofac;
using log4net;
using RenvaTia.ApplicationCore;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Shipping.Carriers.UPS.ServiceManager;
using RenvaTia.Users;

namespace RenvaTia.Shipping.Carriers.UPS.WorldShip
{
    /// <summary>
    /// Imports what WorldShip writes back for the shipments exported to it: each check applies the rows of the
    /// WorldShip processed table to their shipments and removes them
    /// </summary>
    public static class WorldShipImportMonitor
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(WorldShipImportMonitor));
        /// <summary>
        /// Keeps one check's fetch, import and delete together, so a second check cannot fetch rows
        /// the first has not yet deleted.
        /// </summary>
        private static readonly object checkLock = new object();

        /// <summary>
        /// Whether the import has been started (WorldShip is configured)
        /// </summary>
        public static bool IsRunning { get; set; }

        /// <summary>
        /// Import the rows WorldShip has processed since the last check
        /// </summary>
        public static void CheckForChangesNeeded()
        {
            if (!IsRunning)
            {
                return;
            }

            lock (checkLock)
            {
                EntityCollection<WorldShipProcessedEntity> rows = new EntityCollection<WorldShipProcessedEntity>();

                using (DataConnection2 adapter = new DataConnection2())
                {
                    // A null filter fetches every row in the table, not only new ones; a row stays
                    // there until the loop below deletes it.
                    adapter.FetchEntityCollection(rows, null);
                }

                if (rows.Count == 0)
                {
                    return;
                }

                using (ILifetimeScope scope = ApplicationContainer.BeginScope())
                {
                    // ResolveOptional gives null when ShipmentService is not registered; one
                    // updater serves every group of this check.
                    WorldShipShipmentUpdater updater = new WorldShipShipmentUpdater(LogManager.GetLogger, scope.ResolveOptional<ShipmentService>(), new UpsCountryResolver());

                    // Grouping imports a shipment with several rows only once, from the first of
                    // its ordered entries. For example, three rows for shipment 42 give one import
                    // and three deletes.
                    foreach (WorldShipProcessedEntryGroup group in rows.GroupBy(x => x.ShipmentIdCalculated).Select(x => new WorldShipProcessedEntryGroup(x.Key, x.ToList())))
                    {
                        if (group.ShipmentID.HasValue)
                        {
                            ImportShipment(group.ShipmentID.Value, group.OrderedWorldShipProcessedEntries.First(), updater);
                        }

                        // Rows are deleted whether the import applied them, skipped them or had no
                        // shipment ID. If ImportShipment throws, this group's rows and all later
                        // groups stay in the table for the next check.
                        using (DataConnection2 adapter = new DataConnection2())
                        {
                            foreach (WorldShipProcessedEntity row in group.OrderedWorldShipProcessedEntries)
                            {
                                adapter.DeleteEntity(row);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Apply the preferred WorldShip row to its shipment, if the shipment waits on WorldShip, and save it processed
        /// </summary>
        private static void ImportShipment(long shipmentID, WorldShipProcessedEntity row, WorldShipShipmentUpdater updater)
        {
            ShipmentEntity shipment = ShipmentTypeManager2.GetShipment(shipmentID);

            if (shipment == null || shipment.Processed)
            {
                log.InfoFormat("WorldShip row {0}: shipment {1} is gone or already processed.", row.WorldShipProcessedID, shipmentID);
                return;
            }

            // Loads the carrier data so Ups can be read; the ?. still treats a missing UPS record
            // as not exported.
            ShipmentTypeManager2.EnsureShipmentLoaded(shipment);

            if (shipment.Ups?.WorldShipStatus != (int) WorldShipStatusType.Exported)
            {
                log.InfoFormat("WorldShip row {0}: shipment {1} was not exported to WorldShip.", row.WorldShipProcessedID, shipmentID);
                return;
            }

            updater.ApplyProcessedShipment(shipment, row);

            // Completed together with Processed makes the checks above return early, so a later
            // row for this shipment is not applied again.
            shipment.Ups.WorldShipStatus = (int) WorldShipStatusType.Completed;
            shipment.Processed = true;
            shipment.ProcessedDate = DateTime.UtcNow;
            // The user and computer IDs are null when the session has no user or computer.
            shipment.ProcessedUserID = UserSession2.User?.UserID;
            shipment.ProcessedComputerID = UserSession2.Computer?.ComputerID;

            ShipmentTypeManager2.SaveShipment(shipment);
        }
    }
}
