/*
 * Sends the caller's existing-account string, wrapped in a RefreshTokenBox, as a JSON POST to the
 * "ObtainKey" endpoint at the warehouse URL of the current web client environment. Both request
 * and response are written through one ApiLogEntry. A successful reply is deserialized into a
 * LicenseInitializationResponse and returned as a success result, while an unsuccessful one raises
 * a WebException. The only state kept is the injected environment factory.
 */
using System;
using System.Net;
using System.Threading.Tasks;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;
using log4net;
using Newtonsoft.Json;
using RestSharp;
using RenvaTia.ApplicationCore.Licensing.WebClientEnvironments;
using RenvaTia.ApplicationCore.Logging;

namespace RenvaTia.ApplicationCore.Licensing.Warehouse
{
    /// <summary>
    /// Class to request a new user and customer through the warehouse
    /// </summary>
    [ComponentRegistration(ComponentLifetime.SingleInstance)]
    public class WarehouseLicenseClient : IDisplayable
    {
        private readonly IWebClientEnvironmentFactory webClientEnvironmentFactory;
        private static readonly ILog log = LogManager.GetLogger(typeof(WarehouseLicenseClient));

        /// <summary>
        /// Constructor
        /// </summary>
        public WarehouseLicenseClient(IWebClientEnvironmentFactory webClientEnvironmentFactory)
        {
            this.webClientEnvironmentFactory = webClientEnvironmentFactory;
        }

        /// <summary>
        /// Entry call to obtain a new customer or user key
        /// </summary>
        public async Task<Result2<LicenseInitializationResponse>> RequestLicenseAsync(string existingAccounts)
        {
            // The environment is fetched on each call, so the URL follows whatever the factory
            // returns at that moment.
            WebClientEnvironment environment = webClientEnvironmentFactory.Get();

            RestRequest request = new RestRequest("ObtainKey", Method.POST);
            request.RequestFormat = DataFormat.Json;
            request.AddJsonBody(new RefreshTokenBox<string>(existingAccounts));

            RestClient client = new RestClient(environment.WarehouseUrl);
            ApiLogEntry logEntry = new ApiLogEntry(ApiLogSource.RenvaTiaWarehouse, "ObtainKey");
            logEntry.LogRequest(request, client, "json");
            IRestResponse response = await client.ExecuteTaskAsync(request).ConfigureAwait(false);
            // The response is logged before the success check, so failed calls are still recorded
            // before the exception is thrown.
            logEntry.LogResponse(response, "json");

            if (!response.IsSuccessful)
            {
                // The inner exception is whatever RestSharp recorded for the response.
                throw new WebException("When ObtainKey there was an error contacting the Warehouse",
                    response.ErrorException);
            }

            // JSON nulls are ignored, leaving those properties at their defaults, and embedded
            // type names do not select types.
            return Result2<LicenseInitializationResponse>.FromSuccess(JsonConvert.DeserializeObject<LicenseInitializationResponse>(
                response.Content,
                new JsonSerializerSettings()
                {
                    TypeNameHandling = TypeNameHandling.None,
                    NullValueHandling = NullValueHandling.Ignore
                }));
        }
    }
}
