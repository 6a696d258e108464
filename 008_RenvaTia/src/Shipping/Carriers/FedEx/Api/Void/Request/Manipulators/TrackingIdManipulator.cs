/*
 * Fills a FedEx delete-shipment request with the shipment's tracking number, its tracking ID type
 * and the deletion scope. Manipulate validates the carrier request first, then chooses the ID type
 * from the shipment's FedEx service and writes a new TrackingId onto the native request.
 */
using System;
using Selteza.Shared.Threading;
using RenvaTia.Shipping.Carriers.Api;
using RenvaTia.Shipping.Carriers.FedEx;
using RenvaTia.Shipping.Carriers.FedEx.Enums;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.Ship;

namespace RenvaTia.Shipping.Carriers.FedEx.Api.Void.Request.Manipulators
{
    /// <summary>
    /// A request manipulator that applies the FedEx tracking number to a request
    /// </summary>
    public class TrackingIdManipulator : CarrierManipulator
    {
        /// <summary>
        /// Apply the manipulation
        /// </summary>
        public void Manipulate(CarrierRequest request)
        {
            VerifyArguments(request);

            var entity = request.ShipmentEntity;
            var nativeRequest = request.NativeRequest as DeleteShipmentRequest;

            TrackingIdType trackingIdType;
            var fedExService = (FedExServiceType) entity.FedEx.Service;

            // The endorsement check runs first, so a service it matches gets GROUND even if it
            // would also pass the SmartPost test below.
            if (FedExRules.IsEndorsementService(fedExService))
            {
                trackingIdType = TrackingIdType.GROUND;
            }
            else if (fedExService == FedExServiceType.SmartPost)
            {
                trackingIdType = TrackingIdType.USPS;
            }
            else
            {
                // Every service not matched above falls back to EXPRESS.
                trackingIdType = TrackingIdType.EXPRESS;
            }

            // TrackingIdTypeSpecified is set to true so that the serializer includes the chosen
            // type instead of leaving it out.
            nativeRequest.TrackingId = new TrackingId()
            {
                TrackingNumber = FedExRules.StripSmartPostApplicationId(entity.TrackingNumber, entity.FedEx),
                TrackingIdType = trackingIdType,
                TrackingIdTypeSpecified = true
            };

            // Asks FedEx to delete every package in the shipment, not just one.
            nativeRequest.DeletionControl = DeletionControlType.DELETE_ALL_PACKAGES;
        }

        /// <summary>
        /// Ensure that the arguments being passed are valid
        /// </summary>
        private static void VerifyArguments(CarrierRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException(string.Empty);
            }

            if (request.ShipmentEntity == null)
            {
                throw new InvalidOperationException(string.Empty);
            }

            // Checking the type here means the as-cast in Manipulate never gives null.
            if (!(request.NativeRequest is DeleteShipmentRequest))
            {
                throw new CarrierException(string.Empty);
            }
        }
    }
}
