using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using Selteza.Shared;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Net;
using Selteza.Shared.Threading;
using Selteza.Shared.Utility;
using Newtonsoft.Json;
using RestSharp;
using RenvaTia.ApplicationCore.Licensing.WebClientEnvironments;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data;
using RenvaTia.Shipping.DalvaVel.DTOs;
using ApiLogEntry = RenvaTia.ApplicationCore.Logging.ApiLogEntry;

namespace RenvaTia.ApplicationCore.Licensing.Warehouse
{
    /// <summary>
    /// Client for making calls to the RenvaTia warehouse API
    /// </summary>
    [ComponentRegistration(ComponentLifetime.SpecificService, Service = typeof(WarehouseApiClient), SingleInstance = true)]
    public class WarehouseClient : IRunnable, IDisposable, WarehouseApiClient
    {
        private readonly ITangoTokenAuthenticator tangoTokenAuthenticator;
        private readonly SettingsProvider settingsProvider;
        private readonly WebClientEnvironmentProvider environmentProvider;
        private volatile string apiToken;
        private Task<Result2<TokenResponse>> apiTokenTask;
        private DateTime apiTokenExpirationDate;

        /// <summary>
        /// Constructor
        /// </summary>
        public WarehouseClient(ITangoTokenAuthenticator tangoTokenAuthenticator, SettingsProvider settingsProvider, WebClientEnvironmentProvider environmentProvider)
        {
            this.tangoTokenAuthenticator = tangoTokenAuthenticator;
            this.settingsProvider = settingsProvider;
            this.environmentProvider = environmentProvider;
        }

        /// <summary>
        /// Make a request to a specific endpoint on the Warehouse API that returns the object specified
        /// </summary>
        /// <returns>
        /// ApiResult, which contains the response as a Success result or an error string
        /// </returns>
        public Task<Result2<IRestResponse>> ExecuteRequest(IRestRequest requestParameters, ApiLogEntry logEntry) =>
            ExecuteRequestWithCancellation(requestParameters, logEntry, CancellationToken.None);

        /// <summary>
        /// Make a request to a specific endpoint on the Warehouse API that returns the object specified
        /// </summary>
        /// <returns>
        /// ApiResult, which contains the response as a Success result or an error string
        /// </returns>
        [SuppressMessage("Reliability", "CA2000:Dispose objects before losing scope",
            Justification = "The client is not IDisposable")]
        public async Task<Result2<IRestResponse>> ExecuteRequestWithCancellation(IRestRequest requestParameters, ApiLogEntry logEntry, CancellationToken cancellationToken)
        {
            IRestResponse response = null;
            try
            {
                string apiToken = await GetAuthToken(false);
                var client = new RestClient(environmentProvider.Get().WarehouseUrl);
                logEntry.LogRequest(requestParameters, client);

                requestParameters.AddHeader("Authorization", "Bearer " + apiToken)
                    .AddHeader(nameof(AuthenticationType.TangoWarehouse), settingsProvider.GetConfiguration().WarehouseID);

                response = await client.ExecuteTaskAsync(requestParameters, cancellationToken).ConfigureAwait(false);
                logEntry.LogResponse(response);

                if (response.StatusCode == HttpStatusCode.OK || response.StatusCode == HttpStatusCode.NoContent)
                {
                    return ResultFactory.FromSuccess(response);
                }

                if (response.StatusCode == HttpStatusCode.Forbidden)
                {
                    var tempRequestParameters = requestParameters;
                    var tempClient = client;

                    var tempApiToken = await GetAuthToken(true);

                    // NOTE: all the necessary request params are added when the request is made, so don't need to be added again here
                    response = await ExecuteInternalAsync(tempRequestParameters, tempClient, tempApiToken, cancellationToken);
                }

                if (response.StatusCode != HttpStatusCode.OK)
                {
                    return ResultFactory.FromError<IRestResponse>(HubApiException.FromResponse(response));
                }

                return ResultFactory.FromSuccess(response);
            }
            catch (Exception ex)
            {
                if (response != null)
                {
                    logEntry.LogResponse(response);
                }

                return ResultFactory.FromError<IRestResponse>(ex.Message);
            }
        }

        /// <summary>
        /// Base URL of the Warehouse API
        /// </summary>
        public string GetBaseUrl() => environmentProvider.Get().WarehouseUrl;

