using System;
using System.Linq;
using System.Collections.Generic;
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
        /// <param name="accountInfo">Account data to connect a new Amazon CA account</param>
        /// <param name="apiKey"></param>
        /// <param name="onBehalfOf">  (optional)</param>
        /// <returns>Task of ApiResponse (ConnectMarketplaceResponseDTO)</returns>
        public async System.Threading.Tasks.Task<ApiResponse<ConnectMarketplaceResponseDTO>> AmazonCaAccountConnectAsyncWithHttpInfo (AmazonAccountInformationRequest accountInfo, string apiKey, string onBehalfOf = null)
        {
            // verify the required parameter 'accountInfo' is set
            if (accountInfo == null)
                throw new ApiException(400, "Missing required parameter 'accountInfo' when calling OrderSourceAccountsApi->AmazonCaAccountConnect");
            // verify the required parameter 'apiKey' is set
            if (apiKey == null)
                throw new ApiException(400, "Missing required parameter 'apiKey' when calling OrderSourceAccountsApi->AmazonCaAccountConnect");
    
            var path = "/v-beta/connections/order_sources/amazon_ca";
            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            // This copies the configured default headers so per-call headers never change the
            // shared defaults. If the defaults already hold "Accept" or "api-key", the Add calls
            // below throw ArgumentException.
            Dictionary<String, String> headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            Dictionary<String, String> formParams = new Dictionary<String, String>();
            Dictionary<String, FileParameter> fileParams = new Dictionary<String, FileParameter>();
            Object postBody = null;
    
            // to determine the Content-Type header
            String[] httpContentTypes = new String[] {
                "application/json", "text/json"
            };
            // The first suitable JSON type from the list becomes the request Content-Type.
            String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);
    
            // to determine the Accept header
            String[] httpHeaderAccepts = new String[] {
                "application/json", "text/json"
            };
            // When no Accept type is chosen, the header is left out rather than sent empty.
            String httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);
    
            // The caller's key goes in the "api-key" header. It may be overwritten by the
            // configured key before sending.
            if (apiKey != null) headerParams.Add("api-key", Configuration.ApiClient.ParameterToString(apiKey)); // header parameter
            // This header is only sent when a value is given, so omitting it acts for the key's
            // own account.
            if (onBehalfOf != null) headerParams.Add("on-behalf-of", Configuration.ApiClient.ParameterToString(onBehalfOf)); // header parameter
            // Models are serialized to JSON text for the body. A byte array would be sent as the
            // raw body instead.
            if (accountInfo != null && accountInfo.GetType() != typeof(byte[]))
            {
                postBody = Configuration.ApiClient.Serialize(accountInfo); // http body (model) parameter
            }
            else
            {
                postBody = accountInfo; // byte array
            }
    
            // authentication (APIKeyHeader) required
            if (!String.IsNullOrEmpty(this.Configuration.GetApiKeyWithPrefix("api-key")))
            {
                // The configured key replaces the apiKey argument. The argument only reaches the
                // server when the configuration has no key. The indexer is used here because
                // "api-key" was already added above, and Add would throw on a duplicate.
                headerParams["api-key"] = Configuration.GetApiKeyWithPrefix("api-key");
            }
            // make the HTTP request
            IRestResponse response = (IRestResponse) await Configuration.ApiClient.CallApiAsync(path, 
                Method.POST, queryParams, postBody, headerParams, formParams, fileParams, pathParams, 
                httpContentType);

            // RestSharp reports status 0 when no HTTP response arrived, for example on a
            // connection failure.
            int statusCode = (int) response.StatusCode;
    
            // Whether a status becomes an exception is decided only by this factory. Without one,
            // error responses are returned to the caller like successes.
            if (ExceptionFactory != null)
            {
                // The operation name lets the factory build a message naming the failed call.
                Exception exception = ExceptionFactory("AmazonCaAccountConnect", response);
                if (exception != null) throw exception;
            }
    
            // Response headers are flattened to strings. Two headers with the same name make
            // ToDictionary throw. The body is parsed into the DTO and may be null when the body is
            // empty.
            return new ApiResponse<ConnectMarketplaceResponseDTO>(statusCode,
                response.Headers.ToDictionary(x => x.Name, x => x.Value.ToString()),
                (ConnectMarketplaceResponseDTO) Configuration.ApiClient.Deserialize(response, typeof(ConnectMarketplaceResponseDTO)));
                
        }
        /// <summary>
        /// Deactivates the account specified by the order source id.
        /// </summary>
        /// <param name="orderSourceId">Order Source Id associated with the order source account.</param>
        /// <param name="apiKey"></param>
        /// <param name="onBehalfOf">  (optional)</param>
        /// <returns></returns>
        public void AmazonCaAccountDeactivate (Guid? orderSourceId, string apiKey, string onBehalfOf = null)
        {
             // The response is discarded, so failures surface only as exceptions from the call.
             AmazonCaAccountDeactivateWithHttpInfo(orderSourceId, apiKey, onBehalfOf);
        }

        /// <param name="orderSourceId">Order Source Id associated with the order source account.</param>
        /// <param name="apiKey"></param>
        /// <param name="onBehalfOf">  (optional)</param>
        /// <returns>ApiResponse of Object(void)</returns>
        public ApiResponse<Object> AmazonCaAccountDeactivateWithHttpInfo (Guid? orderSourceId, string apiKey, string onBehalfOf = null)
        {
            // verify the required parameter 'orderSourceId' is set
            if (orderSourceId == null)
                throw new ApiException(400, "Missing required parameter 'orderSourceId' when calling OrderSourceAccountsApi->AmazonCaAccountDeactivate");
            // verify the required parameter 'apiKey' is set
            if (apiKey == null)
                throw new ApiException(400, "Missing required parameter 'apiKey' when calling OrderSourceAccountsApi->AmazonCaAccountDeactivate");

            // The {order_source_id} placeholder is filled from pathParams. The key added below
            // must match this name exactly.
            var path = "/v-beta/connections/order_sources/amazon_ca/{order_source_id}/deactivate";
            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            Dictionary<String, String> headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            Dictionary<String, String> formParams = new Dictionary<String, String>();
            Dictionary<String, FileParameter> fileParams = new Dictionary<String, FileParameter>();
            Object postBody = null;

            // to determine the Content-Type header
            String[] httpContentTypes = new String[] {
            };
            // With no content types listed there is no body, and postBody stays null.
            String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            String[] httpHeaderAccepts = new String[] {
                "application/json", "text/json"
            };
            String httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

            // The Guid is formatted by ParameterToString before it is put into the path.
            if (orderSourceId != null) pathParams.Add("order_source_id", Configuration.ApiClient.ParameterToString(orderSourceId)); // path parameter
            if (apiKey != null) headerParams.Add("api-key", Configuration.ApiClient.ParameterToString(apiKey)); // header parameter
            if (onBehalfOf != null) headerParams.Add("on-behalf-of", Configuration.ApiClient.ParameterToString(onBehalfOf)); // header parameter
    
            // authentication (APIKeyHeader) required
            if (!String.IsNullOrEmpty(this.Configuration.GetApiKeyWithPrefix("api-key")))
            {
                // The configured key takes precedence over the apiKey argument, as in every call
                // here.
                headerParams["api-key"] = Configuration.GetApiKeyWithPrefix("api-key");
            }
            // make the HTTP request
            IRestResponse response = (IRestResponse) Configuration.ApiClient.CallApi(path, 
                Method.PUT, queryParams, postBody, headerParams, formParams, fileParams, pathParams, 
                httpContentType);

            // Status 0 means no HTTP response was received.
            int statusCode = (int) response.StatusCode;

            // Without an ExceptionFactory, error statuses come back in the returned ApiResponse.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("AmazonCaAccountDeactivate", response);
                if (exception != null) throw exception;
            }
            
            // This call has no response body, so Data is always null. Only the status and headers
            // are returned.
            return new ApiResponse<Object>(statusCode,
                response.Headers.ToDictionary(x => x.Name, x => x.Value.ToString()),
                null);
            
        }

        /// <summary>
        /// Deactivates the account specified by the order source id.
        /// </summary>
        /// <param name="orderSourceId">Order Source Id associated with the order source account.</param>
        /// <param name="apiKey"></param>
        /// <param name="onBehalfOf">  (optional)</param>
        /// <returns>Task of void</returns>
        public async System.Threading.Tasks.Task AmazonCaAccountDeactivateAsync (Guid? orderSourceId, string apiKey, string onBehalfOf = null)
        {
             // The result is discarded, and errors propagate through the awaited task.
             await AmazonCaAccountDeactivateAsyncWithHttpInfo(orderSourceId, apiKey, onBehalfOf);
        }
        /// <summary>
        /// Deactivates the account specified by the order source id.
        /// </summary>
        /// <param name="orderSourceId">Order Source Id associated with the order source account.</param>
        /// <param name="apiKey"></param>
        /// <param name="onBehalfOf">  (optional)</param>
        /// <returns>Task of ApiResponse</returns>
        public async System.Threading.Tasks.Task<ApiResponse<Object>> AmazonCaAccountDeactivateAsyncWithHttpInfo (Guid? orderSourceId, string apiKey, string onBehalfOf = null)
        {
            // verify the required parameter 'orderSourceId' is set
            if (orderSourceId == null)
                throw new ApiException(400, "Missing required parameter 'orderSourceId' when calling OrderSourceAccountsApi->AmazonCaAccountDeactivate");
            // verify the required parameter 'apiKey' is set
            if (apiKey == null)
                throw new ApiException(400, "Missing required parameter 'apiKey' when calling OrderSourceAccountsApi->AmazonCaAccountDeactivate");

            // The placeholder name must match the pathParams key "order_source_id".
            var path = "/v-beta/connections/order_sources/amazon_ca/{order_source_id}/deactivate";
            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            Dictionary<String, String> headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            Dictionary<String, String> formParams = new Dictionary<String, String>();
            Dictionary<String, FileParameter> fileParams = new Dictionary<String, FileParameter>();
            Object postBody = null;

            // to determine the Content-Type header
            String[] httpContentTypes = new String[] {
            };
            // No body is sent for this call, so the content type list is empty.
            String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            String[] httpHeaderAccepts = new String[] {
                "application/json", "text/json"
            };
            String httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

            if (orderSourceId != null) pathParams.Add("order_source_id", Configuration.ApiClient.ParameterToString(orderSourceId)); // path parameter
            if (apiKey != null) headerParams.Add("api-key", Configuration.ApiClient.ParameterToString(apiKey)); // header parameter
            if (onBehalfOf != null) headerParams.Add("on-behalf-of", Configuration.ApiClient.ParameterToString(onBehalfOf)); // header parameter
    
            // authentication (APIKeyHeader) required
            if (!String.IsNullOrEmpty(this.Configuration.GetApiKeyWithPrefix("api-key")))
            {
                // The configured key overrides any caller-supplied key.
                headerParams["api-key"] = Configuration.GetApiKeyWithPrefix("api-key");
            }
            // make the HTTP request
            IRestResponse response = (IRestResponse) await Configuration.ApiClient.CallApiAsync(path, 
                Method.PUT, queryParams, postBody, headerParams, formParams, fileParams, pathParams, 
                httpContentType);

            // Status 0 means the request got no HTTP response.
            int statusCode = (int) response.StatusCode;

            // Only the factory turns error statuses into exceptions.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("AmazonCaAccountDeactivate", response);
                if (exception != null) throw exception;
            }
            
            // Data is always null here, because the call returns no body.
            return new ApiResponse<Object>(statusCode,
                response.Headers.ToDictionary(x => x.Name, x => x.Value.ToString()),
                null);
            
        }
        /// <summary>
        /// Activates the account specified by the order source id.
        /// </summary>
        /// <param name="orderSourceId">Order Source Id associated with the order source account.</param>
        /// <param name="apiKey"></param>
        /// <param name="onBehalfOf">  (optional)</param>
        /// <returns></returns>
        public void AmazonCaAccountReactivate (Guid? orderSourceId, string apiKey, string onBehalfOf = null)
        {
             // The response is dropped, and failures only show up as exceptions.
             AmazonCaAccountReactivateWithHttpInfo(orderSourceId, apiKey, onBehalfOf);
        }

        /// <param name="orderSourceId">Order Source Id associated with the order source account.</param>
        /// <param name="apiKey"></param>
        /// <param name="onBehalfOf">  (optional)</param>
        /// <returns>ApiResponse of Object(void)</returns>
        public ApiResponse<Object> AmazonCaAccountReactivateWithHttpInfo (Guid? orderSourceId, string apiKey, string onBehalfOf = null)
        {
            // verify the required parameter 'orderSourceId' is set
            if (orderSourceId == null)
                throw new ApiException(400, "Missing required parameter 'orderSourceId' when calling OrderSourceAccountsApi->AmazonCaAccountReactivate");
            // verify the required parameter 'apiKey' is set
            if (apiKey == null)
                throw new ApiException(400, "Missing required parameter 'apiKey' when calling OrderSourceAccountsApi->AmazonCaAccountReactivate");

            // {order_source_id} is replaced with the value added to pathParams below.
            var path = "/v-beta/connections/order_sources/amazon_ca/{order_source_id}/reactivate";
            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            Dictionary<String, String> headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            Dictionary<String, String> formParams = new Dictionary<String, String>();
            Dictionary<String, FileParameter> fileParams = new Dictionary<String, FileParameter>();
            Object postBody = null;

            // to determine the Content-Type header
            String[] httpContentTypes = new String[] {
            };
            // This PUT carries no body, so no content type is offered.
            String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            String[] httpHeaderAccepts = new String[] {
                "application/json", "text/json"
            };
            String httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

            if (orderSourceId != null) pathParams.Add("order_source_id", Configuration.ApiClient.ParameterToString(orderSourceId)); // path parameter
            if (apiKey != null) headerParams.Add("api-key", Configuration.ApiClient.ParameterToString(apiKey)); // header parameter
            if (onBehalfOf != null) headerParams.Add("on-behalf-of", Configuration.ApiClient.ParameterToString(onBehalfOf)); // header parameter
    
            // authentication (APIKeyHeader) required
            if (!String.IsNullOrEmpty(this.Configuration.GetApiKeyWithPrefix("api-key")))
            {
                // When the configuration holds a key, it replaces the apiKey argument.
                headerParams["api-key"] = Configuration.GetApiKeyWithPrefix("api-key");
            }
            // make the HTTP request
            IRestResponse response = (IRestResponse) Configuration.ApiClient.CallApi(path, 
                Method.PUT, queryParams, postBody, headerParams, formParams, fileParams, pathParams, 
                httpContentType);

            // Status 0 indicates no HTTP response was received.
            int statusCode = (int) response.StatusCode;

            // With no factory, error statuses are returned instead of thrown.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("AmazonCaAccountReactivate", response);
                if (exception != null) throw exception;
            }
            
            // There is no response body, so Data stays null.
            return new ApiResponse<Object>(statusCode,
                response.Headers.ToDictionary(x => x.Name, x => x.Value.ToString()),
                null);
            
        }

        /// <summary>
        /// Activates the account specified by the order source id.
        /// </summary>
        /// <param name="orderSourceId">Order Source Id associated with the order source account.</param>
        /// <param name="apiKey"></param>
        /// <param name="onBehalfOf">  (optional)</param>
        /// <returns>Task of void</returns>
        public async System.Threading.Tasks.Task AmazonCaAccountReactivateAsync (Guid? orderSourceId, string apiKey, string onBehalfOf = null)
        {
             // The awaited result is discarded, and exceptions still propagate.
             await AmazonCaAccountReactivateAsyncWithHttpInfo(orderSourceId, apiKey, onBehalfOf);
        }
        /// <summary>
        /// Activates the account specified by the order source id.
        /// </summary>
        /// <param name="orderSourceId">Order Source Id associated with the order source account.</param>
        /// <param name="apiKey"></param>
        /// <param name="onBehalfOf">  (optional)</param>
        /// <returns>Task of ApiResponse</returns>
        public async System.Threading.Tasks.Task<ApiResponse<Object>> AmazonCaAccountReactivateAsyncWithHttpInfo (Guid? orderSourceId, string apiKey, string onBehalfOf = null)
        {
            // verify the required parameter 'orderSourceId' is set
            if (orderSourceId == null)
                throw new ApiException(400, "Missing required parameter 'orderSourceId' when calling OrderSourceAccountsApi->AmazonCaAccountReactivate");
            // verify the required parameter 'apiKey' is set
            if (apiKey == null)
                throw new ApiException(400, "Missing required parameter 'apiKey' when calling OrderSourceAccountsApi->AmazonCaAccountReactivate");

            // The placeholder must match the "order_source_id" key used in pathParams.
            var path = "/v-beta/connections/order_sources/amazon_ca/{order_source_id}/reactivate";
            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            Dictionary<String, String> headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            Dictionary<String, String> formParams = new Dictionary<String, String>();
            Dictionary<String, FileParameter> fileParams = new Dictionary<String, FileParameter>();
            Object postBody = null;

            // to determine the Content-Type header
            String[] httpContentTypes = new String[] {
            };
            // There is no request body, so the content type list is empty.
            String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            String[] httpHeaderAccepts = new String[] {
                "application/json", "text/json"
            };
            String httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

            if (orderSourceId != null) pathParams.Add("order_source_id", Configuration.ApiClient.ParameterToString(orderSourceId)); // path parameter
            if (apiKey != null) headerParams.Add("api-key", Configuration.ApiClient.ParameterToString(apiKey)); // header parameter
            if (onBehalfOf != null) headerParams.Add("on-behalf-of", Configuration.ApiClient.ParameterToString(onBehalfOf)); // header parameter
    
            // authentication (APIKeyHeader) required
            if (!String.IsNullOrEmpty(this.Configuration.GetApiKeyWithPrefix("api-key")))
            {
                // The configured key wins over the caller's key.
                headerParams["api-key"] = Configuration.GetApiKeyWithPrefix("api-key");
            }
            // make the HTTP request
            IRestResponse response = (IRestResponse) await Configuration.ApiClient.CallApiAsync(path, 
                Method.PUT, queryParams, postBody, headerParams, formParams, fileParams, pathParams, 
                httpContentType);

            // A status of 0 means no HTTP response arrived.
            int statusCode = (int) response.StatusCode;

            // Only a non-null exception returned by the factory is thrown.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("AmazonCaAccountReactivate", response);
                if (exception != null) throw exception;
            }
            
            // Data is null, because the call returns no body.
            return new ApiResponse<Object>(statusCode,
                response.Headers.ToDictionary(x => x.Name, x => x.Value.ToString()),
                null);
            
        }
        /// <summary>
        /// Tests the account specified by the order source id.
        /// </summary>
        /// <param name="orderSourceId">Order Source Id associated with the order source account.</param>
        /// <param name="apiKey"></param>
        /// <param name="onBehalfOf">  (optional)</param>
        /// <returns></returns>
        public void AmazonCaAccountTest (Guid? orderSourceId, string apiKey, string onBehalfOf = null)
        {
             // The response is discarded, and a failed test only surfaces as an exception.
             AmazonCaAccountTestWithHttpInfo(orderSourceId, apiKey, onBehalfOf);
        }

        /// <param name="orderSourceId">Order Source Id associated with the order source account.</param>
        /// <param name="apiKey"></param>
        /// <param name="onBehalfOf">  (optional)</param>
        /// <returns>ApiResponse of Object(void)</returns>
        public ApiResponse<Object> AmazonCaAccountTestWithHttpInfo (Guid? orderSourceId, string apiKey, string onBehalfOf = null)
        {
            // verify the required parameter 'orderSourceId' is set
            if (orderSourceId == null)
                throw new ApiException(400, "Missing required parameter 'orderSourceId' when calling OrderSourceAccountsApi->AmazonCaAccountTest");
            // verify the required parameter 'apiKey' is set
            if (apiKey == null)
                throw new ApiException(400, "Missing required parameter 'apiKey' when calling OrderSourceAccountsApi->AmazonCaAccountTest");

            // The test is a GET on this path, with {order_source_id} filled from pathParams.
            var path = "/v-beta/connections/order_sources/amazon_ca/{order_source_id}/test";
            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            Dictionary<String, String> headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            Dictionary<String, String> formParams = new Dictionary<String, String>();
            Dictionary<String, FileParameter> fileParams = new Dictionary<String, FileParameter>();
            Object postBody = null;

            // to determine the Content-Type header
            String[] httpContentTypes = new String[] {
            };
            // A GET sends no body, so no content types are listed.
            String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            String[] httpHeaderAccepts = new String[] {
                "application/json", "text/json"
            };
            String httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

            if (orderSourceId != null) pathParams.Add("order_source_id", Configuration.ApiClient.ParameterToString(orderSourceId)); // path parameter
            if (apiKey != null) headerParams.Add("api-key", Configuration.ApiClient.ParameterToString(apiKey)); // header parameter
            if (onBehalfOf != null) headerParams.Add("on-behalf-of", Configuration.ApiClient.ParameterToString(onBehalfOf)); // header parameter
    
            // authentication (APIKeyHeader) required
            if (!String.IsNullOrEmpty(this.Configuration.GetApiKeyWithPrefix("api-key")))
            {
                // The configured key replaces the apiKey argument when one is set.
                headerParams["api-key"] = Configuration.GetApiKeyWithPrefix("api-key");
            }
            // make the HTTP request
            IRestResponse response = (IRestResponse) Configuration.ApiClient.CallApi(path, 
                Method.GET, queryParams, postBody, headerParams, formParams, fileParams, pathParams, 
                httpContentType);

            // Status 0 means the request got no HTTP response.
            int statusCode = (int) response.StatusCode;

            // Without a factory, callers must check StatusCode themselves to detect a failed test.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("AmazonCaAccountTest", response);
                if (exception != null) throw exception;
            }
            
            // Only the status and headers carry the result, because Data is null.
            return new ApiResponse<Object>(statusCode,
                response.Headers.ToDictionary(x => x.Name, x => x.Value.ToString()),
                null);
            
        }

        /// <summary>
        /// Tests the account specified by the order source id.
        /// </summary>
        /// <param name="orderSourceId">Order Source Id associated with the order source account.</param>
        /// <param name="apiKey"></param>
        /// <param name="onBehalfOf">  (optional)</param>
        /// <returns>Task of void</returns>
        public async System.Threading.Tasks.Task AmazonCaAccountTestAsync (Guid? orderSourceId, string apiKey, string onBehalfOf = null)
        {
             // The awaited result is discarded, and errors propagate as exceptions.
             await AmazonCaAccountTestAsyncWithHttpInfo(orderSourceId, apiKey, onBehalfOf);
        }
        /// <summary>
        /// Tests the account specified by the order source id.
        /// </summary>
        /// <param name="orderSourceId">Order Source Id associated with the order source account.</param>
        /// <param name="apiKey"></param>
        /// <param name="onBehalfOf">  (optional)</param>
        /// <returns>Task of ApiResponse</returns>
        public async System.Threading.Tasks.Task<ApiResponse<Object>> AmazonCaAccountTestAsyncWithHttpInfo (Guid? orderSourceId, string apiKey, string onBehalfOf = null)
        {
            // verify the required parameter 'orderSourceId' is set
            if (orderSourceId == null)
                throw new ApiException(400, "Missing required parameter 'orderSourceId' when calling OrderSourceAccountsApi->AmazonCaAccountTest");
            // verify the required parameter 'apiKey' is set
            if (apiKey == null)
                throw new ApiException(400, "Missing required parameter 'apiKey' when calling OrderSourceAccountsApi->AmazonCaAccountTest");

            // {order_source_id} is substituted from pathParams.
            var path = "/v-beta/connections/order_sources/amazon_ca/{order_source_id}/test";
            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            Dictionary<String, String> headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            Dictionary<String, String> formParams = new Dictionary<String, String>();
            Dictionary<String, FileParameter> fileParams = new Dictionary<String, FileParameter>();
            Object postBody = null;

            // to determine the Content-Type header
            String[] httpContentTypes = new String[] {
            };
            // No body is sent, so the list is empty.
            String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            String[] httpHeaderAccepts = new String[] {
                "application/json", "text/json"
            };
            String httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

            if (orderSourceId != null) pathParams.Add("order_source_id", Configuration.ApiClient.ParameterToString(orderSourceId)); // path parameter
            if (apiKey != null) headerParams.Add("api-key", Configuration.ApiClient.ParameterToString(apiKey)); // header parameter
            if (onBehalfOf != null) headerParams.Add("on-behalf-of", Configuration.ApiClient.ParameterToString(onBehalfOf)); // header parameter
    
            // authentication (APIKeyHeader) required
            if (!String.IsNullOrEmpty(this.Configuration.GetApiKeyWithPrefix("api-key")))
            {
                // The configured key takes precedence over the caller's key.
                headerParams["api-key"] = Configuration.GetApiKeyWithPrefix("api-key");
            }
            // make the HTTP request
            IRestResponse response = (IRestResponse) await Configuration.ApiClient.CallApiAsync(path, 
                Method.GET, queryParams, postBody, headerParams, formParams, fileParams, pathParams, 
                httpContentType);

            // Status 0 indicates there was no HTTP response.
            int statusCode = (int) response.StatusCode;

            // Only the factory turns error statuses into exceptions.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("AmazonCaAccountTest", response);
                if (exception != null) throw exception;
            }
            
            // There is no body, so Data is null.
            return new ApiResponse<Object>(statusCode,
                response.Headers.ToDictionary(x => x.Name, x => x.Value.ToString()),
                null);
            
        }
        /// <summary>
        /// Updates the account settings specified by the order source id.
        /// </summary>
        /// <param name="orderSourceId">Order Source Id associated with the order source account.</param>
        /// <param name="apiKey"></param>
        /// <param name="accountSettingsRequestAutomaticallyImportSalesOrders">Feature switch for automatically importing sales orders. (optional)</param>
        /// <param name="onBehalfOf">  (optional)</param>
        /// <returns></returns>
        public void AmazonCaAccountUpdateSettings (Guid? orderSourceId, string apiKey, bool? accountSettingsRequestAutomaticallyImportSalesOrders = null, string onBehalfOf = null)
        {
             // The response is dropped. Passing null for the switch sends no query parameter for
             // it.
             AmazonCaAccountUpdateSettingsWithHttpInfo(orderSourceId, apiKey, accountSettingsRequestAutomaticallyImportSalesOrders, onBehalfOf);
        }

        /// <param name="orderSourceId">Order Source Id associated with the order source account.</param>
        /// <param name="apiKey"></param>
        /// <param name="accountSettingsRequestAutomaticallyImportSalesOrders">Feature switch for automatically importing sales orders. (optional)</param>
        /// <param name="onBehalfOf">  (optional)</param>
        /// <returns>ApiResponse of Object(void)</returns>
        public ApiResponse<Object> AmazonCaAccountUpdateSettingsWithHttpInfo (Guid? orderSourceId, string apiKey, bool? accountSettingsRequestAutomaticallyImportSalesOrders = null, string onBehalfOf = null)
        {
            // verify the required parameter 'orderSourceId' is set
            if (orderSourceId == null)
                throw new ApiException(400, "Missing required parameter 'orderSourceId' when calling OrderSourceAccountsApi->AmazonCaAccountUpdateSettings");
            // verify the required parameter 'apiKey' is set
            if (apiKey == null)
                throw new ApiException(400, "Missing required parameter 'apiKey' when calling OrderSourceAccountsApi->AmazonCaAccountUpdateSettings");

            // {order_source_id} is filled from pathParams. The switch travels as a query
            // parameter, not in a body.
            var path = "/v-beta/connections/order_sources/amazon_ca/{order_source_id}/settings";
            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            Dictionary<String, String> headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            Dictionary<String, String> formParams = new Dictionary<String, String>();
            Dictionary<String, FileParameter> fileParams = new Dictionary<String, FileParameter>();
            Object postBody = null;

            // to determine the Content-Type header
            String[] httpContentTypes = new String[] {
                "application/json", "text/json"
            };
            // JSON content types are listed, but postBody stays null, so no body is sent.
            String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            String[] httpHeaderAccepts = new String[] {
                "application/json", "text/json"
            };
            String httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

            // The Guid is formatted into the path segment.
            if (orderSourceId != null) pathParams.Add("order_source_id", Configuration.ApiClient.ParameterToString(orderSourceId)); // path parameter
            // The switch is only sent when it has a value, under the dotted query name shown. The
            // empty collection format fits a single scalar value.
            if (accountSettingsRequestAutomaticallyImportSalesOrders != null) queryParams.AddRange(Configuration.ApiClient.ParameterToKeyValuePairs("", "accountSettingsRequest.automatically_import_sales_orders", accountSettingsRequestAutomaticallyImportSalesOrders)); // query parameter
            // This header may be overwritten by the configured key below.
            if (apiKey != null) headerParams.Add("api-key", Configuration.ApiClient.ParameterToString(apiKey)); // header parameter
            if (onBehalfOf != null) headerParams.Add("on-behalf-of", Configuration.ApiClient.ParameterToString(onBehalfOf)); // header parameter
    
            // authentication (APIKeyHeader) required
            if (!String.IsNullOrEmpty(this.Configuration.GetApiKeyWithPrefix("api-key")))
            {
                // The configured key overrides the caller's key.
                headerParams["api-key"] = Configuration.GetApiKeyWithPrefix("api-key");
            }
            // make the HTTP request
            IRestResponse response = (IRestResponse) Configuration.ApiClient.CallApi(path, 
                Method.GET, queryParams, postBody, headerParams, formParams, fileParams, pathParams, 
                httpContentType);

            // Status 0 means no HTTP response was received.
            int statusCode = (int) response.StatusCode;

            // Without a factory, error statuses are returned in the ApiResponse.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("AmazonCaAccountUpdateSettings", response);
                if (exception != null) throw exception;
            }
            
            // Data is null, so callers read only the status and headers.
            return new ApiResponse<Object>(statusCode,
                response.Headers.ToDictionary(x => x.Name, x => x.Value.ToString()),
                null);
            
        }

        /// <summary>
        /// Updates the account settings specified by the order source id.
        /// </summary>
        /// <param name="orderSourceId">Order Source Id associated with the order source account.</param>
        /// <param name="apiKey"></param>
        /// <param name="accountSettingsRequestAutomaticallyImportSalesOrders">Feature switch for automatically importing sales orders. (optional)</param>
        /// <param name="onBehalfOf">  (optional)</param>
        /// <returns>Task of void</returns>
        public async System.Threading.Tasks.Task AmazonCaAccountUpdateSettingsAsync (Guid? orderSourceId, string apiKey, bool? accountSettingsRequestAutomaticallyImportSalesOrders = null, string onBehalfOf = null)
        {
             // The result is discarded. A null switch sends no query parameter.
             await AmazonCaAccountUpdateSettingsAsyncWithHttpInfo(orderSourceId, apiKey, accountSettingsRequestAutomaticallyImportSalesOrders, onBehalfOf);
        }
        /// <summary>
        /// Updates the account settings specified by the order source id.
        /// </summary>
        /// <param name="orderSourceId">Order Source Id associated with the order source account.</param>
        /// <param name="apiKey"></param>
        /// <param name="accountSettingsRequestAutomaticallyImportSalesOrders">Feature switch for automatically importing sales orders. (optional)</param>
        /// <param name="onBehalfOf">  (optional)</param>
        /// <returns>Task of ApiResponse</returns>
        public async System.Threading.Tasks.Task<ApiResponse<Object>> AmazonCaAccountUpdateSettingsAsyncWithHttpInfo (Guid? orderSourceId, string apiKey, bool? accountSettingsRequestAutomaticallyImportSalesOrders = null, string onBehalfOf = null)
        {
            // verify the required parameter 'orderSourceId' is set
            if (orderSourceId == null)
                throw new ApiException(400, "Missing required parameter 'orderSourceId' when calling OrderSourceAccountsApi->AmazonCaAccountUpdateSettings");
            // verify the required parameter 'apiKey' is set
            if (apiKey == null)
                throw new ApiException(400, "Missing required parameter 'apiKey' when calling OrderSourceAccountsApi->AmazonCaAccountUpdateSettings");

            // The switch is sent in the query string, and {order_source_id} is filled from
            // pathParams.
            var path = "/v-beta/connections/order_sources/amazon_ca/{order_source_id}/settings";
            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            Dictionary<String, String> headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            Dictionary<String, String> formParams = new Dictionary<String, String>();
            Dictionary<String, FileParameter> fileParams = new Dictionary<String, FileParameter>();
            Object postBody = null;

            // to determine the Content-Type header
            String[] httpContentTypes = new String[] {
                "application/json", "text/json"
            };
            // postBody stays null, so no body is sent despite the listed types.
            String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            String[] httpHeaderAccepts = new String[] {
                "application/json", "text/json"
            };
            String httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

            // The Guid is formatted into the path.
            if (orderSourceId != null) pathParams.Add("order_source_id", Configuration.ApiClient.ParameterToString(orderSourceId)); // path parameter
            // The switch is added only when it is non-null, under the dotted query name.
            if (accountSettingsRequestAutomaticallyImportSalesOrders != null) queryParams.AddRange(Configuration.ApiClient.ParameterToKeyValuePairs("", "accountSettingsRequest.automatically_import_sales_orders", accountSettingsRequestAutomaticallyImportSalesOrders)); // query parameter
            if (apiKey != null) headerParams.Add("api-key", Configuration.ApiClient.ParameterToString(apiKey)); // header parameter
            if (onBehalfOf != null) headerParams.Add("on-behalf-of", Configuration.ApiClient.ParameterToString(onBehalfOf)); // header parameter
    
            // authentication (APIKeyHeader) required
            if (!String.IsNullOrEmpty(this.Configuration.GetApiKeyWithPrefix("api-key")))
            {
                // The configured key replaces the apiKey argument when present.
                headerParams["api-key"] = Configuration.GetApiKeyWithPrefix("api-key");
            }
            // make the HTTP request
            IRestResponse response = (IRestResponse) await Configuration.ApiClient.CallApiAsync(path, 
                Method.GET, queryParams, postBody, headerParams, formParams, fileParams, pathParams, 
                httpContentType);

            // Status 0 indicates there was no HTTP response.
            int statusCode = (int) response.StatusCode;

            // Only the factory turns error statuses into exceptions.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("AmazonCaAccountUpdateSettings", response);
                if (exception != null) throw exception;
            }
            
            // There is no response body, so Data is null.
            return new ApiResponse<Object>(statusCode,
                response.Headers.ToDictionary(x => x.Name, x => x.Value.ToString()),
                null);
            
        }
        /// <param name="accountInfo">Account data to connect a new API account</param>
        /// <param name="apiKey"></param>
        /// <param name="onBehalfOf">  (optional)</param>
        /// <returns>ConnectMarketplaceResponseDTO</returns>
        public ConnectMarketplaceResponseDTO ApiOrderSourceAccountConnect (ApiOrderSourceAccountInformationRequest accountInfo, string apiKey, string onBehalfOf = null)
        {
             // The status and headers are dropped, and only the parsed body is returned.
             ApiResponse<ConnectMarketplaceResponseDTO> localVarResponse = ApiOrderSourceAccountConnectWithHttpInfo(accountInfo, apiKey, onBehalfOf);
             // This may be null when the response body is empty or cannot be parsed.
             return localVarResponse.Data;
        }

        /// <param name="accountInfo">Account data to connect a new API account</param>
        /// <param name="apiKey"></param>
        /// <param name="onBehalfOf">  (optional)</param>
        /// <returns>ApiResponse of ConnectMarketplaceResponseDTO</returns>
        public ApiResponse< ConnectMarketplaceResponseDTO > ApiOrderSourceAccountConnectWithHttpInfo (ApiOrderSourceAccountInformationRequest accountInfo, string apiKey, string onBehalfOf = null)
        {
            // verify the required parameter 'accountInfo' is set
            if (accountInfo == null)
                throw new ApiException(400, "Missing required parameter 'accountInfo' when calling OrderSourceAccountsApi->ApiOrderSourceAccountConnect");
            // verify the required parameter 'apiKey' is set
            if (apiKey == null)
                throw new ApiException(400, "Missing required parameter 'apiKey' when calling OrderSourceAccountsApi->ApiOrderSourceAccountConnect");

            // A POST to this path creates the connection. The account data goes in the JSON body.
            var path = "/v-beta/connections/order_sources/api";
            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            // This copies the defaults so per-call headers leave the shared defaults unchanged. A
            // duplicate "Accept" or "api-key" in the defaults makes Add throw.
            Dictionary<String, String> headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            Dictionary<String, String> formParams = new Dictionary<String, String>();
            Dictionary<String, FileParameter> fileParams = new Dictionary<String, FileParameter>();
            Object postBody = null;

            // to determine the Content-Type header
            String[] httpContentTypes = new String[] {
                "application/json", "text/json"
            };
            // The first JSON type offered becomes the Content-Type.
            String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            String[] httpHeaderAccepts = new String[] {
                "application/json", "text/json"
            };
            // When no Accept type is chosen, the header is omitted.
            String httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

            // This value is replaced below when the configuration holds a key.
            if (apiKey != null) headerParams.Add("api-key", Configuration.ApiClient.ParameterToString(apiKey)); // header parameter
            // Sent only when given, so that the call acts on behalf of that account.
            if (onBehalfOf != null) headerParams.Add("on-behalf-of", Configuration.ApiClient.ParameterToString(onBehalfOf)); // header parameter
            // The model is serialized to JSON text for the body. Raw byte arrays would pass
            // through unchanged.
            if (accountInfo != null && accountInfo.GetType() != typeof(byte[]))
            {
                postBody = Configuration.ApiClient.Serialize(accountInfo); // http body (model) parameter
            }
            else
            {
                postBody = accountInfo; // byte array
            }
    
            // authentication (APIKeyHeader) required
            if (!String.IsNullOrEmpty(this.Configuration.GetApiKeyWithPrefix("api-key")))
            {
                // The configured key takes precedence over the caller's key.
                headerParams["api-key"] = Configuration.GetApiKeyWithPrefix("api-key");
            }
            // make the HTTP request
            IRestResponse response = (IRestResponse) Configuration.ApiClient.CallApi(path, 
                Method.POST, queryParams, postBody, headerParams, formParams, fileParams, pathParams, 
                httpContentType);

            // Status 0 means no HTTP response arrived.
            int statusCode = (int) response.StatusCode;

            // Without a factory, error responses are returned and Data may be null.
            if (ExceptionFactory != null)
            {
                // The operation name is passed so the factory can report which call failed.
                Exception exception = ExceptionFactory("ApiOrderSourceAccountConnect", response);
                if (exception != null) throw exception;
            }
            
            // Headers are flattened to strings, and duplicate names throw. The body is parsed into
            // the DTO.
            return new ApiResponse<ConnectMarketplaceResponseDTO>(statusCode,
                response.Headers.ToDictionary(x => x.Name, x => x.Value.ToString()),
                (ConnectMarketplaceResponseDTO) Configuration.ApiClient.Deserialize(response, typeof(ConnectMarketplaceResponseDTO)));
            
        }

        /// <param name="accountInfo">Account data to connect a new API account</param>
        /// <param name="apiKey"></param>
        /// <param name="onBehalfOf">  (optional)</param>
        /// <returns>Task of ConnectMarketplaceResponseDTO</returns>
        public async System.Threading.Tasks.Task<ConnectMarketplaceResponseDTO> ApiOrderSourceAccountConnectAsync (ApiOrderSourceAccountInformationRequest accountInfo, string apiKey, string onBehalfOf = null)
        {
             // Only the parsed body is kept. The status and headers are discarded.
             ApiResponse<ConnectMarketplaceResponseDTO> localVarResponse = await ApiOrderSourceAccountConnectAsyncWithHttpInfo(accountInfo, apiKey, onBehalfOf);
             // This may be null when the body is empty.
             return localVarResponse.Data;

        }

        /// <param name="accountInfo">Account data to connect a new API account</param>
        /// <param name="apiKey"></param>
        /// <param name="onBehalfOf">  (optional)</param>
        /// <returns>Task of ApiResponse (ConnectMarketplaceResponseDTO)</returns>
        public async System.Threading.Tasks.Task<ApiResponse<ConnectMarketplaceResponseDTO>> ApiOrderSourceAccountConnectAsyncWithHttpInfo (ApiOrderSourceAccountInformationRequest accountInfo, string apiKey, string onBehalfOf = null)
        {
            // verify the required parameter 'accountInfo' is set
            if (accountInfo == null)
                throw new ApiException(400, "Missing required parameter 'accountInfo' when calling OrderSourceAccountsApi->ApiOrderSourceAccountConnect");
            // verify the required parameter 'apiKey' is set
            if (apiKey == null)
                throw new ApiException(400, "Missing required parameter 'apiKey' when calling OrderSourceAccountsApi->ApiOrderSourceAccountConnect");

            // A POST here creates the connection, and the account data travels in the body.
            var path = "/v-beta/connections/order_sources/api";
            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            // The shared defaults are copied, not modified. Duplicate keys in them make Add throw.
            Dictionary<String, String> headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            Dictionary<String, String> formParams = new Dictionary<String, String>();
            Dictionary<String, FileParameter> fileParams = new Dictionary<String, FileParameter>();
            Object postBody = null;

            // to determine the Content-Type header
            String[] httpContentTypes = new String[] {
                "application/json", "text/json"
            };
            // The first suitable JSON type is used as the Content-Type.
            String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            String[] httpHeaderAccepts = new String[] {
                "application/json", "text/json"
            };
            // No Accept header is sent when nothing is selected.
            String httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

            // The configured key may replace this value below.
            if (apiKey != null) headerParams.Add("api-key", Configuration.ApiClient.ParameterToString(apiKey)); // header parameter
            // Only sent when a value is supplied.
            if (onBehalfOf != null) headerParams.Add("on-behalf-of", Configuration.ApiClient.ParameterToString(onBehalfOf)); // header parameter
            // Models become JSON text, while byte arrays are sent as they are.
            if (accountInfo != null && accountInfo.GetType() != typeof(byte[]))
            {
                postBody = Configuration.ApiClient.Serialize(accountInfo); // http body (model) parameter
            }
            else
            {
                postBody = accountInfo; // byte array
            }
    
            // authentication (APIKeyHeader) required
            if (!String.IsNullOrEmpty(this.Configuration.GetApiKeyWithPrefix("api-key")))
            {
                // The configured key overrides the apiKey argument.
                headerParams["api-key"] = Configuration.GetApiKeyWithPrefix("api-key");
            }
            // make the HTTP request
            IRestResponse response = (IRestResponse) await Configuration.ApiClient.CallApiAsync(path, 
                Method.POST, queryParams, postBody, headerParams, formParams, fileParams, pathParams, 
                httpContentType);

            // Status 0 indicates there was no HTTP response.
            int statusCode = (int) response.StatusCode;

            // Only the factory decides whether an error status throws.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("ApiOrderSourceAccountConnect", response);
                if (exception != null) throw exception;
            }
            
            // Duplicate response header names make ToDictionary throw. The body is parsed into the
            // DTO.
            return new ApiResponse<ConnectMarketplaceResponseDTO>(statusCode,
                response.Headers.ToDictionary(x => x.Name, x => x.Value.ToString()),
                (ConnectMarketplaceResponseDTO) Configuration.ApiClient.Deserialize(response, typeof(ConnectMarketplaceResponseDTO)));
            
        }
        /// <summary>
        /// Deactivates the account specified by the order source id.
        /// </summary>
        /// <param name="orderSourceId">Order Source Id associated with this order source in DalvaVel when an account is an API account.</param>
        /// <param name="apiKey"></param>
        /// <param name="onBehalfOf">  (optional)</param>
        /// <returns></returns>
        public void ApiOrderSourceAccountDeactivate (Guid? orderSourceId, string apiKey, string onBehalfOf = null)
        {
             // The response is discarded, so failures surface only as exceptions.
             ApiOrderSourceAccountDeactivateWithHttpInfo(orderSourceId, apiKey, onBehalfOf);
        }
    }
}
