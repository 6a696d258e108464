/*
 * Tests the cache that keeps the suggested addresses of a shipment per address prefix. The first
 * test stays in memory and shows that each save replaces the earlier list. The second writes the
 * cached list through a database connection and reads it back with ValidatedAddressManager.Load.
 * It then deletes the stored list through the cache.
 */
using System;
using System.Linq;
using RenvaTia.AddressValidation;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;

namespace RenvaTia.Tests.GridAddressValidation
{
    public class ValidatedAddressCacheTests
    {
        // Job: the suggested addresses of a shipment are kept per address prefix and read back from the cache
        [Fact]
        public void SavedCandidatesAreReadBackByShipmentAndPrefixAndReplacedBySavingAgain()
        {
            // The cache is held through its ValidationResult type, so the calls below are the ones
            // that type offers.
            ValidationResult cache = new ValidatedAddressCache();
            ValidatedAddressEntity first = new ValidatedAddressEntity { Street1 = "1 Main St" };
            ValidatedAddressEntity second = new ValidatedAddressEntity { Street1 = "2 Main St" };

            cache.SaveValidatedAddresses(7, new[] { first }, "Ship");
            Assert.Same(first, cache.GetValidatedAddresses(7, "Ship").Single());
            // Saving stamps the given prefix onto each saved entity.
            Assert.Equal("Ship", first.AddressPrefix);

            cache.SaveValidatedAddresses(7, new[] { second }, "Ship");
            // Single proves the second save replaced the first list rather than adding to it.
            Assert.Same(second, cache.GetValidatedAddresses(7, "Ship").Single());
        }

        // Job: saving the shipment writes its cached suggestions in place of the stored ones; deleting them clears them (PostgreSQL on 127.0.0.1)
        [Fact]
        public void SavedSuggestionsReplaceTheStoredOnesAndAreDeletedWithTheShipmentsAddress()
        {
            DataConnection2.GetDefault().CreateSchema();
            // The tick count serves as a shipment ID no earlier run has used.
            long shipmentId = DateTime.UtcNow.Ticks;
            ValidationResult cache = new ValidatedAddressCache();

            using (DataConnection2 adapter = DataConnection2.Create(false))
            {
                // Save in two steps: first the list is put into the cache, then the cached list
                // for that shipment and prefix is written through the adapter.
                cache.SaveValidatedAddresses(shipmentId, new[] { Filled(new ValidatedAddressEntity { Street1 = "1 Main St" }), Filled(new ValidatedAddressEntity { Street1 = "3 Main St" }) }, "Ship");
                cache.SaveValidatedAddresses(adapter, shipmentId, "Ship");
                cache.SaveValidatedAddresses(shipmentId, new[] { Filled(new ValidatedAddressEntity { Street1 = "2 Main St" }) }, "Ship");
                cache.SaveValidatedAddresses(adapter, shipmentId, "Ship");

                // After two write rounds only the second round's single address is stored, so
                // writing replaces the stored list.
                Assert.Equal(new[] { "2 Main St" }, ValidatedAddressManager.Load(adapter, shipmentId, "Ship").Select(a => a.Street1));

                cache.DeleteAddresses(adapter, shipmentId, "Ship");
                // Deleting through the cache leaves nothing for that shipment and prefix.
                Assert.Empty(ValidatedAddressManager.Load(adapter, shipmentId, "Ship"));
            }
        }
    }
}
