using System;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.Rate;

namespace RenvaTia.Shipping.Carriers.FedEx.Api.Rate.Manipulators.Request
{
    /// <summary>
    /// Sets the version of the rate request
    /// </summary>
    public class VersionRateManipulator : IFedExRateRequestBuilder
    {
        /// <summary>
        /// Does this manipulator apply to the shipment and options
        /// </summary>
        public bool IsRateRequestRequired(IShipmentEntity shipment, FedExRateRequestOptions options) => true;

        /// <summary>
        /// Run the manipulator
        /// </summary>
        public RateRequest PrepareRateRequest(IShipmentEntity shipment, RateRequest rateRequest)
        {
            EnsureRequestIsNotNull(rateRequest);

            rateRequest.Version = new VersionId()
            {
                ServiceId = "crs",
                Major = 22, Intermediate = 0, Minor = 0
            };

            return rateRequest;
        }

        /// <summary>
        /// Guard against a null request
        /// </summary>
        private void EnsureRequestIsNotNull(RateRequest rateRequest)
        {
            if (rateRequest == null)
            {
                throw new ArgumentNullException(nameof(rateRequest));
            }
        }
    }
}
