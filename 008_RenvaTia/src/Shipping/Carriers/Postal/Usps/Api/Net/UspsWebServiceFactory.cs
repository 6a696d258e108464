/*
 * Builds USPS web service clients. Each client is tied to an API logger for the given user and
 * action, is pointed at ServiceUrl, and gets the shared timeout. Both create methods follow the
 * same steps: logger, then URL, then timeout, which is set only when it is positive. ServiceUrl is
 * static and settable, so a change applies to every client created afterwards by any factory
 * instance.
 */
using System;
using System.Configuration;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Shipping.Carriers.Postal.Usps.Net;
using RenvaTia.Shipping.Carriers.Postal.Usps.WebServices;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Win32;

namespace RenvaTia.Shipping.Carriers.Postal.Usps.Api.Net
{
    /// <summary>
    /// Factory for creating SwsimV152 instances
    /// </summary>
    [ComponentRegistration(ComponentLifetime.PerDependency)]
    public class UspsWebServiceFactory : IUspsWebServiceFactory
    {
        /// <summary>
        /// Evaluated once per factory instance, on the first create call rather than at
        /// construction; both client types share the result.
        /// </summary>
        private readonly Lazy<int> timeout = new Lazy<int>(() => new RegistryStore("").GetValue("", -1));
        private readonly ApiLogFactory apiLogFactory;

        /// <summary>
        /// Constructor
        /// </summary>
        public UspsWebServiceFactory(ApiLogFactory apiLogFactory)
        {
            this.apiLogFactory = apiLogFactory;
        }

        /// <summary>
        /// The url of the service: the application setting UspsSwsimUrl, else the USPS host
        /// </summary>
        public static string ServiceUrl { get; set; } = ConfigurationManager.AppSettings["UspsSwsimUrl"] ?? @"https://swsim.usps.com/swsim/swsimV63.dll?wsdl";

        /// <summary>
        /// Get the url of the service
        /// </summary>
        private static string GetServiceUri() => ServiceUrl;

        /// <summary>
        /// Create an SwsimV152
        /// </summary>
        public IExtendedSwsimV152 CreateSwsimClient(string username, ApiLogAction logAction)
        {
            SwsimV152 swsim = new SwsimV152(apiLogFactory.CreateApiLogger(ApiLogSource.Usps, username, logAction)) { Url = GetServiceUri() };

            // A value of zero or below, such as -1, leaves the client's own default timeout
            // unchanged; a positive value is assigned as is.
            if (timeout.Value > 0)
            {
                swsim.Timeout = timeout.Value;
            }

            return swsim;
        }

        /// <summary>
        /// Create an SwsimFinishAccountVerification
        /// </summary>
        public ISwimFinishAccountVerification CreateFinishAccountVerificationClient(string username, ApiLogAction logAction, string requestId)
        {
            // requestId goes to the client together with the logger. The URL and timeout are then
            // applied exactly as for the Swsim client.
            SwsimFinishAccountVerification swsim = new SwsimFinishAccountVerification(apiLogFactory.CreateApiLogger(ApiLogSource.Usps, username, logAction), requestId)
            {
                Url = GetServiceUri()
            };

            if (timeout.Value > 0)
            {
                swsim.Timeout = timeout.Value;
            }

            return swsim;
        }
    }
}
