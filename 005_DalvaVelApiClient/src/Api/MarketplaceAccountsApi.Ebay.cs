using System;
using System.Collections.Generic;
using System.Linq;
using RestSharp;
using DalvaVel.ApiClient.Client;
using DalvaVel.ApiClient.Model;
using System.Threading.Tasks;

namespace DalvaVel.ApiClient.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public partial class MarketplaceAccountsApi : IMarketplaceAccountsApi, IApiAccessor
    {
        /// <summary>
        /// Connect an external eBay store and account with your DalvaVel account. Once an eBay user has agreed to connect their store with the DalvaVel platform, that user will receive a &#39;Grant Code&#39;, which can then be exchanged for an &#39;access token&#39;. **Note:** A &#39;refresh&#39; or &#39;renewal&#39; token is not part of this request. The refresh token is not included because we will manage the refresh/renew process for you. This token that we automatically manage does have a time to live, but after the token has expired, we will automatically renew the token and keep your orders in sync.
        /// </summary>
        /// <exception cref="DalvaVel.ApiClient.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="accessTokenInfo">Store Access Token Info</param>
        /// <param name="apiKey">API Key for Authentication</param>
        /// <returns>ApiResponse of ConnectMarketplaceResponseDTO</returns>
        public async System.Threading.Tasks.Task<DalvaVel.ApiClient.Client.ApiResponse<DalvaVel.ApiClient.Model.ConnectMarketplaceResponseDTO>> EbayAccountConnectAccessTokenAsyncWithHttpInfo (EbayAccessTokenRequest accessTokenInfo, string apiKey)
        {
            // verify the required parameter 'accessTokenInfo' is set
            if (accessTokenInfo == null)
                throw new DalvaVel.ApiClient.Client.ApiException(400, "Missing required parameter 'accessTokenInfo' when calling MarketplaceAccountsApi->EbayAccountConnectAccessToken");
            // verify the required parameter 'apiKey' is set
            if (apiKey == null)
                throw new DalvaVel.ApiClient.Client.ApiException(400, "Missing required parameter 'apiKey' when calling MarketplaceAccountsApi->EbayAccountConnectAccessToken");

            // The access token is sent once in the body; no refresh token goes with it.
            var path = "/v-beta/connections/marketplaces/ebay/access_token";
            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            // Copied from DefaultHeader so that per-call headers added below do not leak into the
            // shared configuration or into later calls.
            var headerParams = new Dictionary<String, String>(this.Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            Object postBody = null;



            // to determine the Content-Type header
            String[] httpContentTypes = new String[] {
        "application/json",
        "text/json"
      };
            // Both candidate types are JSON, so the selected Content-Type matches the serialized
            // body.
            String httpContentType = this.Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            String[] httpHeaderAccepts = new String[] {
        "application/json",
        "text/json"
      };
            String httpHeaderAccept = this.Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            // Accept is sent only when a type was selected; the server default applies otherwise.
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

            // Added with Add rather than the indexer, so if DefaultHeader already contains an
            // "api-key" entry this call throws ArgumentException before any request is made.
            if (apiKey != null) headerParams.Add("api-key", Configuration.ApiClient.ParameterToString(apiKey)); // header parameter


            // A byte array is passed through unchanged as the raw body; any other model is
            // serialized first. The null branch cannot be reached because accessTokenInfo was
            // checked above.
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
                // When the configuration holds an api-key, it overwrites the apiKey argument added
                // above; the argument is sent only when no configured key exists or the configured
                // one is empty.
                headerParams["api-key"] = this.Configuration.GetApiKeyWithPrefix("api-key");
            }

            // make the HTTP request
            IRestResponse response = (IRestResponse) await this.Configuration.ApiClient.CallApiAsync(path,
                Method.POST, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, httpContentType);

            // The status is cast to its numeric HTTP code, for example 404 for NotFound.
            int statusCode = (int) response.StatusCode;

            // The response status is not checked here; only ExceptionFactory turns a failed
            // response into an exception. If it is null or returns null, an error response falls
            // through and is deserialized as if it succeeded.
            if (ExceptionFactory != null)
            {
                System.Exception exception = ExceptionFactory("EbayAccountConnectAccessToken", response);
                if (exception != null) throw exception;
            }

            // Header values go through ToString, and ToDictionary throws if the response carries
            // two headers with the same name, so repeated headers fail the call after the request
            // has already been sent.
            return new ApiResponse<DalvaVel.ApiClient.Model.ConnectMarketplaceResponseDTO>(statusCode,
                response.Headers.ToDictionary(x => x.Name, x => x.Value.ToString()),
                (DalvaVel.ApiClient.Model.ConnectMarketplaceResponseDTO) this.Configuration.ApiClient.Deserialize(response, typeof(DalvaVel.ApiClient.Model.ConnectMarketplaceResponseDTO)));
        }

        /// <summary>
        /// Deactivate a connected eBay store immediately.
        /// </summary>
        /// <exception cref="DalvaVel.ApiClient.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="storeId">The unique identifier of the store</param>
        /// <param name="apiKey">API Key for Authentication</param>
        /// <returns></returns>
        public async System.Threading.Tasks.Task EbayAccountDeactivateAsync (Guid? storeId, string apiKey)
        {
            // Discards the status and headers; use the WithHttpInfo form to read them.
            await EbayAccountDeactivateAsyncWithHttpInfo(storeId, apiKey);
        }

        /// <summary>
        /// Deactivate a connected eBay store immediately.
        /// </summary>
        /// <exception cref="DalvaVel.ApiClient.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="storeId">The unique identifier of the store</param>
        /// <param name="apiKey">API Key for Authentication</param>
        /// <returns>ApiResponse of Object(void)</returns>
        public async System.Threading.Tasks.Task<DalvaVel.ApiClient.Client.ApiResponse<object>> EbayAccountDeactivateAsyncWithHttpInfo (Guid? storeId, string apiKey)
        {
            // verify the required parameter 'storeId' is set
            if (storeId == null)
                throw new DalvaVel.ApiClient.Client.ApiException(400, "Missing required parameter 'storeId' when calling MarketplaceAccountsApi->EbayAccountDeactivate");
            // verify the required parameter 'apiKey' is set
            if (apiKey == null)
                throw new DalvaVel.ApiClient.Client.ApiException(400, "Missing required parameter 'apiKey' when calling MarketplaceAccountsApi->EbayAccountDeactivate");

            // The same store_id placeholder is shared with the reactivate and test paths.
            var path = "/v-beta/connections/marketplaces/ebay/{store_id}/deactivate";
            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            var headerParams = new Dictionary<String, String>(this.Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            Object postBody = null;

            // Fills the {store_id} placeholder in the path; the null test cannot fail after the
            // check above.
            if (storeId != null) pathParams.Add("store_id", Configuration.ApiClient.ParameterToString(storeId)); // path parameter


            // to determine the Content-Type header
            String[] httpContentTypes = new String[] {
      };
            // No content types are listed because this PUT sends no body.
            String httpContentType = this.Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            String[] httpHeaderAccepts = new String[] {
        "application/json",
        "text/json"
      };
            String httpHeaderAccept = this.Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

            // Throws ArgumentException if DefaultHeader already holds "api-key", as in the connect
            // call.
            if (apiKey != null) headerParams.Add("api-key", Configuration.ApiClient.ParameterToString(apiKey)); // header parameter


            // authentication (ApiKeyHeader) required
            if (!String.IsNullOrEmpty(this.Configuration.GetApiKeyWithPrefix("api-key")))
            {
                // A configured key takes precedence over the apiKey argument.
                headerParams["api-key"] = this.Configuration.GetApiKeyWithPrefix("api-key");
            }

            // make the HTTP request
            IRestResponse response = (IRestResponse) await this.Configuration.ApiClient.CallApiAsync(path,
                Method.PUT, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, httpContentType);

            // Only ExceptionFactory can reject an error status here.
            int statusCode = (int) response.StatusCode;

            if (ExceptionFactory != null)
            {
                System.Exception exception = ExceptionFactory("EbayAccountDeactivate", response);
                if (exception != null) throw exception;
            }

            // No body is deserialized for this call, so Data is always null.
            return new ApiResponse<Object>(statusCode,
                response.Headers.ToDictionary(x => x.Name, x => x.Value.ToString()),
                null);
        }

        /// <summary>
        /// Reactivating a deactivated eBay store immediately.
        /// </summary>
        /// <exception cref="DalvaVel.ApiClient.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="storeId">The unique identifier of the store</param>
        /// <param name="apiKey">API Key for Authentication</param>
        /// <returns></returns>
        public async System.Threading.Tasks.Task EbayAccountReactivateAsync (Guid? storeId, string apiKey)
        {
            // Returns only once the request completes; errors surface as the thrown exception.
            await EbayAccountReactivateAsyncWithHttpInfo(storeId, apiKey);
        }

        /// <summary>
        /// Reactivating a deactivated eBay store immediately.
        /// </summary>
        /// <exception cref="DalvaVel.ApiClient.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="storeId">The unique identifier of the store</param>
        /// <param name="apiKey">API Key for Authentication</param>
        /// <returns>ApiResponse of Object(void)</returns>
        public async System.Threading.Tasks.Task<DalvaVel.ApiClient.Client.ApiResponse<object>> EbayAccountReactivateAsyncWithHttpInfo (Guid? storeId, string apiKey)
        {
            // verify the required parameter 'storeId' is set
            if (storeId == null)
                throw new DalvaVel.ApiClient.Client.ApiException(400, "Missing required parameter 'storeId' when calling MarketplaceAccountsApi->EbayAccountReactivate");
            // verify the required parameter 'apiKey' is set
            if (apiKey == null)
                throw new DalvaVel.ApiClient.Client.ApiException(400, "Missing required parameter 'apiKey' when calling MarketplaceAccountsApi->EbayAccountReactivate");

            var path = "/v-beta/connections/marketplaces/ebay/{store_id}/reactivate";
            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            var headerParams = new Dictionary<String, String>(this.Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            Object postBody = null;

            // Fills {store_id}; the null test is redundant after the required-parameter check.
            if (storeId != null) pathParams.Add("store_id", Configuration.ApiClient.ParameterToString(storeId)); // path parameter


            // to determine the Content-Type header
            String[] httpContentTypes = new String[] {
      };
            // The list is empty because reactivation sends no body.
            String httpContentType = this.Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            String[] httpHeaderAccepts = new String[] {
        "application/json",
        "text/json"
      };
            String httpHeaderAccept = this.Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

            // Throws ArgumentException if DefaultHeader already holds "api-key".
            if (apiKey != null) headerParams.Add("api-key", Configuration.ApiClient.ParameterToString(apiKey)); // header parameter


            // authentication (ApiKeyHeader) required
            if (!String.IsNullOrEmpty(this.Configuration.GetApiKeyWithPrefix("api-key")))
            {
                // The configured key overrides the argument when it is non-empty.
                headerParams["api-key"] = this.Configuration.GetApiKeyWithPrefix("api-key");
            }

            // make the HTTP request
            IRestResponse response = (IRestResponse) await this.Configuration.ApiClient.CallApiAsync(path,
                Method.PUT, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, httpContentType);

            int statusCode = (int) response.StatusCode;

            if (ExceptionFactory != null)
            {
                System.Exception exception = ExceptionFactory("EbayAccountReactivate", response);
                if (exception != null) throw exception;
            }

            // Data is always null; callers read only the status and headers.
            return new ApiResponse<Object>(statusCode,
                response.Headers.ToDictionary(x => x.Name, x => x.Value.ToString()),
                null);
        }

        /// <summary>
        /// Test the eBay connection by listing the selling policies. This should normally return a successful response.
        /// </summary>
        /// <exception cref="DalvaVel.ApiClient.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="storeId">The unique identifier of the store</param>
        /// <param name="apiKey">API Key for Authentication</param>
        /// <returns></returns>
        public async System.Threading.Tasks.Task EbayAccountTestAsync (Guid? storeId, string apiKey)
        {
            // The selling-policy result is not returned; completing without an exception is the
            // only signal.
            await EbayAccountTestAsyncWithHttpInfo(storeId, apiKey);
        }

        /// <summary>
        /// Test the eBay connection by listing the selling policies. This should normally return a successful response.
        /// </summary>
        /// <exception cref="DalvaVel.ApiClient.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="storeId">The unique identifier of the store</param>
        /// <param name="apiKey">API Key for Authentication</param>
        /// <returns>ApiResponse of Object(void)</returns>
        public async System.Threading.Tasks.Task<DalvaVel.ApiClient.Client.ApiResponse<object>> EbayAccountTestAsyncWithHttpInfo (Guid? storeId, string apiKey)
        {
            // verify the required parameter 'storeId' is set
            if (storeId == null)
                throw new DalvaVel.ApiClient.Client.ApiException(400, "Missing required parameter 'storeId' when calling MarketplaceAccountsApi->EbayAccountTest");
            // verify the required parameter 'apiKey' is set
            if (apiKey == null)
                throw new DalvaVel.ApiClient.Client.ApiException(400, "Missing required parameter 'apiKey' when calling MarketplaceAccountsApi->EbayAccountTest");

            var path = "/v-beta/connections/marketplaces/ebay/{store_id}/test";
            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            var headerParams = new Dictionary<String, String>(this.Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            Object postBody = null;

            // Fills {store_id} in the test path.
            if (storeId != null) pathParams.Add("store_id", Configuration.ApiClient.ParameterToString(storeId)); // path parameter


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
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

            // Throws ArgumentException if DefaultHeader already holds "api-key".
            if (apiKey != null) headerParams.Add("api-key", Configuration.ApiClient.ParameterToString(apiKey)); // header parameter


            // authentication (ApiKeyHeader) required
            if (!String.IsNullOrEmpty(this.Configuration.GetApiKeyWithPrefix("api-key")))
            {
                // The configured key overrides the argument when it is non-empty.
                headerParams["api-key"] = this.Configuration.GetApiKeyWithPrefix("api-key");
            }

            // make the HTTP request
            IRestResponse response = (IRestResponse) await this.Configuration.ApiClient.CallApiAsync(path,
                Method.GET, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, httpContentType);

            int statusCode = (int) response.StatusCode;

            // Without an ExceptionFactory, a failing test still returns normally, so check the
            // status code.
            if (ExceptionFactory != null)
            {
                System.Exception exception = ExceptionFactory("EbayAccountTest", response);
                if (exception != null) throw exception;
            }

            // Any listed policies in the body are dropped and Data is null.
            return new ApiResponse<Object>(statusCode,
                response.Headers.ToDictionary(x => x.Name, x => x.Value.ToString()),
                null);
        }

        /// <summary>
        /// Update default account settings to the store.  You can set or overwrite the store&#39;s \&quot;default\&quot; settings without affecting previously created orders. Each order contains the data you need to create a shipping label for that particular order. New orders (with no account data) will receive the updated account data that you provide with this request. 
        /// </summary>
        /// <exception cref="DalvaVel.ApiClient.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="storeId">The unique identifier of the store</param>
        /// <param name="accountSettingsRequest">Account settings</param>
        /// <param name="apiKey">API Key for Authentication</param>
        /// <returns></returns>
        public async System.Threading.Tasks.Task EbayAccountUpdateDefaultsAsync (Guid? storeId, DefaultAccountSettingsRequest accountSettingsRequest, string apiKey)
        {
            // The defaults apply only to orders created afterwards; existing orders keep their own
            // account data.
            await EbayAccountUpdateSettingsAsyncWithHttpInfo(storeId, accountSettingsRequest, apiKey);
        }
    }
}
