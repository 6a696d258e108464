using System;
using Selteza.Shared.Threading;
using RenvaTia.Shipping.Carriers.Api;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.Ship;

namespace RenvaTia.Shipping.Carriers.FedEx.Api.Void.Request.Manipulators
{
    /// <summary>
    /// A request manipulator that applies the version to a request
    /// </summary>
    public class VersionManipulator : CarrierManipulator
    {
        /// <summary>
        /// Apply the manipulation
        /// </summary>
        public void Manipulate(CarrierRequest request)
        {
            VerifyRequestArgument(request);

            (request.NativeRequest as DeleteShipmentRequest).Version = new VersionId
            {
                ServiceId = Protocol.ServiceId,
                Major = int.Parse(Protocol.ApiVersion),
                Intermediate = 0,
                Minor = 0
            };
        }
        
        /// <summary>
        /// Verify that the request argument is valid
        /// </summary>
        private static void VerifyRequestArgument(CarrierRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException(string.Empty);
            }

            if (!(request.NativeRequest is DeleteShipmentRequest))
            {
                throw new CarrierException(string.Empty);
            }
        }
    }
}
