using System.Linq;
using Selteza.Shared.Extensions;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.Rate;

namespace RenvaTia.Shipping.Carriers.FedEx.Api.Rate.Manipulators.Request
{
    /// <summary>
    ///     Provides population of the hold at location information for the given shipment on the RateRequest.
    /// </summary>
    public class HoldAtLocationRateManipulator : IFedExRateRequestBuilder
    {
        /// <summary>
        /// Gets a value indicating whether this manipulator should be applied to this shipment / service type combination
        /// </summary>
        public bool IsRateRequestRequired(IShipmentEntity shipment, FedExRateRequestOptions options) =>
            shipment.FedEx.FedExHoldAtLocationEnabled;

        /// <summary>
        /// Apply the manipulator the the given RateRequest
        /// </summary>
        public RateRequest PrepareRateRequest(IShipmentEntity shipment, RateRequest request)
        {
            SetSpecialServices(request);

            ShipmentSpecialServicesRequested specialServices = request.RequestedShipment.SpecialServicesRequested;

            specialServices.SpecialServiceTypes = specialServices.SpecialServiceTypes
                .Append(ShipmentSpecialServiceType.HOLD_AT_LOCATION).ToArray();

            HoldAtLocationDetail locationDetails = specialServices.HoldAtLocationDetail;
            locationDetails.PhoneNumber = shipment.ShipPhone;

            locationDetails.LocationContactAndAddress.Address = GetAddress(shipment.FedEx);

            locationDetails.LocationContactAndAddress.Contact = GetContact(shipment.FedEx);

            locationDetails.LocationTypeSpecified = shipment.FedEx.HoldLocationType != null;

            if (shipment.FedEx.HoldLocationType != null)
            {
                locationDetails.LocationType = (FedExLocationType) shipment.FedEx.HoldLocationType;
            }

            return request;
        }

        /// <summary>
        /// Get the contact information to use when the package is held at the location
        /// </summary>
        private Contact GetContact(IFedExShipmentEntity shipment) =>
            new Contact
            {
                CompanyName = shipment.HoldCompanyName,
                ContactId = shipment.HoldContactId,
                EMailAddress = shipment.HoldEmailAddress,
                FaxNumber = shipment.HoldFaxNumber,
                PagerNumber = shipment.HoldPagerNumber,
                PersonName = shipment.HoldPersonName,
                PhoneExtension = shipment.HoldPhoneExtension,
                PhoneNumber = shipment.HoldPhoneNumber,
                Title = shipment.HoldTitle
            };

        /// <summary>
        /// Get the address information to use when the package is held at the location
        /// </summary>
        private Address GetAddress(IFedExShipmentEntity shipment)
        {
            string[] streetLines = string.IsNullOrWhiteSpace(shipment.HoldStreet2) ?
                new string[] { shipment.HoldStreet1 } :
                new string[] { shipment.HoldStreet1, shipment.HoldStreet2 };

            return new Address
            {
                City = shipment.HoldCity,
                CountryCode = shipment.HoldCountryCode,
                PostalCode = shipment.HoldPostalCode,
                Residential = shipment.HoldResidential ?? false,
                ResidentialSpecified = shipment.HoldResidential != null,
                StateOrProvinceCode = shipment.HoldStateOrProvinceCode,
                StreetLines = streetLines,
                UrbanizationCode = shipment.HoldUrbanizationCode
            };
        }

        /// <summary>
        /// Setup the container to hold on location information
        /// </summary>
        private static void SetSpecialServices(RateRequest request)
        {
            ShipmentSpecialServicesRequested specialServices = request.GetOrCreate(r => r.RequestedShipment)
                .GetOrCreate(s => s.SpecialServicesRequested);

            specialServices.GetOrCreateEmpty(s => s.SpecialServiceTypes);

            specialServices.GetOrCreate(s => s.HoldAtLocationDetail)
                .GetOrCreate(d => d.LocationContactAndAddress);
        }
    }
}