        /// <summary>
        /// Get the API token that we send to Warehouse on every request
        /// </summary>
        [SuppressMessage("Reliability", "CA2007:Consider calling ConfigureAwait on the awaited task",
            Justification = "Needs to run on UI thread due to usage of SecureText.Decrypt")]
        public async Task<string> GetAuthToken(bool generateNewToken)
        {
            // Reset it if we want a new one
            if (generateNewToken)
            {
                apiToken = null;
            }

            if (apiToken != null)
            {
                // Make a new API token if we have one but it's time is expired
                if (apiTokenExpirationDate < DateTime.Now)
                {
                    if (apiTokenTask == null)
                    {
                        apiTokenTask = tangoTokenAuthenticator.GetApiTokenForWarehouse();
                    }
                }

                return apiToken;
            }

            Task<Result2<TokenResponse>> tokenTask = apiTokenTask;
            if (tokenTask == null)
            {
                apiTokenTask = tokenTask = tangoTokenAuthenticator.GetApiTokenForWarehouse();
            }

            // We need to start off the task below on the UI thread since it will need it for SecureText decryption
            Result2<TokenResponse> response;
            try
            {
                response = await tokenTask.ConfigureAwait(false);
            }
            finally
            {
                // Don't want to keep successful or failed tasks around
                apiTokenTask = null;
            }

            if (response.Failure)
            {
                throw new TangoException("An error occurred while communicating with RenvaTia.");
            }

            apiTokenExpirationDate = DateTime.Now.AddMinutes(30);
            return apiToken = response.Value.token;
        }

        /// <summary>
        /// Make a request to a specific endpoint on the Warehouse API that takes a specified query string arguments
        /// </summary>
        /// <returns>
        /// The object specified, deserialized from the response
        /// </returns>
        public Task<T> ExecuteTypedRequest<T>(IRestRequest requestParameters, ApiLogEntry logEntry) =>
            ExecuteTypedRequestWithCancellation<T>(requestParameters, logEntry, CancellationToken.None);

        /// <summary>
        /// Make a request to a specific endpoint on the Warehouse API that takes a specified query string arguments
        /// </summary>
        /// <returns>
        /// The object specified, deserialized from the response
        /// </returns>
        [SuppressMessage("Reliability", "CA2000:Dispose objects before losing scope",
            Justification = "The client is not IDisposable")]
        public async Task<T> ExecuteTypedRequestWithCancellation<T>(IRestRequest requestParameters, ApiLogEntry logEntry, CancellationToken cancellationToken)
        {
            string apiToken = await GetAuthToken(false);
            var client = new RestClient(environmentProvider.Get().WarehouseUrl);
            logEntry.LogRequest(requestParameters, client);

            requestParameters.AddHeader("Authorization", "Bearer " + apiToken)
                .AddHeader(nameof(AuthenticationType.TangoWarehouse), settingsProvider.GetConfiguration().WarehouseID);

            IRestResponse<T> response = await client.ExecuteAsync<T>(requestParameters, cancellationToken).ConfigureAwait(false);

            // Use a try/catch here to ensure the response gets logged...the response would be null otherwise if the API times out
            try
            {
                logEntry.LogResponse(response);

                // A bad request means bad user input but that's something we want to know about so throw a HubException
                if (response.StatusCode == HttpStatusCode.BadRequest)
                {
                    throw HubApiException.FromResponse(response);
                }

                if (response.StatusCode == HttpStatusCode.OK)
                {
                    return response.Data != null ? response.Data : JsonConvert.DeserializeObject<T>(response.Content);
                }

                if (response.StatusCode == HttpStatusCode.Forbidden)
                {
                    var tempRequestParameters = requestParameters;
                    var tempClient = client;

                    var tempApiToken = await GetAuthToken(true);

                    // NOTE: all the necessary request params are added when the request is made, so don't need to be added again here
                    response = await ExecuteInternalAsync<T>(tempRequestParameters, tempClient, tempApiToken);
                }

                // All other erros should be HTTP errors and will throw an HTTP exception
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    return response.Data;
                }

                throw HubApiException.FromResponse(response);
            }
            catch (Exception)
            {
                // Log the response to the database if possible since we threw an error message for display elsewhere
                if (response != null)
                {
                    logEntry.LogResponse(response);
                }

                throw;
            }
        }

