using System;
using RenvaTia.Shipping.Carriers.FedEx.Api.Environment;
using RenvaTia.Shipping.Carriers.FedEx.Api.Shipping;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.Ship;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Shipping.Carriers.FedEx.Api.Ship.Manipulators.Request
{
    /// <summary>
    /// Adds the ProcessShipmentRequest version to the request
    /// </summary>
    public class VersionManipulator : IFedExShipmentRequestBuilder
    {
        /// <summary>
        /// Determines if a shipment is eligible to be manipulated
        /// </summary>
        public bool CanProcessPackage(IShipmentEntity shipment, int sequenceNumber) => true;

        /// <summary>
        /// Performs the manipulation
        /// </summary>
        public Result2<ProcessShipmentRequest> PrepareProcessRequest(IShipmentEntity shipment, ProcessShipmentRequest request, int sequenceNumber)
        {
            request.Version = new VersionId
            {
                ServiceId = "ship",
                Major = int.Parse("12"),
                Minor = 0,
                Intermediate = 0
            };

            return request;
        }
    }
}
