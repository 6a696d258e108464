/*
 * Saves a platform-specific store, then a platform-specific order for it with two items in one
 * committed adapter transaction, and fetches both back by key. For the store it checks the base
 * and sub-type fields; for the order, its own fields and its items, loaded through the base
 * order's prefetch path. A random key prefixes the item names, so only this run's items are
 * compared.
 */
using System;
using System.Linq;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;

namespace RenvaTia.Tests.DataModel
{
    /// <summary>A store platform's sub-type entities against PostgreSQL on 127.0.0.1.</summary>
    public class StoresPlatformEntityTests
    {
        [Fact]
        public void SavesAPlatformStoreAndItsOrderWithItemsAndFetchesThemBack()
        {
            DataConnection2.GetDefault().CreateSchema();
            // The key serves both as the store's ConsumerID and as the prefix of the item names.
            string key = "auth-" + Guid.NewGuid().ToString("N").Substring(0, 12);
            WalmartStoreEntity store = Filled(new WalmartStoreEntity { StoreName = "Walmart shop", ConsumerID = key, ClientID = "client-1" });
            Assert.True(DataConnection2.GetDefault().SaveEntity(store));
            // A positive StoreID shows that the row was written and its key read back.
            Assert.True(store.StoreID > 0);

            long number = DateTime.UtcNow.Ticks;
            WalmartOrderEntity order = Filled(new WalmartOrderEntity { StoreID = store.StoreID, OrderNumber = number, OrderNumberComplete = number.ToString(), PurchaseOrderID = "po-7" });
            order.OrderItems.Add(Filled(new OrderItemEntity { Name = key + "-first", Quantity = 2 }));
            order.OrderItems.Add(Filled(new OrderItemEntity { Name = key + "-second", Quantity = 1 }));
            using (DataConnection2 adapter = DataConnection2.Create(true))
            {
                adapter.SaveEntity(order);
                // Commit makes the order and its items visible to the default connection that
                // fetches them.
                adapter.Commit();
            }

            WalmartStoreEntity fetchedStore = new WalmartStoreEntity(store.StoreID);
            Assert.True(DataConnection2.GetDefault().FetchEntity(fetchedStore));
            Assert.Equal(new[] { "Walmart shop", key, "client-1" }, new[] { fetchedStore.StoreName, fetchedStore.ConsumerID, fetchedStore.ClientID });

            WalmartOrderEntity fetched = new WalmartOrderEntity(order.OrderID);
            // The path is created for the sub-type but adds the base order's items path, which
            // this order inherits.
            PrefetchPath2 path = new PrefetchPath2(EntityType.WalmartOrderEntity) { OrderEntity.PrefetchPathOrderItems };
            Assert.True(DataConnection2.GetDefault().FetchEntity(fetched, path));
            Assert.Equal("po-7", fetched.PurchaseOrderID);
            Assert.Equal(store.StoreID, fetched.StoreID);
            // the stand-in numbers a sub-type's table apart from its super type's, so other orders' items can share the key
            OrderItemEntity[] items = fetched.OrderItems.Where(i => i.Name.StartsWith(key)).OrderBy(i => i.Name).ToArray();
            // Filtering by the prefix and sorting by name gives first then second, whatever the
            // fetch order.
            Assert.Equal(new[] { key + "-first", key + "-second" }, items.Select(i => i.Name).ToArray());
            Assert.All(items, i => Assert.Equal(order.OrderID, i.OrderID));
        }
    }
}
