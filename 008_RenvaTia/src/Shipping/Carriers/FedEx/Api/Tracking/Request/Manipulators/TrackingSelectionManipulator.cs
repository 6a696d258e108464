/*
 * Fills a FedEx track request with one tracking-number selection and a one-element
 * processing-options array. Manipulate validates the request first, then uses the shipment's
 * tracking number, or a looked-up resource string when the debug flag is set.
 */
using System;
using Selteza.Shared.Threading;
using RenvaTia.ApplicationCore;
using RenvaTia.Shipping.Carriers.Api;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.Track;

namespace RenvaTia.Shipping.Carriers.FedEx.Api.Tracking.Request.Manipulators
{
    /// <summary>
    /// Add the tracking number selection and processing options to the FedEx track service request
    /// </summary>
    public class TrackingSelectionManipulator : CarrierManipulator
    {
        /// <summary>
        /// Perform a manipulation on the given request
        /// </summary>
        public void Manipulate(CarrierRequest request)
        {
            int identifier = 14;

            // Runs before the as-cast below, so the cast cannot yield null and ShipmentEntity is
            // known to be present.
            Validate(request);

            TrackRequest trackRequest = request.NativeRequest as TrackRequest;
            string trackingNumber = request.ShipmentEntity.TrackingNumber;

            if (AppContextAccessor.IsDebug)
            {
                trackingNumber = ResourceLookup.GetString("", identifier);
            }

            // Exactly one selection is sent, and its type accepts either a tracking number or a
            // door tag.
            trackRequest.SelectionDetails = new TrackSelectionDetail[] { new TrackSelectionDetail { PackageIdentifier = new TrackPackageIdentifier { Type = TrackIdentifierType.TRACKING_NUMBER_OR_DOORTAG, Value = trackingNumber } } };
            // No element is assigned, so the single option keeps its enum default.
            trackRequest.ProcessingOptions = new TrackRequestProcessingOptionType[1];
        }

        /// <summary>
        /// Validate the request
        /// </summary>
        private static void Validate(CarrierRequest request)
        {
            // All three failures share this message, so they differ only by exception type.
            int identifier = 8;

            if (request == null)
            {
                throw new ArgumentNullException(ResourceLookup.GetString("", identifier));
            }

            if (request.ShipmentEntity == null)
            {
                throw new CarrierException(ResourceLookup.GetString("", identifier));
            }

            // A null NativeRequest also fails here, since the is test is false for null.
            if (!(request.NativeRequest is TrackRequest))
            {
                throw new CarrierException(ResourceLookup.GetString("", identifier));
            }
        }
    }
}
