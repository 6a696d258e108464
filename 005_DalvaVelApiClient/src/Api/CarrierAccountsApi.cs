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
        /// Removes the FedEx UK carrier link named by carrierId. Both carrierId and apiKey must be
        /// non-null, otherwise ApiException 400 is thrown before any request is made.
        /// </summary>
        public async System.Threading.Tasks.Task<DalvaVel.ApiClient.Client.ApiResponse<object>> FedExUkAccountCarrierDisconnectAccountAsyncWithHttpInfo (string carrierId, string apiKey = null, string onBehalfOf = null)
        {
            // verify the required parameter 'carrierId' is set
            if (carrierId == null)
                throw new DalvaVel.ApiClient.Client.ApiException(400, "Missing required parameter 'carrierId' when calling CarrierAccountsApi->FedExUkAccountCarrierDisconnectAccount");
            // verify the required parameter 'apiKey' is set
            if (apiKey == null)
                throw new DalvaVel.ApiClient.Client.ApiException(400, "Missing required parameter 'apiKey' when calling CarrierAccountsApi->FedExUkAccountCarrierDisconnectAccount");

            var path = "/v1/connections/carriers/fedex_uk/{carrier_id}";
            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            // The default headers are copied into a new dictionary, so the headers added for this
            // call never reach the shared Configuration.DefaultHeader. Add throws
            // ArgumentException if DefaultHeader already holds "Accept", "api-key" or
            // "on-behalf-of", so those keys must not be set as defaults.
            var headerParams = new Dictionary<String, String>(this.Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            Object postBody = null;


            // DELETE is sent with a null body, which is why the content-type list above is empty.
            var httpMethod = Method.DELETE;

            // to determine the Content-Type header
            String[] httpContentTypes = new String[] {
            };
            // With an empty list this call has no type to choose from, and what it returns is left
            // to SelectHeaderContentType.
            String httpContentType = this.Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            String[] httpHeaderAccepts = new String[] {
                        "application/json",
                        "text/json"
            };
            // A null result leaves Accept out, and Add would throw if DefaultHeader already held
            // it.
            String httpHeaderAccept = this.Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

            // Fills the {carrier_id} placeholder in the path. The null test always passes here,
            // since a null carrierId was rejected above.
            if (carrierId != null) pathParams.Add("carrier_id", this.Configuration.ApiClient.ParameterToString(carrierId)); // path parameter
            if (apiKey != null) headerParams.Add("api-key", this.Configuration.ApiClient.ParameterToString(apiKey)); // header parameter
            // The on-behalf-of header is sent only when a value is given. Without it the call acts
            // for the account that owns the key.
            if (onBehalfOf != null) headerParams.Add("on-behalf-of", this.Configuration.ApiClient.ParameterToString(onBehalfOf)); // header parameter

            // This only applies when the configuration holds a non-empty key for "api-key".
            // Otherwise the value added from the apiKey argument is the one sent.
            if (!String.IsNullOrEmpty(this.Configuration.GetApiKeyWithPrefix("api-key")))
            {
                // The indexer replaces the header instead of adding it, so a configured api-key
                // wins over the apiKey argument without a duplicate-key error. The caller must
                // still pass a non-null apiKey, because the check above runs first and does not
                // consult the configuration.
                headerParams["api-key"] = this.Configuration.GetApiKeyWithPrefix("api-key");
            }

            // make the HTTP request
            IRestResponse response = (IRestResponse) await this.Configuration.ApiClient.CallApiAsync(path,
                httpMethod, queryParams, postBody, headerParams, formParams, fileParams, pathParams, 
                httpContentType);

            // The enum is cast to its numeric HTTP code, for example HttpStatusCode.NotFound gives
            // 404.
            int statusCode = (int) response.StatusCode;


            // When no ExceptionFactory is set, error status codes are not turned into exceptions.
            // The caller then gets an ApiResponse carrying whatever status came back.
            if (ExceptionFactory != null)
            {
                // The operation name passed here lets the factory word its exception for this
                // endpoint. A null result means the response is accepted.
                Exception exception = ExceptionFactory("FedExUkAccountCarrierDisconnectAccount", response);
                if (exception != null) throw exception;
            }

            // The disconnect endpoint returns no body, so Data is always null. ToDictionary throws
            // if the response repeats a header name.
            return new ApiResponse<object>(statusCode,
                response.Headers.ToDictionary(x => x.Name, x => x.Value.ToString()),
                null);

            
        }

        /// <summary>
        /// Connect to a carrier
        /// </summary>
        /// <exception cref="DalvaVel.ApiClient.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="model">First Mile - Account Information that will be added to headers when linking a carrier without providing login credentials. </param>
        /// <param name="apiKey">Your assigned API key.</param>
        /// <param name="onBehalfOf">The DalvaVel ID of the user account to act on behalf of.</param>
        /// <returns>ConnectAccountResponseDTO</returns>
        public async System.Threading.Tasks.Task<ConnectAccountResponseDTO> FirstMileAccountCarrierConnectAccountAsync (FirstMileAccountInformationDTO model, string apiKey = null, string onBehalfOf = null)
        {
             // Only the deserialized body is passed on. Callers who need the status code or
             // headers should call the WithHttpInfo variant.
             ApiResponse<ConnectAccountResponseDTO> localVarResponse = await FirstMileAccountCarrierConnectAccountAsyncWithHttpInfo(model, apiKey, onBehalfOf);
             return localVarResponse.Data;

        }

        /// <summary>
        /// Connect to a carrier
        /// </summary>
        /// <exception cref="DalvaVel.ApiClient.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="model">First Mile - Account Information that will be added to headers when linking a carrier without providing login credentials. </param>
        /// <param name="apiKey">Your assigned API key.</param>
        /// <param name="onBehalfOf">The DalvaVel ID of the user account to act on behalf of.</param>
        /// <returns>ApiResponse of ConnectAccountResponseDTO</returns>
        public async System.Threading.Tasks.Task<DalvaVel.ApiClient.Client.ApiResponse<ConnectAccountResponseDTO>> FirstMileAccountCarrierConnectAccountAsyncWithHttpInfo (FirstMileAccountInformationDTO model, string apiKey = null, string onBehalfOf = null)
        {
            // verify the required parameter 'model' is set
            if (model == null)
                throw new DalvaVel.ApiClient.Client.ApiException(400, "Missing required parameter 'model' when calling CarrierAccountsApi->FirstMileAccountCarrierConnectAccount");
            // verify the required parameter 'apiKey' is set
            if (apiKey == null)
                throw new DalvaVel.ApiClient.Client.ApiException(400, "Missing required parameter 'apiKey' when calling CarrierAccountsApi->FirstMileAccountCarrierConnectAccount");

            var path = "/v1/connections/carriers/firstmile";
            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            var headerParams = new Dictionary<String, String>(this.Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            Object postBody = null;


            // Connecting is a POST whose JSON body is the account information.
            var httpMethod = Method.POST;

            // to determine the Content-Type header
            String[] httpContentTypes = new String[] {
                "application/json",
                "text/json"
            };
            // Both application/json and text/json are offered, and SelectHeaderContentType picks
            // which one is sent.
            String httpContentType = this.Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            String[] httpHeaderAccepts = new String[] {
                        "application/json",
                        "text/json"
            };
            String httpHeaderAccept = this.Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

            if (apiKey != null) headerParams.Add("api-key", this.Configuration.ApiClient.ParameterToString(apiKey)); // header parameter
            if (onBehalfOf != null) headerParams.Add("on-behalf-of", this.Configuration.ApiClient.ParameterToString(onBehalfOf)); // header parameter
            // model is never null at this point because of the check above. An object that is not
            // a byte array is serialized with the client's serializer into the request body.
            if (model != null && model.GetType() != typeof(byte[]))
            {
                postBody = this.Configuration.ApiClient.Serialize(model); // http body (model) parameter
            }
            else
            {
                // A byte array is passed through unchanged as the raw body.
                postBody = model; // byte array
            }

            // The same override as in the other calls: a configured key replaces the apiKey
            // argument.
            if (!String.IsNullOrEmpty(this.Configuration.GetApiKeyWithPrefix("api-key")))
            {
                headerParams["api-key"] = this.Configuration.GetApiKeyWithPrefix("api-key");
            }

            // make the HTTP request
            IRestResponse response = (IRestResponse) await this.Configuration.ApiClient.CallApiAsync(path,
                httpMethod, queryParams, postBody, headerParams, formParams, fileParams, pathParams, 
                httpContentType);

            int statusCode = (int) response.StatusCode;


            if (ExceptionFactory != null)
            {
                // A non-null exception from the factory is thrown before the body is deserialized,
                // so a failed connect does not reach Deserialize.
                Exception exception = ExceptionFactory("FirstMileAccountCarrierConnectAccount", response);
                if (exception != null) throw exception;
            }

            // Data is the body deserialized as ConnectAccountResponseDTO. The cast is safe only if
            // Deserialize returns that type or null for this response.
            return new ApiResponse<ConnectAccountResponseDTO>(statusCode,
                response.Headers.ToDictionary(x => x.Name, x => x.Value.ToString()),
                (ConnectAccountResponseDTO) this.Configuration.ApiClient.Deserialize(response, typeof(ConnectAccountResponseDTO)));

            
        }

        /// <summary>
        /// Disconnect a carrier
        /// </summary>
        /// <exception cref="DalvaVel.ApiClient.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="carrierId">The DalvaVel ID of the carrier account.</param>
        /// <param name="apiKey">Your assigned API key.</param>
        /// <param name="onBehalfOf">The DalvaVel ID of the user account to act on behalf of.</param>
        /// <returns></returns>
        public async System.Threading.Tasks.Task FirstMileAccountCarrierDisconnectAccountAsync (string carrierId, string apiKey = null, string onBehalfOf = null)
        {
             // The wrapper discards the ApiResponse, so the status code and headers are not
             // available to its callers.
             await FirstMileAccountCarrierDisconnectAccountAsyncWithHttpInfo(carrierId, apiKey, onBehalfOf);

        }

        /// <summary>
        /// Disconnect a carrier
        /// </summary>
        /// <exception cref="DalvaVel.ApiClient.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="carrierId">The DalvaVel ID of the carrier account.</param>
        /// <param name="apiKey">Your assigned API key.</param>
        /// <param name="onBehalfOf">The DalvaVel ID of the user account to act on behalf of.</param>
        /// <returns>ApiResponse of Object(void)</returns>
        public async System.Threading.Tasks.Task<DalvaVel.ApiClient.Client.ApiResponse<object>> FirstMileAccountCarrierDisconnectAccountAsyncWithHttpInfo (string carrierId, string apiKey = null, string onBehalfOf = null)
        {
            // verify the required parameter 'carrierId' is set
            if (carrierId == null)
                throw new DalvaVel.ApiClient.Client.ApiException(400, "Missing required parameter 'carrierId' when calling CarrierAccountsApi->FirstMileAccountCarrierDisconnectAccount");
            // verify the required parameter 'apiKey' is set
            if (apiKey == null)
                throw new DalvaVel.ApiClient.Client.ApiException(400, "Missing required parameter 'apiKey' when calling CarrierAccountsApi->FirstMileAccountCarrierDisconnectAccount");

            // {carrier_id} is filled from pathParams when the request is built.
            var path = "/v1/connections/carriers/firstmile/{carrier_id}";
            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            var headerParams = new Dictionary<String, String>(this.Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            Object postBody = null;


            // DELETE with no body, matching the empty content-type list.
            var httpMethod = Method.DELETE;

            // to determine the Content-Type header
            String[] httpContentTypes = new String[] {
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

            // Always taken, since carrierId was checked for null above.
            if (carrierId != null) pathParams.Add("carrier_id", this.Configuration.ApiClient.ParameterToString(carrierId)); // path parameter
            if (apiKey != null) headerParams.Add("api-key", this.Configuration.ApiClient.ParameterToString(apiKey)); // header parameter
            if (onBehalfOf != null) headerParams.Add("on-behalf-of", this.Configuration.ApiClient.ParameterToString(onBehalfOf)); // header parameter

            // A configured key overrides the apiKey argument here as well.
            if (!String.IsNullOrEmpty(this.Configuration.GetApiKeyWithPrefix("api-key")))
            {
                headerParams["api-key"] = this.Configuration.GetApiKeyWithPrefix("api-key");
            }

            // make the HTTP request
            IRestResponse response = (IRestResponse) await this.Configuration.ApiClient.CallApiAsync(path,
                httpMethod, queryParams, postBody, headerParams, formParams, fileParams, pathParams, 
                httpContentType);

            int statusCode = (int) response.StatusCode;


            if (ExceptionFactory != null)
            {
                // The operation name given to the factory identifies this disconnect call.
                Exception exception = ExceptionFactory("FirstMileAccountCarrierDisconnectAccount", response);
                if (exception != null) throw exception;
            }

            // There is no response body to read, so Data is null.
            return new ApiResponse<object>(statusCode,
                response.Headers.ToDictionary(x => x.Name, x => x.Value.ToString()),
                null);

            
        }

        /// <summary>
        /// Connect to a carrier
        /// </summary>
        /// <exception cref="DalvaVel.ApiClient.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="model">Globegistics - Account Information that will be added to headers when linking a carrier without providing login credentials. </param>
        /// <param name="apiKey">Your assigned API key.</param>
        /// <param name="onBehalfOf">The DalvaVel ID of the user account to act on behalf of.</param>
        /// <returns>ConnectAccountResponseDTO</returns>
        public async System.Threading.Tasks.Task<ConnectAccountResponseDTO> GlobegisticsAccountCarrierConnectAccountAsync (GlobegisticsAccountInformationDTO model, string apiKey = null, string onBehalfOf = null)
        {
             // Returns only Data. Use the WithHttpInfo method to see the status code.
             ApiResponse<ConnectAccountResponseDTO> localVarResponse = await GlobegisticsAccountCarrierConnectAccountAsyncWithHttpInfo(model, apiKey, onBehalfOf);
             return localVarResponse.Data;

        }

        /// <summary>
        /// Connect to a carrier
        /// </summary>
        /// <exception cref="DalvaVel.ApiClient.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="model">Globegistics - Account Information that will be added to headers when linking a carrier without providing login credentials. </param>
        /// <param name="apiKey">Your assigned API key.</param>
        /// <param name="onBehalfOf">The DalvaVel ID of the user account to act on behalf of.</param>
        /// <returns>ApiResponse of ConnectAccountResponseDTO</returns>
        public async System.Threading.Tasks.Task<DalvaVel.ApiClient.Client.ApiResponse<ConnectAccountResponseDTO>> GlobegisticsAccountCarrierConnectAccountAsyncWithHttpInfo (GlobegisticsAccountInformationDTO model, string apiKey = null, string onBehalfOf = null)
        {
            // verify the required parameter 'model' is set
            if (model == null)
                throw new DalvaVel.ApiClient.Client.ApiException(400, "Missing required parameter 'model' when calling CarrierAccountsApi->GlobegisticsAccountCarrierConnectAccount");
            // verify the required parameter 'apiKey' is set
            if (apiKey == null)
                throw new DalvaVel.ApiClient.Client.ApiException(400, "Missing required parameter 'apiKey' when calling CarrierAccountsApi->GlobegisticsAccountCarrierConnectAccount");

            // There is no {carrier_id} here because the connect call creates the link instead of
            // naming one.
            var path = "/v1/connections/carriers/globegistics";
            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            var headerParams = new Dictionary<String, String>(this.Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            Object postBody = null;


            // POST sends the serialized Globegistics account information.
            var httpMethod = Method.POST;

            // to determine the Content-Type header
            String[] httpContentTypes = new String[] {
                "application/json"
            };
            // Only application/json is offered for this endpoint, unlike the FirstMile connect,
            // which also offers text/json.
            String httpContentType = this.Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            String[] httpHeaderAccepts = new String[] {
                        "application/json",
                        "text/json"
            };
            String httpHeaderAccept = this.Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

            // set "format" to json by default
            // e.g. /pet/{petId}.{format} becomes /pet/{petId}.json
            pathParams.Add("format", "json");
            // Add throws if DefaultHeader already contains "api-key".
            if (apiKey != null) headerParams.Add("api-key", this.Configuration.ApiClient.ParameterToString(apiKey)); // header parameter
            if (onBehalfOf != null) headerParams.Add("on-behalf-of", this.Configuration.ApiClient.ParameterToString(onBehalfOf)); // header parameter
            // model is non-null here because of the check above.
            if (model != null && model.GetType() != typeof(byte[]))
            {
                postBody = this.Configuration.ApiClient.Serialize(model); // http body (model) parameter
            }
            else
            {
                postBody = model; // byte array
            }

            // A non-empty configured key replaces the value taken from the apiKey argument.
            if (!String.IsNullOrEmpty(this.Configuration.GetApiKeyWithPrefix("api-key")))
            {
                headerParams["api-key"] = this.Configuration.GetApiKeyWithPrefix("api-key");
            }

            // make the HTTP request
            IRestResponse response = (IRestResponse) await this.Configuration.ApiClient.CallApiAsync(path,
                httpMethod, queryParams, postBody, headerParams, formParams, fileParams, pathParams, 
                httpContentType);

            int statusCode = (int) response.StatusCode;


            if (ExceptionFactory != null)
            {
                // A non-null exception from the factory is thrown before deserializing.
                Exception exception = ExceptionFactory("GlobegisticsAccountCarrierConnectAccount", response);
                if (exception != null) throw exception;
            }

            // Deserializes the body as ConnectAccountResponseDTO and pairs it with the status code
            // and the response headers.
            return new ApiResponse<ConnectAccountResponseDTO>(statusCode,
                response.Headers.ToDictionary(x => x.Name, x => x.Value.ToString()),
                (ConnectAccountResponseDTO) this.Configuration.ApiClient.Deserialize(response, typeof(ConnectAccountResponseDTO)));

            
        }
    }
}
