/*
 * Builds the REST requests sent to the warehouse. It asks the injected request factory for a base
 * request with the given resource and HTTP method. It then sets the request to JSON, using the
 * JsonNetSerializer, and attaches the supplied body. One shared instance serves every caller.
 */
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Net.RestSharp;
using Selteza.Shared.Threading;
using RenvaTia.Common.Net;
using RestSharp;
using RestSharp.Serializers;

namespace RenvaTia.ApplicationCore.Licensing.Warehouse
{
    /// <summary>
    /// Make client request for warehouse
    /// </summary>
    [ComponentRegistration(ComponentLifetime.SingleInstance)]
    public class WarehouseRequestFactory : WarehouseCarrierContext
    {
        private readonly IRestRequestFactory restClientFilterableFactory;

        /// <summary>
        /// Ctor
        /// </summary>
        public WarehouseRequestFactory(IRestRequestFactory restClientFilterableFactory)
        {
            this.restClientFilterableFactory = restClientFilterableFactory;
        }

        /// <summary>
        /// Create request sent to warehouse
        /// </summary>
        public IRestRequest CreateRequest(
            string resource,
            Method method,
            object requestBody)
        {
            IRestRequest request = restClientFilterableFactory
                .CreateRequest(resource, method);

            // The serializer is set before the body is added so that AddJsonBody uses this
            // serializer rather than the request's default one.
            request.JsonSerializer = new JsonNetSerializer();
            request.RequestFormat = DataFormat.Json;
            request.AddJsonBody(requestBody);

            return request;
        }
    }
}
