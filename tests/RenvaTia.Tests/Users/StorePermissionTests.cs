using System;
using RenvaTia.Data;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores;
using RenvaTia.Users.Security;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;

namespace RenvaTia.Tests.Users
{
    /// <summary>A user's store-level permissions as the ribbon and context menus weigh them (PostgreSQL on 127.0.0.1).</summary>
    public class StorePermissionTests
    {
        // The entity cache an order's store is found through, as the main window starts it
        static StorePermissionTests() => OrderLoader.InitializeCaching();

        // Granted on one of two set-up stores, a store permission is partial and holds for that store's orders, their shipments and
        // a customer whose single order is there only; one granted on none is denied
        [Fact]
        public void PermissionGrantedOnAStoreHoldsForWhatBelongsToItOnly()
        {
            // the Store table's key is not an identity: ids are given here
            long id = (DateTime.UtcNow.Ticks % 100000000) * 1000 + 5;
            StoreEntity[] stores = { Filled(new StoreEntity { StoreID = id, StoreName = "perm-" + id, SetupComplete = true }), Filled(new StoreEntity { StoreID = id + 1000, StoreName = "perm-" + (id + 1000), SetupComplete = true }) };
            CustomerEntity customer = Filled(new CustomerEntity());
            OrderEntity[] orders = { Filled(new OrderEntity { StoreID = stores[0].StoreID }), Filled(new OrderEntity { StoreID = stores[1].StoreID }) };
            ShipmentEntity[] shipments = new ShipmentEntity[2];
            using (DataConnection2 adapter = DataConnection2.Create())
            {
                adapter.CreateSchema();
                Array.ForEach(stores, s => Assert.True(adapter.SaveEntity(s)));
                Assert.True(adapter.SaveEntity(customer, true));
                orders[0].CustomerID = customer.CustomerID;
                Array.ForEach(orders, o => Assert.True(adapter.SaveEntity(o, true)));
                for (int i = 0; i < 2; i++)
                {
                    Assert.True(adapter.SaveEntity(shipments[i] = Filled(new ShipmentEntity { OrderID = orders[i].OrderID }), true));
                }
            }
            StoreLookup.CheckForChangesNeeded();

            try
            {
                UserPermissions granted = new UserPermissions();
                granted.GrantPermissionForEntity(PermissionType.OrdersModify, stores[0].StoreID);
                granted.GrantPermissionForEntity(PermissionType.ShipmentsVoidDelete, stores[0].StoreID);
                UserPermissionChecker checker = new UserPermissionChecker(granted, false);

                Assert.Equal(AccessResult.Partial, checker.GetPermissionDetails(PermissionType.OrdersModify));
                Assert.Equal(AccessResult.Denied, checker.GetPermissionDetails(PermissionType.OrdersEditStatus));
                Assert.True(checker.HasPermission(PermissionType.OrdersModify, orders[0].OrderID));
                Assert.False(checker.HasPermission(PermissionType.OrdersModify, orders[1].OrderID));
                Assert.True(checker.HasPermission(PermissionType.ShipmentsVoidDelete, shipments[0].ShipmentID));
                Assert.False(checker.HasPermission(PermissionType.ShipmentsVoidDelete, shipments[1].ShipmentID));
                Assert.True(checker.HasPermission(PermissionType.CustomersEditAddress, customer.CustomerID));
            }
            finally
            {
                using (DataConnection2 adapter = DataConnection2.Create())
                {
                    Array.ForEach(shipments, o => adapter.DeleteEntity(o));
                    Array.ForEach(orders, o => adapter.DeleteEntity(o));
                    adapter.DeleteEntity(customer);
                    Array.ForEach(stores, s => adapter.DeleteEntity(s));
                }
                StoreLookup.CheckForChangesNeeded();
            }
        }

        // A plain permission granted holds whatever item it is asked for (the customer editor asks it with the customer's key)
        [Fact]
        public void PlainPermissionHoldsForTheItemItIsAskedFor()
        {
            UserPermissions granted = new UserPermissions();
            granted.GrantPermission(PermissionType.CustomersEditAddress);
            Assert.True(new UserPermissionChecker(granted, false).HasPermission(PermissionType.CustomersEditAddress, 1006));
        }
    }
}
