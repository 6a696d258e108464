/*
 * Obtains a DalvaVel API key by posting an account-creation request to the warehouse URL of the
 * current web client environment and reading the "dalvaVelToken" field under "Data" in the JSON
 * reply. The request carries an external account id built from the customer id and the database
 * id, and it is sent with a "Type" header naming the key type. The request and reply are recorded
 * through an ApiLogEntry, with the key masked before the reply is logged. A reply that is not
 * valid JSON, a WebException or a missing token is logged and then ends in a DalvaVelException.
 */
using System;
using System.Data.SqlTypes;
using System.Net;
using System.Threading.Tasks;
using Selteza.Shared;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Net;
using log4net;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RenvaTia.ApplicationCore.Licensing;
using RenvaTia.ApplicationCore.Licensing.WebClientEnvironments;
using RenvaTia.ApplicationCore.Logging;
using ApiLogEntry = RenvaTia.ApplicationCore.Logging.ApiLogEntry;
using RenvaTia.Core.Shipping.DalvaVel;
using RenvaTia.Data;
using RenvaTia.Shipping.DalvaVel.DTOs;

namespace RenvaTia.Shipping.DalvaVel
{
    /// <summary>
    /// Create DalvaVel Account
    /// </summary>
    [ComponentRegistration(RegistrationScope.Self, SingleInstance = true, Service = typeof(IDalvaVelKeyProvider))]
    public class DalvaVelAccountProvider : IDalvaVelKeyProvider
    {
        private const string DalvaVelPartnerAccountsUrl = "https://platform.dalvavel.com/v1/partners/accounts";

        // DalvaVel settings
        private const string DalvaVelCustomerKeyType = "dalvaVel";

        private readonly HttpRequestClient factory;
        private readonly IWebClientEnvironmentFactory environment;
        private readonly Func<ApiLogSource, string, ApiLogEntry> logFactory;
        private readonly CustomerIdProvider tangoWebClient;
        private readonly DatabaseIdentity dataProvider;
        private readonly ILog log;

        /// <summary>
        /// Initializes a new instance of the <see cref="DalvaVelAccountProvider"/> class.
        /// </summary>
        [ComponentConstructor]
        public DalvaVelAccountProvider(HttpRequestClient factory,
            IWebClientEnvironmentFactory environment,
            Func<ApiLogSource, string, ApiLogEntry> logFactory,
            CustomerIdProvider tangoWebClient,
            DatabaseIdentity dataProvider,
            Func<Type, ILog> logFactoryTwo)
        {
            this.factory = factory;
            this.environment = environment;
            this.logFactory = logFactory;
            this.tangoWebClient = tangoWebClient;
            this.dataProvider = dataProvider;
            // The logger is created once for this type, and every error in GetApiKey is written to
            // it.
            log = logFactoryTwo(typeof(DalvaVelAccountProvider));
        }

        /// <summary>
        /// Create an account with DalvaVel.
        /// </summary>
        public async Task<string> GetApiKey()
        {
            string tangoCustomerId = tangoWebClient.GetTangoCustomerId();
            const string keyTypeHeaderName = "Type";

            CreateDalvaVelAccount dalvaVelAccount = new CreateDalvaVelAccount();

            if (!string.IsNullOrEmpty(tangoCustomerId))
            {
                // For example, customer id "C42" and database id "7" give "C42_7". When the
                // customer id is null or empty, the id stays null and the serializer settings
                // below leave it out of the JSON body.
                dalvaVelAccount.ExternalAccountID = $"{tangoCustomerId}_{dataProvider.GetDatabaseId()}";
            }

            HttpRequest2 submitter = factory.GetHttpTextPostRequestSubmitter(
                JsonConvert.SerializeObject(dalvaVelAccount, new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore
                }),
                "application/json");

            submitter.Headers.Add(keyTypeHeaderName, DalvaVelCustomerKeyType);
            // The path is appended with no separator, so WarehouseUrl must end with a slash.
            submitter.Uri = new Uri(environment.Get().WarehouseUrl + "Shipping/Accounts");

            JToken dalvaVelToken = null;
            ApiLogEntry apiLogEntry = logFactory(ApiLogSource.DalvaVel, "CreateDalvaVelAccount");
            apiLogEntry.LogRequest(submitter);

            try
            {
                string reply = submitter.GetResponse().ReadResult();

                // The finally block logs the reply even when parsing throws. In that case the
                // token is still null, so the reply is logged unmasked.
                try
                {
                    dalvaVelToken = JObject.Parse(reply)["Data"][(object)"dalvaVelToken"];
                }
                finally
                {
                    apiLogEntry.LogResponse(RedactApiKey(reply, dalvaVelToken));
                }
            }
            catch (JsonReaderException ex)
            {
                // The token stays null here, so the check below turns this into a
                // DalvaVelException.
                log.Error(ex);
            }
            catch (WebException ex)
            {
                log.Error(ex);
                // A WebException is written to both logs, because no reply text was read.
                apiLogEntry.LogResponse(ex);
            }

            // Each failure path that is caught leaves the token null, so this is the single place
            // where the exception is thrown.
            if (dalvaVelToken == null)
            {
                log.Error("Unable to create DalvaVel account");
                throw new DalvaVelException("Unable to create DalvaVel account");
            }

            return dalvaVelToken.ToString();
        }

        /// <summary>
        /// Hide the api key in the reply before it is logged
        /// </summary>
        private static string RedactApiKey(string reply, JToken apiKey)
        {
            string key = apiKey?.ToString();

            // Returning early on a null or empty key keeps string.Replace from being called with
            // an empty search value, which throws. Otherwise every copy of the key is masked, so
            // {"Data":{"dalvaVelToken":"abc"}} is logged with "abc" shown as "********".
            return string.IsNullOrEmpty(key) || reply == null ? reply : reply.Replace(key, "********");
        }
    }
}
