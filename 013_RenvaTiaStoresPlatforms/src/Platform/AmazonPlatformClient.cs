/*
 * Builds REST requests for the platform service, sends them through the injected request client
 * and returns the URL or carrier id that each response carries. Each URL method follows one path:
 * it joins the optional query parameters into a suffix, encodes the store id read from the request
 * client, passes both to PlatformQuery to form the route, sends a GET request and returns
 * InitiateUrl from the response. The carrier-id and settings methods instead POST an anonymous
 * object to UtilityApi.PlatformController. The two methods that return no value check the
 * OperationResult and throw on failure. The only state is the two dependencies set in the
 * constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;
using RestSharp;
using RenvaTia.ApplicationCore.Licensing.Warehouse;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Stores.Platforms.Amazon.DTO;

namespace RenvaTia.Stores.Platforms.Platform
{
    /// <summary>
    /// Class determines how to call the platform API
    /// </summary>
    [ComponentRegistration(ComponentScope.SingleInstance)]
    public class AmazonPlatformClient : IPlatformApi
    {
        /// <summary>
        /// Set once in the constructor and never changed, so the single registered instance holds
        /// no per-call state.
        /// </summary>
        private readonly IWarehouseRequestFactory requestFactory;
        // Service caller to the platform microservice
        private readonly IWarehouseRequestClient platformServiceCaller;
        /// <summary>
        /// Used by GetInitiateUrlAsync when the caller passes null for expiresInMinutes. A caller
        /// who passes 0 gets 0, not this default.
        /// </summary>
        private const int DefaultExpiresInMinutes = 30;
        /// <summary>
        /// This and the next constant are used only as the route label in each ApiLogEntry, not as
        /// request routes.
        /// </summary>
        private const string GetMonoauthInitiateUrlRoute = "GetMonoauthInitiateUrl";
        private const string GetInitiateUpdateOrderSourceUrlRoute = "GetInitiateUpdateOrderSourceUrl";

        /// <summary>
        /// Constructor
        /// </summary>
        public AmazonPlatformClient(IWarehouseRequestFactory requestFactory,
            IWarehouseRequestClient platformServiceCaller)
        {
            this.requestFactory = requestFactory;
            this.platformServiceCaller = platformServiceCaller;
        }

        /// <summary>
        /// Creates a url to initiate a carrier account associated (authentication) redirect.
        /// </summary>
        public async Task<string> GetInitiateUrlAsync(string callbackUrl, int? expiresInMinutes, Dictionary<string, string> queryParams = null)
        {
            string additionalQueryParams = GetAdditionalQueryParams(queryParams);

            // The store id is read from the request client on every call, not passed in by the
            // caller.
            IRestRequest request = requestFactory.CreateRequest(
                PlatformQuery.GetMonoauthInitiateUrl(callbackUrl, GetEncodedPlatformStoreId(platformServiceCaller.GetPlatformStoreId()), expiresInMinutes ?? DefaultExpiresInMinutes, additionalQueryParams), Method.GET, null);

            // ConfigureAwait(false) lets the rest of the method resume without the captured
            // synchronization context.
            GetMonauthInitiateUrlResponse response = await platformServiceCaller.Execute<GetMonauthInitiateUrlResponse>(request, 
                new ApiLogEntry(ApiLogSource.Amazon, GetMonoauthInitiateUrlRoute)).ConfigureAwait(false);

            return response.InitiateUrl;
        }

        /// <summary>
        /// Joins the query params into an additional query string
        /// </summary>
        private static string GetAdditionalQueryParams(Dictionary<string, string> queryParams)
        {
            string additionalQueryParams = string.Empty;
            // With null or an empty dictionary the result is an empty string, so callers can
            // append it unconditionally.
            if (queryParams != null && queryParams.Count > 0)
            {
                // Keys and values are inserted as they stand, in the dictionary's enumeration
                // order.
                IEnumerable<string> concatenatedParams = queryParams.Select(x => $"{x.Key}={x.Value}");
                // The leading "&" lets the suffix follow a query string that already has
                // parameters. For example, {a:1, b:2} gives "&a=1&b=2".
                additionalQueryParams = $"&{string.Join("&", concatenatedParams)}";
            }

            return additionalQueryParams;
        }

        /// <summary>
        /// Creates a url to create a carrier account.
        /// </summary>
        public async Task<string> GetUpdateOrderSourceUrlAsync(string callbackUrl, string productCode, Dictionary<string, string> queryParams = null)
        {
            string additionalQueryParams = GetAdditionalQueryParams(queryParams);

            // Uses the same response type and log label as GetInitiateUrlAsync, so only
            // InitiateUrl is read from the reply.
            IRestRequest request =
                requestFactory.CreateRequest(PlatformQuery.GetMonauthCreateUrl(callbackUrl, GetEncodedPlatformStoreId(platformServiceCaller.GetPlatformStoreId()), productCode, additionalQueryParams), Method.GET, null);

            var response = await platformServiceCaller.Execute<GetMonauthInitiateUrlResponse>(request, 
                new ApiLogEntry(ApiLogSource.Amazon, GetMonoauthInitiateUrlRoute)).ConfigureAwait(false);

            return response.InitiateUrl;
        }

        /// <summary>
        /// Gets the carrier id using the platform external account id
        /// </summary>
        public async Task<string> GetCarrierIdAsync(string platformExternalAccountId)
        {
            // The anonymous object is passed as the request body, with its property named after
            // the parameter.
            IRestRequest request =
                requestFactory.CreateRequest(UtilityApi.PlatformController, Method.POST, new { platformExternalAccountId });

            var response = await platformServiceCaller.Execute<GetPlatformAmazonCarrierIdResponse>(request, 
                new ApiLogEntry(ApiLogSource.Amazon, GetInitiateUpdateOrderSourceUrlRoute)).ConfigureAwait(false);

            return response.CarrierId;
        }

        /// <summary>
        /// Gets the carrier id using an external account id, carrier id and shipper name.
        /// </summary>
        public async Task<string> GetCarrierIdForAccountAsync(string platformExternalAccountId, string amazonCarrierId, string shipperName)
        {
            // Sends all three identifiers in one body, unlike GetCarrierIdAsync, which sends only
            // the external account id.
            IRestRequest request = requestFactory.CreateRequest(UtilityApi.PlatformController, Method.POST,
                new { platformExternalAccountId, amazonCarrierId, shipperName });

            var response = await platformServiceCaller.Execute<GetPlatformAmazonCarrierIdResponse>(request, 
                new ApiLogEntry(ApiLogSource.Amazon, GetInitiateUpdateOrderSourceUrlRoute)).ConfigureAwait(false);

            return response.CarrierId;
        }

        /// <summary>
        /// Creates a url to initiate single sign on via the platform
        /// </summary>
        public async Task<string> GetInitiateUrlForStoreAsync(string setName, string callbackUrl, Dictionary<string, string> queryParams)
        {
            string additionalQueryParams = GetAdditionalQueryParams(queryParams);
            // setName is passed to PlatformQuery together with the encoded store id, the callback
            // and the query suffix.
            IRestRequest request = requestFactory.CreateRequest(
                PlatformQuery.GetInitiateUrl(setName, GetEncodedPlatformStoreId(platformServiceCaller.GetPlatformStoreId()), callbackUrl, additionalQueryParams), Method.GET, null);
            
            GetMonauthInitiateUrlResponse response = await platformServiceCaller.Execute<GetMonauthInitiateUrlResponse>(request, 
                new ApiLogEntry(ApiLogSource.Amazon, GetMonoauthInitiateUrlRoute)).ConfigureAwait(false);
            
            return response.InitiateUrl;
        }

        /// <summary>
        /// Creates a url to pass to core to initiate platform sync setup
        /// </summary>
        public async Task<string> GetInitiateUrlWithOptionsAsync(string callbackUrl, Dictionary<string, string> queryParams = null)
        {
            string additionalQueryParams = GetAdditionalQueryParams(queryParams);
            // Takes no expiry or product code, unlike the other URL builders.
            IRestRequest request = requestFactory.CreateRequest(
                PlatformQuery.GetInitiatePlatformSyncUrl(callbackUrl, GetEncodedPlatformStoreId(platformServiceCaller.GetPlatformStoreId()), additionalQueryParams), Method.GET, null);

            GetMonauthInitiateUrlResponse response = await platformServiceCaller.Execute<GetMonauthInitiateUrlResponse>(request, 
                new ApiLogEntry(ApiLogSource.Amazon, GetMonoauthInitiateUrlRoute)).ConfigureAwait(false);

            return response.InitiateUrl;
        }

        /// <summary>
        /// Gets the encoded platform store id
        /// </summary>
        private string GetEncodedPlatformStoreId(string platformStoreId)
        {
            // "%7C" is the percent-encoding of "|", so "a|b" becomes "a%7Cb". Other characters are
            // left unchanged. A null store id throws NullReferenceException here.
            return platformStoreId.Replace("|", "%7C");
        }

        /// <summary>
        /// Initiate an update of Platforms with the order source notification parameters.
        /// </summary>
        public async Task SendAccountSettingAsync(string platformStoreId, bool isActive, string platformExternalAccountId)
        {
            // Unlike the URL methods, the store id here comes from the caller and is sent in the
            // body without being encoded.
            IRestRequest request = requestFactory.CreateRequest(UtilityApi.PlatformController, Method.POST,
                new { platformStoreId, isActive, platformExternalAccountId });

            // Request returns an OperationResult instead of a typed response, so success or
            // failure has to be checked below.
            OperationResult<IRestResponse> result = await platformServiceCaller.Request(request, 
                new ApiLogEntry(ApiLogSource.Amazon, GetInitiateUpdateOrderSourceUrlRoute));

            if (result.Failure)
            {
                // Turns a failed result into a general Exception that carries the result's
                // message. On success the method completes with no value.
                throw new Exception(result.Message);
            }
        }

        /// <summary>
        /// Initiate an update of Platforms with the order source parameters.
        /// </summary>
        public async Task SubmitMappingAsync(string platformStoreId, string platformOrderSource)
        {
            // Sends the store id and order source as the body, in the same way
            // SendAccountSettingAsync does.
            IRestRequest request = requestFactory.CreateRequest(UtilityApi.PlatformController, Method.POST,
                new { platformStoreId, platformOrderSource });

            OperationResult<IRestResponse> result = await platformServiceCaller.Request(request, 
                new ApiLogEntry(ApiLogSource.Amazon, GetInitiateUpdateOrderSourceUrlRoute));

            // Reports failure in the same way as SendAccountSettingAsync, so callers see an
            // exception rather than a result.
            if (result.Failure)
            {
                throw new Exception(result.Message);
            }
        }
    }
}
