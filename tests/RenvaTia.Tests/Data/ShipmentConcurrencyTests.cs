/*
 * Checks the shipment concurrency predicate. Two copies of the same shipment are fetched, one copy
 * is saved as processed, and the other copy, which carries the predicate factory, must then fail
 * to save with the ORM's concurrency exception. Both saves go through one adapter, so the first
 * save is in place when the second one runs.
 */
using System;
using RenvaTia.Data;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;

namespace RenvaTia.Tests.Data
{
    /// <summary>A shipment's save guarded by its processed state (PostgreSQL on 127.0.0.1).</summary>
    public class ShipmentConcurrencyTests
    {
        [Fact]
        public void ShipmentProcessedElsewhereAfterItWasReadIsNotOverwritten()
        {
            DataConnection2.GetDefault().CreateSchema();
            long number = DateTime.UtcNow.Ticks;

            using (DataConnection2 adapter = DataConnection2.Create(false))
            {
                OrderEntity order = Filled(new OrderEntity { OrderNumber = number, OrderNumberComplete = number.ToString() });
                adapter.SaveEntity(order);
                ShipmentEntity shipment = Filled(new ShipmentEntity { OrderID = order.OrderID, Processed = false });
                adapter.SaveEntity(shipment);

                // Two separately fetched copies of one row stand for two readers of the same
                // shipment.
                ShipmentEntity read = new ShipmentEntity(shipment.ShipmentID);
                ShipmentEntity other = new ShipmentEntity(shipment.ShipmentID);
                Assert.True(adapter.FetchEntity(read) && adapter.FetchEntity(other));
                // Only the stale copy gets the factory, so the first save runs without the guard.
                read.ConcurrencyPredicateFactoryToUse = new ShipmentConcurrencyPredicateFactory();

                other.Processed = true;
                Assert.True(adapter.SaveEntity(other));

                // Changing a field makes the save issue an update, and that update is refused
                // because the row's processed state changed after this copy was fetched.
                read.TotalWeight = read.TotalWeight + 1;
                Assert.Throws<ORMConcurrencyException>(() => adapter.SaveEntity(read));
            }
        }
    }
}
