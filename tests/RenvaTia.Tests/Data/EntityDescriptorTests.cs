/*
 * Saves object labels for a store and for an order under that store, then checks that the order's
 * display label leaves the store's label out.
 */
using System;
using RenvaTia.Data;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using Xunit;

namespace RenvaTia.Tests.Data
{
    /// <summary>The display labels of entities as their object labels give them (PostgreSQL on 127.0.0.1).</summary>
    public class EntityDescriptorTests
    {
        [Fact]
        public void OrderUnderItsStoreIsLabelledWithoutTheStore()
        {
            DataConnection2.GetDefault().CreateSchema();
            EntityLookup.InitializeCache();
            long number = DateTime.UtcNow.Ticks % 1000000000;
            // The ids end in 5 and 6, matching each label's ObjectType; for example, a number of
            // 42 gives a store id of 42005 and an order id of 42006.
            long storeID = number * 1000 + 5, orderID = number * 1000 + 6;

            using (DataConnection2 adapter = DataConnection2.Create(false))
            {
                adapter.SaveEntity(new ObjectLabelEntity { EntityID = storeID, ObjectType = 5, Label = "Shop" });
                adapter.SaveEntity(new ObjectLabelEntity { EntityID = orderID, ObjectType = 6, ParentID = storeID, Label = "1001" });
            }

            // Only the order's own label follows its type name, so the parent store's Shop label
            // is not expected here.
            Assert.Equal("Order.1001", EntityLookup.GetEntityLabel(orderID).GetDisplayLabel());
        }
    }
}
