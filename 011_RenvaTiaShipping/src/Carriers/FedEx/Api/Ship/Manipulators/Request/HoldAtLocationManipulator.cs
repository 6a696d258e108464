using System.Collections.Generic;
using System.Linq;
using Selteza.Shared.Extensions;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Carriers.FedEx.Api.Shipping;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.Ship;
using FedExLocationType = RenvaTia.Shipping.Carriers.FedEx.Api.Enums.FedExLocationType;
using WebServiceLocationType = RenvaTia.Shipping.Carriers.FedEx.WebServices.Ship.FedExLocationType;

namespace RenvaTia.Shipping.Carriers.FedEx.Api.Ship.Manipulators.Request
{
    /// <summary>
    /// Request manipulator that is responsible for manipulating the process shipment request
    /// to handle hold at location logic.
    ///  </summary>
    public class HoldAtLocationManipulator : IFedExShipmentRequestBuilder
    {
        /// <summary>
        /// Checks if this manipulator is reqired for the given shipment.
        /// </summary>
        /// <param name="shipment">The shipment.</param>
        /// <param name="sequenceNumber">Index for packages</param>
        /// <returns>A boolean value, true if manipulation is required, otherwise false.</returns>
        public bool CanProcessPackage(IShipmentEntity shipment, int sequenceNumber) =>
            shipment.FedEx.FedExHoldAtLocationEnabled;

        /// <summary>
        /// Manipulates the process shipment request to add the hold at location request addendum.
        /// </summary>
        /// <param name="request">The original request.</param>
        /// <returns>The manipulated version of the request or a new request.</returns>
        public Result2<ProcessShipmentRequest> PrepareProcessRequest(IShipmentEntity shipment, ProcessShipmentRequest request, int sequenceNumber)
        {
            EnsureRequestIsInitialized(request);

            if (request.RequestedShipment.SpecialServicesRequested.SpecialServiceTypes == null)
            {
                request.RequestedShipment.SpecialServicesRequested.SpecialServiceTypes = new ShipmentSpecialServiceType[0];
            }

            var specialServices = request.RequestedShipment.SpecialServicesRequested.SpecialServiceTypes.ToList();
            specialServices.Add(ShipmentSpecialServiceType.HOLD_AT_LOCATION);
            request.RequestedShipment.SpecialServicesRequested.SpecialServiceTypes = specialServices.ToArray();

            var holdDetail = request.RequestedShipment.SpecialServicesRequested.HoldAtLocationDetail;
            holdDetail.PhoneNumber = shipment.ShipPhone;
            holdDetail.LocationContactAndAddress.Address = RetrieveAddress(shipment.FedEx);
            holdDetail.LocationContactAndAddress.Contact = RetrieveContact(shipment.FedEx);

            return shipment.FedEx.HoldLocationType.Match(
                type => ApplyLocationType((FedExLocationType) type, request),
                () => Result2<ProcessShipmentRequest>.FromSuccess(request));
        }

        /// <summary>
        /// Sets the hold at location type on the request
        /// </summary>
        /// <param name="locationType">One of FedEx's location types</param>
        /// <param name="request">set the location type on this request</param>
        private static Result2<ProcessShipmentRequest> ApplyLocationType(FedExLocationType locationType, ProcessShipmentRequest request) =>
            TransformFedExLocationType(locationType)
                .Map(t =>
                {
                    request.RequestedShipment.SpecialServicesRequested.HoldAtLocationDetail.LocationType = t;
                    request.RequestedShipment.SpecialServicesRequested.HoldAtLocationDetail.LocationTypeSpecified = true;
                    return request;
                });

