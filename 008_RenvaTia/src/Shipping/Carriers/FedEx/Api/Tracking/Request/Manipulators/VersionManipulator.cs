using RenvaTia.Shipping.Carriers.Api;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.Track;
using System;
using Selteza.Shared.Utility;

namespace RenvaTia.Shipping.Carriers.FedEx.Api.Tracking.Request.Manipulators
{
    /// <summary>
    /// A tracking request manipulator that sets the version of the request
    /// </summary>
    public class VersionManipulator : CarrierManipulator
    {
        /// <summary>
        /// Manipulate and revise a Track Request
        /// </summary>
        public void Manipulate(CarrierRequest carrierRequest)
        {
            ValidateRequest(carrierRequest);
            ((TrackRequest) carrierRequest.NativeRequest).Version = GetVersion();
        }

        /// <summary>
        /// Gets the version to use for the request
        /// </summary>
        private static VersionId GetVersion()
        {
            return new VersionId
            {
                ServiceId = EnumDescriptions.GetApiValue(TrackServiceVersion.FedExTrack),

                Major = 14,
                Intermediate = 0,
                Minor = 0
            };
        }

        /// <summary>
        /// Checks that the requet is valid for this manipulator
        /// </summary>
        private static void ValidateRequest(CarrierRequest carrierRequest)
        {
            if (carrierRequest == null)
            {
                throw new ArgumentNullException(nameof(carrierRequest));
            }

            if (!(carrierRequest.NativeRequest is TrackRequest))
            {
                throw new CarrierException("An invalid request was passed to the FedEx Tracking version manipulator.");
            }
        }
    }
}
