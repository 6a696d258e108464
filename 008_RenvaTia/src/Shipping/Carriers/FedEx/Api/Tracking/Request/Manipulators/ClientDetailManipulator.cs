using RenvaTia.Shipping.Api;
using RenvaTia.Shipping.Carriers.Api;
using RenvaTia.Shipping.Carriers.FedEx.Api.Environment;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.Track;
using System;

namespace RenvaTia.Shipping.Carriers.FedEx.Api.Tracking.Request.Manipulators
{
    /// <summary>
    /// A tracking request manipulator that sets the web authentication detail
    /// </summary>
    public class ClientDetailManipulator : CarrierManipulator
    {
        private readonly FedExEndpointUrl fedExSettings;

        /// <summary>
        /// Constructor
        /// </summary>
        public ClientDetailManipulator() : this(new FedExAccountRepository())
        {

        }

        /// <summary>
        /// Constructor
        /// </summary>
        public ClientDetailManipulator(IShipmentTypeApi shippingSettings)
        {
            this.fedExSettings = new FedExEndpointUrl(shippingSettings);
        }
        
        /// <summary>
        /// Manipulates the web authentication detail for a tracking request
        /// </summary>
        public void Manipulate(CarrierRequest carrierRequest)
        {
            ValidateRequest(carrierRequest);

            ((TrackRequest) carrierRequest.NativeRequest).WebAuthenticationDetail = FedExRequestFactory2.CreateTrackAuthentication(fedExSettings);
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
                throw new CarrierException("An invalid request was passed to the FedEx Tracking web authentication manipulator.");
            }
        }
    }
}
