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
    public partial class MarketplaceAccountsApi : IMarketplaceAccountsApi, IApiAccessor
    {
        #region Asynchronous Operations
        /// <summary>
        /// Connect the DorriDor account to your Brightpearl account. This will allow you to import new orders from Brightpearl, but all other functionalities will need to be activated manually once you've connected.
        /// </summary>
        /// <exception cref="DalvaVel.ApiClient.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="accountInfo"></param>
        /// <param name="apiKey">API key with Admin right</param>
        /// <returns></returns>
        public async System.Threading.Tasks.Task<ApiResponse<ConnectMarketplaceResponseDTO>> BrightpearlAccountConnectAsyncWithHttpInfo(BrightpearlAccountInformationRequest accountInfo, string apiKey)
        {
            // verify the required parameter 'accountInfo' is set
            if (accountInfo == null)
                throw new ApiException(400, "Missing required parameter 'accountInfo' when calling MarketplaceAccountsApi->BrightpearlAccountConnect");
            // verify the required parameter 'apiKey' is set
            if (apiKey == null)
                throw new ApiException(400, "Missing required parameter 'apiKey' when calling MarketplaceAccountsApi->BrightpearlAccountConnect");
            
            // The connect call is a POST of the account details as a JSON body.
            var path = "/v-beta/connections/marketplaces/brightpearl";
            
            // path params
            var pathParams = new Dictionary<String, String>();
            // query params
            var queryParams = new List<KeyValuePair<String, String>>();
            // header params
            var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            // form params
            var formParams = new Dictionary<String, String>();
            // It stays empty but must be passed, because CallApiAsync takes every parameter
            // collection.
            var fileParams = new Dictionary<String, FileParameter>();
            // It is set below from accountInfo.
            Object postBody = null;

            // to determine the Content-Type header
            String[] httpContentTypes = new String[] {
                "application/json",
                "text/json"
            };
            // The server accepts application/json or text/json; SelectHeaderContentType picks the
            // one used to send the serialized body.
            String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);
            
            // to determine the Accept header
            String[] httpAccepts = new String[] {
                "application/json",
                "text/json"
            };
            
            // A null result means no Accept header is sent at all.
            String httpAccept = Configuration.ApiClient.SelectHeaderAccept(httpAccepts);
            // Add would throw if DefaultHeader already held an Accept entry.
            if (httpAccept != null)
                headerParams.Add("Accept", httpAccept);

            // header params
            if (apiKey != null) headerParams.Add("api-key", Configuration.ApiClient.ParameterToString(apiKey)); // header parameter
            // Serializes the model to JSON for the body; only a byte array would go out as it is.
            // accountInfo cannot be null here, since the check at the top has already thrown for
            // null.
            if (accountInfo != null && accountInfo.GetType() != typeof(byte[]))
            {
                // The result is the serialized JSON text used as the request body.
                postBody = Configuration.ApiClient.Serialize(accountInfo); // http body (model) parameter
            }
            else
            {
                // This branch only runs for a byte array, which is sent as it is.
                postBody = accountInfo; // byte array
            }

            // authentication setting, if any
            if (!String.IsNullOrEmpty(Configuration.GetApiKeyWithPrefix("api-key")))
            {
                // A non-empty key from Configuration overwrites the apiKey argument added above,
                // so the argument only reaches the server when no key is configured. The indexer
                // is used because Add would throw on the key already present.
                headerParams["api-key"] = Configuration.GetApiKeyWithPrefix("api-key");
            }
            
            // make the HTTP request
            IRestResponse response = (IRestResponse) await Configuration.ApiClient.CallApiAsync(path, 
                Method.POST, queryParams, postBody, headerParams, formParams, fileParams, pathParams,
                httpContentType);
            
            // The cast gives the numeric HTTP code, for example 200.
            int statusCode = (int) response.StatusCode;

            
            // With no factory, error responses are returned without any exception.
            if (ExceptionFactory != null)
            {
                // A non-null exception from the factory ends the call here, so the response is
                // never deserialized. With no factory set, any status code, including errors,
                // flows on to the return below.
                Exception exception = ExceptionFactory("BrightpearlAccountConnect", response);
                // A null result from the factory means the response counts as success.
                if (exception != null) throw exception;
            }

            // The headers become a dictionary keyed by name, so ToDictionary throws
            // ArgumentException if the response repeats a header name.
            return new ApiResponse<ConnectMarketplaceResponseDTO>(statusCode,
                response.Headers.ToDictionary(x => x.Name, x => x.Value.ToString()),
                (ConnectMarketplaceResponseDTO) Configuration.ApiClient.Deserialize(response, typeof(ConnectMarketplaceResponseDTO)));
            
        }

        /// <summary>
        /// Deactivate a Brightpearl account on server-side. This will call the Brightpearl API for deactivating the subscription to web hooks for order and inventory updates.
        /// </summary>
        /// <exception cref="DalvaVel.ApiClient.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="storeId">The Brightpearl storeId to deactivate.</param>
        /// <param name="apiKey">API key with Admin right</param>
        /// <returns></returns>
        public async System.Threading.Tasks.Task BrightpearlAccountDeactivateAsync (Guid? storeId, string apiKey)
        {

             // The ApiResponse is discarded, so without an ExceptionFactory a failed status goes
             // unnoticed by the caller.
             await BrightpearlAccountDeactivateAsyncWithHttpInfo(storeId, apiKey);

        }

        /// <summary>
        /// Deactivate a Brightpearl account on server-side. This will call the Brightpearl API for deactivating the subscription to web hooks for order and inventory updates.
        /// </summary>
        /// <exception cref="DalvaVel.ApiClient.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="storeId">The Brightpearl storeId to deactivate.</param>
        /// <param name="apiKey">API key with Admin right</param>
        /// <returns></returns>
        public async System.Threading.Tasks.Task<ApiResponse<Object>> BrightpearlAccountDeactivateAsyncWithHttpInfo(Guid? storeId, string apiKey)
        {
            // verify the required parameter 'storeId' is set
            if (storeId == null)
                throw new ApiException(400, "Missing required parameter 'storeId' when calling MarketplaceAccountsApi->BrightpearlAccountDeactivate");
            // verify the required parameter 'apiKey' is set
            if (apiKey == null)
                throw new ApiException(400, "Missing required parameter 'apiKey' when calling MarketplaceAccountsApi->BrightpearlAccountDeactivate");
            
            // {store_id} is replaced from pathParams; the call is a PUT with no body.
            var path = "/v-beta/connections/marketplaces/brightpearl/{store_id}/deactivate";
            
            // path params
            var pathParams = new Dictionary<String, String>();
            // query params
            var queryParams = new List<KeyValuePair<String, String>>();
            // header params
            var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            // form params
            var formParams = new Dictionary<String, String>();
            // It stays empty but must be passed, because CallApiAsync takes every parameter
            // collection.
            var fileParams = new Dictionary<String, FileParameter>();
            // Stays null because deactivation sends no body.
            Object postBody = null;

            // to determine the Content-Type header
            String[] httpContentTypes = new String[] {
            };
            // The empty list leaves the content type to SelectHeaderContentType, since PUT sends
            // no body here.
            String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);
            
            // to determine the Accept header
            String[] httpAccepts = new String[] {
                "application/json",
                "text/json"
            };
            
            String httpAccept = Configuration.ApiClient.SelectHeaderAccept(httpAccepts);
            // Add throws if DefaultHeader already contains Accept.
            if (httpAccept != null)
                headerParams.Add("Accept", httpAccept);

            // path (path) params
            if (storeId != null) pathParams.Add("store_id", Configuration.ApiClient.ParameterToString(storeId)); // path parameter

            // header params
            if (apiKey != null) headerParams.Add("api-key", Configuration.ApiClient.ParameterToString(apiKey)); // header parameter

            
            // authentication setting, if any
            if (!String.IsNullOrEmpty(Configuration.GetApiKeyWithPrefix("api-key")))
            {
                // A configured key wins over the apiKey argument; the argument is still required
                // above even though it may never be sent.
                headerParams["api-key"] = Configuration.GetApiKeyWithPrefix("api-key");
            }
            
            // make the HTTP request
            IRestResponse response = (IRestResponse) await Configuration.ApiClient.CallApiAsync(path, 
                Method.PUT, queryParams, postBody, headerParams, formParams, fileParams, pathParams,
                httpContentType);
            
            // The cast gives the numeric HTTP code, for example 204.
            int statusCode = (int) response.StatusCode;

            
            // With no factory, error responses are returned without any exception.
            if (ExceptionFactory != null)
            {
                // The operation name passed here shows up in the exception the factory builds.
                Exception exception = ExceptionFactory("BrightpearlAccountDeactivate", response);
                // A null result from the factory means the response counts as success.
                if (exception != null) throw exception;
            }

            // Deactivation returns no body, so the data is always null and callers get only the
            // status code and headers.
            return new ApiResponse<Object>(statusCode,
                response.Headers.ToDictionary(x => x.Name, x => x.Value.ToString()),
                null);
        
        }

        /// <summary>
        /// Reactivate a Brightpearl account on server-side. This will call the Brightpearl API for reactivating the subscription to web hooks for order and inventory updates.
        /// </summary>
        /// <exception cref="DalvaVel.ApiClient.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="storeId">The Brightpearl storeId to reactivate.</param>
        /// <param name="apiKey">API key with Admin right</param>
        /// <returns></returns>
        public async System.Threading.Tasks.Task BrightpearlAccountReactivateAsync (Guid? storeId, string apiKey)
        {

             // The response is dropped; a failing status is only surfaced when ExceptionFactory
             // turns it into an exception.
             await BrightpearlAccountReactivateAsyncWithHttpInfo(storeId, apiKey);

        }

        /// <summary>
        /// Reactivate a Brightpearl account on server-side. This will call the Brightpearl API for reactivating the subscription to web hooks for order and inventory updates.
        /// </summary>
        /// <exception cref="DalvaVel.ApiClient.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="storeId">The Brightpearl storeId to reactivate.</param>
        /// <param name="apiKey">API key with Admin right</param>
        /// <returns></returns>
        public async System.Threading.Tasks.Task<ApiResponse<Object>> BrightpearlAccountReactivateAsyncWithHttpInfo(Guid? storeId, string apiKey)
        {
            // verify the required parameter 'storeId' is set
            if (storeId == null)
                throw new ApiException(400, "Missing required parameter 'storeId' when calling MarketplaceAccountsApi->BrightpearlAccountReactivate");
            // verify the required parameter 'apiKey' is set
            if (apiKey == null)
                throw new ApiException(400, "Missing required parameter 'apiKey' when calling MarketplaceAccountsApi->BrightpearlAccountReactivate");
            
            // {store_id} is replaced from pathParams; the call is a PUT with no body.
            var path = "/v-beta/connections/marketplaces/brightpearl/{store_id}/reactivate";
            
            // path params
            var pathParams = new Dictionary<String, String>();
            // query params
            var queryParams = new List<KeyValuePair<String, String>>();
            // header params
            var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            // form params
            var formParams = new Dictionary<String, String>();
            // It stays empty but must be passed, because CallApiAsync takes every parameter
            // collection.
            var fileParams = new Dictionary<String, FileParameter>();
            // Stays null because reactivation sends no body.
            Object postBody = null;

            // to determine the Content-Type header
            String[] httpContentTypes = new String[] {
            };
            // The empty list leaves the content type to SelectHeaderContentType, since no body is
            // sent.
            String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);
            
            // to determine the Accept header
            String[] httpAccepts = new String[] {
                "application/json",
                "text/json"
            };
            
            String httpAccept = Configuration.ApiClient.SelectHeaderAccept(httpAccepts);
            // Add throws if DefaultHeader already contains Accept.
            if (httpAccept != null)
                headerParams.Add("Accept", httpAccept);

            // path (path) params
            if (storeId != null) pathParams.Add("store_id", Configuration.ApiClient.ParameterToString(storeId)); // path parameter

            // header params
            if (apiKey != null) headerParams.Add("api-key", Configuration.ApiClient.ParameterToString(apiKey)); // header parameter

            
            // authentication setting, if any
            if (!String.IsNullOrEmpty(Configuration.GetApiKeyWithPrefix("api-key")))
            {
                // Overwrites the header with the configured key whenever one is set, so it takes
                // precedence over the argument.
                headerParams["api-key"] = Configuration.GetApiKeyWithPrefix("api-key");
            }
            
            // make the HTTP request
            IRestResponse response = (IRestResponse) await Configuration.ApiClient.CallApiAsync(path, 
                Method.PUT, queryParams, postBody, headerParams, formParams, fileParams, pathParams,
                httpContentType);
            
            // The cast gives the numeric HTTP code, for example 204.
            int statusCode = (int) response.StatusCode;

            
            // With no factory, error responses are returned without any exception.
            if (ExceptionFactory != null)
            {
                // The operation name passed here shows up in the exception the factory builds.
                Exception exception = ExceptionFactory("BrightpearlAccountReactivate", response);
                // A null result from the factory means the response counts as success.
                if (exception != null) throw exception;
            }

            // Reactivation returns no body, so the data is always null.
            return new ApiResponse<Object>(statusCode,
                response.Headers.ToDictionary(x => x.Name, x => x.Value.ToString()),
                null);
        
        }

        /// <summary>
        /// Verify the Brightpearl account is still correctly activated and working as expected
        /// </summary>
        /// <exception cref="DalvaVel.ApiClient.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="storeId">The Brightpearl storeId to test.</param>
        /// <param name="apiKey">API key with Admin right</param>
        /// <returns></returns>
        public async System.Threading.Tasks.Task BrightpearlAccountTestAsync (Guid? storeId, string apiKey)
        {

             // The test result comes back only as an exception from ExceptionFactory; a passing
             // call completes with nothing returned.
             await BrightpearlAccountTestAsyncWithHttpInfo(storeId, apiKey);

        }

        /// <summary>
        /// Verify the Brightpearl account is still correctly activated and working as expected
        /// </summary>
        /// <exception cref="DalvaVel.ApiClient.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="storeId">The Brightpearl storeId to test.</param>
        /// <param name="apiKey">API key with Admin right</param>
        /// <returns></returns>
        public async System.Threading.Tasks.Task<ApiResponse<Object>> BrightpearlAccountTestAsyncWithHttpInfo(Guid? storeId, string apiKey)
        {
            // verify the required parameter 'storeId' is set
            if (storeId == null)
                throw new ApiException(400, "Missing required parameter 'storeId' when calling MarketplaceAccountsApi->BrightpearlAccountTest");
            // verify the required parameter 'apiKey' is set
            if (apiKey == null)
                throw new ApiException(400, "Missing required parameter 'apiKey' when calling MarketplaceAccountsApi->BrightpearlAccountTest");
            
            // {store_id} is replaced from pathParams; the call is a GET.
            var path = "/v-beta/connections/marketplaces/brightpearl/{store_id}/test";
            
            // path params
            var pathParams = new Dictionary<String, String>();
            // query params
            var queryParams = new List<KeyValuePair<String, String>>();
            // header params
            var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            // form params
            var formParams = new Dictionary<String, String>();
            // It stays empty but must be passed, because CallApiAsync takes every parameter
            // collection.
            var fileParams = new Dictionary<String, FileParameter>();
            // Stays null because GET sends no body.
            Object postBody = null;

            // to determine the Content-Type header
            String[] httpContentTypes = new String[] {
            };
            // The empty list leaves the content type to SelectHeaderContentType, since GET sends
            // no body.
            String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);
            
            // to determine the Accept header
            String[] httpAccepts = new String[] {
                "application/json",
                "text/json"
            };
            
            String httpAccept = Configuration.ApiClient.SelectHeaderAccept(httpAccepts);
            // Add throws if DefaultHeader already contains Accept.
            if (httpAccept != null)
                headerParams.Add("Accept", httpAccept);

            // path (path) params
            if (storeId != null) pathParams.Add("store_id", Configuration.ApiClient.ParameterToString(storeId)); // path parameter

            // header params
            if (apiKey != null) headerParams.Add("api-key", Configuration.ApiClient.ParameterToString(apiKey)); // header parameter

            
            // authentication setting, if any
            if (!String.IsNullOrEmpty(Configuration.GetApiKeyWithPrefix("api-key")))
            {
                // The configured key takes precedence over the apiKey argument.
                headerParams["api-key"] = Configuration.GetApiKeyWithPrefix("api-key");
            }
            
            // make the HTTP request
            IRestResponse response = (IRestResponse) await Configuration.ApiClient.CallApiAsync(path, 
                Method.GET, queryParams, postBody, headerParams, formParams, fileParams, pathParams,
                httpContentType);
            
            // The cast gives the numeric HTTP code, for example 200.
            int statusCode = (int) response.StatusCode;

            
            // With no factory, a failed test returns without any exception.
            if (ExceptionFactory != null)
            {
                // A failed test is reported only through the exception produced here; the return
                // below carries no body to inspect.
                Exception exception = ExceptionFactory("BrightpearlAccountTest", response);
                // A null result from the factory means the test passed.
                if (exception != null) throw exception;
            }

            // The data is always null, so success is judged from statusCode alone.
            return new ApiResponse<Object>(statusCode,
                response.Headers.ToDictionary(x => x.Name, x => x.Value.ToString()),
                null);
        
        }

        /// <summary>
        /// Update the Brightpearl account settings
        /// </summary>
        /// <exception cref="DalvaVel.ApiClient.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="storeId">The Brightpearl storeId to update.</param>
        /// <param name="accountSettingsRequest"></param>
        /// <param name="apiKey">API key with Admin right</param>
        /// <returns></returns>
        public async System.Threading.Tasks.Task BrightpearlAccountUpdateAsync (Guid? storeId, BrightpearlAccountSettingsRequest accountSettingsRequest, string apiKey)
        {

             // The settings call is delegated with its arguments unchanged, and the ApiResponse is
             // discarded.
             await BrightpearlAccountUpdateAsyncWithHttpInfo(storeId, accountSettingsRequest, apiKey);

        }

        #endregion Asynchronous Operations
    }
}
