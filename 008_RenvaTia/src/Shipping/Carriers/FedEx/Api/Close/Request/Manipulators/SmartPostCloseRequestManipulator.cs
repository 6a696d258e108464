using RenvaTia.Shipping.Carriers.Api;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.Close;
using System;
using Selteza.Shared.Threading;

namespace RenvaTia.Shipping.Carriers.FedEx.Api.Close.Request.Manipulators
{
    /// <summary>
    /// FedEx close request manipulator for SmartPost shipments
    /// </summary>
    public class SmartPostCloseRequestManipulator : CarrierManipulator
    {
        /// <summary>
        /// Manipulate the given request for smart post shipping
        /// </summary>
        public void Manipulate(CarrierRequest request)
        {
            VerifyCloseRequestObject(request);

            SmartPostCloseRequest smartPostCloseRequest = (SmartPostCloseRequest) request.NativeRequest;

            smartPostCloseRequest.PickUpCarrier = CarrierCodeType.FXSP;
            smartPostCloseRequest.PickUpCarrierSpecified = true;
        }

        /// <summary>
        /// Verify that we have a close request whose native request object is of the correct type
        /// </summary>
        private void VerifyCloseRequestObject(CarrierRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            if (!(request.NativeRequest is SmartPostCloseRequest))
            {
                throw new CarrierException($"{nameof(request)} is not of type {nameof(SmartPostCloseRequest)}.");
            }
        }
    }
}
