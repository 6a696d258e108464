using System.Linq;
using RenvaTia.AddressValidation;
using RenvaTia.Data.Model.EntityClasses;
using Xunit;

namespace RenvaTia.Tests.GridAddressValidation
{
    public class ValidatedAddressCacheTests
    {
        // Job: the suggested addresses of a shipment are kept per address prefix and read back from the cache
        [Fact]
        public void SavedCandidatesAreReadBackByShipmentAndPrefixAndReplacedBySavingAgain()
        {
            ValidationResult cache = new ValidatedAddressCache();
            ValidatedAddressEntity first = new ValidatedAddressEntity { Street1 = "1 Main St" };
            ValidatedAddressEntity second = new ValidatedAddressEntity { Street1 = "2 Main St" };

            cache.SaveValidatedAddresses(7, new[] { first }, "Ship");
            Assert.Same(first, cache.GetValidatedAddresses(7, "Ship").Single());
            Assert.Equal("Ship", first.AddressPrefix);

            cache.SaveValidatedAddresses(7, new[] { second }, "Ship");
            Assert.Same(second, cache.GetValidatedAddresses(7, "Ship").Single());
        }
    }
}
