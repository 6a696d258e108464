/*
 * Fills the WebAuthenticationDetail of a location search from a FedExEndpointUrl built from the
 * injected environment. Key and Password form the CSP credential, and AccountKey and
 * AccountPassword form the user credential. It has no failure path and always returns the request
 * as a success.
 */
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Api;
using RenvaTia.Shipping.Carriers.FedEx.Api.Environment;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.GlobalShipAddress;

namespace RenvaTia.Shipping.Carriers.FedEx.Api.GlobalShipAddress.Request.Manipulators
{
    /// <summary>
    /// Configures the web authentication for FedEx GetGlobalShipAddress call
    /// </summary>
    public class WebAuthenticationManipulator : IGlobalShipAddressRequestBuilder
    {
        private readonly FedExEnvironment environment;

        /// <summary>
        /// Constructor
        /// </summary>
        public WebAuthenticationManipulator(FedExEnvironment environment)
        {
            this.environment = environment;
        }

        /// <summary>
        /// Configures the web authentication for FedEx GetGlobalShipAddress call
        /// </summary>
        public Result2<SearchLocationsRequest> PrepareSearchRequest(IShipmentEntity shipment, SearchLocationsRequest request)
        {
            // All four credential values come from this one object, built on each call; the
            // shipment argument is not used.
            FedExEndpointUrl apiCredentials = new FedExEndpointUrl(environment);

            request.WebAuthenticationDetail = new WebAuthenticationDetail
            {
                CspCredential = new WebAuthenticationCredential
                {
                    Key = apiCredentials.Key,
                    Password = apiCredentials.Password
                },
                UserCredential = new WebAuthenticationCredential
                {
                    Key = apiCredentials.AccountKey,
                    Password = apiCredentials.AccountPassword
                },
            };

            return Result2<SearchLocationsRequest>.FromSuccess(request);
        }
    }
}
