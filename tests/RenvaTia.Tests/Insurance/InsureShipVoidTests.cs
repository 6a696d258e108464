using System;
using log4net;
using RenvaTia.Common;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Insurance.InsureShip;
using RenvaTia.Shipping.Insurance.InsureShip.Net.Void;
using Xunit;

namespace RenvaTia.Tests.Insurance
{
    /// <summary>Whether voiding a shipment's label also voids its InsureShip policy.</summary>
    public class InsureShipVoidTests
    {
        static ShipmentEntity Shipment(bool processed, bool policyByApi, double hoursAgo) => new ShipmentEntity
        {
            ShipmentID = 5,
            Processed = processed,
            ShipDate = DateTime.UtcNow.AddHours(-hoursAgo),
            InsurancePolicy = new InsurancePolicyEntity { CreatedWithApi = policyByApi }
        };

        // Job: a policy the program bought is voided within InsureShip's day; none is sent for a shipment without one;
        // past the day the void is refused with the reason
        [Fact]
        public void PolicyIsVoidedOnlyWithinTheDayItWasBoughtThroughTheProgram()
        {
            var checker = new InsureShipVoidPolicyChecker(new SystemClock(), LogManager.GetLogger);

            Assert.True(checker.CanVoid(Shipment(true, true, 2)).Value);

            Assert.True(checker.CanVoid(Shipment(false, true, 2)).Success);
            Assert.False(checker.CanVoid(Shipment(false, true, 2)).Value);
            Assert.False(checker.CanVoid(Shipment(true, false, 2)).Value);

            var late = checker.CanVoid(Shipment(true, true, 30));
            Assert.True(late.Failure);
            Assert.IsType<InsureShipException>(late.Exception);
            Assert.Contains("24 hour", late.Message);
        }
    }
}
