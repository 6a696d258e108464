using System;
using Selteza.Shared.Extensions;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Carriers.FedEx.Api.Enums;
using FedExApi = RenvaTia.Shipping.Carriers.FedEx.WebServices.Rate;

namespace RenvaTia.Shipping.Carriers.FedEx.Api.Rate.Manipulators.Request
{
    /// <summary>
    /// Set the drop off type in the request
    /// </summary>
    public class DropoffTypeManipulator : IFedExRateRequestBuilder
    {
        /// <summary>
        /// Check to see if this manipulator is capable of manipulating the request
        /// </summary>
        public bool IsRateRequestRequired(IShipmentEntity shipment, FedExRateRequestOptions options) => true;

        /// <summary>
        /// Manipulate the passed in request
        /// </summary>
        public FedExApi.RateRequest PrepareRateRequest(IShipmentEntity shipment, FedExApi.RateRequest request)
        {
            EnsureRequestedShipment(request);

            request.RequestedShipment.DropoffType = GetDropoffType(shipment.FedEx);
            request.RequestedShipment.DropoffTypeSpecified = true;

            return request;
        }

        /// <summary>
        /// Get the Drop off type for the request
        /// </summary>
        private FedExApi.DropoffType GetDropoffType(IFedExShipmentEntity fedExShipmentEntity)
        {
            switch ((FedExDropoffType) fedExShipmentEntity.DropoffType)
            {
                case FedExDropoffType.BusinessServiceCenter:
                    return FedExApi.DropoffType.BUSINESSSERVICECENTER;
                case FedExDropoffType.DropBox:
                    return FedExApi.DropoffType.DROPBOX;
                case FedExDropoffType.RegularPickup:
                    return FedExApi.DropoffType.REGULARPICKUP;
                case FedExDropoffType.RequestCourier:
                    return FedExApi.DropoffType.REQUESTCOURIER;
                case FedExDropoffType.Station:
                    return FedExApi.DropoffType.STATION;
                default:
                    // If we get here then we need to add a new dropoff type
                    throw new InvalidOperationException("Unsupported drop off type " + (FedExDropoffType) fedExShipmentEntity.DropoffType);
            }
        }

        /// <summary>
        /// Make sure the requested shipment exists on the request
        /// </summary>
        public void EnsureRequestedShipment(FedExApi.RateRequest request)
        {
            request.GetOrCreate(rr => rr.RequestedShipment);
        }
    }
}
