using System;
using Selteza.Shared.Extensions;
using RenvaTia.Data.Model.EntityInterfaces;
using FedExApi = RenvaTia.Shipping.Carriers.FedEx.WebServices.Rate;

namespace RenvaTia.Shipping.Carriers.FedEx.Api.Rate.Manipulators.Request
{
    /// <summary>
    /// Converts receipient
    /// </summary>
    public class RecipientManipulator : IFedExRateRequestBuilder
    {
        /// <summary>
        /// Check to see if this manipulator is capable of manipulating the request.
        /// </summary>
        public bool IsRateRequestRequired(IShipmentEntity shipment, FedExRateRequestOptions options) => true;

        /// <summary>
        /// Manipulate the passed in request.
        /// </summary>
        public FedExApi.RateRequest PrepareRateRequest(IShipmentEntity shipment, FedExApi.RateRequest request)
        {
            EnsureRequestedShipment(request);

            ConvertRecipientToRequest(shipment, request);
            return request;
        }

        /// <summary>
        /// Make sure the requested shipment exists on the request
        /// </summary>
        public void EnsureRequestedShipment(FedExApi.RateRequest request)
        {
            request.GetOrCreate(rr => rr.RequestedShipment);
        }

        /// <summary>
        /// Convert the recipiant to a format FedEx is expecting when executing a request
        /// </summary>
        private static void ConvertRecipientToRequest(IShipmentEntity shipment, FedExApi.RateRequest request)
        {
            FedExApi.Address address = FedExRequestFactory2.CreateAddress<FedExApi.Address>(shipment.ShipPerson);

            if (address.CountryCode.Equals("CA", StringComparison.OrdinalIgnoreCase))
            {
                address.StateOrProvinceCode = "CA";
            }

            if (FedExRequestFactory2.IsTerritory(address.CountryCode) || FedExRequestFactory2.IsTerritory(address.StateOrProvinceCode))
            {
                address.StateOrProvinceCode = string.Empty;
                address.CountryCode = "CA";
            }

            FedExApi.Party party = new FedExApi.Party { Address = address };

            // the FedEx shipment type is ShipmentTypeManager's, whose residential
            // check takes the shipment entity
            if (shipment is RenvaTia.Data.Model.EntityClasses.ShipmentEntity entity &&
                ShipmentTypeManager.ResolveShipmentType(ShipmentTypeCode.FedEx).IsResidentialStatusRequired(entity))
            {
                // Use whatever was specified for Recipient Residential Detection.
                party.Address.Residential = shipment.ResidentialResult;
                party.Address.ResidentialSpecified = true;
            }

            request.RequestedShipment.Recipient = party;
        }
    }
}
