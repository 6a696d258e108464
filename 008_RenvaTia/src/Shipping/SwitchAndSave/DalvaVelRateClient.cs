/*
 * Gets carrier rates from the DalvaVel service through the warehouse API host. GetRatesAsync
 * limits the request to a single carrier, hands it to PostRequest and turns a failed result into a
 * DalvaVelException. PostRequest builds the REST call: it adds tracking and client-id headers,
 * serializes the body as snake-case JSON without null values, logs the request and response, and
 * wraps the deserialized reply or error in a Result2.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Selteza.Shared;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Net;
using Selteza.Shared.Net.RestSharp;
using Selteza.Shared.Utility;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using RestSharp;
using RenvaTia.ApplicationCore.Licensing.Warehouse;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Common.Net;
using RenvaTia.Core.Shipping.DalvaVel;
using RenvaTia.Shipping.DalvaVel;
using RenvaTia.Shipping.DalvaVel.DTOs;

namespace RenvaTia.Shipping.SwitchAndSave
{
    /// <summary>
    /// Gets rates from DalvaVel
    /// </summary>
    [ComponentRegistration(ComponentLifetime.Self)]
    public class DalvaVelRateClient : IRateRetriever
    {
        private readonly DalvaVelConfiguration dalvaVel;
        private readonly RestClientFactory clientFactory;
        private readonly RestRequestFactory requestFactory;
        private readonly ApiLogFactory logEntryFactory;
        /// <summary>
        /// Supplies both the base address for the REST client and the version number sent in the
        /// client-id header.
        /// </summary>
        private readonly WarehouseApiClient warehouseClient;
        /// <summary>
        /// Supplies the tracking id that PostRequest sends on each request.
        /// </summary>
        private readonly ApiKeyProvider apiKeyProvider;

        /// <summary>
        /// Constructor
        /// </summary>
        [DependencyConstructor]
        public DalvaVelRateClient(DalvaVelConfiguration dalvaVel,
            RestClientFactory clientFactory,
            RestRequestFactory requestFactory,
            ApiLogFactory logEntryFactory,
            WarehouseApiClient warehouseClient,
            ApiKeyProvider apiKeyProvider)
        {
            this.dalvaVel = dalvaVel;
            this.clientFactory = clientFactory;
            this.requestFactory = requestFactory;
            this.logEntryFactory = logEntryFactory;
            this.warehouseClient = warehouseClient;
            this.apiKeyProvider = apiKeyProvider;
        }

        /// <summary>
        /// Gets a rate
        /// </summary>
        public async Task<RateShipmentResponse> GetRatesAsync(string carrierId, RateShipmentRequest request, ApiLogSource logSource, CancellationToken cancellationToken)
        {
            // The dalvavel api allows us to specify which carrier to use
            // When we are getting a rate, we only want to get a rate for the 
            // given carrier, so we set that here
            request.RateOptions = new RateRequest(null, null)
            {
                CarrierIds = new List<string>()
            };

            // A null or whitespace carrier id leaves CarrierIds empty, so no carrier id is added
            // to the request.
            if (!string.IsNullOrWhiteSpace(carrierId))
            {
                request.RateOptions.CarrierIds.Add(carrierId);
            }

            // By the parameter order of PostRequest, "v2/rates" is the log context and "rates" is
            // the resource that is requested.
            var response = await PostRequest<RateShipmentResponse>(Method.POST, request, "v2/rates", logSource, cancellationToken, "rates");

            if (response.Failure)
            {
                // Every failure, including a cancellation caught inside PostRequest, reaches the
                // caller as this exception rather than as a Result.
                throw new DalvaVelException($"Failed to get rate. {response.Message}");
            }

            return response.Value;
        }

        /// <summary>
        /// Process a POST request
        /// </summary>
        private async Task<Result2<T>> PostRequest<T>(Method method, object data, string logContext, ApiLogSource logSource, CancellationToken cancellationToken, string resource) where T : BaseDalvaVelResponse
        {
            try
            {
                // Cancellation is checked only after the tracking id is fetched, so that await is
                // not cancelled by this token.
                string trackingId = await apiKeyProvider.GetTrackingId();

                cancellationToken.ThrowIfCancellationRequested();

                IRestClient client = clientFactory.Create(warehouseClient.BaseAddress);

                // The version number is awaited before the request is built because it becomes
                // part of the client-id header value, e.g. "RenvaTia-" followed by the version.
                string versionNumber = await warehouseClient.GetVersionNumber(false);

                IRestRequest request = requestFactory.CreateRequest(resource, method);

                bool isString = data is string;

                request.AddHeader("x-pip-tracking-id", trackingId);
                request.AddHeader("x-pip-client-id", $"RenvaTia-{versionNumber}");

                if (!isString)
                {
                    request.AddHeader("Content-Type", isString ? "text/plain" : "application/json; charset=utf-8");
                }

                request.JsonSerializer = new JsonNetSerializer(new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore,
                    ContractResolver = new DefaultContractResolver
                    {
                        NamingStrategy = new SnakeCaseNamingStrategy()
                    }
                });

                if (isString)
                {
                    // A string payload is sent as an uploaded file named "file" with a text/csv
                    // content type rather than as a JSON body.
                    request.AddFileBytes("file", Encoding.UTF8.GetBytes((string) data), "file", "text/csv");
                }
                else if (data != null)
                {
                    // A null payload adds no body at all.
                    request.AddJsonBody(data);
                }

                ApiLogEntry logEntry = logEntryFactory.Create(logSource, logContext, ApiLogAction.Json);
                logEntry.LogRequest(request, client, "json");

                IRestResponse response = await client.ExecuteAsync(request, cancellationToken).ConfigureAwait(false);

                logEntry.LogResponse(response, "json");

                // The body is deserialized before the status is checked so that error responses
                // can still provide an error message; the result may be null, which is why the
                // message lookup below uses null-conditional access.
                T responseResult = JsonConvert.DeserializeObject<T>(response.Content);

                if (response.StatusCode == HttpStatusCode.OK)
                {
                    return Result2<T>.FromSuccess(responseResult);
                }

                // The message comes from the first error in the response body, then from the
                // transport error message, and otherwise falls back to a generic text naming the
                // resource.
                string message = responseResult?.Errors?.FirstOrDefault()?.Message
                    ?? response.ErrorMessage
                    ?? $"DalvaVel Error: {resource}";

                return ApiResultFactory.FromError<T>(message, responseResult);
            }
            catch (Exception ex)
            {
                // Any exception, including OperationCanceledException from the token check, is
                // turned into an error result that carries the exception message.
                return ApiResultFactory.FromError<T>($"An error occurred while calling DalvaVel '{resource}': {ex.Message}", ex);
            }
        }
    }
}
