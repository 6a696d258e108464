/*
 * Checks ExpressServiceRules. Priority Mail counts as an Express1 shipment while International
 * Priority does not, and flat-rate packaging is refused for an international service but allowed
 * for a domestic one.
 */
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.Postal;
using RenvaTia.Shipping.Carriers.Postal.Express1;
using Xunit;

namespace RenvaTia.Tests.Postal
{
    public class ExpressServiceRulesTests
    {
        [Fact]
        public void OnlyDomesticPriorityAndExpressServicesAreExpress1ShipmentsAndInternationalOnesRefuseFlatRatePackaging()
        {
            var shipment = new ShipmentEntity { Postal = new PostalShipmentEntity { Service = (int) PostalServiceType.PriorityMail } };
            Assert.True(ExpressServiceRules.IsExpressShipment(shipment));

            // The same entity is reused; only the service number changes.
            shipment.Postal.Service = (int) PostalServiceType.InternationalPriority;
            Assert.False(ExpressServiceRules.IsExpressShipment(shipment));

            Assert.False(ExpressServiceRules.IsPackagingAllowed(PostalServiceType.InternationalExpress, PostalPackagingType.FlatRateSmallBox));
            Assert.True(ExpressServiceRules.IsPackagingAllowed(PostalServiceType.PriorityMail, PostalPackagingType.FlatRateSmallBox));
            // With no service chosen, the packaging is allowed.
            Assert.True(ExpressServiceRules.IsPackagingAllowed(null, PostalPackagingType.Envelope));
        }
    }
}
