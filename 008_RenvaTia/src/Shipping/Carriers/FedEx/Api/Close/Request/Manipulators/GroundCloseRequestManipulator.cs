using System;
using Selteza.Shared.Threading;
using RenvaTia.Shipping.Carriers.Api;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.Close;

namespace RenvaTia.Shipping.Carriers.FedEx.Api.Close.Request.Manipulators
{
    /// <summary>
    /// FedEx close request manipulator for ground shipments
    /// </summary>
    public class GroundCloseRequestManipulator : CarrierManipulator
    {
        public void Manipulate(CarrierRequest request)
        {
            VerifyCloseRequestObject(request);

            GroundCloseRequest groundCloseRequest = (GroundCloseRequest) request.NativeRequest;
            DateTime closeTime = DateTime.Now.AddDays(1).Date;
            groundCloseRequest.TimeUpToWhichShipmentsAreToBeClosed = closeTime.Subtract(TimeSpan.FromSeconds(1));
            groundCloseRequest.TimeUpToWhichShipmentsAreToBeClosedSpecified = true;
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

            if (!(request.NativeRequest is GroundCloseRequest))
            {
                throw new CarrierException($"{nameof(request)} is not of type {nameof(GroundCloseRequest)}.");
            }
        }
    }
}
