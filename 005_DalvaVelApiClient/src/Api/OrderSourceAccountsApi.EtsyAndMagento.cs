using System;
using System.Collections.Generic;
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
    public partial class OrderSourceAccountsApi : IOrderSourceAccountsApi, IApiAccessor
    {
        /// <summary>
        /// Test the validity of connection credentials. 
        /// </summary>
        /// <exception cref="DalvaVel.ApiClient.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="orderSourceId">The order source id</param>
        /// <param name="apiKey">Your DalvaVel API Key (optional)</param>
        /// <param name="onBehalfOf">Your DalvaVel Carrier ID. For direct email fulfillment connections, use \"none\" for the Carrier ID. (optional)</param>
        /// <returns>Task of ApiResponse</returns>
        public async System.Threading.Tasks.Task<ApiResponse<object>> EtsyAccountTestAsyncWithHttpInfo(Guid? orderSourceId, string apiKey, string onBehalfOf)
        {
            // verify the required parameter 'orderSourceId' is set
            if (orderSourceId == null)
                throw new ApiException(400, "Missing required parameter 'orderSourceId' when calling OrderSourceAccountsApi->EtsyAccountTest");
            // verify the required parameter 'apiKey' is set
            if (apiKey == null)
                throw new ApiException(400, "Missing required parameter 'apiKey' when calling OrderSourceAccountsApi->EtsyAccountTest");

            // The {order_source_id} placeholder in this path is filled from pathParams by the name
            // order_source_id. The key added on line 59 must match it exactly, or the braces are
            // sent as they stand.
            var path = "/v-beta/connections/order_sources/etsy/{order_source_id}/test";
            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            // This copies the configured default headers, so each call gets its own dictionary and
            // the shared defaults are not changed. Because the later header lines use Add, a
            // default header named Accept, api-key or on-behalf-of makes Add throw
            // ArgumentException before any request is sent.
            var headerParams = new Dictionary<String, String>(this.Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            Object postBody = null;

            // to determine the Content-Type header
            String[] httpContentTypes = new String[] {
            };
            // The list is empty because this GET sends no body.
            String httpContentType = this.Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            String[] httpHeaderAccepts = new String[] {
                    "application/json",
                    "text/json"
                };
            String httpHeaderAccept = this.Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            // Accept is only set when the client picks a value, so a null choice leaves the header
            // off.
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

            if (orderSourceId != null) pathParams.Add("order_source_id", this.Configuration.ApiClient.ParameterToString(orderSourceId)); // path parameter
            // The api-key header is added here first so that line 66 can overwrite it with the
            // indexer. Keep this order, since an Add after that assignment would throw on the
            // duplicate key.
            if (apiKey != null) headerParams.Add("api-key", this.Configuration.ApiClient.ParameterToString(apiKey)); // header parameter
            if (onBehalfOf != null) headerParams.Add("on-behalf-of", this.Configuration.ApiClient.ParameterToString(onBehalfOf)); // header parameter

            // authentication (ApiKeyHeader) required
            if (!String.IsNullOrEmpty(this.Configuration.GetApiKeyWithPrefix("api-key")))
            {
                // A configured key (with its prefix) replaces the apiKey argument. The argument
                // still has to be non-null to pass the check above, even when it is not what gets
                // sent.
                headerParams["api-key"] = this.Configuration.GetApiKeyWithPrefix("api-key");
            }

            // make the HTTP request
            IRestResponse response = (IRestResponse)await this.Configuration.ApiClient.CallApiAsync(path,
                Method.GET, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, httpContentType);

            // The HttpStatusCode enum value becomes its number, so NotFound becomes 404. RestSharp
            // reports 0 when no HTTP response came back at all.
            int statusCode = (int)response.StatusCode;

            // Without an ExceptionFactory nothing here throws, so error statuses come back as
            // ordinary ApiResponse values. The same holds when the factory returns null for this
            // response.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("EtsyAccountTest", response);
                if (exception != null) throw exception;
            }

            // Data is always null for this endpoint; only the status and headers carry
            // information. ToDictionary throws ArgumentException if two response headers have the
            // same name.
            return new ApiResponse<Object>(statusCode,
                response.Headers.ToDictionary(x => x.Name, x => x.Value.ToString()),
                null);
            
        }
        /// <summary>
        /// Modify settings for an Etsy account.
        /// </summary>
        /// <exception cref="DalvaVel.ApiClient.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="orderSourceId">The order source id</param>
        /// <param name="accountSettingsRequest"></param>
        /// <param name="apiKey">Your DalvaVel API Key (optional)</param>
        /// <param name="onBehalfOf">Your DalvaVel Carrier ID. For direct email fulfillment connections, use \"none\" for the Carrier ID. (optional)</param>
        /// <returns>Task of void</returns>
        public async System.Threading.Tasks.Task EtsyAccountUpdateSettingsAsync(Guid? orderSourceId, DefaultAccountSettingsRequest accountSettingsRequest, string apiKey, string onBehalfOf)
        {
             // The ApiResponse is discarded, so callers of this overload see failures only through
             // exceptions from the ExceptionFactory or the parameter checks.
             await EtsyAccountUpdateSettingsAsyncWithHttpInfo(orderSourceId, accountSettingsRequest, apiKey, onBehalfOf);

        }

        /// <summary>
        /// Modify settings for an Etsy account. 
        /// </summary>
        /// <exception cref="DalvaVel.ApiClient.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="orderSourceId">The order source id</param>
        /// <param name="accountSettingsRequest"></param>
        /// <param name="apiKey">Your DalvaVel API Key (optional)</param>
        /// <param name="onBehalfOf">Your DalvaVel Carrier ID. For direct email fulfillment connections, use \"none\" for the Carrier ID. (optional)</param>
        /// <returns>Task of ApiResponse</returns>
        public async System.Threading.Tasks.Task<ApiResponse<object>> EtsyAccountUpdateSettingsAsyncWithHttpInfo(Guid? orderSourceId, DefaultAccountSettingsRequest accountSettingsRequest, string apiKey, string onBehalfOf)
        {
            // verify the required parameter 'orderSourceId' is set
            if (orderSourceId == null)
                throw new ApiException(400, "Missing required parameter 'orderSourceId' when calling OrderSourceAccountsApi->EtsyAccountUpdateSettings");
            // verify the required parameter 'accountSettingsRequest' is set
            if (accountSettingsRequest == null)
                throw new ApiException(400, "Missing required parameter 'accountSettingsRequest' when calling OrderSourceAccountsApi->EtsyAccountUpdateSettings");
            // verify the required parameter 'apiKey' is set
            if (apiKey == null)
                throw new ApiException(400, "Missing required parameter 'apiKey' when calling OrderSourceAccountsApi->EtsyAccountUpdateSettings");

            // The path placeholder is filled from the order_source_id entry added on line 144.
            var path = "/v-beta/connections/order_sources/etsy/{order_source_id}/settings";
            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            // This is a per-call copy of the default headers. The same rule applies: a default
            // Accept, api-key or on-behalf-of header makes the Add calls below throw.
            var headerParams = new Dictionary<String, String>(this.Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            Object postBody = null;

            // to determine the Content-Type header
            String[] httpContentTypes = new String[] { "application/json", "text/json" };
            // JSON types are offered because the settings model is sent as a serialized body.
            String httpContentType = this.Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            String[] httpHeaderAccepts = new String[] {
                    "application/json",
                    "text/json"
                };
            String httpHeaderAccept = this.Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

            if (orderSourceId != null) pathParams.Add("order_source_id", this.Configuration.ApiClient.ParameterToString(orderSourceId)); // path parameter
            // This must come before the assignment on line 159, which overwrites this entry when a
            // key is configured.
            if (apiKey != null) headerParams.Add("api-key", this.Configuration.ApiClient.ParameterToString(apiKey)); // header parameter
            if (onBehalfOf != null) headerParams.Add("on-behalf-of", this.Configuration.ApiClient.ParameterToString(onBehalfOf)); // header parameter
            // Models are serialized into the body. A byte array is passed through unchanged as the
            // raw body.
            if (accountSettingsRequest != null && accountSettingsRequest.GetType() != typeof(byte[]))
            {
                postBody = this.Configuration.ApiClient.Serialize(accountSettingsRequest); // http body (model) parameter
            }
            else
            {
                postBody = accountSettingsRequest; // byte array
            }

            // authentication (ApiKeyHeader) required
            if (!String.IsNullOrEmpty(this.Configuration.GetApiKeyWithPrefix("api-key")))
            {
                // A configured key takes precedence over the apiKey argument.
                headerParams["api-key"] = this.Configuration.GetApiKeyWithPrefix("api-key");
            }

            // make the HTTP request
            IRestResponse response = (IRestResponse)await this.Configuration.ApiClient.CallApiAsync(path,
                Method.PUT, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, httpContentType);

            // RestSharp gives 0 here when the request got no HTTP response.
            int statusCode = (int)response.StatusCode;

            // Errors surface only through the factory. If it is null or returns null, the response
            // is returned whatever the status.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("EtsyAccountUpdateSettings", response);
                if (exception != null) throw exception;
            }

            // No body is read for a PUT settings call, so Data is null.
            return new ApiResponse<Object>(statusCode,
                response.Headers.ToDictionary(x => x.Name, x => x.Value.ToString()),
                null);
            
        }
        /// <summary>
        /// Connect a Magento store.
        /// </summary>
        /// <exception cref="DalvaVel.ApiClient.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="accountInfo">The account info used to connect a Magento Account. Use this in combination with the &#x60;DalvaVel-On-Behalf-Of&#x60; header.</param>
        /// <param name="apiKey">Your DalvaVel API Key (optional)</param>
        /// <param name="onBehalfOf">Your DalvaVel Carrier ID. For direct email fulfillment connections, use \"none\" for the Carrier ID. (optional)</param>
        /// <returns>Task of ConnectMarketplaceResponseDTO</returns>
        public async System.Threading.Tasks.Task<ConnectMarketplaceResponseDTO> MagentoAccountConnectAsync(MagentoAccountInformationRequest accountInfo, string apiKey, string onBehalfOf)
        {
             // Status code and headers are dropped here; only the deserialized body reaches the
             // caller.
             ApiResponse<ConnectMarketplaceResponseDTO> localVarResponse = await MagentoAccountConnectAsyncWithHttpInfo(accountInfo, apiKey, onBehalfOf);
             return localVarResponse.Data;

        }

        /// <summary>
        /// Connect a Magento store. 
        /// </summary>
        /// <exception cref="DalvaVel.ApiClient.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="accountInfo">The account info used to connect a Magento Account. Use this in combination with the &#x60;DalvaVel-On-Behalf-Of&#x60; header.</param>
        /// <param name="apiKey">Your DalvaVel API Key (optional)</param>
        /// <param name="onBehalfOf">Your DalvaVel Carrier ID. For direct email fulfillment connections, use \"none\" for the Carrier ID. (optional)</param>
        /// <returns>Task of ApiResponse (ConnectMarketplaceResponseDTO)</returns>
        public async System.Threading.Tasks.Task<ApiResponse<ConnectMarketplaceResponseDTO>> MagentoAccountConnectAsyncWithHttpInfo(MagentoAccountInformationRequest accountInfo, string apiKey, string onBehalfOf)
        {
            // verify the required parameter 'accountInfo' is set
            if (accountInfo == null)
                throw new ApiException(400, "Missing required parameter 'accountInfo' when calling OrderSourceAccountsApi->MagentoAccountConnect");
            // verify the required parameter 'apiKey' is set
            if (apiKey == null)
                throw new ApiException(400, "Missing required parameter 'apiKey' when calling OrderSourceAccountsApi->MagentoAccountConnect");

            // This path has no placeholders, so pathParams stays empty for this call.
            var path = "/v-beta/connections/order_sources/magento";
            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            // This is a per-call copy of the default headers. Duplicate names from the defaults
            // make the Add calls below throw.
            var headerParams = new Dictionary<String, String>(this.Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            Object postBody = null;

            // to determine the Content-Type header
            String[] httpContentTypes = new String[] { "application/json", "text/json" };
            String httpContentType = this.Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            String[] httpHeaderAccepts = new String[] { "application/json", "text/json" };
            String httpHeaderAccept = this.Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

            // The order relative to line 244 matters: the indexer there may replace this value,
            // and an Add after it would throw.
            if (apiKey != null) headerParams.Add("api-key", this.Configuration.ApiClient.ParameterToString(apiKey)); // header parameter
            if (onBehalfOf != null) headerParams.Add("on-behalf-of", this.Configuration.ApiClient.ParameterToString(onBehalfOf)); // header parameter
            // The account info is serialized as the JSON request body.
            if (accountInfo != null && accountInfo.GetType() != typeof(byte[]))
            {
                postBody = this.Configuration.ApiClient.Serialize(accountInfo); // http body (model) parameter
            }
            else
            {
                postBody = accountInfo; // byte array
            }

            // authentication (ApiKeyHeader) required
            if (!String.IsNullOrEmpty(this.Configuration.GetApiKeyWithPrefix("api-key")))
            {
                // A configured key with its prefix replaces the caller's apiKey header.
                headerParams["api-key"] = this.Configuration.GetApiKeyWithPrefix("api-key");
            }

            // make the HTTP request
            IRestResponse response = (IRestResponse)await this.Configuration.ApiClient.CallApiAsync(path,
                Method.POST, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, httpContentType);

            // This is the numeric HTTP status, or 0 from RestSharp when no response arrived.
            int statusCode = (int)response.StatusCode;

            // Without a factory, or when it returns null, deserialization below runs even on error
            // responses.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("MagentoAccountConnect", response);
                if (exception != null) throw exception;
            }

            // The body is deserialized as ConnectMarketplaceResponseDTO; the cast assumes
            // Deserialize returns that type or null.
            return new ApiResponse<ConnectMarketplaceResponseDTO>(statusCode,
                response.Headers.ToDictionary(x => x.Name, x => x.Value.ToString()),
                (ConnectMarketplaceResponseDTO) Configuration.ApiClient.Deserialize(response, typeof(ConnectMarketplaceResponseDTO)));
            
        }
        /// <summary>
        /// Deactivate a Magento order source.
        /// </summary>
        /// <exception cref="DalvaVel.ApiClient.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="orderSourceId">The order source id</param>
        /// <param name="apiKey">Your DalvaVel API Key (optional)</param>
        /// <param name="onBehalfOf">Your DalvaVel Carrier ID. For direct email fulfillment connections, use \"none\" for the Carrier ID. (optional)</param>
        /// <returns>Task of void</returns>
        public async System.Threading.Tasks.Task MagentoAccountDeactivateAsync(Guid? orderSourceId, string apiKey, string onBehalfOf)
        {
             // The response is discarded, so only exceptions report a failed deactivation.
             await MagentoAccountDeactivateAsyncWithHttpInfo(orderSourceId, apiKey, onBehalfOf);

        }

        /// <summary>
        /// Deactivate a Magento order source. 
        /// </summary>
        /// <exception cref="DalvaVel.ApiClient.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="orderSourceId">The order source id</param>
        /// <param name="apiKey">Your DalvaVel API Key (optional)</param>
        /// <param name="onBehalfOf">Your DalvaVel Carrier ID. For direct email fulfillment connections, use \"none\" for the Carrier ID. (optional)</param>
        /// <returns>Task of ApiResponse</returns>
        public async System.Threading.Tasks.Task<ApiResponse<object>> MagentoAccountDeactivateAsyncWithHttpInfo(Guid? orderSourceId, string apiKey, string onBehalfOf)
        {
            // verify the required parameter 'orderSourceId' is set
            if (orderSourceId == null)
                throw new ApiException(400, "Missing required parameter 'orderSourceId' when calling OrderSourceAccountsApi->MagentoAccountDeactivate");
            // verify the required parameter 'apiKey' is set
            if (apiKey == null)
                throw new ApiException(400, "Missing required parameter 'apiKey' when calling OrderSourceAccountsApi->MagentoAccountDeactivate");

            // The placeholder is filled from the order_source_id entry on line 320. The format
            // entry added just before it has no matching placeholder in this path.
            var path = "/v-beta/connections/order_sources/magento/{order_source_id}";
            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            // This is a per-call copy of the default headers. A default Accept, api-key or
            // on-behalf-of header makes the Add calls below throw.
            var headerParams = new Dictionary<String, String>(this.Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            Object postBody = null;

            // to determine the Content-Type header
            String[] httpContentTypes = new String[] {
            };
            // The list is empty because a DELETE here sends no body.
            String httpContentType = this.Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            String[] httpHeaderAccepts = new String[] {
                    "application/json"
                };
            // Only application/json is offered for this endpoint.
            String httpHeaderAccept = this.Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

            // set "format" to json by default
            // e.g. /pet/{petId}.{format} becomes /pet/{petId}.json
            pathParams.Add("format", "json");
            if (orderSourceId != null) pathParams.Add("order_source_id", this.Configuration.ApiClient.ParameterToString(orderSourceId)); // path parameter
            // This must stay before line 327, which overwrites the entry when a key is configured.
            if (apiKey != null) headerParams.Add("api-key", this.Configuration.ApiClient.ParameterToString(apiKey)); // header parameter
            if (onBehalfOf != null) headerParams.Add("on-behalf-of", this.Configuration.ApiClient.ParameterToString(onBehalfOf)); // header parameter

            // authentication (ApiKeyHeader) required
            if (!String.IsNullOrEmpty(this.Configuration.GetApiKeyWithPrefix("api-key")))
            {
                // A configured key overrides the apiKey argument.
                headerParams["api-key"] = this.Configuration.GetApiKeyWithPrefix("api-key");
            }

            // make the HTTP request
            IRestResponse response = (IRestResponse)await this.Configuration.ApiClient.CallApiAsync(path,
                Method.DELETE, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, httpContentType);

            // This is the numeric status, and 0 when RestSharp got no response.
            int statusCode = (int)response.StatusCode;

            // A failed DELETE raises an error only if the factory returns an exception for it.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("MagentoAccountDeactivate", response);
                if (exception != null) throw exception;
            }

            // Data is always null; callers read only the status and headers.
            return new ApiResponse<Object>(statusCode,
                response.Headers.ToDictionary(x => x.Name, x => x.Value.ToString()),
                null);
            
        }
    }
}
