/*
 * Sets the web authentication detail on a FedEx delete-shipment request before it is sent. The
 * credentials come from a FedExEndpointUrl built in the constructor from the API connection
 * settings, which default to a new FedExAccountRepository. Manipulate checks the request type
 * first, then overwrites WebAuthenticationDetail with
 * FedExRequestFactory2.CreateShipAuthentication.
 */
using System;
using Selteza.Shared.Utility;
using RenvaTia.Shipping.Carriers.Api;
using RenvaTia.Shipping.Carriers.FedEx.Api.Environment;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.Ship;
using RenvaTia.Shipping.Api;

namespace RenvaTia.Shipping.Carriers.FedEx.Api.Void.Request.Manipulators
{
    public class ClientDetailManipulator2 : CarrierManipulator
    {
        private readonly FedExEndpointUrl key;

        /// <summary>
        /// Constructor
        /// </summary>
        public ClientDetailManipulator2() : this(new FedExAccountRepository())
        {}

        /// <summary>
        /// Constructor
        /// </summary>
        public ClientDetailManipulator2(IShipmentTypeApi apiConnectionSettings)
        {
            // Built once here and reused for every request this instance manipulates.
            this.key = new FedExEndpointUrl(apiConnectionSettings);
        }

        /// <summary>
        /// Manipulate the request DataElement
        /// </summary>
        public void Manipulate(CarrierRequest request)
        {
            // This has to run before the cast below: the as cast yields null for a wrong type, and
            // the assignment would then fail with a null reference instead of a CarrierException.
            ValidateRequest(request);

            var fedExRequest = request.NativeRequest as DeleteShipmentRequest;
            fedExRequest.WebAuthenticationDetail = FedExRequestFactory2.CreateShipAuthentication(key);
        }

        /// <summary>
        /// Validate a FedEx request
        /// </summary>
        private static void ValidateRequest(CarrierRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            if (!(request.NativeRequest is DeleteShipmentRequest))
            {
                throw new CarrierException($"The request data element needs to be of type '{nameof(DeleteShipmentRequest)}'");
            }
        }
    }
}
