/*
 * Fills the WebAuthenticationDetail of a FedEx close request. The constructor builds the endpoint
 * settings once from the settings repository, and they are reused for every request. Manipulate
 * validates the request, which sets the SmartPost flag, then casts NativeRequest to
 * SmartPostCloseRequest or GroundCloseRequest. It assigns the authentication detail that
 * FedExRequestFactory2 builds from those settings.
 */
using System;
using RenvaTia.Shipping.Api;
using RenvaTia.Shipping.Carriers.Api;
using RenvaTia.Shipping.Carriers.FedEx.Api.Environment;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.Close;

namespace RenvaTia.Shipping.Carriers.FedEx.Api.Close.Request.Manipulators
{
    /// <summary>
    /// Fills in the WebAuthenticationDetail property of the request
    /// </summary>
    public class ClientDetailManipulator : CarrierManipulator
    {
        private bool isSmartPost;
        /// <summary>
        /// Created once per manipulator, so every request it handles is authenticated from the same
        /// FedExEndpointUrl instance.
        /// </summary>
        private readonly FedExEndpointUrl fedExSettings;

        /// <summary>
        /// Fills in the WebAuthenticationDetail property of the request
        /// </summary>
        public ClientDetailManipulator() : this(new FedExAccountRepository())
        {
        }

        /// <summary>
        /// Constructs the manipulator
        /// </summary>
        public ClientDetailManipulator(IShipmentTypeApi settingsRepository)
        {
            // The repository is only used here to build the settings and is not kept as a field.
            fedExSettings = new FedExEndpointUrl(settingsRepository);
        }

        /// <summary>
        /// Manipulate the given request by filling in the WebAuthenticationDetail object
        /// </summary>
        public void Manipulate(CarrierRequest fedExRequest)
        {
            ValidateFedExCloseRequest(fedExRequest);

            // The flag was set by the validation call just above, so this branch matches the
            // actual type of NativeRequest.
            if (isSmartPost)
            {
                ((SmartPostCloseRequest)fedExRequest.NativeRequest).WebAuthenticationDetail = FedExRequestFactory2.CreateCloseAuthentication(fedExSettings);
            }
            else
            {
                ((GroundCloseRequest)fedExRequest.NativeRequest).WebAuthenticationDetail = FedExRequestFactory2.CreateCloseAuthentication(fedExSettings);
            }
        }

        /// <summary>
        /// Validates all the above properties
        /// </summary>
        private void ValidateFedExCloseRequest(CarrierRequest fedExCloseRequest)
        {
            if (fedExCloseRequest == null)
            {
                throw new ArgumentNullException("fedExCloseRequest cannot be null");
            }

            // SmartPost is checked first, and a native request of neither type throws
            // CarrierException, so the casts in Manipulate cannot fail once validation returns.
            if (fedExCloseRequest.NativeRequest is SmartPostCloseRequest)
            {
                isSmartPost = true;
            }
            else if (!(fedExCloseRequest.NativeRequest is GroundCloseRequest))
            {
                throw new CarrierException("The fedExCloseRequest is not a valid type.");
            }
            else
            {
                isSmartPost = false;
            }
        }
    }
}
