/*
 * Checks two shipping helpers. The first is the country code sent to each carrier for an address:
 * a US address with a territory state code goes as that territory. The second is the best-rate
 * scope, which is active only on the thread that opened it and stays active until its outermost
 * instance is disposed.
 */
using System.Threading;
using Selteza.Shared.Business;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Carriers.BestRate;
using Xunit;

namespace RenvaTia.Tests.Postal
{
    /// <summary>The country a carrier is sent for an address (the same for every carrier), and the best-rate scope rates are got in.</summary>
    public class CarrierCountryAndBestRateScopeTests
    {
        /// <summary>
        /// Rows mix carriers and cover four cases: a territory given as the country, a territory
        /// given as a US state, an ordinary US state that stays US, and a non-US address kept as it
        /// is.
        /// </summary>
        [Theory]
        [InlineData("PR", "", ShipmentTypeCode.Usps, "PR")]
        [InlineData("US", "PR", ShipmentTypeCode.Endicia, "PR")]
        [InlineData("PR", "", ShipmentTypeCode.FedEx, "PR")]
        [InlineData("US", "GU", ShipmentTypeCode.FedEx, "GU")]
        [InlineData("US", "MO", ShipmentTypeCode.FedEx, "US")]
        [InlineData("CA", "ON", ShipmentTypeCode.Usps, "CA")]
        public void UsAddressInATerritoryGoesAsTheTerritoryForEveryCarrier(string country, string state, ShipmentTypeCode carrier, string expected)
        {
            AddressEntity person = new AddressEntity { CountryCode = country, StateProvCode = state };

            Assert.Equal(expected, ShipmentPersonExtensions.FormatPersonAddress(person, carrier));
        }

        [Fact]
        public void BestRateScopeHoldsOnItsThreadUntilTheOutermostEnds()
        {
            Assert.False(BestRateOptions.IsActive());

            using (new BestRateOptions())
            {
                using (new BestRateOptions())
                {
                    Assert.True(BestRateOptions.IsActive());
                }

                Assert.True(BestRateOptions.IsActive());
                bool onOtherThread = true;
                // onOtherThread starts true, so the check fails unless the other thread really ran
                // and saw no scope.
                Thread other = new Thread(() => onOtherThread = BestRateOptions.IsActive());
                other.Start();
                other.Join();
                Assert.False(onOtherThread);
            }

            Assert.False(BestRateOptions.IsActive());
        }
    }
}