        /// <summary>
        /// Make a request to a specific endpoint on the Warehouse API, logging the request and response
        /// </summary>
        /// <returns>
        /// The object specified, deserialized from the response
        /// </returns>
        [SuppressMessage("Reliability", "CA2000:Dispose objects before losing scope",
            Justification = "The client is not IDisposable")]
        public async Task<T> ExecuteLoggedAsync<T>(IRestRequest requestParameters, ApiLogEntry logEntry, CancellationToken cancellationToken)
        {
            string apiToken = await GetAuthToken(false);
            var client = new RestClient(environmentProvider.Get().WarehouseUrl);
            logEntry.LogRequest(requestParameters, client);

            requestParameters.AddHeader("Authorization", "Bearer " + apiToken)
                .AddHeader(nameof(AuthenticationType.TangoWarehouse), settingsProvider.GetConfiguration().WarehouseID);

            IRestResponse<T> response = await client.ExecuteAsync<T>(requestParameters, cancellationToken).ConfigureAwait(false);

            // Use a try/catch here to ensure the response gets logged...the response would be null otherwise if the API times out
            try
            {
                logEntry.LogResponse(response);

                // A bad request means bad user input but that's something we want to know about so throw a HubException
                if (response.StatusCode == HttpStatusCode.BadRequest)
                {
                    throw HubApiException.FromResponse(response);
                }

                if (response.StatusCode == HttpStatusCode.OK)
                {
                    return response.Data != null ? response.Data : JsonConvert.DeserializeObject<T>(response.Content);
                }

                if (response.StatusCode == HttpStatusCode.Forbidden)
                {
                    var tempRequestParameters = requestParameters;
                    var tempClient = client;

                    var tempApiToken = await GetAuthToken(true);

                    // NOTE: all the necessary request params are added when the request is made, so don't need to be added again here
                    response = await ExecuteInternalAsync<T>(tempRequestParameters, tempClient, tempApiToken);
                }

                // All other erros should be HTTP errors and will throw an HTTP exception
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    return response.Data;
                }

                throw HubApiException.FromResponse(response);
            }
            catch (Exception)
            {
                // Log the response to the database if possible since we threw an error message for display elsewhere
                if (response != null)
                {
                    logEntry.LogResponse(response);
                }

                throw;
            }
        }

        /// <summary>
        /// Make a DalvaVel request through the Warehouse API
        /// </summary>
        /// <returns>
        /// ApiResult, which contains the object specified as a Success result or an error string
        /// </returns>
        [SuppressMessage("Reliability", "CA2000:Dispose objects before losing scope",
            Justification = "Client is not actually IDisposable")]
        public async Task<Result2<T>> ExecuteDalvaVelRequest<T>(IRestRequest requestParameters, ApiLogEntry logEntry, CancellationToken cancellationToken) where T : BaseDalvaVelResponse
        {
            IRestResponse response = null;
            try
            {
                string apiToken = await GetAuthToken(false);
                var client = new RestClient(environmentProvider.Get().WarehouseUrl);
                logEntry.LogRequest(requestParameters, client);

                requestParameters.AddHeader("Authorization", "Bearer " + apiToken)
                    .AddHeader(nameof(AuthenticationType.TangoWarehouse), settingsProvider.GetConfiguration().WarehouseID);

                response = await client.ExecuteAsync<T>(requestParameters, cancellationToken).ConfigureAwait(false);
                logEntry.LogResponse(response);

                var jsonResponse = JsonConvert.DeserializeObject<T>(response.Content);
                if (response.IsSuccessful)
                {
                    return ResultFactory.FromSuccess(jsonResponse);
                }

                var errorMesage = jsonResponse?.Errors?.FirstOrDefault()?.Message ?? response.ErrorMessage ?? "A known error occurred";
                return ResultFactory.FromError<T>(errorMesage, jsonResponse);
            }
            catch (Exception ex)
            {
                return ResultFactory.FromError<T>("A known error occurred", ex);
            }
        }

        /// <summary>
        /// Make a request to a specific endpoint on the Warehouse API that takes a specified query string arguments and returns IRestResponse
        /// </summary>
        private async Task<IRestResponse> ExecuteInternalAsync(IRestRequest requestParameters, IRestClient client, string apiToken, CancellationToken cancellationToken)
        {
            foreach (Parameter parameter in requestParameters.Parameters)
            {
                if (parameter.Name == "Authorization")
                {
                    // Set this if it's not generating a new token
                    parameter.Value = "Bearer " + apiToken;
                }
            }

            return await client.ExecuteTaskAsync(requestParameters, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Make a request to a specific endpoint on the Warehouse API that takes a specified query string arguments and returns IRestResponse
        /// </summary>
        private async Task<IRestResponse<T>> ExecuteInternalAsync<T>(IRestRequest requestParameters, IRestClient client, string apiToken)
        {
            foreach (Parameter parameter in requestParameters.Parameters)
            {
                if (parameter.Name == "Authorization")
                {
                    // Set this if it's not generating a new token
                    parameter.Value = "Bearer " + apiToken;
                }
            }

            return await client.ExecuteTaskAsync<T>(requestParameters).ConfigureAwait(false);
        }

        /// <summary>
        /// Session has started
        /// </summary>
        public void Begin()
        {
            End();
        }

        /// <summary>
        /// Reset the API token
        /// </summary>
        public void End()
        {
            apiToken = null;
        }

        /// <summary>
        /// Dispose the client
        /// </summary>
        public void Dispose()
        {
            End();
        }
    }
}
