using System;
using System.Collections.Generic;
using System.Linq;
using RestSharp;
using DalvaVel.ApiClient.Client;
using DalvaVel.ApiClient.Model;

namespace DalvaVel.ApiClient.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public partial class MarketplaceAccountsApi : IMarketplaceAccountsApi
    {
        /// <summary>
        /// Updates your store settings for ebay account  Updates settings for a store based on the ID.
        /// </summary>
        /// <exception cref="DalvaVel.ApiClient.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="storeId"> Id of a store</param>
        /// <param name="accountSettingsRequest"></param>
        /// <param name="apiKey"></param>
        /// <returns>Task of void</returns>
        public async System.Threading.Tasks.Task EbayAccountUpdateSettingsAsync(Guid? storeId = default(Guid?), DefaultAccountSettingsRequest accountSettingsRequest = default(DefaultAccountSettingsRequest), string apiKey = default(string))
        {
            // The response wrapper, including status code and headers, is discarded here. Callers
            // that need them use the WithHttpInfo variant.
            await EbayAccountUpdateSettingsAsyncWithHttpInfo(storeId, accountSettingsRequest, apiKey);

        }

        /// <summary>
        /// Updates your store settings for ebay account  Updates settings for a store based on the ID.
        /// </summary>
        /// <exception cref="DalvaVel.ApiClient.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="storeId"> Id of a store</param>
        /// <param name="accountSettingsRequest"></param>
        /// <param name="apiKey"></param>
        /// <returns>Task of ApiResponse</returns>
        public async System.Threading.Tasks.Task<ApiResponse<object>> EbayAccountUpdateSettingsAsyncWithHttpInfo(Guid? storeId = default(Guid?), DefaultAccountSettingsRequest accountSettingsRequest = default(DefaultAccountSettingsRequest), string apiKey = default(string))
        {

            // verify the required parameter 'storeId' is set
            if (storeId == null)
                throw new ApiException(400, "Missing required parameter 'storeId' when calling MarketplaceAccountsApi->EbayAccountUpdateSettings");

            // verify the required parameter 'accountSettingsRequest' is set
            if (accountSettingsRequest == null)
                throw new ApiException(400, "Missing required parameter 'accountSettingsRequest' when calling MarketplaceAccountsApi->EbayAccountUpdateSettings");

            // verify the required parameter 'apiKey' is set
            if (apiKey == null)
                throw new ApiException(400, "Missing required parameter 'apiKey' when calling MarketplaceAccountsApi->EbayAccountUpdateSettings");


            // The {store_id} placeholder must match the "store_id" key added to pathParams below,
            // or the placeholder is left unreplaced in the request path.
            var path = "/v-beta/connections/marketplaces/ebay/{store_id}/settings";

            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            // The defaults are copied into a new dictionary, so headers added for this call never
            // change Configuration.DefaultHeader. Because of the copy, any key the defaults
            // already hold makes the later headerParams.Add calls for that key throw
            // ArgumentException.
            var headerParams = new Dictionary<String, String>(this.Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            Object postBody = null;

            // to determine the Content-Type header
            String[] httpContentTypes = new String[] {
                "application/json",
                "text/json"
            };
            String httpContentType = this.Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            String[] httpHeaderAccepts = new String[] {
                "application/json",
                "text/json"
            };
            String httpHeaderAccept = this.Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            // Accept is only added when a value was selected. Add throws if DefaultHeader already
            // contains an "Accept" entry.
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

            // replace path parameter first, if any
            if (storeId != null) pathParams.Add("store_id", this.Configuration.ApiClient.ParameterToString(storeId)); // path parameter
            // The apiKey argument is checked for null above, so this Add always runs. It throws if
            // DefaultHeader already holds "api-key".
            if (apiKey != null) headerParams.Add("api-key", this.Configuration.ApiClient.ParameterToString(apiKey)); // header parameter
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
                // A non-empty configured key replaces the apiKey argument through the indexer, so
                // the argument only reaches the server when the configured key is null or empty.
                // The indexer cannot hit the duplicate-key exception that Add would.
                headerParams["api-key"] = this.Configuration.GetApiKeyWithPrefix("api-key");
            }

            // make the HTTP request
            IRestResponse response = (IRestResponse)await Configuration.ApiClient.CallApiAsync(path,
            Method.PUT, queryParams, postBody, headerParams, formParams, fileParams, pathParams,
            httpContentType);

            // The status code is captured whatever its value. Without an ExceptionFactory, error
            // responses come back as a normal ApiResponse instead of an exception.
            int statusCode = (int)response.StatusCode;

            // Whether a response counts as a failure is decided only by ExceptionFactory. When it
            // returns null, execution falls through to the return below.
            if (ExceptionFactory != null)
            {
                // The operation name passed here identifies the call in any exception the factory
                // builds. Keep it in step with the method name.
                Exception exception = ExceptionFactory("EbayAccountUpdateSettings", response);
                if (exception != null) throw exception;
            }

            // ToDictionary throws ArgumentException if the response carries two headers with the
            // same name. The data is null because this endpoint returns no body to deserialize.
            return new ApiResponse<object>(statusCode,
            response.Headers.ToDictionary(x => x.Name, x => x.Value.ToString()),
            null);
        }
        /// <summary>
        /// Finishes Etsy account connection and returns a refresh token  Finishes Etsy account connection and returns a refresh token which can be exchanged for an access token. 
        /// </summary>
        /// <exception cref="DalvaVel.ApiClient.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="accessTokenInfo"></param>
        /// <param name="apiKey"></param>
        /// <returns>Task of ConnectMarketplaceResponseDTO</returns>
        public async System.Threading.Tasks.Task<ConnectMarketplaceResponseDTO> EtsyAccountConnectAsync(EtsyAccessTokenRequest accessTokenInfo = default(EtsyAccessTokenRequest), string apiKey = default(string))
        {
            // Status code and headers are dropped, and only the deserialized body is returned.
            ApiResponse<ConnectMarketplaceResponseDTO> localVarResponse = await EtsyAccountConnectAsyncWithHttpInfo(accessTokenInfo, apiKey);
            return localVarResponse.Data;

        }

        /// <summary>
        /// Finishes Etsy account connection and returns a refresh token  Finishes Etsy account connection and returns a refresh token which can be exchanged for an access token. 
        /// </summary>
        /// <exception cref="DalvaVel.ApiClient.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="accessTokenInfo"></param>
        /// <param name="apiKey"></param>
        /// <returns>Task of ApiResponse (ConnectMarketplaceResponseDTO)</returns>
        public async System.Threading.Tasks.Task<ApiResponse<ConnectMarketplaceResponseDTO>> EtsyAccountConnectAsyncWithHttpInfo(EtsyAccessTokenRequest accessTokenInfo = default(EtsyAccessTokenRequest), string apiKey = default(string))
        {

            // verify the required parameter 'accessTokenInfo' is set
            if (accessTokenInfo == null)
                throw new ApiException(400, "Missing required parameter 'accessTokenInfo' when calling MarketplaceAccountsApi->EtsyAccountConnect");

            // verify the required parameter 'apiKey' is set
            if (apiKey == null)
                throw new ApiException(400, "Missing required parameter 'apiKey' when calling MarketplaceAccountsApi->EtsyAccountConnect");


            // This path has no placeholder, so pathParams stays empty for this call.
            var path = "/v-beta/connections/marketplaces/etsy/access_token";

            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            // Copying the defaults keeps per-call headers out of the shared configuration. A
            // default "Accept" or "api-key" entry makes the Add calls below throw.
            var headerParams = new Dictionary<String, String>(this.Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            Object postBody = null;

            // to determine the Content-Type header
            String[] httpContentTypes = new String[] {
                "application/json",
                "text/json"
            };
            String httpContentType = this.Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            String[] httpHeaderAccepts = new String[] {
                "application/json",
                "text/json"
            };
            String httpHeaderAccept = this.Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

            // This runs after the null check above, so it always adds the header. The configured
            // key may overwrite it a few lines later.
            if (apiKey != null) headerParams.Add("api-key", this.Configuration.ApiClient.ParameterToString(apiKey)); // header parameter
            if (accessTokenInfo != null && accessTokenInfo.GetType() != typeof(byte[]))
            {
                postBody = this.Configuration.ApiClient.Serialize(accessTokenInfo); // http body (model) parameter
            }
            else
            {
                postBody = accessTokenInfo; // byte array
            }

            // authentication (ApiKeyHeader) required
            if (!String.IsNullOrEmpty(this.Configuration.GetApiKeyWithPrefix("api-key")))
            {
                // The configured key wins over the apiKey argument whenever it is non-empty.
                headerParams["api-key"] = this.Configuration.GetApiKeyWithPrefix("api-key");
            }

            // make the HTTP request
            IRestResponse response = (IRestResponse)await Configuration.ApiClient.CallApiAsync(path,
            Method.POST, queryParams, postBody, headerParams, formParams, fileParams, pathParams,
            httpContentType);

            // Non-success codes are not rejected here. Only ExceptionFactory can turn them into an
            // exception.
            int statusCode = (int)response.StatusCode;

            if (ExceptionFactory != null)
            {
                // The operation name passed here identifies the call in any exception the factory
                // builds.
                Exception exception = ExceptionFactory("EtsyAccountConnect", response);
                if (exception != null) throw exception;
            }

            // The body is deserialized as ConnectMarketplaceResponseDTO even when the status is an
            // error and no ExceptionFactory threw. Duplicate response header names make
            // ToDictionary throw.
            return new ApiResponse<ConnectMarketplaceResponseDTO>(statusCode,
            response.Headers.ToDictionary(x => x.Name, x => x.Value.ToString()),
            (ConnectMarketplaceResponseDTO)Configuration.ApiClient.Deserialize(response, typeof(ConnectMarketplaceResponseDTO)));

        }
        /// <summary>
        /// Deactivates a store connected to an Etsy account  Deactivates a store connected to an Etsy account 
        /// </summary>
        /// <exception cref="DalvaVel.ApiClient.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="storeId">DalvaVel generated ID for store connected to the Etsy marketplace</param>
        /// <param name="apiKey"></param>
        /// <returns>Task of void</returns>
        public async System.Threading.Tasks.Task EtsyAccountDeactivateAsync(Guid? storeId = default(Guid?), string apiKey = default(string))
        {
            // The status code and headers are discarded. Use the WithHttpInfo variant to inspect
            // them.
            await EtsyAccountDeactivateAsyncWithHttpInfo(storeId, apiKey);

        }

        /// <summary>
        /// Deactivates a store connected to an Etsy account  Deactivates a store connected to an Etsy account 
        /// </summary>
        /// <exception cref="DalvaVel.ApiClient.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="storeId">DalvaVel generated ID for store connected to the Etsy marketplace</param>
        /// <param name="apiKey"></param>
        /// <returns>Task of ApiResponse</returns>
        public async System.Threading.Tasks.Task<ApiResponse<object>> EtsyAccountDeactivateAsyncWithHttpInfo(Guid? storeId = default(Guid?), string apiKey = default(string))
        {

            // verify the required parameter 'storeId' is set
            if (storeId == null)
                throw new ApiException(400, "Missing required parameter 'storeId' when calling MarketplaceAccountsApi->EtsyAccountDeactivate");

            // verify the required parameter 'apiKey' is set
            if (apiKey == null)
                throw new ApiException(400, "Missing required parameter 'apiKey' when calling MarketplaceAccountsApi->EtsyAccountDeactivate");


            // The {store_id} placeholder must match the pathParams key added below.
            var path = "/v-beta/connections/marketplaces/etsy/{store_id}/deactivate";

            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            // A default "Accept" or "api-key" header makes the Add calls below throw
            // ArgumentException.
            var headerParams = new Dictionary<String, String>(this.Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            // The deactivate request never sends a body, and postBody stays null.
            Object postBody = null;

            // to determine the Content-Type header
            String[] httpContentTypes = new String[] {
            };
            // The list of content types is empty because no body is sent.
            String httpContentType = this.Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            String[] httpHeaderAccepts = new String[] {
                "application/json",
                "text/json"
            };
            String httpHeaderAccept = this.Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

            // replace path parameter first, if any
            if (storeId != null) pathParams.Add("store_id", this.Configuration.ApiClient.ParameterToString(storeId)); // path parameter
            // This always runs after the null check. A non-empty configured key then overwrites
            // it.
            if (apiKey != null) headerParams.Add("api-key", this.Configuration.ApiClient.ParameterToString(apiKey)); // header parameter

            // authentication (ApiKeyHeader) required
            if (!String.IsNullOrEmpty(this.Configuration.GetApiKeyWithPrefix("api-key")))
            {
                // The configured key overrides the apiKey argument whenever it is non-empty.
                headerParams["api-key"] = this.Configuration.GetApiKeyWithPrefix("api-key");
            }

            // make the HTTP request
            IRestResponse response = (IRestResponse)await Configuration.ApiClient.CallApiAsync(path,
            Method.PUT, queryParams, postBody, headerParams, formParams, fileParams, pathParams,
            httpContentType);

            // Error statuses are returned rather than thrown unless ExceptionFactory throws.
            int statusCode = (int)response.StatusCode;

            if (ExceptionFactory != null)
            {
                // The operation name passed here identifies the call in any exception the factory
                // builds.
                Exception exception = ExceptionFactory("EtsyAccountDeactivate", response);
                if (exception != null) throw exception;
            }

            // No body is read. Duplicate response header names make ToDictionary throw.
            return new ApiResponse<object>(statusCode,
            response.Headers.ToDictionary(x => x.Name, x => x.Value.ToString()),
            null);
        }
        /// <summary>
        /// Reactivates a store connected to an Etsy account  Reactivates a store connected to an Etsy account
        /// </summary>
        /// <exception cref="DalvaVel.ApiClient.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="storeId">DalvaVel generated ID for store connected to the Etsy marketplace</param>
        /// <param name="apiKey"></param>
        /// <returns>Task of void</returns>
        public async System.Threading.Tasks.Task EtsyAccountReactivateAsync(Guid? storeId = default(Guid?), string apiKey = default(string))
        {
            // The status code and headers are discarded. Use the WithHttpInfo variant to inspect
            // them.
            await EtsyAccountReactivateAsyncWithHttpInfo(storeId, apiKey);

        }

        /// <summary>
        /// Reactivates a store connected to an Etsy account  Reactivates a store connected to an Etsy account
        /// </summary>
        /// <exception cref="DalvaVel.ApiClient.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="storeId">DalvaVel generated ID for store connected to the Etsy marketplace</param>
        /// <param name="apiKey"></param>
        /// <returns>Task of ApiResponse</returns>
        public async System.Threading.Tasks.Task<ApiResponse<object>> EtsyAccountReactivateAsyncWithHttpInfo(Guid? storeId = default(Guid?), string apiKey = default(string))
        {

            // verify the required parameter 'storeId' is set
            if (storeId == null)
                throw new ApiException(400, "Missing required parameter 'storeId' when calling MarketplaceAccountsApi->EtsyAccountReactivate");

            // verify the required parameter 'apiKey' is set
            if (apiKey == null)
                throw new ApiException(400, "Missing required parameter 'apiKey' when calling MarketplaceAccountsApi->EtsyAccountReactivate");


            // The {store_id} placeholder must match the pathParams key added below.
            var path = "/v-beta/connections/marketplaces/etsy/{store_id}/reactivate";

            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            // A default "Accept" or "api-key" header makes the Add calls below throw
            // ArgumentException.
            var headerParams = new Dictionary<String, String>(this.Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            // The reactivate request never sends a body.
            Object postBody = null;

            // to determine the Content-Type header
            String[] httpContentTypes = new String[] {
            };
            // The list of content types is empty because no body is sent.
            String httpContentType = this.Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            String[] httpHeaderAccepts = new String[] {
                "application/json",
                "text/json"
            };
            String httpHeaderAccept = this.Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

            // replace path parameter first, if any
            if (storeId != null) pathParams.Add("store_id", this.Configuration.ApiClient.ParameterToString(storeId)); // path parameter
            // This always runs after the null check. A non-empty configured key then overwrites
            // it.
            if (apiKey != null) headerParams.Add("api-key", this.Configuration.ApiClient.ParameterToString(apiKey)); // header parameter

            // authentication (ApiKeyHeader) required
            if (!String.IsNullOrEmpty(this.Configuration.GetApiKeyWithPrefix("api-key")))
            {
                // The configured key overrides the apiKey argument whenever it is non-empty.
                headerParams["api-key"] = this.Configuration.GetApiKeyWithPrefix("api-key");
            }

            // make the HTTP request
            IRestResponse response = (IRestResponse)await Configuration.ApiClient.CallApiAsync(path,
            Method.PUT, queryParams, postBody, headerParams, formParams, fileParams, pathParams,
            httpContentType);

            // Error statuses are returned rather than thrown unless ExceptionFactory throws.
            int statusCode = (int)response.StatusCode;

            if (ExceptionFactory != null)
            {
                // The operation name passed here identifies the call in any exception the factory
                // builds.
                Exception exception = ExceptionFactory("EtsyAccountReactivate", response);
                if (exception != null) throw exception;
            }

            // No body is read. Duplicate response header names make ToDictionary throw.
            return new ApiResponse<object>(statusCode,
            response.Headers.ToDictionary(x => x.Name, x => x.Value.ToString()),
            null);
        }
    }
}
