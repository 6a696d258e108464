/*
 * Round-trips shipping entities through the program's connection. It covers the shipping-settings
 * manager saving and re-reading its row with its shipment-type lists, and a shipment whose carrier
 * sub-entity and packages are saved as one graph and fetched through a nested prefetch path. It
 * also covers a second carrier sub-entity saved with its shipment and fetched by the shipment's
 * key.
 */
using System;
using System.Linq;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Settings;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;

namespace RenvaTia.Tests.DataModel
{
    /// <summary>The shipping entities through the program's connection, against PostgreSQL on 127.0.0.1 (.ci/postgres starts it).</summary>
    public class ShippingEntityTests
    {
        [Fact]
        public void ShippingSettingsManagerSavesAndReadsTheSettings()
        {
            DataConnection2.GetDefault().CreateSchema();
            ShippingSettingsEntity settings = NewShippingSettings();
            settings.ExcludedTypes = new[] { ShipmentTypeCode.FedEx, ShipmentTypeCode.Usps };
            settings.ConfiguredTypes = new[] { ShipmentTypeCode.Other };
            // After the save, Fetch returns an entity that is no longer new, so the next Save
            // updates the existing row.
            ShippingSettingsManager.Save(settings);

            ShippingSettingsEntity fetched = ShippingSettingsManager.Fetch();
            Assert.False(fetched.IsNew);
            Assert.True(fetched.ExcludedTypes.SequenceEqual(new[] { ShipmentTypeCode.FedEx, ShipmentTypeCode.Usps }));

            // a change is saved over the one row (found by its key) and read back by readers
            fetched.ExcludedTypes = fetched.ExcludedTypes.Where(x => x != ShipmentTypeCode.FedEx);
            ShippingSettingsManager.Save(fetched);
            // FetchFromDatabase runs before FetchReadOnly, so the read-only view reflects the
            // second save.
            ShippingSettingsManager.FetchFromDatabase();
            IShippingSettingsEntity read = ShippingSettingsManager.FetchReadOnly();
            // Removing the first excluded type leaves only the second; the configured list keeps
            // its single type, and no type is activated.
            Assert.True(read.ExcludedTypes.SequenceEqual(new[] { ShipmentTypeCode.Usps }));
            Assert.True(read.ConfiguredTypes.SequenceEqual(new[] { ShipmentTypeCode.Other }));
            Assert.Empty(read.ActivatedTypes);
        }

        [Fact]
        public void UpsShipmentWithPackagesRoundTrips()
        {
            DataConnection2.GetDefault().CreateSchema();
            long number = DateTime.UtcNow.Ticks;
            using (DataConnection2 adapter = DataConnection2.Create(true))
            {
                OrderEntity order = Filled(new OrderEntity { OrderNumber = number, OrderNumberComplete = number.ToString() });
                adapter.SaveEntity(order);

                ShipmentEntity shipment = Filled(new ShipmentEntity { OrderID = order.OrderID, ShipmentTypeCode = ShipmentTypeCode.UpsOnLineTools });
                // The sub-entity and its two packages are attached before the single SaveEntity,
                // which saves them with the shipment.
                shipment.Ups = new UpsShipmentEntity { UpsAccountID = 7, ReferenceNumber = "ref-" + number };
                shipment.Ups.Packages.Add(new UpsPackageEntity { Weight = 2.5 });
                shipment.Ups.Packages.Add(new UpsPackageEntity { Weight = 4 });
                adapter.SaveEntity(shipment);

                PrefetchPath2 path = new PrefetchPath2(EntityType.ShipmentEntity);
                // The sub-path under the carrier prefetch loads that sub-entity's packages, so
                // Packages is filled on the read-only copy.
                path.Add(ShipmentEntity.PrefetchPathUps).SubPath.Add(UpsShipmentEntity.PrefetchPathPackages);
                ShipmentEntity fetched = new ShipmentEntity(shipment.ShipmentID);
                Assert.True(adapter.FetchEntity(fetched, path));

                IShipmentEntity readOnly = fetched.AsReadOnly();
                Assert.Equal(ShipmentTypeCode.UpsOnLineTools, readOnly.ShipmentTypeCode);
                Assert.Equal(7, readOnly.Ups.UpsAccountID);
                Assert.Equal("ref-" + number, readOnly.Ups.ReferenceNumber);
                // The weights are sorted because fetch order is not fixed, which gives 2.5 then 4.
                Assert.Equal(new[] { 2.5, 4 }, readOnly.Ups.Packages.Select(p => p.Weight).OrderBy(w => w));
                // Each package carries the shipment's key, set when the graph was saved.
                Assert.All(fetched.Ups.Packages, p => Assert.Equal(shipment.ShipmentID, p.ShipmentID));
            }
        }

        [Fact]
        public void DhlEcommerceShipmentSavedWithItsShipmentFetchesBackByItsKey()
        {
            DataConnection2.GetDefault().CreateSchema();
            long number = DateTime.UtcNow.Ticks;
            using (DataConnection2 adapter = DataConnection2.Create(true))
            {
                OrderEntity order = Filled(new OrderEntity { OrderNumber = number, OrderNumberComplete = number.ToString() });
                adapter.SaveEntity(order);
                ShipmentEntity shipment = Filled(new ShipmentEntity { OrderID = order.OrderID, ShipmentTypeCode = ShipmentTypeCode.DhlEcommerce });
                shipment.DhlEcommerce = Filled(new DhlEcommerceShipmentEntity { Reference1 = "ref-" + number });
                Assert.True(adapter.SaveEntity(shipment));

                // The sub-entity is keyed by the shipment's ID, so the shipment's new key fetches
                // it directly.
                DhlEcommerceShipmentEntity fetched = new DhlEcommerceShipmentEntity(shipment.ShipmentID);
                Assert.True(adapter.FetchEntity(fetched));
                Assert.Equal("ref-" + number, fetched.Reference1);
            }
        }
    }
}
