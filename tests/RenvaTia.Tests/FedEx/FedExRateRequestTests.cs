/*
 * Checks when the hold-at-location and returns-clearance rate manipulators apply, and that when
 * chained they both add their special services to one rate request. Hold at location applies
 * whenever the shipment enables it; returns clearance applies only when its request option is
 * passed.
 */
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.FedEx;
using RenvaTia.Shipping.Carriers.FedEx.Api.Rate.Manipulators.Request;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.Rate;
using Xunit;

namespace RenvaTia.Tests.FedEx
{
    public class FedExRateRequestTests
    {
        [Fact]
        public void HoldAtLocationAndReturnsClearanceAddTheirSpecialServicesToTheRateRequest()
        {
            var shipment = new ShipmentEntity
            {
                ShipPhone = "555-0100",
                FedEx = new FedExShipmentEntity
                {
                    FedExHoldAtLocationEnabled = true, HoldStreet1 = "1 Depot Rd", HoldStreet2 = "", HoldCity = "Memphis",
                    HoldCountryCode = "US", HoldPostalCode = "38118", HoldResidential = null, HoldPersonName = "Desk"
                }
            };
            var holdAtLocation = new HoldAtLocationRateManipulator();
            var returnsClearance = new SpecialServiceRateManipulator();

            Assert.True(holdAtLocation.IsRateRequestRequired(shipment, FedExRateRequestOptions.None));
            Assert.False(returnsClearance.IsRateRequestRequired(shipment, FedExRateRequestOptions.None));
            Assert.True(returnsClearance.IsRateRequestRequired(shipment, FedExRateRequestOptions.IncludeReturnsClearance));

            // Hold at location runs first on a fresh request and its output feeds returns
            // clearance. The expected order of service types below matches this order of calls,
            // and the second manipulator adds to the first one's services instead of replacing
            // them.
            RateRequest request = returnsClearance.PrepareRateRequest(shipment, holdAtLocation.PrepareRateRequest(shipment, new RateRequest()));

            ShipmentSpecialServicesRequested services = request.RequestedShipment.SpecialServicesRequested;
            // Both service types must be present, in this order.
            Assert.Equal(new[] { ShipmentSpecialServiceType.HOLD_AT_LOCATION, ShipmentSpecialServiceType.RETURNS_CLEARANCE }, services.SpecialServiceTypes);
            Address address = services.HoldAtLocationDetail.LocationContactAndAddress.Address;
            // an empty second street line is left out; an unknown residential flag is not sent; no location type without one
            Assert.Equal(new[] { "1 Depot Rd" }, address.StreetLines);
            Assert.False(address.ResidentialSpecified);
            Assert.False(services.HoldAtLocationDetail.LocationTypeSpecified);
            // The phone number comes from the shipment's ship phone; no hold field sets it.
            Assert.Equal("555-0100", services.HoldAtLocationDetail.PhoneNumber);
            Assert.Equal("Desk", services.HoldAtLocationDetail.LocationContactAndAddress.Contact.PersonName);
        }
    }
}
