/*
 * Saves three orders under a tick-based store id, two downloaded ones and one manual one with a
 * later date and a higher number. It then asks StoreSyncStatusReader where the next download
 * starts: last sync date, last modified date, last order id and last online id. A store id with no
 * orders checks the empty results.
 */
using System;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Communication;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;

namespace RenvaTia.Tests.Stores
{
    /// <summary>Where a store's next download starts (IStoreSyncStatusReader, as CommunicationBase resolves it), against PostgreSQL on 127.0.0.1.</summary>
    public class StoreSyncStatusTests
    {
        [Fact]
        public void DownloadResumesFromTheStoresDownloadedOrdersOnly()
        {
            DataConnection2.GetDefault().CreateSchema();
            long storeID = DateTime.UtcNow.Ticks;
            using (DataConnection2 adapter = DataConnection2.Create(true))
            {
                adapter.SaveEntity(NewOrder(storeID, 10, new DateTime(2026, 1, 5), false));
                adapter.SaveEntity(NewOrder(storeID, 7, new DateTime(2026, 1, 3), false));
                adapter.SaveEntity(NewOrder(storeID, 99, new DateTime(2026, 2, 1), true));
                adapter.Commit();
            }

            // The reader takes its connections from the helper defined in the shipment processing
            // tests.
            StoreSyncStatusReader reader = new StoreSyncStatusReader(new Jobs.ShipmentProcessingTests.Connections());
            StoreEntity store = new StoreEntity { StoreID = storeID };
            // The latest date among downloaded orders wins, and the manual order's later date is
            // left out.
            Assert.Equal(new DateTime(2026, 1, 5), reader.GetLastSyncDate(store).Result);
            // This returns the earlier of the two downloaded dates, so it differs from the sync
            // date read from the same rows.
            Assert.Equal(new DateTime(2026, 1, 3), reader.GetLastModifiedDate(store).Result);
            // The highest number among downloaded orders is 10. The manual 99 doesn't count.
            Assert.Equal(10, reader.GetLastOrderId(store).Result);

            StoreEntity empty = new StoreEntity { StoreID = storeID + 1 };
            // A store with no orders yields a null sync date and an online id of 0.
            Assert.Null(reader.GetLastSyncDate(empty).Result);
            Assert.Equal(0, reader.GetLastOnlineId(empty).Result);
        }

        static OrderEntity NewOrder(long storeID, long number, DateTime modified, bool manual) =>
            Filled(new OrderEntity { StoreID = storeID, OrderNumber = number, OrderNumberComplete = number.ToString(), OnlineLastModified = modified, IsManual = manual });
    }
}
