/*
 * Checks that the import check removes rows written back for shipments that are already processed
 * or no longer present, and leaves those shipments as they were. It saves an order, a processed
 * shipment and two such rows, runs one check inside a container built as the program builds it,
 * then reloads the shipment and counts the rows left. The check's static running flag and the
 * container are always reset afterwards.
 */
using System;
using Autofac;
using RenvaTia.ApplicationCore;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.UPS.WorldShip;
using Selteza.Shared;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;

namespace RenvaTia.Tests.Ups
{
    /// <summary>The WorldShip import monitor over the rows WorldShip writes back (PostgreSQL on 127.0.0.1).</summary>
    public class WorldShipImportTests
    {
        // A row for a shipment processed meanwhile, and one for a shipment deleted since, are taken out and change nothing
        [Fact]
        public void RowsOfProcessedOrDeletedShipmentsAreRemovedWithoutChangingThem()
        {
            DataConnection2.GetDefault().CreateSchema();
            // The current ticks make the order number unique for each run.
            long number = DateTime.UtcNow.Ticks;
            ShipmentEntity shipment;

            using (DataConnection2 adapter = DataConnection2.Create(false))
            {
                OrderEntity order = Filled(new OrderEntity { OrderNumber = number, OrderNumberComplete = number.ToString() });
                adapter.SaveEntity(order);
                shipment = Filled(new ShipmentEntity { OrderID = order.OrderID, Processed = true, TrackingNumber = "1Z-before" });
                adapter.SaveEntity(shipment, true);
                // This row carries a different tracking number; the shipment must keep its own
                // after the check.
                adapter.SaveEntity(Filled(new WorldShipProcessedEntity { ShipmentIdCalculated = shipment.ShipmentID, TrackingNumber = "1Z-after" }));
                // The negated ticks give an id that the test treats as a deleted shipment's.
                adapter.SaveEntity(Filled(new WorldShipProcessedEntity { ShipmentIdCalculated = -number, TrackingNumber = "1Z-gone" }));
            }

            ILifetimeScope previous = ApplicationContainer.GetContainer();
            ApplicationContainer.SetContainer(ApplicationContainer.BuildContainer(b => { }, typeof(PlatformInfo).Assembly));

            try
            {
                // The check is run with the running flag set, and the flag is cleared afterwards
                // so it does not stay set for other tests.
                WorldShipImportMonitor.IsRunning = true;
                WorldShipImportMonitor.CheckForChangesNeeded();
            }
            finally
            {
                WorldShipImportMonitor.IsRunning = false;
                ApplicationContainer.SetContainer((IContainer) previous);
            }

            using (DataConnection2 adapter = DataConnection2.Create(false))
            {
                ShipmentEntity after = new ShipmentEntity(shipment.ShipmentID);
                Assert.True(adapter.FetchEntity(after));
                Assert.Equal("1Z-before", after.TrackingNumber);
                // A null filter counts every row in the table, so the check must leave it empty,
                // not just remove these two rows.
                Assert.Equal(0, adapter.GetDbCount(new WorldShipProcessedEntity().Fields, null));
            }
        }
    }
}