        /// <summary>
        /// Ensures that the parts of the request used by hold at location are not null.
        /// </summary>
        /// <param name="request">check this request</param>
        private static void EnsureRequestIsInitialized(ProcessShipmentRequest request)
        {
            ShipmentSpecialServicesRequested specialServicesRequested = request.GetOrCreate(r => r.RequestedShipment)
                .GetOrCreate(r => r.SpecialServicesRequested);

            specialServicesRequested.GetOrCreateEmpty(s => s.SpecialServiceTypes);

            specialServicesRequested.GetOrCreate(s => s.HoldAtLocationDetail)
                .GetOrCreate(d => d.LocationContactAndAddress);
        }

        /// <summary>
        /// Converts FedEx's LocationType to FedEx's WebServices Ship FedExLocationType
        /// using pattern matching
        /// </summary>
        /// <param name="locationType">One of FedEx's location types</param>
        private static Result2<WebServiceLocationType> TransformFedExLocationType(FedExLocationType locationType)
        {
            switch (locationType)
            {
                case FedExLocationType.FedExExpressStationLocation:
                    return Result2<WebServiceLocationType>.FromSuccess(WebServiceLocationType.FEDEX_EXPRESS_STATION);
                case FedExLocationType.FedExGroundTerminalLocation:
                    return Result2<WebServiceLocationType>.FromSuccess(WebServiceLocationType.FEDEX_GROUND_TERMINAL);
                case FedExLocationType.FedExOfficeLocation:
                    return Result2<WebServiceLocationType>.FromSuccess(WebServiceLocationType.FEDEX_OFFICE);
                case FedExLocationType.FedExOnSiteLocation:
                    return Result2<WebServiceLocationType>.FromSuccess(WebServiceLocationType.FEDEX_ONSITE);
                case FedExLocationType.FedExSelfServiceLocation:
                    return Result2<WebServiceLocationType>.FromSuccess(WebServiceLocationType.FEDEX_SELF_SERVICE_LOCATION);
                case FedExLocationType.FedExSmartPostHub:
                    return Result2<WebServiceLocationType>.FromSuccess(WebServiceLocationType.FEDEX_SMART_POST_HUB);

                default:
                    return Result2<WebServiceLocationType>.FromError(new FedExException($"Unknown FedEx Location Type of {locationType}"));
            }
        }

        /// <summary>
        /// Creates the hold location contact from the FedEx shipment
        /// </summary>
        /// <param name="fedExShipment">The FedEx shipment holding the contact details</param>
        private static Contact RetrieveContact(IFedExShipmentEntity fedExShipment) =>
            new Contact()
            {
                CompanyName = fedExShipment.HoldCompanyName,
                ContactId = fedExShipment.HoldContactId,
                EMailAddress = fedExShipment.HoldEmailAddress,
                FaxNumber = fedExShipment.HoldFaxNumber,
                PagerNumber = fedExShipment.HoldPagerNumber,
                PersonName = fedExShipment.HoldPersonName,
                PhoneExtension = fedExShipment.HoldPhoneExtension,
                PhoneNumber = fedExShipment.HoldPhoneNumber,
                Title = fedExShipment.HoldTitle
            };

        /// <summary>
        /// Creates the hold location address from the FedEx shipment
        /// </summary>
        /// <param name="fedExShipment">The FedEx shipment holding the address details</param>
        private static Address RetrieveAddress(IFedExShipmentEntity fedExShipment)
        {
            var addressLines = new List<string>() { fedExShipment.HoldStreet1 };

            if (!string.IsNullOrWhiteSpace(fedExShipment.HoldStreet2))
            {
                addressLines.Add(fedExShipment.HoldStreet2);
            }

            return new Address()
            {
                City = fedExShipment.HoldCity,
                CountryCode = fedExShipment.HoldCountryCode,
                PostalCode = fedExShipment.HoldPostalCode,
                Residential = fedExShipment.HoldResidential ?? false,
                ResidentialSpecified = fedExShipment.HoldResidential != null,
                StateOrProvinceCode = fedExShipment.HoldStateOrProvinceCode,
                StreetLines = addressLines.ToArray(),
                UrbanizationCode = fedExShipment.HoldUrbanizationCode,
            };
        }
    }
}
