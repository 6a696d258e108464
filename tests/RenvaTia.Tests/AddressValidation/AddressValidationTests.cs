/*
 * Tests of the address-validation parts against PostgreSQL and in memory. The first test saves two
 * orders with shipments and validated addresses, then checks that the repository filters by order
 * and by address prefix and deletes only the chosen address. The second test saves an order and
 * deletes its row, then calls the runner's private ValidateEntity on it by reflection; it passes
 * if no exception escapes. The third test changes the ship country, the status and the city on one
 * order, and checks which validation status the store's settings and the rules produce.
 */
using System;
using System.Linq;
using System.Reflection;
using Autofac;
using RenvaTia.ApplicationCore;
using RenvaTia.AddressValidation;
using RenvaTia.AddressValidation.Enums;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using Selteza.Shared;
using Selteza.Shared.Business;
using Selteza.Shared.Enums;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;

namespace RenvaTia.Tests.AddressValidation
{
    public class AddressValidationTests
    {
        // Job: address validation reads an order's shipments and its validated addresses and drops them (PostgreSQL on 127.0.0.1)
        [Fact]
        public void RepositoryFetchesTheOrdersShipmentsAndValidatedAddressesAndDeletesThem()
        {
            DataConnection2.GetDefault().CreateSchema();
            // Using clock ticks as the order number keeps each run's orders apart from rows left
            // by earlier runs.
            long number = DateTime.UtcNow.Ticks;

            using (DataConnection2 adapter = DataConnection2.Create(false))
            {
                OrderEntity order = Filled(new OrderEntity { OrderNumber = number, OrderNumberComplete = number.ToString() });
                // A second order with its own shipment makes GetShipmentsForAddress prove that it
                // filters by order: a count of 2, not 3.
                OrderEntity other = Filled(new OrderEntity { OrderNumber = number + 1, OrderNumberComplete = (number + 1).ToString() });
                adapter.SaveEntity(order);
                adapter.SaveEntity(other);
                adapter.SaveEntity(Filled(new ShipmentEntity { OrderID = order.OrderID }));
                adapter.SaveEntity(Filled(new ShipmentEntity { OrderID = order.OrderID }));
                adapter.SaveEntity(Filled(new ShipmentEntity { OrderID = other.OrderID }));
                // The two prefixes test the prefix filter; only the Ship address is marked
                // original, so the IsOriginal check confirms which row came back.
                adapter.SaveEntity(Filled(new ValidatedAddressEntity { ConsumerID = order.OrderID, AddressPrefix = "Ship", IsOriginal = true }));
                adapter.SaveEntity(Filled(new ValidatedAddressEntity { ConsumerID = order.OrderID, AddressPrefix = "Bill" }));

                AddressValidationBase repository = new AddressValidationRepository(adapter);

                Assert.Equal(2, repository.GetShipmentsForAddress(order.OrderID).Count());
                Assert.True(repository.GetShipmentsForAddress(order.OrderID).All(x => x.OrderID == order.OrderID));

                ValidatedAddressEntity shipAddress = repository.FetchValidatedAddresses(order.OrderID, "Ship").Single();
                Assert.True(shipAddress.IsOriginal);

                // AddEntity is the repository's delete (DeleteEntity its save)
                repository.AddEntity(shipAddress);
                // Ship is now empty while Bill still has its one row, so only the passed entity
                // was removed.
                Assert.Empty(repository.FetchValidatedAddresses(order.OrderID, "Ship"));
                Assert.Single(repository.FetchValidatedAddresses(order.OrderID, "Bill"));
            }
        }

        // Job: the background validation of an order deleted meanwhile leaves it to a later pass instead of failing the run
        [Fact]
        public void BackgroundValidationOfAnOrderDeletedMeanwhileIsLeftForALaterPass()
        {
            DataConnection2.GetDefault().CreateSchema();
            ILifetimeScope previous = ApplicationContainer.GetContainer();
            // The runner works under a fresh program container; the finally block restores the
            // previous one even if the call fails.
            ApplicationContainer.SetContainer(ApplicationContainer.BuildContainer(b => { }, typeof(PlatformInfo).Assembly));
            long number = DateTime.UtcNow.Ticks;
            OrderEntity order = Filled(new OrderEntity { OrderNumber = number, OrderNumberComplete = number.ToString(), ShipAddressValidationStatus = (int) AddressCheckState.Blank });

            using (DataConnection2 adapter = DataConnection2.Create(false))
            {
                adapter.SaveEntity(order);
                // Deleting by ID leaves the in-memory order with an ID whose row no longer exists,
                // which is the order deleted in the meantime.
                adapter.DeleteEntity(new OrderEntity(order.OrderID));
            }

            try
            {
                // The test has no assertion: an exception thrown inside ValidateEntity would reach
                // here as a TargetInvocationException and fail the test.
                typeof(AddressValidationRunner).GetMethod("ValidateEntity", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { order });
            }
            finally
            {
                ApplicationContainer.SetContainer((IContainer) previous);
            }
        }

        // A store's domestic/international setting decides whether an order's ship address is queued (1) for validation;
        // an address without city or postal code is marked bad instead
        [Fact]
        public void StoreSettingsQueueDomesticAddressesAndMissingCityMarksTheAddressBad()
        {
            StoreEntity store = new StoreEntity
            {
                DomesticAddressValidationSetting = AddressValidationStoreSettingType.ValidateAndNotify,
                InternationalAddressValidationSetting = AddressValidationStoreSettingType.Disabled
            };
            OrderEntity order = new OrderEntity { ShipCity = "St. Louis", ShipPostalCode = "63102", ShipCountryCode = "US", ShipStateProvCode = "MO" };
            // The address works on the order's Ship-prefixed fields: the assertions read the
            // status changes on the order itself.
            AddressEntity address = new AddressEntity(order, "Ship");

            address.ApplyStoreSettings(store);
            Assert.Equal(1, order.ShipAddressValidationStatus);
            Assert.True(AddressValidationRules.ShouldValidateAddress(store, address));

            // DE falls under the store's Disabled international setting, so the status drops to 0
            // and no validation is wanted.
            order.ShipCountryCode = "DE";
            order.ShipStateProvCode = "";
            address.ApplyStoreSettings(store);
            Assert.Equal(0, order.ShipAddressValidationStatus);
            Assert.False(AddressValidationRules.ShouldValidateAddress(store, address));

            order.ShipCountryCode = "US";
            order.ShipAddressValidationStatus = (int) AddressCheckState.GoodAddress;
            // A US address that is already GoodAddress is not validated again, even though the
            // domestic setting asks for validation.
            Assert.False(AddressValidationRules.ShouldValidateAddress(store, address));

            order.ShipCity = "";
            // With the city empty, clearing the status does not reset it to a pending state but
            // marks the address bad with the city error.
            address.ClearValidationStatus();
            Assert.Equal((int) AddressCheckState.BadAddress, order.ShipAddressValidationStatus);
            Assert.Equal("City cannot be empty.", order.ShipAddressValidationError);
        }
    }
}
