/*
 * Runs a FedEx location search for a shipment. Each injected factory is given the environment to
 * make a request builder, and the builders fill in one SearchLocationsRequest in turn. The
 * finished request goes to the web client, and handleResultFunc turns its reply into an
 * ILocationSearchResult. Values pass through Result2, so a builder can return an error instead of
 * a request, as ClientDetailManipulator does when no account is found.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Extensions;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Api;
using RenvaTia.Shipping.Carriers.Api;
using RenvaTia.Shipping.Carriers.FedEx.Api.Environment;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.GlobalShipAddress;

namespace RenvaTia.Shipping.Carriers.FedEx.Api.GlobalShipAddress.Request
{
    /// <summary>
    /// A request for looking up local locations
    /// </summary>
    [ComponentRegistration(RegistrationScope.Self, Service = typeof(GlobalShipAddressClient))]
    public class LocationSearchRequest : GlobalShipAddressClient
    {
        private readonly IFedExWebServiceClient webClient;
        private readonly FedExEnvironment environment;
        /// <summary>
        /// Factories, not builders: each LookupLocations call invokes every one with the stored
        /// environment.
        /// </summary>
        private readonly IEnumerable<Func<FedExEnvironment, IGlobalShipAddressRequestBuilder>> requestConfigManipulators;
        /// <summary>
        /// Wraps the raw reply; LocationSearchResponse's constructor takes exactly a
        /// SearchLocationsReply.
        /// </summary>
        readonly Func<SearchLocationsReply, ILocationSearchResult> handleResultFunc;

        /// <summary>
        /// Constructor
        /// </summary>
        public LocationSearchRequest(IFedExWebServiceClient webClient,
            FedExEnvironment environment,
            IEnumerable<Func<FedExEnvironment, IGlobalShipAddressRequestBuilder>> requestConfigManipulators,
            Func<SearchLocationsReply, ILocationSearchResult> handleResultFunc)
        {
            this.webClient = webClient;
            this.handleResultFunc = handleResultFunc;
            this.requestConfigManipulators = requestConfigManipulators;
            this.environment = environment;
        }

        /// <summary>
        /// Submit a FedEx get bestlocations request.
        /// </summary>
        public Result2<ILocationSearchResult> LookupLocations(IShipmentEntity shipmentEntity)
        {
            // One fresh request per call; each builder receives the request returned by the one
            // before it, in the order the factories are enumerated.
            SearchLocationsRequest request = new SearchLocationsRequest();
            return requestConfigManipulators
                .Select(x => x(environment))
                .AggregateResults(request, (current, manipulator) => manipulator.PrepareSearchRequest(shipmentEntity, current))
                .Bind(webClient.SearchLocations)
                .Map(handleResultFunc);
        }
    }
}
