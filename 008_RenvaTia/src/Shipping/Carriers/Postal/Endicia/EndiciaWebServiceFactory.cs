/*
 * Builds logged SOAP clients for the Endicia label service. Each client points at the test or live
 * endpoint, chosen by EndiciaShippingService.TestMode, and gets an optional timeout read once from
 * the registry. Both factory methods follow the same path: create an API logger tagged UspsEndicia
 * with the caller's log name and action, build the client with it, set Url, then override Timeout
 * only when the configured value is positive. The class is registered as a single instance, so the
 * lazily read timeout is shared by every client it creates.
 */
using System;
using System.Web.Services.Protocols;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Win32;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Shipping.Carriers.Postal.Usps.Net;
using RenvaTia.Shipping.Carriers.Postal.Usps.WebServices;

namespace RenvaTia.Shipping.Carriers.Postal.Endicia
{
    /// <summary>
    /// Factory to create codified Endicia requests
    /// </summary>
    [ComponentRegistration(ComponentLifetime.SingleInstance)]
    public class EndiciaWebServiceFactory : PostalServiceBase
    {
        /// <summary>
        /// Read from the registry on first access and then cached for the life of this instance, so
        /// later registry changes are not picked up; -1 is passed as the fallback value.
        /// </summary>
        private readonly Lazy<int> endiciaTimeout = new Lazy<int>(() => new RegistryStore("EndiciaTimeout").GetValue("EndiciaTimeout", -1));
        private readonly ApiLogFactory logEntryFactory;

        /// <summary>
        /// Constructor
        /// </summary>
        public EndiciaWebServiceFactory(ApiLogFactory logEntryFactory)
        {
            this.logEntryFactory = logEntryFactory;
        }

        /// <summary>
        /// Gets the endicia URL.
        /// </summary>
        private static string GetEndiciaUrl()
        {
            // TestMode is read on every call, so a mode change affects clients created afterwards
            // but not ones already built.
            return EndiciaShippingService.TestMode ?
                "https://www.envmgr.com/LabelService/EwsLabelService.asmx" :
                "https://LabelServer.Endicia.com/LabelService/EwsLabelService.asmx";
        }

        /// <summary>
        /// Creates an Endicia web services request
        /// </summary>
        public IExtendedSwsimV152 CreateWebService(string apiLogName, ApiLogAction apiLogAction)
        {
            SwsimV152 endiciaRequest = new SwsimV152(logEntryFactory.CreateApiLogger(ApiLogSource.UspsEndicia, apiLogName, apiLogAction))
            {
                Url = GetEndiciaUrl()
            };

            // Zero or negative values, including the -1 fallback, leave the client's own default
            // timeout in place; a positive stored value is assigned unchanged.
            if (endiciaTimeout.Value > 0)
            {
                endiciaRequest.Timeout = endiciaTimeout.Value;
            }

            return endiciaRequest;
        }

        /// <summary>
        /// Create a request to finish an account verification using Endica.
        /// </summary>
        public ISwimFinishAccountVerification CreateAccountVerificationClient(string apiLogName, ApiLogAction apiLogAction, string swsimServerUrl)
        {
            // swsimServerUrl goes to the constructor separately, while Url is still set to the
            // Endicia endpoint below.
            var endiciaRequest = new SwsimFinishAccountVerification(logEntryFactory.CreateApiLogger(ApiLogSource.UspsEndicia, apiLogName, apiLogAction), swsimServerUrl)
            {
                Url = GetEndiciaUrl()
            };

            if (endiciaTimeout.Value > 0)
            {
                endiciaRequest.Timeout = endiciaTimeout.Value;
            }

            return endiciaRequest;
        }
    }
}
