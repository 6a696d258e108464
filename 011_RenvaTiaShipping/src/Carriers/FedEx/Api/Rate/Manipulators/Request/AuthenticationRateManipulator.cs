/*
 * Fills in the web authentication detail on every FedEx rate request, since IsRateRequestRequired
 * returns true for any shipment and options. The endpoint object is built once from the
 * environment in the constructor and reused by each call to PrepareRateRequest.
 */
using System;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Carriers.FedEx.Api.Environment;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.Rate;

namespace RenvaTia.Shipping.Carriers.FedEx.Api.Rate.Manipulators.Request
{
    /// <summary>
    /// Manipulator to apply authentication
    /// </summary>
    public class AuthenticationRateManipulator : IFedExRateRequestBuilder
    {
        /// <summary>
        /// Shared by every request this instance prepares, so the environment is read only once, at
        /// construction.
        /// </summary>
        readonly FedExEndpointUrl environment;

        /// <summary>
        /// Constructor
        /// </summary>
        public AuthenticationRateManipulator(FedExEnvironment settingsRepository)
        {
            environment = new FedExEndpointUrl(settingsRepository);
        }

        /// <summary>
        /// Does this manipulator apply to the shipment and options
        /// </summary>
        public bool IsRateRequestRequired(IShipmentEntity shipment, FedExRateRequestOptions options) => true;

        /// <summary>
        /// Run the manipulator
        /// </summary>
        public RateRequest PrepareRateRequest(IShipmentEntity shipment, RateRequest rateRequest)
        {
            if (rateRequest == null)
            {
                throw new ArgumentNullException(nameof(rateRequest));
            }

            // Overwrites any authentication detail already on the request instead of merging with
            // it.
            rateRequest.WebAuthenticationDetail = FedExRequestFactory2.CreateRateAuthentication(environment);

            return rateRequest;
        }
    }
}
