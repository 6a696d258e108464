/*
 * Sends the Amazon order-source account calls (reactivate, test, update settings and connect) as
 * async HTTP requests through the shared Configuration.ApiClient. Each plain Async method awaits
 * its WithHttpInfo counterpart, which does the actual work. That counterpart checks the required
 * arguments and fills per-call path, header and body collections, starting the headers from
 * Configuration.DefaultHeader. It then sends the request with CallApiAsync and passes the response
 * to ExceptionFactory, if one is set, before returning the status code and headers. Configuration
 * and ExceptionFactory are the only state the methods share.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RestSharp;
using DalvaVel.ApiClient.Client;
using DalvaVel.ApiClient.Model;

namespace DalvaVel.ApiClient.Api
{
    public partial class OrderSourceAccountsApi : IOrderSourceAccountsApi, IApiAccessor
    {
        
        /// <summary>
        /// Awaits the WithHttpInfo variant and drops its ApiResponse, so the caller only learns
        /// that the call completed or that it threw.
        /// </summary>
        public async System.Threading.Tasks.Task AmazonAccountReactivateAsync (Guid? orderSourceId, string apiKey, string onBehalfOf)
        {
            await AmazonAccountReactivateAsyncWithHttpInfo(orderSourceId, apiKey, onBehalfOf);
        }

        /// <summary>
        /// Sends a PUT with no body to the reactivate path. The returned ApiResponse always carries
        /// null data, because the response body is never read here.
        /// </summary>
        public async System.Threading.Tasks.Task<ApiResponse<Object>> AmazonAccountReactivateAsyncWithHttpInfo (Guid? orderSourceId, string apiKey, string onBehalfOf)
        {

            // verify the required parameter 'orderSourceId' is set
            if (orderSourceId == null)
                throw new ApiException(400, "Missing required parameter 'orderSourceId' when calling OrderSourceAccountsApi->AmazonAccountReactivate");
            // verify the required parameter 'apiKey' is set
            if (apiKey == null)
                throw new ApiException(400, "Missing required parameter 'apiKey' when calling OrderSourceAccountsApi->AmazonAccountReactivate");

            //create path and map variables
            var path_ = "/v-beta/connections/order_sources/amazon/{order_source_id}/reactivate";

            // Gets one entry below, keyed "order_source_id" to match the {order_source_id}
            // placeholder in path_, holding the Guid converted by ParameterToString.
            var pathParams = new Dictionary<String, String>();

            // query params
            var queryParamsList = new List<KeyValuePair<String, String>>();

            // Copying DefaultHeader gives this call its own dictionary, so the additions below do
            // not change the shared defaults. Dictionary.Add throws ArgumentException on a
            // repeated key, so the later Add calls fail if DefaultHeader already holds Accept,
            // api-key or on-behalf-of.
            var headerParams = new Dictionary<String, String>(this.Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            Object postBody = null;

            // to determine the Content-Type header
            String[] httpContentTypes = new String[] {
            };
            // The list is empty because no body is sent. Whatever SelectHeaderContentType returns
            // for an empty array is passed on to CallApiAsync unchanged.
            String httpContentType = this.Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);


            // to determine the Accept header
            String[] httpHeaderAccepts = new String[] {
                "application/json",
                "text/json"
            };
            // The Accept header is added only when the selection returns non-null; otherwise the
            // request goes out without one.
            String httpHeaderAccept = this.Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);
            // authentication (ApiKeyHeader) required
            // Pass the path and query string parameters to the RestSharp call
            // Path params
            if (orderSourceId != null) pathParams.Add("order_source_id", Configuration.ApiClient.ParameterToString(orderSourceId)); // path parameter
            // Header params
            if (apiKey != null) headerParams.Add("api-key", Configuration.ApiClient.ParameterToString(apiKey)); // header parameter
            // on-behalf-of is optional and is left out of the request entirely when null.
            if (onBehalfOf != null) headerParams.Add("on-behalf-of", Configuration.ApiClient.ParameterToString(onBehalfOf)); // header parameter
            // Authentication setting, if any
            if (!String.IsNullOrEmpty(Configuration.GetApiKeyWithPrefix("api-key"))) {
                // Uses the indexer rather than Add, so a non-empty configured key replaces the
                // api-key header taken from the apiKey argument. For example, apiKey "abc" with a
                // configured key "xyz" and no prefix sends "xyz". The argument is still required
                // by the null check above, even when it ends up overwritten.
                headerParams["api-key"] = Configuration.GetApiKeyWithPrefix("api-key");
            }

            // make the HTTP request
            IRestResponse response = (IRestResponse) await this.Configuration.ApiClient.CallApiAsync(path_,
                Method.PUT, queryParamsList, postBody, headerParams, formParams, fileParams,
                pathParams, httpContentType);

            // Converts the HttpStatusCode enum to its numeric value, for example NotFound becomes
            // 404.
            int statusCode = (int)response.StatusCode;

            // With no factory set, an error status is not thrown; it comes back as an ordinary
            // ApiResponse carrying that status code.
            if (ExceptionFactory != null)
            {
                // The operation name lets the factory build a message specific to this call. A
                // null result means the factory accepts the response.
                var exception = ExceptionFactory("AmazonAccountReactivate", response);
                if (exception != null) throw exception;
            }

            // Header names must be unique, since ToDictionary throws on a repeated key. Each value
            // is flattened with ToString.
            return new ApiResponse<Object>(statusCode,
                response.Headers.ToDictionary(x => x.Name, x => x.Value.ToString()),
                null);
            
        }

        
        /// <summary>
        /// Awaits the test call and discards the ApiResponse, so the caller only sees completion or
        /// an exception.
        /// </summary>
        public async System.Threading.Tasks.Task AmazonAccountTestAsync (Guid? orderSourceId, string apiKey, string onBehalfOf)
        {
            await AmazonAccountTestAsyncWithHttpInfo(orderSourceId, apiKey, onBehalfOf);
        }

        /// <summary>
        /// Same flow as the reactivate call, but sends a GET to the test path. Again no body goes
        /// out and the returned data is null.
        /// </summary>
        public async System.Threading.Tasks.Task<ApiResponse<Object>> AmazonAccountTestAsyncWithHttpInfo (Guid? orderSourceId, string apiKey, string onBehalfOf)
        {

            // verify the required parameter 'orderSourceId' is set
            if (orderSourceId == null)
                throw new ApiException(400, "Missing required parameter 'orderSourceId' when calling OrderSourceAccountsApi->AmazonAccountTest");
            // verify the required parameter 'apiKey' is set
            if (apiKey == null)
                throw new ApiException(400, "Missing required parameter 'apiKey' when calling OrderSourceAccountsApi->AmazonAccountTest");

            //create path and map variables
            var path_ = "/v-beta/connections/order_sources/amazon/{order_source_id}/test";

            var pathParams = new Dictionary<String, String>();

            // query params
            var queryParamsList = new List<KeyValuePair<String, String>>();

            // Copies DefaultHeader for this call; the same duplicate-key rule for the Add calls
            // below applies here.
            var headerParams = new Dictionary<String, String>(this.Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            Object postBody = null;

            // to determine the Content-Type header
            String[] httpContentTypes = new String[] {
            };
            // Empty list, because a GET here carries no body.
            String httpContentType = this.Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);


            // to determine the Accept header
            String[] httpHeaderAccepts = new String[] {
                "application/json",
                "text/json"
            };
            String httpHeaderAccept = this.Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);
            // authentication (ApiKeyHeader) required
            // Pass the path and query string parameters to the RestSharp call
            // Path params
            if (orderSourceId != null) pathParams.Add("order_source_id", Configuration.ApiClient.ParameterToString(orderSourceId)); // path parameter
            // Header params
            if (apiKey != null) headerParams.Add("api-key", Configuration.ApiClient.ParameterToString(apiKey)); // header parameter
            if (onBehalfOf != null) headerParams.Add("on-behalf-of", Configuration.ApiClient.ParameterToString(onBehalfOf)); // header parameter
            // Authentication setting, if any
            if (!String.IsNullOrEmpty(Configuration.GetApiKeyWithPrefix("api-key"))) {
                // A non-empty configured key overrides the api-key header set from the argument.
                headerParams["api-key"] = Configuration.GetApiKeyWithPrefix("api-key");
            }

            // make the HTTP request
            IRestResponse response = (IRestResponse) await this.Configuration.ApiClient.CallApiAsync(path_,
                Method.GET, queryParamsList, postBody, headerParams, formParams, fileParams,
                pathParams, httpContentType);

            // The numeric status is returned to the caller unless ExceptionFactory throws first.
            int statusCode = (int)response.StatusCode;

            if (ExceptionFactory != null)
            {
                // The name "AmazonAccountTest" identifies this operation to the factory when it
                // decides whether the response is an error.
                var exception = ExceptionFactory("AmazonAccountTest", response);
                if (exception != null) throw exception;
            }

            // Only status and headers come back; any response body is ignored.
            return new ApiResponse<Object>(statusCode,
                response.Headers.ToDictionary(x => x.Name, x => x.Value.ToString()),
                null);
            
        }

        
        /// <summary>
        /// Awaits the settings update and discards the ApiResponse.
        /// </summary>
        public async System.Threading.Tasks.Task AmazonAccountUpdateSettingsAsync (Guid? orderSourceId, DefaultAccountSettingsRequest accountSettingsRequest, string apiKey, string onBehalfOf)
        {
            await AmazonAccountUpdateSettingsAsyncWithHttpInfo(orderSourceId, accountSettingsRequest, apiKey, onBehalfOf);
        }

        /// <summary>
        /// PUTs the settings model as the request body. Unlike the two calls above,
        /// accountSettingsRequest is required and throws ApiException 400 when null.
        /// </summary>
        public async System.Threading.Tasks.Task<ApiResponse<Object>> AmazonAccountUpdateSettingsAsyncWithHttpInfo (Guid? orderSourceId, DefaultAccountSettingsRequest accountSettingsRequest, string apiKey, string onBehalfOf)
        {

            // verify the required parameter 'orderSourceId' is set
            if (orderSourceId == null)
                throw new ApiException(400, "Missing required parameter 'orderSourceId' when calling OrderSourceAccountsApi->AmazonAccountUpdateSettings");
            // verify the required parameter 'accountSettingsRequest' is set
            if (accountSettingsRequest == null)
                throw new ApiException(400, "Missing required parameter 'accountSettingsRequest' when calling OrderSourceAccountsApi->AmazonAccountUpdateSettings");
            // verify the required parameter 'apiKey' is set
            if (apiKey == null)
                throw new ApiException(400, "Missing required parameter 'apiKey' when calling OrderSourceAccountsApi->AmazonAccountUpdateSettings");

            //create path and map variables
            var path_ = "/v-beta/connections/order_sources/amazon/{order_source_id}/settings";

            var pathParams = new Dictionary<String, String>();

            // query params
            var queryParamsList = new List<KeyValuePair<String, String>>();

            // Per-call copy of DefaultHeader, with the same duplicate-key rule for the Add calls
            // that follow.
            var headerParams = new Dictionary<String, String>(this.Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            Object postBody = null;

            // to determine the Content-Type header
            String[] httpContentTypes = new String[] {
                "application/json",
                "text/json"
            };
            // JSON content types are offered here because, unlike the other calls, this one sends
            // a body.
            String httpContentType = this.Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            String[] httpHeaderAccepts = new String[] {
                "application/json",
                "text/json"
            };
            // Same Accept negotiation as the other calls: JSON or text/json.
            String httpHeaderAccept = this.Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);
            // authentication (ApiKeyHeader) required
            // Pass the path and query string parameters to the RestSharp call
            // Path params
            if (orderSourceId != null) pathParams.Add("order_source_id", Configuration.ApiClient.ParameterToString(orderSourceId)); // path parameter
            // Header params
            if (apiKey != null) headerParams.Add("api-key", Configuration.ApiClient.ParameterToString(apiKey)); // header parameter
            if (onBehalfOf != null) headerParams.Add("on-behalf-of", Configuration.ApiClient.ParameterToString(onBehalfOf)); // header parameter
            // Model objects are turned into the request body by ApiClient.Serialize. The else
            // branch passes the value through unchanged as a raw body instead.
            if (accountSettingsRequest != null && accountSettingsRequest.GetType() != typeof(byte[]))
            {
                postBody = Configuration.ApiClient.Serialize(accountSettingsRequest); // http body (model) parameter
            }
            else
            {
                postBody = accountSettingsRequest; // byte array
            }
            // Authentication setting, if any
            if (!String.IsNullOrEmpty(Configuration.GetApiKeyWithPrefix("api-key"))) {
                // Runs after the body is set but before the send, so the configured key still
                // takes precedence over the apiKey argument.
                headerParams["api-key"] = Configuration.GetApiKeyWithPrefix("api-key");
            }

            // make the HTTP request
            IRestResponse response = (IRestResponse) await this.Configuration.ApiClient.CallApiAsync(path_,
                Method.PUT, queryParamsList, postBody, headerParams, formParams, fileParams,
                pathParams, httpContentType);

            // The status is read before the factory check, so it is available for the returned
            // ApiResponse.
            int statusCode = (int)response.StatusCode;

            if (ExceptionFactory != null)
            {
                // "AmazonAccountUpdateSettings" is the operation name handed to the factory.
                var exception = ExceptionFactory("AmazonAccountUpdateSettings", response);
                if (exception != null) throw exception;
            }

            // The server's reply to the settings update is not parsed; only status and headers are
            // returned.
            return new ApiResponse<Object>(statusCode,
                response.Headers.ToDictionary(x => x.Name, x => x.Value.ToString()),
                null);
            
        }
        
        
        /// <summary>
        /// Unlike the other wrappers, this one returns a result: the ConnectMarketplaceResponseDTO
        /// taken from its WithHttpInfo call.
        /// </summary>
        public async System.Threading.Tasks.Task<ConnectMarketplaceResponseDTO> AmazonCaAccountConnectAsync (AmazonAccountInformationRequest accountInfo, string apiKey, string onBehalfOf)
        {
             // Awaits the full ApiResponse, including status and headers, before unwrapping it.
             ApiResponse<ConnectMarketplaceResponseDTO> localVarResponse = await AmazonCaAccountConnectAsyncWithHttpInfo(accountInfo, apiKey, onBehalfOf);
             // Only Data is returned, so the status code and headers are dropped. Callers who need
             // them must call the WithHttpInfo method directly.
             return localVarResponse.Data;

        }

        
    }
}
