using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading.Tasks;
using RestSharp;
using DalvaVel.ApiClient.Client;
using DalvaVel.ApiClient.Model;

namespace DalvaVel.ApiClient.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public partial class OrderSourceAccountsApi : IOrderSourceAccountsApi
    {            
        /// <summary>
        /// Connects a Amazon CA Seller Account account
        /// </summary>
        /// <param name="accountInfo">Details about the Amazon CA seller account to connect</param>
        /// <param name="apiKey">The name to your API key</param>
        /// <param name="onBehalfOf">An email address that identifies a seller who is using your application. Activity in the request is done on behalf of this seller. (optional)</param>
        /// <returns></returns>
        public async Task<ApiResponse<ConnectMarketplaceResponseDTO>> AmazonCaAccountConnectAsyncWithHttpInfo (AmazonAccountInformationRequest accountInfo, string apiKey, string onBehalfOf = null)
        {
             
            // verify the required parameter 'accountInfo' is set
            if (accountInfo == null)
                throw new ApiException(400, "Missing required parameter 'accountInfo' when calling OrderSourceAccountsApi->AmazonCaAccountConnect");
            // verify the required parameter 'apiKey' is set
            if (apiKey == null)
                throw new ApiException(400, "Missing required parameter 'apiKey' when calling OrderSourceAccountsApi->AmazonCaAccountConnect");
    
            // Fixed route with no placeholders, so pathParams stays empty for this call.
            var path_ = "/v-beta/connections/order_sources/amazon_ca";
            
            var pathParams = new Dictionary<string, string>();
            var queryParamsList = new List<KeyValuePair<string, string>>();
            // Starts from a copy of the configured default headers. The later Add calls throw
            // ArgumentException if the defaults already hold an "Accept", "api-key" or
            // "on-behalf-of" entry.
            var headerParams = new Dictionary<string, string>(this.Configuration.DefaultHeader);
            var formParams = new Dictionary<string, string>();
            var fileParams = new Dictionary<string, FileParameter>();
            Object postBody = null;

            // to determine the Content-Type header
            String[] httpContentTypes = new String[] {
                    "application/json", "text/json"
            };
            // Both offered types are JSON, so the body must be JSON whichever one the client
            // picks.
            String httpContentType = this.Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            String[] httpHeaderAccepts = new String[] {
                    "application/json", "text/json"
            };
            // A null result means no Accept header is sent at all, rather than an empty one.
            String httpHeaderAccept = this.Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

            // add header parameter, if any
            if (apiKey != null) headerParams.Add("api-key", this.Configuration.ApiClient.ParameterToString(apiKey)); // header parameter
            // add header parameter, if any
            if (onBehalfOf != null) headerParams.Add("on-behalf-of", this.Configuration.ApiClient.ParameterToString(onBehalfOf)); // header parameter
            // body parameter
            if (accountInfo != null && accountInfo.GetType() != typeof(byte[]))
            {
                // The request model is serialized here, before the call. Changes made to
                // accountInfo after this line do not reach the request.
                postBody = this.Configuration.ApiClient.Serialize(accountInfo); // http body (model) parameter
            }
            else
            {
                // Reached only when accountInfo is a byte array, because null was rejected above.
                // The bytes are passed through unserialized.
                postBody = accountInfo; // byte array
            }

            // authentication (ApiKeyHeader) required
            if (!String.IsNullOrEmpty(this.Configuration.GetApiKeyWithPrefix("api-key")))
            {
                // A key set in the configuration replaces the apiKey argument added above. The
                // indexer is used because Add would throw on the existing "api-key" entry. If the
                // configured key is null or empty, the argument is kept.
                headerParams["api-key"] = this.Configuration.GetApiKeyWithPrefix("api-key");
            }

            // make the HTTP request
            IRestResponse response = await this.Configuration.ApiClient.CallApiAsync(path_,
                Method.POST, queryParamsList, postBody, headerParams, formParams, fileParams,
                pathParams, httpContentType);

            // The status is the numeric value of the enum, for example 201. It is read before the
            // factory check so it is available for the return value.
            int statusCode = (int)response.StatusCode;
            
                        // Error handling is left to ExceptionFactory. If it is null or returns
                        // null for this response, a failing status is still returned as an
                        // ApiResponse, with whatever Deserialize makes of the body.
                        if(ExceptionFactory != null) {
                            // The operation name is passed so the factory can tell which call
                            // failed.
                            Exception exception = ExceptionFactory("AmazonCaAccountConnect", response);
                            if (exception != null) throw exception;
                        }
            // ToDictionary throws if the response repeats a header name, so only one value per
            // name can be kept.
            return new ApiResponse<ConnectMarketplaceResponseDTO>(statusCode,
                response.Headers.ToDictionary(x => x.Name, x => x.Value.ToString()),
                (ConnectMarketplaceResponseDTO) this.Configuration.ApiClient.Deserialize(response, typeof(ConnectMarketplaceResponseDTO)));
        
        }

        /// <summary>
        /// Deactivates an Amazon CA account connection Makes a Amazon CA account inactive, preventing any updates to shipping information
        /// </summary>
        /// <param name="orderSourceId">The ID of the order source</param>
        /// <param name="apiKey">The name to your API key</param>
        /// <param name="onBehalfOf">An email address that identifies a seller who is using your application. Activity in the request is done on behalf of this seller. (optional)</param>
        /// <returns></returns>
        public async Task AmazonCaAccountDeactivateAsync (Guid? orderSourceId, string apiKey, string onBehalfOf = null)
        {
             // The ApiResponse is discarded. Failures reach the caller only as exceptions, either
             // from the parameter checks or from ExceptionFactory.
             await AmazonCaAccountDeactivateAsyncWithHttpInfo(orderSourceId, apiKey, onBehalfOf);
        }

        /// <summary>
        /// Deactivates an Amazon CA account connection Makes a Amazon CA account inactive, preventing any updates to shipping information 
        /// </summary>
        /// <param name="orderSourceId">The ID of the order source</param>
        /// <param name="apiKey">The name to your API key</param>
        /// <param name="onBehalfOf">An email address that identifies a seller who is using your application. Activity in the request is done on behalf of this seller. (optional)</param>
        /// <returns></returns>
        public async Task<ApiResponse<Object>> AmazonCaAccountDeactivateAsyncWithHttpInfo (Guid? orderSourceId, string apiKey, string onBehalfOf = null)
        {
             
            // verify the required parameter 'orderSourceId' is set
            if (orderSourceId == null)
                throw new ApiException(400, "Missing required parameter 'orderSourceId' when calling OrderSourceAccountsApi->AmazonCaAccountDeactivate");
            // verify the required parameter 'apiKey' is set
            if (apiKey == null)
                throw new ApiException(400, "Missing required parameter 'apiKey' when calling OrderSourceAccountsApi->AmazonCaAccountDeactivate");
    
            // "{order_source_id}" is filled from pathParams by that exact key, so the key added
            // below must keep the same spelling.
            var path_ = "/v-beta/connections/order_sources/amazon_ca/{order_source_id}/deactivate";
            
            var pathParams = new Dictionary<string, string>();
            var queryParamsList = new List<KeyValuePair<string, string>>();
            // A copy of the defaults, so adding headers for this call never changes the shared
            // configuration.
            var headerParams = new Dictionary<string, string>(this.Configuration.DefaultHeader);
            var formParams = new Dictionary<string, string>();
            var fileParams = new Dictionary<string, FileParameter>();
            // Stays null: deactivation sends no body.
            Object postBody = null;

            // to determine the Content-Type header
            String[] httpContentTypes = new String[] {
            };
            // An empty list of content types, matching the empty body.
            String httpContentType = this.Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            String[] httpHeaderAccepts = new String[] {
                    "application/json", "text/json"
            };
            // A null result means no Accept header is sent.
            String httpHeaderAccept = this.Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

            // add path parameter, if any
            if (orderSourceId != null) pathParams.Add("order_source_id", this.Configuration.ApiClient.ParameterToString(orderSourceId)); // path parameter
            // add header parameter, if any
            if (apiKey != null) headerParams.Add("api-key", this.Configuration.ApiClient.ParameterToString(apiKey)); // header parameter
            // add header parameter, if any
            if (onBehalfOf != null) headerParams.Add("on-behalf-of", this.Configuration.ApiClient.ParameterToString(onBehalfOf)); // header parameter

            // authentication (ApiKeyHeader) required
            if (!String.IsNullOrEmpty(this.Configuration.GetApiKeyWithPrefix("api-key")))
            {
                // The configured key takes precedence over the apiKey argument whenever it is
                // non-empty.
                headerParams["api-key"] = this.Configuration.GetApiKeyWithPrefix("api-key");
            }

            // make the HTTP request
            IRestResponse response = await this.Configuration.ApiClient.CallApiAsync(path_,
                Method.PUT, queryParamsList, postBody, headerParams, formParams, fileParams,
                pathParams, httpContentType);

            // Read before the factory check so it can be returned.
            int statusCode = (int)response.StatusCode;
            
                        // With no factory, or a factory that returns null, non-success responses
                        // are not raised.
                        if(ExceptionFactory != null) {
                            // The operation name tells the factory which call produced the
                            // response.
                            Exception exception = ExceptionFactory("AmazonCaAccountDeactivate", response);
                            if (exception != null) throw exception;
                        }
            // The payload is always null here; only the status and headers carry information.
            // Duplicate header names make ToDictionary throw.
            return new ApiResponse<Object>(statusCode,
                response.Headers.ToDictionary(x => x.Name, x => x.Value.ToString()),
                null);
        
        }

        /// <summary>
        /// Reactivates an Amazon CA account connection Reactivates a Amazon CA account that was deactivated 
        /// </summary>
        /// <param name="orderSourceId">The ID of the order source</param>
        /// <param name="apiKey">The name to your API key</param>
        /// <param name="onBehalfOf">An email address that identifies a seller who is using your application. Activity in the request is done on behalf of this seller. (optional)</param>
        /// <returns></returns>
        public async Task AmazonCaAccountReactivateAsync (Guid? orderSourceId, string apiKey, string onBehalfOf = null)
        {
             // The response is dropped, so errors surface only as exceptions.
             await AmazonCaAccountReactivateAsyncWithHttpInfo(orderSourceId, apiKey, onBehalfOf);
        }

        /// <summary>
        /// Reactivates an Amazon CA account connection Reactivates a Amazon CA account that was deactivated 
        /// </summary>
        /// <param name="orderSourceId">The ID of the order source</param>
        /// <param name="apiKey">The name to your API key</param>
        /// <param name="onBehalfOf">An email address that identifies a seller who is using your application. Activity in the request is done on behalf of this seller. (optional)</param>
        /// <returns></returns>
        public async Task<ApiResponse<Object>> AmazonCaAccountReactivateAsyncWithHttpInfo (Guid? orderSourceId, string apiKey, string onBehalfOf = null)
        {
             
            // verify the required parameter 'orderSourceId' is set
            if (orderSourceId == null)
                throw new ApiException(400, "Missing required parameter 'orderSourceId' when calling OrderSourceAccountsApi->AmazonCaAccountReactivate");
            // verify the required parameter 'apiKey' is set
            if (apiKey == null)
                throw new ApiException(400, "Missing required parameter 'apiKey' when calling OrderSourceAccountsApi->AmazonCaAccountReactivate");
    
            // The placeholder is resolved from pathParams using the key "order_source_id".
            var path_ = "/v-beta/connections/order_sources/amazon_ca/{order_source_id}/reactivate";
            
            var pathParams = new Dictionary<string, string>();
            var queryParamsList = new List<KeyValuePair<string, string>>();
            // A per-call copy of the default headers. A duplicate key in the defaults makes the
            // Add calls below throw.
            var headerParams = new Dictionary<string, string>(this.Configuration.DefaultHeader);
            var formParams = new Dictionary<string, string>();
            var fileParams = new Dictionary<string, FileParameter>();
            // Stays null: reactivation sends no body.
            Object postBody = null;

            // to determine the Content-Type header
            String[] httpContentTypes = new String[] {
            };
            // No content types are offered, since no body is sent.
            String httpContentType = this.Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            String[] httpHeaderAccepts = new String[] {
                    "application/json", "text/json"
            };
            // No Accept header is added when this returns null.
            String httpHeaderAccept = this.Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

            // add path parameter, if any
            if (orderSourceId != null) pathParams.Add("order_source_id", this.Configuration.ApiClient.ParameterToString(orderSourceId)); // path parameter
            // add header parameter, if any
            if (apiKey != null) headerParams.Add("api-key", this.Configuration.ApiClient.ParameterToString(apiKey)); // header parameter
            // add header parameter, if any
            if (onBehalfOf != null) headerParams.Add("on-behalf-of", this.Configuration.ApiClient.ParameterToString(onBehalfOf)); // header parameter

            // authentication (ApiKeyHeader) required
            if (!String.IsNullOrEmpty(this.Configuration.GetApiKeyWithPrefix("api-key")))
            {
                // The configured key overrides the argument when it is non-empty.
                headerParams["api-key"] = this.Configuration.GetApiKeyWithPrefix("api-key");
            }

            // make the HTTP request
            IRestResponse response = await this.Configuration.ApiClient.CallApiAsync(path_,
                Method.PUT, queryParamsList, postBody, headerParams, formParams, fileParams,
                pathParams, httpContentType);

            // Read before the factory check so it can be returned.
            int statusCode = (int)response.StatusCode;
            
                        // Without a factory result, a failing status is returned normally.
                        if(ExceptionFactory != null) {
                            // The operation name tells the factory which call produced the
                            // response.
                            Exception exception = ExceptionFactory("AmazonCaAccountReactivate", response);
                            if (exception != null) throw exception;
                        }
            // The payload is always null; the outcome is carried only by the status and headers.
            return new ApiResponse<Object>(statusCode,
                response.Headers.ToDictionary(x => x.Name, x => x.Value.ToString()),
                null);
        
        }

        /// <summary>
        /// Tests an Amazon CA account connection Tests a Amazon CA account connection 
        /// </summary>
        /// <param name="orderSourceId">The ID of the order source</param>
        /// <param name="apiKey">The name to your API key</param>
        /// <param name="onBehalfOf">An email address that identifies a seller who is using your application. Activity in the request is done on behalf of this seller. (optional)</param>
        /// <returns></returns>
        public async Task AmazonCaAccountTestAsync (Guid? orderSourceId, string apiKey, string onBehalfOf = null)
        {
             // The response is discarded. A failed test shows up only as an exception thrown by
             // ExceptionFactory.
             await AmazonCaAccountTestAsyncWithHttpInfo(orderSourceId, apiKey, onBehalfOf);
        }

        /// <summary>
        /// Tests an Amazon CA account connection Tests a Amazon CA account connection 
        /// </summary>
        /// <param name="orderSourceId">The ID of the order source</param>
        /// <param name="apiKey">The name to your API key</param>
        /// <param name="onBehalfOf">An email address that identifies a seller who is using your application. Activity in the request is done on behalf of this seller. (optional)</param>
        /// <returns></returns>
        public async Task<ApiResponse<Object>> AmazonCaAccountTestAsyncWithHttpInfo (Guid? orderSourceId, string apiKey, string onBehalfOf = null)
        {
             
            // verify the required parameter 'orderSourceId' is set
            if (orderSourceId == null)
                throw new ApiException(400, "Missing required parameter 'orderSourceId' when calling OrderSourceAccountsApi->AmazonCaAccountTest");
            // verify the required parameter 'apiKey' is set
            if (apiKey == null)
                throw new ApiException(400, "Missing required parameter 'apiKey' when calling OrderSourceAccountsApi->AmazonCaAccountTest");
    
            // Placeholder resolved from pathParams by the key "order_source_id".
            var path_ = "/v-beta/connections/order_sources/amazon_ca/{order_source_id}/test";
            
            var pathParams = new Dictionary<string, string>();
            var queryParamsList = new List<KeyValuePair<string, string>>();
            // A per-call copy of the default headers, so the shared defaults are left unchanged.
            var headerParams = new Dictionary<string, string>(this.Configuration.DefaultHeader);
            var formParams = new Dictionary<string, string>();
            var fileParams = new Dictionary<string, FileParameter>();
            // Stays null: this is a GET with no body.
            Object postBody = null;

            // to determine the Content-Type header
            String[] httpContentTypes = new String[] {
            };
            // An empty list of content types, since nothing is sent.
            String httpContentType = this.Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            String[] httpHeaderAccepts = new String[] {
                    "application/json", "text/json"
            };
            // No Accept header is added when this returns null.
            String httpHeaderAccept = this.Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

            // add path parameter, if any
            if (orderSourceId != null) pathParams.Add("order_source_id", this.Configuration.ApiClient.ParameterToString(orderSourceId)); // path parameter
            // add header parameter, if any
            if (apiKey != null) headerParams.Add("api-key", this.Configuration.ApiClient.ParameterToString(apiKey)); // header parameter
            // add header parameter, if any
            if (onBehalfOf != null) headerParams.Add("on-behalf-of", this.Configuration.ApiClient.ParameterToString(onBehalfOf)); // header parameter

            // authentication (ApiKeyHeader) required
            if (!String.IsNullOrEmpty(this.Configuration.GetApiKeyWithPrefix("api-key")))
            {
                // The configured key overrides the argument when it is non-empty.
                headerParams["api-key"] = this.Configuration.GetApiKeyWithPrefix("api-key");
            }

            // make the HTTP request
            IRestResponse response = await this.Configuration.ApiClient.CallApiAsync(path_,
                Method.GET, queryParamsList, postBody, headerParams, formParams, fileParams,
                pathParams, httpContentType);

            // Read before the factory check so it can be returned.
            int statusCode = (int)response.StatusCode;
            
                        // When the factory is absent or returns null, the test result must be read
                        // from the status code.
                        if(ExceptionFactory != null) {
                            // The operation name tells the factory which call produced the
                            // response.
                            Exception exception = ExceptionFactory("AmazonCaAccountTest", response);
                            if (exception != null) throw exception;
                        }
            // Any response body is ignored; the payload is always null.
            return new ApiResponse<Object>(statusCode,
                response.Headers.ToDictionary(x => x.Name, x => x.Value.ToString()),
                null);
        
        }

    }
}
