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
    public partial class CarrierAccountsApi : ICarrierAccountsApi, IApiAccessor
    {
        /// <summary>
        /// Deletes the Carrier account with the given id. 
        /// </summary>
        /// <exception cref="DalvaVel.ApiClient.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="carrierId">The Carrier account to delete.</param>
        /// <param name="apiKey">API Key</param>
        /// <param name="onBehalfOf">Optional. A valid DalvaVel account id</param>
        /// <returns>Task of ApiResponse</returns>
        public async System.Threading.Tasks.Task<ApiResponse<object>> UPSAccountCarrierDisconnectAccountAsyncWithHttpInfo (string carrierId, string apiKey, string onBehalfOf = null)
        {
            // verify the required parameter 'carrierId' is set
            if (carrierId == null)
                throw new ApiException(400, "Missing required parameter 'carrierId' when calling CarrierAccountsApi->UPSAccountCarrierDisconnectAccount");
            // verify the required parameter 'apiKey' is set
            if (apiKey == null)
                throw new ApiException(400, "Missing required parameter 'apiKey' when calling CarrierAccountsApi->UPSAccountCarrierDisconnectAccount");
        
            var path = "/v1/connections/carriers/ups/{carrier_id}";
            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            // Headers start as a copy of Configuration.DefaultHeader, so per-call additions never
            // change the shared defaults. A default header named Accept, api-key or on-behalf-of
            // makes the matching Add below throw ArgumentException.
            var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            Object postBody = null;

            // DELETE sends no body, so no content type is offered and the chosen value depends
            // only on SelectHeaderContentType's handling of an empty list.
            string[] httpContentTypes = new string[] {
            };
            string httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);
            string[] httpHeaderAccepts = new string[] {
                "application/json",
                "text/json"
            };
            String localVarHttpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            // Accept is added only when SelectHeaderAccept returns a value, so a null result sends
            // no Accept header rather than an empty one.
            if (localVarHttpHeaderAccept != null)
                headerParams.Add("Accept", localVarHttpHeaderAccept);
        
            // path parameter
            if (carrierId != null) pathParams.Add("carrier_id", Configuration.ApiClient.ParameterToString(carrierId)); // path parameter
            // apiKey was checked for null above, so this Add always runs. It throws if
            // DefaultHeader already holds api-key.
            if (apiKey != null) headerParams.Add("api-key", Configuration.ApiClient.ParameterToString(apiKey)); // header parameter
            // on-behalf-of is sent only when the caller passes an account id; null leaves the
            // header out and the call acts for the key's own account.
            if (onBehalfOf != null) headerParams.Add("on-behalf-of", Configuration.ApiClient.ParameterToString(onBehalfOf)); // header parameter
        
            // authentication (API Key) required
            if (!String.IsNullOrEmpty(this.Configuration.GetApiKeyWithPrefix("api-key")))
            {
                // A non-empty configured key overwrites the api-key header set from the apiKey
                // argument, so the argument only reaches the server when the configuration holds
                // no key. The indexer assignment is needed here because the key was already added
                // above and Add would throw on a duplicate.
                headerParams["api-key"] = this.Configuration.GetApiKeyWithPrefix("api-key");
            }

            // make the HTTP request
            IRestResponse localVarResponse = (IRestResponse) await Configuration.ApiClient.CallApiAsync(path, 
                Method.DELETE, queryParams, postBody, headerParams, formParams, fileParams, pathParams, 
                httpContentType);


            // The cast gives the numeric HTTP code, for example 204 or 404. A response that never
            // reached the server reports 0 here.
            int localVarStatusCode = (int) localVarResponse.StatusCode;

            // Without an ExceptionFactory no status code is checked, so an error response returns
            // normally with its status code and no exception. Callers then have to inspect
            // StatusCode themselves.
            if (ExceptionFactory != null)
            {
                // The operation name passed here lets the factory build a message naming the call
                // that failed. It must match the public method name without the Async suffix.
                Exception exception = ExceptionFactory("UPSAccountCarrierDisconnectAccount", localVarResponse);               
                if (exception != null) throw exception;
            }

            // The delete endpoint's body is never read, so Data is always null and only the status
            // code and headers carry information.
            return new ApiResponse<object>(localVarStatusCode,
                localVarResponse.Headers.ToDictionary(x => x.Name, x => x.Value.ToString()),
                null);
        }

        /// <summary>
        /// Gets existing UPS account settings. 
        /// </summary>
        /// <exception cref="DalvaVel.ApiClient.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="carrierId">The Carrier account to get settings for.</param>
        /// <param name="apiKey">API Key</param>
        /// <param name="onBehalfOf">Optional. A valid DalvaVel account id</param>
        /// <returns>Task of UPSAccountSettingsDTO</returns>
        public async System.Threading.Tasks.Task<UPSAccountSettingsDTO> UPSAccountCarrierGetSettingsAsync (string carrierId, string apiKey, string onBehalfOf = null)
        {
             // This wrapper drops the status code and headers. Callers needing them should call
             // the WithHttpInfo variant.
             ApiResponse<UPSAccountSettingsDTO> localVarResponse = await UPSAccountCarrierGetSettingsAsyncWithHttpInfo(carrierId, apiKey, onBehalfOf);
             return localVarResponse.Data;
        }

        /// <summary>
        /// Gets existing UPS account settings. 
        /// </summary>
        /// <exception cref="DalvaVel.ApiClient.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="carrierId">The Carrier account to get settings for.</param>
        /// <param name="apiKey">API Key</param>
        /// <param name="onBehalfOf">Optional. A valid DalvaVel account id</param>
        /// <returns>Task of ApiResponse (UPSAccountSettingsDTO)</returns>
        public async System.Threading.Tasks.Task<ApiResponse<UPSAccountSettingsDTO>> UPSAccountCarrierGetSettingsAsyncWithHttpInfo (string carrierId, string apiKey, string onBehalfOf = null)
        {
            // verify the required parameter 'carrierId' is set
            if (carrierId == null)
                throw new ApiException(400, "Missing required parameter 'carrierId' when calling CarrierAccountsApi->UPSAccountCarrierGetSettings");
            // verify the required parameter 'apiKey' is set
            if (apiKey == null)
                throw new ApiException(400, "Missing required parameter 'apiKey' when calling CarrierAccountsApi->UPSAccountCarrierGetSettings");
        
            var path = "/v1/connections/carriers/ups/{carrier_id}/settings";
            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            // Same header rules as the delete call: defaults are copied first, and duplicate names
            // make the Adds below throw.
            var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            Object postBody = null;

            string[] httpContentTypes = new string[] {
            };
            string httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);
            string[] httpHeaderAccepts = new string[] {
                "application/json",
                "text/json"
            };
            String localVarHttpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (localVarHttpHeaderAccept != null)
                headerParams.Add("Accept", localVarHttpHeaderAccept);
        
            // path parameter
            if (carrierId != null) pathParams.Add("carrier_id", Configuration.ApiClient.ParameterToString(carrierId)); // path parameter
            if (apiKey != null) headerParams.Add("api-key", Configuration.ApiClient.ParameterToString(apiKey)); // header parameter
            if (onBehalfOf != null) headerParams.Add("on-behalf-of", Configuration.ApiClient.ParameterToString(onBehalfOf)); // header parameter
        
            // authentication (API Key) required
            if (!String.IsNullOrEmpty(this.Configuration.GetApiKeyWithPrefix("api-key")))
            {
                // The configured key takes precedence over the apiKey argument, as in the delete
                // call.
                headerParams["api-key"] = this.Configuration.GetApiKeyWithPrefix("api-key");
            }

            // make the HTTP request
            IRestResponse localVarResponse = (IRestResponse) await Configuration.ApiClient.CallApiAsync(path, 
                Method.GET, queryParams, postBody, headerParams, formParams, fileParams, pathParams, 
                httpContentType);


            int localVarStatusCode = (int) localVarResponse.StatusCode;

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("UPSAccountCarrierGetSettings", localVarResponse);               
                if (exception != null) throw exception;
            }

            // Deserialization runs only after the ExceptionFactory check has passed, so an error
            // body is deserialized only when no factory is set or it returned null for that
            // response.
            return new ApiResponse<UPSAccountSettingsDTO>(localVarStatusCode,
                localVarResponse.Headers.ToDictionary(x => x.Name, x => x.Value.ToString()),
                (UPSAccountSettingsDTO) Configuration.ApiClient.Deserialize(localVarResponse, typeof(UPSAccountSettingsDTO)));
        
        }

        /// <summary>
        /// Updates the Product and Services account settings. 
        /// </summary>
        /// <exception cref="DalvaVel.ApiClient.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="carrierId">The Carrier account to update settings for. </param>
        /// <param name="settings"></param>
        /// <param name="apiKey">API Key</param>
        /// <param name="onBehalfOf">Optional. A valid DalvaVel account id</param>
        /// <returns>Task of void</returns>
        public async System.Threading.Tasks.Task UPSAccountCarrierUpdateSettingsAsync (string carrierId, UPSAccountSettingsDTO settings, string apiKey, string onBehalfOf = null)
        {
             // The response is awaited only so that exceptions from the call still propagate. Its
             // status and headers are discarded.
             await UPSAccountCarrierUpdateSettingsAsyncWithHttpInfo(carrierId, settings, apiKey, onBehalfOf);

        }

        /// <summary>
        /// Updates the Product and Services account settings. 
        /// </summary>
        /// <exception cref="DalvaVel.ApiClient.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="carrierId">The Carrier account to update settings for. </param>
        /// <param name="settings"></param>
        /// <param name="apiKey">API Key</param>
        /// <param name="onBehalfOf">Optional. A valid DalvaVel account id</param>
        /// <returns>Task of ApiResponse</returns>
        public async System.Threading.Tasks.Task<ApiResponse<object>> UPSAccountCarrierUpdateSettingsAsyncWithHttpInfo (string carrierId, UPSAccountSettingsDTO settings, string apiKey, string onBehalfOf = null)
        {
            // verify the required parameter 'carrierId' is set
            if (carrierId == null)
                throw new ApiException(400, "Missing required parameter 'carrierId' when calling CarrierAccountsApi->UPSAccountCarrierUpdateSettings");
            // verify the required parameter 'settings' is set
            if (settings == null)
                throw new ApiException(400, "Missing required parameter 'settings' when calling CarrierAccountsApi->UPSAccountCarrierUpdateSettings");
            // verify the required parameter 'apiKey' is set
            if (apiKey == null)
                throw new ApiException(400, "Missing required parameter 'apiKey' when calling CarrierAccountsApi->UPSAccountCarrierUpdateSettings");
        
            // GET and PUT share this path and differ only in HTTP method, so changing one path
            // should keep the other in step.
            var path = "/v1/connections/carriers/ups/{carrier_id}/settings";
            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            Object postBody = null;

            // Unlike GET and DELETE, this call offers JSON content types because it carries the
            // serialized settings as its body.
            string[] httpContentTypes = new string[] {
                "application/json",
                "text/json"
            };
            string httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);
            string[] httpHeaderAccepts = new string[] {
                "application/json",
                "text/json"
            };
            String localVarHttpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (localVarHttpHeaderAccept != null)
                headerParams.Add("Accept", localVarHttpHeaderAccept);
        
            // path parameter
            if (carrierId != null) pathParams.Add("carrier_id", Configuration.ApiClient.ParameterToString(carrierId)); // path parameter
            if (apiKey != null) headerParams.Add("api-key", Configuration.ApiClient.ParameterToString(apiKey)); // header parameter
            if (onBehalfOf != null) headerParams.Add("on-behalf-of", Configuration.ApiClient.ParameterToString(onBehalfOf)); // header parameter
            // settings is already known to be non-null from the check at the top, so only the
            // byte[] test decides the branch. A UPSAccountSettingsDTO is never a byte[], so in
            // practice the model is always serialized.
            if (settings != null && settings.GetType() != typeof(byte[]))
            {
                // The model is serialized through the shared ApiClient so the same JSON settings
                // apply as when the response is deserialized.
                postBody = Configuration.ApiClient.Serialize(settings); // http body (model) parameter
            }
            else
            {
                postBody = settings; // byte array
            }

            // authentication (API Key) required
            if (!String.IsNullOrEmpty(this.Configuration.GetApiKeyWithPrefix("api-key")))
            {
                // The configured key overrides the argument here too. The argument is still
                // required non-null even when it will be replaced.
                headerParams["api-key"] = this.Configuration.GetApiKeyWithPrefix("api-key");
            }

            // make the HTTP request
            IRestResponse localVarResponse = (IRestResponse) await Configuration.ApiClient.CallApiAsync(path, 
                Method.PUT, queryParams, postBody, headerParams, formParams, fileParams, pathParams, 
                httpContentType);


            int localVarStatusCode = (int) localVarResponse.StatusCode;

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("UPSAccountCarrierUpdateSettings", localVarResponse);               
                if (exception != null) throw exception;
            }

            // The PUT response body is not read, so Data is null. Success is judged by status code
            // or by the ExceptionFactory alone.
            return new ApiResponse<object>(localVarStatusCode,
                localVarResponse.Headers.ToDictionary(x => x.Name, x => x.Value.ToString()),
                null);
        }

    }
}
